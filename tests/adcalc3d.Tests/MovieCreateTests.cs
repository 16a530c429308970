/*
 * Drives the movie creation form on its own: four .MAT files share a grid except d, and the movie
 * list starts with b.mat. The test adds a, c and d, moves c to the top, deletes the last entry and
 * confirms. It expects d's grid to be refused and the list file to hold c.mat then b.mat.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace adcalc3d.Tests
{
    public class MovieCreateTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "movie_" + Guid.NewGuid().ToString("N"));

        public void Dispose() => Directory.Delete(dir, true);

        void Mat(string name, double xmax)
        {
            var mat = new MatFile();
            mat.SetAppType("Standard");
            mat.SetLicenseType("Product");
            var s = mat.m_Data.Setting1;
            s.Xmax = xmax; s.Ymax = 100; s.Dx = 10; s.Dy = 10;
            Assert.True(mat.WriteBinary(Path.Combine(dir, name + ".MAT")));
        }

        [Theory]
        [InlineData("English", "Please choose different Xmin/ Xmax/dx/Ymin/Ymax/dy.")]
        [InlineData("Japanese", "Xmin，Xmax，dx，Ymin，Ymax，dy が違います")]
        public void CreateMovie_ListsMatFilesOfOneGrid_InTheChosenOrder(string language, string refusal)
        {
            Directory.CreateDirectory(dir);
            // c differs from a and b by 0.05 in Xmax and is still accepted, while d's Xmax of 200
            // is refused.
            Mat("a", 100); Mat("b", 100); Mat("c", 100.05); Mat("d", 200);
            string movie = Path.Combine(dir, "slide.MOV");
            File.WriteAllLines(movie, new[] { "b.mat" });
            Form frm = language == "English" ? new frmMovieCreate_en() : (Form)new frmMovieCreate_jp();
            // Language and list file are public fields, set before the dialog shows.
            frm.GetType().GetField("m_LocalizationType").SetValue(frm, language);
            frm.GetType().GetField("m_FileName").SetValue(frm, movie);
            using (var owner = new Form())
            {
                frm.Owner = owner;
                string[] left = null;
                Exception error = null;
                var texts = Dialogs.Run(() => frm.ShowDialog(), f =>
                {
                    var available = (ListBox)f.Controls["lstAvailableMatFile"];
                    var chosen = (ListBox)f.Controls["lstSelectMatFile"];
                    void Press(string name) => ((Button)f.Controls[name]).PerformClick();
                    // An exception inside the answer is kept and the form closed, so ShowDialog
                    // returns and the test reports it.
                    try
                    {
                        foreach (var name in new[] { "a", "c", "d" })
                        {
                            // Clearing first makes each add act on exactly one file.
                            available.ClearSelected();
                            available.SelectedItem = name;
                            Press("btnSelectMatFile_Add");
                        }
                        // Chosen holds b, a, c; c at index 2 goes up twice to give c, b, a; then a
                        // at index 2 is deleted and returns to the available list, which ends as a
                        // and d.
                        chosen.SelectedIndex = 2;
                        Press("btnSelectMatFile_Up");
                        Press("btnSelectMatFile_Up");
                        chosen.SelectedIndex = 2;
                        Press("btnSelectMatFile_Delete");
                        left = available.Items.Cast<string>().OrderBy(n => n).ToArray();
                        Press("btnOK");
                    }
                    catch (Exception e) { error = e; f.Close(); }
                }, Dialogs.Click("OK"));
                Assert.Null(error);
                // First the movie form itself, then the refusal for d.
                Assert.Equal(new[] { frm.Text, refusal }, texts);
                Assert.Equal(new[] { "a", "d" }, left);
            }
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal(new[] { "c.mat", "b.mat" }, File.ReadAllLines(movie));
        }
    }
}
