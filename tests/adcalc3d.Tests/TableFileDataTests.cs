/*
 * Reads a user pile table with mixed separators, writes it as a .KUI file next to a MAT path, and
 * reads that file back into a DataGridView.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace adcalc3d.Tests
{
    public class TableFileDataTests
    {
        [Fact]
        public void PileTable_ReadFromAFile_IsWrittenBesideTheMatFileAndReadBack()
        {
            string folder = Path.Combine(Path.GetTempPath(), "table_test");
            Directory.CreateDirectory(folder);
            string userFile = Path.Combine(folder, "piles.txt");
            string matFile = Path.Combine(folder, "SLOPE.MAT");
            // Only the first two rows reach the .KUI file, and the second keeps five of its six
            // fields.
            File.WriteAllLines(userFile, new[] { "1.5 2\t3 40 1", "10,20,30,400,2,99", "7 8", "5 5 5 5 5" });

            var table = new TableFileData(TableFileData.TableType.Pile, "English");
            Assert.True(table.ReadDataSelect(userFile));
            Assert.True(table.WriteData(matFile));
            // The first four values are right-aligned in 9 characters with three decimals, and the
            // last is written as an integer.
            Assert.Equal(new[] { "    1.500,    2.000,    3.000,   40.000,        1", "   10.000,   20.000,   30.000,  400.000,        2" },
                         File.ReadAllLines(Path.ChangeExtension(matFile, ".KUI")));

            var readBack = new TableFileData(TableFileData.TableType.Pile, "English");
            Assert.True(readBack.ReadData(matFile));
            var grid = new DataGridView();
            readBack.CreateGridView(ref grid);
            var rows = ((DataTable)grid.DataSource).Rows;
            Assert.Equal(2, rows.Count);
            // The grid adds a leading column, which holds 2 for the second row, before the five
            // values read from the file.
            Assert.Equal(new object[] { "2", "10.000", "20.000", "30.000", "400.000", "2" }, rows[1].ItemArray);

            // A MAT path without a .KUI file beside it makes ReadData return false.
            Assert.False(readBack.ReadData(Path.Combine(folder, "MISSING.MAT")));
        }
    }
}
