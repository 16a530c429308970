/*
 * Edits a plain-text list of .mat file names stored at m_FileName, one name per line, and writes
 * it back when the user confirms. On load, the dialog finds the .mat files under the list file's
 * folder, reads the current list, and shows two list boxes: names still available and names
 * already chosen. m_SelectMatFileList holds the chosen names without path or extension, and every
 * edit changes it and the chosen list box together so their indices stay the same. A file can only
 * be added if its grid ranges and steps match the first chosen file's, read from the file on first
 * use.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace adcalc3d
{
    public partial class frmMovieCreate_jp : Form
    {
        /// <summary>
        /// One .mat file found by the folder scan: its full path, its bare name, and the grid
        /// ranges and steps, which stay zero until ReadInfo succeeds.
        /// </summary>
        public class MatFileInfo
        {
            public String FileName;
            public String Name;
            public double Xmin;
            public double Xmax;
            public double Dx;
            public double Ymin;
            public double Ymax;
            public double Dy;
            public bool ReadFlg;

            public MatFileInfo()
            {
                FileName = "";
                Name = "";
                Xmin = 0;
                Xmax = 0;
                Dx = 0;
                Ymin = 0;
                Ymax = 0;
                Dy = 0;
                ReadFlg = false;
            }
            /// <summary>
            /// Reads the file only once: after a successful read, ReadFlg short-circuits later
            /// calls. A failed read leaves ReadFlg false, so the next call tries again.
            /// </summary>
            public Boolean ReadInfo()   {
                if (ReadFlg == true)
                {
                    return true;
                }
                // The reader is set to the standard application type and product license before
                // Read is called.
                MatFile m = new MatFile();
                m.SetAppType(MatFile.AppType.AppType_Standard);
                m.SetLicenseType(MatFile.LicenseType.LicenseType_Product);
                if (m.Read(FileName) == false)
                {
                    return false;
                }
                MatFile.MatData mData = m.GetData();

                Xmin = mData.Setting1.Xmin;
                Xmax = mData.Setting1.Xmax;
                Dx = mData.Setting1.Dx;
                Ymin = mData.Setting1.Ymin;
                Ymax = mData.Setting1.Ymax;
                Dy = mData.Setting1.Dy;

                // Set only after all six grid values are copied, so a true flag always means the
                // values are filled.
                ReadFlg = true;
                return true;
            }
            /// <summary>
            /// A memberwise copy is a full copy here because every field is a string, a double or a
            /// bool.
            /// </summary>
            public MatFileInfo Clone()
            {
                return (MatFileInfo)this.MemberwiseClone();
            }
        }
        /// <summary>
        /// Passed to the message box that rejects a file, together with the English and Japanese
        /// texts.
        /// </summary>
        public string m_LocalizationType;
        /// <summary>
        /// Full path of the list file, which the caller must set before the form loads; the folder
        /// scan and both read and write use it.
        /// </summary>
        public string m_FileName;
        public List<MatFileInfo> m_MatFileList;
        /// <summary>
        /// Chosen names in display order, without extension; written back with ".mat" appended.
        /// </summary>
        public List<string> m_SelectMatFileList;

        public frmMovieCreate_jp()
        {
            m_MatFileList = new List<MatFileInfo>();
            m_SelectMatFileList = new List<string>();
            m_FileName = "";

            InitializeComponent();
        }

        // 画面 初回表示処理
        private void frmMovieCreate_Load(object sender, EventArgs e)
        {
            txtFolderName.Text = Path.GetDirectoryName(m_FileName);
            txtFileName.Text = Path.GetFileNameWithoutExtension(m_FileName);

            // 選択ファイル用のリストアイテムを作成
            CreateMatFileList();

            // 読み込んでいるファイルデータを読用
            ReadMovieFileData();

            // 現在のデータを画面に反映
            SetFormListAvailableMatFile();
            SetFormListSelectMatFile();
        }

        // OKボタン クリック イベント
        private void btnOK_Click(object sender, EventArgs e)
        {
            // On failure, DialogResult is left unset so the modal dialog stays open; an empty list
            // counts as failure and shows no message.
            if (!WriteMovieFileData())
            {
                return;
            }

            DialogResult = DialogResult.OK;
        }

        // matファイルリストを更新
        private void CreateMatFileList()
        {
            // Rebuilt from scratch, so any grid values read earlier are lost.
            m_MatFileList = new List<MatFileInfo>();
            // The search includes subfolders. m_FileName must contain a folder part before the
            // dialog loads. A subfolder that cannot be read leaves the folder's own files.
            String[] fileName = HelpLib.GetFilesAllDirectories(Path.GetDirectoryName(m_FileName));
            foreach (string name in fileName)
            {
                // The extension is compared in lower case, so "A.MAT" is found as well.
                if (Path.GetExtension(name).ToLower() == ".mat")
                {
                    MatFileInfo file = new MatFileInfo();
                    file.FileName = name;
                    file.Name = Path.GetFileNameWithoutExtension(name);
                    m_MatFileList.Add(file);
                }
            }
        }

        // ファイルを読用
        private bool ReadMovieFileData()
        {
            List<String> lineData = new List<String>();
            if (!HelpLib.ReadFileLine(m_FileName, ref lineData))
            {
                return false;
            }
            // If the read fails, the method returns before this line, so the list keeps whatever
            // it held before.
            m_SelectMatFileList = new List<string>();
            foreach (String s in lineData)
            {
                // Each line is reduced to its bare name: "sub\a.mat" becomes "a", so the folder
                // part of a line is dropped.
                m_SelectMatFileList.Add(Path.GetFileNameWithoutExtension(s));
            }          
            return true;

        }

        // ファイルを出力
        private bool WriteMovieFileData()
        {
            if (m_SelectMatFileList.Count == 0)
            {
                return false;
            }
            List<String> lines = new List<String>();
            foreach (String s in m_SelectMatFileList)
            {
                lines.Add(s+".mat");
            }
            if (!HelpLib.WriteFileLine(m_FileName, lines))
            {
                return false;
            }
            return true;

        }

        // 利用可能なマットファイルリストに現在のマットファイルリストを作成
        private void SetFormListAvailableMatFile()
        {
            lstAvailableMatFile.Items.Clear();

            foreach (MatFileInfo file in m_MatFileList)
            {
                // A file already in the chosen list is hidden here, so the same name cannot be
                // added twice from the list box.
                if (m_SelectMatFileList.IndexOf(file.Name) >= 0) continue;
                lstAvailableMatFile.Items.Add(file.Name);
            }
        }

        // 現在のマットファイルリストを現在の設定に作成
        private void SetFormListSelectMatFile()
        {
            lstSelectMatFile.Items.Clear();

            foreach (String file in m_SelectMatFileList)
            {
                lstSelectMatFile.Items.Add(file);
            }
        }

        // 現在のマットファイルリストの選択項目を リストの上部へ
        private void btnSelectMatFile_Up_Click(object sender, EventArgs e)
        {
            // Only a single selected row can be moved; with no selection the click does nothing.
            if (lstSelectMatFile.SelectedIndices.Count != 1)
            {
                return;
            }

            int index = lstSelectMatFile.SelectedIndex;

            if (index == 0) // 一番最初
            {
                return;
            }

            // The list and the list box get the same remove-and-insert, so their indices stay
            // aligned. For example, the row at index 2 moves to index 1 and stays selected.
            String name = m_SelectMatFileList[index];
            m_SelectMatFileList.RemoveAt(index);
            m_SelectMatFileList.Insert(index - 1, name);

            lstSelectMatFile.Items.RemoveAt(index);
            lstSelectMatFile.Items.Insert(index - 1, name);

            lstSelectMatFile.SelectedIndex = index - 1;
        }

        // 現在のマットファイルリストの選択項目を リストの下部へ
        private void btnSelectMatFile_Down_Click(object sender, EventArgs e)
        {
            if (lstSelectMatFile.SelectedIndices.Count != 1)
            {
                return;
            }

            int index = lstSelectMatFile.SelectedIndex;

            // The last row cannot move down any further.
            if (index == m_SelectMatFileList.Count - 1) // 一番最後
            {
                return;
            }

            String name = m_SelectMatFileList[index];
            m_SelectMatFileList.RemoveAt(index);
            m_SelectMatFileList.Insert(index + 1, name);

            lstSelectMatFile.Items.RemoveAt(index);
            lstSelectMatFile.Items.Insert(index + 1, name);

            lstSelectMatFile.SelectedIndex = index + 1;
        }

        // 現在のマットファイルリストから選択項目を削除
        private void btnSelectMatFile_Delete_Click(object sender, EventArgs e)
        {
            if (lstSelectMatFile.SelectedIndices.Count != 1)
            {
                return;
            }

            int index = lstSelectMatFile.SelectedIndex;

            m_SelectMatFileList.RemoveAt(index);

            lstSelectMatFile.Items.RemoveAt(index);

            // Refreshing the available list makes the removed name show up there again.
            SetFormListAvailableMatFile();
        }

        /// <summary>
        /// Looks up the first scanned file with this name, reads its grid values if needed, and
        /// stores the result back in m_MatFileList, so each file is read only once. A name with no
        /// match returns an empty info whose ReadFlg is false.
        /// </summary>
        private MatFileInfo GetMatFileInfo(string name)
        {
            for (int i = 0; i < m_MatFileList.Count; i++)
            {
                {
                    // The clone is what gets read and then stored in the list.
                    MatFileInfo file = m_MatFileList[i].Clone();
                    if (file.Name != name)
                    {
                        continue;
                    }

                    file.ReadInfo();
                    m_MatFileList[i] = file;

                    return file;
                }
            }
            return new MatFileInfo();
        }

        private Boolean CheckMatFileAdd(string name)
        {
            // The first file added to an empty list is always accepted and sets the grid that
            // later files must match.
            if (m_SelectMatFileList.Count == 0)
            {
                return true;
            }
            MatFileInfo file = GetMatFileInfo(m_SelectMatFileList[0]);
            MatFileInfo newFile = GetMatFileInfo(name);
            // If either file is missing or cannot be read, the add is refused. A chosen first name
            // that is not in the scanned folder therefore blocks every add.
            if (!file.ReadFlg || !newFile.ReadFlg)
            {
                return false;
            }

            // Each value may differ by up to 0.1: an Xmin of 0.0 against 0.05 passes, while 0.0
            // against 0.2 fails.
            if (Math.Abs(file.Xmin - newFile.Xmin) > 0.1)
            {
                return false;
            }
            if (Math.Abs(file.Xmax - newFile.Xmax) > 0.1)
            {
                return false;
            }
            if (Math.Abs(file.Dx - newFile.Dx) > 0.1)
            {
                return false;
            }
            if (Math.Abs(file.Ymin - newFile.Ymin) > 0.1)
            {
                return false;
            }
            if (Math.Abs(file.Ymax - newFile.Ymax) > 0.1)
            {
                return false;
            }
            if (Math.Abs(file.Dy - newFile.Dy) > 0.1)
            {
                return false;
            }
            return true;
        }

        // 利用可能なマットファイルリストの選択項目を現在のマットファイルリストへ追加
        private void btnSelectMatFile_Add_Click(object sender, EventArgs e)
        {
            if (lstAvailableMatFile.SelectedIndices.Count == 0)
            {
                return;
            }
            List<Int32> indexList = new List<Int32>();
            foreach (Object obj in lstAvailableMatFile.SelectedIndices)
            {
                indexList.Add((Int32)obj);
            }
            // Selected indices are sorted so names are added in their on-screen order; for
            // example, a selection of 3 and 1 is added as 1 then 3. The available list is
            // refreshed only after the loop, so the indices stay valid throughout.
            indexList.Sort();

            foreach (Int32 index in indexList)
            {
                String name = lstAvailableMatFile.Items[index].ToString();
                if (!CheckMatFileAdd(name))
                {
                    HelpLib.ShowMessageBox("Please choose different Xmin/ Xmax/dx/Ymin/Ymax/dy.", "Xmin，Xmax，dx，Ymin，Ymax，dy が違います", Text, m_LocalizationType, MessageBoxIcon.Exclamation);
                    // Stops at the first file that does not match; files accepted earlier in the
                    // same click stay added.
                    break;
                }
                m_SelectMatFileList.Add(name);
            }

            // Both lists are rebuilt so the names just added leave the available list.
            SetFormListAvailableMatFile();
            SetFormListSelectMatFile();
        }
    }
}
