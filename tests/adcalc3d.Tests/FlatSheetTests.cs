/*
 * Fills a flat sheet form (Japanese or English) through its named controls, types three points
 * into its coordinate table, presses create and answers the one message box with OK. Three points
 * that span a plane, in either turning order, must give the completion message and a nine-line
 * PLANE.XYZ. Three points on one line must give the refusal and leave no file. The paste test
 * checks that one pasted row replaces only the first table row.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace adcalc3d.Tests
{
    public class FlatSheetTests
    {
        // The same plane from points counter-clockwise and clockwise seen from above.
        [Theory]
        [InlineData(typeof(frmFlatSheetCreate_jp), "0 0 10|10 0 10|0 10 20", "作成が終わりました")]
        [InlineData(typeof(frmFlatSheetCreate_jp), "0 0 10|0 10 20|10 0 10", "作成が終わりました")]
        [InlineData(typeof(frmFlatSheetCreate_en), "0 0 10|0 10 20|10 0 10", "作成が終わりました")]
        [InlineData(typeof(frmFlatSheetCreate_jp), "0 0 10|10 10 20|20 20 30", "座標データが不正です")]
        public void CreateSheet_WritesAPlane_AndRefusesPointsOnOneLine(Type form, string points, string message)
        {
            string folder = Path.Combine(Path.GetTempPath(), "flat_sheet_test");
            Directory.CreateDirectory(folder);
            string output = Path.Combine(folder, "PLANE.XYZ");
            // Every case writes the same path, so a file left by an earlier case is removed first;
            // otherwise the refusal case could not show that nothing was written.
            File.Delete(output);

            var frm = (Form)Activator.CreateInstance(form);
            form.GetField("m_LicenseType").SetValue(frm, "Product");
            frm.Show();
            Control Find(string name) => Dialogs.All(frm).First(c => c.Name == name);
            foreach (var (name, value) in new[] { ("txtXmin", "0"), ("txtXmax", "10"), ("txtDx", "5"), ("txtYmin", "0"),
                                                  ("txtYmax", "10"), ("txtDy", "5"), ("txtFolderName", folder), ("txtOutputFileName", "PLANE") })
                Find(name).Text = value;
            // The grid is bound to a DataTable whose first column is skipped; columns 1 to 3 of
            // the first three rows take x, y and z.
            var table = (DataTable)((DataGridView)Find("dgvCoordinate")).DataSource;
            var rows = points.Split('|');
            for (int i = 0; i < 3; i++)
            {
                var xyz = rows[i].Split(' ');
                for (int j = 0; j < 3; j++) table.Rows[i][j + 1] = xyz[j];
            }

            var messages = Dialogs.Run(() => ((Button)Find("btnCreateOutputFile")).PerformClick(), Dialogs.Click("OK"));
            frm.Close();

            Assert.Equal(new[] { message }, messages);
            if (message == "作成が終わりました")
            {
                var lines = File.ReadAllLines(output);
                // X from 0 to 10 by 5 and Y from 0 to 10 by 5 give 3 by 3 grid points, one per
                // line.
                Assert.Equal(9, lines.Length);
                // The plane through (0,0,10), (10,0,10) and (0,10,20) is z = 10 + y, so the last
                // grid point (10,10) lies at 20.
                Assert.Equal("    10.000    10.000    20.000", lines[8].TrimEnd());
            }
            else
            {
                Assert.False(File.Exists(output));
            }
        }

        [Theory]
        [InlineData(typeof(frmFlatSheetCreate_jp))]
        [InlineData(typeof(frmFlatSheetCreate_en))]
        public void Paste_KeepsTheTypedRowsItDoesNotReplace(Type form)
        {
            var frm = (Form)Activator.CreateInstance(form);
            frm.Show();
            Control Find(string name) => Dialogs.All(frm).First(c => c.Name == name);
            var table = (DataTable)((DataGridView)Find("dgvCoordinate")).DataSource;
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++) table.Rows[i][j + 1] = (i * 3 + j).ToString();
            Clipboard.SetText("7\t8\t9");
            ((Button)Find("btnCoordinate_Paste")).PerformClick();
            table = (DataTable)((DataGridView)Find("dgvCoordinate")).DataSource;
            frm.Close();

            // The pasted 7, 8, 9 overwrite the first row, and rows two and three keep the typed 3
            // to 8.
            Assert.Equal(new[] { "7", "8", "9", "3", "4", "5", "6", "7", "8" },
                table.Rows.Cast<DataRow>().SelectMany(r => new[] { r[1], r[2], r[3] }).Select(v => v.ToString()));
        }
    }
}
