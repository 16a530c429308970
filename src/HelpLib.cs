/*
 * Static helpers shared across the program: reading and writing Shift_JIS text files, splitting
 * lines into items, lenient number parsing that falls back to 0, listing files recursively,
 * running an external program to completion, and small WinForms helpers for localized message
 * boxes and radio-button tags. The file and process methods catch errors and return false instead
 * of throwing, so callers must check the result.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

/// <summary>
/// 共通処理
/// </summary>
public static class HelpLib
{
    /// <summary>
    /// テキストファイルの文字コード
    /// </summary>
    private static readonly Encoding FileEncoding = Encoding.GetEncoding("Shift_JIS");

    /// <summary>
    /// 実行中のプログラムのフォルダ
    /// </summary>
    public static string GetAppPath()
    {
        // Assembly.Location is the full path of the loaded assembly file, and GetDirectoryName
        // strips the file name to leave its folder.
        return Path.GetDirectoryName(typeof(HelpLib).Assembly.Location);
    }

    /// <summary>
    /// 画面のDPI / 96
    /// </summary>
    public static double GetScreenDpiFactor()
    {
        using (var g = Graphics.FromHwnd(IntPtr.Zero))
        {
            // 96 DPI is the Windows baseline, so 144 DPI gives a factor of 1.5; only the
            // horizontal DPI is used.
            return g.DpiX / 96.0;
        }
    }

    /// <summary>
    /// ファイルの全行を読み込む（空行も含む）
    /// </summary>
    public static bool ReadFileLine(string fileName, ref List<string> lineList)
    {
        try
        {
            // ReadAllLines keeps blank lines, and a trailing newline adds no empty last entry; if
            // anything throws, the assignment is skipped and lineList keeps the caller's value.
            lineList = new List<string>(File.ReadAllLines(fileName, FileEncoding));
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// ファイルを新たに書き込む（1項目1行）
    /// </summary>
    public static bool WriteFileLine(string fileName, List<string> lineList)
    {
        try
        {
            // Replaces any existing file, and each entry ends with a newline, the last one
            // included.
            File.WriteAllLines(fileName, lineList, FileEncoding);
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// カンマ・空白・タブ区切りの項目に分ける（空の項目は除く）
    /// </summary>
    public static List<string> SplitString(string line)
    {
        // RemoveEmptyEntries collapses runs of separators, so "1, 2\t\t3" gives three items: 1, 2
        // and 3.
        return new List<string>(line.Split(new[] { ',', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries));
    }

    /// <summary>
    /// 文字列を数値に変換（数値でなければ0）
    /// </summary>
    public static double StringToDouble(string text)
    {
        double value;
        // Parsing follows the current culture's decimal and group separators; empty, null or
        // non-numeric text gives 0, which looks the same as a real zero.
        return double.TryParse(text, out value) ? value : 0;
    }

    /// <summary>
    /// 文字列を整数に変換（数値でなければ0）
    /// </summary>
    public static int StringToInt(string text)
    {
        int value;
        // A decimal such as "1.5" or an out-of-range value such as "3000000000" also fails to
        // parse and gives 0.
        return int.TryParse(text, out value) ? value : 0;
    }

    /// <summary>
    /// フォルダとサブフォルダのファイル。読めないサブフォルダがあればフォルダ直下のファイル
    /// </summary>
    public static string[] GetFilesAllDirectories(string folder)
    {
        try
        {
            // One unreadable folder anywhere in the tree makes the whole recursive search throw;
            // only UnauthorizedAccessException is caught, so a missing folder still throws.
            return Directory.GetFiles(folder, "*", SearchOption.AllDirectories);
        }
        catch (UnauthorizedAccessException)
        {
            // This fallback also drops files from subfolders that could be read.
            return Directory.GetFiles(folder, "*", SearchOption.TopDirectoryOnly);
        }
    }

    /// <summary>
    /// プログラムを実行して終了を待つ
    /// </summary>
    public static bool RunProcessWait(string programName, string arguments)
    {
        try
        {
            var info = new ProcessStartInfo(programName, arguments);
            info.UseShellExecute = false;
            using (var process = Process.Start(info))
            {
                // Blocks the calling thread until the program exits; a nonzero exit code counts as
                // failure, the same as a failed start.
                process.WaitForExit();
                return process.ExitCode == 0;
            }
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// ローカライズ種別に合わせたメッセージを表示
    /// </summary>
    public static DialogResult ShowMessageBox(string english, string japanese, string caption, string localizationType, MessageBoxIcon icon)
    {
        // Only the exact, case-sensitive string "English" chooses the English text; any other
        // value, including null, shows the Japanese one.
        string message = (localizationType == "English") ? english : japanese;
        return MessageBox.Show(message, caption, MessageBoxButtons.OK, icon);
    }

    /// <summary>
    /// グループボックス内で選択されたラジオボタンのTag
    /// </summary>
    public static int GetGroupBoxRadioBox_Tag(GroupBox groupBox)
    {
        foreach (Control control in groupBox.Controls)
        {
            var radioButton = control as RadioButton;
            if (radioButton != null && radioButton.Checked)
            {
                // The first checked button in Controls order wins, and only direct children are
                // searched; a missing or non-numeric Tag gives 0, the same as when no button is
                // checked.
                return StringToInt(Convert.ToString(radioButton.Tag));
            }
        }
        return 0;
    }
}
