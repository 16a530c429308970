namespace adcalc3d
{
	partial class frmResultGraph
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.groupOutput = new System.Windows.Forms.GroupBox();
			this.raoOutput3 = new System.Windows.Forms.RadioButton();
			this.raoOutput2 = new System.Windows.Forms.RadioButton();
			this.raoOutput1 = new System.Windows.Forms.RadioButton();
			this.groupContent = new System.Windows.Forms.GroupBox();
			this.chkContent4 = new System.Windows.Forms.CheckBox();
			this.chkContent3 = new System.Windows.Forms.CheckBox();
			this.chkContent2 = new System.Windows.Forms.CheckBox();
			this.chkContent1 = new System.Windows.Forms.CheckBox();
			this.groupOutput.SuspendLayout();
			this.groupContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(122, 289);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(35, 289);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// groupOutput
			// 
			this.groupOutput.Controls.Add(this.raoOutput3);
			this.groupOutput.Controls.Add(this.raoOutput2);
			this.groupOutput.Controls.Add(this.raoOutput1);
			this.groupOutput.Location = new System.Drawing.Point(12, 12);
			this.groupOutput.Name = "groupOutput";
			this.groupOutput.Size = new System.Drawing.Size(208, 105);
			this.groupOutput.TabIndex = 2;
			this.groupOutput.TabStop = false;
			this.groupOutput.Text = "出力先";
			// 
			// raoOutput3
			// 
			this.raoOutput3.AutoSize = true;
			this.raoOutput3.Location = new System.Drawing.Point(15, 74);
			this.raoOutput3.Name = "raoOutput3";
			this.raoOutput3.Size = new System.Drawing.Size(59, 16);
			this.raoOutput3.TabIndex = 2;
			this.raoOutput3.Tag = "3";
			this.raoOutput3.Text = "Bitmap";
			this.raoOutput3.UseVisualStyleBackColor = true;
			// 
			// raoOutput2
			// 
			this.raoOutput2.AutoSize = true;
			this.raoOutput2.Location = new System.Drawing.Point(15, 49);
			this.raoOutput2.Name = "raoOutput2";
			this.raoOutput2.Size = new System.Drawing.Size(56, 16);
			this.raoOutput2.TabIndex = 1;
			this.raoOutput2.Tag = "2";
			this.raoOutput2.Text = "プリンタ";
			this.raoOutput2.UseVisualStyleBackColor = true;
			// 
			// raoOutput1
			// 
			this.raoOutput1.AutoSize = true;
			this.raoOutput1.Checked = true;
			this.raoOutput1.Location = new System.Drawing.Point(15, 24);
			this.raoOutput1.Name = "raoOutput1";
			this.raoOutput1.Size = new System.Drawing.Size(45, 16);
			this.raoOutput1.TabIndex = 0;
			this.raoOutput1.TabStop = true;
			this.raoOutput1.Tag = "1";
			this.raoOutput1.Text = "DXF";
			this.raoOutput1.UseVisualStyleBackColor = true;
			// 
			// groupContent
			// 
			this.groupContent.Controls.Add(this.chkContent4);
			this.groupContent.Controls.Add(this.chkContent3);
			this.groupContent.Controls.Add(this.chkContent2);
			this.groupContent.Controls.Add(this.chkContent1);
			this.groupContent.Location = new System.Drawing.Point(12, 134);
			this.groupContent.Name = "groupContent";
			this.groupContent.Size = new System.Drawing.Size(208, 132);
			this.groupContent.TabIndex = 3;
			this.groupContent.TabStop = false;
			this.groupContent.Text = "出力内容";
			// 
			// chkContent4
			// 
			this.chkContent4.AutoSize = true;
			this.chkContent4.Location = new System.Drawing.Point(15, 99);
			this.chkContent4.Name = "chkContent4";
			this.chkContent4.Size = new System.Drawing.Size(128, 16);
			this.chkContent4.TabIndex = 3;
			this.chkContent4.Text = "ベクトル分布図(平面)";
			this.chkContent4.UseVisualStyleBackColor = true;
			// 
			// chkContent3
			// 
			this.chkContent3.AutoSize = true;
			this.chkContent3.Location = new System.Drawing.Point(15, 74);
			this.chkContent3.Name = "chkContent3";
			this.chkContent3.Size = new System.Drawing.Size(96, 16);
			this.chkContent3.TabIndex = 2;
			this.chkContent3.Text = "有効抵抗力図";
			this.chkContent3.UseVisualStyleBackColor = true;
			// 
			// chkContent2
			// 
			this.chkContent2.AutoSize = true;
			this.chkContent2.Location = new System.Drawing.Point(15, 49);
			this.chkContent2.Name = "chkContent2";
			this.chkContent2.Size = new System.Drawing.Size(60, 16);
			this.chkContent2.TabIndex = 1;
			this.chkContent2.Text = "節点図";
			this.chkContent2.UseVisualStyleBackColor = true;
			// 
			// chkContent1
			// 
			this.chkContent1.AutoSize = true;
			this.chkContent1.Location = new System.Drawing.Point(15, 24);
			this.chkContent1.Name = "chkContent1";
			this.chkContent1.Size = new System.Drawing.Size(60, 16);
			this.chkContent1.TabIndex = 0;
			this.chkContent1.Text = "要素図";
			this.chkContent1.UseVisualStyleBackColor = true;
			// 
			// frmResultGraph
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(232, 324);
			this.Controls.Add(this.groupContent);
			this.Controls.Add(this.groupOutput);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmResultGraph";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "画像";
			this.Load += new System.EventHandler(this.frmResultGraph_Load);
			this.groupOutput.ResumeLayout(false);
			this.groupOutput.PerformLayout();
			this.groupContent.ResumeLayout(false);
			this.groupContent.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.GroupBox groupOutput;
		private System.Windows.Forms.RadioButton raoOutput3;
		private System.Windows.Forms.RadioButton raoOutput2;
		private System.Windows.Forms.RadioButton raoOutput1;
		private System.Windows.Forms.GroupBox groupContent;
		private System.Windows.Forms.CheckBox chkContent4;
		private System.Windows.Forms.CheckBox chkContent3;
		private System.Windows.Forms.CheckBox chkContent2;
		private System.Windows.Forms.CheckBox chkContent1;
	}
}
