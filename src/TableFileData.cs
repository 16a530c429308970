/*
 * Holds one kind of tabular input (piles, anchors, tunnels, node points or node elements) as rows
 * of strings, and moves it between a comma-separated file, a DataGridView and the clipboard. The
 * constructor fixes the column headers, widths and per-column type (Double or Int) for the chosen
 * kind, and every other method relies on those three lists having the same length. m_TableData is
 * the stored copy. The grid is bound to m_GridViewDataTable, which CreateGridView rebuilds from
 * m_TableData and GetGridViewInput reads back. Edit operations therefore read the grid first,
 * change m_TableData, then rebuild the grid, so that values typed in other rows survive each
 * change.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Linq;

namespace adcalc3d
{
    /// <summary>
    /// テーブルファイルデータクラス
    /// 注意：　1行が英数字数文字であること
    /// </summary>
    public class TableFileData
    {
        #region 変数定義
        /// <summary>
        /// Only "English" selects the English headers and messages; any other value selects
        /// Japanese.
        /// </summary>
        public string m_LocalizationType;       // 言語種別
        /// <summary>
        /// Decides both the column set in the constructor and the file extension in CreateFileName.
        /// </summary>
        public TableType m_TableType;           // テーブル種別
        /// <summary>
        /// One inner list per row and one string per column; rows read from files or the clipboard
        /// are cut to the column count.
        /// </summary>
        private List<List<string>> m_TableData; // テーブルデータ
        /// <summary>
        /// Bound to the grid: column 0 holds the row number and column j+1 holds data column j.
        /// </summary>
        private DataTable m_GridViewDataTable;  // データテーブル
        /// <summary>
        /// Headers, also used as the grid and DataTable column names; its Count is the number of
        /// items every stored row must have.
        /// </summary>
        private List<string> m_ViewTextList;    // 項目文字列リスト
        private List<Int32> m_ViewWidthList;    // リスト毎の表示幅
        /// <summary>
        /// "Double" columns are parsed and printed with three decimals; any other value is handled
        /// as an integer.
        /// </summary>
        private List<string> m_ViewFormatList;  // リスト毎の出力フォーマットタイプ
        #endregion

        #region 列挙型定義
        /// <summary>
        /// Each value gets its own column set in the constructor and its own file extension in
        /// CreateFileName.
        /// </summary>
        public enum TableType
        {
            Pile,
            Anchor,
            Tunnel,
            NodePoint,
            NodeElement
        };
        #endregion

        #region コンストラクタ
        /// <summary>
        /// テーブル構造データの設定
        /// </summary>
        public TableFileData(TableType Type, string LocalizationType)
        {
            int i, k;
            double factor;

            // メンバ変数の設定
            m_TableType = Type;
            m_LocalizationType = LocalizationType;
            m_TableData = new List<List<string>>();
            m_GridViewDataTable = new DataTable();

            m_ViewTextList = new List<string>();
            m_ViewWidthList = new List<int>();
            m_ViewFormatList = new List<string>();

            // テーブルタイプに合わせてメンバ変数設定
            switch (m_TableType)
            {
                // Each case sets text, width and format lists of equal length: Pile has 5 columns,
                // Anchor 8, Tunnel 9, NodePoint 2 and NodeElement 3.
                case TableType.Pile:
                    if (m_LocalizationType == "English")
                    {
                        m_ViewTextList = new List<string>(new string[] { "X", "Y", "Z", "P", "Calc Condition" });
                    }
                    else
                    {
                        m_ViewTextList = new List<string>(new string[] { "X", "Y", "Z", "P", "計算条件" });
                    }
                    m_ViewWidthList = new List<int>(new int[] { 100, 100, 100, 100, 100 });
                    m_ViewFormatList = new List<string>(new string[] { "Double", "Double", "Double", "Double", "Int" });
                    break;
                case TableType.Anchor:
                    if (m_LocalizationType == "English")
                    {
                        m_ViewTextList = new List<string>(new string[] {
                            "X", "Y", "Z", "theta y", "theta z", "Anchoring force", "Using Compression Stress", "Using Detention Stress" });
                        m_ViewWidthList = new List<int>(new int[] { 93, 93, 93, 93, 93, 93, 93, 93 });
                    }
                    else
                    {
                        m_ViewTextList = new List<string>(new string[] {
                            "X", "Y", "Z", "θy", "θz", "アンカー力", "締め付け", "引き留め" });
                        m_ViewWidthList = new List<int>(new int[] { 71, 71, 71, 71, 71, 71, 71, 71 });
                    }
                    m_ViewFormatList = new List<string>(new string[] {
                        "Double", "Double", "Double", "Double", "Double", "Double", "Int", "Int" });
                    break;
                case TableType.Tunnel:
                    if (m_LocalizationType == "English")
                    {
                        m_ViewTextList = new List<string>(new string[] {
                            "X", "Y", "Z", "D", "H", "H2", "alpha", "C-reduce-ratio", "Tan［phi］-reduce-ratio" });
                        m_ViewWidthList = new List<int>(new int[] {
                            80, 80, 80, 81, 81, 81, 85, 87, 87 });
                    }
                    else
                    {
                        m_ViewTextList = new List<string>(new string[] {
                            "X", "Y", "Z", "D", "H", "H2", "α", "C低減率", "tanφ低減" });
                        m_ViewWidthList = new List<int>(new int[] {
                            62, 62, 62, 63, 63, 63, 63, 65, 65 });
                    }
                    m_ViewFormatList = new List<string>(new string[] {
                            "Double", "Double", "Double", "Double", "Double", "Double", "Double", "Double", "Double" });
                    break;
                // The node tables use the same headers in both languages.
                case TableType.NodePoint:
                    m_ViewTextList = new List<string>(new string[] { "X", "Y" });
                    m_ViewWidthList = new List<int>(new int[] { 80, 80 });
                    m_ViewFormatList = new List<string>(new string[] { "Double", "Double" });
                    break;
                case TableType.NodeElement:
                    m_ViewTextList = new List<string>(new string[] { "1", "2", "3" });
                    m_ViewWidthList = new List<int>(new int[] { 80, 80, 80 });
                    m_ViewFormatList = new List<string>(new string[] { "Int", "Int", "Int" });
                    break;
            }
            // Each width is scaled for screen DPI as width + (int)(width × (factor − 1) × 1.25).
            // For example, factor 1.5 turns 100 into 100 + (int)62.5 = 162, while factor 1.0
            // leaves the widths unchanged.
            factor = HelpLib.GetScreenDpiFactor();
            for (k = 0; k < m_ViewWidthList.Count; k++)
            {
                i = m_ViewWidthList[k] + (int)(m_ViewWidthList[k] * (factor - 1.0) * 1.25);
                m_ViewWidthList[k] = i;
            }
        }
        #endregion

        #region 初期処理
        /// <summary>
        /// ファイル名の作成
        /// </summary>
        private string CreateFileName(string BaseFileName)
        {
            string file_name = "";

            // Only the extension is swapped and the folder and base name are kept, so one base
            // name gives a distinct file per table kind; "C:\a\job.dat" becomes "C:\a\job.KUI" for
            // Pile.
            switch (m_TableType)
            {
                case TableType.Pile:
                    file_name = Path.ChangeExtension(BaseFileName, ".KUI");
                    break;
                case TableType.Anchor:
                    file_name = Path.ChangeExtension(BaseFileName, ".ANC");
                    break;
                case TableType.Tunnel:
                    file_name = Path.ChangeExtension(BaseFileName, ".TNN");
                    break;
                case TableType.NodePoint:
                    file_name = Path.ChangeExtension(BaseFileName, ".ND");
                    break;
                case TableType.NodeElement:
                    file_name = Path.ChangeExtension(BaseFileName, ".EM");
                    break;
            }
            return file_name;
        }
        /// <summary>
        /// データの初期化
        /// </summary>
        public void InitData()
        {
            // Empties only the stored rows; the column definitions and the grid's DataTable are
            // left as they are.
            m_TableData.Clear();
        }
        #endregion

        #region データ読み込み処理
        /// <summary>
        /// データの読み込み
        /// </summary>
        public bool ReadData(string BaseFileName)
        {
            try
            {
                string file_name = CreateFileName(BaseFileName);

                // Data is cleared before the existence check, so a missing or unreadable file
                // leaves the table empty and returns false.
                InitData();

                if (!File.Exists(file_name))
                {
                    return false;
                }

                List<string> line_list = new List<string>();

                if (!HelpLib.ReadFileLine(file_name, ref line_list))
                {
                    return false;
                }

                foreach (string line in line_list)
                {
                    List<string> item_list = HelpLib.SplitString(line);

                    // The first line with too few items ends reading: that line and all later
                    // lines are dropped, but rows already read are kept and the method still
                    // returns true.
                    if (item_list.Count < m_ViewTextList.Count)
                    {
                        break;
                    }

                    // Extra items are cut, so a Pile line with six items keeps only its first
                    // five.
                    if (item_list.Count > m_ViewTextList.Count)
                    {
                        item_list.RemoveRange(m_ViewTextList.Count, item_list.Count - m_ViewTextList.Count);
                    }

                    m_TableData.Add(item_list);
                }
            }
            catch
            {
                // Any exception gives false; rows added before it stay in the table.
                return false;
            }
            return true;
        }
        /// <summary>
        /// データの読み込み
        /// </summary>
        public bool ReadDataSelect(string FileName)
        {
            // Works like ReadData, but uses the file name exactly as given instead of deriving the
            // extension from the table kind, so any file can be read.
            try
            {
                InitData();

                if (!File.Exists(FileName))
                {
                    return false;
                }

                List<string> line_list = new List<string>();

                if (!HelpLib.ReadFileLine(FileName, ref line_list))
                {
                    return false;
                }

                foreach (string line in line_list)
                {
                    List<string> item_list = HelpLib.SplitString(line);

                    if (item_list.Count < m_ViewTextList.Count)
                    {
                        break;
                    }

                    if (item_list.Count > m_ViewTextList.Count)
                    {
                        item_list.RemoveRange(m_ViewTextList.Count, item_list.Count - m_ViewTextList.Count);
                    }

                    m_TableData.Add(item_list);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        #endregion

        #region データ書込み処理
        /// <summary>
        /// データの書込み
        /// </summary>
        public bool WriteData(string BaseFileName)
        {
            try
            {
                string file_name = CreateFileName(BaseFileName);

                // An empty table deletes any existing file rather than writing an empty one, so a
                // later ReadData on it returns false.
                if (m_TableData.Count == 0)
                {
                    if (File.Exists(file_name))
                    {
                        File.Delete(file_name);
                    }
                }
                else
                {
                    List<string> line_list = new List<string>();

                    foreach (List<string> item_list in m_TableData)
                    {
                        // A row whose item count differs from the column count stops the loop, and
                        // only the rows before it are written.
                        if (item_list.Count != m_ViewFormatList.Count)
                        {
                            break;
                        }

                        string line = "";
                        for (int i = 0; i < m_ViewFormatList.Count; i++)
                        {
                            if (i != 0)
                            {
                                line += ",";
                            }

                            // Each value is parsed and right-aligned in 9 characters, Double with
                            // three decimals and Int as a whole number, then joined with commas.
                            // For example, "2.5" becomes "    2.500" and "7" becomes "        7".
                            if (m_ViewFormatList[i] == "Double")
                            {
                                line += string.Format("{0, 9:F3}", HelpLib.StringToDouble(item_list[i]));
                            }
                            else
                            {
                                line += string.Format("{0, 9:D}", HelpLib.StringToInt(item_list[i]));
                            }
                        }
                        line_list.Add(line);
                    }

                    // A false result from HelpLib is passed back as false; thrown exceptions are
                    // caught below and also give false.
                    if (!HelpLib.WriteFileLine(file_name, line_list))
                    {
                        return false;
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        #endregion

        #region グリッドビューのデータ処理
        /// <summary>
        /// グリッドビューを設定する
        /// </summary>
        public void GetGridViewInput(ref DataGridView GridView)
        {
            // The current cell is cleared so that no cell stays in edit mode while the bound table
            // is read back.
            GridView.CurrentCell = null;
            // The stored rows are replaced wholesale by the rows of the grid's DataTable; the
            // GridView argument is used only to clear its current cell.
            InitData();

            for (int i = 0; i < m_GridViewDataTable.Rows.Count; i++)
            {
                DataRow drItem = m_GridViewDataTable.Rows[i];
                
                List<string> ItemList = new List<string>();

                // Column j+1 is read because column 0 holds the row number. Each value is parsed
                // and turned back into text, so a displayed "1.500" is stored as "1.5".
                for (int j = 0; j < m_ViewFormatList.Count; j++)
                {
                    if (m_ViewFormatList[j] == "Double")
                    {
                        ItemList.Add(HelpLib.StringToDouble(drItem[j + 1].ToString()).ToString());
                    }
                    else
                    {
                        ItemList.Add(HelpLib.StringToInt(drItem[j + 1].ToString()).ToString());
                    }
                }
                m_TableData.Add(ItemList);
            }
        }
        /// <summary>
        /// グリッドビューを作成する
        /// </summary>
        public void CreateGridView(ref DataGridView GridView)
        {
            // The grid is rebuilt from scratch with a new DataTable, so anything typed into the
            // grid and not read back by GetGridViewInput beforehand is lost.
            GridView.Columns.Clear();
            GridView.DataSource = null;
            m_GridViewDataTable = new DataTable();

            DataGridViewTextBoxColumn NewCloumn;
            string name;
            int width;

            name = "No.";
            // The row-number column keeps a fixed width of 45 that is not scaled by the DPI
            // factor; it is frozen and read-only.
            width = 45;

            NewCloumn = new DataGridViewTextBoxColumn();
            NewCloumn.Name = name;
            NewCloumn.HeaderText = name;
            NewCloumn.DataPropertyName = name;
            NewCloumn.Visible = true;
            NewCloumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            NewCloumn.Width = width;
            NewCloumn.ReadOnly = true;
            NewCloumn.Frozen = true;
            NewCloumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            GridView.Columns.Add(NewCloumn);

            // All DataTable columns hold strings and share the grid column names, so that
            // DataPropertyName binds each grid column to its table column.
            m_GridViewDataTable.Columns.Add(name, Type.GetType("System.String"));
            for (int i = 0; i < m_ViewTextList.Count; i++)
            {
                name = m_ViewTextList[i];
                width = m_ViewWidthList[i];

                NewCloumn = new DataGridViewTextBoxColumn();
                NewCloumn.Name = name;
                NewCloumn.HeaderText = name;
                NewCloumn.DataPropertyName = name;
                NewCloumn.Visible = true;
                NewCloumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                NewCloumn.Width = width;
                NewCloumn.ReadOnly = false;
                NewCloumn.Frozen = false;
                NewCloumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GridView.Columns.Add(NewCloumn);

                m_GridViewDataTable.Columns.Add(name, Type.GetType("System.String"));
            }

            // テーブルデータをDataTableに設定する
            for (int i = 0; i < m_TableData.Count; i++)
            {
                DataRow NewRow = m_GridViewDataTable.NewRow();

                List<string> ItemList = m_TableData[i];

                // Row numbers start at 1 and are regenerated on every rebuild, so they follow
                // insertions and deletions.
                NewRow[0] = (i + 1).ToString();

                for (int j = 0; j < ItemList.Count; j++)
                {
                    // Double values are shown with three decimals; Int values are shown as stored,
                    // without parsing.
                    if (m_ViewFormatList[j] == "Double")
                    {
                        double d = HelpLib.StringToDouble(ItemList[j]);
                        NewRow[j + 1] = d.ToString("F3");
                    }
                    else
                    {
                        NewRow[j + 1] = ItemList[j];
                    }
                }
                m_GridViewDataTable.Rows.Add(NewRow);
            }

            // The grid is bound after all rows are added, and the current cell is then cleared so
            // that no cell starts selected.
            GridView.DataSource = m_GridViewDataTable;
            GridView.CurrentCell = null;
        }
        /// <summary>
        /// グリッドビューに要素を追加する
        /// </summary>
        public void AddGridViewSelect(ref DataGridView GridView)
        {
            // With rows present, the new row goes at the current position; with none, it is
            // appended.
            if (m_TableData.Count > 0)
            {
                if (GridView.CurrentCell == null)
                {
                    return;
                }

                // Row, column and scroll position are saved first, because the rebuild below
                // discards them.
                int Row = GridView.CurrentCell.RowIndex;
                int Column = GridView.CurrentCell.ColumnIndex;
                int BasePos = GridView.FirstDisplayedScrollingRowIndex;

                // A row index outside the stored rows leaves everything unchanged.
                if ((Row < 0) || (Row >= m_TableData.Count))
                {
                    return;
                }

                // Grid edits are read back before inserting, so the rebuild below does not drop
                // them.
                GetGridViewInput(ref GridView);

                List<string> ItemList = new List<string>();

                for(int i = 0; i < m_ViewFormatList.Count(); i++)
                {
                    ItemList.Add("0");
                }

                // Insert places the zero row above the selected one: with index 2 selected in a
                // 4-row table, the new row takes index 2 and the old rows 2 and 3 move to indexes
                // 3 and 4.
                m_TableData.Insert(Row, ItemList);

                CreateGridView(ref GridView);

                // The cursor returns to the same index, which now holds the new row, and the old
                // scroll position is restored.
                if (Row < GridView.Rows.Count)
                {
                    GridView.CurrentCell = GridView.Rows[Row].Cells[Column];
                    GridView.FirstDisplayedScrollingRowIndex = BasePos;
                }
            }
            else
            {
                // Every new cell is "0", whether its format is Double or Int.
                List<string> ItemList = new List<string>();

                for (int i = 0; i < m_ViewFormatList.Count(); i++)
                {
                    ItemList.Add("0");
                }

                m_TableData.Add(ItemList);

                CreateGridView(ref GridView);

                // Selects the first cell, in the row-number column, of the only row.
                GridView.CurrentCell = GridView.Rows[0].Cells[0];
            }
        }
        /// <summary>
        /// グリッドビューの要素を削除する
        /// </summary>
        public void DeleteGridViewSelect(ref DataGridView GridView)
        {
            // Without stored rows or a current cell there is nothing to delete.
            if (m_TableData.Count == 0)
            {
                return;
            }
            if (GridView.CurrentCell == null)
            {
                return;
            }

            int Row = GridView.CurrentCell.RowIndex;
            int Column = GridView.CurrentCell.ColumnIndex;
            int BasePos = GridView.FirstDisplayedScrollingRowIndex;

            if ((Row < 0) || (Row >= m_TableData.Count))
            {
                return;
            }

            // Edits are read back before removal, so the remaining rows keep their typed values.
            GetGridViewInput(ref GridView);

            m_TableData.RemoveAt(Row);

            CreateGridView(ref GridView);

            // After removal, the same index points at the row that followed. If the last row was
            // deleted, the cursor moves to the new last row; if no rows remain, nothing is
            // selected.
            if (Row < GridView.Rows.Count)
            {
                GridView.CurrentCell = GridView.Rows[Row].Cells[Column];
                GridView.FirstDisplayedScrollingRowIndex = BasePos;
            }
            else
            {
                if (m_TableData.Count > 0)
                {
                    GridView.CurrentCell = GridView.Rows[GridView.Rows.Count - 1].Cells[Column];
                }
            }
        }
        /// <summary>
        /// グリッドビューの要素を全削除する
        /// </summary>
        public void DeleteGridViewAll(ref DataGridView GridView)
        {
            // No confirmation is asked when the table is already empty.
            if (m_TableData.Count == 0)
            {
                return;
            }

            string m;

            if (m_LocalizationType == "English")
            {
                m = "Do you want to delete all data?";
            }
            else
            {
                m = "全データを削除しますか?";
            }

            // Only a Yes answer clears the data and rebuilds the grid; any other answer keeps both
            // unchanged.
            if (MessageBox.Show(m, "ADCALC3D", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                InitData();
                CreateGridView(ref GridView);
            }
        }
        /// <summary>
        /// クリップボードからのペーストを処理する
        /// </summary>
        public bool PasteGridView(ref DataGridView GridView)
        {
            try
            {
                // Only text content on the clipboard is accepted; otherwise false is returned and
                // the stored rows are untouched.
                IDataObject Data = Clipboard.GetDataObject();
                if (!Data.GetDataPresent(DataFormats.Text))
                {
                    return false;
                }

                // Pasting replaces all stored rows rather than inserting at the cursor. Clearing
                // happens before parsing, so an exception during parsing leaves only the rows
                // added up to that point.
                InitData();

                string PasteString = "";

                object PasteData = Data.GetData(DataFormats.Text);

                // The text may arrive as a MemoryStream, decoded with the system default code
                // page, or as a string. Any other type leaves the text empty, which yields no
                // rows.
                if (PasteData is MemoryStream)
                {
                    MemoryStream Stream = (MemoryStream)PasteData;
                    PasteString = Encoding.Default.GetString(Stream.ToArray());
                }
                else if (PasteData is String)
                {
                    PasteString = (string)PasteData;
                }

                // Lines are split on CRLF and cells on tabs; the empty line after a final CRLF has
                // no items and ends the loop.
                foreach (string line in PasteString.Split(new string[] { "\r\n" }, StringSplitOptions.None))
                {
                    List<string> item_list = new List<string>(line.Split(new string[] { "\t" }, StringSplitOptions.None));

                    // Empty cells are removed, so a blank cell shifts later values one column
                    // left: for Pile, "1\t\t3\t4\t5\t6" gives 1, 3, 4, 5, 6.
                    item_list.RemoveAll(item => item == "");

                    // As in ReadData, the first short line stops parsing and longer lines are
                    // trimmed; values are stored as pasted, without numeric checks.
                    if (item_list.Count < m_ViewTextList.Count)
                    {
                        break;
                    }

                    if (item_list.Count > m_ViewTextList.Count)
                    {
                        item_list.RemoveRange(m_ViewTextList.Count, item_list.Count - m_ViewTextList.Count);
                    }
                    m_TableData.Add(new List<string>(item_list));
                }

                // Rebuilding the grid from the pasted rows formats Double columns to three
                // decimals for display.
                CreateGridView(ref GridView);
            }
            catch
            {
                // Any exception, including a failed clipboard access, shows a warning and returns
                // false.
                MessageBox.Show("Clipboard Error", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
        /// <summary>
        /// テーブルデータをクリップボードにコピーする
        /// </summary>
        public bool CopyGridView(ref DataGridView GridView)
        {
            // The emptiness check looks at the stored rows before the grid edits are read back.
            if (m_TableData.Count == 0)
            {
                return false;
            }

            try
            {
                // Grid values are read back first, so the copy reflects current edits as parsed
                // numbers rather than the three-decimal display text.
                GetGridViewInput(ref GridView);

                string tableContents = "";
                // Cells are joined by tabs and every row ends with CRLF, the same layout
                // PasteGridView splits, so a copied table can be pasted back.
                foreach (List<string> ItemList in m_TableData)
                {
                    for (int i = 0; i < ItemList.Count; i++)
                    {
                        if (i != 0)
                        {
                            tableContents += "\t";
                        }
                        tableContents += ItemList[i];
                    }
                    tableContents += "\r\n";
                }
                Clipboard.SetText(tableContents);
            }
            catch
            {
                MessageBox.Show("Clipboard Error", "ADCALC3D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
        #endregion
    }
}
