/*
 * Reads and writes the application's INI settings through the Win32 private-profile API. Every
 * path is built by asking the shell for a special folder, then adding an "ADCALC3D" subfolder and
 * the name in m_IniFileName, so that field must be set before any other method is called. The
 * folder getters read a stored file path and return only its directory. The setters copy one file
 * name into several sections at once, so that those getters all point at the same folder
 * afterwards. Only the company name is read from the machine-wide application-data folder; every
 * other method uses the per-user one.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace adcalc3d
{
    /// <summary>
    /// 設定データクラス
    /// </summary>
    public class SettingsData
    {
        #region インポート定数
        /// <summary>
        /// CSIDL folder identifiers passed to SHGetSpecialFolderPath; only CSIDL_COMMON_APPDATA and
        /// CSIDL_APPDATA are used in this class.
        /// </summary>
        private const int CSIDL_DESKTOP = 0x0000;
        private const int CSIDL_FAVORITES = 0x0006;
        private const int CSIDL_FONTS = 0x0014;
        private const int CSIDL_PERSONAL = 0x0005;
        private const int CSIDL_PROGRAM_FILES = 0x0026;
        private const int CSIDL_PROGRAMS = 0x0002;
        private const int CSIDL_STARTUP = 0x0007;
        private const int CSIDL_WINDOWS = 0x0024;
        private const int CSIDL_NETHOOD = 0x0013;
        private const int CSIDL_CONTROLS = 0x0003;
        private const int CSIDL_DRIVES = 0x0011;
        private const int CSIDL_RECENT = 0x0008;
        private const int CSIDL_SENDTO = 0x0009;
        private const int CSIDL_APPDATA = 0x001A;
        private const int CSIDL_TEMPLATES = 0x0015;
        private const int CSIDL_COMMON_STARTMENU = 0x0016;
        private const int CSIDL_COMMON_PROGRAMS = 0x0017;
        private const int CSIDL_COMMON_STARTUP = 0x0018;
        private const int CSIDL_COMMON_DESKTOPDIRECTORY = 0x0019;
        private const int CSIDL_COMMON_APPDATA = 0x0023;
        private const int CSIDL_COMMON_TEMPLATES = 0x002D;
        private const int CSIDL_COMMON_DOCUMENTS = 0x002E;
        private const int CSIDL_COMMON_MUSIC = 0x0035;
        private const int CSIDL_COMMON_PICTURES = 0x0036;
        private const int CSIDL_COMMON_VIDEO = 0x0037;
        private const int CSIDL_COMMON_FAVORITES = 0x001F;
        private const int CSIDL_COMMON_ADMINTOOLS = 0x002F;
        private const int CSIDL_ADMINTOOLS = 0x0030;
        private const int CSIDL_MYMUSIC = 0x000D;
        private const int CSIDL_MYVIDEO = 0x000E;
        private const int CSIDL_LOCAL_APPDATA = 0x001C;
        private const int CSIDL_SYSTEM = 0x0025;
        private const int CSIDL_PROGRAM_FILES_COMMON = 0x002B;
        private const int CSIDL_PROFILE = 0x0028;
        private const int CSIDL_MYPICTURES = 0x0027;
        private const int CSIDL_INTERNET = 0x0001;
        #endregion

        #region メンバ変数
        /// <summary>
        /// ファイル名
        /// </summary>
        public string m_IniFileName;
        #endregion

        #region インポート関数
        /// <summary>
        /// Copies at most nSize characters of one key's value into the buffer, and falls back to
        /// lpDefault when the file, section or key is absent.
        /// </summary>
        [DllImport("KERNEL32.DLL")]
        public static extern UInt32 GetPrivateProfileString(string lpSectionName, string lpKeyName,
            string lpDefault, StringBuilder lpReturnedString, UInt32 nSize, string lpFileName);
        /// <summary>
        /// Writes one key, creating the file, section or key when it does not exist yet.
        /// </summary>
        [DllImport("KERNEL32.DLL")]
        public static extern UInt32 WritePrivateProfileString(string lpSectionName, string lpKeyName,
            string lpString, string lpFileName);
        [DllImport("shell32.dll")]
        private static extern bool SHGetSpecialFolderPath(
            IntPtr hwndOwner,
            [Out] StringBuilder lpszPath,
            int nFolder,
            bool fCreate);
        /// <summary>
        /// Resolves a CSIDL value into a folder path using a 255-character buffer; the bool result
        /// of the call is not checked, so callers get whatever text the buffer holds.
        /// </summary>
        private string GetSpecialFolderPath(int folderCSIDL)
        {
            StringBuilder path = new StringBuilder(255);
            SHGetSpecialFolderPath(IntPtr.Zero, path, folderCSIDL, false);
            return path.ToString();
        }
        #endregion

        #region コンストラクタ
        public SettingsData()
        {
            // Starts empty; callers must assign the INI file name before building any path,
            // because every method combines it into the path.
            m_IniFileName = "";
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 会社名を返す
        /// </summary>
        /// <returns>会社名</returns>
        public string GetCompanyName()
        {
            // The company name lives under the machine-wide application data folder
            // (CSIDL_COMMON_APPDATA), unlike the per-user file that every other method reads
            // through CreateIniFileName.
            string ini_path = System.IO.Path.Combine(GetSpecialFolderPath(CSIDL_COMMON_APPDATA), "ADCALC3D", m_IniFileName);
            StringBuilder data_buf = new StringBuilder(1024);
            // A missing file, section or key yields the empty default, so the method then returns
            // an empty string.
            GetPrivateProfileString("User", "CompanyName", "", data_buf, (UInt32)data_buf.Capacity, ini_path);
            return data_buf.ToString();
        }
        /// <summary>
        /// Iniファイル名を返す
        /// </summary>
        /// <returns>Iniファイル名</returns>
        public string CreateIniFileName()
        {
            // Per-user application data (CSIDL_APPDATA), then "ADCALC3D", then m_IniFileName;
            // every settings read and write below goes through this path.
            return (System.IO.Path.Combine(GetSpecialFolderPath(CSIDL_APPDATA), "ADCALC3D", m_IniFileName));
        }
        /// <summary>
        /// ファイルフォルダを返す (グラフ)
        /// </summary>
        public string GetGraphFolder()
        {
            string folder = "";

            string ini_path = CreateIniFileName();
            StringBuilder data_buf = new StringBuilder(1024);

            GetPrivateProfileString("Post", "GraphFile", "", data_buf, (UInt32)data_buf.Capacity, ini_path);

            folder = data_buf.ToString();
            // The guard keeps an unset key as the empty string instead of passing it to
            // GetDirectoryName; a stored "C:\Work\model.mat" yields "C:\Work".
            if (folder.Length > 0)
            {
                folder = System.IO.Path.GetDirectoryName(folder);
            }

            return folder;
        }
        /// <summary>
        /// ファイルフォルダを返す (セクション指定)
        /// </summary>
        public string GetCurrentFolder(string section)
        {
            string folder = "";

            string ini_path = CreateIniFileName();
            StringBuilder data_buf = new StringBuilder(1024);

            // The key name is fixed as "FileName" and only the section varies, matching the five
            // FileName sections written by SetMatFileAll.
            GetPrivateProfileString(section, "FileName", "", data_buf, (UInt32)data_buf.Capacity, ini_path);

            folder = data_buf.ToString();
            if (folder.Length > 0)
            {
                folder = System.IO.Path.GetDirectoryName(folder);
            }

            return folder;
        }
        /// <summary>
        /// MATファイル名をまとめて設定する
        /// </summary>
        public void SetMatFileAll(string file_name)
        {
            string ini_path = CreateIniFileName();

            // The same name goes into five FileName keys and into Post's GraphFile and Open keys.
            // Afterwards, GetCurrentFolder for those sections and GetGraphFolder all return this
            // file's folder. The API results are not checked.
            WritePrivateProfileString("Setting", "FileName", file_name, ini_path);
            WritePrivateProfileString("Solver", "FileName", file_name, ini_path);
            WritePrivateProfileString("Result", "FileName", file_name, ini_path);
            WritePrivateProfileString("Result_Graph", "FileName", file_name, ini_path);
            WritePrivateProfileString("Result_List", "FileName", file_name, ini_path);
            WritePrivateProfileString("Post", "GraphFile", file_name, ini_path);
            WritePrivateProfileString("Post", "Open", file_name, ini_path);
        }
        /// <summary>
        /// ファイルフォルダを返す (ムービー)
        /// </summary>
        public string GetMoveFolder()
        {
            string folder = "";

            string ini_path = CreateIniFileName();
            StringBuilder data_buf = new StringBuilder(1024);

            // The key is spelled "MoveFile" both here and in SetMovieFile, and the two must match
            // for the folder to be found.
            GetPrivateProfileString("Post", "MoveFile", "", data_buf, (UInt32)data_buf.Capacity, ini_path);

            folder = data_buf.ToString();
            if (folder.Length > 0)
            {
                folder = System.IO.Path.GetDirectoryName(folder);
            }

            return folder;
        }
        /// <summary>
        /// ムービーファイル名を設定する
        /// </summary>
        public void SetMovieFile(string file_name)
        {
            string ini_path = CreateIniFileName();

            // This also overwrites Post/Open, the same key that SetMatFileAll writes, so whichever
            // setter ran last decides its value.
            WritePrivateProfileString("Post", "MoveFile", file_name, ini_path);
            WritePrivateProfileString("Post", "Open", file_name, ini_path);
        }
        #endregion
    }
}
