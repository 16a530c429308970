/*
 * Starts the application: it builds one system manager, stops if its license is "None", then picks
 * a main form by application type and language and runs it with that manager. Each of the eight
 * forms receives the same manager instance, so the license, type and language read here are what
 * the form sees. When the type matches none of the branches, no form is created and Main simply
 * returns.
 */
using System;
using System.Windows.Forms;

namespace adcalc3d
{
    #region クラス定義
    static class Program
    {
        #region プログラム本体

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // All start-up decisions below read string fields of this manager, so it is created
            // before any form and before the license check.
            adcalc3dLib1.CSystemManagerCSharp SystemManager = new adcalc3dLib1.CSystemManagerCSharp();

            // A "None" license ends start-up after the warning; no form is created.
            if (SystemManager.m_LicenseType == "None")
            {
                MessageBox.Show("License Error", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (SystemManager.m_AppType == "Standard")
            {
                // Only the exact value "English" selects the English form; any other value,
                // including an unexpected one, falls through to the Japanese form.
                if (SystemManager.m_LocalizationType == "English")
                {
                    // Only the Standard branch shows a trial notice; with a Demo license the
                    // Standard form still runs once the box is closed.
                    if (SystemManager.m_LicenseType == "Demo")
                    {
                        MessageBox.Show(
                            "This product starts as a trial version. \nIf you want the regular version, please refer to the help file support.",
                            "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    Application.Run(new frmMain_Standard_en(SystemManager));
                }
                else
                {
                    if (SystemManager.m_LicenseType == "Demo")
                    {
                        MessageBox.Show(
                            "本製品は試供版として起動します。\n正規版をお求めの場合はヘルプファイルのサポートをご参照下さい。",
                            "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    Application.Run(new frmMain_Standard_jp(SystemManager));
                }
            }
            else if ((SystemManager.m_AppType == "Viewer") || (SystemManager.m_AppType == "ViewerLight"))
            {
                // Viewer and ViewerLight open the same pair of forms here.
                if (SystemManager.m_LocalizationType == "English")
                {
                    Application.Run(new frmMain_Viewer_en(SystemManager));
                }
                else
                {
                    Application.Run(new frmMain_Viewer_jp(SystemManager));
                }
            }
            else if (SystemManager.m_AppType == "CIM")
            {
                if (SystemManager.m_LocalizationType == "English")
                {
                    Application.Run(new frmMain_CIM_en(SystemManager));
                }
                else
                {
                    Application.Run(new frmMain_CIM_jp(SystemManager));
                }
            }
            else if (SystemManager.m_AppType == "Poc")
            {
                if (SystemManager.m_LocalizationType == "English")
                {
                    Application.Run(new frmMain_Poc_en(SystemManager));
                }
                else
                {
                    Application.Run(new frmMain_Poc_jp(SystemManager));
                }
            }
        }

        #endregion
    }
    #endregion
}
