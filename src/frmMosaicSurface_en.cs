/*
 * Collects a grid extent and spacing, up to five .xyz or .stl files from a chosen folder, and
 * interpolation options, then hands them to external programs through a work file written in that
 * folder. Browsing fills m_ComposeFileList and refills the five combo boxes. The combo boxes share
 * m_SelectComposeFileList, and each file is offered in at most one of them; every change rebuilds
 * that list and refills all five boxes while m_Lock is set. Create validates the inputs, writes
 * the work file and runs the solver. Draw needs an existing output file, rewrites the work file
 * with a folder line, runs the viewer and deletes the work file.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;

namespace adcalc3d
{
    public partial class frmMosaicSurface_en : Form
    {
        /// <summary>
        /// Japanese or English
        /// </summary>
        public string m_LocalizationType;

        /// <summary>
        /// Directory wherein XYZ or STL file was stored
        /// </summary>
        public string m_CurrentFolder;

        /// <summary>
        /// Type of License
        /// </summary>
        public string m_LicenseType;

        /// <summary>
        /// Maximum number of divisions ： 201 x 201
        /// </summary>
        public bool m_License_201x201;

        /// <summary>
        /// Maximum number of divisions ：401 x 401 
        /// </summary>
        public bool m_License_401x401;

        /// <summary>
        /// このフォルダに所在するxyzファイルのリスト
        /// </summary>
        private List<string> m_ComposeFileList;

        /// <summary>
        /// 選択中のファイルのリスト
        /// </summary>
        private List<SelectInfo> m_SelectComposeFileList;
        
        /// <summary>
        /// 連鎖発火防止用の空転防止フラグのイメージ
        /// </summary>
        private bool m_Lock;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmMosaicSurface_en()
        {
            // The combo boxes have no items until a folder is browsed, so the list fields set
            // below are in place before any selection handler can do real work.
            InitializeComponent();

            // データ入力関連
            m_CurrentFolder = "";
            
            // 起動状態
            m_LocalizationType = "";
            // The license string and the two flags are read only by CheckInputData to pick the
            // division limit per axis; with these defaults the limit is 100.
            m_LicenseType = "";
            m_License_201x201 = false;
            m_License_401x401 = false;

            // フォルダ上のファイルリスト用
            m_ComposeFileList = new List<string>();
            // Holds one entry for each combo box that shows a real file, tagged with that box's
            // number 1 to 5; its order is the order in which names are written to the work file.
            m_SelectComposeFileList = new List<SelectInfo>();

            // 連続実行防止用
            m_Lock = false;
        }

        /// <summary>
        /// ロード時の実行
        /// </summary>
        private void frmMosaicSurface_jp_Load(object sender, EventArgs e)
        {
            // Only the exact string "English" gives English items; any other value, including the
            // empty default, gives Japanese ones. It is read at load, so it must be set before the
            // form loads.
            if(m_LocalizationType == "English")
            {
                // 補間方法
                cmbInterpolation.Items.Clear();
                cmbInterpolation.Items.Add("Near 10 point");
                cmbInterpolation.Items.Add("Near 20 point");
                cmbInterpolation.Items.Add("Near 30 point");
                // Index 0 is preselected here, so the SelectedIndex + 1 written by CreateWorkFile
                // is 1 to 3 and never 0.
                cmbInterpolation.SelectedIndex = 0;
                cmbUseSurface.Items.Clear();
                cmbUseSurface.Items.Add("Adopted the upper surface");
                cmbUseSurface.Items.Add("Adopt the lower surface");
                cmbUseSurface.SelectedIndex = 0;
            }
            else
            {
                // 補間方法
                cmbInterpolation.Items.Clear();
                cmbInterpolation.Items.Add("近傍 10点");
                cmbInterpolation.Items.Add("近傍 20点");
                cmbInterpolation.Items.Add("近傍 30点");
                cmbInterpolation.SelectedIndex = 0;
                cmbUseSurface.Items.Clear();
                cmbUseSurface.Items.Add("上面側採用");
                cmbUseSurface.Items.Add("下面側採用");
                cmbUseSurface.SelectedIndex = 0;
            }
        }
        
        // ===============================================================
        // フォルダ選択
        // ===============================================================
        private void btnSelectFolder_Click(object sender, EventArgs e)
        {

            // The starting path is the folder text box if it has text, else m_CurrentFolder if
            // set, else the dialog's own default.
            FolderBrowserDialog dlg = new FolderBrowserDialog();

            if (m_LocalizationType == "English")
            {
                dlg.Description = "Please select a folder";
            }
            else
            {
                dlg.Description = "フォルダを選択してください";
            }
            
            // テキストボックスに値が入っていればそのフォルダを、入っていない時は現在のフォルダを初期選択にする。
            if( txtFolderName.Text.Length > 0)
            {
                dlg.SelectedPath = txtFolderName.Text;
            }
            else if(m_CurrentFolder.Length > 0)
            {
                dlg.SelectedPath = m_CurrentFolder;
            }
            dlg.ShowNewFolderButton = true;

            if (dlg.ShowDialog() != DialogResult.OK)
            {
                // Cancel leaves the folder text, the file list and the combo boxes as they were.
                return;
            }

            // テキストボックス記入
            txtFolderName.Text = dlg.SelectedPath;

            // フォルダ上のXYZファイルのリスト
            CreateComposeFileList();

            // コンボボックス記入
            InitializeComoboBoxComposeFile();
        }

        /// <summary>
        /// 指定フォルダおよびそのサブフォルダのXYZ・STLファイルをリスト化する。
        /// </summary>
        private void CreateComposeFileList()
        {
            // Rebuilt from scratch on every folder pick, so entries from a previous folder never
            // remain. Subfolders are searched, and each name is kept relative to the chosen
            // folder, with its subfolder part.
            m_ComposeFileList = new List<string>();

            // フォルダ名を調べて全部のファイルをリストに入れる
            // A subfolder that cannot be read leaves the chosen folder's own files.
            string[] files = HelpLib.GetFilesAllDirectories(txtFolderName.Text);
            foreach (string file in files)
            {
                // The extension is lower-cased before comparing, so ".XYZ" and ".Stl" files are
                // included too.
                string ext = Path.GetExtension(file).ToLower();

                if (ext == ".xyz" || ext == ".stl")
                {
                    // Removing the folder prefix and then the leading separator keeps the path
                    // relative: folder C:\data and file C:\data\sub\a.xyz give "sub\a.xyz". Combo
                    // items and work-file names use this form.
                    m_ComposeFileList.Add(file.Substring(txtFolderName.Text.Length).TrimStart(Path.DirectorySeparatorChar));
                }
            }
        }

        /// <summary>
        /// 引数のコンボボックスに文字列をセットする
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="ComoboBoxIndex"></param>
        void SetComoboBoxComposeFile(ref ComboBox comboBox, int ComoboBoxIndex)
        {

            // いったん今のコンボ要素を取得しておく。
            List<string> ComboSelect = new List<string>();

            // text ends as this box's own current choice, or stays empty if it has none;
            // ComboSelect collects the names held by the other four boxes.
            string text = "";
            foreach (SelectInfo info in m_SelectComposeFileList)
            {
                if(info.Index == ComoboBoxIndex)
                {
                    text = info.Name;
                }
                else
                {
                    ComboSelect.Add(info.Name);
                }
            }

            // 他のコンボボックスで選択されていないファイルをリストに追加してコンボボックスを再セット
            if (m_ComposeFileList.Count > 0)
            {
                // Clearing the items resets the box's selection, which can raise
                // SelectedIndexChanged; every caller sets m_Lock first, so that handler returns at
                // once.
                comboBox.Items.Clear();
                if (m_LocalizationType == "English")
                {
                    // The placeholder sits at index 0 and is not in m_ComposeFileList, so the
                    // change handler counts a box showing it as having no selection.
                    comboBox.Items.Add("Not selected");
                }
                else
                {
                    comboBox.Items.Add("選択しない");
                }

                foreach (string file in m_ComposeFileList)
                {
                    // もう選択しているファイルのリストには入らないとする。
                    if ( ComboSelect.IndexOf(file) >= 0)
                    {
                        // Example: files a, b, c with box 1 on a and box 2 on b gives box 1 the
                        // items placeholder, a, c; box 2 placeholder, b, c; box 3 placeholder, c.
                        continue;
                    }

                    comboBox.Items.Add(file);
                }
            }
            else
            {
                // With no files found, the box holds only this message item, which is selected
                // below and, not being a list entry, also counts as no selection.
                comboBox.Items.Clear();
                if (m_LocalizationType == "English")
                {
                    comboBox.Items.Add("Cannot locate selected data file");
                }
                else
                {
                    comboBox.Items.Add("ファイルがありません");
                }
            }

            // 選択中のファイルがあれば選択し直す
            int idx = comboBox.Items.IndexOf(text);
            // If this box had no choice, or its choice is no longer listed, it falls back to index
            // 0.
            if (idx >= 0)
            {
                comboBox.SelectedItem = text;
            }
            else
            {   // 初期化
                comboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// コンボボックスの初期化
        /// </summary>
        private void InitializeComoboBoxComposeFile()
        {
            // 連鎖発火をブロックする
            m_Lock = true;

            // Choices from the previously browsed folder are dropped before the boxes are
            // refilled.
            m_SelectComposeFileList.Clear();

            // 最初のファイルだけデフォルト選択にいれる。
            if (m_ComposeFileList.Count > 0)
            {
                // Only box 1 is preselected, with the first file found; the other boxes start on
                // the placeholder.
                m_SelectComposeFileList.Add( new SelectInfo(m_ComposeFileList[0], 1) );
            }

            // The selection list is set before the refills so each box leaves out the files chosen
            // in the others.
            SetComoboBoxComposeFile(ref cmbComposeFile1, 1);
            SetComoboBoxComposeFile(ref cmbComposeFile2, 2);
            SetComoboBoxComposeFile(ref cmbComposeFile3, 3);
            SetComoboBoxComposeFile(ref cmbComposeFile4, 4);
            SetComoboBoxComposeFile(ref cmbComposeFile5, 5);

            // 連鎖発火をブロック解除
            m_Lock = false;
        }

        // ===============================================================
        // コンボボックスによるファイル選択
        // ===============================================================
        private void cmbXYZdata_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ロック中なら別のコンボボックスにより連鎖発火しているので発火を実施しない
            if (m_Lock) { return; }

            // 連鎖発火をブロックする
            m_Lock = true;

            // The list is rebuilt from the current text of all five boxes, not only the sender, so
            // a box switched back to the placeholder loses its entry.
            m_SelectComposeFileList.Clear();
            
            // リストに入っている要素のみを用いて選択ファイル配列作る
            // リストに無いと言うことは未選択なので一致する要素がない
            if (m_ComposeFileList.IndexOf(cmbComposeFile1.Text) >= 0)
            {
                m_SelectComposeFileList.Add(new SelectInfo(cmbComposeFile1.Text, 1));
            }
            if (m_ComposeFileList.IndexOf(cmbComposeFile2.Text) >= 0)
            {
                m_SelectComposeFileList.Add(new SelectInfo(cmbComposeFile2.Text, 2));
            }
            if (m_ComposeFileList.IndexOf(cmbComposeFile3.Text) >= 0)
            {
                m_SelectComposeFileList.Add(new SelectInfo(cmbComposeFile3.Text, 3));
            }
            if (m_ComposeFileList.IndexOf(cmbComposeFile4.Text) >= 0)
            {
                m_SelectComposeFileList.Add(new SelectInfo(cmbComposeFile4.Text, 4));
            }
            if (m_ComposeFileList.IndexOf(cmbComposeFile5.Text) >= 0)
            {
                m_SelectComposeFileList.Add(new SelectInfo(cmbComposeFile5.Text, 5));
            }
            // Every box is refilled, because one choice changes what the other four may offer;
            // e.g. picking c in box 3 removes c from boxes 1, 2, 4 and 5.
            SetComoboBoxComposeFile(ref cmbComposeFile1, 1);
            SetComoboBoxComposeFile(ref cmbComposeFile2, 2);
            SetComoboBoxComposeFile(ref cmbComposeFile3, 3);
            SetComoboBoxComposeFile(ref cmbComposeFile4, 4);
            SetComoboBoxComposeFile(ref cmbComposeFile5, 5);

            // 連鎖発火をブロック解除
            m_Lock = false;
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns></returns>
        private bool CheckInputData()
        {
            // The values are parsed again from the text boxes on every check; CreateWorkFile
            // parses the same boxes, so the two see the same numbers.
            double Xmin = HelpLib.StringToDouble(txtXmin.Text);
            double Xmax = HelpLib.StringToDouble(txtXmax.Text);
            double dx = HelpLib.StringToDouble(txtDx.Text);
            double Ymin = HelpLib.StringToDouble(txtYmin.Text);
            double Ymax = HelpLib.StringToDouble(txtYmax.Text);
            double dy = HelpLib.StringToDouble(txtDy.Text);

            if (m_LocalizationType == "English")
            {
                // Checks run in this order: X range, dx, X division count, Y range, dy, Y division
                // count, file selection, output name; the first failure shows a warning and
                // returns false.
                if (Xmax <= Xmin)
                {
                    MessageBox.Show("Please enter value>= Xmin", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // The 0.0001 threshold rejects zero and negative spacing, so the division counts
                // computed next never divide by zero.
                if (dx <= 0.0001)
                {
                    MessageBox.Show("Please enter value>0", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // ライセンスチェック
                if (m_LicenseType == "Demo")
                {
                    // Demo is tested before the flags, so its limit of 20 divisions applies even
                    // when a flag is set. The 0.0001 margin absorbs rounding: 0 to 100 with dx 5
                    // gives 20 and passes, while dx 4.9 gives about 20.41 and fails.
                    if (((Xmax - Xmin) / dx) > 20.0001)
                    {
                        MessageBox.Show("(Xmax - Xmin)  / dx > 20  is unjust", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (m_License_401x401)
                {
                    if (((Xmax - Xmin) / dx) > 400.0001)
                    {
                        MessageBox.Show("(Xmax - Xmin)  / dx > 400  is unjust", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (m_License_201x201)
                {
                    if (((Xmax - Xmin) / dx) > 300.0001)
                    {
                        MessageBox.Show("(Xmax - Xmin)  / dx > 300  is unjust", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    // Reached when the license is not Demo and neither flag is set; the defaults 0
                    // to 100 with dx 10 give 10 divisions and pass.
                    if (((Xmax - Xmin) / dx) > 100.0001)
                    {
                        MessageBox.Show("(Xmax - Xmin)  / dx > 100  is unjust", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }

                if (Ymax <= Ymin)
                {
                    MessageBox.Show("Ymax <= Ymin is unjust", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (dy <= 0.0001)
                {
                    MessageBox.Show("dy <= 0  is unjust", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // ライセンスチェック
                if (m_LicenseType == "Demo")
                {
                    if (((Ymax - Ymin) / dy) > 20.0001)
                    {
                        MessageBox.Show("(Ymax - Ymin)  / dy > 20  is unjust", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (m_License_401x401)
                {
                    if (((Ymax - Ymin) / dy) > 400.0001)
                    {
                        MessageBox.Show("(Ymax - Ymin)  / dy > 400  is unjust", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (m_License_201x201)
                {
                    if (((Ymax - Ymin) / dy) > 300.0001)
                    {
                        MessageBox.Show("(Ymax - Ymin)  / dy > 300  is unjust", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    if (((Ymax - Ymin) / dy) > 100.0001)
                    {
                        MessageBox.Show("(Ymax - Ymin)  / dy > 100  is unjust", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }

                // At least one combo box must hold a real file; placeholder and message items
                // never enter the selection list.
                if (m_SelectComposeFileList.Count == 0)
                {
                    MessageBox.Show("Please select at least one data file", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // Only emptiness is checked; any extension typed here is replaced with ".XYZ"
                // later.
                if (txtOutputFileName.Text.Length == 0)
                {
                    MessageBox.Show("Composition result is not appointed", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                // This branch repeats the English checks in the same order with the same limits,
                // only with Japanese messages, so a limit changed in one branch must be changed in
                // the other.
                if (Xmax <= Xmin)
                {
                    MessageBox.Show("Xmax <= Xmin は不正です", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (dx <= 0.0001)
                {
                    MessageBox.Show("刻み幅dx(m)： 0以下は不正です", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // ライセンスチェック
                if (m_LicenseType == "Demo")
                {
                    if (((Xmax - Xmin) / dx) > 20.0001)
                    {
                        MessageBox.Show("( Xmax - Xmin ) / dx > 20 は不正です", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (m_License_401x401)
                {
                    if (((Xmax - Xmin) / dx) > 400.0001)
                    {
                        MessageBox.Show("( Xmax - Xmin ) / dx > 400 は不正です", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (m_License_201x201)
                {
                    if (((Xmax - Xmin) / dx) > 300.0001)
                    {
                        MessageBox.Show("( Xmax - Xmin ) / dx > 300 は不正です", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    if (((Xmax - Xmin) / dx) > 100.0001)
                    {
                        MessageBox.Show("( Xmax - Xmin ) / dx > 100 は不正です", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }

                if (Ymax <= Ymin)
                {
                    MessageBox.Show("Ymax <= Ymin は不正です", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (dy <= 0.0001)
                {
                    MessageBox.Show("刻み幅dy(m)： 0以下は不正です", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // ライセンスチェック
                if (m_LicenseType == "Demo")
                {
                    if (((Ymax - Ymin) / dy) > 20.0001)
                    {
                        MessageBox.Show("( Ymax - Ymin ) / dy > 20 は不正です", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (m_License_401x401)
                {
                    if (((Ymax - Ymin) / dy) > 400.0001)
                    {
                        MessageBox.Show("( Ymax - Ymin ) / dy > 400 は不正です", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (m_License_201x201)
                {
                    if (((Ymax - Ymin) / dy) > 300.0001)
                    {
                        MessageBox.Show("( Ymax - Ymin ) / dy > 300 は不正です", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    if (((Ymax - Ymin) / dy) > 100.0001)
                    {
                        MessageBox.Show("( Ymax - Ymin ) / dy > 100 は不正です", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }

                if (m_SelectComposeFileList.Count == 0)
                {
                    MessageBox.Show("ファイルが選択されていません", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                if (txtOutputFileName.Text.Length == 0)
                {
                    MessageBox.Show("合成結果が指定されていません", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }


            return true;
        }
        
        private string CreateOutputFileName()
        {
            // The extension is forced: "result.txt" and "result" both become "result.XYZ" inside
            // the chosen folder.
            return Path.Combine(txtFolderName.Text, Path.ChangeExtension(txtOutputFileName.Text, ".XYZ"));
        }
        
        private string CreateWorkFileName()
        {
            // The fixed name inside the chosen folder is where CreateWorkFile writes; the solver
            // gets the folder and the viewer gets this full path.
            return Path.Combine(txtFolderName.Text, "Working.$$2");
        }
        
        /// <summary>
        /// ソルバーに渡すファイルを作る。
        /// </summary>
        /// <returns></returns>
        private bool CreateWorkFile(bool FolderOutputFlg)
        {
            // The inputs are not checked here; both callers run CheckInputData first on these same
            // text boxes.
            double Xmin = HelpLib.StringToDouble(txtXmin.Text);
            double Xmax = HelpLib.StringToDouble(txtXmax.Text);
            double dx = HelpLib.StringToDouble(txtDx.Text);
            double Ymin = HelpLib.StringToDouble(txtYmin.Text);
            double Ymax = HelpLib.StringToDouble(txtYmax.Text);
            double dy = HelpLib.StringToDouble(txtDy.Text);

            List<string> Contents = new List<string>();
            if (FolderOutputFlg)
            {
                // The folder line, with a trailing backslash, is written only for the viewer; the
                // solver gets the folder in its command argument instead.
                Contents.Add(txtFolderName.Text + "\\");
            }
            // The output name is written without its folder, with ".XYZ" forced just as in
            // CreateOutputFileName.
            Contents.Add(Path.ChangeExtension(txtOutputFileName.Text, ".XYZ"));

            string line = "";
            // With the default inputs, kriging off and the first items chosen, this line reads
            // "0.000000, 0.000000, 100.000000, 100.000000, 10.000000, 10.000000, 0, 1, 1".
            line += Xmin.ToString("F6");
            line += ", ";
            line += Ymin.ToString("F6");
            line += ", ";
            line += Xmax.ToString("F6");
            line += ", ";
            line += Ymax.ToString("F6");
            line += ", ";
            line += dx.ToString("F6");
            line += ", ";
            line += dy.ToString("F6");
            line += ", ";
            if(chkKuriging.Checked)
            {
                line += "1";
            } 
            else{
                line += "0";
            }
            line += ", ";
            // 1, 2 or 3 stand for the 10, 20 or 30 nearest-point items of the interpolation list.
            line += (cmbInterpolation.SelectedIndex + 1).ToString();
            line += ", ";
            // 1 is the upper-surface item and 2 the lower-surface item.
            line += (cmbUseSurface.SelectedIndex + 1).ToString();
            Contents.Add(line);
            
            // 使う子ファイルの数
            Contents.Add(m_SelectComposeFileList.Count.ToString());

            // The count line comes before the names. Names are relative to the chosen folder.
            foreach(SelectInfo info in m_SelectComposeFileList)
            { 
                Contents.Add(info.Name);
            }

            // データファイル作成
            if (HelpLib.WriteFileLine(CreateWorkFileName(), Contents) != true)
            {
                // Both texts and the localization type are passed, and the message is shown before
                // returning false, so callers stop without a message of their own.
                HelpLib.ShowMessageBox("Unable to create file",
                                        "ファイルの作成ができません",
                                        this.Text,
                                        m_LocalizationType,
                                        MessageBoxIcon.Warning);

                return false;
            }

            return true;
        }
       
        /// <summary>
        /// ソルバーを起動する
        /// </summary>
        /// <returns>成功かどうか</returns>
		private bool RunSolver()
		{
			// 新しいプロセスでの起動
			string Command = "4";
			
            // 実行ファイルの指定
            string FileName;

            if (m_LocalizationType == "English")
            {
                // The solver executable is chosen by language and looked up in the application's
                // folder.
                FileName = Path.Combine(HelpLib.GetAppPath(), "CALC3D_e3.exe");
            }
            else
            {
                FileName = Path.Combine(HelpLib.GetAppPath(), "CALC3D_3.exe");
            }

			// 実行ファイルへのパラメータの指定
			// コマンドとフォルダをパラメータで渡しておく
			string Param = Command + '/' + txtFolderName.Text;

			// ここまでの処理で選択フォルダのWorking.$$2が作られているので、ソルバーを起動して終了を待つ
			this.Hide();
            // The argument joins the command and the folder with a slash, e.g. "4/C:\data". The
            // form stays hidden while the call waits for the solver to end.
            bool result = HelpLib.RunProcessWait(FileName, Param);
            // The form is shown again whether the solver succeeded or not.
            base.Show();

			return result;
        }
        
        /// <summary>
        /// 合成面を作る
        /// </summary>
        private void btnCreateOutputFile_Click(object sender, EventArgs e)
        {
            // 入力チェック
            if (CheckInputData() != true){ return; }

            // データファイル作成
            if (CreateWorkFile(false) != true) { return; }

            // 外部アプリケーションを起動して計算を実行
            if (RunSolver())
            {
                // 問題なく実行されたら、完了を通知する
                HelpLib.ShowMessageBox("Calculating Success", "作成が終わりました", this.Text,
                                        m_LocalizationType, MessageBoxIcon.Information);
                // On this path the work file is left in the folder after the solver runs.
                return;
            }
            HelpLib.ShowMessageBox("Failed to calculate", "作成できませんでした", this.Text, m_LocalizationType, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 合成面が書いてあるファイルパスを指定して、プレビュー画面を開く
        /// </summary>
        private void btnPlot_Click(object sender, EventArgs e)
        {
            // 描画用の実行ファイル
            string FileName = Path.Combine(HelpLib.GetAppPath(), "PreSystem2.exe");

            // The output path is used only to test that a result exists before drawing.
            string PlotFile = CreateOutputFileName();
            string DataName = CreateWorkFileName();
            // Existence is tested before validation, so with no output file the user gets the
            // not-created warning without the input checks running.
            if (File.Exists(PlotFile))
            {

                // 入力チェック
                if (CheckInputData() != true) { return; }

                // データファイル作成
                if (CreateWorkFile(true) != true) { return; }

                // 外部アプリケーションを起動して描画を実行
                this.Hide();
                // The viewer gets the work file path as its only argument, and that file includes
                // the folder line.
                bool bRet = HelpLib.RunProcessWait(FileName, DataName);
                base.Show();

                // A viewer failure only warns; the work file is deleted next in either case.
                if (bRet != true)
                {
                    HelpLib.ShowMessageBox("Failed produce preview", "表示できませんでした", this.Text, m_LocalizationType, MessageBoxIcon.Warning);
                }

                // 一時ファイル消去
                File.Delete(DataName);
                return;
            }
            // Reached only when the expected .XYZ output is not in the chosen folder.
            HelpLib.ShowMessageBox("No composite surface has been created", "合成面が作成されていません", this.Text, m_LocalizationType, MessageBoxIcon.Warning);

        }

        /// <summary>
        /// コンボボックスで選択されたファイルの情報
        /// </summary>
        public class SelectInfo
        {
            /// <summary>
            /// The file name relative to the chosen folder, as listed in m_ComposeFileList.
            /// </summary>
            public string Name;
            /// <summary>
            /// The number 1 to 5 of the combo box holding this file, which SetComoboBoxComposeFile
            /// compares to tell its own choice from the others'.
            /// </summary>
            public int Index;
            public SelectInfo()
            {
                Name = "";
                // -1 matches no combo box number.
                Index = -1;
            }
            public SelectInfo(string Name, int Index)
            {
                this.Name = Name;
                this.Index = Index;
            }
        }
    }
}
