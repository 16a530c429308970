/*
 * Turns three user-entered 3D points into a flat plane and writes that plane's heights at a
 * regular X/Y grid of points to a text file with the .XYZ extension. It can also launch an
 * external program on that file. The three points are kept as text in m_CoordinateList.
 * CreateGridViewCoordinate rebuilds the grid from that list, and GetGridViewCoordinateInput reads
 * the grid back into it. Copy, paste and plane building all read the grid first, so typed edits
 * are not lost. CheckInputData validates ranges, steps, grid size limits, points and paths before
 * CreateOutputFile derives the plane and samples it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace adcalc3d
{
    public class frmFlatSheetCreate_jp : Form
    {

        /// <summary>
        /// Holds three rows of X, Y and Z as unparsed text. It is the model the grid is rebuilt
        /// from, and its row count must match the DataTable's row count.
        /// </summary>
        private List<string[]> m_CoordinateList;

        /// <summary>
        /// Bound to dgvCoordinate. It is replaced by a new table each time the grid is rebuilt.
        /// </summary>
        private DataTable m_CoordinateDataTable;

        /// <summary>
        /// Only the exact value "English" selects English dialog text and messages; any other value
        /// selects the Japanese ones.
        /// </summary>
        public string m_LocalizationType;
        /// <summary>
        /// Used only as the starting folder of the folder picker when no folder has been typed yet.
        /// </summary>
        public string m_CurrentFolder;
        /// <summary>
        /// The value "Demo" selects the smallest grid size limit in CheckInputData and takes
        /// precedence over the two flags below.
        /// </summary>
        public string m_LicenseType;
        public bool m_License_201x201;
        public bool m_License_401x401;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtXmin;
        private System.Windows.Forms.TextBox txtXmax;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtYmax;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtYmin;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtDy;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtDx;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView dgvCoordinate;
        private System.Windows.Forms.Button btnCoordinate_Copy;
        private System.Windows.Forms.Button btnCoordinate_Paste;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtFolderName;
        private System.Windows.Forms.Button btnSelectFolder;
        private System.Windows.Forms.TextBox txtOutputFileName;
        private System.Windows.Forms.Button btnCreateOutputFile;
        private System.Windows.Forms.Button btnPlot;
        private System.Windows.Forms.Button btnOK;

        /// <summary>
        /// Starts with three empty coordinate rows. The grid itself is not built until the Load
        /// event runs.
        /// </summary>
        public frmFlatSheetCreate_jp()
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

        /// <summary>
        /// Builds the coordinate grid once the form's controls exist.
        /// </summary>
        private void frmFlatSheetCreate_Load(object sender, EventArgs e)
        {

            CreateGridViewCoordinate();

        }

        /// <summary>
        /// Rebuilds the grid from m_CoordinateList: an Int32 number column plus X, Y and Z string
        /// columns, with one row per list entry. Rebinding discards any grid edits not yet copied
        /// into the list, so the paste handler reads the grid before it changes the list and calls
        /// this.
        /// </summary>
        private void CreateGridViewCoordinate()
        {

            dgvCoordinate.BorderStyle = BorderStyle.None;
            // Clearing the columns and unbinding the old table keep repeated calls from adding
            // duplicate columns.
            dgvCoordinate.Columns.Clear();
            dgvCoordinate.DataSource = null;

            // DataGridViewの列を作る

            m_CoordinateDataTable = new DataTable();

            string[] columnHeaderText = { "No.", "X", "Y", "Z" };
            int[] columnWidth = { 45, 85, 85, 85 };

            for (int i = 0; i < columnHeaderText.Length; i++)
            {

                var newColumn = new DataGridViewTextBoxColumn();

                newColumn.Name = columnHeaderText[i];
                newColumn.HeaderText = columnHeaderText[i];
                // Giving the column the same name as the DataTable column binds it to that column.
                newColumn.DataPropertyName = columnHeaderText[i];

                newColumn.Visible = true;
                newColumn.SortMode = DataGridViewColumnSortMode.NotSortable;

                newColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                newColumn.Width = columnWidth[i];

                // The row number column is read-only and frozen. The coordinate columns are
                // strings, so any typed text is kept as it is and only parsed when the plane is
                // built.
                if (i == 0)
                {
                    newColumn.ReadOnly = true;
                    newColumn.Frozen = true;
                    m_CoordinateDataTable.Columns.Add(columnHeaderText[i], Type.GetType("System.Int32"));
                }
                else
                {
                    newColumn.ReadOnly = false;
                    newColumn.Frozen = false;
                    m_CoordinateDataTable.Columns.Add(columnHeaderText[i], Type.GetType("System.String"));
                }

                dgvCoordinate.Columns.Add(newColumn);

            }

            // 行を追加

            for (int i = 0; i < m_CoordinateList.Count; i++)
            {
                DataRow newRow = m_CoordinateDataTable.NewRow();
                // Rows are numbered from 1, so the list's first entry shows as No. 1.
                newRow[0] = i + 1;
                newRow[1] = m_CoordinateList[i][0];
                newRow[2] = m_CoordinateList[i][1];
                newRow[3] = m_CoordinateList[i][2];
                m_CoordinateDataTable.Rows.Add(newRow);
            }

            dgvCoordinate.DataSource = m_CoordinateDataTable;
            // Leaves no cell selected after the rebuild.
            dgvCoordinate.CurrentCell = null;

        }

        /// <summary>
        /// Copies each table row's X, Y and Z back into m_CoordinateList as text, skipping column 0
        /// (the row number). It indexes the list by table row, which relies on both having three
        /// rows; the grid's disabled add and delete rows keep that true.
        /// </summary>
        private void GetGridViewCoordinateInput()
        {

            // Clearing the current cell ends any edit in progress, so a value still being typed
            // reaches the DataTable before it is read.
            dgvCoordinate.CurrentCell = null;

            for (int i = 0; i < m_CoordinateDataTable.Rows.Count; i++)
            {
                DataRow dataRow = m_CoordinateDataTable.Rows[i];
                for (int j = 0; j < m_CoordinateList[i].Count(); j++)
                {
                    // An empty cell holds DBNull, whose text is "". That text later fails parsing
                    // in GetCoordinateToPlaneData.
                    m_CoordinateList[i][j] = dataRow[j + 1].ToString();
                }

            }

        }

        /// <summary>
        /// Fills up to three rows from clipboard text laid out as tab-separated lines, then
        /// rebuilds the grid. The grid is read first, so rows the paste does not reach keep their
        /// current edits. Any exception shows a warning and leaves the grid as it was.
        /// </summary>
        private void btnCoordinate_Paste_Click(object sender, EventArgs e)
        {

            try
            {
                GetGridViewCoordinateInput();

                // クリップボードからデータを取得
                IDataObject idataobject = Clipboard.GetDataObject();

                // Without text on the clipboard nothing changes.
                if (!idataobject.GetDataPresent(DataFormats.Text))
                {
                    // 文字がなければ終わる
                    return;
                }

                // 文字列を取得
                String str = "";

                object obj = idataobject.GetData(DataFormats.Text);

                // Clipboard text can arrive as a MemoryStream, which is decoded with
                // Encoding.Default. If the data is neither a stream nor a string, str stays "" and
                // the loop stops at its first line.
                if (obj is System.IO.MemoryStream)
                {
                    System.IO.MemoryStream ms = (System.IO.MemoryStream)obj;
                    str = Encoding.Default.GetString(ms.ToArray());
                }
                else if (obj is System.String)
                {
                    str = (String)obj;
                }

                // Lines are split only on "\r\n". Text that uses bare "\n" is one line, so only
                // its first three values are used.
                string[] vLines = str.Split(new string[] { "\r\n" }, StringSplitOptions.None);

                for (int i = 0; i < vLines.Count(); i++)
                {

                    // Lines beyond the third are ignored.
                    if (i >= 3)
                    {
                        break;
                    }

                    List<string> vValues = new List<string>(vLines[i].Split(new string[] { "\t" }, StringSplitOptions.None));

                    // Removing empty tokens collapses repeated tabs, so "1\t\t2\t3" gives 1, 2, 3.
                    // Values past the third are ignored.
                    vValues.RemoveAll(item => item == "");

                    // A line with fewer than three values stops the paste. Earlier rows keep their
                    // pasted values and later rows keep their previous ones. For example, the
                    // empty piece after a trailing "\r\n" ends the loop here.
                    if (vValues.Count < 3)
                    {
                        break;
                    }

                    for (int j = 0; j < 3; j++)
                    {
                        // Values are stored unparsed; bad numbers are caught only when the plane
                        // is built.
                        m_CoordinateList[i][j] = vValues[j];
                    }

                }

                CreateGridViewCoordinate();

            }
            catch
            {
                MessageBox.Show("Clipboard Error", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Writes each row as X, Y and Z joined by tabs and ended by "\r\n", which is the layout
        /// the paste handler reads. A row (1,2,3) becomes "1\t2\t3\r\n".
        /// </summary>
        private void btnCoordinate_Copy_Click(object sender, EventArgs e)
        {

            try
            {

                GetGridViewCoordinateInput();

                string vLines = "";
                for (int i = 0; i < m_CoordinateList.Count(); i++)
                {
                    for (int j = 0; j < m_CoordinateList[i].Count(); j++)
                    {
                        if (j != 0)
                        {
                            vLines += "\t";
                        }
                        vLines += m_CoordinateList[i][j];
                    }
                    vLines += "\r\n";
                }

                Clipboard.SetText(vLines);

            }
            catch
            {
                MessageBox.Show("Clipboard Error", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Lets the user pick the output folder. The message language follows m_LocalizationType.
        /// </summary>
        private void btnSelectFolder_Click(object sender, EventArgs e)
        {

            FolderBrowserDialog dlg1 = new FolderBrowserDialog();

            if (m_LocalizationType == "English")
            {
                dlg1.Description = "Please select a folder";
            }
            else
            {
                dlg1.Description = "フォルダを選択してください";
            }

            // The dialog starts in the folder already typed, otherwise in m_CurrentFolder,
            // otherwise at the dialog's default.
            if (txtFolderName.Text.Length > 0)
            {
                dlg1.SelectedPath = txtFolderName.Text;
            }
            else if (m_CurrentFolder.Length > 0)
            {
                dlg1.SelectedPath = m_CurrentFolder;
            }

            dlg1.ShowNewFolderButton = true;
            if (dlg1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Cancelling leaves the folder text unchanged.
                txtFolderName.Text = dlg1.SelectedPath;
            }

        }

        /// <summary>
        /// Euclidean distance; for example, (0,0,0) to (3,4,0) gives 5.
        /// </summary>
        private double GetPointDistance(double[] p1, double[] p2)
        {
            double x = p2[0] - p1[0];
            double y = p2[1] - p1[1];
            double z = p2[2] - p1[2];
            return Math.Sqrt(x * x + y * y + z * z);
        }

        /// <summary>
        /// Scales the array in place to unit length. A zero vector divides 0 by 0 and gives NaN in
        /// every component, which the nz check in GetCoordinateToPlaneData rejects.
        /// </summary>
        private void GetNormalize(ref double[] point)
        {
            double len = Math.Sqrt(point[0] * point[0] + point[1] * point[1] + point[2] * point[2]);
            point[0] = point[0] / len;
            point[1] = point[1] / len;
            point[2] = point[2] / len;
        }

        private double GetDot(double[] p1, double[] p2)
        {
            return p1[0] * p2[0] + p1[1] * p2[1] + p1[2] * p2[2];
        }

        /// <summary>
        /// All three components are computed before result is written, so result may be the same
        /// array as x or y without corrupting the inputs.
        /// </summary>
        private void GetCross(double[] x, double[] y, ref double[] result)
        {
            double vx = x[1] * y[2] - x[2] * y[1];
            double vy = x[2] * y[0] - x[0] * y[2];
            double vz = x[0] * y[1] - x[1] * y[0];
            result[0] = vx;
            result[1] = vy;
            result[2] = vz;
        }

        /// <summary>
        /// Parses the three points, rejects near-duplicate points and near-vertical planes, and
        /// returns the unit normal and p1 as a point on the plane. On false the output arrays are
        /// left untouched, because they are written only after every check passes. Callers must
        /// pass arrays of length 3 or more.
        /// </summary>
        private bool GetCoordinateToPlaneData(ref double[] PlaneVector, ref double[] PlanePoint)
        {

            GetGridViewCoordinateInput();

            double[] p1 = new double[3];
            double[] p2 = new double[3];
            double[] p3 = new double[3];

            for (int i = 0; i < 3; i++)
            {
                // TryParse uses the current culture. Any empty or non-numeric coordinate fails the
                // whole plane.
                if (!double.TryParse(m_CoordinateList[0][i], out p1[i]))
                {
                    return false;
                }
            }

            for (int i = 0; i < 3; i++)
            {
                if (!double.TryParse(m_CoordinateList[1][i], out p2[i]))
                {
                    return false;
                }
            }

            for (int i = 0; i < 3; i++)
            {
                if (!double.TryParse(m_CoordinateList[2][i], out p3[i]))
                {
                    return false;
                }
            }

            // 点同士の距離が、近すぎる場合（0.0001未満）
            if (GetPointDistance(p1, p2) < 1E-04)
            {
                // Points closer than 0.0001 count as the same point; for example, (0,0,0) and
                // (0.00005,0,0) are rejected here.
                return false;
            }

            if (GetPointDistance(p2, p3) < 1E-04)
            {
                return false;
            }

            if (GetPointDistance(p3, p1) < 1E-04)
            {
                return false;
            }

            // 3点が一直線上にいるかを判定

            double[] v1 = new double[3];
            double[] v2 = new double[3];

            // v1 and v2 are the edges from p1. Both are normalized before the cross product, so
            // its length is the sine of the angle between them, and a zero length means the points
            // are collinear.
            v1[0] = p2[0] - p1[0];
            v1[1] = p2[1] - p1[1];
            v1[2] = p2[2] - p1[2];

            v2[0] = p3[0] - p1[0];
            v2[1] = p3[1] - p1[1];
            v2[2] = p3[2] - p1[2];

            GetNormalize(ref v1);
            GetNormalize(ref v2);

            double[] v3 = new double[3];
            // Example: p1 (0,0,0), p2 (1,0,0) and p3 (0,1,1) give v1 (1,0,0) and v2
            // (0,0.707,0.707). Their cross product is (0,-0.707,0.707), which stays the same after
            // normalizing, so nz is 0.707 and the plane is z = y.
            GetCross(v1, v2, ref v3);
            GetNormalize(ref v3);

            // 並行チェック

            double[] nv = { 0, 0, 1 };

            // This is the Z component of the normal. Near zero means a vertical plane, which has
            // no single height per X/Y. Its sign only follows the order of the points, and
            // GetPlaneDataZ gives the same height for either sign. Collinear points give a NaN
            // normal, which is rejected too.
            double nz = GetDot(v3, nv);
            if (double.IsNaN(nz) || Math.Abs(nz) < 1E-06)
            {
                return false;
            }

            // The normal's direction follows the point order. Only p1 is passed on as the plane
            // point.
            PlaneVector[0] = v3[0];
            PlaneVector[1] = v3[1];
            PlaneVector[2] = v3[2];

            PlanePoint[0] = p1[0];
            PlanePoint[1] = p1[1];
            PlanePoint[2] = p1[2];

            return true;
        }

        /// <summary>
        /// Finds where the vertical line through (x, y) meets the plane. Solving n·((x,y,t) − P0) =
        /// 0 gives t = (n·P0 − n·(x,y,0)) / n_z, and the z of that point is t. Example with the
        /// plane z = y from above, n (0,-0.707,0.707), P0 (0,0,0) and (x,y) = (5,2): a = 1.414, b =
        /// 0.707, so it returns 2.
        /// </summary>
        private double GetPlaneDataZ(double x, double y, double[] PlaneVector, double[] PlanePoint)
        {

            double[] result = new double[3];

            double[] nv = { 0, 0, 1 };
            double[] P1 = { x, y, 0 };

            double a = GetDot(PlaneVector, PlanePoint) - GetDot(PlaneVector, P1);
            // b is n_z. Its size is at least 1E-06 when PlaneVector comes from
            // GetCoordinateToPlaneData, so the division is defined.
            double b = GetDot(PlaneVector, nv);

            double t = a / b;

            result[0] = P1[0] + t * nv[0];
            result[1] = P1[1] + t * nv[1];
            result[2] = P1[2] + t * nv[2];

            return result[2];

        }

        /// <summary>
        /// Checks only that the points form a valid plane. The computed normal and point are
        /// discarded, and CreateOutputFile builds them again.
        /// </summary>
        private bool CheckCoordinateData()
        {

            double[] PlaneVector = new double[3];
            double[] PlanePoint = new double[3];

            // 座標データから平面の法線ベクトルと平面上の点を算出
            if (!GetCoordinateToPlaneData(ref PlaneVector, ref PlanePoint))
            {
                return false;
            }

            return true;

        }

        /// <summary>
        /// Validates the inputs in a fixed order: X range and step, X grid size, Y range and step,
        /// Y grid size, points, folder, file name. The first failure shows one warning and returns
        /// false. Both language branches apply the same checks and thresholds, so a change to one
        /// must be made in the other.
        /// </summary>
        private bool CheckInputData()
        {

            double xmin = HelpLib.StringToDouble(txtXmin.Text);
            double xmax = HelpLib.StringToDouble(txtXmax.Text);
            double dx = HelpLib.StringToDouble(txtDx.Text);
            double ymin = HelpLib.StringToDouble(txtYmin.Text);
            double ymax = HelpLib.StringToDouble(txtYmax.Text);
            double dy = HelpLib.StringToDouble(txtDy.Text);

            if (m_LocalizationType == "English")
            {

                // The maximum must be strictly greater than the minimum; equal values are
                // rejected.
                if (xmax <= xmin)
                {
                    MessageBox.Show("Please enter value>= Xmin", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // Steps of 0.0001 or less are rejected, which also keeps the span-per-step
                // division below finite and positive.
                if (dx <= 0.0001)
                {
                    MessageBox.Show("Please enter value>0", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // The span divided by the step is limited to 20 for "Demo", otherwise 400 with the
                // 401x401 flag, otherwise 300 with the 201x201 flag, otherwise 100. The extra
                // 0.0001 absorbs floating-point rounding. Example: 0 to 100 with step 10 gives 10
                // and passes every limit, while step 4 gives 25 and fails only the Demo limit.
                if (m_LicenseType == "Demo")
                {
                    if ((xmax - xmin) / dx > 20.0001)
                    {
                        MessageBox.Show("(Xmax - Xmin)  / dx > 20  is unjust", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (m_License_401x401 == true)
                {
                    if ((xmax - xmin) / dx > 400.0001)
                    {
                        MessageBox.Show("(Xmax - Xmin)  / dx > 400  is unjust", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (m_License_201x201 == true)
                {
                    if ((xmax - xmin) / dx > 300.0001)
                    {
                        MessageBox.Show("(Xmax - Xmin)  / dx > 300  is unjust", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    if ((xmax - xmin) / dx > 100.0001)
                    {
                        MessageBox.Show("(Xmax - Xmin)  / dx > 100  is unjust", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }

                if (ymax <= ymin)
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
                    if ((ymax - ymin) / dy > 20.0001)
                    {
                        MessageBox.Show("(Ymax - Ymin)  / dy > 20  is unjust", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (m_License_401x401 == true)
                {
                    if ((ymax - ymin) / dy > 400.0001)
                    {
                        MessageBox.Show("(Ymax - Ymin)  / dy > 400  is unjust", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (m_License_201x201 == true)
                {
                    if ((ymax - ymin) / dy > 300.0001)
                    {
                        MessageBox.Show("(Ymax - Ymin)  / dy > 300  is unjust", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    if ((ymax - ymin) / dy > 100.0001)
                    {
                        MessageBox.Show("(Ymax - Ymin)  / dy > 100  is unjust", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }

                // The points are checked after the numeric ranges, so a range error is reported
                // first.
                if (!CheckCoordinateData())
                {
                    MessageBox.Show("Coordinate data is unjust", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // A folder text shorter than five characters counts as no folder chosen; whether
                // the folder exists is not checked here.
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

                // Same checks and thresholds as the English branch above; only the message text
                // differs.
                if (xmax <= xmin)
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
                    if ((xmax - xmin) / dx > 20.0001)
                    {
                        MessageBox.Show("( Xmax - Xmin ) / dx > 20 は不正です", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (m_License_401x401 == true)
                {
                    if ((xmax - xmin) / dx > 400.0001)
                    {
                        MessageBox.Show("( Xmax - Xmin ) / dx > 400 は不正です", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (m_License_201x201 == true)
                {
                    if ((xmax - xmin) / dx > 300.0001)
                    {
                        MessageBox.Show("( Xmax - Xmin ) / dx > 300 は不正です", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    if ((xmax - xmin) / dx > 100.0001)
                    {
                        MessageBox.Show("( Xmax - Xmin ) / dx > 100 は不正です", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }

                if (ymax <= ymin)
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
                    if ((ymax - ymin) / dy > 20.0001)
                    {
                        MessageBox.Show("( Ymax - Ymin ) / dy > 20 は不正です", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (m_License_401x401 == true)
                {
                    if ((ymax - ymin) / dy > 400.0001)
                    {
                        MessageBox.Show("( Ymax - Ymin ) / dy > 400 は不正です", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (m_License_201x201 == true)
                {
                    if ((ymax - ymin) / dy > 300.0001)
                    {
                        MessageBox.Show("( Ymax - Ymin ) / dy > 300 は不正です", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    if ((ymax - ymin) / dy > 100.0001)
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
        /// Any extension on the typed name is replaced by ".XYZ": "site.txt" becomes "site.XYZ",
        /// and "site" becomes "site.XYZ".
        /// </summary>
        private string CreateOutputFileName()
        {

            return Path.Combine(txtFolderName.Text, Path.ChangeExtension(txtOutputFileName.Text, ".XYZ"));

        }

        /// <summary>
        /// Samples the plane on the X/Y grid and writes one formatted line per point. It is called
        /// only after CheckInputData succeeds, so the values parsed here have already passed its
        /// checks.
        /// </summary>
        private bool CreateOutputFile()
        {

            double xmin = HelpLib.StringToDouble(txtXmin.Text);
            double xmax = HelpLib.StringToDouble(txtXmax.Text);
            double dx = HelpLib.StringToDouble(txtDx.Text);
            double ymin = HelpLib.StringToDouble(txtYmin.Text);
            double ymax = HelpLib.StringToDouble(txtYmax.Text);
            double dy = HelpLib.StringToDouble(txtDy.Text);

            double[] PlaneVector = new double[3];
            double[] PlanePoint = new double[3];

            // 座標データから平面の法線ベクトルと平面上の点を算出
            if (!GetCoordinateToPlaneData(ref PlaneVector, ref PlanePoint))
            {
                // Returns false without a message. This is reached only if the grid changed after
                // CheckInputData built the same plane successfully.
                return false;
            }

            List<string> vFileData = new List<string>();

            string vText = "";

            // Using xmax + dx/2 as the bound keeps xmax itself despite rounding that builds up as
            // dx is added. Example: 0 to 100 with step 10 gives the 11 values 0, 10, …, 100, and
            // with the same Y settings 121 lines. X is the outer loop, so Y changes fastest in the
            // file.
            for (double centerx = xmin; centerx < xmax + dx / 2; centerx = centerx + dx)
            {

                for (double centery = ymin; centery < ymax + dy / 2; centery = centery + dy)
                {
                    double z1 = GetPlaneDataZ(centerx, centery, PlaneVector, PlanePoint);
                    // Each line is a space, then X, Y and Z right-aligned in 9-character fields
                    // with 3 decimals, then vText ("") padded to 19 characters, left-aligned.
                    vFileData.Add(string.Format(" {0, 9:F3} {1, 9:F3} {2, 9:F3} {3, -19}", centerx, centery, z1, vText));
                }

            }

            if (!HelpLib.WriteFileLine(CreateOutputFileName(), vFileData))
            {
                // The warning's language follows m_LocalizationType, which is passed with both
                // texts.
                HelpLib.ShowMessageBox("Unable to create file", "ファイルの作成ができません", Text, m_LocalizationType, MessageBoxIcon.Warning);
                return false;
            }

            return true;

        }

        /// <summary>
        /// Validates, writes the file, and reports success only when both steps succeed. Each
        /// failure path has already shown its own warning, apart from the plane recheck in
        /// CreateOutputFile, which can fail silently.
        /// </summary>
        private void btnCreateOutputFile_Click(object sender, EventArgs e)
        {

            if (!CheckInputData())
            {
                return;
            }

            if (!CreateOutputFile())
            {
                return;
            }

            // Finish message
            HelpLib.ShowMessageBox("Calculating Success", "作成が終わりました", Text, m_LocalizationType, MessageBoxIcon.Information);

        }

        /// <summary>
        /// Validates and writes the file the same way as the create button, then runs an external
        /// program from the application folder with the file path as its argument.
        /// </summary>
        private void btnPlot_Click(object sender, EventArgs e)
        {

            // 入力データチェック

            if (!CheckInputData())
            {
                return;
            }

            // XYZファイルの作成

            if (!CreateOutputFile())
            {
                return;
            }

            // PreSystem2.exeの起動

            string AppPath2 = Path.Combine(HelpLib.GetAppPath(), "PreSystem2.exe");

            // Built from the same text boxes as in CreateOutputFile, so it names the file just
            // written.
            string vFileName = CreateOutputFileName();

            // The form stays hidden while the external program runs and is shown again after the
            // call returns, whether it succeeded or failed.
            Hide();
            bool vRet1 = HelpLib.RunProcessWait(AppPath2, vFileName);
            Show();

            if (!vRet1)
            {
                HelpLib.ShowMessageBox("Failed produce preview", "表示できませんでした", Text, m_LocalizationType, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Disposes the designer container, which holds any components it created, before the base
        /// form cleans up.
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
        /// Creates and lays out the controls and wires the button and Load handlers. The grid has
        /// user add, delete and resize turned off, which keeps it at exactly three rows for
        /// GetGridViewCoordinateInput. btnOK carries DialogResult.OK, so clicking it closes the
        /// form when shown as a modal dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtXmin = new System.Windows.Forms.TextBox();
            this.txtXmax = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtYmax = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtYmin = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDy = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDx = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dgvCoordinate = new System.Windows.Forms.DataGridView();
            this.btnCoordinate_Copy = new System.Windows.Forms.Button();
            this.btnCoordinate_Paste = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtFolderName = new System.Windows.Forms.TextBox();
            this.btnSelectFolder = new System.Windows.Forms.Button();
            this.txtOutputFileName = new System.Windows.Forms.TextBox();
            this.btnCreateOutputFile = new System.Windows.Forms.Button();
            this.btnPlot = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCoordinate)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Xmin (m)";
            // 
            // txtXmin
            // 
            this.txtXmin.Location = new System.Drawing.Point(95, 12);
            this.txtXmin.Name = "txtXmin";
            this.txtXmin.Size = new System.Drawing.Size(100, 19);
            this.txtXmin.TabIndex = 2;
            this.txtXmin.Text = "0.00";
            // 
            // txtXmax
            // 
            this.txtXmax.Location = new System.Drawing.Point(307, 12);
            this.txtXmax.Name = "txtXmax";
            this.txtXmax.Size = new System.Drawing.Size(100, 19);
            this.txtXmax.TabIndex = 4;
            this.txtXmax.Text = "100.00";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(224, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "Xmax (m)";
            // 
            // txtYmax
            // 
            this.txtYmax.Location = new System.Drawing.Point(307, 37);
            this.txtYmax.Name = "txtYmax";
            this.txtYmax.Size = new System.Drawing.Size(100, 19);
            this.txtYmax.TabIndex = 8;
            this.txtYmax.Text = "100.00";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(224, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "Ymax (m)";
            // 
            // txtYmin
            // 
            this.txtYmin.Location = new System.Drawing.Point(95, 37);
            this.txtYmin.Name = "txtYmin";
            this.txtYmin.Size = new System.Drawing.Size(100, 19);
            this.txtYmin.TabIndex = 6;
            this.txtYmin.Text = "0.00";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "Ymin (m)";
            // 
            // txtDy
            // 
            this.txtDy.Location = new System.Drawing.Point(307, 62);
            this.txtDy.Name = "txtDy";
            this.txtDy.Size = new System.Drawing.Size(100, 19);
            this.txtDy.TabIndex = 12;
            this.txtDy.Text = "10.00";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(224, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "刻み幅 dy (m)";
            // 
            // txtDx
            // 
            this.txtDx.Location = new System.Drawing.Point(95, 62);
            this.txtDx.Name = "txtDx";
            this.txtDx.Size = new System.Drawing.Size(100, 19);
            this.txtDx.TabIndex = 10;
            this.txtDx.Text = "10.00";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "刻み幅 dx (m)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 115);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 12);
            this.label7.TabIndex = 13;
            this.label7.Text = "座標データ";
            // 
            // dgvCoordinate
            // 
            this.dgvCoordinate.AllowUserToAddRows = false;
            this.dgvCoordinate.AllowUserToDeleteRows = false;
            this.dgvCoordinate.AllowUserToResizeColumns = false;
            this.dgvCoordinate.AllowUserToResizeRows = false;
            this.dgvCoordinate.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvCoordinate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCoordinate.Location = new System.Drawing.Point(12, 130);
            this.dgvCoordinate.MultiSelect = false;
            this.dgvCoordinate.Name = "dgvCoordinate";
            this.dgvCoordinate.RowHeadersVisible = false;
            this.dgvCoordinate.RowTemplate.Height = 21;
            this.dgvCoordinate.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvCoordinate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvCoordinate.Size = new System.Drawing.Size(304, 86);
            this.dgvCoordinate.TabIndex = 14;
            // 
            // btnCoordinate_Copy
            // 
            this.btnCoordinate_Copy.Location = new System.Drawing.Point(93, 217);
            this.btnCoordinate_Copy.Name = "btnCoordinate_Copy";
            this.btnCoordinate_Copy.Size = new System.Drawing.Size(75, 23);
            this.btnCoordinate_Copy.TabIndex = 16;
            this.btnCoordinate_Copy.Text = "コピー";
            this.btnCoordinate_Copy.UseVisualStyleBackColor = true;
            this.btnCoordinate_Copy.Click += new System.EventHandler(this.btnCoordinate_Copy_Click);
            // 
            // btnCoordinate_Paste
            // 
            this.btnCoordinate_Paste.Location = new System.Drawing.Point(12, 217);
            this.btnCoordinate_Paste.Name = "btnCoordinate_Paste";
            this.btnCoordinate_Paste.Size = new System.Drawing.Size(75, 23);
            this.btnCoordinate_Paste.TabIndex = 15;
            this.btnCoordinate_Paste.Text = "貼り付け";
            this.btnCoordinate_Paste.UseVisualStyleBackColor = true;
            this.btnCoordinate_Paste.Click += new System.EventHandler(this.btnCoordinate_Paste_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 281);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "フォルダ名";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 306);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 20;
            this.label9.Text = "作成結果";
            // 
            // txtFolderName
            // 
            this.txtFolderName.Location = new System.Drawing.Point(69, 278);
            this.txtFolderName.Name = "txtFolderName";
            this.txtFolderName.Size = new System.Drawing.Size(287, 19);
            this.txtFolderName.TabIndex = 18;
            // 
            // btnSelectFolder
            // 
            this.btnSelectFolder.Location = new System.Drawing.Point(362, 276);
            this.btnSelectFolder.Name = "btnSelectFolder";
            this.btnSelectFolder.Size = new System.Drawing.Size(45, 23);
            this.btnSelectFolder.TabIndex = 19;
            this.btnSelectFolder.Text = "選択";
            this.btnSelectFolder.UseVisualStyleBackColor = true;
            this.btnSelectFolder.Click += new System.EventHandler(this.btnSelectFolder_Click);
            // 
            // txtOutputFileName
            // 
            this.txtOutputFileName.Location = new System.Drawing.Point(69, 303);
            this.txtOutputFileName.Name = "txtOutputFileName";
            this.txtOutputFileName.Size = new System.Drawing.Size(146, 19);
            this.txtOutputFileName.TabIndex = 21;
            // 
            // btnCreateOutputFile
            // 
            this.btnCreateOutputFile.Location = new System.Drawing.Point(12, 365);
            this.btnCreateOutputFile.Name = "btnCreateOutputFile";
            this.btnCreateOutputFile.Size = new System.Drawing.Size(75, 23);
            this.btnCreateOutputFile.TabIndex = 22;
            this.btnCreateOutputFile.Text = "作成";
            this.btnCreateOutputFile.UseVisualStyleBackColor = true;
            this.btnCreateOutputFile.Click += new System.EventHandler(this.btnCreateOutputFile_Click);
            // 
            // btnPlot
            // 
            this.btnPlot.Location = new System.Drawing.Point(93, 365);
            this.btnPlot.Name = "btnPlot";
            this.btnPlot.Size = new System.Drawing.Size(75, 23);
            this.btnPlot.TabIndex = 23;
            this.btnPlot.Text = "表示";
            this.btnPlot.UseVisualStyleBackColor = true;
            this.btnPlot.Click += new System.EventHandler(this.btnPlot_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(332, 365);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "終了";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // frmFlatSheetCreate_jp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 400);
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFlatSheetCreate_jp";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "平面型シートファイル作成";
            this.Load += new System.EventHandler(this.frmFlatSheetCreate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCoordinate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }

}
