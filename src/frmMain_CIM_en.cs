/*
 * Main window that hands all its work to a ProcessManager built in the constructor: the load,
 * closing, paint and click events each pass straight to it, so the form holds no logic of its own.
 */
using System;
using System.Windows.Forms;

namespace adcalc3d
{
    /// <summary>
    /// メイン画面（CIM版・英語）
    /// </summary>
    public partial class frmMain_CIM_en : Form
    {
        /// <summary>
        /// メニュー・ツールボタンの処理管理
        /// </summary>
        private ProcessManager m_ProcessManager;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="SystemManager">システム情報管理</param>
        public frmMain_CIM_en(adcalc3dLib1.CSystemManagerCSharp SystemManager)
        {
            InitializeComponent();
            m_ProcessManager = new ProcessManager();
            m_ProcessManager.m_Form = this;
            m_ProcessManager.SetSystemManager(SystemManager);
        }

        private void frmMain_CIM_en_Load(object sender, EventArgs e)
        {
            m_ProcessManager.FormLoad();
        }

        private void frmMain_CIM_en_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Passing the event args lets the manager set e.Cancel to keep the window open.
            m_ProcessManager.FormClosing(e);
        }

        private void picBackGround_Paint(object sender, PaintEventArgs e)
        {
            m_ProcessManager.m_BackGround.PaintBackGround(e.Graphics);
        }

        /// <summary>
        /// メニュー項目・ツールボタンは表示名で処理を選ぶ
        /// </summary>
        private void menuItem_Click(object sender, EventArgs e)
        {
            // The visible caption is the key, so the menu item and the toolbar button both
            // captioned "Parameter" reach the same action.
            m_ProcessManager.OnMenuClick(((ToolStripItem)sender).Text);
        }
    }
}
