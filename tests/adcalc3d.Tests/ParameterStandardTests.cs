/*
 * Exercises the English and Japanese Standard parameter forms against a MatFile written into a
 * fresh temp folder that holds six empty .xyz files. The constructor prepares that folder for each
 * test, and Dispose removes it, the per-test ini file and every open form. Open builds a
 * ProcessManager with licence data and shows a non-modal form on A.MAT. Tests can therefore drive
 * controls directly and use Dialogs.Run only where a message or a file dialog appears. The tests
 * cover saving and reopening, the tabs chosen by the calculation formula, New leaving node files
 * behind, and sheet remapping when the layer count changes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace adcalc3d.Tests
{
    public class ParameterStandardTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own folder and ini
        /// name.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "ps_" + Guid.NewGuid().ToString("N"));
        readonly SettingsData settings = new SettingsData { m_IniFileName = "ps_" + Guid.NewGuid().ToString("N") + ".ini" };
        string Mat => Path.Combine(dir, "A.MAT");

        public ParameterStandardTests()
        {
            Directory.CreateDirectory(dir);
            foreach (var n in new[] { "l1", "l2", "l3", "w", "s", "r" })
                File.WriteAllText(Path.Combine(dir, n + ".xyz"), "");
            // Each test starts from a blank Standard/Product MatFile on disk.
            Assert.True(NewMat().WriteBinary(Mat));
        }

        static MatFile NewMat()
        {
            var mat = new MatFile();
            mat.SetAppType("Standard");
            mat.SetLicenseType("Product");
            return mat;
        }

        public void Dispose()
        {
            // Copies OpenForms to a list first, because disposing a form removes it from the
            // collection being iterated.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            Directory.Delete(dir, true);
            File.Delete(settings.CreateIniFileName());
        }

        // As ProcessManager.ClickParameter opens it.
        Form Open(string language = "English")
        {
            var pm = new ProcessManager();
            // The ini name matches the settings field, so Dispose can delete whatever the form
            // writes through this manager.
            pm.SetSystemManager(new adcalc3dLib1.CSystemManagerCSharp
            {
                m_IniFileName = settings.m_IniFileName, m_AppType = "Standard", m_LocalizationType = language, m_LicenseType = "Product",
                m_LicenseDataList = { "LayerMax", "CalculationFormula1", "CalculationFormula2", "CalculationFormula3" }
            });
            // Any language other than English opens the Japanese form.
            if (language == "English")
            {
                var en = new frmParameter_Standard_en { m_FileName = Mat };
                en.SetProcessManager(pm);
                // Show returns at once, unlike ShowDialog, so the test keeps control while the
                // form stays open.
                en.Show();
                return en;
            }
            var jp = new frmParameter_Standard_jp { m_FileName = Mat };
            jp.SetProcessManager(pm);
            jp.Show();
            return jp;
        }

        /// <summary>
        /// Single requires exactly one control with this name anywhere in the form, so a missing or
        /// duplicated name throws.
        /// </summary>
        static T C<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true).Single();
        static void Set(Form f, string name, string text)
        {
            var c = C<Control>(f, name);
            // A combo box is set by selecting the item with that text; an absent text gives index
            // -1, which clears the selection.
            if (c is ComboBox b) b.SelectedIndex = b.Items.IndexOf(text); else c.Text = text;
        }
        static void Click(Form f, string name)
        {
            var b = C<Button>(f, name);
            // A button on a tab page gets its page selected first, so the button is visible when
            // it is clicked.
            if (b.Parent is TabPage p) C<TabControl>(f, "tabControl").SelectedTab = p;
            b.PerformClick();
        }
        /// <summary>
        /// Drops the first eight characters of each tab page name, so the expected lists hold only
        /// the remaining suffixes.
        /// </summary>
        static string[] Tabs(Form f) => C<TabControl>(f, "tabControl").TabPages.Cast<TabPage>().Select(p => p.Name.Substring(8)).ToArray();

        [Fact]
        public void Parameter_EnteredValuesAreWrittenByOkAndShownOnReopening()
        {
            var frm = Open();
            // Save from the File menu with no title: the form's message, and the form stays open.
            var file = (ToolStripMenuItem)C<MenuStrip>(frm, "menuStrip").Items[0];
            // Saving with no title yields just this one message.
            Assert.Equal(new[] { "Please choose a title name for this parameter file" },
                Dialogs.Run(() => file.DropDownItems.Cast<ToolStripItem>().Single(m => m.Text == "Save").PerformClick()));
            Assert.True(frm.Visible);

            Set(frm, "txtTitle", "slope A");
            Set(frm, "txtSetting1_DesignedSafetyFactor", "1.2");
            Set(frm, "txtSetting1_Xmax", "50");
            Set(frm, "txtSetting1_Dx", "1");
            Set(frm, "txtSetting1_Ymax", "40");
            Set(frm, "txtSetting1_Dy", "2");
            // Index 1 means two layers, as the reread NumberOfLayers of 2 confirms.
            C<ComboBox>(frm, "cmbSetting1_NumberOfLayers").SelectedIndex = 1;
            // With two layers, the form's Layer1 maps to Layer[1] in the file and Layer2 to
            // Layer[0], as the reread order l1, l2 shows.
            Set(frm, "cmbXYZdata_FileName_Layer1", "l2.xyz");
            Set(frm, "cmbXYZdata_FileName_Layer2", "l1.xyz");
            Set(frm, "cmbXYZdata_FileName_Water", "w.xyz");
            Set(frm, "cmbXYZdata_FileName_Slip", "s.xyz");
            Set(frm, "cmbXYZdata_FileName_Around", "r.xyz");
            // Soil row 1 is saved as Layer[0].Data[0], which follows the same reversed layer
            // order.
            C<DataGridView>(frm, "dgvSoil").Rows[1].Cells[1].Value = "18.5";
            // Adds a pile row so that row 0 exists for the value below; the pile table is written
            // to a .KUI file beside the MAT.
            Click(frm, "btnPile_AddRows");
            C<DataGridView>(frm, "dgvPile").Rows[0].Cells[3].Value = "7.25";
            // A folder where the pile file belongs stands for a file that cannot be written.
            string pile = Path.ChangeExtension(Mat, ".KUI");
            Directory.CreateDirectory(pile);
            // The failed OK reports the error and does not set DialogResult to OK, so the form
            // stays usable for another attempt.
            Assert.Equal(new[] { "Unable to create file" }, Dialogs.Run(() => Click(frm, "btnOK")));
            Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            Directory.Delete(pile);
            // With the folder gone, the same OK succeeds, so a failed write does not lose the
            // entered values.
            Click(frm, "btnOK");
            Assert.Equal(DialogResult.OK, frm.DialogResult);

            var mat = NewMat();
            Assert.True(mat.Read(Mat));
            Assert.Equal("slope A", mat.m_Data.Title);
            Assert.Equal(2, mat.m_Data.Setting1.NumberOfLayers);
            Assert.Equal(new[] { "l1.xyz", "l2.xyz" }, mat.m_Data.Layer.Take(2).Select(l => l.FileName));
            Assert.Equal(18.5, mat.m_Data.Layer[0].Data[0]);
            Assert.True(File.Exists(Path.ChangeExtension(Mat, ".KUI")));

            // A second form reads the file back; numbers reappear with three decimals, so 40 shows
            // as 40.000 and 18.5 as 18.500.
            frm = Open();
            Assert.Equal("slope A", C<TextBox>(frm, "txtTitle").Text);
            Assert.Equal("40.000", C<TextBox>(frm, "txtSetting1_Ymax").Text);
            Assert.Equal("l1.xyz", C<ComboBox>(frm, "cmbXYZdata_FileName_Layer2").Text);
            Assert.Equal("18.500", C<DataGridView>(frm, "dgvSoil").Rows[1].Cells[1].Value);
            Assert.Equal("7.250", C<DataGridView>(frm, "dgvPile").Rows[0].Cells[3].Value);
        }

        [Fact]
        public void CalculationFormula_Six_ShowsSetting3_TwoThreeFive_ShowTheNodeTabs()
        {
            var frm = Open();
            var formula = C<ComboBox>(frm, "cmbSetting2_CalculationFormula");
            var plain = new[] { "Setting1", "Setting2", "XYZdata", "Soil", "Pile", "Anchor", "Tunnel" };
            for (int i = 1; i <= 6; i++)
            {
                // Selects formula i by its English name from MatFile rather than by item position.
                formula.SelectedIndex = formula.Items.IndexOf(MatFile.GetCalculationFormulaName(i, "English"));
                // Formula 6 inserts Setting3 after Setting2; formulas 2, 3 and 5 insert NodePoint
                // and NodeElement after Soil; formulas 1 and 4 keep the plain list.
                var expected = i == 6 ? plain.Take(2).Concat(new[] { "Setting3" }).Concat(plain.Skip(2))
                    : i == 2 || i == 3 || i == 5 ? plain.Take(4).Concat(new[] { "NodePoint", "NodeElement" }).Concat(plain.Skip(4))
                    : plain;
                Assert.Equal(expected, Tabs(frm));
            }
        }

        [Theory]
        [InlineData("English")]
        [InlineData("Japanese")]
        public void New_StartsWithoutTheNodeTablesOfTheFileBefore(string language)
        {
            // Node and element files beside A.MAT must not be carried over to the new B.MAT.
            File.WriteAllText(Path.ChangeExtension(Mat, ".ND"), "1.0 2.0\r\n");
            File.WriteAllText(Path.ChangeExtension(Mat, ".EM"), "1 2 3\r\n");
            var frm = Open(language);
            string created = Path.Combine(dir, "B.MAT");
            var file = (ToolStripMenuItem)C<MenuStrip>(frm, "menuStrip").Items[0];
            // The New item is found by its English or its Japanese caption, and Dialogs.OpenFile
            // supplies B.MAT as the chosen path.
            Dialogs.Run(() => file.DropDownItems.Cast<ToolStripItem>().First(m => m.Text == "New" || m.Text == "新規作成").PerformClick(),
                Dialogs.OpenFile(created));

            Assert.True(File.Exists(created));
            Assert.False(File.Exists(Path.ChangeExtension(created, ".ND")));
            Assert.False(File.Exists(Path.ChangeExtension(created, ".EM")));
        }

        [Theory]
        [InlineData("English")]
        [InlineData("Japanese")]
        public void LayerChange_KeepsEachSheetOnItsLayer_AndTheRangeWithinTheCount(string language)
        {
            var frm = Open(language);
            var layers = C<ComboBox>(frm, "cmbSetting1_NumberOfLayers");
            // Index 2 means three layers; the sheets are placed in reverse, so l3 sits on Layer1.
            layers.SelectedIndex = 2;
            Set(frm, "cmbXYZdata_FileName_Layer1", "l3.xyz");
            Set(frm, "cmbXYZdata_FileName_Layer2", "l2.xyz");
            Set(frm, "cmbXYZdata_FileName_Layer3", "l1.xyz");
            C<ComboBox>(frm, "cmbSetting2_RangeOfLayer").SelectedIndex = 2; // layer 1 only

            // Dropping to two layers removes Layer1's sheet and moves l2 and l1 up by one, so each
            // file keeps its layer; the range selection at index 2 resets to 0.
            layers.SelectedIndex = 1;
            Assert.Equal("l2.xyz", C<ComboBox>(frm, "cmbXYZdata_FileName_Layer1").Text);
            Assert.Equal("l1.xyz", C<ComboBox>(frm, "cmbXYZdata_FileName_Layer2").Text);
            Assert.Equal(0, C<ComboBox>(frm, "cmbSetting2_RangeOfLayer").SelectedIndex);

            // Back at three layers, a blank Layer1 is added above, the other files stay put, and
            // the range list grows to three items.
            layers.SelectedIndex = 2;
            Assert.Equal(new[] { "", "l2.xyz", "l1.xyz" }, new[] { 1, 2, 3 }.Select(i => C<ComboBox>(frm, "cmbXYZdata_FileName_Layer" + i).Text));
            Assert.Equal(3, C<ComboBox>(frm, "cmbSetting2_RangeOfLayer").Items.Count);
        }
    }
}
