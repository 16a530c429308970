/*
 * About dialog that fills its labels from the running assembly's name and version and picks
 * English or Japanese captions from the localization string.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace adcalc3d
{
    /// <summary>
    /// バージョン情報
    /// </summary>
    public partial class frmAboutBox : Form
    {
        /// <summary>
        /// コンストラクタ：プログラム名とバージョンをアセンブリから表示する
        /// </summary>
        /// <param name="localizationType">"English" のときは英語、それ以外は日本語</param>
        public frmAboutBox(string localizationType)
        {
            InitializeComponent();
            AssemblyName assemblyName = Assembly.GetExecutingAssembly().GetName();
            lblProductName.Text = assemblyName.Name;
            // Only the exact string "English" switches language; any other value gets the Japanese
            // captions.
            if (localizationType == "English")
            {
                this.Text = "About";
                // The version is printed as dotted numbers, such as 1.2.0.0.
                lblVersion.Text = "Version " + assemblyName.Version;
            }
            else
            {
                this.Text = "バージョン情報";
                lblVersion.Text = "バージョン " + assemblyName.Version;
            }
        }
    }
}
