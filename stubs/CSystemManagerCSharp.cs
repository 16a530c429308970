// Stand-in for the maker's licence and system manager (adcalc3dLib1), which is not to be had.
// It holds the values the program reads; its licence always refuses ("None").
// Tests set the public fields themselves.
using System.Collections.Generic;

namespace adcalc3dLib1
{
    public class CSystemManagerCSharp
    {
        public string m_IniFileName = "adcalc3d.ini";
        public string m_AppType = "Standard";
        public string m_LocalizationType = "Japanese";
        public string m_LicenseType = "None";
        public List<string> m_LicenseDataList = new List<string>();
    }
}
