/*
 * Tests frmResultList against small result files written into a shared temp folder beside a .MAT
 * base name. These are a .FS2 text, a .GXY grid description and, optionally, a .MSH mesh. ReadData
 * must fail when the mesh file is absent, and PaintMesh must centre the grid inside a square area
 * of a 750 by 500 bitmap.
 */
using System.Drawing;
using System.IO;
using Xunit;

namespace adcalc3d.Tests
{
    public class ResultListTests
    {
        static string WriteResults(string name, bool withMesh)
        {
            // The folder name is fixed, so runs reuse it; each test uses a different base name to
            // keep its files apart.
            string folder = Path.Combine(Path.GetTempPath(), "result_test");
            Directory.CreateDirectory(folder);
            string baseFile = Path.Combine(folder, name + ".MAT");
            File.WriteAllLines(Path.ChangeExtension(baseFile, ".FS2"), new[] { "Fs = 1.200", "", "end" });
            // vector start/end, bounds x0 x1 y0 y1, grid step
            File.WriteAllLines(Path.ChangeExtension(baseFile, ".GXY"), new[] { "10 20 30 40", "0 50 0 100", "10 10" });
            if (withMesh)
            {
                File.WriteAllLines(Path.ChangeExtension(baseFile, ".MSH"), new[] { "1 3 5 5 0 0 10 0 10 10" });
            }
            return baseFile;
        }

        [Fact]
        public void ReadData_NeedsAllThreeResultFiles()
        {
            var frm = new frmResultList { m_BaseFileName = WriteResults("complete", true) };
            Assert.True(frm.ReadData());
            var missing = new frmResultList { m_BaseFileName = WriteResults("nomesh", false) };
            Assert.False(missing.ReadData());
        }

        [Fact]
        public void PaintMesh_CentresANarrowMeshInItsSquare()
        {
            var frm = new frmResultList { m_BaseFileName = WriteResults("narrow", true) };
            Assert.True(frm.ReadData());
            using (var bitmap = new Bitmap(750, 500))
            {
                using (var g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    frm.PaintMesh(g, 750, 500, 1.0);
                }
                // Scans every pixel for exact blue and keeps the leftmost and rightmost columns
                // the mesh drew in.
                int left = 750, right = 0;
                for (int x = 0; x < 750; x++)
                    for (int y = 0; y < 500; y++)
                        if (bitmap.GetPixel(x, y).ToArgb() == Color.Blue.ToArgb())
                        {
                            if (x < left) left = x;
                            if (x > right) right = x;
                        }
                // The square is 300 wide from x = 350; the grid, 50 by 100 at scale 3, is 150 wide.
                Assert.InRange(left, 423, 427);
                // Centring gives 350 + (300 - 150) / 2 = 425 on the left and 425 + 150 = 575 on
                // the right, with two pixels of slack either side.
                Assert.InRange(right, 573, 577);
            }
        }
    }
}
