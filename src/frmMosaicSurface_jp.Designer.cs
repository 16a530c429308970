namespace adcalc3d
{
    partial class frmMosaicSurface_jp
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
            this.btnOK = new System.Windows.Forms.Button();
            this.btnPlot = new System.Windows.Forms.Button();
            this.btnCreateOutputFile = new System.Windows.Forms.Button();
            this.txtOutputFileName = new System.Windows.Forms.TextBox();
            this.btnSelectFolder = new System.Windows.Forms.Button();
            this.txtFolderName = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtDy = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDx = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtYmax = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtYmin = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtXmax = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtXmin = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbComposeFile1 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbComposeFile2 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbComposeFile3 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbComposeFile4 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbComposeFile5 = new System.Windows.Forms.ComboBox();
            this.chkKuriging = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbInterpolation = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbUseSurface = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(330, 445);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "終了";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnPlot
            // 
            this.btnPlot.Location = new System.Drawing.Point(93, 445);
            this.btnPlot.Name = "btnPlot";
            this.btnPlot.Size = new System.Drawing.Size(75, 23);
            this.btnPlot.TabIndex = 34;
            this.btnPlot.Text = "表示";
            this.btnPlot.UseVisualStyleBackColor = true;
            this.btnPlot.Click += new System.EventHandler(this.btnPlot_Click);
            // 
            // btnCreateOutputFile
            // 
            this.btnCreateOutputFile.Location = new System.Drawing.Point(12, 445);
            this.btnCreateOutputFile.Name = "btnCreateOutputFile";
            this.btnCreateOutputFile.Size = new System.Drawing.Size(75, 23);
            this.btnCreateOutputFile.TabIndex = 33;
            this.btnCreateOutputFile.Text = "作成";
            this.btnCreateOutputFile.UseVisualStyleBackColor = true;
            this.btnCreateOutputFile.Click += new System.EventHandler(this.btnCreateOutputFile_Click);
            // 
            // txtOutputFileName
            // 
            this.txtOutputFileName.Location = new System.Drawing.Point(71, 388);
            this.txtOutputFileName.Name = "txtOutputFileName";
            this.txtOutputFileName.Size = new System.Drawing.Size(207, 19);
            this.txtOutputFileName.TabIndex = 32;
            // 
            // btnSelectFolder
            // 
            this.btnSelectFolder.Location = new System.Drawing.Point(364, 113);
            this.btnSelectFolder.Name = "btnSelectFolder";
            this.btnSelectFolder.Size = new System.Drawing.Size(45, 23);
            this.btnSelectFolder.TabIndex = 15;
            this.btnSelectFolder.Text = "選択";
            this.btnSelectFolder.UseVisualStyleBackColor = true;
            this.btnSelectFolder.Click += new System.EventHandler(this.btnSelectFolder_Click);
            // 
            // txtFolderName
            // 
            this.txtFolderName.Location = new System.Drawing.Point(71, 115);
            this.txtFolderName.Name = "txtFolderName";
            this.txtFolderName.Size = new System.Drawing.Size(287, 19);
            this.txtFolderName.TabIndex = 14;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 391);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 31;
            this.label9.Text = "合成結果";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 118);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 12);
            this.label8.TabIndex = 13;
            this.label8.Text = "フォルダ名";
            // 
            // txtDy
            // 
            this.txtDy.Location = new System.Drawing.Point(307, 62);
            this.txtDy.Name = "txtDy";
            this.txtDy.Size = new System.Drawing.Size(100, 19);
            this.txtDy.TabIndex = 12;
            this.txtDy.Text = "10.00";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(224, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "刻み幅 dy (m)";
            // 
            // txtDx
            // 
            this.txtDx.Location = new System.Drawing.Point(95, 62);
            this.txtDx.Name = "txtDx";
            this.txtDx.Size = new System.Drawing.Size(100, 19);
            this.txtDx.TabIndex = 10;
            this.txtDx.Text = "10.00";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "刻み幅 dx (m)";
            // 
            // txtYmax
            // 
            this.txtYmax.Location = new System.Drawing.Point(307, 37);
            this.txtYmax.Name = "txtYmax";
            this.txtYmax.Size = new System.Drawing.Size(100, 19);
            this.txtYmax.TabIndex = 8;
            this.txtYmax.Text = "100.00";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(224, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "Ymax (m)";
            // 
            // txtYmin
            // 
            this.txtYmin.Location = new System.Drawing.Point(95, 37);
            this.txtYmin.Name = "txtYmin";
            this.txtYmin.Size = new System.Drawing.Size(100, 19);
            this.txtYmin.TabIndex = 6;
            this.txtYmin.Text = "0.00";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "Ymin (m)";
            // 
            // txtXmax
            // 
            this.txtXmax.Location = new System.Drawing.Point(307, 12);
            this.txtXmax.Name = "txtXmax";
            this.txtXmax.Size = new System.Drawing.Size(100, 19);
            this.txtXmax.TabIndex = 4;
            this.txtXmax.Text = "100.00";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(224, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "Xmax (m)";
            // 
            // txtXmin
            // 
            this.txtXmin.Location = new System.Drawing.Point(95, 12);
            this.txtXmin.Name = "txtXmin";
            this.txtXmin.Size = new System.Drawing.Size(100, 19);
            this.txtXmin.TabIndex = 2;
            this.txtXmin.Text = "0.00";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Xmin (m)";
            // 
            // cmbComposeFile1
            // 
            this.cmbComposeFile1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComposeFile1.FormattingEnabled = true;
            this.cmbComposeFile1.Location = new System.Drawing.Point(71, 140);
            this.cmbComposeFile1.Name = "cmbComposeFile1";
            this.cmbComposeFile1.Size = new System.Drawing.Size(207, 20);
            this.cmbComposeFile1.TabIndex = 17;
            this.cmbComposeFile1.SelectedIndexChanged += new System.EventHandler(this.cmbXYZdata_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 143);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 16;
            this.label7.Text = "合成面①";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 169);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 18;
            this.label10.Text = "合成面②";
            // 
            // cmbComposeFile2
            // 
            this.cmbComposeFile2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComposeFile2.FormattingEnabled = true;
            this.cmbComposeFile2.Location = new System.Drawing.Point(71, 166);
            this.cmbComposeFile2.Name = "cmbComposeFile2";
            this.cmbComposeFile2.Size = new System.Drawing.Size(207, 20);
            this.cmbComposeFile2.TabIndex = 19;
            this.cmbComposeFile2.SelectedIndexChanged += new System.EventHandler(this.cmbXYZdata_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 195);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 20;
            this.label11.Text = "合成面③";
            // 
            // cmbComposeFile3
            // 
            this.cmbComposeFile3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComposeFile3.FormattingEnabled = true;
            this.cmbComposeFile3.Location = new System.Drawing.Point(71, 192);
            this.cmbComposeFile3.Name = "cmbComposeFile3";
            this.cmbComposeFile3.Size = new System.Drawing.Size(207, 20);
            this.cmbComposeFile3.TabIndex = 21;
            this.cmbComposeFile3.SelectedIndexChanged += new System.EventHandler(this.cmbXYZdata_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 221);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 22;
            this.label12.Text = "合成面④";
            // 
            // cmbComposeFile4
            // 
            this.cmbComposeFile4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComposeFile4.FormattingEnabled = true;
            this.cmbComposeFile4.Location = new System.Drawing.Point(71, 218);
            this.cmbComposeFile4.Name = "cmbComposeFile4";
            this.cmbComposeFile4.Size = new System.Drawing.Size(207, 20);
            this.cmbComposeFile4.TabIndex = 23;
            this.cmbComposeFile4.SelectedIndexChanged += new System.EventHandler(this.cmbXYZdata_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 247);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 24;
            this.label13.Text = "合成面⑤";
            // 
            // cmbComposeFile5
            // 
            this.cmbComposeFile5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComposeFile5.FormattingEnabled = true;
            this.cmbComposeFile5.Location = new System.Drawing.Point(71, 244);
            this.cmbComposeFile5.Name = "cmbComposeFile5";
            this.cmbComposeFile5.Size = new System.Drawing.Size(207, 20);
            this.cmbComposeFile5.TabIndex = 25;
            this.cmbComposeFile5.SelectedIndexChanged += new System.EventHandler(this.cmbXYZdata_SelectedIndexChanged);
            // 
            // chkKuriging
            // 
            this.chkKuriging.AutoSize = true;
            this.chkKuriging.Location = new System.Drawing.Point(14, 296);
            this.chkKuriging.Name = "chkKuriging";
            this.chkKuriging.Size = new System.Drawing.Size(95, 16);
            this.chkKuriging.TabIndex = 26;
            this.chkKuriging.Text = "クリギングを使う";
            this.chkKuriging.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 325);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 27;
            this.label14.Text = "補間";
            // 
            // cmbInterpolation
            // 
            this.cmbInterpolation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInterpolation.FormattingEnabled = true;
            this.cmbInterpolation.Location = new System.Drawing.Point(71, 322);
            this.cmbInterpolation.Name = "cmbInterpolation";
            this.cmbInterpolation.Size = new System.Drawing.Size(207, 20);
            this.cmbInterpolation.TabIndex = 28;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 351);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 29;
            this.label15.Text = "採用面";
            // 
            // cmbUseSurface
            // 
            this.cmbUseSurface.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUseSurface.FormattingEnabled = true;
            this.cmbUseSurface.Location = new System.Drawing.Point(71, 348);
            this.cmbUseSurface.Name = "cmbUseSurface";
            this.cmbUseSurface.Size = new System.Drawing.Size(207, 20);
            this.cmbUseSurface.TabIndex = 30;
            // 
            // frmMosaicSurface_jp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 480);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cmbUseSurface);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cmbInterpolation);
            this.Controls.Add(this.chkKuriging);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cmbComposeFile5);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.cmbComposeFile4);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cmbComposeFile3);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cmbComposeFile2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmbComposeFile1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnPlot);
            this.Controls.Add(this.btnCreateOutputFile);
            this.Controls.Add(this.txtOutputFileName);
            this.Controls.Add(this.btnSelectFolder);
            this.Controls.Add(this.txtFolderName);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtDy);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtDx);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtYmax);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtYmin);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtXmax);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtXmin);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMosaicSurface_jp";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "面合成";
            this.Load += new System.EventHandler(this.frmMosaicSurface_jp_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnPlot;
        private System.Windows.Forms.Button btnCreateOutputFile;
        private System.Windows.Forms.TextBox txtOutputFileName;
        private System.Windows.Forms.Button btnSelectFolder;
        private System.Windows.Forms.TextBox txtFolderName;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtDy;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtDx;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtYmax;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtYmin;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtXmax;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtXmin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbComposeFile1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbComposeFile2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbComposeFile3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbComposeFile4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbComposeFile5;
        private System.Windows.Forms.CheckBox chkKuriging;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbInterpolation;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cmbUseSurface;
    }
}
