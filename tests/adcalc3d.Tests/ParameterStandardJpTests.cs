/*
 * Runs the Japanese Standard parameter form twice on a new .MAT path through ProcessManager's menu
 * handler. Dialogs supplies the file choice and a callback that acts on each form. The first pass
 * clicks OK once with no title, then fills in the title, the Setting1 values and the sheet choices
 * and clicks OK again. The second pass reads the shown values back and cancels.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using adcalc3dLib1;
using Xunit;

namespace adcalc3d.Tests
{
    public class ParameterStandardJpTests
    {
        /// <summary>
        /// Walks every control that Dialogs.All yields for the form and casts the first one with
        /// the name; First throws when none matches.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)Dialogs.All(form).First(c => c.Name == name);
        }

        [Fact]
        public void Parameter_Japanese_NewMatFile_ValueSavedByOK_IsShownOnReopen()
        {
            string dir = Path.Combine(Path.GetTempPath(), "jp_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The single .xyz file in the folder gives each sheet combo box an item at index 0.
            File.WriteAllText(Path.Combine(dir, "s.xyz"), "0 0 0\n");
            string mat = Path.Combine(dir, "A.MAT");
            var pm = new ProcessManager();
            // A per-run ini name keeps this test's settings apart from other runs; the finally
            // block deletes that file.
            pm.SetSystemManager(new CSystemManagerCSharp
            {
                m_IniFileName = "test_" + Guid.NewGuid().ToString("N") + ".ini",
                m_AppType = "Standard", m_LocalizationType = "Japanese", m_LicenseType = "Product"
            });
            var forms = new List<Form>();
            try
            {
                var texts = Dialogs.Run(() => pm.OnMenuClick("計算条件設定"), Dialogs.OpenFile(mat), form =>
                {
                    forms.Add(form);
                    var ok = Find<Button>(form, "btnOK");
                    ok.PerformClick();   // the new file has no title: the form's message, the form stays
                    Find<TextBox>(form, "txtTitle").Text = "斜面A";
                    foreach (var value in new[] { "DesignedSafetyFactor=1.25", "Xmax=10", "Ymax=10", "Dx=1", "Dy=1" })
                        Find<TextBox>(form, "txtSetting1_" + value.Split('=')[0]).Text = value.Split('=')[1];
                    foreach (var sheet in new[] { "Layer1", "Water", "Slip", "Around" })
                        Find<ComboBox>(form, "cmbXYZdata_FileName_" + sheet).SelectedIndex = 0;
                    // The second OK runs only after the title, the safety factor, the grid bounds
                    // and steps, and all four sheets are filled in.
                    ok.PerformClick();
                    if (form.DialogResult != DialogResult.OK) form.Close();
                });
                // Skips the first collected text; the remaining two must appear in exactly this
                // order.
                Assert.Equal(new[] { "計算条件設定", "タイトルを入力して下さい" }, texts.Skip(1));

                string shown = null;
                Dialogs.Run(() => pm.OnMenuClick("計算条件設定"), Dialogs.OpenFile(mat), form =>
                {
                    forms.Add(form);
                    shown = Find<TextBox>(form, "txtTitle").Text + "|" + Find<TextBox>(form, "txtSetting1_DesignedSafetyFactor").Text
                        + "|" + Find<ComboBox>(form, "cmbXYZdata_FileName_Slip").Text;
                    Dialogs.Click("キャンセル")(form);
                });
                // The safety factor entered as 1.25 comes back with three decimals, and the Slip
                // sheet shows the only file, s.xyz.
                Assert.Equal("斜面A|1.250|s.xyz", shown);
            }
            finally
            {
                File.Delete(pm.m_SettingsData.CreateIniFileName());
                Directory.Delete(dir, true);
                // Forms from both passes and the ProcessManager's own form are disposed
                // explicitly.
                forms.ForEach(f => f.Dispose());
                pm.m_Form.Dispose();
            }
        }
    }
}
