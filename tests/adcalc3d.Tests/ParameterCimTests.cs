/*
 * Drives the CIM parameter dialog and the About box through real modal Windows Forms loops. Timers
 * act on the open form while ShowDialog or OnMenuClick blocks the test thread. The first test
 * writes a CIM MatFile and four empty .xyz sheets into a unique temp folder, then opens the
 * English parameter form on it. It checks captions and label layout, saves from the menu, rereads
 * the file, changes the title and presses OK. The second test opens About through ProcessManager
 * and collects its captions before closing it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace adcalc3d.Tests
{
    public class ParameterCimTests
    {
        /// <summary>
        /// Searches child controls recursively and takes the first match, so a missing name throws
        /// IndexOutOfRangeException instead of returning null.
        /// </summary>
        static Control Find(Form form, string name) => form.Controls.Find(name, true)[0];

        [Fact]
        public void CimParameterInEnglish_ShowsEnglishCaptionsAndSaveAndOkWriteTheFile()
        {
            // A GUID in N format gives each run its own folder, so runs never share the .ADT file;
            // the finally block removes the folder.
            string dir = Path.Combine(Path.GetTempPath(), "cim_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "case.ADT");
            try
            {
                var adt = new MatFile();
                adt.SetAppType("CIM");
                var s1 = adt.m_Data.Setting1;
                s1.DesignedSafetyFactor = 1.2;
                s1.Xmax = s1.Ymax = 100;
                s1.Dx = s1.Dy = 10;
                Assert.True(adt.WriteBinary(file));
                // These names, plus .xyz, are the items selected later on the form's sheet combo
                // boxes.
                string[] sheets = { "Layer1", "Water", "Slip", "Around" };
                foreach (string sheet in sheets)
                    File.WriteAllText(Path.Combine(dir, sheet + ".xyz"), "");

                var pm = new ProcessManager { m_AppType = "CIM", m_LocalizationType = "English" };
                using var frm = new frmParameter_CIM_en();
                frm.m_FileName = file;
                frm.SetProcessManager(pm);
                string savedTitle = null, error = null;
                // The 200 ms timer ticks on the UI thread inside the modal loop that ShowDialog
                // starts; the 5 s watchdog is started from that tick.
                var timer = new Timer { Interval = 200 };
                var watchdog = new Timer { Interval = 5000 };
                // Every form other than frm that is still open when the watchdog ticks is recorded
                // as an error and closed, so a stray dialog cannot leave the test waiting.
                watchdog.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != frm).ToArray())
                    {
                        error = "unexpected message: " + f.Text;
                        f.Close();
                    }
                };
                // Stops itself first so the body runs only once.
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    watchdog.Start();
                    try
                    {
                        // The first main-menu item holds Save and Quit, which are looked up by
                        // item name.
                        var menu = ((ToolStripMenuItem)frm.MainMenuStrip.Items[0]).DropDownItems;
                        ToolStripItem save = menu["saveToolStripMenuItem"];
                        Assert.Equal(new[] { "Parameter", "File Name", "Setting 1", "Calculate effective resistance force", "Save", "Quit" },
                            new[] { frm.Text, Find(frm, "label1").Text, Find(frm, "tabPage1").Text, Find(frm, "label21").Text,
                                    save.Text, menu["quitToolStripMenuItem"].Text });
                        // The longest English labels end before their input columns.
                        Assert.True(Find(frm, "label21").Left + Find(frm, "label21").PreferredSize.Width < Find(frm, "cmbSetting1_CalcEffeResistanceForce").Left);
                        Assert.True(Find(frm, "label7").Left + Find(frm, "label7").PreferredSize.Width < Find(frm, "txtSetting1_SeismicCoeff").Left);

                        foreach (string sheet in sheets)
                            ((ComboBox)Find(frm, "cmbXYZdata_FileName_" + sheet)).SelectedItem = sheet + ".xyz";
                        Find(frm, "txtTitle").Text = "Slope A";
                        // Save writes the current form values to m_FileName and leaves the form
                        // open; the reread title proves the write.
                        save.PerformClick();
                        var read = new MatFile();
                        read.SetAppType("CIM");
                        Assert.True(read.Read(file));
                        savedTitle = read.m_Data.Title;
                        // The title changes after saving, so only the OK path can write Slope B;
                        // the final read tells Save and OK apart.
                        Find(frm, "txtTitle").Text = "Slope B";
                    }
                    catch (Exception ex)
                    {
                        // Exceptions thrown inside the tick are kept as text and asserted on the
                        // test thread after ShowDialog returns.
                        error = ex.ToString();
                    }
                    ((Button)Find(frm, "btnOK")).PerformClick();
                    // If OK leaves the form open, closing it ends ShowDialog with a result other
                    // than OK, and the later assertion fails.
                    if (frm.Visible) frm.Close();
                };
                timer.Start();
                // Blocks until the form closes; both timers run inside this modal loop.
                DialogResult result = frm.ShowDialog();
                watchdog.Stop();
                Assert.Null(error);
                Assert.Equal("Slope A", savedTitle);
                Assert.Equal(DialogResult.OK, result);

                // A fresh MatFile reads the file, so the asserted values come from disk and not
                // from the form's object.
                var back = new MatFile();
                back.SetAppType("CIM");
                Assert.True(back.Read(file));
                Assert.Equal("Slope B", back.m_Data.Title);
                Assert.Equal(new[] { "Layer1.xyz", "Water.xyz", "Slip.xyz", "Around.xyz" },
                    new[] { back.m_Data.Layer[0].FileName, back.m_Data.Water.FileName, back.m_Data.Slip.FileName, back.m_Data.Around.FileName });
            }
            finally
            {
                // The recursive delete removes the .ADT and .xyz files even when an assertion has
                // failed.
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void About_ShowsNameAndVersionInEnglish()
        {
            var pm = new ProcessManager { m_LocalizationType = "English" };
            string[] texts = null;
            var timer = new Timer { Interval = 200 };
            // OnMenuClick shows About modally, so this tick finds it in OpenForms, records its
            // caption and each direct child's Text, and then clicks OK to return control.
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                Form about = Application.OpenForms.OfType<frmAboutBox>().First();
                texts = new[] { about.Text }.Concat(about.Controls.Cast<Control>().Select(c => c.Text)).ToArray();
                ((Button)about.Controls["btnOK"]).PerformClick();
            };
            timer.Start();
            pm.OnMenuClick("About");
            Assert.Equal("About", texts[0]);
            Assert.Contains("adcalc3d", texts);
            // The expected version comes from the assembly holding ProcessManager, so the test
            // follows the build's version.
            Assert.Contains("Version " + typeof(ProcessManager).Assembly.GetName().Version, texts);
        }
    }
}
