/*
 * Drives the main window of the application from its menus, tool bar and close button.
 * SetSystemManager copies the app type, language, license type and license names from the system
 * manager; it must run before FormLoad, because every later step branches on those values.
 * FormLoad sets the window title, enables or disables license-bound menu items and tool bar
 * buttons, prepares the background and sizes the window around the background picture. OnMenuClick
 * routes a clicked caption, in Japanese or English, to a handler. Most handlers let the user pick
 * a file and record it in m_SettingsData, then either open a modal form or run an external program
 * while the main form is hidden.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using adcalc3dLib1;

namespace adcalc3d
{
    /// <summary>
    /// メニュー・ツールボタンの処理管理
    /// </summary>
    public class ProcessManager
    {
        /// <summary>
        /// メイン画面
        /// </summary>
        public Form m_Form;
        /// <summary>
        /// 設定データ管理
        /// </summary>
        public SettingsData m_SettingsData;
        /// <summary>
        /// 背景パーツ
        /// </summary>
        public BackGround m_BackGround;
        /// <summary>
        /// アプリのタイプ
        /// </summary>
        public string m_AppType;
        /// <summary>
        /// ローカライズ種別
        /// </summary>
        public string m_LocalizationType;
        /// <summary>
        /// ライセンスのタイプ
        /// </summary>
        public string m_LicenseType;
        /// <summary>
        /// ライセンスデータリスト
        /// </summary>
        public List<string> m_LicenseDataList;

        #region 初期化処理
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ProcessManager()
        {
            // m_Form starts as a new, empty Form, so the control searches in FormLoad find nothing
            // until a form that holds those controls is assigned to this public field. The other
            // objects are created here so that later calls never meet a null member.
            m_Form = new Form();
            m_SettingsData = new SettingsData();
            m_BackGround = new BackGround();
            // The list starts empty, so IsLicenseData returns false for every name until
            // SetSystemManager replaces it. m_AppType, m_LocalizationType and m_LicenseType stay
            // null until then, and null matches no case in the switches below.
            m_LicenseDataList = new List<string>();
        }
        /// <summary>
        /// システム情報管理を取得
        /// </summary>
        /// <param name="SystemManager"></param>
        public void SetSystemManager(CSystemManagerCSharp SystemManager)
        {
            // Every value copied here is read later by FormLoad and by the menu handlers, so this
            // call has to come first. The ini file name goes into the settings object, not into a
            // field of this class.
            m_SettingsData.m_IniFileName = SystemManager.m_IniFileName;
            m_AppType = SystemManager.m_AppType;
            m_LocalizationType = SystemManager.m_LocalizationType;
            m_LicenseType = SystemManager.m_LicenseType;
            // The names are copied into a new List, so later changes to the system manager's list
            // do not change which features this class enables.
            m_LicenseDataList = new List<string>(SystemManager.m_LicenseDataList);
        }
        /// <summary>
        /// 画面起動時の処理
        /// </summary>
        public void FormLoad()
        {
            //ウインドウタイトルの再設定
            switch(m_AppType)
            {
                // Only these five type strings change the title. Any other value, including null,
                // leaves the form's current Text in place. The title also becomes the caption of
                // every message box shown below.
                case "Standard":
                    m_Form.Text = "ADCALC3D";
                    break;
                case "Viewer":
                    m_Form.Text = "ADCALC3D Viewer";
                    break;
                case "ViewerLight":
                    m_Form.Text = "ADCALC3D Viewer light";
                    break;
                case "CIM":
                    m_Form.Text = "ADCALC3D CIM";
                    break;
                case "Poc":
                    m_Form.Text = "ADCALC3D Poc";
                    break;
            }
            // Menu and tool bar items are enabled before the background is set up. Window sizing
            // runs last, because it reads m_BackGround.m_ImageData after Initialize has run.
            InitializeMenu();
            InitializeToolBar();

            // The app type and company name are assigned before Initialize is called, so the
            // background already holds them when it initializes.
            m_BackGround.AppType = m_AppType;
            m_BackGround.CompanyName = m_SettingsData.GetCompanyName();
            m_BackGround.Initialize();
            InitializeWindowSize();
        }
        /// <summary>
        /// メインウインドウのサイズを設定
        /// </summary>
        private void InitializeWindowSize()
        {
            PictureBox pictureBox = null;
            // These are the values used when no control named "toolStrip" or "menuStrip" is found:
            // 73 for the bottom of the tool bar and 24 for the menu height. A matching control
            // replaces them with measured values.
            var toolStripTopPos = 24 + 49;
            var menuStripHeight = 24;
            // A MenuStrip is also a ToolStrip, so it passes the first cast too; the Name checks
            // keep it from being taken as the tool bar. Only direct children of the form are
            // searched, so controls placed inside panels are not found.
            foreach (var wk in m_Form.Controls)
            {
                var toolStrip = wk as ToolStrip;
                if (toolStrip != null)
                {
                    if (toolStrip.Name == "toolStrip")
                    {
                        var pt = toolStrip.Location;
                        // toolStripTopPos becomes the bottom edge of the tool bar. For example, a
                        // bar at Y 24 with height 49 gives 73, the same as the default.
                        toolStripTopPos = pt.Y + toolStrip.Height;
                    }
                }
                var menuStrip = wk as MenuStrip;
                if (menuStrip != null)
                {
                    if (menuStrip.Name == "menuStrip")
                    {
                        menuStripHeight = menuStrip.Height;
                    }
                }
                var wkPic = wk as PictureBox;
                if (wkPic != null)
                {
                    if (wkPic.Name == "picBackGround")
                    {
                        pictureBox = wkPic;
                    }
                }
            }
            // Without a PictureBox named "picBackGround", the method returns and the window keeps
            // its designer size.
            if (pictureBox == null)
            {
                return;
            }
            // factor scales margins with the display DPI. At a factor of 1.0, every (factor-1)
            // term and extra offset drops to its base value.
            double factor = HelpLib.GetScreenDpiFactor();
            // 680 by 500 is used only when the background holds no bitmap. Otherwise the picture
            // box takes the bitmap's exact pixel size.
            var widthOrg = 680;
            var heightOrg = 500;
            //画像サイズチェック
            if (m_BackGround.m_ImageData.IsBitmap())
            {
                widthOrg = m_BackGround.m_ImageData.bitmap.Width;
                heightOrg = m_BackGround.m_ImageData.bitmap.Height;
            }
            switch (m_AppType)
            {
                case "Standard":
                    //余白を追加
                    pictureBox.Width = widthOrg;
                    pictureBox.Height = heightOrg;
                    // Standard example with factor 1.5, size 680x500, toolStripTopPos 73 and menu
                    // height 24. X = 28 + (int)(0.5*320) = 188 and Y = 73 + 22 = 95. Width = 680 +
                    // 188*2 + 21 = 1077 and height = 500 + 95 + 24 + 28 + 21 = 668. Doubling X
                    // leaves the same margin on the right as on the left.
                    pictureBox.Location = new System.Drawing.Point(28 + (int) ((factor-1) * 320), toolStripTopPos + 22);
                    m_Form.Width = pictureBox.Width + pictureBox.Location.X * 2 + (int) (14 * factor);
                    m_Form.Height = pictureBox.Height + pictureBox.Location.Y + menuStripHeight + 28 + (int)(14 * factor);
                    break;
                case "Viewer":
                case "ViewerLight":
                case "CIM":
                case "Poc":
                    //余白を追加
                    pictureBox.Width = widthOrg;
                    pictureBox.Height = heightOrg;
                    // The viewer-style layout uses a fixed 4-pixel left margin and 2 pixels below
                    // the tool bar. With factor 1.5 and the same inputs, the window is 680 + 8 +
                    // 21 = 709 wide and 500 + 75 + 24 + 4 + 21 = 624 high. A type string outside
                    // these cases leaves both the picture box and the window size unchanged.
                    pictureBox.Location = new System.Drawing.Point(4, toolStripTopPos + 2);
                    m_Form.Width = pictureBox.Width + pictureBox.Location.X * 2 + (int)(14 * factor);
                    m_Form.Height = pictureBox.Height + pictureBox.Location.Y + menuStripHeight + 4 + (int)(14 * factor);
                    break;
            }
        }
        /// <summary>
        /// ライセンスデータ確認
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool IsLicenseData(string name)
        {
            // IndexOf uses string equality, so a name must match an entry exactly, including case.
            // Duplicate entries change nothing, and an empty list always gives false.
            if(m_LicenseDataList.IndexOf(name) >= 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// メニューの使用チェック
        /// </summary>
        private void InitializeMenu()
        {
            // Only the second level of each menu strip is checked here. Top-level items and deeper
            // submenus keep their designer Enabled state.
            foreach (var wk in m_Form.Controls)
            {
                //トップレベルのメニュー
                var menuStrip = wk as MenuStrip;
                if (menuStrip != null)
                {
                    foreach (var wk1 in menuStrip.Items)
                    {
                        //中メニュー
                        foreach (var wk2 in ((ToolStripMenuItem) wk1).DropDownItems)
                        {
                            var toolMenu = wk2 as ToolStripMenuItem;
                            if (toolMenu != null)
                            {
                                // Items are matched by their displayed caption, Japanese or
                                // English. A caption changed in the designer therefore falls out
                                // of license control, and items with any other text keep their
                                // designer state.
                                switch (toolMenu.Text.ToString())
                                {
                                    case "プロフェッショナル":
                                    case "Professional menu":
                                        // Each of the four captions maps to one license key. The
                                        // same captions and keys appear in InitializeToolBar and
                                        // OnMenuClick, so a change to one has to be made in all of
                                        // them.
                                        if (IsLicenseData("Professional"))
                                        {
                                            toolMenu.Enabled = true;
                                        }
                                        else
                                        {
                                            toolMenu.Enabled = false;
                                        }
                                        break;
                                    case "アドバンストプロ":
                                    case "Advanced pro menu":
                                        if (IsLicenseData("AdvancedPro"))
                                        {
                                            toolMenu.Enabled = true;
                                        }
                                        else
                                        {
                                            toolMenu.Enabled = false;
                                        }
                                        break;
                                    case "アニメ作成":
                                    case "Create Movies":
                                        if (IsLicenseData("MovieCreate"))
                                        {
                                            toolMenu.Enabled = true;
                                        }
                                        else
                                        {
                                            toolMenu.Enabled = false;
                                        }
                                        break;
                                    case "アニメ再生":
                                    case "Replay Movies":
                                        if (IsLicenseData("MoviePlay"))
                                        {
                                            toolMenu.Enabled = true;
                                        }
                                        else
                                        {
                                            toolMenu.Enabled = false;
                                        }
                                        break;
                                }
                            }
                        }
                    }

                }
            }
        }
        /// <summary>
        /// ツールバーの使用チェック
        /// </summary>
        private void InitializeToolBar()
        {
            // A MenuStrip also passes this cast, but its items are ToolStripMenuItem rather than
            // ToolStripButton, so only real tool bar buttons are affected.
            foreach (var wk in m_Form.Controls)
            {
                var toolStrip = wk as ToolStrip;
                if (toolStrip != null)
                {
                    foreach (var wk1 in toolStrip.Items)
                    {
                        var toolStripButton = wk1 as ToolStripButton;
                        if (toolStripButton != null)
                        {
                            // Only the two movie buttons are license-controlled on the tool bar.
                            // They share captions and keys with the matching menu items, so both
                            // entry points agree.
                            switch (toolStripButton.Text.ToString())
                            {
                                case "アニメ作成":
                                case "Create Movies":
                                    if (IsLicenseData("MovieCreate"))
                                    {
                                        toolStripButton.Enabled = true;
                                    }
                                    else
                                    {
                                        toolStripButton.Enabled = false;
                                    }
                                    break;
                                case "アニメ再生":
                                case "Replay Movies":
                                    if (IsLicenseData("MoviePlay"))
                                    {
                                        toolStripButton.Enabled = true;
                                    }
                                    else
                                    {
                                        toolStripButton.Enabled = false;
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region 終了処理
        /// <summary>
        /// 画面閉じる時の確認処理
        /// </summary>
        /// <param name="e"></param>
        public void FormClosing(FormClosingEventArgs e)
        {
            string Message;
            // Any localization other than exactly "English", including null, gets the Japanese
            // prompt. Every language branch in this class uses the same rule.
            if (m_LocalizationType == "English")
            {
                Message = "Do you want to quit?";
            }
            else
            {
                Message = "終了しますか?";
            }
            // The form title is used as the caption, so it reflects the app type chosen in
            // FormLoad.
            var result = MessageBox.Show(Message, m_Form.Text,
                                         MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            // Only No cancels the close. Yes leaves the event arguments untouched, so the form
            // goes on closing.
            if (result == DialogResult.No)
            {
                //何もせず、フォームを閉じない
                e.Cancel = true;
            }
        }
        #endregion

        #region 各メニュー処理
        /// <summary>
        /// メニュー項目の処理
        /// </summary>
        /// <param name="item"></param>
        public void OnMenuClick(string item)
        {
            // item is the clicked caption; each command accepts both its Japanese and its English
            // text. Any other caption does nothing.
            switch (item)
            {
                case "プロフェッショナル":
                case "Professional menu":
                    ClickProfessional();
                    break;
                case "アドバンストプロ":
                case "Advanced pro menu":
                    ClickAdvancedPro();
                    break;
                case "終了":
                case "Quit":
                    m_Form.Close();
                    break;
                case "曲面シートファイル作成":
                case "Create curve sheet (DEM.xyz)":
                    ClickCurveSheetCreate();
                    break;
                case "平面型シートファイル作成":
                case "Create flat sheet (DEM.xyz)":
                    ClickFlatSheetCreate();
                    break;
                case "面合成":
                case "Mosaic Surfaces":
                    ClickMosaicSurfaces();
                    break;
                case "計算条件設定":
                case "Parameter":
                    ClickParameter();
                    break;
                case "解析":
                case "Analyze":
                    ClickAnalyze();
                    break;
                case "図化":
                case "View":
                    ClickView();
                    break;
                case "結果":
                case "Result":
                    ClickResult();
                    break;
                case "計算結果一覧":
                case "Tables":
                    ClickResultList();
                    break;
                case "画像":
                case "Images":
                    ClickResultGraph();
                    break;
                case "アニメ作成":
                case "Create Movies":
                    ClickMovieCreate();
                    break;
                case "アニメ再生":
                case "Replay Movies":
                    ClickMovieReplay();
                    break;
                case "ヘルプ":
                case "Help":
                    ClickHelp();
                    break;
                case "バージョン情報":
                case "About":
                    ClickAbout();
                    break;
            }
        }

        /// <summary>
        /// ヘルプ（PDF表示）
        /// </summary>
        private void ClickHelp()
        {
            try
            {
                // If m_AppType matches no case, fullPath stays empty and Process.Start fails. That
                // failure, like any other exception from opening the PDF, lands in the catch and
                // shows the localized error instead of propagating.
                string fullPath = "";
                switch (m_AppType)
                {
                    case "Standard":
                        fullPath = Path.Combine(HelpLib.GetAppPath(), "help.pdf");
                        break;
                    case "Viewer":
                        fullPath = Path.Combine(HelpLib.GetAppPath(), "help_viewer.pdf");
                        break;
                    case "ViewerLight":
                        fullPath = Path.Combine(HelpLib.GetAppPath(), "help_viewer_light.pdf");
                        break;
                    case "CIM":
                        fullPath = Path.Combine(HelpLib.GetAppPath(), "help_cim.pdf");
                        break;
                    case "Poc":
                        fullPath = Path.Combine(HelpLib.GetAppPath(), "help_poc.pdf");
                        break;
                }

                System.Diagnostics.Process.Start(fullPath);
            }
            catch
            {
                HelpLib.ShowMessageBox("Failed to open Help", "ヘルプファイルの表示が出来ませんでした", m_Form.Text, m_LocalizationType,
                                       MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// 情報表示
        /// </summary>
        private void ClickAbout()
        {
            // The About box is modal and owned by the main form, which stays visible, unlike in
            // the handlers that hide it.
            var frm = new frmAboutBox(m_LocalizationType);
            frm.ShowDialog(m_Form);
        }
        /// <summary>
        /// プロフェッショナル
        /// </summary>
        private void ClickProfessional()
        {
            // Without the license this returns silently. InitializeMenu disables the matching
            // item, so this check covers calls that reach OnMenuClick by another route.
            if (!IsLicenseData("Professional"))
            {
                return;
            }
            string ProgramName = Path.Combine(HelpLib.GetAppPath(), "Adcalc3d_Editer.exe");
            string Arguments = "5";
            // The main form is hidden while the external program runs and shown again after
            // RunProcessWait returns, whatever its result. The boolean result decides only whether
            // the error box appears.
            m_Form.Hide();
            var ret = HelpLib.RunProcessWait(ProgramName, Arguments);
            m_Form.Show();
            if (!ret)
            {
                HelpLib.ShowMessageBox("Could not analyze", "解析が出来ませんでした", m_Form.Text, m_LocalizationType,
                                       MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// アドバンストプロ
        /// </summary>
        private void ClickAdvancedPro()
        {
            if (!IsLicenseData("AdvancedPro"))
            {
                return;
            }
            string ProgramName = Path.Combine(HelpLib.GetAppPath(), "Adcalc3d_Editer.exe");
            // This differs from ClickProfessional only in the license key and in the argument
            // passed to the same program.
            string Arguments = "6";
            m_Form.Hide();
            var ret = HelpLib.RunProcessWait(ProgramName, Arguments);
            m_Form.Show();
            if (!ret)
            {
                HelpLib.ShowMessageBox("Could not analyze", "解析が出来ませんでした", m_Form.Text, m_LocalizationType,
                                       MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// 曲面シートファイル作成
        /// </summary>
        private void ClickCurveSheetCreate()
        {
            // The program is started with an empty argument string. Its error text is about
            // starting the program, not about analysis.
            string ProgramName = Path.Combine(HelpLib.GetAppPath(), "PreSystem.exe");
            m_Form.Hide();
            var ret = HelpLib.RunProcessWait(ProgramName, "");
            m_Form.Show();
            if (!ret)
            {
                HelpLib.ShowMessageBox("Failed to start (application)", "起動が出来ませんでした", m_Form.Text, m_LocalizationType,
                                       MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// 平面型シートファイル作成
        /// </summary>
        private void ClickFlatSheetCreate()
        {
            // Both branches set identical fields and differ only in the form class. Each size flag
            // is true only when that exact license name is in the list.
            if (m_LocalizationType == "English")
            {
                var frm = new frmFlatSheetCreate_en();
                frm.Owner = m_Form;
                frm.m_LocalizationType = m_LocalizationType;
                frm.m_CurrentFolder = m_SettingsData.GetCurrentFolder("Setting");
                frm.m_LicenseType = m_LicenseType;
                frm.m_License_201x201 = IsLicenseData("Size_201x201");
                frm.m_License_401x401 = IsLicenseData("Size_401x401");

                // Owner is set before the main form is hidden. ShowDialog blocks until the sheet
                // form closes, and only then does the main form reappear.
                m_Form.Hide();
                frm.ShowDialog();
                m_Form.Show();
            }
            else
            {
                var frm = new frmFlatSheetCreate_jp();
                frm.Owner = m_Form;
                frm.m_LocalizationType = m_LocalizationType;
                frm.m_CurrentFolder = m_SettingsData.GetCurrentFolder("Setting");
                frm.m_LicenseType = m_LicenseType;
                frm.m_License_201x201 = IsLicenseData("Size_201x201");
                frm.m_License_401x401 = IsLicenseData("Size_401x401");

                m_Form.Hide();
                frm.ShowDialog();
                m_Form.Show();
            }
        }
        /// <summary>
        /// 面合成
        /// </summary>
        private void ClickMosaicSurfaces()
        {
            // This uses the same setup as the flat sheet handler but with the mosaic forms. A
            // change to the passed fields has to be repeated in both language branches.
            if (m_LocalizationType == "English")
            {
                var frm = new frmMosaicSurface_en();
                frm.Owner = m_Form;
                frm.m_LocalizationType = m_LocalizationType;
                frm.m_CurrentFolder = m_SettingsData.GetCurrentFolder("Setting");
                frm.m_LicenseType = m_LicenseType;
                frm.m_License_201x201 = IsLicenseData("Size_201x201");
                frm.m_License_401x401 = IsLicenseData("Size_401x401");

                m_Form.Hide();
                frm.ShowDialog();
                m_Form.Show();
            }
            else
            {
                var frm = new frmMosaicSurface_jp();
                frm.Owner = m_Form;
                frm.m_LocalizationType = m_LocalizationType;
                frm.m_CurrentFolder = m_SettingsData.GetCurrentFolder("Setting");
                frm.m_LicenseType = m_LicenseType;
                frm.m_License_201x201 = IsLicenseData("Size_201x201");
                frm.m_License_401x401 = IsLicenseData("Size_401x401");

                m_Form.Hide();
                frm.ShowDialog();
                m_Form.Show();
            }
        }
        /// <summary>
        /// パラメータ
        /// </summary>
        private void ClickParameter()
        {
            // Unlike the other file-based handlers, CheckFileExists is set to false here. That
            // lets the user type a name that does not exist yet, and the file is then created
            // below.
            var ofd = new OpenFileDialog();
            //[ファイルの種類]に表示される選択肢を指定する
            //指定しないとすべてのファイルが表示される
            ofd.Filter = MatFile.GetFileDialogFilter(m_AppType);
            ofd.FilterIndex = 0;
            ofd.RestoreDirectory = false;
            //拡張子無しファイル名のときに拡張子を付加する
            ofd.AddExtension = true;
            ofd.CheckFileExists = false;
            //ディレクトリを指定する

            string CurrentFolder = m_SettingsData.GetCurrentFolder("Setting");
            // An empty folder string leaves InitialDirectory unset, so the dialog picks its own
            // starting folder.
            if (CurrentFolder.Length > 0)
            {
                ofd.InitialDirectory = CurrentFolder;
            }

            DialogResult dr = ofd.ShowDialog();
            if (dr != DialogResult.OK)
            {
                return;
            }
            // The path is stored in the settings before the existence check, so it stays stored
            // even if creating a new file fails.
            m_SettingsData.SetMatFileAll(ofd.FileName);
            if (!System.IO.File.Exists(ofd.FileName))
            {
                //新たなファイルを作成
                var matFile = new MatFile();
                matFile.SetAppType(m_AppType);
                matFile.SetLicenseType(m_LicenseType);
                if (!matFile.WriteBinary(ofd.FileName))
                {
                    //ファイルの作成に失敗しました。ファイル名を再確認して下さい
                    HelpLib.ShowMessageBox("Unable to create file", "ファイルの作成ができません", m_Form.Text, m_LocalizationType,
                                       MessageBoxIcon.Exclamation);
                    return;
                }
            }
            // Poc reuses the Standard forms. Viewer and ViewerLight match no case, so for them the
            // file is stored, and created if new, but no form opens. Each form gets this instance
            // through SetProcessManager before it is shown.
            switch(m_AppType)
            {
                case "Standard":
                    if (m_LocalizationType == "English")
                    {
                        var frm = new frmParameter_Standard_en();
                        frm.m_FileName = ofd.FileName;
                        frm.SetProcessManager(this);
                        m_Form.Hide();
                        frm.ShowDialog();
                        m_Form.Show();
                    }
                    else
                    {
                        var frm = new frmParameter_Standard_jp();
                        frm.m_FileName = ofd.FileName;
                        frm.SetProcessManager(this);
                        m_Form.Hide();
                        frm.ShowDialog();
                        m_Form.Show();
                    }
                    break;
                case "CIM":
                    if (m_LocalizationType == "English")
                    {
                        var frm = new frmParameter_CIM_en();
                        frm.m_FileName = ofd.FileName;
                        frm.SetProcessManager(this);
                        m_Form.Hide();
                        frm.ShowDialog();
                        m_Form.Show();
                    }
                    else
                    {
                        var frm = new frmParameter_CIM_jp();
                        frm.m_FileName = ofd.FileName;
                        frm.SetProcessManager(this);
                        m_Form.Hide();
                        frm.ShowDialog();
                        m_Form.Show();
                    }
                    break;
                case "Poc":
                    if (m_LocalizationType == "English")
                    {
                        var frm = new frmParameter_Standard_en();
                        frm.m_FileName = ofd.FileName;
                        frm.SetProcessManager(this);
                        m_Form.Hide();
                        frm.ShowDialog();
                        m_Form.Show();
                    }
                    else
                    {
                        var frm = new frmParameter_Standard_jp();
                        frm.m_FileName = ofd.FileName;
                        frm.SetProcessManager(this);
                        m_Form.Hide();
                        frm.ShowDialog();
                        m_Form.Show();
                    }
                    break;
            }
        }
        /// <summary>
        /// 図化
        /// </summary>
        private void ClickView()
        {
            // CheckFileExists keeps its default of true, so only existing files can be chosen. The
            // starting folder comes from GetGraphFolder instead of GetCurrentFolder.
            var ofd = new OpenFileDialog();
            //[ファイルの種類]に表示される選択肢を指定する
            //指定しないとすべてのファイルが表示される
            ofd.Filter = MatFile.GetFileDialogFilter(m_AppType);
            ofd.FilterIndex = 0;
            ofd.RestoreDirectory = false;
            //拡張子無しファイル名のときに拡張子を付加する
            ofd.AddExtension = true;
            //ディレクトリを指定する

            string CurrentFolder = m_SettingsData.GetGraphFolder();
            if (CurrentFolder.Length > 0)
            {
                ofd.InitialDirectory = CurrentFolder;
            }

            DialogResult dr = ofd.ShowDialog();
            if (dr != DialogResult.OK)
            {
                return;
            }
            m_SettingsData.SetMatFileAll(ofd.FileName);
            // The chosen file is not passed on the command line; it is only stored through
            // SetMatFileAll before the post program starts with empty arguments. For an unknown
            // app type, GetPostSystemProgramName returns "", and Path.Combine then yields the
            // application folder itself.
            string ProgramName = Path.Combine(HelpLib.GetAppPath(), GetPostSystemProgramName());
            m_Form.Hide();
            var ret = HelpLib.RunProcessWait(ProgramName, "");
            m_Form.Show();
            if (!ret)
            {
                HelpLib.ShowMessageBox("Failed to create graphic data", "結果の図化が出来ませんでした", m_Form.Text, m_LocalizationType,
                                       MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// アニメ作成
        /// </summary>
        private void ClickMovieCreate()
        {
            // The filter is fixed to *.MOV. With CheckFileExists false, a new movie name is
            // accepted, and DefaultExt with AddExtension appends MOV to a name typed without an
            // extension.
            var ofd = new OpenFileDialog();
            //[ファイルの種類]に表示される選択肢を指定する
            //指定しないとすべてのファイルが表示される
            ofd.Filter = "Animation File(*.MOV)| *.MOV";
            ofd.DefaultExt = "MOV";
            ofd.FilterIndex = 0;
            ofd.RestoreDirectory = false;
            //拡張子無しファイル名のときに拡張子を付加する
            ofd.AddExtension = true;
            ofd.CheckFileExists = false;

            string CurrentFolder = m_SettingsData.GetMoveFolder();
            if (CurrentFolder.Length > 0)
            {
                ofd.InitialDirectory = CurrentFolder;
            }

            DialogResult dr = ofd.ShowDialog();
            if (dr != DialogResult.OK)
            {
                return;
            }
            // The movie path is stored in the settings and also handed straight to the create form
            // through m_FileName.
            m_SettingsData.SetMovieFile(ofd.FileName);
            if (m_LocalizationType == "English")
            {
                var frm = new frmMovieCreate_en();
                frm.m_LocalizationType = m_LocalizationType;
                frm.m_FileName = ofd.FileName;
                frm.Owner = m_Form;
                m_Form.Hide();
                frm.ShowDialog();
                m_Form.Show();
            }
            else
            {
                var frm = new frmMovieCreate_jp();
                frm.m_LocalizationType = m_LocalizationType;
                frm.m_FileName = ofd.FileName;
                frm.Owner = m_Form;
                m_Form.Hide();
                frm.ShowDialog();
                m_Form.Show();
            }
        }
        /// <summary>
        /// アニメ再生
        /// </summary>
        private void ClickMovieReplay()
        {
            // CheckFileExists keeps its default of true here, so only existing movie files can be
            // replayed.
            var ofd = new OpenFileDialog();
            //[ファイルの種類]に表示される選択肢を指定する
            //指定しないとすべてのファイルが表示される
            ofd.Filter = "Animation File(*.MOV)| *.MOV";
            ofd.DefaultExt = "MOV";
            ofd.FilterIndex = 0;
            ofd.RestoreDirectory = false;
            //拡張子無しファイル名のときに拡張子を付加する
            ofd.AddExtension = true;

            string CurrentFolder = m_SettingsData.GetMoveFolder();
            if (CurrentFolder.Length > 0)
            {
                ofd.InitialDirectory = CurrentFolder;
            }

            DialogResult dr = ofd.ShowDialog();
            if (dr != DialogResult.OK)
            {
                return;
            }
            m_SettingsData.SetMovieFile(ofd.FileName);
            // Replay starts the same post program as ClickView, with no arguments. The movie file
            // reaches it only through SetMovieFile.
            string ProgramName = Path.Combine(HelpLib.GetAppPath(), GetPostSystemProgramName());
            m_Form.Hide();
            var ret = HelpLib.RunProcessWait(ProgramName, "");
            m_Form.Show();
            if (!ret)
            {
                HelpLib.ShowMessageBox("Failed to replay movie file", "アニメーションの再生が出来ませんでした", m_Form.Text, m_LocalizationType,
                                       MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// アプリの種別から後処理プログラム（Viewer）の名称を作る
        /// </summary>
        /// <returns></returns>
        private string GetPostSystemProgramName()
        {
            // Any app type outside the five cases returns an empty string, and callers combine it
            // with the application path unchanged.
            string ProgramName = "";
            switch (m_AppType)
            {
                case "Standard":
                    ProgramName = "PostSystem.exe";
                    break;
                case "Viewer":
                    ProgramName = "PostSystem_viewer.exe";
                    break;
                case "ViewerLight":
                    ProgramName = "PostSystem_viewer_light.exe";
                    break;
                case "CIM":
                    ProgramName = "PostSystem_cim.exe";
                    break;
                case "Poc":
                    ProgramName = "PostSystem_poc.exe";
                    break;
            }
            return ProgramName;
        }
        /// <summary>
        /// アプリの種別から解析プログラムの名称を作る
        /// </summary>
        /// <returns></returns>
        private string GetSolverProgramName()
        {
            // Viewer, ViewerLight and any unknown type get an empty name. Only Standard also
            // varies by language, with "English" selecting the other executable.
            string ProgramName = "";
            switch (m_AppType)
            {
                case "Standard":
                    if (m_LocalizationType == "English")
                    {
                        ProgramName = "CALC3D_e3.exe";
                    }
                    else
                    {
                        ProgramName = "CALC3D_3.exe";
                    }
                    break;
                case "CIM":
                    ProgramName = "CALC3D_CIM.exe";
                    break;
                case "Poc":
                    ProgramName = "CALC3D_Poc.exe";
                    break;
            }
            return ProgramName;
        }
        /// <summary>
        /// 結果作成
        /// </summary>
        private void ClickResult()
        {
            var ofd = new OpenFileDialog();
            //[ファイルの種類]に表示される選択肢を指定する
            //指定しないとすべてのファイルが表示される
            ofd.Filter = MatFile.GetFileDialogFilter(m_AppType);
            // The dialog starts in the folder stored under "Result". Each result handler uses its
            // own key, so their start folders can differ.
            ofd.FilterIndex = 0;
            ofd.RestoreDirectory = false;
            //拡張子無しファイル名のときに拡張子を付加する
            ofd.AddExtension = true;
            //ディレクトリを指定する

            string CurrentFolder = m_SettingsData.GetCurrentFolder("Result");
            if (CurrentFolder.Length > 0)
            {
                ofd.InitialDirectory = CurrentFolder;
            }

            DialogResult dr = ofd.ShowDialog();
            if (dr != DialogResult.OK)
            {
                return;
            }
            m_SettingsData.SetMatFileAll(ofd.FileName);
            // Mode "1" reaches RunSolver, which builds the arguments as "1/" followed by the
            // derived file name. A false result covers both a failed file creation and a failed
            // run.
            if(!RunSolver(ofd.FileName, "1", GetSolverProgramName()))
            {
                HelpLib.ShowMessageBox("Failed to produce output", "結果の作成が出来ませんでした", m_Form.Text, m_LocalizationType,
                                       MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// 計算結果一覧
        /// </summary>
        private void ClickResultList()
        {
            var ofd = new OpenFileDialog();
            //[ファイルの種類]に表示される選択肢を指定する
            //指定しないとすべてのファイルが表示される
            ofd.Filter = MatFile.GetFileDialogFilter(m_AppType);
            ofd.FilterIndex = 0;
            ofd.RestoreDirectory = false;
            //拡張子無しファイル名のときに拡張子を付加する
            ofd.AddExtension = true;
            //ディレクトリを指定する

            string CurrentFolder = m_SettingsData.GetCurrentFolder("Result_List");
            if (CurrentFolder.Length > 0)
            {
                ofd.InitialDirectory = CurrentFolder;
            }

            DialogResult dr = ofd.ShowDialog();
            if (dr != DialogResult.OK)
            {
                return;
            }
            m_SettingsData.SetMatFileAll(ofd.FileName);

            // The list form reads its data before it is shown. If ReadData returns false, the main
            // form is never hidden and only the error box appears.
            var frm = new frmResultList();
            frm.Owner = m_Form;
            frm.m_LocalizationType = m_LocalizationType;
            frm.m_BaseFileName = ofd.FileName;
            if (frm.ReadData())
            {
                m_Form.Hide();
                frm.ShowDialog();
                m_Form.Show();

            }
            else
            {
                HelpLib.ShowMessageBox("Failed to produce output table", "計算結果一覧の作成が出来ませんでした", m_Form.Text, m_LocalizationType,
                                      MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// 図面作成
        /// </summary>
        private void ClickResultGraph()
        {
            var ofd = new OpenFileDialog();
            //[ファイルの種類]に表示される選択肢を指定する
            //指定しないとすべてのファイルが表示される
            ofd.Filter = MatFile.GetFileDialogFilter(m_AppType);
            ofd.FilterIndex = 0;
            ofd.RestoreDirectory = false;
            //拡張子無しファイル名のときに拡張子を付加する
            ofd.AddExtension = true;
            //ディレクトリを指定する

            string CurrentFolder = m_SettingsData.GetCurrentFolder("Result_Graph");
            if (CurrentFolder.Length > 0)
            {
                ofd.InitialDirectory = CurrentFolder;
            }

            DialogResult dr = ofd.ShowDialog();
            if (dr != DialogResult.OK)
            {
                return;
            }
            m_SettingsData.SetMatFileAll(ofd.FileName);

            // The graph selection dialog is shown without hiding the main form and without an
            // owner. Any result other than OK ends the command, after the file path has already
            // been stored.
            var frm = new frmResultGraph();
            frm.m_LocalizationType = m_LocalizationType;
            DialogResult drDialog = frm.ShowDialog();
            if (drDialog != DialogResult.OK)
            {
                return;
            }
            //ファイル作成
            var matFile = new MatFile();
            matFile.SetAppType(m_AppType);
            matFile.SetLicenseType(m_LicenseType);
            string MadollarFileName = "";
            bool ret = false;
            // ret starts false, so a failed CreateMAdollarFile gives the same error message as a
            // failed program run.
            if(matFile.CreateMAdollarFile(ofd.FileName, ref MadollarFileName))
            {
                string ProgramName = Path.Combine(HelpLib.GetAppPath(), GetSolverProgramName());
                // For example, a derived name "out" with selections 2 and 5 gives "3/out /2 /5".
                // With no selections the arguments are just "3/out".
                string Arguments = "3/" + MadollarFileName;
                //選択グラフ
                foreach(int graph in frm.m_SelectResult)
                {
                    Arguments += " /" + graph.ToString();
                }
                m_Form.Hide();
                ret = HelpLib.RunProcessWait(ProgramName, Arguments);
                m_Form.Show();
            }
            if (!ret)
            {
                HelpLib.ShowMessageBox("Failed to produce graphic data", "図面の作成が出来ませんでした", m_Form.Text, m_LocalizationType,
                                      MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// 解析
        /// </summary>
        private void ClickAnalyze()
        {
            var ofd = new OpenFileDialog();
            //[ファイルの種類]に表示される選択肢を指定する
            //指定しないとすべてのファイルが表示される
            ofd.Filter = MatFile.GetFileDialogFilter(m_AppType);
            ofd.FilterIndex = 0;
            ofd.RestoreDirectory = false;
            //拡張子無しファイル名のときに拡張子を付加する
            ofd.AddExtension = true;
            //ディレクトリを指定する

            string CurrentFolder = m_SettingsData.GetCurrentFolder("Solver");
            if (CurrentFolder.Length > 0)
            {
                ofd.InitialDirectory = CurrentFolder;
            }

            DialogResult dr = ofd.ShowDialog();
            if (dr != DialogResult.OK)
            {
                return;
            }
            m_SettingsData.SetMatFileAll(ofd.FileName);
            // Mode "0" here versus "1" in ClickResult is the only difference in how the two
            // commands call RunSolver, apart from the starting folder and the message texts.
            if (!RunSolver(ofd.FileName, "0", GetSolverProgramName()))
            {
                HelpLib.ShowMessageBox("Failed to process calculation", "解析が出来ませんでした", m_Form.Text, m_LocalizationType,
                                       MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// 解析プログラムの実行
        /// </summary>
        private bool RunSolver(string MatFileName, string Mode, string ProgramName)
        {
            //ファイル作成
            var matFile = new MatFile();
            // A new MatFile carries the current app and license type into CreateMAdollarFile,
            // which returns the derived file name through the ref parameter. If that call fails,
            // RunSolver returns false before the form is ever hidden.
            matFile.SetAppType(m_AppType);
            matFile.SetLicenseType(m_LicenseType);
            string MadollarFileName = "";
            if (!matFile.CreateMAdollarFile(MatFileName, ref MadollarFileName))
            {
                return false;
            }
            string Program = Path.Combine(HelpLib.GetAppPath(), ProgramName);
            // Mode and derived name are joined with "/" and no space, for example "0/name". The
            // main form is hidden only while the solver runs, and the method returns
            // RunProcessWait's result unchanged.
            string Options = Mode + "/" + MadollarFileName;
            m_Form.Hide();
            var ret = HelpLib.RunProcessWait(Program, Options);
            m_Form.Show();
            return ret;
        }
        #endregion
    }
}
