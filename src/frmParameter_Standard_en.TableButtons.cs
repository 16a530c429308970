/*
 * Wires the parameter form's table buttons to their data. The soil copy and paste buttons move
 * five values per layer between the clipboard and the layers in m_MatFile.m_Data, bracketed by
 * GetFormData and SetFormData. The pile, anchor, tunnel, node point and node element buttons each
 * pass their DataGridView by ref to the matching data object's grid method. The two read-file
 * buttons open a dialog, load the chosen file into the data object and then rebuild the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace adcalc3d
{
    public partial class frmParameter_Standard_en : Form
    {
        #region = Form Event =

        /// <summary>
        /// Paste button
        /// </summary>
        private void btnSoil_Paste_Click(object sender, EventArgs e)
        {
            // Every failure inside, whether from the form, the clone, parsing or indexing, ends in
            // one "Clipboard Error" box. m_MatFile.m_Data is reassigned only at the end of the
            // try, so a failure part-way leaves the stored data as it was.
            try
            {
                IDataObject iData = Clipboard.GetDataObject();

                // With no text on the clipboard the method returns silently, before GetFormData
                // runs, so nothing on the form is touched.
                if (!iData.GetDataPresent(DataFormats.Text))
                {
                    return;
                }

                // GetFormData runs before the clone and SetFormData runs after the result is
                // stored back, so the edit sits between reading the form and refreshing it.
                GetFormData();

                MatFile.MatData matData = m_MatFile.m_Data.Clone();
                int indexPaste;
                // Pasting starts at the last layer and counts down, so the first clipboard row
                // fills the bottom layer.
                int indexMat = (int)matData.Setting1.NumberOfLayers - 1;

                // Get clipboard data
                string resTxt = "";
                object iDataRes = iData.GetData(DataFormats.Text);

                // Text can come back as a MemoryStream or a string. The stream bytes are decoded
                // with the system default encoding, and any other type leaves resTxt empty, which
                // produces one empty line and changes nothing.
                if (iDataRes is System.IO.MemoryStream)
                {
                    System.IO.MemoryStream stream = iDataRes as System.IO.MemoryStream;
                    resTxt = Encoding.Default.GetString(stream.ToArray());
                }
                else if (iDataRes is string)
                {
                    resTxt = (string)iDataRes;
                }

                // Division processing
                string[] resTxtLine = resTxt.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                // Lines are split on CRLF only, so text separated by bare LF stays one line.
                foreach (string item in resTxtLine)
                {
                    string[] itemTab = item.Split(new string[] { "\t" }, StringSplitOptions.None);

                    // Remove empty from string array
                    List<string> items = new List<string>(itemTab);
                    // Dropping empty fields collapses adjacent tabs, so "1\t\t2\t3\t4\t5" still
                    // yields the five values 1 to 5 rather than leaving a gap.
                    items.RemoveAll(delegate (string s) { return s == ""; });

                    // This is break, not continue, so the first line with fewer than five values
                    // ends the paste. For example, with three layers, "a\r\nb\r\n" holding five
                    // values per row fills Layer[2] and Layer[1]; the empty string after the last
                    // CRLF stops the loop and Layer[0] keeps its values.
                    if (items.Count < 5)
                    {
                        break;
                    }

                    // Only Data[0] to Data[4] of a clone are overwritten, so any other layer
                    // fields survive and fields past the fifth are ignored.
                    MatFile.MatLayer layer = matData.Layer[indexMat].Clone();

                    for (indexPaste = 0; indexPaste < 5; indexPaste++)
                    {
                        layer.Data[indexPaste] = HelpLib.StringToDouble(items[indexPaste]);
                    }

                    matData.Layer[indexMat] = layer;
                    indexMat--;

                    // Once Layer[0] is filled the loop stops, so clipboard rows beyond the layer
                    // count are ignored.
                    if (indexMat < 0)
                    {
                        break;
                    }
                }

                m_MatFile.m_Data = matData;
                SetFormData();
            }
            catch
            {
                MessageBox.Show("Clipboard Error", Owner.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Copy button
        /// </summary>
        private void btnSoil_Copy_Click(object sender, EventArgs e)
        {
            try
            {
                GetFormData();

                // The copy works on a clone, so building the text never alters the stored layers.
                MatFile.MatData matData = m_MatFile.m_Data.Clone();
                int indexCopy;
                int indexMat;
                string copyText = "";

                for (indexMat = 0; indexMat < matData.Setting1.NumberOfLayers; indexMat++)
                {
                    // Rows are written from the last layer to the first; with three layers,
                    // indexMat 0, 1, 2 gives indexCopy 2, 1, 0. This is the same order paste uses,
                    // so copying then pasting puts each row back on its own layer.
                    indexCopy = (int)matData.Setting1.NumberOfLayers - indexMat - 1;
                    MatFile.MatLayer layer = matData.Layer[indexCopy].Clone();

                    for (int index = 0; index < 5; index++)
                    {
                        // Tabs go only between values and CRLF after each row, giving one
                        // "v0\tv1\tv2\tv3\tv4\r\n" line per layer, the format paste splits on.
                        if (index != 0)
                        {
                            copyText += "\t";
                        }

                        copyText += layer.Data[index].ToString();
                    }
                    copyText += "\r\n";
                }

                // Clipboard.SetText throws on an empty string, so with zero layers this lands in
                // the catch and shows "Clipboard Error".
                Clipboard.SetText(copyText);
            }
            catch
            {
                MessageBox.Show("Clipboard Error", Owner.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Pile data  [Add Rows] button
        /// </summary>
        private void btnPile_AddRows_Click(object sender, EventArgs e)
        {
            // Each grid button passes its own DataGridView by ref to the matching data object,
            // which does the row work itself; the form only routes the click.
            m_PileData.AddGridViewSelect(ref dgvPile);
        }

        /// <summary>
        /// Pile data [Delete Rows] button
        /// </summary>
        private void btnPile_DeleteRows_Click(object sender, EventArgs e)
        {
            m_PileData.DeleteGridViewSelect(ref dgvPile);
        }

        /// <summary>
        /// Pile data data [Delete Rows All] button
        /// </summary>
        private void btnPile_DeleteAllRows_Click(object sender, EventArgs e)
        {
            m_PileData.DeleteGridViewAll(ref dgvPile);
        }

        /// <summary>
        /// Pile data [Paste] button
        /// </summary>
        private void btnPile_Paste_Click(object sender, EventArgs e)
        {
            // Pile paste and copy are handled entirely by m_PileData; this form adds no clipboard
            // handling of its own for pile rows.
            m_PileData.PasteGridView(ref dgvPile);
        }

        /// <summary>
        /// Pile data [Copy] button
        /// </summary>
        private void btnPile_Copy_Click(object sender, EventArgs e)
        {
            m_PileData.CopyGridView(ref dgvPile);
        }

        /// <summary>
        /// Anchor data [Add Rows] button
        /// </summary>
        private void btnAnchor_AddRows_Click(object sender, EventArgs e)
        {
            // Anchor buttons follow the same routing as the pile buttons, using m_AnchorData and
            // dgvAnchor.
            m_AnchorData.AddGridViewSelect(ref dgvAnchor);
        }

        /// <summary>
        /// Anchor data [Delete Rows] button
        /// </summary>
        private void btnAnchor_DeleteRows_Click(object sender, EventArgs e)
        {
            m_AnchorData.DeleteGridViewSelect(ref dgvAnchor);
        }

        /// <summary>
        /// Anchor data [Delete Rows All] button
        /// </summary>
        private void btnAnchor_DeleteAllRows_Click(object sender, EventArgs e)
        {
            m_AnchorData.DeleteGridViewAll(ref dgvAnchor);
        }

        /// <summary>
        /// Anchor data [Paste] button
        /// </summary>
        private void btnAnchor_Paste_Click(object sender, EventArgs e)
        {
            m_AnchorData.PasteGridView(ref dgvAnchor);
        }

        /// <summary>
        /// Anchor data [Copy] button
        /// </summary>
        private void btnAnchor_Copy_Click(object sender, EventArgs e)
        {
            m_AnchorData.CopyGridView(ref dgvAnchor);
        }

        /// <summary>
        /// Tunnel data [Add Rows] button
        /// </summary>
        private void btnTunnel_AddRows_Click(object sender, EventArgs e)
        {
            // Tunnel buttons route to m_TunnelData with dgvTunnel in the same way.
            m_TunnelData.AddGridViewSelect(ref dgvTunnel);
        }

        /// <summary>
        /// Tunnel data [Delete Rows] button
        /// </summary>
        private void btnTunnel_DeleteRows_Click(object sender, EventArgs e)
        {
            m_TunnelData.DeleteGridViewSelect(ref dgvTunnel);
        }

        /// <summary>
        /// Tunnel data [Delete Rows All] button
        /// </summary>
        private void btnTunnel_DeleteAllRows_Click(object sender, EventArgs e)
        {
            m_TunnelData.DeleteGridViewAll(ref dgvTunnel);
        }

        /// <summary>
        /// Tunnel data [Paste] button
        /// </summary>
        private void btnTunnel_Paste_Click(object sender, EventArgs e)
        {
            m_TunnelData.PasteGridView(ref dgvTunnel);
        }

        /// <summary>
        /// Tunnel data [Copy] button
        /// </summary>
        private void btnTunnel_Copy_Click(object sender, EventArgs e)
        {
            m_TunnelData.CopyGridView(ref dgvTunnel);
        }

        /// <summary>
        /// Point [Add Rows] button
        /// </summary>
        private void btnNodePoint_AddRows_Click(object sender, EventArgs e)
        {
            // Node point row buttons route to m_NodePointData with dgvNodePoint.
            m_NodePointData.AddGridViewSelect(ref dgvNodePoint);
        }

        /// <summary>
        /// Point [Delete Rows] button
        /// </summary>
        private void btnNodePoint_DeleteRows_Click(object sender, EventArgs e)
        {
            m_NodePointData.DeleteGridViewSelect(ref dgvNodePoint);
        }

        /// <summary>
        /// Point data [Delete Rows All] button
        /// </summary>
        private void btnNodePoint_DeleteAllRows_Click(object sender, EventArgs e)
        {
            m_NodePointData.DeleteGridViewAll(ref dgvNodePoint);
        }

        /// <summary>
        /// Point [Paste] button
        /// </summary>
        private void btnNodePoint_Paste_Click(object sender, EventArgs e)
        {
            m_NodePointData.PasteGridView(ref dgvNodePoint);
        }

        /// <summary>
        /// Point [Copy] button
        /// </summary>
        private void btnNodePoint_Copy_Click(object sender, EventArgs e)
        {
            m_NodePointData.CopyGridView(ref dgvNodePoint);
        }

        /// <summary>
        /// Point [ReadFile] button
        /// </summary>
        private void btnNodePoint_ReadFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            // Any localization value other than exactly "English" gets the Japanese filter labels;
            // both lists hold the same five entries in the same order.
            if (m_LocalizationType == "English")
            {
                openFileDialog.Filter = "Node point file (*.ND)| *.nd| Sheet file (*.XYZ)| *.xyz|Space separated file(*.*)|*.*|Tab Space separated file(*.*)|*.*|Comma separated file(*.*)|*.*";
            }
            else
            {
                openFileDialog.Filter = "節点ファイル(*.ND)|*.nd|シートファイル(*.XYZ)|*.xyz|スペース区切りファイル(*.*)|*.*|タブ区切りファイル(*.*)|*.*|カンマ区切りファイル(*.*)|*.*";
            }

            // ReadDataSelect later receives only the file name, so which filter entry the user
            // picks does not reach it from this method.
            openFileDialog.FilterIndex = 0;
            openFileDialog.RestoreDirectory = false;
            openFileDialog.AddExtension = true;

            // Set the current folder
            string currentFolder = m_SettingsData.GetCurrentFolder("Setting");

            // An empty stored folder leaves InitialDirectory unset, so the dialog uses its own
            // default location.
            if (currentFolder.Length > 0)
            {
                openFileDialog.InitialDirectory = currentFolder;
            }

            // [Cancel] button
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // A failed read shows a localized message but does not stop the method.
            if (!m_NodePointData.ReadDataSelect(openFileDialog.FileName))
            {
                HelpLib.ShowMessageBox("Unable to read the file", "ファイルの読み込みができません", Owner.Text, m_LocalizationType, MessageBoxIcon.Exclamation);
            }

            // The grid is rebuilt after every confirmed dialog, even after a failed read, so it
            // always shows what m_NodePointData now holds.
            m_NodePointData.CreateGridView(ref dgvNodePoint);
        }

        /// <summary>
        /// Element [Add Rows] button
        /// </summary>
        private void btnNodeElement_AddRows_Click(object sender, EventArgs e)
        {
            // Node element row buttons route to m_NodeElementData with dgvNodeElement.
            m_NodeElementData.AddGridViewSelect(ref dgvNodeElement);
        }

        /// <summary>
        /// Element [Delete Rows] button
        /// </summary>
        private void btnNodeElement_DeleteRows_Click(object sender, EventArgs e)
        {
            m_NodeElementData.DeleteGridViewSelect(ref dgvNodeElement);
        }

        /// <summary>
        /// Element data [Delete Rows All] button
        /// </summary>
        private void btnNodeElement_DeleteAllRows_Click(object sender, EventArgs e)
        {
            m_NodeElementData.DeleteGridViewAll(ref dgvNodeElement);
        }

        /// <summary>
        /// Element [Paste] button
        /// </summary>
        private void btnNodeElement_Paste_Click(object sender, EventArgs e)
        {
            m_NodeElementData.PasteGridView(ref dgvNodeElement);
        }

        /// <summary>
        /// Element [Copy] button
        /// </summary>
        private void btnNodeElement_Copy_Click(object sender, EventArgs e)
        {
            m_NodeElementData.CopyGridView(ref dgvNodeElement);
        }

        /// <summary>
        /// Element [ReadFile] button
        /// </summary>
        private void btnNodeElement_ReadFile_Click(object sender, EventArgs e)
        {
            // Follows the same steps as the node point read, with an EM filter, four entries and
            // m_NodeElementData.
            OpenFileDialog openFileDialog = new OpenFileDialog();

            if (m_LocalizationType == "English")
            {
                openFileDialog.Filter = "Node element set file(*.EM)|*.EM|Space separated file(*.*)|*.*|Tab Space separated file(*.*)|*.*|Comma separated file(*.*)|*.*";
            }
            else
            {
                openFileDialog.Filter = "節点要素組み合わせファイル(*.EM)|*.EM|スペース区切りファイル(*.*)|*.*|タブ区切りファイル(*.*)|*.*|カンマ区切りファイル(*.*)|*.*";
            }

            openFileDialog.FilterIndex = 0;
            openFileDialog.RestoreDirectory = false;
            openFileDialog.AddExtension = true;

            // Set the current folder
            string currentFolder = m_SettingsData.GetCurrentFolder("Setting");

            if (currentFolder.Length > 0)
            {
                openFileDialog.InitialDirectory = currentFolder;
            }

            // [Cancel] button
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // As with node points, a failed read only produces the localized warning; the grid
            // refresh below still runs.
            if (!m_NodeElementData.ReadDataSelect(openFileDialog.FileName))
            {
                HelpLib.ShowMessageBox("Unable to read the file", "ファイルの読み込みができません", Owner.Text, m_LocalizationType, MessageBoxIcon.Exclamation);
            }

            // Rebuilding here discards any unsaved grid display state and shows the data object's
            // current rows.
            m_NodeElementData.CreateGridView(ref dgvNodeElement);
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer-held components are released only on an explicit dispose, not during
            // finalization; base.Dispose always runs afterwards.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
