/*
 * Generates a regular XYZ grid whose heights lie on a plane through three user-entered points, and
 * writes it to a text file. The three points are held as strings in m_CoordinateList.
 * CreateGridViewCoordinate rebuilds the bound grid from that list, and GetGridViewCoordinateInput
 * copies edits back into it, so the list must be refreshed before it is read. The create and
 * preview buttons both run CheckInputData, then CreateOutputFile. That method turns the points
 * into a unit normal and a point with GetCoordinateToPlaneData, evaluates GetPlaneDataZ at each
 * grid node, and writes the lines through HelpLib.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace adcalc3d
{
    /// <summary>
    /// Dialog for entering an X/Y range, grid spacing and three plane points. The public fields are
    /// read on every button click, so a caller can set them after construction and before showing
    /// the form.
    /// </summary>
    public class frmFlatSheetCreate_en : Form
    {
        #region 定数・変数など

        /// <summary>
        /// Always three rows of three strings (X, Y, Z), set up by the constructor. Paste, copy and
        /// the plane calculation all index rows 0 to 2 directly, and the grid is rebuilt from this
        /// list rather than the other way round.
        /// </summary>
        private List<string[]> m_CoordinateList;
        /// <summary>
        /// Bound to dgvCoordinate and replaced on every CreateGridViewCoordinate call. Column 0
        /// holds the row number, so X, Y and Z sit at table columns 1 to 3.
        /// </summary>
        private DataTable m_CoordinateDataTable;

        /// <summary>
        /// Only the exact value "English" selects English messages and dialog text; any other
        /// value, including the empty default, selects Japanese.
        /// </summary>
        public string m_LocalizationType;
        /// <summary>
        /// Start folder for the folder dialog, used only when the folder text box is empty.
        /// </summary>
        public string m_CurrentFolder;
        /// <summary>
        /// Together with the two flags below, this caps the number of grid steps per axis. "Demo"
        /// allows 20 and is tested first, so it wins over both flags. Otherwise the 401 flag allows
        /// 400, the 201 flag allows 300, and anything else allows 100.
        /// </summary>
        public string m_LicenseType = "";
        public bool m_License_201x201 = false;
        public bool m_License_401x401 = false;

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox txtXmin;
        private TextBox txtXmax;
        private Label label2;
        private TextBox txtYmax;
        private Label label3;
        private TextBox txtYmin;
        private Label label4;
        private TextBox txtDy;
        private Label label5;
        private TextBox txtDx;
        private Label label6;
        private Label label7;
        private DataGridView dgvCoordinate;
        private Button btnCoordinate_Copy;
        private Button btnCoordinate_Paste;
        private Label label8;
        private Label label9;
        private TextBox txtFolderName;
        private Button btnSelectFolder;
        private TextBox txtOutputFileName;
        private Button btnCreateOutputFile;
        private Button btnPlot;
        private Button btnOK;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// Designer controls are created first, then three empty coordinate rows. The public
        /// settings are reset here, so any value a caller assigns has to come after construction.
        /// </summary>
        public frmFlatSheetCreate_en()
        {
            InitializeComponent();

            m_CoordinateList = new List<string[]>();
            m_CoordinateList.Add(new string[3]);
            m_CoordinateList.Add(new string[3]);
            m_CoordinateList.Add(new string[3]);
            m_CoordinateDataTable = new DataTable();

            m_CurrentFolder = "";
            m_LocalizationType = "";
            m_LicenseType = "";
            m_License_201x201 = false;
            m_License_401x401 = false;

        }

        #endregion

        #region イベントハンドラ

        /// <summary>
        /// The grid is built at load time, after InitializeComponent has created dgvCoordinate.
        /// </summary>
        private void frmFlatSheetCreate_Load(object sender, EventArgs e)
        {
            CreateGridViewCoordinate();
        }

        #endregion

        #region フォーム内部処理関数

        /// <summary>
        /// 3座標データの DataGridView を作成
        /// </summary>
        private void CreateGridViewCoordinate()
        {
            // Columns and the data source are cleared before being added again, so repeated
            // rebuilds after a paste do not stack duplicate columns.
            dgvCoordinate.BorderStyle = BorderStyle.None;
            dgvCoordinate.Columns.Clear();
            dgvCoordinate.DataSource = null;

            m_CoordinateDataTable = new DataTable();

            string[] headerColumnNames = { "No.", "X", "Y", "Z" };
            int[] defaultColumnWidth = { 45, 85, 85, 85 };
            // Column 0 is a read-only, frozen Int32 row number. X, Y and Z are string columns, so
            // any text can be typed and number parsing is left to GetCoordinateToPlaneData.
            for (int i = 0; i < headerColumnNames.Length; i++)
            {
                DataGridViewTextBoxColumn dgvColumn = new DataGridViewTextBoxColumn();
                dgvColumn.Name = headerColumnNames[i];
                dgvColumn.HeaderText = headerColumnNames[i];
                // DataPropertyName matches the DataTable column name, which is what binds each
                // grid column to its table column.
                dgvColumn.DataPropertyName = headerColumnNames[i];
                dgvColumn.Visible = true;
                dgvColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvColumn.Width = defaultColumnWidth[i];
                if (i == 0)
                {
                    dgvColumn.ReadOnly = true;
                    dgvColumn.Frozen = true;
                    m_CoordinateDataTable.Columns.Add(headerColumnNames[i], System.Type.GetType("System.Int32"));
                }
                else
                {
                    dgvColumn.ReadOnly = false;
                    dgvColumn.Frozen = false;
                    m_CoordinateDataTable.Columns.Add(headerColumnNames[i], System.Type.GetType("System.String"));
                }
                dgvCoordinate.Columns.Add(dgvColumn);
            }
            // One table row per list entry, numbered from 1, copying the three stored strings into
            // columns 1 to 3.
            for (int i = 0; i < m_CoordinateList.Count; i++)
            {
                DataRow row = m_CoordinateDataTable.NewRow();
                row[0] = i + 1;
                row[1] = m_CoordinateList[i][0];
                row[2] = m_CoordinateList[i][1];
                row[3] = m_CoordinateList[i][2];
                m_CoordinateDataTable.Rows.Add(row);
            }
            dgvCoordinate.DataSource = m_CoordinateDataTable;
            // Clearing the current cell leaves no cell selected after a rebuild.
            dgvCoordinate.CurrentCell = null;
        }

        /// <summary>
        /// 画面データ取得　座標
        /// </summary>
        private void GetGridViewCoordinateInput()
        {
            // Moving off the current cell ends any edit in progress, so the value being typed
            // reaches the DataTable before it is copied.
            dgvCoordinate.CurrentCell = null;
            for (int i = 0; i < m_CoordinateDataTable.Rows.Count; i++)
            {
                DataRow row = m_CoordinateDataTable.Rows[i];
                // Assumes the table has the same three rows as the list, which holds because the
                // designer settings block adding and deleting rows. The k + 1 skips the row-number
                // column.
                for (int k = 0; k < m_CoordinateList[i].Count(); k++)
                {
                    m_CoordinateList[i][k] = row[k + 1].ToString();
                }
            }
        }

        // クリップボードの内容をDataGridViewに設定する
        private void btnCoordinate_Paste_Click(object sender, EventArgs e)
        {
            try
            {
                // Current edits are pulled in first, so rows the paste does not overwrite keep
                // their typed values when the grid is rebuilt.
                GetGridViewCoordinateInput();
                IDataObject data = Clipboard.GetDataObject();
                if (!data.GetDataPresent(DataFormats.Text))
                {
                    return;
                }
                string text = "";
                object obj = data.GetData(DataFormats.Text);
                // Text may arrive as a MemoryStream, which is decoded with the system default
                // encoding; any other object type leaves text empty.
                if (obj is System.IO.MemoryStream)
                {
                    System.IO.MemoryStream stream = (System.IO.MemoryStream)obj;
                    text = System.Text.Encoding.Default.GetString(stream.ToArray());
                }
                else if (obj is string)
                {
                    text = (string)obj;
                }
                // Rows are split on CRLF, the separator the Copy button writes.
                string[] rowList = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                for (int row = 0; row < rowList.Count(); row++)
                {
                    // Only the first three lines are used; further lines are ignored.
                    if (row >= 3)
                    {
                        break;
                    }
                    // Empty fields are dropped, so repeated tabs collapse: "1\t\t2\t3" yields 1, 2
                    // and 3. Only the first three values of a line are used.
                    string[] valueList = rowList[row].Split(new string[] { "\t" }, StringSplitOptions.None).ToList<string>().Where((item) => { return item != ""; }).ToArray<string>();
                    // A line with fewer than three values ends the paste, for example the empty
                    // text after a trailing CRLF. Rows already written are kept.
                    if (valueList.Count() < 3)
                    {
                        break;
                    }
                    for (int column = 0; column < 3; column++)
                    {
                        m_CoordinateList[row][column] = valueList[column];
                    }
                }
                // Rebuilds the grid from the updated list to show the pasted values.
                CreateGridViewCoordinate();
            }
            catch
            {
                // Any exception ends up here. Rows written before the failure stay in the list
                // even though the grid was not rebuilt.
                MessageBox.Show("Clipboard Error", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        // DataGridViewの内容をクリップボードに設定する
        private void btnCoordinate_Copy_Click(object sender, EventArgs e)
        {
            try
            {
                // Each row becomes X, Y and Z separated by tabs and ended by CRLF, the same format
                // the paste handler reads back.
                GetGridViewCoordinateInput();
                string strClp = "";
                for (int i = 0; i < m_CoordinateList.Count; i++)
                {
                    for (int k = 0; k < m_CoordinateList[i].Count(); k++)
                    {
                        if (k != 0)
                        {
                            strClp = strClp + "\t";
                        }
                        strClp = strClp + m_CoordinateList[i][k];
                    }
                    strClp = strClp + "\r\n";
                }
                Clipboard.SetText(strClp);
            }
            catch
            {
                MessageBox.Show("Clipboard Error", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// フォルダ選択
        /// </summary>
        private void btnSelectFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();

            if (m_LocalizationType == "English")
            {
                dlg.Description = "Please select a folder";
            }
            else
            {
                dlg.Description = "フォルダを選択してください";
            }
            // The dialog starts at the path in the text box if there is one, otherwise at
            // m_CurrentFolder, otherwise at the dialog's own default.
            if (txtFolderName.Text.Length > 0)
            {
                dlg.SelectedPath = txtFolderName.Text;
            }
            else if (m_CurrentFolder.Length > 0)
            {
                dlg.SelectedPath = m_CurrentFolder;
            }
            dlg.ShowNewFolderButton = true;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txtFolderName.Text = dlg.SelectedPath;
            }
        }

        /// <summary>
        /// Euclidean distance between two 3-D points.
        /// </summary>
        private double GetPointDistance(double[] p1, double[] p2)
        {
            double x = p2[0] - p1[0];
            double y = p2[1] - p1[1];
            double z = p2[2] - p1[2];
            return Math.Sqrt(x * x + y * y + z * z);
        }
        /// <summary>
        /// Scales the vector in place to length 1, e.g. (3, 0, 4) becomes (0.6, 0, 0.8). A zero
        /// vector gives 0/0, so every component becomes NaN; the plane check relies on this.
        /// </summary>
        private void GetNormalize(ref double[] point)
        {
            double dist = Math.Sqrt(point[0] * point[0] + point[1] * point[1] + point[2] * point[2]);
            point[0] = point[0] / dist;
            point[1] = point[1] / dist;
            point[2] = point[2] / dist;
        }
        /// <summary>
        /// Dot product of two 3-vectors.
        /// </summary>
        private double GetDot(double[] p1, double[] p2)
        {
            return p1[0] * p2[0] + p1[1] * p2[1] + p1[2] * p2[2];
        }
        /// <summary>
        /// Cross product. All three components are computed before any is stored, so result may be
        /// the same array as x or y. Example: (1,0,0) x (0,1,0) = (0,0,1).
        /// </summary>
        private void GetCross(double[] x, double[] y, ref double[] result)
        {
            double rx = x[1] * y[2] - x[2] * y[1];
            double ry = x[2] * y[0] - x[0] * y[2];
            double rz = x[0] * y[1] - x[1] * y[0];
            result[0] = rx;
            result[1] = ry;
            result[2] = rz;
        }

        /// <summary>
        /// 座標データから平面のパラメータを計算する
        /// </summary>
        private bool GetCoordinateToPlaneData(ref double[] PlaneVector, ref double[] PlanePoint)
        {
            // Reads the grid first. Any cell that double.TryParse cannot read, including an empty
            // one, makes the method return false before the arrays are touched.
            GetGridViewCoordinateInput();
            double[] p1 = new double[3];
            double[] p2 = new double[3];
            double[] p3 = new double[3];

            for (int k = 0; k < 3; k++)
            {
                if (!double.TryParse(m_CoordinateList[0][k], out p1[k]))
                {
                    return false;
                }
            }
            for (int k = 0; k < 3; k++)
            {
                if (!double.TryParse(m_CoordinateList[1][k], out p2[k]))
                {
                    return false;
                }
            }
            for (int k = 0; k < 3; k++)
            {
                if (!double.TryParse(m_CoordinateList[2][k], out p3[k]))
                {
                    return false;
                }
            }
            // Any two points closer than 0.0001 are rejected. This also ensures v1 and v2 below
            // are not zero-length when they are normalised.
            if (GetPointDistance(p1, p2) < 0.0001)
            {
                return false;
            }
            if (GetPointDistance(p2, p3) < 0.0001)
            {
                return false;
            }
            if (GetPointDistance(p3, p1) < 0.0001)
            {
                return false;
            }

            // Edge vectors from p1 to p2 and from p1 to p3. They are normalised before the cross
            // product, and the result is normalised again to give a unit normal.
            double[] v1 = new double[3];
            double[] v2 = new double[3];
            v1[0] = p2[0] - p1[0];
            v1[1] = p2[1] - p1[1];
            v1[2] = p2[2] - p1[2];
            v2[0] = p3[0] - p1[0];
            v2[1] = p3[1] - p1[1];
            v2[2] = p3[2] - p1[2];
            GetNormalize(ref v1);
            GetNormalize(ref v2);
            double[] v1v2 = new double[3];
            GetCross(v1, v2, ref v1v2);
            GetNormalize(ref v1v2);

            double[] v3 = new double[] { 0, 0, 1 };
            double dot = GetDot(v1v2, v3);
            // The normal's Z must not be near zero, which rejects a vertical plane. Its sign only
            // follows the order of the points, and GetPlaneDataZ gives the same height for either.
            // Collinear points give a zero cross product, whose normalisation is 0/0, so the dot
            // is NaN and is rejected here too.
            if (double.IsNaN(dot) || Math.Abs(dot) < 0.000001)
            {
                return false;
            }
            // The caller's arrays are written only on success, with the unit normal and p1 as the
            // point on the plane.
            PlaneVector[0] = v1v2[0];
            PlaneVector[1] = v1v2[1];
            PlaneVector[2] = v1v2[2];
            PlanePoint[0] = p1[0];
            PlanePoint[1] = p1[1];
            PlanePoint[2] = p1[2];

            return true;
        }

        /// <summary>
        /// Returns the Z at which the vertical line through (x, y) meets the plane through
        /// PlanePoint with normal PlaneVector. The line starts at (x, y, 0) with direction (0, 0,
        /// 1), so the parameter t is itself the elevation. dt2 is the normal's Z component, which
        /// GetCoordinateToPlaneData keeps away from zero, so the division never hits zero for a
        /// plane it accepted. Example: points (0,0,0), (10,0,1), (0,10,0) give a normal along (-1, 0,
        /// 10); at (5, 3), dt1 = 0 - (-5) = 5 and dt2 = 10, so z = 0.5, matching z = x / 10.
        /// </summary>
        private double GetPlaneDataZ(double x, double y, double[] PlaneVector, double[] PlanePoint)
        {
            double[] p = new double[3];

            double[] v = new double[] { 0, 0, 1 };
            double[] p0 = new double[] { x, y, 0 };

            // dt1 is the normal dotted with (PlanePoint - p0), split into two dot products.
            double dt1 = GetDot(PlaneVector, PlanePoint) - GetDot(PlaneVector, p0);
            double dt2 = GetDot(PlaneVector, v);

            double t = dt1 / dt2;

            p[0] = p0[0] + t * v[0];
            p[1] = p0[1] + t * v[1];
            p[2] = p0[2] + t * v[2];
            return p[2];
        }

        /// <summary>
        /// 座標データチェック
        /// </summary>
        private bool CheckCoordinateData()
        {
            // Runs the full plane calculation only to test it and discards the result;
            // CreateOutputFile computes the plane again.
            double[] PlaneVector = new double[3];
            double[] PlanePoint = new double[3];
            if (!GetCoordinateToPlaneData(ref PlaneVector, ref PlanePoint))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 画面入力チェック
        /// </summary>
        private bool CheckInputData()
        {
            // Validation stops at the first failing check, shows a warning and returns false.
            double Xmin = HelpLib.StringToDouble(txtXmin.Text);
            double Xmax = HelpLib.StringToDouble(txtXmax.Text);
            double dx = HelpLib.StringToDouble(txtDx.Text);
            double Ymin = HelpLib.StringToDouble(txtYmin.Text);
            double Ymax = HelpLib.StringToDouble(txtYmax.Text);
            double dy = HelpLib.StringToDouble(txtDy.Text);
            if (m_LocalizationType == "English")
            {
                // Xmax must be strictly greater than Xmin, and dx must exceed 0.0001.
                if (Xmax <= Xmin)
                {
                    MessageBox.Show("Please enter value>= Xmin", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (dx <= 0.0001)
                {
                    MessageBox.Show("Please enter value>0", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // The step count (Xmax - Xmin) / dx is compared with its cap plus 0.0001, so
                // floating-point rounding of an exact ratio still passes. Example: 0 to 100 with
                // dx 4 is 25 steps, rejected under Demo but accepted otherwise. A cap of 20 steps
                // means 21 points along the axis.
                if (m_LicenseType == "Demo")
                {
                    if ((Xmax - Xmin) / dx > 20.0001)
                    {
                        MessageBox.Show("(Xmax - Xmin)  / dx > 20  is unjust", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (m_License_401x401)
                {
                    if ((Xmax - Xmin) / dx > 400.0001)
                    {
                        MessageBox.Show("(Xmax - Xmin)  / dx > 400  is unjust", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (m_License_201x201)
                {
                    if ((Xmax - Xmin) / dx > 300.0001)
                    {
                        MessageBox.Show("(Xmax - Xmin)  / dx > 300  is unjust", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    if ((Xmax - Xmin) / dx > 100.0001)
                    {
                        MessageBox.Show("(Xmax - Xmin)  / dx > 100  is unjust", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                // The Y axis goes through the same checks as X: strict range, spacing above
                // 0.0001, and the same license-dependent step cap.
                if (Ymax <= Ymin)
                {
                    MessageBox.Show("Ymax <= Ymin is unjust", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (dy <= 0.0001)
                {
                    MessageBox.Show("dy <= 0  is unjust", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (m_LicenseType == "Demo")
                {
                    if ((Ymax - Ymin) / dy > 20.0001)
                    {
                        MessageBox.Show("(Ymax - Ymin)  / dy > 20  is unjust", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (m_License_401x401)
                {
                    if ((Ymax - Ymin) / dy > 400.0001)
                    {
                        MessageBox.Show("(Ymax - Ymin)  / dy > 400  is unjust", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (m_License_201x201)
                {
                    if ((Ymax - Ymin) / dy > 300.0001)
                    {
                        MessageBox.Show("(Ymax - Ymin)  / dy > 300  is unjust", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    if ((Ymax - Ymin) / dy > 100.0001)
                    {
                        MessageBox.Show("(Ymax - Ymin)  / dy > 100  is unjust", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                // The three points must form a plane that GetCoordinateToPlaneData accepts.
                if (!CheckCoordinateData())
                {
                    MessageBox.Show("Coordinate data is unjust", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // A folder text shorter than five characters is rejected; whether the folder
                // exists is not checked here.
                if (txtFolderName.Text.Length < 5)
                {
                    MessageBox.Show("Please select a path", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (txtOutputFileName.Text.Length == 0)
                {
                    MessageBox.Show("Please choose any file", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                // Same checks, thresholds and order as the English branch; only the message texts
                // differ.
                if (Xmax <= Xmin)
                {
                    MessageBox.Show("Xmax <= Xmin は不正です", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (dx <= 0.0001)
                {
                    MessageBox.Show("刻み幅dx(m)： 0以下は不正です", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (m_LicenseType == "Demo")
                {
                    if ((Xmax - Xmin) / dx > 20.0001)
                    {
                        MessageBox.Show("( Xmax - Xmin ) / dx > 20 は不正です", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (m_License_401x401)
                {
                    if ((Xmax - Xmin) / dx > 400.0001)
                    {
                        MessageBox.Show("( Xmax - Xmin ) / dx > 400 は不正です", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (m_License_201x201)
                {
                    if ((Xmax - Xmin) / dx > 300.0001)
                    {
                        MessageBox.Show("( Xmax - Xmin ) / dx > 300 は不正です", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    if ((Xmax - Xmin) / dx > 100.0001)
                    {
                        MessageBox.Show("( Xmax - Xmin ) / dx > 100 は不正です", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                if (Ymax <= Ymin)
                {
                    MessageBox.Show("Ymax <= Ymin は不正です", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (dy <= 0.0001)
                {
                    MessageBox.Show("刻み幅dy(m)： 0以下は不正です", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (m_LicenseType == "Demo")
                {
                    if ((Ymax - Ymin) / dy > 20.0001)
                    {
                        MessageBox.Show("( Ymax - Ymin ) / dy > 20 は不正です", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if(m_License_401x401)
                {
                    if ((Ymax - Ymin) / dy > 400.0001)
                    {
                        MessageBox.Show("( Ymax - Ymin ) / dy > 400 は不正です", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (m_License_201x201)
                {
                    if ((Ymax - Ymin) / dy > 300.0001)
                    {
                        MessageBox.Show("( Ymax - Ymin ) / dy > 300 は不正です", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    if ((Ymax - Ymin) / dy > 100.0001)
                    {
                        MessageBox.Show("( Ymax - Ymin ) / dy > 100 は不正です", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                if (!CheckCoordinateData())
                {
                    MessageBox.Show("座標データが不正です", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (txtFolderName.Text.Length < 5)
                {
                    MessageBox.Show("フォルダが指定されていません", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (txtOutputFileName.Text.Length == 0)
                {
                    MessageBox.Show("作成結果が指定されていません", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// 結果ファイル名作成
        /// </summary>
        private string CreateOutputFileName()
        {
            // Replaces or adds the extension: folder "C:\data" with name "plane.txt" or "plane"
            // gives "C:\data\plane.XYZ".
            return Path.Combine(txtFolderName.Text, Path.ChangeExtension(txtOutputFileName.Text, ".XYZ"));
        }
        /// <summary>
        /// 結果ファイル作成
        /// </summary>
        private bool CreateOutputFile()
        {
            // Reads the fields again and relies on CheckInputData having passed. A rejected plane
            // returns false with no message of its own.
            double Xmin = HelpLib.StringToDouble(txtXmin.Text);
            double Xmax = HelpLib.StringToDouble(txtXmax.Text);
            double dx = HelpLib.StringToDouble(txtDx.Text);
            double Ymin = HelpLib.StringToDouble(txtYmin.Text);
            double Ymax = HelpLib.StringToDouble(txtYmax.Text);
            double dy = HelpLib.StringToDouble(txtDy.Text);
            double[] PlaneVector = new double[3];
            double[] PlanePoint = new double[3];
            if (!GetCoordinateToPlaneData(ref PlaneVector, ref PlanePoint))
            {
                return false;
            }
            List<string> outDataList = new List<string>();
            string id = "";
            // X is the outer loop, so all Y values for one X are written before the next X.
            // Looping up to Max + step/2 keeps the last node despite accumulated rounding: 0 to
            // 100 with step 10 gives 11 values, 121 lines with both axes. The last node can also
            // pass Max by under half a step, e.g. 0 to 96 with step 10 ends at 100.
            for (double x = Xmin; x < (Xmax + dx / 2); x += dx)
            {
                for (double y = Ymin; y < (Ymax + dy / 2); y += dy)
                {
                    double z = GetPlaneDataZ(x, y, PlaneVector, PlanePoint);
                    // Each line has a leading space, then X, Y and Z right-aligned in 9 characters
                    // with 3 decimals, then the empty id padded to 19 characters. For example, (5,
                    // 3, 0.5) starts "     5.000     3.000     0.500".
                    outDataList.Add(String.Format(" {0, 9:F3} {1, 9:F3} {2, 9:F3} {3, -19}", x, y, z, id));
                }
            }
            // Both the English and the Japanese message are passed, together with
            // m_LocalizationType.
            if (!HelpLib.WriteFileLine(CreateOutputFileName(), outDataList))
            {
                HelpLib.ShowMessageBox(
                    "Unable to create file", "ファイルの作成ができません",
                    Text, m_LocalizationType, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 座標ファイル作成
        /// </summary>
        private void btnCreateOutputFile_Click(object sender, EventArgs e)
        {
            // The success message appears only when validation and writing both succeed.
            if (!CheckInputData()) return;
            if (!CreateOutputFile()) return;
            HelpLib.ShowMessageBox(
                "Calculating Success",
                "作成が終わりました",
                Text, m_LocalizationType, MessageBoxIcon.Information);
        }
        /// <summary>
        /// プレビュー表示
        /// </summary>
        private void btnPlot_Click(object sender, EventArgs e)
        {
            // The preview writes the same file first, overwriting any existing one. It then runs
            // the external preview program from the application path, with the file path as its
            // argument.
            if (!CheckInputData()) return;
            if (!CreateOutputFile()) return;
            string strPreSystem = Path.Combine( HelpLib.GetAppPath(), "PreSystem2.exe");
            string strFileName = CreateOutputFileName();
            // 表示元は閉じておく
            this.Hide();
            // プロセスを実行
            bool bRet = HelpLib.RunProcessWait(strPreSystem, strFileName);
            // 表示元を再表示
            this.Show();
            if (!bRet)
            {
                HelpLib.ShowMessageBox(
                    "Failed produce preview", "表示できませんでした",
                    Text, m_LocalizationType, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region フォームデザイナ

        /// <summary>
        /// Disposes the designer container if one exists, then the base form, which disposes its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and positions the controls. The defaults are 0 to 100 with spacing 10 on both
        /// axes, which gives 121 points. The grid cannot add, delete or resize rows, so its table
        /// keeps matching the three-entry list. The handlers are wired here, including Load. The
        /// Quit button has DialogResult OK, so clicking it closes the form when it is shown
        /// modally.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtXmin = new TextBox();
            this.txtXmax = new TextBox();
            this.label2 = new Label();
            this.txtYmax = new TextBox();
            this.label3 = new Label();
            this.txtYmin = new TextBox();
            this.label4 = new Label();
            this.txtDy = new TextBox();
            this.label5 = new Label();
            this.txtDx = new TextBox();
            this.label6 = new Label();
            this.label7 = new Label();
            this.dgvCoordinate = new DataGridView();
            this.btnCoordinate_Copy = new Button();
            this.btnCoordinate_Paste = new Button();
            this.label8 = new Label();
            this.label9 = new Label();
            this.txtFolderName = new TextBox();
            this.btnSelectFolder = new Button();
            this.txtOutputFileName = new TextBox();
            this.btnCreateOutputFile = new Button();
            this.btnPlot = new Button();
            this.btnOK = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCoordinate)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(51, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Xmin (m)";
            // 
            // txtXmin
            // 
            this.txtXmin.Location = new Point(117, 12);
            this.txtXmin.Name = "txtXmin";
            this.txtXmin.Size = new Size(100, 19);
            this.txtXmin.TabIndex = 2;
            this.txtXmin.Text = "0.00";
            // 
            // txtXmax
            // 
            this.txtXmax.Location = new Point(350, 12);
            this.txtXmax.Name = "txtXmax";
            this.txtXmax.Size = new Size(100, 19);
            this.txtXmax.TabIndex = 4;
            this.txtXmax.Text = "100.00";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(244, 15);
            this.label2.Name = "label2";
            this.label2.Size = new Size(54, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "Xmax (m)";
            // 
            // txtYmax
            // 
            this.txtYmax.Location = new Point(349, 37);
            this.txtYmax.Name = "txtYmax";
            this.txtYmax.Size = new Size(100, 19);
            this.txtYmax.TabIndex = 8;
            this.txtYmax.Text = "100.00";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(244, 40);
            this.label3.Name = "label3";
            this.label3.Size = new Size(54, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "Ymax (m)";
            // 
            // txtYmin
            // 
            this.txtYmin.Location = new Point(117, 37);
            this.txtYmin.Name = "txtYmin";
            this.txtYmin.Size = new Size(100, 19);
            this.txtYmin.TabIndex = 6;
            this.txtYmin.Text = "0.00";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 40);
            this.label4.Name = "label4";
            this.label4.Size = new Size(51, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "Ymin (m)";
            // 
            // txtDy
            // 
            this.txtDy.Location = new Point(349, 62);
            this.txtDy.Name = "txtDy";
            this.txtDy.Size = new Size(100, 19);
            this.txtDy.TabIndex = 12;
            this.txtDy.Text = "10.00";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(244, 65);
            this.label5.Name = "label5";
            this.label5.Size = new Size(99, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "Y Spacing : dy (m)";
            // 
            // txtDx
            // 
            this.txtDx.Location = new Point(117, 62);
            this.txtDx.Name = "txtDx";
            this.txtDx.Size = new Size(100, 19);
            this.txtDx.TabIndex = 10;
            this.txtDx.Text = "10.00";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(12, 65);
            this.label6.Name = "label6";
            this.label6.Size = new Size(99, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "X Spacing : dx (m)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(12, 115);
            this.label7.Name = "label7";
            this.label7.Size = new Size(52, 12);
            this.label7.TabIndex = 13;
            this.label7.Text = "XYZ data";
            // 
            // dgvCoordinate
            // 
            this.dgvCoordinate.AllowUserToAddRows = false;
            this.dgvCoordinate.AllowUserToDeleteRows = false;
            this.dgvCoordinate.AllowUserToResizeColumns = false;
            this.dgvCoordinate.AllowUserToResizeRows = false;
            this.dgvCoordinate.BackgroundColor = SystemColors.Control;
            this.dgvCoordinate.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCoordinate.Location = new Point(12, 130);
            this.dgvCoordinate.MultiSelect = false;
            this.dgvCoordinate.Name = "dgvCoordinate";
            this.dgvCoordinate.RowHeadersVisible = false;
            this.dgvCoordinate.RowTemplate.Height = 21;
            this.dgvCoordinate.ScrollBars = ScrollBars.None;
            this.dgvCoordinate.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvCoordinate.Size = new Size(304, 86);
            this.dgvCoordinate.TabIndex = 14;
            // 
            // btnCoordinate_Copy
            // 
            this.btnCoordinate_Copy.Location = new Point(93, 217);
            this.btnCoordinate_Copy.Name = "btnCoordinate_Copy";
            this.btnCoordinate_Copy.Size = new Size(75, 23);
            this.btnCoordinate_Copy.TabIndex = 16;
            this.btnCoordinate_Copy.Text = "Copy";
            this.btnCoordinate_Copy.UseVisualStyleBackColor = true;
            this.btnCoordinate_Copy.Click += new EventHandler(this.btnCoordinate_Copy_Click);
            // 
            // btnCoordinate_Paste
            // 
            this.btnCoordinate_Paste.Location = new Point(12, 217);
            this.btnCoordinate_Paste.Name = "btnCoordinate_Paste";
            this.btnCoordinate_Paste.Size = new Size(75, 23);
            this.btnCoordinate_Paste.TabIndex = 15;
            this.btnCoordinate_Paste.Text = "Paste";
            this.btnCoordinate_Paste.UseVisualStyleBackColor = true;
            this.btnCoordinate_Paste.Click += new EventHandler(this.btnCoordinate_Paste_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(10, 281);
            this.label8.Name = "label8";
            this.label8.Size = new Size(70, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "Folder Name";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(10, 306);
            this.label9.Name = "label9";
            this.label9.Size = new Size(95, 12);
            this.label9.TabIndex = 20;
            this.label9.Text = "Output File Name";
            // 
            // txtFolderName
            // 
            this.txtFolderName.Location = new Point(111, 278);
            this.txtFolderName.Name = "txtFolderName";
            this.txtFolderName.Size = new Size(269, 19);
            this.txtFolderName.TabIndex = 18;
            // 
            // btnSelectFolder
            // 
            this.btnSelectFolder.Location = new Point(386, 276);
            this.btnSelectFolder.Name = "btnSelectFolder";
            this.btnSelectFolder.Size = new Size(63, 23);
            this.btnSelectFolder.TabIndex = 19;
            this.btnSelectFolder.Text = "Browse...";
            this.btnSelectFolder.UseVisualStyleBackColor = true;
            this.btnSelectFolder.Click += new EventHandler(this.btnSelectFolder_Click);
            // 
            // txtOutputFileName
            // 
            this.txtOutputFileName.Location = new Point(111, 303);
            this.txtOutputFileName.Name = "txtOutputFileName";
            this.txtOutputFileName.Size = new Size(146, 19);
            this.txtOutputFileName.TabIndex = 21;
            // 
            // btnCreateOutputFile
            // 
            this.btnCreateOutputFile.Location = new Point(12, 365);
            this.btnCreateOutputFile.Name = "btnCreateOutputFile";
            this.btnCreateOutputFile.Size = new Size(146, 23);
            this.btnCreateOutputFile.TabIndex = 22;
            this.btnCreateOutputFile.Text = "Create Input Coordinates";
            this.btnCreateOutputFile.UseVisualStyleBackColor = true;
            this.btnCreateOutputFile.Click += new EventHandler(this.btnCreateOutputFile_Click);
            // 
            // btnPlot
            // 
            this.btnPlot.Location = new Point(164, 365);
            this.btnPlot.Name = "btnPlot";
            this.btnPlot.Size = new Size(146, 23);
            this.btnPlot.TabIndex = 23;
            this.btnPlot.Text = "Draw Input Coordinates";
            this.btnPlot.UseVisualStyleBackColor = true;
            this.btnPlot.Click += new EventHandler(this.btnPlot_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(374, 365);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "Quit";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // frmFlatSheetCreate_en
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(461, 400);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnPlot);
            this.Controls.Add(this.btnCreateOutputFile);
            this.Controls.Add(this.txtOutputFileName);
            this.Controls.Add(this.btnSelectFolder);
            this.Controls.Add(this.txtFolderName);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnCoordinate_Copy);
            this.Controls.Add(this.btnCoordinate_Paste);
            this.Controls.Add(this.dgvCoordinate);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtDy);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtDx);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtYmax);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtYmin);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtXmax);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtXmin);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFlatSheetCreate_en";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Create flat sheet (DEM.xyz)";
            this.Load += new EventHandler(this.frmFlatSheetCreate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCoordinate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
