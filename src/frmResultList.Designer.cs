namespace adcalc3d
{
	partial class frmResultList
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
			this.picResult = new System.Windows.Forms.PictureBox();
			this.btnPrint = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.picResult)).BeginInit();
			this.SuspendLayout();
			// 
			// picResult
			// 
			this.picResult.BackColor = System.Drawing.Color.White;
			this.picResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.picResult.Location = new System.Drawing.Point(12, 12);
			this.picResult.Name = "picResult";
			this.picResult.Size = new System.Drawing.Size(825, 480);
			this.picResult.TabIndex = 0;
			this.picResult.TabStop = false;
			this.picResult.Paint += new System.Windows.Forms.PaintEventHandler(this.picResult_Paint);
			// 
			// btnPrint
			// 
			this.btnPrint.Location = new System.Drawing.Point(12, 501);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(75, 23);
			this.btnPrint.TabIndex = 0;
			this.btnPrint.Text = "印刷";
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnExit
			// 
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnExit.Location = new System.Drawing.Point(762, 501);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(75, 23);
			this.btnExit.TabIndex = 1;
			this.btnExit.Text = "終了";
			this.btnExit.UseVisualStyleBackColor = true;
			// 
			// frmResultList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(849, 536);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.picResult);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmResultList";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "計算結果一覧";
			this.Load += new System.EventHandler(this.frmResultList_Load);
			((System.ComponentModel.ISupportInitialize)(this.picResult)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.PictureBox picResult;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.Button btnExit;
	}
}
