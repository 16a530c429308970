/*
 * Moves the first two settings tabs of the parameter form between the controls and the project
 * data held in m_MatFile.m_Data. Each SetFormData method reads a clone of that data and fills
 * combo boxes, text boxes and labels, and each GetFormData method reads the controls back into a
 * fresh clone and then assigns it to m_MatFile.m_Data. Option values are stored as 1-based codes
 * and combo boxes are 0-based, so every combo is filled in code order and converted with minus one
 * or plus one. License checks through IsLicenseData and the m_LocalizationType and m_AppType
 * fields decide which items and texts appear. SetFormData_Setting2 builds its layer-range list
 * from the stored layer count, so that count must be written back by GetFormData_Setting1 before a
 * changed value shows up there.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace adcalc3d
{
    public partial class frmParameter_Standard_jp : Form
    {
    
        /// <summary>
        /// Fills the first settings tab from the stored data: it builds each combo's item list,
        /// then selects the item whose position matches the stored code, writes numbers to text
        /// boxes and sets the mesh-size hint label.
        /// </summary>
        private void SetFormData_Setting1()
        {
            // The clone is only read here, so filling the controls never changes the stored data.
            MatFile.MatData Data_tmp = m_MatFile.m_Data.Clone();

            cmbSetting1_NumberOfLayers.Items.Clear();
            // Only a LayerMax license offers 1 to 4 layers; otherwise the single item "1" is
            // offered and the stored layer count is ignored.
            if (IsLicenseData("LayerMax") == true)
            {
                cmbSetting1_NumberOfLayers.Items.Add("1");
                cmbSetting1_NumberOfLayers.Items.Add("2");
                cmbSetting1_NumberOfLayers.Items.Add("3");
                cmbSetting1_NumberOfLayers.Items.Add("4");
                // Item position is the layer count minus one, so a stored count of 3 selects index
                // 2, the item "3"; the stored count must lie between 1 and 4, because a ComboBox
                // rejects an index outside its items.
                cmbSetting1_NumberOfLayers.SelectedIndex = (int)Data_tmp.Setting1.NumberOfLayers - 1;
            }
            else
            {
                cmbSetting1_NumberOfLayers.Items.Add("1");
                cmbSetting1_NumberOfLayers.SelectedIndex = 0;
            }

            cmbSetting1_SlidingDirectionOfLandslide.Items.Clear();
            // Any localization value other than "English" gets the Japanese texts; both languages
            // add items in the same order, so the codes do not depend on language.
            if (m_LocalizationType == "English")
            {
                cmbSetting1_SlidingDirectionOfLandslide.Items.Add("Given angle");
                cmbSetting1_SlidingDirectionOfLandslide.Items.Add("Setting minimum safety factor");
            }
            else
            {
                cmbSetting1_SlidingDirectionOfLandslide.Items.Add("角度指定");
                cmbSetting1_SlidingDirectionOfLandslide.Items.Add("最小安全率設定");
            }
            // Code 1 selects the given-angle option and code 2 the minimum-safety-factor option;
            // SetFormData_Setting2 tests for code 2 to enable the angle range boxes.
            cmbSetting1_SlidingDirectionOfLandslide.SelectedIndex = (int)Data_tmp.Setting1.SlidingDirectionOfLandslide - 1;

            cmbSetting1_WaterPressureTreatedAs.Items.Clear();
            // These three items are the same in every language, and their order defines codes 1 to
            // 3 of WaterPressureTreatedAs.
            cmbSetting1_WaterPressureTreatedAs.Items.Add("U・Ab");
            cmbSetting1_WaterPressureTreatedAs.Items.Add("U・A・COS( Maxdip )");
            cmbSetting1_WaterPressureTreatedAs.Items.Add("U・A");
            cmbSetting1_WaterPressureTreatedAs.SelectedIndex = (int)Data_tmp.Setting1.WaterPressureTreatedAs - 1;

            cmbSetting1_SIUnits.Items.Clear();
            // Four unit items define codes 1 to 4 in this order; inserting or reordering items
            // would change the meaning of codes already saved.
            cmbSetting1_SIUnits.Items.Add("SI( 9.8 )");
            cmbSetting1_SIUnits.Items.Add("SI( 9.8067 )");
            cmbSetting1_SIUnits.Items.Add("SI( 10 )");
            cmbSetting1_SIUnits.Items.Add("tf");
            cmbSetting1_SIUnits.SelectedIndex = (int)Data_tmp.Setting1.SIUnits - 1;

            // The three yes/no combos below share one layout: "No" is code 1 and "Yes" is code 2.
            cmbSetting1_LandslideBoundaryUsed.Items.Clear();
            if (m_LocalizationType == "English")
            {
                cmbSetting1_LandslideBoundaryUsed.Items.Add("No");
                cmbSetting1_LandslideBoundaryUsed.Items.Add("Yes");
            }
            else
            {
                cmbSetting1_LandslideBoundaryUsed.Items.Add("しない");
                cmbSetting1_LandslideBoundaryUsed.Items.Add("する");
            }
            cmbSetting1_LandslideBoundaryUsed.SelectedIndex = (int)Data_tmp.Setting1.LandslideBoundaryUsed - 1;

            cmbSetting1_TriangularPrismElementsUsed.Items.Clear();
            if (m_LocalizationType == "English")
            {
                cmbSetting1_TriangularPrismElementsUsed.Items.Add("No");
                cmbSetting1_TriangularPrismElementsUsed.Items.Add("Yes");
            }
            else
            {
                cmbSetting1_TriangularPrismElementsUsed.Items.Add("しない");
                cmbSetting1_TriangularPrismElementsUsed.Items.Add("する");
            }
            cmbSetting1_TriangularPrismElementsUsed.SelectedIndex = (int)Data_tmp.Setting1.TriangularPrismElementsUsed - 1;

            cmbSetting1_CalcEffeResistanceForce.Items.Clear();
            if (m_LocalizationType == "English")
            {
                cmbSetting1_CalcEffeResistanceForce.Items.Add("No");
                cmbSetting1_CalcEffeResistanceForce.Items.Add("Yes");
            }
            else
            {
                cmbSetting1_CalcEffeResistanceForce.Items.Add("しない");
                cmbSetting1_CalcEffeResistanceForce.Items.Add("する");
            }
            cmbSetting1_CalcEffeResistanceForce.SelectedIndex = (int)Data_tmp.Setting1.CalcEffeResistanceForce - 1;

            // "F3" writes three decimals, so a stored 1.2 appears as "1.200"; the number is
            // formatted with the current culture.
            txtSetting1_DesignedSafetyFactor.Text = Data_tmp.Setting1.DesignedSafetyFactor.ToString("F3");
            txtSetting1_HighestHighWaterLevel_HHWL.Text = Data_tmp.Setting1.HighestHighWaterLevel_HHWL.ToString("F3");
            txtSetting1_LowestLowWaterLevel_LLWL.Text = Data_tmp.Setting1.LowestLowWaterLevel_LLWL.ToString("F3");
            txtSetting1_ResidualRateOfWaterPressure_mu.Text = Data_tmp.Setting1.ResidualRateOfWaterPressure_mu.ToString("F3");
            txtSetting1_SeismicCoeff.Text = Data_tmp.Setting1.SeismicCoeff.ToString("F3");
            txtSetting1_Xmin.Text = Data_tmp.Setting1.Xmin.ToString("F3");
            txtSetting1_Xmax.Text = Data_tmp.Setting1.Xmax.ToString("F3");
            txtSetting1_Ymin.Text = Data_tmp.Setting1.Ymin.ToString("F3");
            txtSetting1_Ymax.Text = Data_tmp.Setting1.Ymax.ToString("F3");
            txtSetting1_Dx.Text = Data_tmp.Setting1.Dx.ToString("F3");
            txtSetting1_Dy.Text = Data_tmp.Setting1.Dy.ToString("F3");
            txtSetting1_SpecifySlidingDirection_AlphaDegrees.Text = Data_tmp.Setting1.SpecifySlidingDirection_AlphaDegrees.ToString("F3");
            // The hint label depends on the application type; for any type other than "Standard"
            // or "Poc" the label keeps whatever text it already had.
            if (m_AppType == "Standard")
            {
                if (m_LocalizationType == "English")
                {
                    // The checks run in order Demo, Size_401x401, Size_201x201 and then the
                    // fallback, so the first match decides the text even when a license holds
                    // several size entries.
                    if (m_LicenseType == "Demo")
                    {
                        this.lblSetting1_Size.Text = "Number of rows/columns for calculation should be no more than 20";
                    }
                    else if (this.IsLicenseData("Size_401x401"))
                    {
                        this.lblSetting1_Size.Text = "Number of rows/columns for calculation should be no more than 400";
                    }
                    else if (this.IsLicenseData("Size_201x201"))
                    {
                        this.lblSetting1_Size.Text = "Number of rows/columns for calculation should be no more than 300";
                    }
                    else
                    {
                        this.lblSetting1_Size.Text = "Number of columns should be no more than 100 for each axis.";
                    }
                }
                else
                {
                    if (m_LicenseType == "Demo")
                    {
                        this.lblSetting1_Size.Text = "「計算メッシュの数は X、Y方向について　最大20×20」";
                    }
                    else if (this.IsLicenseData("Size_401x401"))
                    {
                        this.lblSetting1_Size.Text = "「計算メッシュの数は X、Y方向について　最大400×400」";
                    }
                    else if (this.IsLicenseData("Size_201x201"))
                    {
                        this.lblSetting1_Size.Text = "「計算メッシュの数は X、Y方向について　最大300×300」";
                    }
                    else
                    {
                        this.lblSetting1_Size.Text = "「計算メッシュの数は X、Y方向について　最大100×100」";
                    }
                }
            }
            else if(m_AppType == "Poc")
            {
                // The "Poc" type shows one fixed limit in the chosen language and does not check
                // the license.
                if(m_LocalizationType == "English")
                {
                    this.lblSetting1_Size.Text = "Number of rows/columns for calculation should be no more than 200";
                }
                else
                {
                    this.lblSetting1_Size.Text = "「計算メッシュの数は X、Y方向について　最大200×200」";
                }
            }
        }

        /// <summary>
        /// Reads the first tab back into the data: combo positions become 1-based codes, text boxes
        /// become doubles, and the finished clone replaces m_MatFile.m_Data.
        /// </summary>
        private void GetFormData_Setting1()
        {
            // Working on a clone carries over every field this tab does not touch, such as all of
            // Setting2, unchanged.
            MatFile.MatData Data_tmp = m_MatFile.m_Data.Clone();

            if (IsLicenseData("LayerMax") == true)
            {
                Data_tmp.Setting1.NumberOfLayers = cmbSetting1_NumberOfLayers.SelectedIndex + 1;
            }
            else
            {
                // Without the LayerMax license the layer count is always saved as 1, matching the
                // single item offered by SetFormData_Setting1.
                Data_tmp.Setting1.NumberOfLayers = 1;
            }
            // Each code is the selected position plus one; if no item is selected, SelectedIndex
            // is -1 and the stored code becomes 0.
            Data_tmp.Setting1.SlidingDirectionOfLandslide = cmbSetting1_SlidingDirectionOfLandslide.SelectedIndex + 1;
            Data_tmp.Setting1.WaterPressureTreatedAs = cmbSetting1_WaterPressureTreatedAs.SelectedIndex + 1;
            Data_tmp.Setting1.SIUnits = cmbSetting1_SIUnits.SelectedIndex + 1;
            Data_tmp.Setting1.LandslideBoundaryUsed = cmbSetting1_LandslideBoundaryUsed.SelectedIndex + 1;
            Data_tmp.Setting1.TriangularPrismElementsUsed = cmbSetting1_TriangularPrismElementsUsed.SelectedIndex + 1;
            Data_tmp.Setting1.CalcEffeResistanceForce = cmbSetting1_CalcEffeResistanceForce.SelectedIndex + 1;
            // HelpLib.StringToDouble turns the text into a number; the text boxes are not checked
            // here for ranges, such as Xmin below Xmax.
            Data_tmp.Setting1.DesignedSafetyFactor = HelpLib.StringToDouble(txtSetting1_DesignedSafetyFactor.Text);
            Data_tmp.Setting1.HighestHighWaterLevel_HHWL = HelpLib.StringToDouble(txtSetting1_HighestHighWaterLevel_HHWL.Text);
            Data_tmp.Setting1.LowestLowWaterLevel_LLWL = HelpLib.StringToDouble(txtSetting1_LowestLowWaterLevel_LLWL.Text);
            Data_tmp.Setting1.ResidualRateOfWaterPressure_mu = HelpLib.StringToDouble(txtSetting1_ResidualRateOfWaterPressure_mu.Text);
            Data_tmp.Setting1.SeismicCoeff = HelpLib.StringToDouble(txtSetting1_SeismicCoeff.Text);
            Data_tmp.Setting1.Xmin = HelpLib.StringToDouble(txtSetting1_Xmin.Text);
            Data_tmp.Setting1.Xmax = HelpLib.StringToDouble(txtSetting1_Xmax.Text);
            Data_tmp.Setting1.Ymin = HelpLib.StringToDouble(txtSetting1_Ymin.Text);
            Data_tmp.Setting1.Ymax = HelpLib.StringToDouble(txtSetting1_Ymax.Text);
            Data_tmp.Setting1.Dx = HelpLib.StringToDouble(txtSetting1_Dx.Text);
            Data_tmp.Setting1.Dy = HelpLib.StringToDouble(txtSetting1_Dy.Text);
            Data_tmp.Setting1.SpecifySlidingDirection_AlphaDegrees = HelpLib.StringToDouble(txtSetting1_SpecifySlidingDirection_AlphaDegrees.Text);

            // The stored data is replaced in a single assignment, only after every control has
            // been read.
            m_MatFile.m_Data = Data_tmp;
        }

        /// <summary>
        /// Fills the second settings tab; besides selecting items, it enables or hides controls
        /// according to the stored codes, including the sliding-direction code from Setting1.
        /// </summary>
        private void SetFormData_Setting2()
        {
            MatFile.MatData Data_tmp = m_MatFile.m_Data.Clone();

            cmbSetting2_InverseCalculation.Items.Clear();
            if (m_LocalizationType == "English")
            {
                cmbSetting2_InverseCalculation.Items.Add("No");
                cmbSetting2_InverseCalculation.Items.Add("C fixed inverse operation");
                cmbSetting2_InverseCalculation.Items.Add("φ fixed inverse operation");
            }
            else
            {
                cmbSetting2_InverseCalculation.Items.Add("しない");
                cmbSetting2_InverseCalculation.Items.Add("C固定逆算");
                cmbSetting2_InverseCalculation.Items.Add("φ固定逆算");
            }
            // Codes 1 to 3 mean no inverse calculation, the C-fixed inverse and the φ-fixed
            // inverse, in item order.
            cmbSetting2_InverseCalculation.SelectedIndex = (int)Data_tmp.Setting2.InverseCalculation - 1;

            // The three formula license flags are passed to MatFile, which returns only the
            // formula names the license allows.
            bool f0 = this.IsLicenseData("CalculationFormula1");
            bool f1 = this.IsLicenseData("CalculationFormula2");
            bool f2 = this.IsLicenseData("CalculationFormula3");
            var lst = MatFile.GetCalculationFormulaNameList(f0, f1, f2, m_LocalizationType);
            cmbSetting2_CalculationFormula.Items.Clear();
            this.cmbSetting2_CalculationFormula.Items.AddRange(lst.ToArray());
            // The formula is selected by name rather than by code, because the filtered list can
            // skip formulas and positions then differ from codes; if the stored formula's name is
            // missing from the list, IndexOf returns -1 and the combo is left with no selection.
            cmbSetting2_CalculationFormula.SelectedIndex = lst.IndexOf(MatFile.GetCalculationFormulaName((int)Data_tmp.Setting2.CalculationFormula, m_LocalizationType));

            cmbSetting2_PileWork.Items.Clear();
            if (m_LocalizationType == "English")
            {
                cmbSetting2_PileWork.Items.Add("No");
                // Without the PileWork license only "No" is offered, so a stored PileWork code of
                // 2 points past the last item and the ComboBox rejects that index.
                if (this.IsLicenseData("PileWork"))
                {
                    cmbSetting2_PileWork.Items.Add("Yes");
                }
            }
            else
            {
                cmbSetting2_PileWork.Items.Add("しない");
                if (this.IsLicenseData("PileWork"))
                {
                    cmbSetting2_PileWork.Items.Add("する");
                }
            }
            cmbSetting2_PileWork.SelectedIndex = (int)Data_tmp.Setting2.PileWork - 1;

            cmbSetting2_RangeOfLayer.Items.Clear();
            if (m_LocalizationType == "English")
            {
                // Items run from the widest range to "layer 1 only", so code 1 always means all
                // configured layers; with 3 layers, code 2 selects "layers 1 and 2" and code 3
                // selects "layer 1 only".
                switch (Data_tmp.Setting1.NumberOfLayers - 1)
                {
                    case 0:
                        cmbSetting2_RangeOfLayer.Items.Add("Apply only to layer 1");
                        break;
                    case 1:
                        cmbSetting2_RangeOfLayer.Items.Add("Apply to layers 1 and 2");
                        cmbSetting2_RangeOfLayer.Items.Add("Apply only to layer 1");
                        break;
                    case 2:
                        cmbSetting2_RangeOfLayer.Items.Add("Apply to layers 1 to 3");
                        cmbSetting2_RangeOfLayer.Items.Add("Apply to layers 1 and 2");
                        cmbSetting2_RangeOfLayer.Items.Add("Apply only to layer 1");
                        break;
                    case 3:
                        cmbSetting2_RangeOfLayer.Items.Add("Apply to all layers");
                        cmbSetting2_RangeOfLayer.Items.Add("Apply to layers 1 to 3");
                        cmbSetting2_RangeOfLayer.Items.Add("Apply to layers 1 and 2");
                        cmbSetting2_RangeOfLayer.Items.Add("Apply only to layer 1");
                        break;
                }
            }
            else
            {
                // A layer count outside 1 to 4 matches no case and leaves the list empty in either
                // language.
                switch (Data_tmp.Setting1.NumberOfLayers - 1)
                {
                    case 0:
                        cmbSetting2_RangeOfLayer.Items.Add("第１層のみ適用");
                        break;
                    case 1:
                        cmbSetting2_RangeOfLayer.Items.Add("第１－２層に適用");
                        cmbSetting2_RangeOfLayer.Items.Add("第１層のみ適用");
                        break;
                    case 2:
                        cmbSetting2_RangeOfLayer.Items.Add("第１～３層に適用");
                        cmbSetting2_RangeOfLayer.Items.Add("第１－２層に適用");
                        cmbSetting2_RangeOfLayer.Items.Add("第１層のみ適用");
                        break;
                    case 3:
                        cmbSetting2_RangeOfLayer.Items.Add("第１～４層に適用");
                        cmbSetting2_RangeOfLayer.Items.Add("第１～３層に適用");
                        cmbSetting2_RangeOfLayer.Items.Add("第１－２層に適用");
                        cmbSetting2_RangeOfLayer.Items.Add("第１層のみ適用");
                        break;
                }
            }
            // The stored range code must not exceed the layer count, since each layer count adds
            // exactly that many items.
            cmbSetting2_RangeOfLayer.SelectedIndex = (int)Data_tmp.Setting2.RangeOfLayer - 1;

            cmbSetting2_AnchorWork.Items.Clear();
            if (m_LocalizationType == "English")
            {
                cmbSetting2_AnchorWork.Items.Add("No");
                // The AnchorWork license adds two "Yes" variants as codes 2 and 3: one adds Tc to
                // R (the denominator) and the other subtracts Tc from D (the numerator);
                // unlicensed, only code 1 exists.
                if (this.IsLicenseData("AnchorWork"))
                {
                    cmbSetting2_AnchorWork.Items.Add("Yes: Add Tc to R(denominator)");
                    cmbSetting2_AnchorWork.Items.Add("Yes: Subtract Tc from D(numerator)");
                }
            }
            else
            {
                cmbSetting2_AnchorWork.Items.Add("しない");
                if (this.IsLicenseData("AnchorWork"))
                {
                    cmbSetting2_AnchorWork.Items.Add("する（RにTcを付加する）");
                    cmbSetting2_AnchorWork.Items.Add("する（DからTcを減じる）");
                }
            }
            cmbSetting2_AnchorWork.SelectedIndex = (int)Data_tmp.Setting2.AnchorWork - 1;

            cmbSetting2_TunnelLoosening.Items.Clear();
            if (m_LocalizationType == "English")
            {
                cmbSetting2_TunnelLoosening.Items.Add("No");
                // TunnelLoosening follows the same pattern: code 2 exists only with its license.
                if (this.IsLicenseData("TunnelLoosening"))
                {
                    cmbSetting2_TunnelLoosening.Items.Add("Yes");
                }
            }
            else
            {
                cmbSetting2_TunnelLoosening.Items.Add("しない");
                if (this.IsLicenseData("TunnelLoosening"))
                {
                    cmbSetting2_TunnelLoosening.Items.Add("する");
                }
            }
            cmbSetting2_TunnelLoosening.SelectedIndex = (int)Data_tmp.Setting2.TunnelLoosening - 1;

            cmbSetting2_StabilityAnalysis2D.Items.Clear();
            if (m_LocalizationType == "English")
            {
                cmbSetting2_StabilityAnalysis2D.Items.Add("No");
                cmbSetting2_StabilityAnalysis2D.Items.Add("Yes");
            }
            else
            {
                cmbSetting2_StabilityAnalysis2D.Items.Add("しない");
                cmbSetting2_StabilityAnalysis2D.Items.Add("する");
            }
            cmbSetting2_StabilityAnalysis2D.SelectedIndex = (int)Data_tmp.Setting2.StabilityAnalysis2D - 1;
            // Code 2 ("Yes") enables the four 2D-plane coordinate boxes and their labels; any
            // other code disables them while keeping their values.
            if (Data_tmp.Setting2.StabilityAnalysis2D == 2)
            {
                this.txtSetting2_X1_CoordOn2DPlane.Enabled = true;
                this.lblSetting2_X1_CoordOn2DPlane.Enabled = true;
                this.txtSetting2_Y1_CoordOn2DPlane.Enabled = true;
                this.lblSetting2_Y1_CoordOn2DPlane.Enabled = true;
                this.txtSetting2_X2_CoordOn2DPlane.Enabled = true;
                this.lblSetting2_X2_CoordOn2DPlane.Enabled = true;
                this.txtSetting2_Y2_CoordOn2DPlane.Enabled = true;
                this.lblSetting2_Y2_CoordOn2DPlane.Enabled = true;
            }
            else
            {
                this.txtSetting2_X1_CoordOn2DPlane.Enabled = false;
                this.lblSetting2_X1_CoordOn2DPlane.Enabled = false;
                this.txtSetting2_Y1_CoordOn2DPlane.Enabled = false;
                this.lblSetting2_Y1_CoordOn2DPlane.Enabled = false;
                this.txtSetting2_X2_CoordOn2DPlane.Enabled = false;
                this.lblSetting2_X2_CoordOn2DPlane.Enabled = false;
                this.txtSetting2_Y2_CoordOn2DPlane.Enabled = false;
                this.lblSetting2_Y2_CoordOn2DPlane.Enabled = false;
            }

            cmbSetting2_w_minus_u.Items.Clear();
            if (m_LocalizationType == "English")
            {
                cmbSetting2_w_minus_u.Items.Add("Not Consider");
                cmbSetting2_w_minus_u.Items.Add("= 0");
            }
            else
            {
                cmbSetting2_w_minus_u.Items.Add("考慮しない");
                cmbSetting2_w_minus_u.Items.Add("= 0 とする");
            }
            // Code 1 means not considered and code 2 means the value is set to 0.
            cmbSetting2_w_minus_u.SelectedIndex = (int)Data_tmp.Setting2.w_minus_u - 1;

            // The w_minus_u choice is visible only for stored formula codes 1 and 2; it is decided
            // from the stored data, not from the formula combo on screen.
            switch (Data_tmp.Setting2.CalculationFormula)
            {
                case 1:
                case 2:
                    cmbSetting2_w_minus_u.Visible = true;
                    lblSetting2_w_minus_u.Visible = true;
                    break;
                default:
                    cmbSetting2_w_minus_u.Visible = false;
                    lblSetting2_w_minus_u.Visible = false;
                    break;
            }

            // The start and end angles are editable only when Setting1 chooses the
            // minimum-safety-factor direction (code 2); with a given angle, Setting1's alpha value
            // applies.
            if (Data_tmp.Setting1.SlidingDirectionOfLandslide == 2)
            {
                txtSetting2_StartingAngle_Alpha1.Enabled = true;
                lblSetting2_StartingAngle_Alpha1.Enabled = true;
                txtSetting2_EndAngle_Alpha2.Enabled = true;
                lblSetting2_EndAngle_Alpha2.Enabled = true;
            }
            else
            {
                txtSetting2_StartingAngle_Alpha1.Enabled = false;
                lblSetting2_StartingAngle_Alpha1.Enabled = false;
                txtSetting2_EndAngle_Alpha2.Enabled = false;
                lblSetting2_EndAngle_Alpha2.Enabled = false;
            }
            // Disabled boxes still receive their stored values, so GetFormData_Setting2 writes
            // them back unchanged.
            txtSetting2_StartingAngle_Alpha1.Text = Data_tmp.Setting2.StartingAngle_Alpha1.ToString("F3");
            txtSetting2_EndAngle_Alpha2.Text = Data_tmp.Setting2.EndAngle_Alpha2.ToString("F3");
            txtSetting2_SpecifyCohesion_InternalFrictionAngle.Text = Data_tmp.Setting2.SpecifyCohesion_InternalFrictionAngle.ToString("F3");
            txtSetting2_SafetyFactorUsedInInverseCalculation.Text = Data_tmp.Setting2.SafetyFactorUsedInInverseCalculation.ToString("F3");
            txtSetting2_X1_CoordOn2DPlane.Text = Data_tmp.Setting2.X1_CoordOn2DPlane.ToString("F3");
            txtSetting2_Y1_CoordOn2DPlane.Text = Data_tmp.Setting2.Y1_CoordOn2DPlane.ToString("F3");
            txtSetting2_X2_CoordOn2DPlane.Text = Data_tmp.Setting2.X2_CoordOn2DPlane.ToString("F3");
            txtSetting2_Y2_CoordOn2DPlane.Text = Data_tmp.Setting2.Y2_CoordOn2DPlane.ToString("F3");
        }

        /// <summary>
        /// Reads the second tab back into a clone and replaces m_MatFile.m_Data, leaving Setting1
        /// as it was stored.
        /// </summary>
        private void GetFormData_Setting2()
        {
            MatFile.MatData Data_tmp = m_MatFile.m_Data.Clone();

            Data_tmp.Setting2.InverseCalculation = cmbSetting2_InverseCalculation.SelectedIndex + 1;
            // The formula code is looked up from the shown name through MatFile, which reverses
            // the name lookup used when the combo was filled.
            Data_tmp.Setting2.CalculationFormula = MatFile.GetCalculationFormulaIndex(cmbSetting2_CalculationFormula.Text, m_LocalizationType);
            Data_tmp.Setting2.PileWork = cmbSetting2_PileWork.SelectedIndex + 1;
            // The saved range code is relative to the stored layer count, so a code of 1 keeps
            // meaning "all layers" even if the count changes later.
            Data_tmp.Setting2.RangeOfLayer = cmbSetting2_RangeOfLayer.SelectedIndex + 1;
            Data_tmp.Setting2.AnchorWork = cmbSetting2_AnchorWork.SelectedIndex + 1;
            Data_tmp.Setting2.TunnelLoosening = cmbSetting2_TunnelLoosening.SelectedIndex + 1;
            Data_tmp.Setting2.StabilityAnalysis2D = cmbSetting2_StabilityAnalysis2D.SelectedIndex + 1;
            // The w_minus_u code is saved even while its combo is hidden, so a value chosen
            // earlier is kept.
            Data_tmp.Setting2.w_minus_u = cmbSetting2_w_minus_u.SelectedIndex + 1;
            Data_tmp.Setting2.StartingAngle_Alpha1 = HelpLib.StringToDouble(txtSetting2_StartingAngle_Alpha1.Text);
            Data_tmp.Setting2.EndAngle_Alpha2 = HelpLib.StringToDouble(txtSetting2_EndAngle_Alpha2.Text);
            Data_tmp.Setting2.SpecifyCohesion_InternalFrictionAngle = HelpLib.StringToDouble(txtSetting2_SpecifyCohesion_InternalFrictionAngle.Text);
            Data_tmp.Setting2.SafetyFactorUsedInInverseCalculation = HelpLib.StringToDouble(txtSetting2_SafetyFactorUsedInInverseCalculation.Text);
            Data_tmp.Setting2.X1_CoordOn2DPlane = HelpLib.StringToDouble(txtSetting2_X1_CoordOn2DPlane.Text);
            Data_tmp.Setting2.Y1_CoordOn2DPlane = HelpLib.StringToDouble(txtSetting2_Y1_CoordOn2DPlane.Text);
            Data_tmp.Setting2.X2_CoordOn2DPlane = HelpLib.StringToDouble(txtSetting2_X2_CoordOn2DPlane.Text);
            Data_tmp.Setting2.Y2_CoordOn2DPlane = HelpLib.StringToDouble(txtSetting2_Y2_CoordOn2DPlane.Text);

            // Like GetFormData_Setting1, the stored data is replaced in one assignment after all
            // controls are read.
            m_MatFile.m_Data = Data_tmp;
        }

    }
}
