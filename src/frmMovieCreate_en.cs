/*
 * A dialog that edits an ordered list of .mat file names kept in the file at m_FileName. On load
 * it scans that file's folder for .mat files and reads the file's lines as the current selection.
 * It then fills two list boxes: files not yet chosen, and the chosen files in order. Adding a file
 * first checks its grid values against the first chosen file; MatFileInfo.ReadInfo reads those
 * values the first time they are needed and the result is stored back into m_MatFileList. Saving
 * writes each chosen name with ".mat" appended back to the same path.
 */
using adcalc3dLib1;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace adcalc3d
{
	public class frmMovieCreate_en : Form
	{
		/// <summary>
		/// The lists start empty, so the fill methods still work if the list file cannot be read;
		/// callers set m_FileName and m_LocalizationType after construction and before the form
		/// loads.
		/// </summary>
		public frmMovieCreate_en()
		{
			this.m_MatFileList = new List<frmMovieCreate_en.MatFileInfo>();
			this.m_SelectMatFileList = new List<string>();
			this.m_FileName = "";
			this.InitializeComponent();
		}

		private void frmMovieCreate_Load(object sender, EventArgs e)
		{
			this.txtFolderName.Text = Path.GetDirectoryName(this.m_FileName);
			this.txtFileName.Text = Path.GetFileNameWithoutExtension(this.m_FileName);
			// The folder scan and the file read must both run before SetFormListAvailableMatFile,
			// which hides names that are already chosen. The read's result is ignored, so a
			// missing list file just leaves the selection empty.
			this.CreateMatFileList();
			this.ReadMovieFileData();
			this.SetFormListAvailableMatFile();
			this.SetFormListSelectMatFile();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// WriteMovieFileData returns false on an empty selection, so the dialog then stays
			// open with no message.
			if (!this.WriteMovieFileData())
			{
				return;
			}
			this.DialogResult = DialogResult.OK;
		}

		private void CreateMatFileList()
		{
			// The list is rebuilt from new entries, so any grid values already read are dropped.
			this.m_MatFileList = new List<frmMovieCreate_en.MatFileInfo>();
			// Searches subfolders too, and the extension test ignores case. A subfolder that cannot
			// be read leaves the folder's own files.
			foreach (string text in HelpLib.GetFilesAllDirectories(Path.GetDirectoryName(this.m_FileName)))
			{
				if (Path.GetExtension(text).ToLower() == ".mat")
				{
					frmMovieCreate_en.MatFileInfo matFileInfo = new frmMovieCreate_en.MatFileInfo();
					matFileInfo.FileName = text;
					matFileInfo.Name = Path.GetFileNameWithoutExtension(text);
					this.m_MatFileList.Add(matFileInfo);
				}
			}
		}

		/// <summary>
		/// Only each line's base name is kept, so "sub\a.mat" becomes "a". Names are later matched
		/// to MatFileInfo.Name by exact, case-sensitive string. A chosen name not found in the
		/// folder still appears in the chosen list.
		/// </summary>
		private bool ReadMovieFileData()
		{
			List<string> list = new List<string>();
			if (!HelpLib.ReadFileLine(this.m_FileName, ref list))
			{
				return false;
			}
			// The selection is replaced only after a successful read.
			this.m_SelectMatFileList = new List<string>();
			foreach (string text in list)
			{
				this.m_SelectMatFileList.Add(Path.GetFileNameWithoutExtension(text));
			}
			return true;
		}

		private bool WriteMovieFileData()
		{
			if (this.m_SelectMatFileList.Count == 0)
			{
				return false;
			}
			List<string> list = new List<string>();
			foreach (string str in this.m_SelectMatFileList)
			{
				list.Add(str + ".mat");
			}
			if (!HelpLib.WriteFileLine(this.m_FileName, list))
			{
				return false;
			}
			return true;
		}

		private void SetFormListAvailableMatFile()
		{
			this.lstAvailableMatFile.Items.Clear();
			foreach (frmMovieCreate_en.MatFileInfo matFileInfo in this.m_MatFileList)
			{
				// A file whose name is already chosen is hidden. Same-named files in different
				// subfolders each appear.
				if (this.m_SelectMatFileList.IndexOf(matFileInfo.Name) < 0)
				{
					this.lstAvailableMatFile.Items.Add(matFileInfo.Name);
				}
			}
		}

		private void SetFormListSelectMatFile()
		{
			this.lstSelectMatFile.Items.Clear();
			foreach (string value in this.m_SelectMatFileList)
			{
				this.lstSelectMatFile.Items.Add(value);
			}
		}

		private void btnSelectMatFile_Up_Click(object sender, EventArgs e)
		{
			// The chosen list allows only one selected item. m_SelectMatFileList and the list box
			// items share indexes, so both are changed at the same index to stay in step.
			if (this.lstSelectMatFile.SelectedIndices.Count != 1)
			{
				return;
			}
			if (this.lstSelectMatFile.SelectedIndex == 0)
			{
				return;
			}
			int selectedIndex = this.lstSelectMatFile.SelectedIndex;
			string text = this.m_SelectMatFileList[selectedIndex];
			this.m_SelectMatFileList.RemoveAt(selectedIndex);
			this.m_SelectMatFileList.Insert(selectedIndex - 1, text);
			this.lstSelectMatFile.Items.RemoveAt(selectedIndex);
			this.lstSelectMatFile.Items.Insert(selectedIndex - 1, text);
			this.lstSelectMatFile.SelectedIndex = selectedIndex - 1;
		}

		private void btnSelectMatFile_Down_Click(object sender, EventArgs e)
		{
			if (this.lstSelectMatFile.SelectedIndices.Count != 1)
			{
				return;
			}
			if (this.lstSelectMatFile.SelectedIndex == this.m_SelectMatFileList.Count - 1)
			{
				return;
			}
			int selectedIndex = this.lstSelectMatFile.SelectedIndex;
			string text = this.m_SelectMatFileList[selectedIndex];
			this.m_SelectMatFileList.RemoveAt(selectedIndex);
			this.m_SelectMatFileList.Insert(selectedIndex + 1, text);
			this.lstSelectMatFile.Items.RemoveAt(selectedIndex);
			this.lstSelectMatFile.Items.Insert(selectedIndex + 1, text);
			this.lstSelectMatFile.SelectedIndex = selectedIndex + 1;
		}

		private void btnSelectMatFile_Delete_Click(object sender, EventArgs e)
		{
			if (this.lstSelectMatFile.SelectedIndices.Count != 1)
			{
				return;
			}
			int selectedIndex = this.lstSelectMatFile.SelectedIndex;
			this.m_SelectMatFileList.RemoveAt(selectedIndex);
			this.lstSelectMatFile.Items.RemoveAt(selectedIndex);
			// Only the available list is rebuilt, because the removed name may now belong there
			// again.
			this.SetFormListAvailableMatFile();
		}

		/// <summary>
		/// The first entry with a matching name wins. Its clone is read and written back, so
		/// ReadFlg lets later calls skip the file. A failed read is stored with ReadFlg false and
		/// is retried next time. An unknown name gets a blank entry, whose false ReadFlg makes
		/// CheckMatFileAdd refuse it.
		/// </summary>
		private frmMovieCreate_en.MatFileInfo GetMatFileInfo(string name)
		{
			for (int i = 0; i < this.m_MatFileList.Count; i++)
			{
				frmMovieCreate_en.MatFileInfo matFileInfo = this.m_MatFileList[i].Clone();
				if (!(matFileInfo.Name != name))
				{
					matFileInfo.ReadInfo();
					this.m_MatFileList[i] = matFileInfo;
					return matFileInfo;
				}
			}
			return new frmMovieCreate_en.MatFileInfo();
		}

		/// <summary>
		/// The first chosen file is the reference, and each of the six values must differ from it
		/// by at most 0.1. For example, Dx 0.5 against 0.55 passes, but 0.5 against 0.65 fails. An
		/// empty selection accepts any file without reading it.
		/// </summary>
		private bool CheckMatFileAdd(string name)
		{
			if (this.m_SelectMatFileList.Count == 0)
			{
				return true;
			}
			frmMovieCreate_en.MatFileInfo matFileInfo = this.GetMatFileInfo(this.m_SelectMatFileList[0]);
			frmMovieCreate_en.MatFileInfo matFileInfo2 = this.GetMatFileInfo(name);
			if (!matFileInfo.ReadFlg || !matFileInfo2.ReadFlg)
			{
				return false;
			}
			if (Math.Abs(matFileInfo.Xmin - matFileInfo2.Xmin) > 0.1)
			{
				return false;
			}
			if (Math.Abs(matFileInfo.Xmax - matFileInfo2.Xmax) > 0.1)
			{
				return false;
			}
			if (Math.Abs(matFileInfo.Dx - matFileInfo2.Dx) > 0.1)
			{
				return false;
			}
			if (Math.Abs(matFileInfo.Ymin - matFileInfo2.Ymin) > 0.1)
			{
				return false;
			}
			if (Math.Abs(matFileInfo.Ymax - matFileInfo2.Ymax) > 0.1)
			{
				return false;
			}
			return Math.Abs(matFileInfo.Dy - matFileInfo2.Dy) <= 0.1;
		}

		private void btnSelectMatFile_Add_Click(object sender, EventArgs e)
		{
			if (this.lstAvailableMatFile.SelectedIndices.Count == 0)
			{
				return;
			}
			List<int> list = new List<int>();
			foreach (object obj in this.lstAvailableMatFile.SelectedIndices)
			{
				list.Add((int)obj);
			}
			// Indexes are sorted so files are appended in list order. The available list is
			// refreshed only after the loop, so the indexes stay valid. When one file fails the
			// check, the remaining files are skipped and the files already added stay.
			list.Sort();
			foreach (int index in list)
			{
				string text = this.lstAvailableMatFile.Items[index].ToString();
				if (!this.CheckMatFileAdd(text))
				{
					HelpLib.ShowMessageBox("Please choose different Xmin/ Xmax/dx/Ymin/Ymax/dy.", "Xmin，Xmax，dx，Ymin，Ymax，dy が違います", this.Text, this.m_LocalizationType, MessageBoxIcon.Exclamation);
					break;
				}
				this.m_SelectMatFileList.Add(text);
			}
			this.SetFormListAvailableMatFile();
			this.SetFormListSelectMatFile();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.txtFolderName = new TextBox();
			this.txtFileName = new TextBox();
			this.label2 = new Label();
			this.btnCancel = new Button();
			this.btnOK = new Button();
			this.label3 = new Label();
			this.lstAvailableMatFile = new ListBox();
			this.btnSelectMatFile_Add = new Button();
			this.btnSelectMatFile_Delete = new Button();
			this.lstSelectMatFile = new ListBox();
			this.btnSelectMatFile_Down = new Button();
			this.btnSelectMatFile_Up = new Button();
			this.label4 = new Label();
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Location = new Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new Size(70, 12);
			this.label1.TabIndex = 2;
			this.label1.Text = "Folder Name";
			this.txtFolderName.Location = new Point(88, 12);
			this.txtFolderName.Name = "txtFolderName";
			this.txtFolderName.ReadOnly = true;
			this.txtFolderName.Size = new Size(574, 19);
			this.txtFolderName.TabIndex = 3;
			this.txtFileName.Location = new Point(88, 37);
			this.txtFileName.Name = "txtFileName";
			this.txtFileName.ReadOnly = true;
			this.txtFileName.Size = new Size(167, 19);
			this.txtFileName.TabIndex = 5;
			this.label2.AutoSize = true;
			this.label2.Location = new Point(12, 40);
			this.label2.Name = "label2";
			this.label2.Size = new Size(57, 12);
			this.label2.TabIndex = 4;
			this.label2.Text = "File Name";
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(341, 372);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(94, 23);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnOK.Location = new Point(241, 372);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(94, 23);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "Save and Quit";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			this.label3.AutoSize = true;
			this.label3.Location = new Point(12, 81);
			this.label3.Name = "label3";
			this.label3.Size = new Size(114, 12);
			this.label3.TabIndex = 6;
			this.label3.Text = "File that can be used";
			this.lstAvailableMatFile.FormattingEnabled = true;
			this.lstAvailableMatFile.ItemHeight = 12;
			this.lstAvailableMatFile.Location = new Point(14, 99);
			this.lstAvailableMatFile.Name = "lstAvailableMatFile";
			this.lstAvailableMatFile.SelectionMode = SelectionMode.MultiExtended;
			this.lstAvailableMatFile.Size = new Size(223, 244);
			this.lstAvailableMatFile.TabIndex = 7;
			this.btnSelectMatFile_Add.Location = new Point(255, 194);
			this.btnSelectMatFile_Add.Name = "btnSelectMatFile_Add";
			this.btnSelectMatFile_Add.Size = new Size(75, 23);
			this.btnSelectMatFile_Add.TabIndex = 10;
			this.btnSelectMatFile_Add.Text = "Add ->";
			this.btnSelectMatFile_Add.UseVisualStyleBackColor = true;
			this.btnSelectMatFile_Add.Click += new EventHandler(this.btnSelectMatFile_Add_Click);
			this.btnSelectMatFile_Delete.Location = new Point(255, 223);
			this.btnSelectMatFile_Delete.Name = "btnSelectMatFile_Delete";
			this.btnSelectMatFile_Delete.Size = new Size(75, 23);
			this.btnSelectMatFile_Delete.TabIndex = 11;
			this.btnSelectMatFile_Delete.Text = "<- Delete";
			this.btnSelectMatFile_Delete.UseVisualStyleBackColor = true;
			this.btnSelectMatFile_Delete.Click += new EventHandler(this.btnSelectMatFile_Delete_Click);
			this.lstSelectMatFile.FormattingEnabled = true;
			this.lstSelectMatFile.ItemHeight = 12;
			this.lstSelectMatFile.Location = new Point(348, 99);
			this.lstSelectMatFile.Name = "lstSelectMatFile";
			this.lstSelectMatFile.Size = new Size(223, 244);
			this.lstSelectMatFile.TabIndex = 9;
			this.btnSelectMatFile_Down.Location = new Point(587, 320);
			this.btnSelectMatFile_Down.Name = "btnSelectMatFile_Down";
			this.btnSelectMatFile_Down.Size = new Size(75, 23);
			this.btnSelectMatFile_Down.TabIndex = 13;
			this.btnSelectMatFile_Down.Text = "Move Down";
			this.btnSelectMatFile_Down.UseVisualStyleBackColor = true;
			this.btnSelectMatFile_Down.Click += new EventHandler(this.btnSelectMatFile_Down_Click);
			this.btnSelectMatFile_Up.Location = new Point(587, 291);
			this.btnSelectMatFile_Up.Name = "btnSelectMatFile_Up";
			this.btnSelectMatFile_Up.Size = new Size(75, 23);
			this.btnSelectMatFile_Up.TabIndex = 12;
			this.btnSelectMatFile_Up.Text = "Move Up";
			this.btnSelectMatFile_Up.UseVisualStyleBackColor = true;
			this.btnSelectMatFile_Up.Click += new EventHandler(this.btnSelectMatFile_Up_Click);
			this.label4.AutoSize = true;
			this.label4.Location = new Point(346, 81);
			this.label4.Name = "label4";
			this.label4.Size = new Size(63, 12);
			this.label4.TabIndex = 8;
			this.label4.Text = "Current file";
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(676, 407);
			base.Controls.Add(this.label4);
			base.Controls.Add(this.btnSelectMatFile_Down);
			base.Controls.Add(this.btnSelectMatFile_Up);
			base.Controls.Add(this.lstSelectMatFile);
			base.Controls.Add(this.btnSelectMatFile_Delete);
			base.Controls.Add(this.btnSelectMatFile_Add);
			base.Controls.Add(this.lstAvailableMatFile);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnOK);
			base.Controls.Add(this.txtFileName);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.txtFolderName);
			base.Controls.Add(this.label1);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmMovieCreate_en";
			base.ShowIcon = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Create Movie";
			base.Load += new EventHandler(this.frmMovieCreate_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public string m_LocalizationType;

		/// <summary>
		/// Path of the list file; its folder and subfolders are also scanned for .mat files.
		/// </summary>
		public string m_FileName;

		public List<frmMovieCreate_en.MatFileInfo> m_MatFileList;

		/// <summary>
		/// Chosen names without extension, in save order; the first one is the reference for
		/// CheckMatFileAdd.
		/// </summary>
		public List<string> m_SelectMatFileList;

		private IContainer components;

		private Label label1;

		private TextBox txtFolderName;

		private TextBox txtFileName;

		private Label label2;

		private Button btnCancel;

		private Button btnOK;

		private Label label3;

		private ListBox lstAvailableMatFile;

		private Button btnSelectMatFile_Add;

		private Button btnSelectMatFile_Delete;

		private ListBox lstSelectMatFile;

		private Button btnSelectMatFile_Down;

		private Button btnSelectMatFile_Up;

		private Label label4;

		/// <summary>
		/// A .mat file's path and base name, plus the grid bounds and steps, which stay zero until
		/// ReadInfo succeeds.
		/// </summary>
		public class MatFileInfo
		{
			public MatFileInfo()
			{
				this.FileName = "";
				this.Name = "";
				this.Xmin = 0.0;
				this.Xmax = 0.0;
				this.Dx = 0.0;
				this.Ymin = 0.0;
				this.Ymax = 0.0;
				this.Dy = 0.0;
				this.ReadFlg = false;
			}

			public bool ReadInfo()
			{
				if (this.ReadFlg)
				{
					return true;
				}
				MatFile matFile = new MatFile();
				matFile.SetAppType(MatFile.AppType.AppType_Standard);
				matFile.SetLicenseType(MatFile.LicenseType.LicenseType_Product);
				// On failure the fields keep their zero values and ReadFlg stays false.
				if (!matFile.Read(this.FileName))
				{
					return false;
				}
				MatFile.MatData data = matFile.GetData();
				this.Xmin = data.Setting1.Xmin;
				this.Xmax = data.Setting1.Xmax;
				this.Dx = data.Setting1.Dx;
				this.Ymin = data.Setting1.Ymin;
				this.Ymax = data.Setting1.Ymax;
				this.Dy = data.Setting1.Dy;
				this.ReadFlg = true;
				return true;
			}

			public frmMovieCreate_en.MatFileInfo Clone()
			{
				// Every field is a string, double or bool, so the copy can be changed without
				// touching the stored entry.
				return (frmMovieCreate_en.MatFileInfo)base.MemberwiseClone();
			}

			public string FileName;

			public string Name;

			public double Xmin;

			public double Xmax;

			public double Dx;

			public double Ymin;

			public double Ymax;

			public double Dy;

			public bool ReadFlg;
		}
	}
}
