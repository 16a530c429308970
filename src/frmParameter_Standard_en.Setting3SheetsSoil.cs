/*
 * Fills and reads back three groups of settings on this form: the Setting3 calculation options
 * with up to four changeable soil domains, the XYZ surface files with their Hokan choices for
 * Water, Slip, Around and each layer, and a bound grid of per-layer soil values. Each SetFormData
 * method clones m_MatFile.m_Data and copies values into controls. The matching GetFormData method
 * clones it again, overwrites only the fields it owns from the controls, and assigns the clone
 * back, so other settings survive. Fixed-choice combos are stored 1-based, except the domain
 * count. File combos draw on m_XYZFileList, so CreateXYZfileList must run before any of them is
 * filled, and SetFormData_Soil must run before GetFormData_Soil because it creates the DataTable
 * the latter reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using adcalc3dLib1;
using static HelpLib;

namespace adcalc3d
{
    public partial class frmParameter_Standard_en : Form
    {
        /// <summary>
        /// Copies the Setting3 values into their controls, rebuilding each combo's item list first
        /// so the texts match m_LocalizationType, then shows or hides the water-pressure input and
        /// the domain rows the stored values call for. The water-pressure handler below calls it
        /// again after each change.
        /// </summary>
        private void SetFormData_Setting3()
        {
            // Works from a clone of the data, the same pattern every Get and Set method here uses;
            // only the Get methods assign their clone back.
            MatFile.MatData BufMatData = m_MatFile.m_Data.Clone();


            //------------------------------------------
            // 'Calculation method of surface integration
            cmbSetting3_MethodOfSurfaceIntegration.Items.Clear();

            // Both language branches add the same number of items in the same order, since the
            // stored value, not the text, decides the selection.
            if(m_LocalizationType == "English")
           { 

            cmbSetting3_MethodOfSurfaceIntegration.Items.Add("Ab (XY plane)");
            cmbSetting3_MethodOfSurfaceIntegration.Items.Add("Three-dimensional vector");
            }
            else
           {
            cmbSetting3_MethodOfSurfaceIntegration.Items.Add("Ab(XY面)");
            cmbSetting3_MethodOfSurfaceIntegration.Items.Add("三次元ベクトル");
            }

            // Stored values are 1-based: a stored 2 selects index 1, the second item. A stored 0
            // gives -1, which leaves nothing selected, while a value above the item count makes
            // WinForms throw.
            cmbSetting3_MethodOfSurfaceIntegration.SelectedIndex = (int)BufMatData.Setting3.MethodOfSurfaceIntegration - 1;


            //------------------------------------------
            // 'Evaluation target of slip surface
            cmbSetting3_RangeOfIntegration.Items.Clear();

            if(m_LocalizationType == "English")
           { 

            cmbSetting3_RangeOfIntegration.Items.Add("Only four prism");
            cmbSetting3_RangeOfIntegration.Items.Add("All columns Columns");                    
            }
            else
           {
            cmbSetting3_RangeOfIntegration.Items.Add("四角柱のみ");
            cmbSetting3_RangeOfIntegration.Items.Add("すべてのカラム柱");
            }
            // Same 1-based mapping as above over two items, so only stored values 1 and 2 select
            // something.
            cmbSetting3_RangeOfIntegration.SelectedIndex = (int)BufMatData.Setting3.RangeOfIntegration - 1;


            //------------------------------------------
            // 'Calculation method of water pressure
            cmbSetting3_CalculationOfWaterPressure.Items.Clear();

            // Seven items; their positions matter below, because stored values 6 and 7, the sixth
            // and seventh items, switch the extra water-pressure input on.
            if(m_LocalizationType == "English")
           { 

            cmbSetting3_CalculationOfWaterPressure.Items.Add("Artesian type Ⅱ");
            cmbSetting3_CalculationOfWaterPressure.Items.Add("Free surface type Ⅱ");
            cmbSetting3_CalculationOfWaterPressure.Items.Add("Phil dumb");
            cmbSetting3_CalculationOfWaterPressure.Items.Add("Artesian type Ⅰ");
            cmbSetting3_CalculationOfWaterPressure.Items.Add("Free surface type Ⅰ");
            cmbSetting3_CalculationOfWaterPressure.Items.Add("Selection pressure by the type stratum");
            cmbSetting3_CalculationOfWaterPressure.Items.Add("Selective pressure angle");
            }
            else
           {
            cmbSetting3_CalculationOfWaterPressure.Items.Add("被圧Ⅱ型");
            cmbSetting3_CalculationOfWaterPressure.Items.Add("自由水面Ⅱ型");
            cmbSetting3_CalculationOfWaterPressure.Items.Add("フィルダム型");
            cmbSetting3_CalculationOfWaterPressure.Items.Add("被圧Ⅰ型");
            cmbSetting3_CalculationOfWaterPressure.Items.Add("自由水面Ⅰ型");
            cmbSetting3_CalculationOfWaterPressure.Items.Add("地層別選択水圧型");
            cmbSetting3_CalculationOfWaterPressure.Items.Add("角度水圧選択型");
            }
            // A stored 7 selects index 6, the last item.
            cmbSetting3_CalculationOfWaterPressure.SelectedIndex = (int)BufMatData.Setting3.CalculationOfWaterPressure - 1;


            //------------------------------------------
            // 'Number of changeable soil materials
            cmbSetting3_ChangeableNumberOfSoilMaterial.Items.Clear();

            // Items are the texts 0 to 4, so an item's index equals the count it shows.
            for (int i = 0; i <= 4; i++)
                cmbSetting3_ChangeableNumberOfSoilMaterial.Items.Add(i.ToString());

            // Assigned without the -1 used by the other combos: a stored 3 selects index 3, the
            // item showing 3. GetFormData_Setting3 reads it back the same way.
            cmbSetting3_ChangeableNumberOfSoilMaterial.SelectedIndex
                            = (int)BufMatData.Setting3.ChangeableNumberOfSoilMaterial;


            //------------------------------------------
            // 'Calculation condition of F value when the discontinuous variable has been occurred.
            txtSetting3_RatioOfPenalty.Text
                                = BufMatData.Setting3.RatioOfPenalty.ToString("F3");


            //------------------------------------------
            // 'Action direction of earthquake power
            txtSetting3_EarthquakePowerActionDirection.Text
                                = BufMatData.Setting3.EarthquakePowerActionDirection.ToString("F3");



            //------------------------------------------
            // 'Water pressure data input
            if (BufMatData.Setting3.CalculationOfWaterPressure == 6) //'地層別選択水圧型
            {
            				
                // Type 6 shows the input box with a label for choosing a stratum number and loads
                // the stored text as is.
                txtSetting3_InputOfWaterPressure.Visible = true;
                lblSetting3_InputOfWaterPressure.Visible = true;

                if(m_LocalizationType == "English")
               {
                lblSetting3_InputOfWaterPressure.Text = "Stratum choice number";
               }
                else
               {
                lblSetting3_InputOfWaterPressure.Text = "地層選択番号";
               }


                txtSetting3_InputOfWaterPressure.Text = BufMatData.Setting3.InputOfWaterPressure;

            }
            else if (BufMatData.Setting3.CalculationOfWaterPressure == 7) //'角度水圧選択型
            {

                // Type 7 uses the same input box with a different label.
                txtSetting3_InputOfWaterPressure.Visible = true;
                lblSetting3_InputOfWaterPressure.Visible = true;

                if(m_LocalizationType == "English")
               {
                    lblSetting3_InputOfWaterPressure.Text
                                = "Please input  calculating direction";
                }
                else
                {
                lblSetting3_InputOfWaterPressure.Text
                            = "角度選択(指定角度°以上)";
                }

                // Loads the stored text the same way as for type 6.
                txtSetting3_InputOfWaterPressure.Text = BufMatData.Setting3.InputOfWaterPressure;

                // Only for type 7 an empty stored value is replaced by 45 in the box; it reaches
                // the data only when GetFormData_Setting3 next reads the form.
                if (txtSetting3_InputOfWaterPressure.Text.Length == 0)
                {
                    txtSetting3_InputOfWaterPressure.Text = "45";
                }
            }
            else
            {

                // Every other type hides the input and its label.
                txtSetting3_InputOfWaterPressure.Visible = false;
                lblSetting3_InputOfWaterPressure.Visible = false;

                // Clearing the text keeps a value from an earlier type out of view;
                // GetFormData_Setting3 stores an empty string for these types anyway.
                txtSetting3_InputOfWaterPressure.Text = "";
            }

            //---------------------------

            // 'Name of soil ground data
            if (BufMatData.Setting3.ChangeableNumberOfSoilMaterial > 0)
            {
                // The shared column headings appear once at least one domain row is visible.
                lblSetting3_Domain_SeatFileName.Visible = true;
                lblSetting3_Domain_CohesiveStrength.Visible = true;
                lblSetting3_Domain_FrictionAngle.Visible = true;
            }
            else
            {
                lblSetting3_Domain_SeatFileName.Visible = false;
                lblSetting3_Domain_CohesiveStrength.Visible = false;
                lblSetting3_Domain_FrictionAngle.Visible = false;
            }

            // The thresholds are cumulative: with a stored count of 2 the first two domain rows
            // are shown and filled, and rows 3 and 4 are hidden. Hidden rows keep whatever text
            // they had, but GetFormData_Setting3 never reads them.
            if (BufMatData.Setting3.ChangeableNumberOfSoilMaterial >= 1)
            {
                cmbSetting3_Domain1_SeatFileName.Visible = true;
                txtSetting3_Domain1_CohesiveStrength.Visible = true;
                txtSetting3_Domain1_FrictionAngle.Visible = true;
                lblSetting3_Domain1.Visible = true;

                // Row n on screen maps to Domain[n-1]; the file combo is filled from m_XYZFileList
                // and selects the stored name, or nothing if the name is not in the list.
                SetComboBox_XYZdata_FileName(ref cmbSetting3_Domain1_SeatFileName,
                                                    BufMatData.Setting3.Domain[0].SeatFileName);
                // Values show with three decimals, so 12.5 appears as 12.500.
                txtSetting3_Domain1_CohesiveStrength.Text
                    = BufMatData.Setting3.Domain[0].CohesiveStrength.ToString("F3");
                txtSetting3_Domain1_FrictionAngle.Text
                    = BufMatData.Setting3.Domain[0].FrictionAngle.ToString("F3");
            }
            else
            {
                cmbSetting3_Domain1_SeatFileName.Visible = false;
                txtSetting3_Domain1_CohesiveStrength.Visible = false;
                txtSetting3_Domain1_FrictionAngle.Visible = false;
                lblSetting3_Domain1.Visible = false;
            }

            if (BufMatData.Setting3.ChangeableNumberOfSoilMaterial >= 2)
            {
                cmbSetting3_Domain2_SeatFileName.Visible = true;
                txtSetting3_Domain2_CohesiveStrength.Visible = true;
                txtSetting3_Domain2_FrictionAngle.Visible = true;
                lblSetting3_Domain2.Visible = true;

                // Same as row 1, reading Domain[1].
                SetComboBox_XYZdata_FileName(ref cmbSetting3_Domain2_SeatFileName,
                                                    BufMatData.Setting3.Domain[1].SeatFileName);
                txtSetting3_Domain2_CohesiveStrength.Text
                    = BufMatData.Setting3.Domain[1].CohesiveStrength.ToString("F3");
                txtSetting3_Domain2_FrictionAngle.Text
                    = BufMatData.Setting3.Domain[1].FrictionAngle.ToString("F3");
            }
            else
            {
                cmbSetting3_Domain2_SeatFileName.Visible = false;
                txtSetting3_Domain2_CohesiveStrength.Visible = false;
                txtSetting3_Domain2_FrictionAngle.Visible = false;
                lblSetting3_Domain2.Visible = false;
            }

            if (BufMatData.Setting3.ChangeableNumberOfSoilMaterial >= 3)
            {
                cmbSetting3_Domain3_SeatFileName.Visible = true;
                txtSetting3_Domain3_CohesiveStrength.Visible = true;
                txtSetting3_Domain3_FrictionAngle.Visible = true;
                lblSetting3_Domain3.Visible = true;

                SetComboBox_XYZdata_FileName(ref cmbSetting3_Domain3_SeatFileName,
                                                    BufMatData.Setting3.Domain[2].SeatFileName);
                txtSetting3_Domain3_CohesiveStrength.Text
                    = BufMatData.Setting3.Domain[2].CohesiveStrength.ToString("F3");
                txtSetting3_Domain3_FrictionAngle.Text
                    = BufMatData.Setting3.Domain[2].FrictionAngle.ToString("F3");
            }
            else
            {
                cmbSetting3_Domain3_SeatFileName.Visible = false;
                txtSetting3_Domain3_CohesiveStrength.Visible = false;
                txtSetting3_Domain3_FrictionAngle.Visible = false;
                lblSetting3_Domain3.Visible = false;
            }

            if (BufMatData.Setting3.ChangeableNumberOfSoilMaterial >= 4)
            {
                cmbSetting3_Domain4_SeatFileName.Visible = true;
                txtSetting3_Domain4_CohesiveStrength.Visible = true;
                txtSetting3_Domain4_FrictionAngle.Visible = true;
                lblSetting3_Domain4.Visible = true;

                SetComboBox_XYZdata_FileName(ref cmbSetting3_Domain4_SeatFileName,
                                                    BufMatData.Setting3.Domain[3].SeatFileName);
                txtSetting3_Domain4_CohesiveStrength.Text
                    = BufMatData.Setting3.Domain[3].CohesiveStrength.ToString("F3");
                txtSetting3_Domain4_FrictionAngle.Text
                    = BufMatData.Setting3.Domain[3].FrictionAngle.ToString("F3");
            }
            else
            {
                cmbSetting3_Domain4_SeatFileName.Visible = false;
                txtSetting3_Domain4_CohesiveStrength.Visible = false;
                txtSetting3_Domain4_FrictionAngle.Visible = false;
                lblSetting3_Domain4.Visible = false;
            }
        }

        //'==========================================
        //	'Setting3
        //'==========================================
        private void GetFormData_Setting3()
        {
            // Starts from a clone of the current data so that fields outside Setting3 are kept
            // when the clone replaces m_MatFile.m_Data at the end.
            MatFile.MatData BufMatData = m_MatFile.m_Data.Clone();

            //'------------------------------------------
            //'Calculation method of surface integration
            BufMatData.Setting3.MethodOfSurfaceIntegration
                = cmbSetting3_MethodOfSurfaceIntegration.SelectedIndex + 1;

            //'------------------------------------------
            //'Evaluation target of slip surface
            BufMatData.Setting3.RangeOfIntegration
                = cmbSetting3_RangeOfIntegration.SelectedIndex + 1;

            //'------------------------------------------
            //'Calculation method of water pressure
            BufMatData.Setting3.CalculationOfWaterPressure
                = cmbSetting3_CalculationOfWaterPressure.SelectedIndex + 1;

            //'------------------------------------------
            //'Number of changeable soil materials
            BufMatData.Setting3.ChangeableNumberOfSoilMaterial
                = cmbSetting3_ChangeableNumberOfSoilMaterial.SelectedIndex;

            //'------------------------------------------
            //'Calculation condition of F value when the discontinuous variable has been occurred.
            BufMatData.Setting3.RatioOfPenalty
                = StringToDouble(txtSetting3_RatioOfPenalty.Text);

            //'------------------------------------------
            //'Action direction of earthquake power
            BufMatData.Setting3.EarthquakePowerActionDirection
                = StringToDouble(txtSetting3_EarthquakePowerActionDirection.Text);

            // 'Water pressure data input
            if (BufMatData.Setting3.CalculationOfWaterPressure == 6 ||
                BufMatData.Setting3.CalculationOfWaterPressure == 7)//'地層別選択水圧型',角度水圧選択型
            {
                // Types 6 and 7, the last two combo items, keep the typed text unparsed; it is
                // stored as a string.
                BufMatData.Setting3.InputOfWaterPressure = txtSetting3_InputOfWaterPressure.Text;
            }
            else
            {
                // Any other type drops the text so no stale value is saved.
                BufMatData.Setting3.InputOfWaterPressure = "";
            }

            //'------------------------------------------
            // 'Name of soil ground data
            for (int i = 0; i < 4; i++)
                BufMatData.Setting3.Domain[i].InitData();

            // InitData has just run on all four domains and only the first count domains are
            // refilled, so domains beyond the count keep whatever InitData left; lowering the
            // count from 3 to 1 leaves Domain[1] and Domain[2] refilled by nothing. Only rows up
            // to the count are read, matching what SetFormData_Setting3 shows.
            if (BufMatData.Setting3.ChangeableNumberOfSoilMaterial >= 1)
            {
                // File names are taken from the combo's Text, so the name itself is stored, not
                // its index in m_XYZFileList.
                BufMatData.Setting3.Domain[0].SeatFileName = cmbSetting3_Domain1_SeatFileName.Text;
                BufMatData.Setting3.Domain[0].CohesiveStrength
                    = StringToDouble(txtSetting3_Domain1_CohesiveStrength.Text);
                BufMatData.Setting3.Domain[0].FrictionAngle
                    = StringToDouble(txtSetting3_Domain1_FrictionAngle.Text);
            }

            if (BufMatData.Setting3.ChangeableNumberOfSoilMaterial >= 2)
            {
                BufMatData.Setting3.Domain[1].SeatFileName = cmbSetting3_Domain2_SeatFileName.Text;
                BufMatData.Setting3.Domain[1].CohesiveStrength
                    = StringToDouble(txtSetting3_Domain2_CohesiveStrength.Text);
                BufMatData.Setting3.Domain[1].FrictionAngle
                    = StringToDouble(txtSetting3_Domain2_FrictionAngle.Text);
            }

            if (BufMatData.Setting3.ChangeableNumberOfSoilMaterial >= 3)
            {
                BufMatData.Setting3.Domain[2].SeatFileName = cmbSetting3_Domain3_SeatFileName.Text;
                BufMatData.Setting3.Domain[2].CohesiveStrength
                    = StringToDouble(txtSetting3_Domain3_CohesiveStrength.Text);
                BufMatData.Setting3.Domain[2].FrictionAngle
                    = StringToDouble(txtSetting3_Domain3_FrictionAngle.Text);
            }

            if (BufMatData.Setting3.ChangeableNumberOfSoilMaterial >= 4)
            {
                BufMatData.Setting3.Domain[3].SeatFileName = cmbSetting3_Domain4_SeatFileName.Text;
                BufMatData.Setting3.Domain[3].CohesiveStrength
                    = StringToDouble(txtSetting3_Domain4_CohesiveStrength.Text);
                BufMatData.Setting3.Domain[3].FrictionAngle
                    = StringToDouble(txtSetting3_Domain4_FrictionAngle.Text);
            }

            // Replacing the whole data object in one assignment is what commits the edits.
            m_MatFile.m_Data = BufMatData;

        }


        //'==========================================
        //	'Setting3
        //'==========================================
        private void cmbSetting3_CalculationOfWaterPressure_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Repopulating the combos in SetFormData_Setting3 can change their selection and raise
            // this event again; m_Lock makes those nested calls return at once instead of looping.
            if (m_Lock) return;
            m_Lock = true;

            // Saves the rest of the form first, including the newly chosen type, so the redraw
            // below does not lose other edits.
            GetFormData_Setting3();

            MatFile.MatData BufMatData = m_MatFile.m_Data.Clone();
            {
                // Clears the water-pressure text on every type change, even between 6 and 7, so
                // the input starts empty; for type 7 SetFormData_Setting3 then puts in 45.
                BufMatData.Setting3.InputOfWaterPressure = "";
            }
            m_MatFile.m_Data = BufMatData;

            // Redraws from the updated data, which shows or hides the input to suit the new type.
            SetFormData_Setting3();

            // Released only after the redraw, so events raised during it are ignored.
            m_Lock = false;
        }

        //'==========================================
        //	'XYZdata_CreateXYZfileList
        //'==========================================
        private void CreateXYZfileList()
        {
            // Rebuilt from scratch on each call, so files added since the last call appear and
            // removed ones vanish.
            m_XYZFileList = new List<string>();

            // A subfolder that cannot be read leaves the folder's own files.
            foreach (string file1 in HelpLib.GetFilesAllDirectories(Path.GetDirectoryName(m_FileName)))
            {
                // The extension check ignores case, so .XYZ and .Xyz match too. Only the bare file
                // name is kept, so equal names from two subfolders both appear and IndexOf finds
                // the first.
                if (Path.GetExtension(file1).ToLower() == ".xyz")
                    m_XYZFileList.Add(Path.GetFileName(file1));
            }
        }

        //'==========================================
        //	'XYZdata_SetComboBox_XYZdata_FileName
        //'==========================================
        private void SetComboBox_XYZdata_FileName(ref ComboBox comboBox, string SelectFileName)
        {
            // Clearing first keeps repeated calls from piling up duplicate items.
            comboBox.Items.Clear();


            comboBox.Items.AddRange(m_XYZFileList.ToArray());
            // IndexOf gives -1 for a name not in the list, which leaves the combo with no
            // selection instead of throwing.
            comboBox.SelectedIndex = m_XYZFileList.IndexOf(SelectFileName);


        }

        //'==========================================
        //	'XYZdata_SetComboBox_XYZdata_Hokan
        //'==========================================
        private void SetComboBox_XYZdata_Hokan(ref ComboBox comboBox, int SelectIndex)
        {
            comboBox.Items.Clear();

            // Both branches add three items in the same order, so indexes 0, 1 and 2 mean the same
            // in either language.
            if(m_LocalizationType == "English")
           { 
             comboBox.Items.Add("Smooth");            //'なめらか
             comboBox.Items.Add("Medium");            //'中位
             comboBox.Items.Add("Angular");           //'角張り
            }
            else
            {
            comboBox.Items.Add("なめらか");            //'なめらか
            comboBox.Items.Add("中位");            //'中位
            comboBox.Items.Add("角張り");           //'角張り
            }

            // Clamps out-of-range values instead of throwing: a stored Hokan of 0 arrives as -1
            // and selects the first item, a stored 5 arrives as 4 and selects the third.
            if (SelectIndex < 0)
                SelectIndex = 0;
            else if (SelectIndex >= 3)
                SelectIndex = 2;

            comboBox.SelectedIndex = SelectIndex;
        }

        //'==========================================
        //	'XYZdata_SetFormData_XYZdata_Show
        //'==========================================
        private void SetFormData_XYZdata_Show(
                                        bool LayerFlg1, bool LayerFlg2,
                                        bool LayerFlg3, bool LayerFlg4)
        {
            // Each flag drives the four controls of one row together; rows are counted from the
            // top of the form, not by layer number.
            lblXYZdata_FileName_Layer1.Visible = LayerFlg1;
            cmbXYZdata_FileName_Layer1.Visible = LayerFlg1;
            lblXYZdata_Hokan_Layer1.Visible = LayerFlg1;
            cmbXYZdata_Hokan_Layer1.Visible = LayerFlg1;

            lblXYZdata_FileName_Layer2.Visible = LayerFlg2;
            cmbXYZdata_FileName_Layer2.Visible = LayerFlg2;
            lblXYZdata_Hokan_Layer2.Visible = LayerFlg2;
            cmbXYZdata_Hokan_Layer2.Visible = LayerFlg2;

            lblXYZdata_FileName_Layer3.Visible = LayerFlg3;
            cmbXYZdata_FileName_Layer3.Visible = LayerFlg3;
            lblXYZdata_Hokan_Layer3.Visible = LayerFlg3;
            cmbXYZdata_Hokan_Layer3.Visible = LayerFlg3;

            lblXYZdata_FileName_Layer4.Visible = LayerFlg4;
            cmbXYZdata_FileName_Layer4.Visible = LayerFlg4;
            lblXYZdata_Hokan_Layer4.Visible = LayerFlg4;
            cmbXYZdata_Hokan_Layer4.Visible = LayerFlg4;
        }

        //'==========================================
        //	'XYZdata_SetFormData_XYZdata
        //'==========================================
        private void SetFormData_XYZdata()
        {
            // Shows file and Hokan choices for the fixed surfaces and for as many layer rows as
            // Setting1.NumberOfLayers asks.
            MatFile.MatData BufMatData = m_MatFile.m_Data.Clone();

            SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Water,
                                            BufMatData.Water.FileName);
            SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Slip,
                                            BufMatData.Slip.FileName);
            SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Around,
                                            BufMatData.Around.FileName);

            // Only Water and Slip get a Hokan combo here; Around has a file combo only. The stored
            // 1-based value is passed as an index, with clamping in SetComboBox_XYZdata_Hokan.
            SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Water,
                                            (int)BufMatData.Water.Hokan - 1);
            SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Slip,
                                            (int)BufMatData.Slip.Hokan - 1);

            // Rows are filled in reverse, the top row getting the highest layer: with 3 layers,
            // row 1 shows Layer[2], row 2 Layer[1], row 3 Layer[0], and the labels count down to
            // match. A layer count outside 1 to 4 matches no case, leaving row visibility and
            // texts as they were.
            switch (BufMatData.Setting1.NumberOfLayers)
            {
                case 1:

                    // One layer: only row 1 is shown, holding Layer[0].
                    SetFormData_XYZdata_Show(true, false, false, false);

                    if(m_LocalizationType == "English")
                   {
                            lblXYZdata_FileName_Layer1.Text = "1st layer's upper surface";
                            lblXYZdata_Hokan_Layer1.Text = "Interp method: 1st layer's upper surface";
                    }
                    else
                   {
                    lblXYZdata_FileName_Layer1.Text = "１地層上面シート";
                    lblXYZdata_Hokan_Layer1.Text = "１地層上面シート補間方法";
                    }
                    SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer1,
                                                    BufMatData.Layer[0].FileName);
                    SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer1,
                                                    (int)BufMatData.Layer[0].Hokan - 1);


                    break;
                case 2:

                    SetFormData_XYZdata_Show(true, true, false, false);

                    if(m_LocalizationType == "English")
                   {
                    lblXYZdata_FileName_Layer1.Text = "2nd layer's upper surface";
                    lblXYZdata_FileName_Layer2.Text = "1st layer's upper surface";

                    lblXYZdata_Hokan_Layer1.Text = "Interp method: 2nd layer's upper surface";
                    lblXYZdata_Hokan_Layer2.Text = "Interp method: 1st layer's upper surface";
                    }
                    else
                   {
                    lblXYZdata_FileName_Layer1.Text = "２地層上面シート";
                    lblXYZdata_FileName_Layer2.Text = "１地層上面シート";

                    lblXYZdata_Hokan_Layer1.Text = "２地層上面シート補間方法";
                    lblXYZdata_Hokan_Layer2.Text = "１地層上面シート補間方法";
                    }
                    // Two layers: row 1 holds Layer[1], row 2 holds Layer[0].
                    SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer1,
                                                    BufMatData.Layer[1].FileName);
                    SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer2,
                                                    BufMatData.Layer[0].FileName);

                    SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer1,
                                                    (int)BufMatData.Layer[1].Hokan - 1);
                    SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer2,
                                                    (int)BufMatData.Layer[0].Hokan - 1);
                    break;
                    case 3:

                    SetFormData_XYZdata_Show(true, true, true, false);

                    if(m_LocalizationType == "English")
                   {
                    lblXYZdata_FileName_Layer1.Text = "3rd layer's upper surface";
                    lblXYZdata_FileName_Layer2.Text = "2nd layer's upper surface";
                    lblXYZdata_FileName_Layer3.Text = "1st layer's upper surface";

                    lblXYZdata_Hokan_Layer1.Text = "Interp method: 3rd layer's upper surface";
                    lblXYZdata_Hokan_Layer2.Text = "Interp method: 2nd layer's upper surface";
                    lblXYZdata_Hokan_Layer3.Text = "Interp method: 1st layer's upper surface";
                    }
                    else
                   {
                    lblXYZdata_FileName_Layer1.Text = "３地層上面シート";
                    lblXYZdata_FileName_Layer2.Text = "２地層上面シート";
                    lblXYZdata_FileName_Layer3.Text = "１地層上面シート";

                    lblXYZdata_Hokan_Layer1.Text = "３地層上面シート補間方法";
                    lblXYZdata_Hokan_Layer2.Text = "２地層上面シート補間方法";
                    lblXYZdata_Hokan_Layer3.Text = "１地層上面シート補間方法";
                    }
                    SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer1,
                                                    BufMatData.Layer[2].FileName);
                    SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer2,
                                                    BufMatData.Layer[1].FileName);
                    SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer3,
                                                    BufMatData.Layer[0].FileName);

                    SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer1,
                                                    (int)BufMatData.Layer[2].Hokan - 1);
                    SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer2,
                                                    (int)BufMatData.Layer[1].Hokan - 1);
                    SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer3,
                                                    (int)BufMatData.Layer[0].Hokan - 1);
                    break;
                    case 4:

                    SetFormData_XYZdata_Show(true, true, true, true);

                    if(m_LocalizationType == "English")
                   {
                    lblXYZdata_FileName_Layer1.Text = "4th layer's upper surface";
                    lblXYZdata_FileName_Layer2.Text = "3rd layer's upper surface";
                    lblXYZdata_FileName_Layer3.Text = "2nd layer's upper surface";
                    lblXYZdata_FileName_Layer4.Text = "1st layer's upper surface";

                    lblXYZdata_Hokan_Layer1.Text = "Interp method: 4th layer's upper surface";
                    lblXYZdata_Hokan_Layer2.Text = "Interp method: 3rd layer's upper surface";
                    lblXYZdata_Hokan_Layer3.Text = "Interp method: 2nd layer's upper surface";
                    lblXYZdata_Hokan_Layer4.Text = "Interp method: 1st layer's upper surface";
                    }
                    else
                   {
                    lblXYZdata_FileName_Layer1.Text = "４地層上面シート";
                    lblXYZdata_FileName_Layer2.Text = "３地層上面シート";
                    lblXYZdata_FileName_Layer3.Text = "２地層上面シート";
                    lblXYZdata_FileName_Layer4.Text = "１地層上面シート";

                    lblXYZdata_Hokan_Layer1.Text = "４地層上面シート補間方法";
                    lblXYZdata_Hokan_Layer2.Text = "３地層上面シート補間方法";
                    lblXYZdata_Hokan_Layer3.Text = "２地層上面シート補間方法";
                    lblXYZdata_Hokan_Layer4.Text = "１地層上面シート補間方法";
                    }
                    
                    // Four layers: row n holds Layer[4-n].
                    SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer1,
                                                    BufMatData.Layer[3].FileName);
                    SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer2,
                                                    BufMatData.Layer[2].FileName);
                    SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer3,
                                                    BufMatData.Layer[1].FileName);
                    SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer4,
                                                    BufMatData.Layer[0].FileName);
                    
                    SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer1,
                                                    (int)BufMatData.Layer[3].Hokan - 1);
                    SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer2,
                                                    (int)BufMatData.Layer[2].Hokan - 1);
                    SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer3,
                                                    (int)BufMatData.Layer[1].Hokan - 1);
                    SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer4,
                                                    (int)BufMatData.Layer[0].Hokan - 1);
                    break;
            }

        }

        //'==========================================
        //	'XYZdata_GetFormData_XYZdata
        //'==========================================
        private void GetFormData_XYZdata()
        {
            // Reads back what SetFormData_XYZdata showed, using the same reversed row order.
            MatFile.MatData BufMatData = m_MatFile.m_Data.Clone();

            // File names are stored as the combos' Text.
            BufMatData.Water.FileName = cmbXYZdata_FileName_Water.Text;
            BufMatData.Slip.FileName = cmbXYZdata_FileName_Slip.Text;
            BufMatData.Around.FileName = cmbXYZdata_FileName_Around.Text;

            // Hokan is stored 1-based; a combo with no selection gives -1 + 1 = 0.
            BufMatData.Water.Hokan = cmbXYZdata_Hokan_Water.SelectedIndex + 1;
            BufMatData.Slip.Hokan = cmbXYZdata_Hokan_Slip.SelectedIndex + 1;



            // Same reversal as when showing: with 3 layers, row 3 goes to Layer[0] and row 1 to
            // Layer[2]. A layer count outside 1 to 4 leaves every Layer entry as it was.
            switch (BufMatData.Setting1.NumberOfLayers)
            {
                case 1:
                    BufMatData.Layer[0].FileName = cmbXYZdata_FileName_Layer1.Text;
                    // Layers beyond the count are reset to an empty file name and Hokan 1, so
                    // values from a larger earlier count do not persist.
                    BufMatData.Layer[1].FileName = "";
                    BufMatData.Layer[2].FileName = "";
                    BufMatData.Layer[3].FileName = "";

                    BufMatData.Layer[0].Hokan = cmbXYZdata_Hokan_Layer1.SelectedIndex + 1;
                    BufMatData.Layer[1].Hokan = 1;
                    BufMatData.Layer[2].Hokan = 1;
                    BufMatData.Layer[3].Hokan = 1;

                    break;
                case 2:
                    BufMatData.Layer[0].FileName = cmbXYZdata_FileName_Layer2.Text;
                    BufMatData.Layer[1].FileName = cmbXYZdata_FileName_Layer1.Text;
                    BufMatData.Layer[2].FileName = "";
                    BufMatData.Layer[3].FileName = "";

                    BufMatData.Layer[0].Hokan = cmbXYZdata_Hokan_Layer2.SelectedIndex + 1;
                    BufMatData.Layer[1].Hokan = cmbXYZdata_Hokan_Layer1.SelectedIndex + 1;
                    BufMatData.Layer[2].Hokan = 1;
                    BufMatData.Layer[3].Hokan = 1;

                    break;
                case 3:
                    BufMatData.Layer[0].FileName = cmbXYZdata_FileName_Layer3.Text;
                    BufMatData.Layer[1].FileName = cmbXYZdata_FileName_Layer2.Text;
                    BufMatData.Layer[2].FileName = cmbXYZdata_FileName_Layer1.Text;
                    BufMatData.Layer[3].FileName = "";

                    BufMatData.Layer[0].Hokan = cmbXYZdata_Hokan_Layer3.SelectedIndex + 1;
                    BufMatData.Layer[1].Hokan = cmbXYZdata_Hokan_Layer2.SelectedIndex + 1;
                    BufMatData.Layer[2].Hokan = cmbXYZdata_Hokan_Layer1.SelectedIndex + 1;
                    BufMatData.Layer[3].Hokan = 1;

                    break;
                case 4:
                    BufMatData.Layer[0].FileName = cmbXYZdata_FileName_Layer4.Text;
                    BufMatData.Layer[1].FileName = cmbXYZdata_FileName_Layer3.Text;
                    BufMatData.Layer[2].FileName = cmbXYZdata_FileName_Layer2.Text;
                    BufMatData.Layer[3].FileName = cmbXYZdata_FileName_Layer1.Text;

                    BufMatData.Layer[0].Hokan = cmbXYZdata_Hokan_Layer4.SelectedIndex + 1;
                    BufMatData.Layer[1].Hokan = cmbXYZdata_Hokan_Layer3.SelectedIndex + 1;
                    BufMatData.Layer[2].Hokan = cmbXYZdata_Hokan_Layer2.SelectedIndex + 1;
                    BufMatData.Layer[3].Hokan = cmbXYZdata_Hokan_Layer1.SelectedIndex + 1;

                    break;
            }

            // Commits the edited clone in one assignment.
            m_MatFile.m_Data = BufMatData;

        }


        //'==========================================
        //	'DataGridView地層_SetFormData_Soil
        //'  ※※  DataGridView の RowHeadersの有効状態をあらかじめ
        //'       無効(False)にしておく必要がある。
        //'==========================================
        private void SetFormData_Soil()
        {
            // 'Class を Clone するには、"Public Function Clone() As 型名"を定義しておく
            MatFile.MatData BufMatData = m_MatFile.m_Data.Clone();

            //'------------------------------------------
            //'Including situation of saturating weight 
            cmbSetting3_IncludeSaturatedUnitWeight.Items.Clear();
           
            // Two items; the first is stored as 1 and the second as 2, since GetFormData_Soil adds
            // 1 to the index.
            if(m_LocalizationType == "English")
           {
            cmbSetting3_IncludeSaturatedUnitWeight.Items.Add("No");
            cmbSetting3_IncludeSaturatedUnitWeight.Items.Add("Yes");
           }
            else
           {
            cmbSetting3_IncludeSaturatedUnitWeight.Items.Add("しない");
            cmbSetting3_IncludeSaturatedUnitWeight.Items.Add("する");
           }

            // 1-based like the other option combos: a stored 2 selects the second item.
            cmbSetting3_IncludeSaturatedUnitWeight.SelectedIndex
                = (int)BufMatData.Setting3.IncludeSaturatedUnitWeight - 1;


            // '----- DataGridView が連動しないように、まずはバインディング解除
            dgvSoil.Columns.Clear();    // Columns を消去
            dgvSoil.DataSource = null;  // dgvColumnListをバインドしている物を明示的に解除

            //' DataTable がフィールド変数としてあれば便利だが、初期化をする必要がために、下記１文を入れる
            m_GridViewDataTable_Soil = new DataTable();


            // Each name serves as grid column Name, header text and DataTable field;
            // GetFormData_Soil looks rows up by the text No., so renaming that field needs the
            // same change there.
            string[] FieldName_Array = {"No.","gamma t (kN/m3)","gamma w (kN/m3)",
                                        "gamma s (kN/m3)","C(kN/m2)","phi (degree)"};
            
            // One width per field in the same order; the loop indexes both arrays with the same i,
            // so they must stay the same length.
            int[] Width_Array = { 42, 118, 118, 118, 118, 118 };
            int i;


            // ' Columns に列名を、DataTable にフィールド名を設定する ---- 開始
            // ' ※  Columns.Name したデータを更新するときにキーになる
            // ' ※  新規データを追加するときは、Addで追加しているので、DataPropertyName はいらない
            // '     クリックで得られるのは Columns.Name になる
            for (i = 0; i <= FieldName_Array.Length - 1; i++)
            {
                DataGridViewTextBoxColumn Col = new DataGridViewTextBoxColumn();
                
                Col.Name = FieldName_Array[i];
                Col.HeaderText = FieldName_Array[i];
                // DataPropertyName equals the DataTable column name, which is how the binding
                // below fills this column from the table.
                Col.DataPropertyName = FieldName_Array[i];
                Col.Visible = true;
                // Header clicks do not sort, so rows stay in the order they were added.
                Col.SortMode = DataGridViewColumnSortMode.NotSortable;
                Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Col.Width = Width_Array[i];

                // The first column holds the layer number: read-only, frozen so it stays in view
                // when scrolling sideways, and typed Int32 in the table.
                if (i == 0)
                {
                    Col.ReadOnly = true;
                    Col.Frozen = true;
                    m_GridViewDataTable_Soil.Columns.Add(FieldName_Array[i], typeof(Int32));
                }
                else
                {
                    Col.ReadOnly = false;
                    Col.Frozen = false;
                    // The value columns are typed String, so what the user types is kept as text
                    // and converted only in GetFormData_Soil.
                    m_GridViewDataTable_Soil.Columns.Add(FieldName_Array[i], typeof(String));
                }

                dgvSoil.Columns.Add(Col);
            }
            // ' Columns に列名を、DataTable にフィールド名を設定する
            // ------------------------------------------ 終了



            // ' DataTable にデータを表示する ------------------- 開始
            for (i = 0; i <= BufMatData.Setting1.NumberOfLayers - 1; i++)
            {
                // Rows go from the highest layer down, as on the XYZ page.
                DataRow row1 = m_GridViewDataTable_Soil.NewRow();

                // With 3 layers, i = 0, 1, 2 gives Bufi = 2, 1, 0, so the first row shows layer 3.
                int Bufi = (int)BufMatData.Setting1.NumberOfLayers - i - 1;
                MatFile.MatLayer work1 = BufMatData.Layer[Bufi].Clone();

                // The shown number is 1-based; GetFormData_Soil subtracts 1 to get back to Bufi.
                row1[0] = Bufi + 1;
                // The five values Data[0] to Data[4] go to columns 1 to 5 with three decimals.
                row1[1] = work1.Data[0].ToString("F3");
                row1[2] = work1.Data[1].ToString("F3");
                row1[3] = work1.Data[2].ToString("F3");
                row1[4] = work1.Data[3].ToString("F3");
                row1[5] = work1.Data[4].ToString("F3");

                m_GridViewDataTable_Soil.Rows.Add(row1);

            }
            // Bound only after all rows are in the table.
            dgvSoil.DataSource = m_GridViewDataTable_Soil;  // 実際にバインディング
            dgvSoil.CurrentCell = null;  // CurrentCellの位置を NULL にしないと、
            // Click のあと(cell の position が//変わった時点で) CurrentCell が変更されて
            // IndexOutOfRangeExceptionが発生する
        }

        //'==========================================
        //	'DataGridView地層_GetFormData_Soil
        //'  ※※  DataGridView の RowHeadersの有効状態をあらかじめ
        //'       無効(False)にしておく必要がある。
        //'==========================================
        private void GetFormData_Soil()
        {
            // Starts from a clone so layers without a grid row and all other fields keep their
            // values.
            MatFile.MatData BufMatData = m_MatFile.m_Data.Clone();

            // Index 0 stores 1, index 1 stores 2, and no selection stores 0.
            BufMatData.Setting3.IncludeSaturatedUnitWeight
                = cmbSetting3_IncludeSaturatedUnitWeight.SelectedIndex + 1;

            // 'Soil
            dgvSoil.CurrentCell = null;  // ********* これがないと、ビューのデータを取得できない場合がある

            int i, j;
            int No = 0;

            // Reads the bound DataTable rather than the grid cells; edits reach the table through
            // the binding.
            for (i = 0; i <= m_GridViewDataTable_Soil.Rows.Count - 1; i++)
            {
                DataRow row1 = m_GridViewDataTable_Soil.Rows[i];
                // The layer is found from the row's own No. value, not from its position, so row
                // order does not matter. A row whose No. does not parse is skipped.
                if (int.TryParse(row1["No."].ToString(), out No) == true)
                {
                    // Back to a 0-based index: No. 3 becomes Layer[2].
                    No = No - 1;

                    // Only layers 1 to 4 are written; the check keeps a number outside that range
                    // from indexing past Layer[3].
                    if (No >= 0 && No < 4)
                    {
                         // Edits a clone of the layer and stores it back whole.
                         MatFile.MatLayer BufData = BufMatData.Layer[No].Clone();

                        //---------------------------------------
                        for (j = 0; j <= 4; j++)
                        {
                            // Column j + 1 goes to Data[j], the reverse of the mapping in
                            // SetFormData_Soil; how text that is not a number converts is up to
                            // StringToDouble.
                            BufData.Data[j] = StringToDouble(row1[j + 1].ToString());
                        }
                        BufMatData.Layer[No] = BufData;
                    }
                }
            }

            // Commits all layer edits and the saturated-weight choice together.
            m_MatFile.m_Data = BufMatData;

        }
    }
}
