/*
 * Lets the user choose a folder, collects the .xyz and .stl files found under it, and lets five
 * combo boxes each pick a different one of them. Choosing a folder runs CreateComposeFileList and
 * then InitializeComoboBoxComposeFile. Any later change in a box runs
 * cmbXYZdata_SelectedIndexChanged, which rebuilds m_SelectComposeFileList from all five boxes and
 * refills them through SetComoboBoxComposeFile. m_Lock stops that refilling from re-entering the
 * handler. Creating a result runs CheckInputData, then CreateWorkFile, then RunSolver in that
 * order. Plotting does the same only when the output file already exists, and it starts a viewer
 * program instead of the solver.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace adcalc3d
{
    public partial class frmMosaicSurface_jp : Form
    {
        //////////////////////////////////////////////////////////////////////////////
        //	選択情報
        //////////////////////////////////////////////////////////////////////////////
        public class SelectInfo {
            /// <summary>
            /// One file chosen in one of the five surface combo boxes: Name is the file name relative
            /// to the chosen folder and Index is the box number, 1 to 5. The default Index of -1 matches no box.
            /// </summary>
            public string Name;
            public Int32 Index;

            public SelectInfo() {
                Name = "";
                Index = -1;
            }
            public SelectInfo(string Name, Int32 Index) {
                this.Name = Name;
                this.Index = Index;
            }
        }

        //////////////////////////////////////////////////////////////////////////////
        //	各種変数
        //////////////////////////////////////////////////////////////////////////////
        public string m_LocalizationType;           //	地域設定
        /// <summary>
        /// Only the constructor assigns these public fields, setting them to empty or false, so the
        /// caller must set them before the form loads. Load and every message choice compare
        /// m_LocalizationType with "English". CheckInputData takes its grid limit from
        /// m_LicenseType and the two flags.
        /// </summary>
        public string m_CurrentFolder;      //	ＣＡＬＣ３Ｄの作動フォルダ
        public string m_LicenseType;                //	ＣＡＬＣ３Ｄのライセンス種別
        public bool m_License_201x201;              //	☆☆☆ 隠しオプション 201x201メッシュ機能のライセンス情報
        public bool m_License_401x401;              //	★★★ 隠しオプション 401x401メッシュ機能のライセンス情報

        //////////////////////////////////////////////////////////////////////////////
        //	変数
        //////////////////////////////////////////////////////////////////////////////
        //	ファイルリスト
        private List<string> m_ComposeFileList;						//	候補リスト（面データリスト）
        /// <summary>
        /// Holds at most one entry per box, listed in box order 1 to 5. Its names are the ones
        /// written to the work file, and CheckInputData fails when it is empty.
        /// </summary>
        private List<SelectInfo> m_SelectComposeFileList;			//	選択リスト（合成面データリスト）

        /// <summary>
        /// Filling Items or setting the selection inside SetComoboBoxComposeFile raises
        /// SelectedIndexChanged. While this is true, the handler returns at once instead of
        /// rebuilding the lists again from half-filled boxes.
        /// </summary>
        private bool m_Lock;    // イベントの制御用

        //////////////////////////////////////////////////////////////////////////////
        //	フォーム
        //////////////////////////////////////////////////////////////////////////////
        public frmMosaicSurface_jp()
        {
            InitializeComponent();

            m_CurrentFolder = "";
            m_LocalizationType = "";
            m_LicenseType = "";
            m_License_201x201 = false;
            m_License_401x401 = false;

            // Both lists start empty, so CheckInputData fails on the selection count until a
            // folder has been chosen and a file picked.
            m_ComposeFileList = new List<string>();
            m_SelectComposeFileList = new List<SelectInfo>();

            m_Lock = false;
        }

        /// <summary>
        /// Fills the two option boxes and selects the first item in each. CreateWorkFile writes
        /// SelectedIndex + 1, so item order fixes the codes 1 to 3 and 1 to 2. Both language lists
        /// must keep the same order.
        /// </summary>
        private void frmMosaicSurface_jp_Load(object sender, EventArgs e)
        {
            if (m_LocalizationType == "English") {
                cmbInterpolation.Items.Clear();
                foreach (string option in new[] {
                "Near 10 point",
                "Near 20 point",
                "Near 30 point" }) {
                    cmbInterpolation.Items.Add(option);
                }
                cmbInterpolation.SelectedIndex = 0;

                cmbUseSurface.Items.Clear();
                foreach (string option in new[] {
                "Adopted the upper surface",
                "Adopt the lower surface"}) {
                    cmbUseSurface.Items.Add(option);
                }
                cmbUseSurface.SelectedIndex = 0;
            }
            else
            {
                cmbInterpolation.Items.Clear();
                foreach (string option in new[]
                {
                "近傍 10点",
                "近傍 20点",
                "近傍 30点"})
                {
                    cmbInterpolation.Items.Add(option);
                }
                cmbInterpolation.SelectedIndex = 0;

                cmbUseSurface.Items.Clear();
                foreach (string option in new[]
                {
                "上面側採用",
                "下面側採用"})
                {
                    cmbUseSurface.Items.Add(option);
                }
                cmbUseSurface.SelectedIndex = 0;
            }
        }


        private void btnSelectFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fd = new FolderBrowserDialog();
            if (m_LocalizationType == "English") {
                fd.Description = "Please select a folder";
            }
            else {
                fd.Description = "フォルダを選択してください";
            }
            // The dialog starts at the folder already typed, else at m_CurrentFolder, else at the
            // dialog's own default.
            if (txtFolderName.Text.Length > 0) {
                fd.SelectedPath = txtFolderName.Text;
            }
            else if (m_CurrentFolder.Length > 0) {
                fd.SelectedPath = m_CurrentFolder;
            }
            fd.ShowNewFolderButton = true;

            // On cancel the folder text, the file list and the boxes all stay as they were.
            if (fd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            txtFolderName.Text = fd.SelectedPath;

            // The candidate list must be rebuilt before the boxes are refilled from it.
            CreateComposeFileList();                    // 候補リストを作成します
            InitializeComoboBoxComposeFile();            // 下部にある選択コンボボックスを初期化します
        }

        //////////////////////////////////////////////////////////////////////////////
        //	候補リストを作成します
        //////////////////////////////////////////////////////////////////////////////
        private void CreateComposeFileList() {
            // A new list replaces the old one, so files from the previous folder drop out.
            m_ComposeFileList = new List<string>();
            // Searches subfolders too; a subfolder that cannot be read leaves the folder's own
            // files. This throws if the folder no longer exists.
            string[] files = HelpLib.GetFilesAllDirectories(txtFolderName.Text);
            foreach (string file in files) {
                string ext = Path.GetExtension(file).ToLower();
                if (ext == ".xyz" || ext == ".stl") {
                    // The name is kept relative to the chosen folder, so a file in a subfolder is
                    // shown and written to the work file with its subfolder part.
                    m_ComposeFileList.Add(file.Substring(txtFolderName.Text.Length).TrimStart(Path.DirectorySeparatorChar));
                }
            }
        }

        //////////////////////////////////////////////////////////////////////////////
        //	下部にある選択コンボボックスを初期化します
        //////////////////////////////////////////////////////////////////////////////
        private void InitializeComoboBoxComposeFile() {
            // Resets the selection to the first candidate in box 1 and nothing in the others.
            // Example with candidates a.xyz and b.stl: box 1 offers the placeholder, a.xyz and
            // b.stl with a.xyz selected. Box 2 offers the placeholder and b.stl, and stays on the
            // placeholder.
            m_Lock = true;

            m_SelectComposeFileList.Clear();
            if (m_ComposeFileList.Count > 0) {
                m_SelectComposeFileList.Add(new SelectInfo(m_ComposeFileList[0], 1));
            }

            SetComoboBoxComposeFile(ref cmbComposeFile1, 1);
            SetComoboBoxComposeFile(ref cmbComposeFile2, 2);
            SetComoboBoxComposeFile(ref cmbComposeFile3, 3);
            SetComoboBoxComposeFile(ref cmbComposeFile4, 4);
            SetComoboBoxComposeFile(ref cmbComposeFile5, 5);

            m_Lock = false;
        }

        //////////////////////////////////////////////////////////////////////////////
        //		合成面用のコンボボックスを設定します
        //	【引数】	int	合成面コンボボックスの番号
        //////////////////////////////////////////////////////////////////////////////
        private void SetComoboBoxComposeFile(ref ComboBox comboBox, Int32 ComoboBoxIndex) {
            // Result gets the name this box holds in m_SelectComposeFileList, and list gets every
            // name held by another box. The box is refilled with a placeholder plus each candidate
            // not in list. It then reselects Result, or falls back to index 0.
            string Result = "";
            List<string> list = new List<string>();

            // 合成面ファイルリストの要素を取り出します
            foreach (SelectInfo a in m_SelectComposeFileList) {
                if (a.Index == ComoboBoxIndex) {
                    Result = a.Name;
                }
                else {
                    list.Add(a.Name);
                }
            }

            // 他のコンボボックスで選択されているファイルを除いて登録します
            if (m_ComposeFileList.Count > 0) {
                // The placeholder sits at index 0, which is the fallback below. It is not a
                // candidate name, so the change handler leaves it out of the selection.
                comboBox.Items.Clear();
                if (m_LocalizationType == "English") {
                    comboBox.Items.Add("Not selected");
                }
                else {
                    comboBox.Items.Add("選択しない");
                }
                foreach (string a in m_ComposeFileList) {
                    if (list.IndexOf(a) < 0)
                        comboBox.Items.Add(a);
                }
            }
            else {
                // With no candidates the box holds only this message item, and index 0 selects it.
                comboBox.Items.Clear();
                if (m_LocalizationType == "English") {
                    comboBox.Items.Add("Cannot locate selected data file");
                }
                else {
                    comboBox.Items.Add("ファイルがありません");
                }
            }

            // 選択されている合成面データファイルを選択します
            if (comboBox.Items.IndexOf(Result) >= 0) {
                comboBox.SelectedItem = Result;
            }
            else {
                comboBox.SelectedIndex = 0;
            }
        }

        //////////////////////////////////////////////////////////////////////////////
        //	合成面用のコンボボックスイベント
        //////////////////////////////////////////////////////////////////////////////
        private void cmbXYZdata_SelectedIndexChanged(object sender, EventArgs e) {
            // Rebuilds the selection from the current Text of all five boxes. Only texts found in
            // m_ComposeFileList count, so placeholders and the no-file message are dropped.
            // Example: box 1 holds a.xyz and box 3 holds b.stl, giving [(a.xyz, 1), (b.stl, 3)].
            // With only those two files, boxes 2, 4 and 5 then offer just the placeholder.
            if (m_Lock) { return; }
            m_Lock = true;
            m_SelectComposeFileList.Clear();

            // 選択リストを作成します
            if (m_ComposeFileList.IndexOf(cmbComposeFile1.Text) >= 0) {
                m_SelectComposeFileList.Add(new SelectInfo(cmbComposeFile1.Text, 1));
            }
            if (m_ComposeFileList.IndexOf(cmbComposeFile2.Text) >= 0) {
                m_SelectComposeFileList.Add(new SelectInfo(cmbComposeFile2.Text, 2));
            }
            if (m_ComposeFileList.IndexOf(cmbComposeFile3.Text) >= 0) {
                m_SelectComposeFileList.Add(new SelectInfo(cmbComposeFile3.Text, 3));
            }
            if (m_ComposeFileList.IndexOf(cmbComposeFile4.Text) >= 0) {
                m_SelectComposeFileList.Add(new SelectInfo(cmbComposeFile4.Text, 4));
            }
            if (m_ComposeFileList.IndexOf(cmbComposeFile5.Text) >= 0) {
                m_SelectComposeFileList.Add(new SelectInfo(cmbComposeFile5.Text, 5));
            }

            // コンボボックスの一覧を作成する
            SetComoboBoxComposeFile(ref cmbComposeFile1, 1);
            SetComoboBoxComposeFile(ref cmbComposeFile2, 2);
            SetComoboBoxComposeFile(ref cmbComposeFile3, 3);
            SetComoboBoxComposeFile(ref cmbComposeFile4, 4);
            SetComoboBoxComposeFile(ref cmbComposeFile5, 5);

            // Released only after all five refills, so the selection changes they make do not
            // re-enter the handler.
            m_Lock = false;
        }


        //////////////////////////////////////////////////////////////////////////////
        //	入力データの確認
        //////////////////////////////////////////////////////////////////////////////
        private bool CheckInputData() {
            // Reads the six grid values, then checks them in order. The first failed check shows a
            // message and returns false. Each maximum must exceed its minimum, and each step must
            // exceed 0.0001. The cell count, range divided by step, must not exceed the license
            // limit by more than 0.0001. Example: 0 to 100 with step 10 gives 10 cells, which
            // passes. Step 0.5 gives 200, which fails under the limit of 100.
            double Xmax, Xmin, Ymax, Ymin, dx, dy;

            Xmin = HelpLib.StringToDouble(txtXmin.Text);
            Xmax = HelpLib.StringToDouble(txtXmax.Text);
            dx = HelpLib.StringToDouble(txtDx.Text);
            Ymin = HelpLib.StringToDouble(txtYmin.Text);
            Ymax = HelpLib.StringToDouble(txtYmax.Text);
            dy = HelpLib.StringToDouble(txtDy.Text);


            if (m_LocalizationType == "English") {

                //	入力データの確認
                if (Xmax <= Xmin) {
                    MessageBox.Show("Please enter value>= Xmin", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                if (dx <= 0.0001) {
                    MessageBox.Show("Please enter value>0", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                // "Demo" is tested first, so its limit of 20 applies even when a mesh flag is set.
                // Otherwise the 401x401 flag gives 400, the 201x201 flag gives 300, and the
                // default is 100.
                if (m_LicenseType == "Demo") {
                    if ((Xmax - Xmin) / dx > (20 + 0.0001)) {
                        MessageBox.Show("(Xmax - Xmin)  / dx > 20  is unjust", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
                else if (m_License_401x401) {
                    if ((Xmax - Xmin) / dx > (400 + 0.0001)) {
                        MessageBox.Show("(Xmax - Xmin)  / dx > 400  is unjust", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
                else if (m_License_201x201) {
                    if ((Xmax - Xmin) / dx > (300 + 0.0001)) {
                        MessageBox.Show("(Xmax - Xmin)  / dx > 300  is unjust", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
                else if ((Xmax - Xmin) / dx > (100 + 0.0001)) {
                    MessageBox.Show("(Xmax - Xmin)  / dx > 100  is unjust", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                if (Ymax <= Ymin) {
                    MessageBox.Show("Ymax <= Ymin is unjust", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                if (dy <= 0.0001) {
                    MessageBox.Show("dy <= 0  is unjust", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                if (m_LicenseType == "Demo") {
                    if ((Ymax - Ymin) / dy > (20 + 0.0001)) {
                        MessageBox.Show("(Ymax - Ymin)  / dy > 20  is unjust", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
                else if (m_License_401x401) {
                    if ((Ymax - Ymin) / dy > (400 + 0.0001)) {
                        MessageBox.Show("(Ymax - Ymin)  / dy > 400  is unjust", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
                else if (m_License_201x201) {
                    if ((Ymax - Ymin) / dy > (300 + 0.0001)) {
                        MessageBox.Show("(Ymax - Ymin)  / dy > 300  is unjust", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
                else if ((Ymax - Ymin) / dy > (100 + 0.0001)) {
                    MessageBox.Show("(Ymax - Ymin)  / dy > 100  is unjust", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }


                // An empty selection means every box shows its placeholder or the no-file message.
                if (m_SelectComposeFileList.Count == 0) {
                    MessageBox.Show("Please select at least one data file", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                if (txtOutputFileName.Text.Length == 0) {
                    MessageBox.Show("Composition result is not appointed", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            else {
                //	入力データの確認
                if (Xmax <= Xmin) {
                    // This branch repeats the English checks with the same order and limits, and
                    // only the message texts differ. A change to any limit must be made in both
                    // branches.
                    MessageBox.Show("Xmax <= Xmin は不正です", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                if (dx <= 0.0001) {
                    MessageBox.Show("刻み幅dx(m)： 0以下は不正です", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                if (m_LicenseType == "Demo") {
                    if ((Xmax - Xmin) / dx > (20 + 0.0001)) {
                        MessageBox.Show("( Xmax - Xmin ) / dx > 20 は不正です", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
                else if (m_License_401x401) {
                    if ((Xmax - Xmin) / dx > (400 + 0.0001)) {
                        MessageBox.Show("( Xmax - Xmin ) / dx > 400 は不正です", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
                else if (m_License_201x201) {
                    if ((Xmax - Xmin) / dx > (300 + 0.0001)) {
                        MessageBox.Show("( Xmax - Xmin ) / dx > 300 は不正です", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
                else if ((Xmax - Xmin) / dx > (100 + 0.0001)) {
                    MessageBox.Show("( Xmax - Xmin ) / dx > 100 は不正です", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                if (Ymax <= Ymin) {
                    MessageBox.Show("Ymax <= Ymin は不正です", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                if (dy <= 0.0001) {
                    MessageBox.Show("刻み幅dy(m)： 0以下は不正です", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                if (m_LicenseType == "Demo") {
                    if ((Ymax - Ymin) / dy > (20 + 0.0001)) {
                        MessageBox.Show("( Ymax - Ymin ) / dy > 20 は不正です", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
                else if (m_License_401x401) {
                    if ((Ymax - Ymin) / dy > (400 + 0.0001)) {
                        MessageBox.Show("( Ymax - Ymin ) / dy > 400 は不正です", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
                else if (m_License_201x201) {
                    if ((Ymax - Ymin) / dy > (300 + 0.0001)) {
                        MessageBox.Show("( Ymax - Ymin ) / dy > 300 は不正です", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
                else if ((Ymax - Ymin) / dy > (100 + 0.0001)) {
                    MessageBox.Show("( Ymax - Ymin ) / dy > 100 は不正です", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }


                if (m_SelectComposeFileList.Count == 0) {
                    MessageBox.Show("ファイルが選択されていません", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                if (txtOutputFileName.Text.Length == 0) {
                    MessageBox.Show("合成結果が指定されていません", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            return true;
        }


        //////////////////////////////////////////////////////////////////////////////
        //	合成面データを作成
        //////////////////////////////////////////////////////////////////////////////
        private string CreateOutputFileName() {
            // Swaps or adds the extension. For example, "result.txt" and "result" both become
            // "result.XYZ" inside the chosen folder. btnPlot tests this path for existence.
            return System.IO.Path.Combine(txtFolderName.Text, System.IO.Path.ChangeExtension(txtOutputFileName.Text, ".XYZ"));
        }
        private string CreateWorkFileName() {
            // The work file name is fixed inside the chosen folder, so each write replaces the
            // previous one. RunSolver passes only the folder, not this path.
            return System.IO.Path.Combine(txtFolderName.Text, "Working.$$2");
        }
        /// <summary>
        /// Writes the work file line by line. An optional folder line ends in a backslash and is
        /// present only when FolderOutputFlg is true. Then come the output name, the parameter
        /// line, the count of chosen files, and one relative name per chosen file.
        /// </summary>
        private bool CreateWorkFile(bool FolderOutputFlg) {
            double Xmin, Xmax, Dx, Ymin, Ymax, Dy;
            Xmin = HelpLib.StringToDouble(txtXmin.Text);
            Xmax = HelpLib.StringToDouble(txtXmax.Text);
            Dx = HelpLib.StringToDouble(txtDx.Text);
            Ymin = HelpLib.StringToDouble(txtYmin.Text);
            Ymax = HelpLib.StringToDouble(txtYmax.Text);
            Dy = HelpLib.StringToDouble(txtDy.Text);

            List<string> list = new List<string>();
            if (FolderOutputFlg) {
                list.Add(txtFolderName.Text + "\\");
            }
            // Written without the folder, unlike CreateOutputFileName.
            list.Add(Path.ChangeExtension(txtOutputFileName.Text, ".XYZ"));

            // The parameter order is Xmin, Ymin, Xmax, Ymax, Dx, Dy, which differs from the order
            // of the text boxes. These are followed by the kriging flag and the two option codes.
            // With the default values, kriging unchecked and both first options, the line is
            // "0.000000, 0.000000, 100.000000, 100.000000, 10.000000, 10.000000, 0, 1, 1".
            string buff = "";
            buff += Xmin.ToString("F6");
            buff += ", ";
            buff += Ymin.ToString("F6");
            buff += ", ";
            buff += Xmax.ToString("F6");
            buff += ", ";
            buff += Ymax.ToString("F6");
            buff += ", ";
            buff += Dx.ToString("F6");
            buff += ", ";
            buff += Dy.ToString("F6");
            buff += ", ";
            if (chkKuriging.Checked) {
                buff += "1";
            }
            else {
                buff += "0";
            }
            buff += ", ";
            // SelectedIndex is 0-based, so the first item is written as 1.
            buff += (cmbInterpolation.SelectedIndex + 1).ToString();
            buff += ", ";
            buff += (cmbUseSurface.SelectedIndex + 1).ToString();

            list.Add(buff);
            // The names are relative to the chosen folder and keep the box order of
            // m_SelectComposeFileList.
            list.Add(m_SelectComposeFileList.Count.ToString());
            foreach (SelectInfo a in m_SelectComposeFileList) {
                list.Add(a.Name);
            }

            // On a write failure the caller gets false and stops before any external program
            // starts.
            if (!HelpLib.WriteFileLine(CreateWorkFileName(), list)) {
                HelpLib.ShowMessageBox("Unable to create file", "ファイルの作成ができません", this.Text, m_LocalizationType, MessageBoxIcon.Exclamation);
                return false;
            }

            return true;
        }
        private bool RunSolver() {
            string Param, FileName;
            int CommandNo;

            // The command number and the folder make up the argument. With folder C:\data, Param
            // is "4/C:\data". The language setting chooses which executable runs.
            CommandNo = 4;

            // 合成面データを作成する。
            if (m_LocalizationType == "English") {
                FileName = System.IO.Path.Combine(HelpLib.GetAppPath(), "CALC3D_e3.exe");
            }
            else {
                FileName = System.IO.Path.Combine(HelpLib.GetAppPath(), "CALC3D_3.exe");
            }

            Param = CommandNo.ToString() + "/" + txtFolderName.Text;
            // The form stays hidden while the process runs and is shown again afterwards, whatever
            // the result.
            this.Hide();
            bool result = HelpLib.RunProcessWait(FileName, Param);
            this.Show();

            return result;
        }


        /// <summary>
        /// Validates, writes the work file without the folder line, then runs the solver and
        /// reports its result. The work file is left in the folder.
        /// </summary>
        private void btnCreateOutputFile_Click(object sender, EventArgs e) {
            if (!CheckInputData()) { return; }

            if (!CreateWorkFile(false)) { return; }

            if (RunSolver()) {
                HelpLib.ShowMessageBox("Calculating Success", "作成が終わりました", this.Text, m_LocalizationType, MessageBoxIcon.Asterisk);
            }
            else {
                HelpLib.ShowMessageBox("Failed to calculate", "作成できませんでした", this.Text, m_LocalizationType, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Works only when the output file exists. It then validates the current inputs and writes
        /// the work file with the folder line. The viewer gets the work file path as its argument.
        /// </summary>
        private void btnPlot_Click(object sender, EventArgs e) {
            string exe = System.IO.Path.Combine(HelpLib.GetAppPath(), "PreSystem2.exe");
            string dat = CreateOutputFileName();
            string ini = CreateWorkFileName();

            if (File.Exists(dat)) {
                if (!CheckInputData()) { return; }

                if (!CreateWorkFile(true)) { return; }

                this.Hide();
                bool b = HelpLib.RunProcessWait(exe, ini);
                this.Show();
                if (!b) {
                    HelpLib.ShowMessageBox("Failed produce preview", "表示できませんでした", this.Text, m_LocalizationType, MessageBoxIcon.Exclamation);
                }

                // Deleted whether the viewer succeeded or not. Creating a result leaves the work
                // file in place, but plotting does not.
                File.Delete(ini);
            }
            else {
                HelpLib.ShowMessageBox("No composite surface has been created", "合成面が作成されていません", this.Text, m_LocalizationType, MessageBoxIcon.Exclamation);
            }
        }
    }
}
