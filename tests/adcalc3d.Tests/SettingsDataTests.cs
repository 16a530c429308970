/*
 * Checks that SettingsData stores MAT and movie paths in a per-test ini file and returns their
 * folders.
 */
using System;
using System.IO;
using Xunit;

namespace adcalc3d.Tests
{
    public class SettingsDataTests
    {
        [Fact]
        public void SetMatFileAll_IsReadBackAsFoldersThroughTheNativeReplacement()
        {
            var settings = new SettingsData();
            settings.m_IniFileName = "test_" + Guid.NewGuid().ToString("N") + ".ini";
            string iniFile = settings.CreateIniFileName();
            try
            {
                // A fresh ini has no folder yet, so the getter returns an empty string.
                Assert.Equal("", settings.GetCurrentFolder("Solver"));

                settings.SetMatFileAll("/data/slope one/A.MAT");
                settings.SetMovieFile("/movies/M.MOV");
                // The second MAT path replaces the first for every folder getter below.
                settings.SetMatFileAll("/data/slope two/B.MAT");

                Assert.Equal("/data/slope two", settings.GetCurrentFolder("Solver"));
                Assert.Equal("/data/slope two", settings.GetCurrentFolder("Result_List"));
                Assert.Equal("/data/slope two", settings.GetGraphFolder());
                Assert.Equal("/movies", settings.GetMoveFolder());
                Assert.Equal("", settings.GetCompanyName());
                // Only one Open= line remains after two MAT paths, so the later path overwrites
                // the earlier one and is not appended.
                Assert.Equal(1, Array.FindAll(File.ReadAllLines(iniFile), l => l.StartsWith("Open=")).Length);
            }
            finally
            {
                File.Delete(iniFile);
            }
        }
    }
}
