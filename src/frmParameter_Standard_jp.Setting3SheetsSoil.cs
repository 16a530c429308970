/*
 * Moves the third analysis-settings page, the XYZ sheet-file choices and the soil-constant grid
 * between the form's controls and m_MatFile.m_Data. The loaders SetFormData_Setting3,
 * SetFormData_XYZdata and SetFormData_Soil each clone m_Data and fill controls from the copy
 * without writing anything back. The matching GetFormData_ methods clone m_Data, overwrite fields
 * from the controls, and assign the copy back as their last step. Stored choice codes start at 1
 * and map to ComboBox index code − 1. Layers are listed top layer first, so screen slot 1 holds
 * the highest layer index. The XYZ file combos take their items from m_XYZFileList, which
 * CreateXYZfileList builds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using adcalc3d;
using adcalc3dLib1;

namespace adcalc3d
{
    public partial class frmParameter_Standard_jp : Form
    {
        //-----------------------------------------
        //解析条件の設定3設定3の部分の表示データセット処理
        //-----------------------------------------
        private void SetFormData_Setting3()
        {
            // Works on a clone, so filling the page never changes m_Data; nothing in this method
            // is written back.
            MatFile.MatData tMatData = m_MatFile.m_Data.Clone();

            //間隙水状態の設定3
            cmbSetting3_MethodOfSurfaceIntegration.Items.Clear();
            // Items are rebuilt on every call, so the language picked by m_LocalizationType
            // applies each time; both languages must keep the same item order because the item
            // index is the stored code.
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
            // Code 1 selects the first item and code 2 the second. A stored 0 gives index −1 and
            // leaves the box empty. Any other value outside the list makes the ComboBox throw
            // ArgumentOutOfRangeException.
            cmbSetting3_MethodOfSurfaceIntegration.SelectedIndex = (int)(tMatData.Setting3.MethodOfSurfaceIntegration-1);

            cmbSetting3_RangeOfIntegration.Items.Clear();
            if (m_LocalizationType == "English")
            {
                cmbSetting3_RangeOfIntegration.Items.Add("Only four prism"); 
                cmbSetting3_RangeOfIntegration.Items.Add("All columns Columns"); 
            }
            else
            {
                cmbSetting3_RangeOfIntegration.Items.Add("四角柱のみ"); 
                cmbSetting3_RangeOfIntegration.Items.Add("すべてのカラム柱"); 
            }
            // Uses the same code − 1 mapping as the surface integration box, so codes 1 and 2 are
            // the only ones that select an item.
            cmbSetting3_RangeOfIntegration.SelectedIndex = (int)(tMatData.Setting3.RangeOfIntegration-1);

            // Clearing a box that has a selection resets its index and can raise
            // SelectedIndexChanged for this combo; the handler further down guards against that
            // with m_Lock.
            cmbSetting3_CalculationOfWaterPressure.Items.Clear();
            if (m_LocalizationType == "English")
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
            // Seven entries, so codes 1 to 7 are valid here. Setting this index raises
            // SelectedIndexChanged; when this method runs from that handler, m_Lock is already
            // true, so the event returns at once instead of recursing.
            cmbSetting3_CalculationOfWaterPressure.SelectedIndex = (int)(tMatData.Setting3.CalculationOfWaterPressure-1);

            //土質の設定値の可変部分の設定
            cmbSetting3_ChangeableNumberOfSoilMaterial.Items.Clear();
            // Offers counts 0 to 4, which is five entries, so the item index equals the number of
            // variable soil domains and no +1 offset is used, unlike the other combos on this
            // page.
            for (int i=0;i<=4;i++)
            {
                cmbSetting3_ChangeableNumberOfSoilMaterial.Items.Add(i.ToString());
            } 
            cmbSetting3_ChangeableNumberOfSoilMaterial.SelectedIndex = (int)tMatData.Setting3.ChangeableNumberOfSoilMaterial;

            //サーチャージ重量換算係数
            txtSetting3_RatioOfPenalty.Text = tMatData.Setting3.RatioOfPenalty.ToString("F3");

            //地震力の作用方向
            txtSetting3_EarthquakePowerActionDirection.Text = tMatData.Setting3.EarthquakePowerActionDirection.ToString("F3");

            // Only codes 6 and 7, the last two entries in the list, use the free-text input. Its
            // label changes with the mode, while the same InputOfWaterPressure string is shown in
            // both cases.
            if (tMatData.Setting3.CalculationOfWaterPressure == 6)   
            {
                txtSetting3_InputOfWaterPressure.Visible = true;
                lblSetting3_InputOfWaterPressure.Visible = true;
                if (m_LocalizationType == "English")
                {
                    lblSetting3_InputOfWaterPressure.Text = "Stratum choice number";
                }
                else
                {
                    lblSetting3_InputOfWaterPressure.Text = "地層選択番号";
                }
                txtSetting3_InputOfWaterPressure.Text = tMatData.Setting3.InputOfWaterPressure;
            }
            else if (tMatData.Setting3.CalculationOfWaterPressure == 7)   
            {
                txtSetting3_InputOfWaterPressure.Visible = true;
                lblSetting3_InputOfWaterPressure.Visible = true;
                if (m_LocalizationType == "English")
                {
                    lblSetting3_InputOfWaterPressure.Text = "Please input  calculating direction";
                }
                else
                {
                    lblSetting3_InputOfWaterPressure.Text = "角度選択(指定角度°以上)";
                }
                txtSetting3_InputOfWaterPressure.Text = tMatData.Setting3.InputOfWaterPressure;
                // An empty stored value in mode 7 is shown as 45. It reaches InputOfWaterPressure
                // only when GetFormData_Setting3 next reads the form.
                if (txtSetting3_InputOfWaterPressure.Text.Length == 0) txtSetting3_InputOfWaterPressure.Text = "45";
            }
            else
            {
                // Every other mode hides the input and its label and blanks the text, so no old
                // value stays on screen.
                txtSetting3_InputOfWaterPressure.Visible = false;
                lblSetting3_InputOfWaterPressure.Visible = false;
                txtSetting3_InputOfWaterPressure.Text = "";
            }


            //土質定数条件可変部分のラベル表示設定
            if (tMatData.Setting3.ChangeableNumberOfSoilMaterial > 0)
            {
                // The three column headings appear as soon as at least one domain row is shown.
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

            //土質定数条件可変部分のラベル表示＆データ表示設定1
            if (tMatData.Setting3.ChangeableNumberOfSoilMaterial >= 1)
            {
                // Rows are cumulative: a count of N shows rows 1..N and hides the rest, and row k
                // shows Domain[k−1]. For example, a count of 2 fills rows 1 and 2 from Domain[0]
                // and Domain[1] and hides rows 3 and 4.
                cmbSetting3_Domain1_SeatFileName.Visible = true;
                txtSetting3_Domain1_CohesiveStrength.Visible = true;
                txtSetting3_Domain1_FrictionAngle.Visible = true;
                lblSetting3_Domain1.Visible = true;
                // The file combo is refilled from m_XYZFileList; a SeatFileName that is not in
                // that list leaves it with no selection.
                SetComboBox_XYZdata_FileName(ref cmbSetting3_Domain1_SeatFileName, tMatData.Setting3.Domain[0].SeatFileName);
                txtSetting3_Domain1_CohesiveStrength.Text = tMatData.Setting3.Domain[0].CohesiveStrength.ToString("F3");
                txtSetting3_Domain1_FrictionAngle.Text = tMatData.Setting3.Domain[0].FrictionAngle.ToString("F3");
            }
            else
            {
                cmbSetting3_Domain1_SeatFileName.Visible = false;
                txtSetting3_Domain1_CohesiveStrength.Visible = false;
                txtSetting3_Domain1_FrictionAngle.Visible = false;
                lblSetting3_Domain1.Visible = false;
            }

            //土質定数条件可変部分のラベル表示＆データ表示設定2
            if (tMatData.Setting3.ChangeableNumberOfSoilMaterial >= 2)
            {
                // Row 2 needs a count of at least 2; hidden rows keep whatever text they held
                // before, but GetFormData_Setting3 ignores them.
                cmbSetting3_Domain2_SeatFileName.Visible = true;
                txtSetting3_Domain2_CohesiveStrength.Visible = true;
                txtSetting3_Domain2_FrictionAngle.Visible = true;
                lblSetting3_Domain2.Visible = true;
                SetComboBox_XYZdata_FileName(ref cmbSetting3_Domain2_SeatFileName, tMatData.Setting3.Domain[1].SeatFileName);
                txtSetting3_Domain2_CohesiveStrength.Text = tMatData.Setting3.Domain[1].CohesiveStrength.ToString("F3");
                txtSetting3_Domain2_FrictionAngle.Text = tMatData.Setting3.Domain[1].FrictionAngle.ToString("F3");
            }
            else
            {
                cmbSetting3_Domain2_SeatFileName.Visible = false;
                txtSetting3_Domain2_CohesiveStrength.Visible = false;
                txtSetting3_Domain2_FrictionAngle.Visible = false;
                lblSetting3_Domain2.Visible = false;
            }

            //土質定数条件可変部分のラベル表示＆データ表示設定3
            if (tMatData.Setting3.ChangeableNumberOfSoilMaterial >= 3)
            {
                cmbSetting3_Domain3_SeatFileName.Visible = true;
                txtSetting3_Domain3_CohesiveStrength.Visible = true;
                txtSetting3_Domain3_FrictionAngle.Visible = true;
                lblSetting3_Domain3.Visible = true;
                SetComboBox_XYZdata_FileName(ref cmbSetting3_Domain3_SeatFileName, tMatData.Setting3.Domain[2].SeatFileName);
                txtSetting3_Domain3_CohesiveStrength.Text = tMatData.Setting3.Domain[2].CohesiveStrength.ToString("F3");
                txtSetting3_Domain3_FrictionAngle.Text = tMatData.Setting3.Domain[2].FrictionAngle.ToString("F3");
            }
            else
            {
                cmbSetting3_Domain3_SeatFileName.Visible = false;
                txtSetting3_Domain3_CohesiveStrength.Visible = false;
                txtSetting3_Domain3_FrictionAngle.Visible = false;
                lblSetting3_Domain3.Visible = false;
            }

            //土質定数条件可変部分のラベル表示＆データ表示設定4
            if (tMatData.Setting3.ChangeableNumberOfSoilMaterial >= 4)
            {
                cmbSetting3_Domain4_SeatFileName.Visible = true;
                txtSetting3_Domain4_CohesiveStrength.Visible = true;
                txtSetting3_Domain4_FrictionAngle.Visible = true;
                lblSetting3_Domain4.Visible = true;
                SetComboBox_XYZdata_FileName(ref cmbSetting3_Domain4_SeatFileName, tMatData.Setting3.Domain[3].SeatFileName);
                txtSetting3_Domain4_CohesiveStrength.Text = tMatData.Setting3.Domain[3].CohesiveStrength.ToString("F3");
                txtSetting3_Domain4_FrictionAngle.Text = tMatData.Setting3.Domain[3].FrictionAngle.ToString("F3");
            }
            else
            {
                cmbSetting3_Domain4_SeatFileName.Visible = false;
                txtSetting3_Domain4_CohesiveStrength.Visible = false;
                txtSetting3_Domain4_FrictionAngle.Visible = false;
                lblSetting3_Domain4.Visible = false;
            }
        }

        //-----------------------------------------
        //解析条件の設定3表示から解析条件データ取得
        //-----------------------------------------
        private void GetFormData_Setting3()
        {
            // Starts from a clone so fields this page does not show keep their current values; the
            // clone replaces m_Data only at the end.
            MatFile.MatData tMatData = m_MatFile.m_Data.Clone();

            //間隙水状態の設定3
            tMatData.Setting3.MethodOfSurfaceIntegration = cmbSetting3_MethodOfSurfaceIntegration.SelectedIndex + 1;
            // Index + 1 turns the list position back into the 1-based stored code, the inverse of
            // SetFormData_Setting3. With no selection, the index −1 stores 0.
            tMatData.Setting3.RangeOfIntegration = cmbSetting3_RangeOfIntegration.SelectedIndex + 1;
            tMatData.Setting3.CalculationOfWaterPressure = cmbSetting3_CalculationOfWaterPressure.SelectedIndex + 1;

            //土質の設定値の可変部分の設定
            tMatData.Setting3.ChangeableNumberOfSoilMaterial = cmbSetting3_ChangeableNumberOfSoilMaterial.SelectedIndex;

            //サーチャージ重量換算係数
            tMatData.Setting3.RatioOfPenalty = HelpLib.StringToDouble(txtSetting3_RatioOfPenalty.Text);

            //地震力の作用方向
            tMatData.Setting3.EarthquakePowerActionDirection = HelpLib.StringToDouble(txtSetting3_EarthquakePowerActionDirection.Text);

            // The free-text value is kept only for modes 6 and 7; any other mode stores an empty
            // string, matching the hidden input box.
            if (tMatData.Setting3.CalculationOfWaterPressure == 6 || tMatData.Setting3.CalculationOfWaterPressure == 7)
            {
                tMatData.Setting3.InputOfWaterPressure = txtSetting3_InputOfWaterPressure.Text;
            }
            else
            {
                tMatData.Setting3.InputOfWaterPressure = "";
            }

            //土質定数条件可変部分のデータ初期化
            for (int i=0; i<4; i++)
            {
                // All four domains are reset first, so domains beyond the chosen count end up in
                // their initial state rather than keeping earlier values. For example, lowering
                // the count from 4 to 2 resets Domain[2] and Domain[3].
                tMatData.Setting3.Domain[i].InitData();
            }

            //土質定数条件可変部分のデータ取得1
            if (tMatData.Setting3.ChangeableNumberOfSoilMaterial >= 1)
            {
                // The file name comes from the combo's Text, not its index, so the stored value is
                // the bare name as shown.
                tMatData.Setting3.Domain[0].SeatFileName = cmbSetting3_Domain1_SeatFileName.Text;
                tMatData.Setting3.Domain[0].CohesiveStrength = HelpLib.StringToDouble(txtSetting3_Domain1_CohesiveStrength.Text);
                tMatData.Setting3.Domain[0].FrictionAngle = HelpLib.StringToDouble(txtSetting3_Domain1_FrictionAngle.Text);
            }

            //土質定数条件可変部分のデータ取得2
            if (tMatData.Setting3.ChangeableNumberOfSoilMaterial >= 2)
            {
                tMatData.Setting3.Domain[1].SeatFileName = cmbSetting3_Domain2_SeatFileName.Text;
                tMatData.Setting3.Domain[1].CohesiveStrength = HelpLib.StringToDouble(txtSetting3_Domain2_CohesiveStrength.Text);
                tMatData.Setting3.Domain[1].FrictionAngle = HelpLib.StringToDouble(txtSetting3_Domain2_FrictionAngle.Text);
            }

            //土質定数条件可変部分のデータ取得3
            if (tMatData.Setting3.ChangeableNumberOfSoilMaterial >= 3)
            {
                tMatData.Setting3.Domain[2].SeatFileName = cmbSetting3_Domain3_SeatFileName.Text;
                tMatData.Setting3.Domain[2].CohesiveStrength = HelpLib.StringToDouble(txtSetting3_Domain3_CohesiveStrength.Text);
                tMatData.Setting3.Domain[2].FrictionAngle = HelpLib.StringToDouble(txtSetting3_Domain3_FrictionAngle.Text);
            }

            //土質定数条件可変部分のデータ取得4
            if (tMatData.Setting3.ChangeableNumberOfSoilMaterial >= 4)
            {
                tMatData.Setting3.Domain[3].SeatFileName = cmbSetting3_Domain4_SeatFileName.Text;
                tMatData.Setting3.Domain[3].CohesiveStrength = HelpLib.StringToDouble(txtSetting3_Domain4_CohesiveStrength.Text);
                tMatData.Setting3.Domain[3].FrictionAngle = HelpLib.StringToDouble(txtSetting3_Domain4_FrictionAngle.Text);
            }

            // This assignment is the only point where the page's edits become visible in m_Data.
            m_MatFile.m_Data = tMatData;
        }

        //-----------------------------------------
        //解析条件の設定3表示から入力値データ取得
        //-----------------------------------------
        private void cmbSetting3_CalculationOfWaterPressure_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SetFormData_Setting3 below clears and refills this combo and sets its index, which
            // raises this event again. The flag makes those nested calls return immediately.
            if (m_Lock) return;             //ロック中の場合は何もせずに終了
            m_Lock = true;                  //更新処理中はロック
            // Saves the whole page first, including the newly chosen mode, so the user's other
            // edits on the page survive the redraw.
            GetFormData_Setting3();
            MatFile.MatData tMatData = m_MatFile.m_Data.Clone();
            // A mode change drops the old free-text value. The redraw then shows the default 45
            // for mode 7 and an empty box for mode 6.
            tMatData.Setting3.InputOfWaterPressure = "";
            m_MatFile.m_Data = tMatData;
            // Redraws the page so the input box and its label match the new mode.
            SetFormData_Setting3();
            // The flag is released only after the redraw, so no nested event raised by
            // SetFormData_Setting3 gets through.
            m_Lock = false;
        }


        //------------------------------------------------------------------------------
        //フォルダ内にあるxyzファイルの取得処理
        //------------------------------------------------------------------------------
        private void CreateXYZfileList()
        {
            // A new list replaces the old one on each call. Combos that were already filled keep
            // their items until a SetComboBox_XYZdata_FileName call refills them.
            m_XYZFileList = new List<string>();

            // Subfolders of the data file's folder are searched as well, but only bare file names
            // are kept. Two files with the same name in different folders therefore both appear,
            // and the selection matches the first one. A subfolder that cannot be read leaves the
            // folder's own files.
            string[] fname = HelpLib.GetFilesAllDirectories(Path.GetDirectoryName(m_FileName));

            foreach (string fn in fname)
            {
                string fileExt = Path.GetExtension(fn);     //拡張子の取得           
                // The extension test ignores case through ToLower, so .XYZ and .Xyz files count
                // too. A file without an extension yields an empty string and is skipped.
                if (fileExt.ToLower() == ".xyz")
                {
                    // Only the name without its folder is stored; this is what the combos show and
                    // what the Get methods write into the data.
                    m_XYZFileList.Add(Path.GetFileName(fn));
                }                
            }
        }

        //------------------------------------------------------------------------------
        //ComboBox(XYZデータファイル表示用)フォームへのデータ配置処理
        //------------------------------------------------------------------------------
        private void SetComboBox_XYZdata_FileName(ref ComboBox comboBox, string SelectFileName)
        {
            // Items are rebuilt from m_XYZFileList on every call, so that list has to have been
            // built by CreateXYZfileList before any combo is filled.
            comboBox.Items.Clear();
            comboBox.Items.AddRange(m_XYZFileList.ToArray());

            // IndexOf is an exact, case-sensitive match on the name. No match returns −1, which
            // leaves the box with no selection rather than throwing.
            comboBox.SelectedIndex = m_XYZFileList.IndexOf(SelectFileName);
        }

        //------------------------------------------------------------------------------
        //ComboBox(XYZデータ補間形態表示用)フォームへのデータ配置処理
        //------------------------------------------------------------------------------
        private void SetComboBox_XYZdata_Hokan(ref ComboBox comboBox, int SelectIndex)
        {
            comboBox.Items.Clear();

            // The three interpolation choices are in the same order in both languages; the stored
            // code is index + 1, so codes 1 to 3 map to these items.
            if (m_LocalizationType == "English")
            {
                comboBox.Items.Add("Smooth");
                comboBox.Items.Add("Medium");
                comboBox.Items.Add("Angular");
            }
            else
            {
                comboBox.Items.Add("なめらか");
                comboBox.Items.Add("中位");
                comboBox.Items.Add("角張り");
            }

            // The index is clamped to 0..2 so any stored code shows an item. For example, code 0
            // gives −1, which becomes 0 (first item), and code 5 gives 4, which becomes 2 (last
            // item).
            if (SelectIndex < 0) SelectIndex = 0;
            else                if (SelectIndex >= 3) SelectIndex = 2;

            comboBox.SelectedIndex = SelectIndex;
        }


        //------------------------------------------------------------------------------
        //ComboBox(XYZデータファイル表示用＆XYZデータ補間形態表示用)の表示切り替え処理
        //------------------------------------------------------------------------------
        private void SetFormData_XYZdata_Show(bool LayerFlg1, bool LayerFlg2, bool LayerFlg3, bool LayerFlg4)
        {
            // Each flag toggles one slot's four controls together: file label, file combo,
            // interpolation label and interpolation combo.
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

        //-----------------------------------------
        //XYZデータの表示データセット処理
        //-----------------------------------------
        private void SetFormData_XYZdata()
        {
            // The clone is only read here; nothing is assigned back to m_Data.
            MatFile.MatData tMatData = m_MatFile.m_Data.Clone();

            SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Water, tMatData.Water.FileName);
            SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Slip, tMatData.Slip.FileName);
            // The surrounding sheet has a file name only; unlike Water and Slip, it gets no
            // interpolation combo here.
            SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Around, tMatData.Around.FileName);

            // Stored Hokan is 1-based; subtracting 1 gives the item index, which
            // SetComboBox_XYZdata_Hokan then clamps.
            SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Water, (int)tMatData.Water.Hokan - 1);
            SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Slip, (int)tMatData.Slip.Hokan - 1);

            // The layer count decides how many layer slots are shown. In every case below, slot 1
            // holds the top layer, Layer[N−1].
            int LayerNum  = (int)tMatData.Setting1.NumberOfLayers;

            // Only counts 1 to 4 are handled. Any other count leaves the layer slots' visibility,
            // labels and contents as they were.
            switch (LayerNum)
            {
                case 1:
                    SetFormData_XYZdata_Show(true, false, false, false);

                    if (m_LocalizationType == "English")
                    {
                        lblXYZdata_FileName_Layer1.Text = "1st layer's upper surface";
                        lblXYZdata_Hokan_Layer1.Text = "Interp method: 1st layer's upper surface";
                    }
                    else
                    {
                        lblXYZdata_FileName_Layer1.Text = "１地層上面シート";
                        lblXYZdata_Hokan_Layer1.Text = "１地層上面シート補間方法";
                    }

                    // With one layer, slot 1 holds Layer[0].
                    SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer1, tMatData.Layer[0].FileName);
                    SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer1, (int)tMatData.Layer[0].Hokan - 1);
                    break;

                case 2:
                    SetFormData_XYZdata_Show(true, true, false, false);
                    if (m_LocalizationType == "English")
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
                    // Slots run top-down while Layer runs bottom-up, so slot k shows Layer[N−k].
                    // With N = 2, slot 1 gets Layer[1] and slot 2 gets Layer[0].
                    SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer1, tMatData.Layer[1].FileName);
                    SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer2, tMatData.Layer[0].FileName);

                    SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer1, (int)tMatData.Layer[1].Hokan - 1);
                    SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer2, (int)tMatData.Layer[0].Hokan - 1);
                    break;

                case 3:
                    SetFormData_XYZdata_Show(true, true, true, false);
                    if (m_LocalizationType == "English")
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
                    SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer1, tMatData.Layer[2].FileName);
                    SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer2, tMatData.Layer[1].FileName);
                    SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer3, tMatData.Layer[0].FileName);

                    SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer1, (int)tMatData.Layer[2].Hokan - 1);
                    SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer2, (int)tMatData.Layer[1].Hokan - 1);
                    SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer3, (int)tMatData.Layer[0].Hokan - 1);

                    break;

                case 4:
                    SetFormData_XYZdata_Show(true, true, true, true);
                    if (m_LocalizationType == "English")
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

                    // With N = 4, all slots are shown, from slot 1 holding Layer[3] to slot 4
                    // holding Layer[0]; GetFormData_XYZdata reverses this same mapping.
                    SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer1, tMatData.Layer[3].FileName);
                    SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer2, tMatData.Layer[2].FileName);
                    SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer3, tMatData.Layer[1].FileName);
                    SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer4, tMatData.Layer[0].FileName);

                    SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer1, (int)tMatData.Layer[3].Hokan - 1);
                    SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer2, (int)tMatData.Layer[2].Hokan - 1);
                    SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer3, (int)tMatData.Layer[1].Hokan - 1);
                    SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer4, (int)tMatData.Layer[0].Hokan - 1);
                    break;
            }

            

        }


        //-----------------------------------------
        //解析条件表示からXYZデータ取得
        //-----------------------------------------
        private void GetFormData_XYZdata()
        {
            // Starts from a clone so unrelated fields are kept; the copy replaces m_Data at the
            // end.
            MatFile.MatData tMatData = m_MatFile.m_Data.Clone();

            tMatData.Water.FileName = cmbXYZdata_FileName_Water.Text;
            tMatData.Water.Hokan = cmbXYZdata_Hokan_Water.SelectedIndex + 1;

            tMatData.Slip.FileName = cmbXYZdata_FileName_Slip.Text;
            tMatData.Slip.Hokan = cmbXYZdata_Hokan_Slip.SelectedIndex + 1;

            // No interpolation is read for the surrounding sheet, matching the load side.
            tMatData.Around.FileName = cmbXYZdata_FileName_Around.Text;

            // Slots are mapped back as slot k to Layer[N−k], the inverse of SetFormData_XYZdata.
            int LayerNum = (int)tMatData.Setting1.NumberOfLayers;

            // A count outside 1..4 matches no case, and every Layer entry then keeps its previous
            // name and interpolation.
            switch (LayerNum)
            {
                case 1:
                    tMatData.Layer[0].FileName = cmbXYZdata_FileName_Layer1.Text;
                    // Layers above the count get an empty name, so a file chosen while the count
                    // was higher is not kept.
                    tMatData.Layer[1].FileName = "";
                    tMatData.Layer[2].FileName = "";
                    tMatData.Layer[3].FileName = "";

                    tMatData.Layer[0].Hokan = cmbXYZdata_Hokan_Layer1.SelectedIndex + 1;
                    // Unused layers are set to Hokan 1, the first interpolation choice.
                    tMatData.Layer[1].Hokan = 1;
                    tMatData.Layer[2].Hokan = 1;
                    tMatData.Layer[3].Hokan = 1;

                    break;

                case 2:
                    tMatData.Layer[0].FileName = cmbXYZdata_FileName_Layer2.Text;
                    tMatData.Layer[1].FileName = cmbXYZdata_FileName_Layer1.Text;
                    tMatData.Layer[2].FileName = "";
                    tMatData.Layer[3].FileName = "";

                    tMatData.Layer[0].Hokan = cmbXYZdata_Hokan_Layer2.SelectedIndex + 1;
                    tMatData.Layer[1].Hokan = cmbXYZdata_Hokan_Layer1.SelectedIndex + 1;
                    tMatData.Layer[2].Hokan = 1;
                    tMatData.Layer[3].Hokan = 1;

                    break;

                case 3:
                    tMatData.Layer[0].FileName = cmbXYZdata_FileName_Layer3.Text;
                    tMatData.Layer[1].FileName = cmbXYZdata_FileName_Layer2.Text;
                    tMatData.Layer[2].FileName = cmbXYZdata_FileName_Layer1.Text;
                    tMatData.Layer[3].FileName = "";

                    tMatData.Layer[0].Hokan = cmbXYZdata_Hokan_Layer3.SelectedIndex + 1;
                    tMatData.Layer[1].Hokan = cmbXYZdata_Hokan_Layer2.SelectedIndex + 1;
                    tMatData.Layer[2].Hokan = cmbXYZdata_Hokan_Layer1.SelectedIndex + 1;
                    tMatData.Layer[3].Hokan = 1;

                    break;

                case 4:
                    tMatData.Layer[0].FileName = cmbXYZdata_FileName_Layer4.Text;
                    tMatData.Layer[1].FileName = cmbXYZdata_FileName_Layer3.Text;
                    tMatData.Layer[2].FileName = cmbXYZdata_FileName_Layer2.Text;
                    tMatData.Layer[3].FileName = cmbXYZdata_FileName_Layer1.Text;

                    tMatData.Layer[0].Hokan = cmbXYZdata_Hokan_Layer4.SelectedIndex + 1;
                    tMatData.Layer[1].Hokan = cmbXYZdata_Hokan_Layer3.SelectedIndex + 1;
                    tMatData.Layer[2].Hokan = cmbXYZdata_Hokan_Layer2.SelectedIndex + 1;
                    tMatData.Layer[3].Hokan = cmbXYZdata_Hokan_Layer1.SelectedIndex + 1;

                    break;
            }



            // The copied data, with layers and sheets updated, replaces m_Data here.
            m_MatFile.m_Data = tMatData;
        }


        //------------------------------------------------------------------------------
        //土質定数一覧表示処理
        //------------------------------------------------------------------------------
        private void SetFormData_Soil()
        {
            // The clone is only read; the edited values come back later through GetFormData_Soil.
            MatFile.MatData tMatData = m_MatFile.m_Data.Clone();

            cmbSetting3_IncludeSaturatedUnitWeight.Items.Clear();
            if (m_LocalizationType == "English")
            {
                cmbSetting3_IncludeSaturatedUnitWeight.Items.Add("No"); 
                cmbSetting3_IncludeSaturatedUnitWeight.Items.Add("Yes"); 
            }
            else
            {
                cmbSetting3_IncludeSaturatedUnitWeight.Items.Add("しない");
                cmbSetting3_IncludeSaturatedUnitWeight.Items.Add("する");
            }
            // Code 1 selects the first item (No) and code 2 the second (Yes); GetFormData_Soil
            // stores index + 1.
            cmbSetting3_IncludeSaturatedUnitWeight.SelectedIndex =(int)(tMatData.Setting3.IncludeSaturatedUnitWeight -1);

            // The columns and the data source are dropped before rebuilding, so each call creates
            // a fresh column set and table instead of appending to the old ones.
            dgvSoil.Columns.Clear();
            dgvSoil.DataSource = null;
            // The new table is kept in m_GridViewDataTable_Soil because GetFormData_Soil reads the
            // edited values back from it, not from the grid cells.
            m_GridViewDataTable_Soil = new DataTable();

            // Each header text is also used as the DataTable column name, the grid column Name and
            // its DataPropertyName, which is how the binding pairs grid and table columns;
            // GetFormData_Soil looks up "No." by this name.
            string[] headerText = { "No.", "gamma t (kN/m3)", "gamma w (kN/m3)", "gamma s (kN/m3)", "C(kN/m2)", "phi (degree)" };
            // Widths are paired with headerText by position, so both arrays need the same length.
            int[] widthlist = { 42, 118,118,118,118,118 };

            for (int i = 0; i<headerText.Length; i++)
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.Name = headerText[i];
                col.HeaderText = headerText[i];
                col.DataPropertyName = headerText[i];
                col.Visible = true;
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                col.Width = widthlist[i];
                // Column 0 holds the layer number as Int32. It is read-only and frozen so it stays
                // in view when the grid scrolls sideways, and GetFormData_Soil uses it to find the
                // layer.
                if (i == 0)
                {
                    col.ReadOnly = true;
                    col.Frozen = true;
                    m_GridViewDataTable_Soil.Columns.Add(headerText[i], Type.GetType("System.Int32"));
                }
                else
                {
                    col.ReadOnly = false;
                    col.Frozen = false;
                    // The value columns hold strings, so the text formatted with F3 is edited as
                    // typed; GetFormData_Soil converts it back with HelpLib.StringToDouble.
                    m_GridViewDataTable_Soil.Columns.Add(headerText[i], Type.GetType("System.String"));
                }
                dgvSoil.Columns.Add(col);
            }

            for(int Line=0; Line< tMatData.Setting1.NumberOfLayers; Line++)
            {
                DataRow dr = m_GridViewDataTable_Soil.NewRow();

                int Number = (int)tMatData.Setting1.NumberOfLayers - Line -1;
                MatFile.MatLayer Layer = tMatData.Layer[Number].Clone();

                // No. is shown 1-based, so Layer[2] appears as 3.
                dr[0] = Number+1;
                // Data[0] to Data[4] fill the five value columns in header order, each with three
                // decimals.
                dr[1] = Layer.Data[0].ToString("F3");
                dr[2] = Layer.Data[1].ToString("F3");
                dr[3] = Layer.Data[2].ToString("F3");
                dr[4] = Layer.Data[3].ToString("F3");
                dr[5] = Layer.Data[4].ToString("F3");

                m_GridViewDataTable_Soil.Rows.Add(dr);
            }

            // Binding is set only after all rows are in the table.
            dgvSoil.DataSource = m_GridViewDataTable_Soil;
            // Clearing CurrentCell leaves no cell selected when the grid first shows.
            dgvSoil.CurrentCell = null;
        }

        //------------------------------------------------------------------------------
        //土質定数一覧から取得処理
        //------------------------------------------------------------------------------
        private void GetFormData_Soil()
        {
            // Starts from a clone; only the saturated-weight option and the listed layers' Data
            // values are overwritten.
            MatFile.MatData tMatData = m_MatFile.m_Data.Clone();

            tMatData.Setting3.IncludeSaturatedUnitWeight = cmbSetting3_IncludeSaturatedUnitWeight.SelectedIndex + 1;

            // Moving off the current cell ends any cell edit in progress, so a value still being
            // typed reaches m_GridViewDataTable_Soil before the rows are read.
            dgvSoil.CurrentCell = null;

            // Reads from the bound table rather than the grid, walking every row.
            for (int Line =0;Line< m_GridViewDataTable_Soil.Rows.Count;Line++)
            {
                DataRow dr = m_GridViewDataTable_Soil.Rows[Line];
                int Number = 0;
                // The layer is found from the row's No. value, not from its position, so row order
                // does not matter; a row whose No. does not parse as an integer is skipped.
                if (Int32.TryParse(dr["No."].ToString(),out Number))
                {
                    Number--;
                    // After the decrement, only layer indices 0 to 3 are accepted; for example,
                    // No. 5 gives 4 and that row is ignored.
                    if((Number>=0)&&(Number<4))
                    {
                        // The layer is cloned, changed and assigned back, so the entry in tMatData
                        // is replaced as a whole.
                        MatFile.MatLayer Layer = tMatData.Layer[Number].Clone();

                        for (int i = 0; i<5; i++)
                        {
                            // Columns 1 to 5 become Data[0] to Data[4], the reverse of
                            // SetFormData_Soil.
                            Layer.Data[i] = HelpLib.StringToDouble(dr[i + 1].ToString());
                        }
                        tMatData.Layer[Number] = Layer;
                    }                   
                }
            }

            // The edited layers take effect in m_Data only through this assignment.
            m_MatFile.m_Data = tMatData;
        }


    }
}
