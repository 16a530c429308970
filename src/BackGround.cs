/*
 * Loads a background bitmap chosen by application type and paints it at the top-left of a Graphics
 * surface, optionally with a company name near its lower-right corner. Set AppType before calling
 * Initialize, because Initialize reads it to pick the file; PaintBackGround then draws whatever
 * bitmap was loaded.
 */
using System.Windows.Forms;
using xml;
using System.IO;
using System.Drawing;
using adcalc3d;

namespace adcalc3d
{
    public class BackGround
    {
        public ImageData m_ImageData = null;
        private string m_sAppType;
        private string m_sCompanyName;
        private double m_ScreenDpiFactor;
    
        public string AppType
        {
            get { return m_sAppType; }
            set { m_sAppType = value; }
        }
        public string CompanyName
        {
            get { return m_sCompanyName; }
            set { m_sCompanyName = value; }
        }

        public BackGround()
        {
            m_ImageData = new ImageData();
            m_sAppType = "";
            m_sCompanyName = "";

            // Read once here, so a DPI change after construction does not affect the label font.
            m_ScreenDpiFactor = HelpLib.GetScreenDpiFactor();        
        }

        public void Initialize()
        {
            string filename = "";

            // Any other AppType, including the default empty one, leaves the file name empty.
            switch (m_sAppType)
            {
                case "Standard":
                    filename = Path.Combine(HelpLib.GetAppPath(), "BackGround.bmp");
                    break;
                case "Viewer":
                    filename = Path.Combine(HelpLib.GetAppPath(), "BackGround_viewer.bmp");
                    break;
                case "ViewerLight":
                    filename = Path.Combine(HelpLib.GetAppPath(), "BackGround_viewer_light.bmp");
                    break;
                case "CIM":
                    filename = Path.Combine(HelpLib.GetAppPath(), "BackGround_cim.bmp");
                    break;
                case "Poc":
                    filename = Path.Combine(HelpLib.GetAppPath(), "BackGround_poc.bmp");
                    break;
            }

            m_ImageData.FileName = filename;
            m_ImageData.ReadBitmap();
        }


        public void PaintBackGround(Graphics g)
        {
            // Skips all drawing, including the company name, when no bitmap was loaded.
            if (m_ImageData.IsBitmap() == false) return;
            float x, y, w, h;
            w = m_ImageData.bitmap.Width;
            h = m_ImageData.bitmap.Height;

            g.DrawImage(m_ImageData.bitmap, 0, 0, w, h);

            if (m_sCompanyName.Length > 0)
            {
                // Dividing by the DPI factor offsets display scaling; a factor of 1.5 gives 16 /
                // 1.5 ≈ 10.67 points.
                float fontSize = (float)(16.0 / m_ScreenDpiFactor);
                Font drawFont = new Font("MS UI Gothic", fontSize, FontStyle.Bold);

                // The text origin sits 180 px left of the right edge and 35 px above the bottom;
                // an 800x600 bitmap gives (620, 565).
                x = m_ImageData.bitmap.Width - 180;
                y = m_ImageData.bitmap.Height - 35;
                g.DrawString(m_sCompanyName, drawFont, Brushes.Black, x, y);
                // free memory
                drawFont.Dispose();
            }
        }
    }
}
