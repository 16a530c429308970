/*
 * Runs the mosaic surface command of the English and Japanese main windows while the process's
 * standard output goes to a file, so the lines the external programs print (their own name and
 * arguments) can be checked. Inside the form the test picks a folder and two surface files,
 * creates the output, creates again with the solver renamed away so that its start fails, then
 * previews and closes. It checks the order of the windows, the work file's lines, the two command
 * lines, and that the work file is gone at the end.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace adcalc3d.Tests
{
    public class MosaicSurfaceTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "mosaic_" + Guid.NewGuid().ToString("N"));
        readonly SettingsData settings = new SettingsData { m_IniFileName = "mosaic_" + Guid.NewGuid().ToString("N") + ".ini" };

        public void Dispose()
        {
            Directory.Delete(dir, true);
            File.Delete(settings.CreateIniFileName());
        }

        /// <summary>
        /// POSIX descriptor calls from libc, used to point descriptor 1 at a log file and back
        /// again.
        /// </summary>
        [DllImport("libc")] static extern int dup(int fd);
        [DllImport("libc")] static extern int dup2(int fd, int fd2);
        [DllImport("libc")] static extern int open(string path, int flags, int mode);
        [DllImport("libc")] static extern int close(int fd);

        /// <summary>Runs the action with the standard output (which the stand-in programs inherit) sent to a file; returns its lines.</summary>
        string[] Programs(Action action)
        {
            string log = Path.Combine(dir, "stdout.log");
            // Text still buffered must reach the real output before descriptor 1 is switched.
            Console.Out.Flush();
            int saved = dup(1), file = open(log, 0x241, 0x1B6);
            // Descriptor 1 now refers to the log, and child processes started meanwhile inherit
            // it; the separate descriptor from open is then no longer needed.
            dup2(file, 1);
            close(file);
            // The finally restores the saved descriptor even when the action throws.
            try { action(); }
            finally { Console.Out.Flush(); dup2(saved, 1); close(saved); }
            return File.ReadAllLines(log);
        }

        [Theory]
        [InlineData(typeof(frmMain_Standard_en), "English", "Mosaic Surfaces", "Calculating Success", "Failed to calculate", "CALC3D_e3.exe")]
        [InlineData(typeof(frmMain_Standard_jp), "Japanese", "面合成", "作成が終わりました", "作成できませんでした", "CALC3D_3.exe")]
        public void CreateAndPreview_WriteTheWorkFile_RunTheSolverInMode4ThenPreSystem2(Type window, string language, string caption, string done, string failed, string solver)
        {
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            File.WriteAllLines(Path.Combine(dir, "A.XYZ"), new[] { " 0 0 1", " 100 100 1" });
            // The form lists the subfolder file as sub/B.XYZ, and the test selects it by that
            // relative name.
            File.WriteAllLines(Path.Combine(dir, "sub", "B.XYZ"), new[] { " 0 0 2", " 100 100 2" });
            settings.SetMatFileAll(Path.Combine(dir, "x.MAT"));
            var main = (Form)Activator.CreateInstance(window, new adcalc3dLib1.CSystemManagerCSharp
            {
                m_IniFileName = settings.m_IniFileName, m_AppType = "Standard", m_LocalizationType = language,
                m_LicenseType = "Product", m_LicenseDataList = new System.Collections.Generic.List<string>()
            });
            main.Show();
            string work = Path.Combine(dir, "Working.$$2");
            string[] written = null;
            Action<Form> fill = f =>
            {
                Control Find(string name) => Dialogs.All(f).First(c => c.Name == name);
                ((Button)Find("btnSelectFolder")).PerformClick();
                ((ComboBox)Find("cmbComposeFile1")).SelectedItem = "A.XYZ";
                ((ComboBox)Find("cmbComposeFile3")).SelectedItem = Path.Combine("sub", "B.XYZ");
                foreach (var (name, value) in new[] { ("txtXmax", "50"), ("txtDx", "5"), ("txtOutputFileName", "MOSAIC") })
                    Find(name).Text = value;
                ((CheckBox)Find("chkKuriging")).Checked = true;
                ((ComboBox)Find("cmbInterpolation")).SelectedIndex = 2;
                ((ComboBox)Find("cmbUseSurface")).SelectedIndex = 1;
                ((Button)Find("btnCreateOutputFile")).PerformClick();
                // The work file is read right after the first create, because it must be gone by
                // the end.
                written = File.ReadAllLines(work);
                // Without the solver the calculation fails.
                string program = Path.Combine(HelpLib.GetAppPath(), solver);
                // Renaming the solver makes the second create fail; the finally puts it back even
                // if the click throws.
                File.Move(program, program + ".off");
                try { ((Button)Find("btnCreateOutputFile")).PerformClick(); }
                finally { File.Move(program + ".off", program); }
                File.WriteAllText(Path.Combine(dir, "MOSAIC.XYZ"), " 0 0 1");
                ((Button)Find("btnPlot")).PerformClick();
                ((Button)Find("btnOK")).PerformClick();
            };
            string[] texts = null;
            var programs = Programs(() => texts = Dialogs.Run(() => ((MenuStrip)main.Controls["menuStrip"]).Items.Cast<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Text == caption).PerformClick(),
                fill, Dialogs.Click("OK"), Dialogs.Click("OK"), Dialogs.Click("OK")).ToArray());
            main.Dispose();

            // Windows answered, in order: the mosaic form, one window that is only confirmed, then
            // the success and failure messages.
            Assert.Equal(new[] { caption, done, failed }, new[] { texts[0], texts[2], texts[3] });
            Assert.Equal(4, texts.Length);
            // The second line holds the typed Xmax 50 and dx 5 among the grid values, and the file
            // ends with the two chosen names relative to the folder.
            Assert.Equal(new[] { "MOSAIC.XYZ", "0.000000, 0.000000, 50.000000, 100.000000, 5.000000, 10.000000, 1, 3, 2", "2", "A.XYZ", Path.Combine("sub", "B.XYZ") }, written);
            // Only the successful create runs the solver, once, with 4/ and the folder; the
            // preview then runs PreSystem2 on the work file.
            Assert.Equal(new[] { solver + " 4/" + dir, "PreSystem2.exe " + work }, programs.Where(l => l.Contains(".exe ")));
            Assert.False(File.Exists(work));
        }
    }
}
