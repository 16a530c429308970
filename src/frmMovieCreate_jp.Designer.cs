namespace adcalc3d {
    partial class frmMovieCreate_jp {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFolderName;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox lstAvailableMatFile;
        private System.Windows.Forms.Button btnSelectMatFile_Add;
        private System.Windows.Forms.Button btnSelectMatFile_Delete;
        private System.Windows.Forms.ListBox lstSelectMatFile;
        private System.Windows.Forms.Button btnSelectMatFile_Down;
        private System.Windows.Forms.Button btnSelectMatFile_Up;
        private System.Windows.Forms.Label label4;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.txtFolderName = new System.Windows.Forms.TextBox();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.lstAvailableMatFile = new System.Windows.Forms.ListBox();
            this.btnSelectMatFile_Add = new System.Windows.Forms.Button();
            this.btnSelectMatFile_Delete = new System.Windows.Forms.Button();
            this.lstSelectMatFile = new System.Windows.Forms.ListBox();
            this.btnSelectMatFile_Down = new System.Windows.Forms.Button();
            this.btnSelectMatFile_Up = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "フォルダ名";
            // 
            // txtFolderName
            // 
            this.txtFolderName.Location = new System.Drawing.Point(70, 12);
            this.txtFolderName.Name = "txtFolderName";
            this.txtFolderName.ReadOnly = true;
            this.txtFolderName.Size = new System.Drawing.Size(592, 19);
            this.txtFolderName.TabIndex = 3;
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(70, 37);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Size = new System.Drawing.Size(167, 19);
            this.txtFileName.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "ファイル名";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(350, 372);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(252, 372);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "保存終了";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "利用できるファイル";
            // 
            // lstAvailableMatFile
            // 
            this.lstAvailableMatFile.FormattingEnabled = true;
            this.lstAvailableMatFile.ItemHeight = 12;
            this.lstAvailableMatFile.Location = new System.Drawing.Point(14, 99);
            this.lstAvailableMatFile.Name = "lstAvailableMatFile";
            this.lstAvailableMatFile.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstAvailableMatFile.Size = new System.Drawing.Size(223, 244);
            this.lstAvailableMatFile.TabIndex = 7;
            // 
            // btnSelectMatFile_Add
            // 
            this.btnSelectMatFile_Add.Location = new System.Drawing.Point(255, 194);
            this.btnSelectMatFile_Add.Name = "btnSelectMatFile_Add";
            this.btnSelectMatFile_Add.Size = new System.Drawing.Size(75, 23);
            this.btnSelectMatFile_Add.TabIndex = 10;
            this.btnSelectMatFile_Add.Text = "追加 ->";
            this.btnSelectMatFile_Add.UseVisualStyleBackColor = true;
            this.btnSelectMatFile_Add.Click += new System.EventHandler(this.btnSelectMatFile_Add_Click);
            // 
            // btnSelectMatFile_Delete
            // 
            this.btnSelectMatFile_Delete.Location = new System.Drawing.Point(255, 223);
            this.btnSelectMatFile_Delete.Name = "btnSelectMatFile_Delete";
            this.btnSelectMatFile_Delete.Size = new System.Drawing.Size(75, 23);
            this.btnSelectMatFile_Delete.TabIndex = 11;
            this.btnSelectMatFile_Delete.Text = "<- 削除";
            this.btnSelectMatFile_Delete.UseVisualStyleBackColor = true;
            this.btnSelectMatFile_Delete.Click += new System.EventHandler(this.btnSelectMatFile_Delete_Click);
            // 
            // lstSelectMatFile
            // 
            this.lstSelectMatFile.FormattingEnabled = true;
            this.lstSelectMatFile.ItemHeight = 12;
            this.lstSelectMatFile.Location = new System.Drawing.Point(348, 99);
            this.lstSelectMatFile.Name = "lstSelectMatFile";
            this.lstSelectMatFile.Size = new System.Drawing.Size(223, 244);
            this.lstSelectMatFile.TabIndex = 9;
            // 
            // btnSelectMatFile_Down
            // 
            this.btnSelectMatFile_Down.Location = new System.Drawing.Point(587, 320);
            this.btnSelectMatFile_Down.Name = "btnSelectMatFile_Down";
            this.btnSelectMatFile_Down.Size = new System.Drawing.Size(75, 23);
            this.btnSelectMatFile_Down.TabIndex = 13;
            this.btnSelectMatFile_Down.Text = "下へ";
            this.btnSelectMatFile_Down.UseVisualStyleBackColor = true;
            this.btnSelectMatFile_Down.Click += new System.EventHandler(this.btnSelectMatFile_Down_Click);
            // 
            // btnSelectMatFile_Up
            // 
            this.btnSelectMatFile_Up.Location = new System.Drawing.Point(587, 291);
            this.btnSelectMatFile_Up.Name = "btnSelectMatFile_Up";
            this.btnSelectMatFile_Up.Size = new System.Drawing.Size(75, 23);
            this.btnSelectMatFile_Up.TabIndex = 12;
            this.btnSelectMatFile_Up.Text = "上へ";
            this.btnSelectMatFile_Up.UseVisualStyleBackColor = true;
            this.btnSelectMatFile_Up.Click += new System.EventHandler(this.btnSelectMatFile_Up_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(346, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "現在のファイル";
            // 
            // frmMovieCreate_jp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(676, 407);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnSelectMatFile_Down);
            this.Controls.Add(this.btnSelectMatFile_Up);
            this.Controls.Add(this.lstSelectMatFile);
            this.Controls.Add(this.btnSelectMatFile_Delete);
            this.Controls.Add(this.btnSelectMatFile_Add);
            this.Controls.Add(this.lstAvailableMatFile);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtFolderName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMovieCreate_jp";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "アニメーションの作成";
            this.Load += new System.EventHandler(this.frmMovieCreate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
