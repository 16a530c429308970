/*
 * Holds an image file name and the bitmap loaded from it; the caller sets FileName, calls
 * ReadBitmap, then checks IsBitmap before using bitmap.
 */
using System.Drawing;
using System.IO;

namespace xml
{
    /// <summary>
    /// 画像データ
    /// </summary>
    public class ImageData
    {
        public string FileName = "";
        public Bitmap bitmap = null;

        /// <summary>
        /// FileNameの画像を読み込む（名前が空か、ファイルが無ければ画像無し）
        /// </summary>
        public void ReadBitmap()
        {
            // Cleared first so that an empty name or a missing file leaves no earlier image
            // behind.
            bitmap = null;
            if (string.IsNullOrEmpty(FileName) || !File.Exists(FileName))
            {
                return;
            }
            bitmap = new Bitmap(FileName);
        }

        public bool IsBitmap()
        {
            return bitmap != null;
        }
    }
}
