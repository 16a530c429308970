/*
 * Opens a main window type with a CSystemManagerCSharp that carries the edition, language and
 * licence list, then clicks menu items or tool buttons by caption while Dialogs.Run answers the
 * windows they open, in turn. The tests check the captions of those windows, the files written
 * beside the chosen data file, the folders then stored in the settings, and which commands the
 * licences enable. Each test instance has its own temporary folder and ini file name, both deleted
 * in Dispose. DataFile writes the binary data files that the file dialogs are pointed at.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace adcalc3d.Tests
{
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// A new name per test instance keeps tests from sharing data files or settings.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "main_" + Guid.NewGuid().ToString("N"));
        readonly SettingsData settings = new SettingsData { m_IniFileName = "main_" + Guid.NewGuid().ToString("N") + ".ini" };
        Form form;

        public MainWindowTests()
        {
            // Every file dialog starts in dir: Mono's refuses a typed path while its own folder is missing.
            Directory.CreateDirectory(Path.Combine(dir, "data"));
            settings.SetMatFileAll(Path.Combine(dir, "x.MAT"));
            settings.SetMovieFile(Path.Combine(dir, "x.MOV"));
        }

        public void Dispose()
        {
            // form stays null in a test that never opens a window.
            form?.Dispose();
            Directory.Delete(dir, true);
            File.Delete(settings.CreateIniFileName());
        }

        void Open(Type window, string edition, string language, params string[] licences)
        {
            // The licence type is always Product here; the licences list is what the tests vary.
            form = (Form)Activator.CreateInstance(window, new adcalc3dLib1.CSystemManagerCSharp
            {
                m_IniFileName = settings.m_IniFileName, m_AppType = edition, m_LocalizationType = language,
                m_LicenseType = "Product", m_LicenseDataList = licences.ToList()
            });
            form.Show();
        }

        IEnumerable<ToolStripItem> Commands(bool toolButtons)
        {
            // Only items one level below the top menus are searched, so a caption inside a nested
            // submenu is not found.
            return toolButtons ? ((ToolStrip)form.Controls["toolStrip"]).Items.Cast<ToolStripItem>()
                : ((MenuStrip)form.Controls["menuStrip"]).Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>());
        }

        /// <summary>Clicks the menu item (or the tool button) with this caption; returns the windows answered.</summary>
        List<string> Click(string caption, params Action<Form>[] answers) => Click(false, caption, answers);

        List<string> Click(bool toolButton, string caption, params Action<Form>[] answers)
        {
            // First throws when no item has the caption, which fails the test.
            var texts = Dialogs.Run(() => Commands(toolButton).First(i => i.Text == caption).PerformClick(), answers);
            // After any command the main window must be either closed or shown again, not left
            // hidden behind a form.
            Assert.True(form.IsDisposed || form.Visible);
            return texts;
        }

        string DataFile(string edition, string name)
        {
            var data = new MatFile();
            data.SetAppType(edition);
            data.SetLicenseType("Product");
            Assert.True(data.WriteBinary(Path.Combine(dir, "data", name)));
            return Path.Combine(dir, "data", name);
        }

        [Fact]
        public void Start_WithoutLicence_StopsAtLicenseErrorWithNoWindow()
        {
            // Program.Main is not public, so it is found by reflection and invoked with no
            // arguments.
            MethodInfo main = typeof(ProcessManager).Assembly.GetType("adcalc3d.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            Assert.Equal(new[] { "License Error" }, Dialogs.Run(() => main.Invoke(null, null), Dialogs.Click("OK")));
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Name.StartsWith("frmMain"));
        }

        [Fact]
        public void MainWindow_EnablesCommandsByLicence_SizesToThePicture_AndQuitsOnlyOnYes()
        {
            Open(typeof(frmMain_Standard_en), "Standard", "English", "Professional", "MoviePlay");
            Assert.Equal("ADCALC3D", form.Text);
            using (var picture = new Bitmap(Path.Combine(HelpLib.GetAppPath(), "BackGround.bmp")))
                Assert.Equal(picture.Size, form.Controls["picBackGround"].Size);
            // With the Professional and MoviePlay licences, exactly these two captions must be
            // disabled; every other menu item and tool button must be enabled.
            var disabled = new[] { "Advanced pro menu", "Create Movies" };
            foreach (var item in Commands(false).Concat(Commands(true)))
                Assert.True(item.Enabled != disabled.Contains(item.Text), item.Text);

            // Answering No keeps the window; only Yes disposes it.
            Assert.Equal(new[] { "Do you want to quit?" }, Click("Quit", Dialogs.Click("No")));
            Assert.False(form.IsDisposed);
            Click("Quit", Dialogs.Click("Yes"));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void AnalyzeAndResult_WriteTheTextCopyAndRunTheSolver_CancelDoesNothing()
        {
            Open(typeof(frmMain_Standard_jp), "Standard", "Japanese");
            string mat = DataFile("Standard", "slope.MAT"), copy = Path.ChangeExtension(mat, ".MA$");
            // Without answers the file dialog is cancelled, and no .MA$ text copy may appear.
            Assert.Single(Click("解析"));
            Assert.False(File.Exists(copy));
            Assert.Single(Click("解析", Dialogs.OpenFile(mat)));
            Assert.True(File.Exists(copy));
            File.Delete(copy);
            // The tool button must write the same copy again after it has been deleted.
            Assert.Single(Click(true, "結果", Dialogs.OpenFile(mat)));
            Assert.True(File.Exists(copy));
            // The solver folder saved in the settings becomes the chosen file's folder.
            Assert.Equal(Path.GetDirectoryName(mat), settings.GetCurrentFolder("Solver"));
        }

        [Fact]
        public void Images_RunTheSolverWithTheChosenCharts()
        {
            Open(typeof(frmMain_CIM_en), "CIM", "English");
            string adt = DataFile("CIM", "slope.ADT");
            Action<Form> chooseChart = f =>
            {
                ((CheckBox)Dialogs.All(f).First(c => c.Name == "chkContent1")).Checked = true;
                Dialogs.Click("OK")(f);
            };
            // The second window ticks the first chart and confirms; the last window answered must
            // carry the caption Images.
            Assert.Equal("Images", Click("Images", Dialogs.OpenFile(adt), chooseChart).Last());
            Assert.True(File.Exists(Path.ChangeExtension(adt, ".MA$")));
        }

        [Fact]
        public void ViewAndReplayMovies_RunThePostProcessorOnTheChosenFile()
        {
            Open(typeof(frmMain_Viewer_en), "ViewerLight", "English", "MoviePlay");
            Assert.Equal("ADCALC3D Viewer light", form.Text);
            Assert.Single(Click(true, "View", Dialogs.OpenFile(DataFile("Viewer", "slope.ADT"))));
            // Viewing stores the chosen file's folder as the graph folder.
            Assert.Equal(Path.Combine(dir, "data"), settings.GetGraphFolder());
            string movie = Path.Combine(dir, "data", "slope.MOV");
            File.WriteAllText(movie, "");
            Assert.Single(Click("Replay Movies", Dialogs.OpenFile(movie)));
            Assert.Equal(Path.GetDirectoryName(movie), settings.GetMoveFolder());
        }

        [Fact]
        public void Tables_ShowTheResultListOfTheChosenFile()
        {
            Open(typeof(frmMain_Viewer_jp), "Viewer", "Japanese");
            string adt = DataFile("Viewer", "slope.ADT");
            // Result files sharing the data file's base name are written before the list opens;
            // the list window is then closed with its 終了 button.
            File.WriteAllLines(Path.ChangeExtension(adt, ".FS2"), new[] { "Fs = 1.200" });
            File.WriteAllLines(Path.ChangeExtension(adt, ".GXY"), new[] { "10 20 30 40", "0 50 0 100", "10 10" });
            File.WriteAllLines(Path.ChangeExtension(adt, ".MSH"), new[] { "1 3 5 5 0 0 10 0 10 10" });
            Assert.Equal("計算結果一覧", Click("計算結果一覧", Dialogs.OpenFile(adt), Dialogs.Click("終了")).Last());
        }

        [Fact]
        public void CurveSheetAndProfessional_StartTheirProgramsWithoutAnError()
        {
            Open(typeof(frmMain_Standard_en), "Standard", "English", "Professional");
            // Neither command may open any window, such as an error message.
            Assert.Empty(Click("Create curve sheet (DEM.xyz)"));
            Assert.Empty(Click("Professional menu"));
        }

        [Theory]
        [InlineData(typeof(frmMain_Poc_en), "Poc", "English", "Parameter", "new.ADT", "Parameter")]
        [InlineData(typeof(frmMain_CIM_jp), "CIM", "Japanese", "計算条件設定", "new.ADT", "計算条件設定")]
        [InlineData(typeof(frmMain_CIM_en), "CIM", "English", "Create flat sheet (DEM.xyz)", null, "Create flat sheet (DEM.xyz)")]
        [InlineData(typeof(frmMain_Standard_jp), "Standard", "Japanese", "面合成", null, "面合成")]
        [InlineData(typeof(frmMain_Standard_jp), "Standard", "Japanese", "アニメ作成", "new.MOV", "アニメーションの作成")]
        [InlineData(typeof(frmMain_Poc_jp), "Poc", "Japanese", "バージョン情報", null, "バージョン情報")]
        public void CommandsWithAForm_ShowItThenTheMainWindowAgain(Type window, string edition, string language, string caption, string file, string title)
        {
            Open(window, edition, language, "MovieCreate");
            // A file path is typed only for commands that ask for one first; the form that follows
            // gets Cancel from Dialogs.
            var answers = file == null ? new Action<Form>[0] : new[] { Dialogs.OpenFile(Path.Combine(dir, file)) };
            Assert.Equal(title, Click(caption, answers).Last());
            // A typed .ADT name must exist afterwards; a .MOV name is not checked.
            Assert.True(file == null || file.EndsWith(".MOV") || File.Exists(Path.Combine(dir, file)));
        }
    }
}
