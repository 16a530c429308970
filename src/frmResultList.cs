/*
 * Loads a calculation result from three files that share m_BaseFileName: comment lines (.FS2);
 * arrow, bounds and grid spacing (.GXY); and mesh polygons (.MSH). It then draws that result in
 * the picture box and on a printed page. Painting reads the fields ReadData fills, so ReadData has
 * to run first. PaintComment and PaintMesh both lay out a virtual sheet 750 units wide, scaled to
 * the target width: comments go in a left column, and the grid, polygons, red arrow and axis
 * labels go in a square region to its right. The screen path passes the measured DPI factor to
 * shrink fonts, while printing passes 1.0 and the page size.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using adcalc3dLib1;

namespace adcalc3d
{
    public partial class frmResultList : Form
    {
		/// <summary>
		/// Mutable coordinate pair in data units, filled in place by double.TryParse through its
		/// fields.
		/// </summary>
		public class Point2D
		{
			public double x;
			public double y;

			public Point2D()
			{
				this.x = 0.0;
				this.y = 0.0;
			}
		}

		/// <summary>
		/// One polygon read from a .MSH line: Center holds the line's centre coordinates and
		/// PointList its vertices in file order.
		/// </summary>
		public class Mesh
		{
			public Point2D			Center;
			public List<Point2D>	PointList;

			public Mesh()
			{
				this.Center		= new Point2D();
				this.PointList	= new List<Point2D>();
			}
		}

		public string m_LocalizationType;

		public string m_BaseFileName;

		List<string>	m_CommentList;
		/// <summary>
		/// Data-space rectangle stored as [minX, minY, maxX, maxY]; ReadGXY reorders the file's
		/// fields into this order.
		/// </summary>
		double[]		m_Bounds;
		/// <summary>
		/// Grid spacing along X and Y in data units, one grid line per step.
		/// </summary>
		double[]		m_SplitSize;
		/// <summary>
		/// Tail and head of the single arrow PaintMesh draws, in data units.
		/// </summary>
		double[]		m_VectorStart;
		double[]		m_VectorEnd;
		/// <summary>
		/// ReadMSH appends to this list without clearing it first.
		/// </summary>
		List<Mesh>		m_MeshList;

		double			m_ScreenDpiFactor;								// スクリーン dpi 倍率

		
		/* **************************************************************
			*	コンストラクタ
			*  
			* **************************************************************/

		public frmResultList()
        {
            InitializeComponent();

			this.m_LocalizationType	= "";
			this.m_BaseFileName		= "";
			this.m_CommentList		= new List<string>();
			this.m_Bounds			= new double[4];
			this.m_SplitSize		= new double[2];
			this.m_VectorStart		= new double[2];
			this.m_VectorEnd		= new double[2];
			this.m_MeshList			= new List<Mesh>();
			
			// Read once here and used only by the picture-box paint path; printing passes 1.0
			// instead.
			this.m_ScreenDpiFactor	= HelpLib.GetScreenDpiFactor();
		}

		/* **************************************************************
			*	イベント処理関数（フォーム）
			*  
			* **************************************************************/

		private void frmResultList_Load(object sender, EventArgs e)
		{
			if (this.m_LocalizationType == "English")
			{
				this.Text			= "List of result";
				this.btnPrint.Text	= "Print";
				this.btnExit.Text	= "Quit";
			}
			else
			{
				this.Text			= "計算結果一覧";
				this.btnPrint.Text	= "印刷";
				this.btnExit.Text	= "終了";
			}

		}
		
		/* **************************************************************
			*	内部関数
			*  
			* **************************************************************/

		public bool ReadData()
		{
			// Reads the three files in order and stops at the first failure, so fields filled from
			// earlier files stay set even when this returns false.
			if (false == this.ReadFS2())
			{
				return false;
			}

			if (false == this.ReadGXY())
			{
				return false;
			}

			if (false == this.ReadMSH())
			{
				return false;
			}

			return true;
		}

		private bool ReadFS2()
		{
			// Each line of the .FS2 file becomes one text line drawn by PaintComment.
			if (false == HelpLib.ReadFileLine (Path.ChangeExtension(this.m_BaseFileName, ".FS2"), ref this.m_CommentList))
			{
				return false;
			}

			return true;
		}

		private bool ReadGXY()
		{
			string			FileName = Path.ChangeExtension(this.m_BaseFileName, ".GXY");
			List<string>	list;

			list = new List<string>();

			if (false == HelpLib.ReadFileLine(FileName, ref list))
			{
				return false;
			}

			// The first three lines are required (arrow, bounds, grid step); any further lines are
			// ignored.
			if (3 > list.Count())
			{
				return false;
			}

			{
				List<string> tmp = HelpLib.SplitString(list[0]);

				if (4 > tmp.Count)
				{
					return false;
				}

				if (false == double.TryParse(tmp[0], out this.m_VectorStart[0]))
				{
					return false;
				}

				if (false == double.TryParse(tmp[1], out this.m_VectorStart[1]))
				{
					return false;
				}

				if (false == double.TryParse(tmp[2], out this.m_VectorEnd[0]))
				{
					return false;
				}

				if (false == double.TryParse(tmp[3], out this.m_VectorEnd[1]))
				{
					return false;
				}
			}

			{
				List<string> tmp = HelpLib.SplitString(list[1]);

				if (4 > tmp.Count)
				{
					return false;
				}

				if (false == double.TryParse(tmp[0], out this.m_Bounds[0]))
				{
					return false;
				}

				if (false == double.TryParse(tmp[2], out this.m_Bounds[1]))
				{
					return false;
				}

				if (false == double.TryParse(tmp[1], out this.m_Bounds[2]))
				{
					return false;
				}

				if (false == double.TryParse(tmp[3], out this.m_Bounds[3]))
				{
					return false;
				}
			}

			{
				List<string> tmp = HelpLib.SplitString(list[2]);

				if (2 > tmp.Count)
				{
					return false;
				}

				if (false == double.TryParse(tmp[0], out this.m_SplitSize[0]))
				{
					return false;
				}

				if (false == double.TryParse(tmp[1], out this.m_SplitSize[1]))
				{
					return false;
				}
			}

			return true;
		}

		private bool ReadMSH()
		{
			try
			{
				string			FileName = Path.ChangeExtension(this.m_BaseFileName, ".MSH");
				List<string>	list;
				int				PointNum = 0;
				int				i;

				list = new List<string>();

				if(false == HelpLib.ReadFileLine(FileName, ref list))
				{
					return false;
				}

				// Each line has a leading field that is not read, then the vertex count, the
				// centre X and Y, and X,Y pairs from field 4 on; a count of 4 reads fields 4 to
				// 11.
				foreach (string data in list)
				{
					List<string> tmp = HelpLib.SplitString(data);

					// A line with fewer than ten fields ends reading but keeps the meshes already
					// added, and the method still returns true.
					if (10 > tmp.Count)
					{
						break;
					}

					if (false == int.TryParse(tmp[1], out PointNum))
					{
						return false;
					}

					Mesh work = new Mesh();

					if(false == double.TryParse(tmp[2], out work.Center.x))
					{
						return false;
					}

					if (false == double.TryParse(tmp[3], out work.Center.y))
					{
						return false;
					}

					// A count larger than the pairs on the line indexes past the list; the
					// exception is caught below and the method returns false, with earlier meshes
					// left in m_MeshList.
					for(i=0; i<PointNum; i++)
					{
						Point2D Point = new Point2D();

						if (false == double.TryParse(tmp[i * 2 + 4], out Point.x))
						{
							return false;
						}

						if (false == double.TryParse(tmp[i * 2 + 5], out Point.y))
						{
							return false;
						}

						work.PointList.Add(Point);
					}

					this.m_MeshList.Add(work);
				}

			}
			catch
			{
				return false;
			}

			return true;

		}
		
		/* **************************************************************
			*	イベント処理関数（切替用）
			*  
			* **************************************************************/

		private void picResult_Paint(object sender, PaintEventArgs e)
		{
			this.PaintComment(e.Graphics, this.picResult.Width, this.picResult.Height, this.m_ScreenDpiFactor);

			this.PaintMesh(e.Graphics, this.picResult.Width, this.picResult.Height, this.m_ScreenDpiFactor);
		}

		public void PaintComment(Graphics g, int print_w, int print_h, double ScreenDpiFactor)
		{
			// The sheet is 750 by 300 units, centred vertically. For the 825 by 480 picture box
			// this gives 1.1 pixels per unit, a 330-pixel sheet height and Top = 240 − 165 = 75.
			double			UnitToPrintX = print_w / 750.0;
			double			PaperHeight = 300.0 * UnitToPrintX;
			double			Top = print_h * 0.5 - PaperHeight * 0.5;
			double			CurrentY;
			float			x0, y0;
			Font			font;


			// Font size scales with the sheet and is divided by the factor passed in; a new font
			// is created on each call and disposed at the end.
			font		= new Font("Courier New", (float)(10.0 * UnitToPrintX / ScreenDpiFactor), FontStyle.Regular);

			CurrentY = Top;

			foreach (string str in this.m_CommentList)
			{
				x0 = (float)(35.0 * UnitToPrintX);
				y0 = (float)CurrentY;

				g.DrawString(str, font, Brushes.Black, x0, y0);

				// Lines are 16 units apart, starting at x = 35 units.
				CurrentY += 16.0 * UnitToPrintX;
			}

			font.Dispose();
		}

		/// <summary>
		/// Shifts by the bounds minimum, scales uniformly, and negates Y so that larger data Y is
		/// drawn higher on the device.
		/// </summary>
		private void GetDrawPosition(ref float DrawX, ref float DrawY, double DataX, double DataY, double[] Bounds, double Scale, double TranslateX, double TranslateY)
		{
			DrawX = (float)((DataX - Bounds[0]) * Scale + TranslateX);
			DrawY = (float)(-(DataY - Bounds[1]) * Scale + TranslateY);

		}

		public void PaintMesh(Graphics g, int print_w, int print_h, double ScreenDpiFactor)
		{
			double			UnitToPrintX = print_w / 750.0;
			double			PaperHeight = 300.0 * UnitToPrintX;
			double			PaperWidth = 350.0 * UnitToPrintX;
			double			Top = print_h * 0.5 - PaperHeight * 0.5;
			double			Scale, ScaleX, ScaleY;
			double			TranslateX, TranslateY;
			double			PosX, PosY;
			float			x0 = 0, y0 = 0;
			float			x1 = 0, y1 = 0;
			float			PenSize;
			float			DrawX = 0, DrawY = 0;
			Pen				pen;
			

			// The drawing fits a PaperHeight square, and taking the smaller axis scale keeps the
			// aspect ratio. For example, bounds 0–10 by 0–5 on a 330-pixel square give ScaleX 33
			// and ScaleY 66, so Scale = 33.
			ScaleX = PaperHeight / (this.m_Bounds[2] - this.m_Bounds[0]);
			ScaleY = PaperHeight / (this.m_Bounds[3] - this.m_Bounds[1]);

			Scale = ScaleX < ScaleY ? ScaleX : ScaleY;

			// Centres the data inside the square that starts PaperWidth (350 units) from the left.
			// Continuing the example, TranslateX = 385 + 165 − 165 = 385 and TranslateY = 75 + 165
			// + 82.5 = 322.5, so (0,0) lands at (385, 322.5) and (10,5) at (715, 157.5).
			TranslateX = PaperWidth + PaperHeight / 2 - (this.m_Bounds[2] - this.m_Bounds[0]) / 2 * Scale;
			TranslateY = Top + PaperHeight / 2 + (this.m_Bounds[3] - this.m_Bounds[1]) / 2 * Scale;

			/* ============= 格子の描画 ============= */



			pen = new Pen(Color.Blue, 1);

			// The half-step margin keeps the line at maxX even when repeated addition lands
			// slightly past it; 0–10 in steps of 2.5 draws lines at 0, 2.5, 5, 7.5 and 10.
			for (PosX = this.m_Bounds[0]; PosX < this.m_Bounds[2] + this.m_SplitSize[0] * 0.5; PosX += this.m_SplitSize[0])
			{
				GetDrawPosition(ref x0, ref y0, PosX, this.m_Bounds[1], this.m_Bounds, Scale, TranslateX, TranslateY);
				GetDrawPosition(ref x1, ref y1, PosX, this.m_Bounds[3], this.m_Bounds, Scale, TranslateX, TranslateY);

				g.DrawLine(pen, x0, y0, x1, y1);
			}

			// Horizontal lines follow the same rule along Y.
			for (PosY = this.m_Bounds[1]; PosY < this.m_Bounds[3] + this.m_SplitSize[1] * 0.5; PosY += this.m_SplitSize[1])
			{
				GetDrawPosition(ref x0, ref y0, this.m_Bounds[0], PosY, this.m_Bounds, Scale, TranslateX, TranslateY);
				GetDrawPosition(ref x1, ref y1, this.m_Bounds[2], PosY, this.m_Bounds, Scale, TranslateX,TranslateY);

				g.DrawLine(pen, x0, y0, x1, y1);
			}

			/* ============= MSH の描画 ============= */

			PenSize = (float)(2.0 * UnitToPrintX * 0.5);
			// Pen width is one sheet unit, never under 2 pixels.
			if (PenSize < 2)
			{
				PenSize = 2;
			}

			pen.Dispose();
			pen = new Pen(Color.Black, PenSize);

			foreach (Mesh work in this.m_MeshList)
			{
				// Meshes with fewer than three vertices cannot form a polygon and are skipped.
				if (3 > work.PointList.Count())
				{
					continue;
				}

				List<PointF> CoordList = new List<PointF>();

				foreach (Point2D point in work.PointList)
				{
					GetDrawPosition(ref x0, ref y0, point.x, point.y, this.m_Bounds, Scale, TranslateX, TranslateY);

					CoordList.Add(new PointF(x0, y0));
				}

				g.DrawPolygon(pen, CoordList.ToArray());
			}

			/* ============= ベクトルの描画 ============= */

			PenSize = (float)(3 * UnitToPrintX * 0.5);
			// The arrow pen is 1.5 units wide, at least 3 pixels.
			if (PenSize < 3)
			{
				PenSize = 3;
			}

			pen.Dispose();
			pen = new Pen(Color.Red, PenSize);

			double[]	vector = new double[2];
			double[]	vector2 = new double[2];
			double		length, subLength;
			double		radian = Math.PI * 20 / 180;

			GetDrawPosition(ref x0, ref y0, this.m_VectorStart[0], this.m_VectorStart[1], this.m_Bounds, Scale, TranslateX, TranslateY);
			GetDrawPosition(ref x1, ref y1, this.m_VectorEnd[0], this.m_VectorEnd[1], this.m_Bounds, Scale, TranslateX, TranslateY);

			g.DrawLine(pen, x0, y0, x1, y1);

			// Unit vector pointing from the head back toward the tail. Two copies of it, rotated
			// by +20° and −20° and scaled to a quarter of the shaft length, form the arrowhead
			// barbs at VectorEnd.
			vector[0] = this.m_VectorStart[0] - this.m_VectorEnd[0];
			vector[1] = this.m_VectorStart[1] - this.m_VectorEnd[1];

			length = Math.Sqrt(Math.Pow(vector[0], 2) + Math.Pow(vector[1], 2));

			vector[0] = vector[0] / length;
			vector[1] = vector[1] / length;

			subLength = length * 0.25;

			// 2D rotation of the unit vector by radian, done in data space so the barbs pass
			// through the same mapping as the shaft.
			vector2[0] = vector[0] * Math.Cos(radian) - vector[1] * Math.Sin(radian);
			vector2[1] = vector[0] * Math.Sin(radian) + vector[1] * Math.Cos(radian);

			PosX = vector2[0] * subLength + this.m_VectorEnd[0];
			PosY = vector2[1] * subLength + this.m_VectorEnd[1];

			GetDrawPosition(ref x0, ref y0, this.m_VectorEnd[0], this.m_VectorEnd[1], this.m_Bounds, Scale, TranslateX, TranslateY);
			GetDrawPosition(ref x1, ref y1, PosX, PosY, this.m_Bounds, Scale, TranslateX, TranslateY);

			g.DrawLine(pen, x0, y0, x1, y1);


			// Same rotation with the opposite angle, giving the second barb.
			vector2[0] = vector[0] * Math.Cos(-radian) - vector[1] * Math.Sin(-radian);
			vector2[1] = vector[0] * Math.Sin(-radian) + vector[1] * Math.Cos(-radian);

			PosX = vector2[0] * subLength + this.m_VectorEnd[0];
			PosY = vector2[1] * subLength + this.m_VectorEnd[1];

			GetDrawPosition(ref x0, ref y0, this.m_VectorEnd[0], this.m_VectorEnd[1], this.m_Bounds, Scale, TranslateX, TranslateY);
			GetDrawPosition(ref x1, ref y1, PosX, PosY, this.m_Bounds, Scale, TranslateX, TranslateY);

			g.DrawLine(pen, x0, y0, x1, y1);
			pen.Dispose();

			/* ============= スケールの描画 ============= */

			Font			font;

			font = new Font("Courier New", (float)(8.5 * UnitToPrintX / ScreenDpiFactor), FontStyle.Regular);

			// Five X labels at quarter steps along the bottom edge, with one decimal. Each is
			// moved left about 4 units per character and 4 units down so the text sits below its
			// position.
			for (int i=0; i<=4; i++)
			{
				PosX = (this.m_Bounds[2] - this.m_Bounds[0]) / 4 * i + this.m_Bounds[0];
				GetDrawPosition(ref DrawX, ref DrawY, PosX, this.m_Bounds[1], this.m_Bounds, Scale, TranslateX, TranslateY);

				string str = PosX.ToString("F1");

				DrawX -= (float)(str.Length * 4.0 * UnitToPrintX);
				DrawY += (float)(4.0 * UnitToPrintX);

				g.DrawString(str, font, Brushes.Black, DrawX, DrawY);
			}

			// Five Y labels at quarter steps along the right edge, moved 2 units right and 8 units
			// up.
			for (int i=0; i<=4; i++)
			{
				PosY = (this.m_Bounds[3] - this.m_Bounds[1]) / 4 * i + this.m_Bounds[1];
				GetDrawPosition(ref DrawX, ref DrawY, this.m_Bounds[2], PosY, this.m_Bounds, Scale, TranslateX, TranslateY);

				string str = PosY.ToString("F1");

				DrawX += (float)(2.0 * UnitToPrintX);
				DrawY -= (float)(8.0 * UnitToPrintX);

				g.DrawString(str, font, Brushes.Black, DrawX, DrawY);
			}

			font.Dispose();
		}

		/* **************************************************************
			*	イベント処理関数（切替用）
			*  
			* **************************************************************/

		private void btnPrint_Click(object sender, EventArgs e)
		{
			// Printing goes through pd_PrintPage, which reuses the same two painting methods with
			// page dimensions.
			PrintDocument	pd = new PrintDocument();

			pd.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);

			PrintDialog	pdialog = new PrintDialog();

			pdialog.Document = (pd);


			// Printing runs only when the user confirms the dialog.
			if (pdialog.ShowDialog() == DialogResult.OK)
			{
				pd.Print();
			}	


		}

		private void pd_PrintPage(object sender, PrintPageEventArgs e)
		{
			int	print_w, print_h;

			// PageBounds covers the whole sheet, so the layout scales to the full paper width
			// rather than the margin area.
			print_w = e.PageBounds.Width;
			print_h = e.PageBounds.Height;

			// Passes 1.0 so font sizes are not divided by the screen factor.
			this.PaintComment(e.Graphics, print_w, print_h, 1.0);

			this.PaintMesh(e.Graphics, print_w, print_h, 1.0);

			// Only one page is produced.
			e.HasMorePages = false;
		}
	}
}
