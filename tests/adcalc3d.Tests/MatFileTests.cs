/*
 * Checks MatFile in three ways. Data written as binary and read back must equal what its .MA$ text
 * copy reads back. Read must accept a .MAT file only when its licence type matches the reader's,
 * while a .ADT file is read across licences. CheckData_Japanese must refuse a grid the demo
 * licence does not allow.
 */
using System.IO;
using Xunit;

namespace adcalc3d.Tests
{
    public class MatFileTests
    {
        /// <summary>
        /// Edition and licence are set before any write or read, since these are the two values the
        /// tests vary.
        /// </summary>
        static MatFile NewFile(string appType, string licenseType)
        {
            var matFile = new MatFile();
            matFile.SetAppType(appType);
            matFile.SetLicenseType(licenseType);
            return matFile;
        }

        [Theory]
        [InlineData("Standard", ".MAT")]
        [InlineData("CIM", ".ADT")]
        public void BinaryAndTextCopy_ReadBackTheSameData(string appType, string extension)
        {
            string fileName = Path.Combine(Path.GetTempPath(), "slope_" + appType + extension);
            var matFile = NewFile(appType, "Product");
            // The values reach second and third array entries and include a non-ASCII title, so
            // both formats are checked past the first element and past plain ASCII.
            matFile.m_Data.Title = "斜面 A";
            matFile.m_Data.Setting1.NumberOfLayers = 3;
            matFile.m_Data.Setting1.Xmax = 120.5;
            matFile.m_Data.Setting2.CalculationFormula = 6;
            matFile.m_Data.Setting3.Domain[1].SeatFileName = "domain2.xyz";
            matFile.m_Data.Setting3.Domain[1].FrictionAngle = 32.25;
            matFile.m_Data.Layer[2].FileName = "layer3.xyz";
            matFile.m_Data.Slip.Hokan = 2;
            Assert.True(matFile.WriteBinary(fileName));

            var binary = NewFile(appType, "Product");
            Assert.True(binary.Read(fileName));
            string textFileName = "";
            // The text copy's name comes back through the ref argument: the same path with the
            // extension .MA$.
            Assert.True(binary.CreateMAdollarFile(fileName, ref textFileName));
            Assert.Equal(Path.ChangeExtension(fileName, ".MA$"), textFileName);

            var text = NewFile(appType, "Product");
            Assert.True(text.Read(textFileName));
            foreach (var data in new[] { binary.m_Data, text.m_Data })
            {
                Assert.Equal("斜面 A", data.Title);
                Assert.Equal(3, data.Setting1.NumberOfLayers);
                Assert.Equal(120.5, data.Setting1.Xmax);
                Assert.Equal(6, data.Setting2.CalculationFormula);
                Assert.Equal("domain2.xyz", data.Setting3.Domain[1].SeatFileName);
                Assert.Equal(32.25, data.Setting3.Domain[1].FrictionAngle);
                Assert.Equal("layer3.xyz", data.Layer[2].FileName);
                Assert.Equal(2, data.Slip.Hokan);
            }
        }

        [Fact]
        public void Read_RefusesMatFilesOfTheOtherLicence_ButNotAdtFiles()
        {
            string demoMat = Path.Combine(Path.GetTempPath(), "demo.MAT");
            string productMat = Path.Combine(Path.GetTempPath(), "product.MAT");
            string demoAdt = Path.Combine(Path.GetTempPath(), "demo.ADT");
            Assert.True(NewFile("Standard", "Demo").WriteBinary(demoMat));
            Assert.True(NewFile("Standard", "Product").WriteBinary(productMat));
            Assert.True(NewFile("CIM", "Demo").WriteBinary(demoAdt));

            // A Demo reader takes the Demo .MAT and refuses the Product one, and the reverse holds
            // for a Product reader.
            Assert.True(NewFile("Standard", "Demo").Read(demoMat));
            Assert.False(NewFile("Standard", "Demo").Read(productMat));
            Assert.False(NewFile("Standard", "Product").Read(demoMat));
            Assert.True(NewFile("Standard", "Product").Read(productMat));
            // A CIM .ADT written as Demo is still read by a Product reader.
            Assert.True(NewFile("CIM", "Product").Read(demoAdt));
        }

        [Theory]
        [InlineData("Demo", "( Xmax - Xmin ) / dx > 20 は不正です")]
        [InlineData("Product", "上面シートを選択して下さい")]
        public void CheckData_LimitsTheGridOfTheDemo(string licenseType, string message)
        {
            var matFile = NewFile("Standard", licenseType);
            var data = matFile.m_Data;
            // The licence is also copied into Setting1 as a long.
            data.Setting1.LicenseType = (long)matFile.GetLicenseType();
            data.FileName = "grid.MAT";
            data.Title = "grid";
            data.Setting1.DesignedSafetyFactor = 1.2;
            // With Dx 1, (Xmax − Xmin) / Dx is 50 − Xmin, above 20 for any Xmin under 30, so the
            // Demo run is refused on the grid; the Product run gets past that check and fails on a
            // later one.
            data.Setting1.Xmax = 50;
            data.Setting1.Dx = 1;
            data.Setting1.Ymax = 10;
            data.Setting1.Dy = 1;

            // ok starts true, so the assertion below can only pass on CheckData's own result.
            bool ok = true;
            var messages = Dialogs.Run(() => ok = matFile.CheckData_Japanese(false, false), Dialogs.Click("OK"));

            Assert.False(ok);
            Assert.Equal(new[] { message }, messages);
        }
    }
}
