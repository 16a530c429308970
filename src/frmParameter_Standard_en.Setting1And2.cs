/*
 * Moves the Setting1 and Setting2 parameter groups between the form's controls and
 * m_MatFile.m_Data. SetFormData_Setting1 and SetFormData_Setting2 rebuild each combo box's items
 * for the current language and license. They then select items and fill text boxes from a clone of
 * m_Data, and never write back. GetFormData_Setting1 and GetFormData_Setting2 read the controls
 * into a fresh clone and assign it to m_Data as their last step. Stored choice codes start at 1
 * while combo indexes start at 0, so most mappings shift by one; the calculation formula is
 * matched by its display name instead. SetFormData_Setting2 also reads stored Setting1 values, so
 * the order of Get and Set calls decides what it shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace adcalc3d
{
public partial class frmParameter_Standard_en : System.Windows.Forms.Form
{
#region SetFormData_Setting1関連
	/// <summary>
	/// Each combo is cleared before its items are added, so calling this again does not duplicate
	/// items. A stored code selects index code - 1; for example, NumberOfLayers 3 selects index 2,
	/// the item "3".
	/// </summary>
	private void SetFormData_Setting1()
	{
		MatFile.MatData md = this.m_MatFile.m_Data.Clone();
		
		cmbSetting1_NumberOfLayers.Items.Clear();
		// Without the "LayerMax" license entry only "1" is offered and selected, whatever the
		// stored count. GetFormData_Setting1 then stores 1 to match.
		if (IsLicenseData("LayerMax"))
		{
			cmbSetting1_NumberOfLayers.Items.Add("1");
			cmbSetting1_NumberOfLayers.Items.Add("2");
			cmbSetting1_NumberOfLayers.Items.Add("3");
			cmbSetting1_NumberOfLayers.Items.Add("4");
			cmbSetting1_NumberOfLayers.SelectedIndex = (int)(md.Setting1.NumberOfLayers - 1);//層数
		}
		else
		{
			cmbSetting1_NumberOfLayers.Items.Add("1");
			cmbSetting1_NumberOfLayers.SelectedIndex = 0;//1層
		}
		
		cmbSetting1_SlidingDirectionOfLandslide.Items.Clear();
		// Any localization value other than "English" gets the Japanese items. Both lists keep the
		// same order, so a stored code selects the same choice in either language.
		if (this.m_LocalizationType == "English")
		{
			cmbSetting1_SlidingDirectionOfLandslide.Items.Add( "Given angle");//角度指定
			cmbSetting1_SlidingDirectionOfLandslide.Items.Add( "Setting minimum safety factor" );//最小安全率設定
		}
		else
		{
			cmbSetting1_SlidingDirectionOfLandslide.Items.Add("角度指定");
			cmbSetting1_SlidingDirectionOfLandslide.Items.Add("最小安全率設定");
		}
		// Code 1 is the given angle and code 2 is the minimum safety factor search.
		// SetFormData_Setting2 enables the alpha1/alpha2 boxes only for code 2.
		cmbSetting1_SlidingDirectionOfLandslide.SelectedIndex = (int)(md.Setting1.SlidingDirectionOfLandslide - 1);//地すべり土塊の滑動方向
		
		cmbSetting1_WaterPressureTreatedAs.Items.Clear();
		// These items and the SIUnits items are the same in both languages, so no language branch
		// is needed.
		cmbSetting1_WaterPressureTreatedAs.Items.Add("U・Ab");
		cmbSetting1_WaterPressureTreatedAs.Items.Add("U・A・COS( Maxdip )");
		cmbSetting1_WaterPressureTreatedAs.Items.Add("U・A");
		cmbSetting1_WaterPressureTreatedAs.SelectedIndex = (int)(md.Setting1.WaterPressureTreatedAs - 1);//間隙水圧の扱い
		
		cmbSetting1_SIUnits.Items.Clear();
		cmbSetting1_SIUnits.Items.Add("SI( 9.8 )");
		cmbSetting1_SIUnits.Items.Add("SI( 9.8067 )");
		cmbSetting1_SIUnits.Items.Add("SI( 10 )");
		cmbSetting1_SIUnits.Items.Add("tf");
		cmbSetting1_SIUnits.SelectedIndex = (int)(md.Setting1.SIUnits - 1);
		
		cmbSetting1_LandslideBoundaryUsed.Items.Clear();
		if (this.m_LocalizationType == "English")
		{
			cmbSetting1_LandslideBoundaryUsed.Items.Add("No");
			cmbSetting1_LandslideBoundaryUsed.Items.Add("Yes");
		}
		else
		{
			cmbSetting1_LandslideBoundaryUsed.Items.Add("しない");
			cmbSetting1_LandslideBoundaryUsed.Items.Add("する");
		}
		cmbSetting1_LandslideBoundaryUsed.SelectedIndex = (int)(md.Setting1.LandslideBoundaryUsed - 1);
		
		cmbSetting1_TriangularPrismElementsUsed.Items.Clear();
		if (this.m_LocalizationType == "English")
		{
			cmbSetting1_TriangularPrismElementsUsed.Items.Add("No");
			cmbSetting1_TriangularPrismElementsUsed.Items.Add("Yes");
		}
		else
		{
			cmbSetting1_TriangularPrismElementsUsed.Items.Add("しない");
			cmbSetting1_TriangularPrismElementsUsed.Items.Add("する");
		}
		cmbSetting1_TriangularPrismElementsUsed.SelectedIndex = (int)(md.Setting1.TriangularPrismElementsUsed - 1);
		
		cmbSetting1_CalcEffeResistanceForce.Items.Clear();
		if (this.m_LocalizationType == "English")
		{
			cmbSetting1_CalcEffeResistanceForce.Items.Add("No");
			cmbSetting1_CalcEffeResistanceForce.Items.Add("Yes");
		}
		else
		{
			cmbSetting1_CalcEffeResistanceForce.Items.Add( "しない" );
			cmbSetting1_CalcEffeResistanceForce.Items.Add( "する" );
		}
		cmbSetting1_CalcEffeResistanceForce.SelectedIndex = (int)(md.Setting1.CalcEffeResistanceForce - 1);
		
		
		//計算パラメーター
		txtSetting1_DesignedSafetyFactor.Text = md.Setting1.DesignedSafetyFactor.ToString( "F3" );
		// Values are shown with three decimals in the current culture. For example, 0.12345 is
		// shown as "0.123", and GetFormData_Setting1 then stores 0.123, so finer precision is lost
		// on a round trip through the form.
		txtSetting1_HighestHighWaterLevel_HHWL.Text = md.Setting1.HighestHighWaterLevel_HHWL.ToString( "F3" );
		txtSetting1_LowestLowWaterLevel_LLWL.Text = md.Setting1.LowestLowWaterLevel_LLWL.ToString( "F3" );
		txtSetting1_ResidualRateOfWaterPressure_mu.Text = md.Setting1.ResidualRateOfWaterPressure_mu.ToString( "F3" );
		txtSetting1_SeismicCoeff.Text = md.Setting1.SeismicCoeff.ToString( "F3" );
		//解析範囲
		txtSetting1_Xmin.Text = md.Setting1.Xmin.ToString( "F3" );
		txtSetting1_Xmax.Text = md.Setting1.Xmax.ToString( "F3" );
		txtSetting1_Ymin.Text = md.Setting1.Ymin.ToString( "F3" );
		txtSetting1_Ymax.Text = md.Setting1.Ymax.ToString( "F3" );
		txtSetting1_Dx.Text = md.Setting1.Dx.ToString( "F3" );
		txtSetting1_Dy.Text = md.Setting1.Dy.ToString( "F3" );
		//地辷り土塊の滑動方向 角度指定の場合の滑動方向角度α
		txtSetting1_SpecifySlidingDirection_AlphaDegrees.Text = md.Setting1.SpecifySlidingDirection_AlphaDegrees.ToString( "F3" );
		
		//ラベル「　計算メッシュ　」
		if( this.m_AppType == "Standard" )
		{
			// Demo is tested before the size license entries, so a Demo license shows the 20 limit
			// even when a size entry is present. With no matching entry, the 100 limit text is
			// used.
			if( this.m_LocalizationType == "English" )
			{
				if( this.m_LicenseType == "Demo" )
				{
					lblSetting1_Size.Text = "Number of rows/columns for calculation should be no more than 20";
				}
				else if( this.IsLicenseData( "Size_401x401" ) )
				{
					lblSetting1_Size.Text = "Number of rows/columns for calculation should be no more than 400";
				}
				else if( this.IsLicenseData( "Size_201x201" ) )
				{
					lblSetting1_Size.Text = "Number of rows/columns for calculation should be no more than 300";
				}
				else
				{
					lblSetting1_Size.Text = "Number of columns should be no more than 100 for each axis.";
				}
			}
			else
			{
				if( this.m_LicenseType == "Demo" )
				{
					lblSetting1_Size.Text = "「計算メッシュの数は X、Y方向について　最大20×20」";
				}
				else if( this.IsLicenseData( "Size_401x401" ) )
				{
					lblSetting1_Size.Text = "「計算メッシュの数は X、Y方向について　最大400×400」";
				}
				else if( this.IsLicenseData( "Size_201x201" ) )
				{
					lblSetting1_Size.Text = "「計算メッシュの数は X、Y方向について　最大300×300」";
				}
				else
				{
					lblSetting1_Size.Text = "「計算メッシュの数は X、Y方向について　最大100×100」";
				}
			}
		}
		else if( this.m_AppType == "Poc" )
		{
			// The "Poc" app type shows the 200 limit whatever the license. For any other app type
			// the label keeps whatever text it already had.
			if( this.m_LocalizationType == "English" )
			{
				lblSetting1_Size.Text = "Number of rows/columns for calculation should be no more than 200";
			}
			else
			{
				lblSetting1_Size.Text = "「計算メッシュの数は X、Y方向について　最大200×200」";
			}
		}
	}
	
	/// <summary>
	/// Fields of m_Data that are not read from the form keep the values they had in the clone. Each
	/// combo index plus one gives the stored code, so "Yes" at index 1 stores 2.
	/// </summary>
	private void GetFormData_Setting1()
	{
		MatFile.MatData md = this.m_MatFile.m_Data.Clone();
		
		// This mirrors SetFormData_Setting1: without "LayerMax" the combo holds only "1", and 1 is
		// stored directly.
		if( IsLicenseData( "LayerMax" ) )
		{
			md.Setting1.NumberOfLayers = cmbSetting1_NumberOfLayers.SelectedIndex + 1;
		}
		else
		{
			md.Setting1.NumberOfLayers = 1;
		}
		
		md.Setting1.SlidingDirectionOfLandslide = cmbSetting1_SlidingDirectionOfLandslide.SelectedIndex + 1;
		md.Setting1.WaterPressureTreatedAs = cmbSetting1_WaterPressureTreatedAs.SelectedIndex + 1;
		md.Setting1.SIUnits = cmbSetting1_SIUnits.SelectedIndex + 1;
		md.Setting1.LandslideBoundaryUsed = cmbSetting1_LandslideBoundaryUsed.SelectedIndex + 1;
		md.Setting1.TriangularPrismElementsUsed = cmbSetting1_TriangularPrismElementsUsed.SelectedIndex + 1;
		md.Setting1.CalcEffeResistanceForce = cmbSetting1_CalcEffeResistanceForce.SelectedIndex + 1;
		
		//計算パラメーター
		md.Setting1.DesignedSafetyFactor = HelpLib.StringToDouble( this.txtSetting1_DesignedSafetyFactor.Text );
		md.Setting1.HighestHighWaterLevel_HHWL = HelpLib.StringToDouble( this.txtSetting1_HighestHighWaterLevel_HHWL.Text );
		md.Setting1.LowestLowWaterLevel_LLWL = HelpLib.StringToDouble( this.txtSetting1_LowestLowWaterLevel_LLWL.Text );
		md.Setting1.ResidualRateOfWaterPressure_mu = HelpLib.StringToDouble( this.txtSetting1_ResidualRateOfWaterPressure_mu.Text );
		md.Setting1.SeismicCoeff = HelpLib.StringToDouble( this.txtSetting1_SeismicCoeff.Text );
		//解析範囲
		md.Setting1.Xmin = HelpLib.StringToDouble( this.txtSetting1_Xmin.Text );
		md.Setting1.Xmax = HelpLib.StringToDouble( this.txtSetting1_Xmax.Text );
		md.Setting1.Ymin = HelpLib.StringToDouble( this.txtSetting1_Ymin.Text );
		md.Setting1.Ymax = HelpLib.StringToDouble( this.txtSetting1_Ymax.Text );
		md.Setting1.Dx = HelpLib.StringToDouble( this.txtSetting1_Dx.Text );
		md.Setting1.Dy = HelpLib.StringToDouble( this.txtSetting1_Dy.Text );
		//地辷り土塊の滑動方向 角度指定の場合の滑動方向角度α
		md.Setting1.SpecifySlidingDirection_AlphaDegrees = HelpLib.StringToDouble( this.txtSetting1_SpecifySlidingDirection_AlphaDegrees.Text );
		
		
		// m_Data is replaced only here, after every Setting1 field has been read.
		this.m_MatFile.m_Data = md;
	}
#endregion
#region SetFormData_Setting2関連
	/// <summary>
	/// Several item lists and enabled states here depend on stored Setting1 and Setting2 values
	/// rather than on current selections. Edits made in the Setting1 controls therefore show here
	/// only after GetFormData_Setting1 has written them to m_Data.
	/// </summary>
	private void SetFormData_Setting2()
	{
		MatFile.MatData md = this.m_MatFile.m_Data.Clone();
		
		cmbSetting2_InverseCalculation.Items.Clear();
		if (this.m_LocalizationType == "English")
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
		// InverseCalculation codes are 1 for none, 2 for C fixed and 3 for φ fixed, in the order
		// of the items above.
		cmbSetting2_InverseCalculation.SelectedIndex = (int)(md.Setting2.InverseCalculation - 1);//逆算
		
		bool isCalc1 = IsLicenseData( "CalculationFormula1" );
		bool isCalc2 = IsLicenseData( "CalculationFormula2" );
		bool isCalc3 = IsLicenseData( "CalculationFormula3" );
		// The list holds only the licensed formulas, so a position in it is not the stored code.
		// Selecting and reading back both go through the display name.
		List<string> formulaNames = MatFile.GetCalculationFormulaNameList( isCalc1, isCalc2, isCalc3, this.m_LocalizationType );
		cmbSetting2_CalculationFormula.Items.Clear();
		cmbSetting2_CalculationFormula.Items.AddRange( formulaNames.ToArray() );
		// If the stored formula's name is not in the licensed list, IndexOf gives -1 and the combo
		// is left with no selection.
		cmbSetting2_CalculationFormula.SelectedIndex = formulaNames.IndexOf( MatFile.GetCalculationFormulaName( (int)md.Setting2.CalculationFormula, this.m_LocalizationType ) );//計算式
		
		cmbSetting2_PileWork.Items.Clear();
		if (this.m_LocalizationType == "English")
		{
			cmbSetting2_PileWork.Items.Add("No");
			// Without "PileWork" only "No" exists, so the stored PileWork must be 1 for its index
			// to fit. The same holds for AnchorWork and TunnelLoosening below.
			if (IsLicenseData("PileWork"))
			{
				cmbSetting2_PileWork.Items.Add("Yes");
			}
		}
		else
		{
			cmbSetting2_PileWork.Items.Add("しない");
			if (IsLicenseData("PileWork"))
			{
				cmbSetting2_PileWork.Items.Add("する");
			}
		}
		cmbSetting2_PileWork.SelectedIndex = (int)(md.Setting2.PileWork - 1);//杭（すべり以深で負担力を有する）
		
		cmbSetting2_RangeOfLayer.Items.Clear();
		if (this.m_LocalizationType == "English")
		{
			// Items run from the widest range down to layer 1 only, so RangeOfLayer code 1 always
			// means all current layers. With 3 layers, code 2 selects "layers 1 and 2". The count
			// comes from the stored Setting1, not from the layer combo.
			switch (md.Setting1.NumberOfLayers)//層数
			{
				case 1:
					cmbSetting2_RangeOfLayer.Items.Add("Apply only to layer 1");
					break;
				case 2:
					cmbSetting2_RangeOfLayer.Items.Add("Apply to layers 1 and 2");
					cmbSetting2_RangeOfLayer.Items.Add("Apply only to layer 1");
					break;
				case 3:
					cmbSetting2_RangeOfLayer.Items.Add("Apply to layers 1 to 3");
					cmbSetting2_RangeOfLayer.Items.Add("Apply to layers 1 and 2");
					cmbSetting2_RangeOfLayer.Items.Add("Apply only to layer 1");
					break;
				case 4:
					cmbSetting2_RangeOfLayer.Items.Add("Apply to all layers");
					cmbSetting2_RangeOfLayer.Items.Add("Apply to layers 1 to 3");
					cmbSetting2_RangeOfLayer.Items.Add("Apply to layers 1 and 2");
					cmbSetting2_RangeOfLayer.Items.Add("Apply only to layer 1");
					break;
			}
		}
		else
		{
			switch (md.Setting1.NumberOfLayers)//層数
			{
				case 1:
					cmbSetting2_RangeOfLayer.Items.Add("第１層のみ適用");
					break;
				case 2:
					cmbSetting2_RangeOfLayer.Items.Add("第１－２層に適用");
					cmbSetting2_RangeOfLayer.Items.Add("第１層のみ適用");
					break;
				case 3:
					cmbSetting2_RangeOfLayer.Items.Add("第１～３層に適用");
					cmbSetting2_RangeOfLayer.Items.Add("第１－２層に適用");
					cmbSetting2_RangeOfLayer.Items.Add("第１層のみ適用");
					break;
				case 4:
					cmbSetting2_RangeOfLayer.Items.Add("第１～４層に適用");
					cmbSetting2_RangeOfLayer.Items.Add("第１～３層に適用");
					cmbSetting2_RangeOfLayer.Items.Add("第１－２層に適用");
					cmbSetting2_RangeOfLayer.Items.Add("第１層のみ適用");
					break;
			}
		}
		cmbSetting2_RangeOfLayer.SelectedIndex = (int)(md.Setting2.RangeOfLayer - 1);
		
		cmbSetting2_AnchorWork.Items.Clear();
		if (this.m_LocalizationType == "English")
		{
			cmbSetting2_AnchorWork.Items.Add("No");
			if (IsLicenseData("AnchorWork"))
			{
				// With the license, AnchorWork code 2 adds Tc to R and code 3 subtracts Tc from D.
				cmbSetting2_AnchorWork.Items.Add("Yes: Add Tc to R(denominator)");
				cmbSetting2_AnchorWork.Items.Add("Yes: Subtract Tc from D(numerator)");
			}
		}
		else
		{
			cmbSetting2_AnchorWork.Items.Add("しない");
			if (IsLicenseData("AnchorWork"))
			{
				cmbSetting2_AnchorWork.Items.Add("する（RにTcを付加する）");
				cmbSetting2_AnchorWork.Items.Add("する（DからTcを減じる）");
			}
		}
		cmbSetting2_AnchorWork.SelectedIndex = (int)(md.Setting2.AnchorWork - 1);
		
		cmbSetting2_TunnelLoosening.Items.Clear();
		if (this.m_LocalizationType == "English")
		{
			cmbSetting2_TunnelLoosening.Items.Add("No");
			if (IsLicenseData("TunnelLoosening"))
			{
				cmbSetting2_TunnelLoosening.Items.Add("Yes");
			}
		}
		else
		{
			cmbSetting2_TunnelLoosening.Items.Add("しない");
			if (IsLicenseData("TunnelLoosening"))
			{
				cmbSetting2_TunnelLoosening.Items.Add("する");
			}
		}
		cmbSetting2_TunnelLoosening.SelectedIndex = (int)(md.Setting2.TunnelLoosening - 1);
		
		cmbSetting2_StabilityAnalysis2D.Items.Clear();
		if (this.m_LocalizationType == "English")
		{
			cmbSetting2_StabilityAnalysis2D.Items.Add("No");
			cmbSetting2_StabilityAnalysis2D.Items.Add("Yes");
		}
		else
		{
			cmbSetting2_StabilityAnalysis2D.Items.Add("しない");
			cmbSetting2_StabilityAnalysis2D.Items.Add("する");
		}
		cmbSetting2_StabilityAnalysis2D.SelectedIndex = (int)(md.Setting2.StabilityAnalysis2D - 1);//2D安定解析
		
		//2D安定解析
		if (md.Setting2.StabilityAnalysis2D == 2)
		{
			// Code 2 ("Yes") enables both plane coordinate pairs. While disabled, the boxes are
			// still filled below and still read by GetFormData_Setting2, so their values are kept.
			this.txtSetting2_X1_CoordOn2DPlane.Enabled = true;//座標値1X値
			this.lblSetting2_X1_CoordOn2DPlane.Enabled = true;//座標値1X値
			
			this.txtSetting2_Y1_CoordOn2DPlane.Enabled = true;//座標値1Y値
			this.lblSetting2_Y1_CoordOn2DPlane.Enabled = true;//座標値1Y値
			
			this.txtSetting2_X2_CoordOn2DPlane.Enabled = true;//座標値2X値
			this.lblSetting2_X2_CoordOn2DPlane.Enabled = true;//座標値2X値
			
			this.txtSetting2_Y2_CoordOn2DPlane.Enabled = true;//座標値2Y値
			this.lblSetting2_Y2_CoordOn2DPlane.Enabled = true;//座標値2Y値
		}
		else
		{
			this.txtSetting2_X1_CoordOn2DPlane.Enabled = false;//座標値1X値
			this.lblSetting2_X1_CoordOn2DPlane.Enabled = false;//座標値1X値
			
			this.txtSetting2_Y1_CoordOn2DPlane.Enabled = false;//座標値1Y値
			this.lblSetting2_Y1_CoordOn2DPlane.Enabled = false;//座標値1Y値
			
			this.txtSetting2_X2_CoordOn2DPlane.Enabled = false;//座標値2X値
			this.lblSetting2_X2_CoordOn2DPlane.Enabled = false;//座標値2X値
			
			this.txtSetting2_Y2_CoordOn2DPlane.Enabled = false;//座標値2Y値
			this.lblSetting2_Y2_CoordOn2DPlane.Enabled = false;//座標値2Y値
		}
		
		
		cmbSetting2_w_minus_u.Items.Clear();
		if (this.m_LocalizationType == "English")
		{
			cmbSetting2_w_minus_u.Items.Add("Not Consider");
			cmbSetting2_w_minus_u.Items.Add("= 0");
		}
		else
		{
			cmbSetting2_w_minus_u.Items.Add("考慮しない");
			cmbSetting2_w_minus_u.Items.Add( "= 0 とする" );
		}
		cmbSetting2_w_minus_u.SelectedIndex = (int)(md.Setting2.w_minus_u - 1);
		
		// The combo and its label are visible only for stored formula codes 1 and 2. Its value is
		// set above and read back even while hidden.
		switch (md.Setting2.CalculationFormula)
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
		
		// The alpha1/alpha2 range is editable only when the stored sliding direction is code 2,
		// the minimum safety factor search.
		if (md.Setting1.SlidingDirectionOfLandslide == 2)
		{
			this.txtSetting2_StartingAngle_Alpha1.Enabled = true;//開始角度α1
			lblSetting2_StartingAngle_Alpha1.Enabled = true;//開始角度α1
			this.txtSetting2_EndAngle_Alpha2.Enabled = true;//終了角度α2
			lblSetting2_EndAngle_Alpha2.Enabled = true;//終了角度α2
		}
		else
		{
			this.txtSetting2_StartingAngle_Alpha1.Enabled = false;//開始角度α1
			lblSetting2_StartingAngle_Alpha1.Enabled = false;//開始角度α1
			this.txtSetting2_EndAngle_Alpha2.Enabled = false;//終了角度α2
			lblSetting2_EndAngle_Alpha2.Enabled = false;//終了角度α2
		}
		
		txtSetting2_StartingAngle_Alpha1.Text = md.Setting2.StartingAngle_Alpha1.ToString( "F3" );
		txtSetting2_EndAngle_Alpha2.Text = md.Setting2.EndAngle_Alpha2.ToString( "F3" );
		txtSetting2_SpecifyCohesion_InternalFrictionAngle.Text = md.Setting2.SpecifyCohesion_InternalFrictionAngle.ToString( "F3" );
		txtSetting2_SafetyFactorUsedInInverseCalculation.Text = md.Setting2.SafetyFactorUsedInInverseCalculation.ToString( "F3" );
		
		txtSetting2_X1_CoordOn2DPlane.Text = md.Setting2.X1_CoordOn2DPlane.ToString( "F3" );
		txtSetting2_Y1_CoordOn2DPlane.Text = md.Setting2.Y1_CoordOn2DPlane.ToString( "F3" );
		txtSetting2_X2_CoordOn2DPlane.Text = md.Setting2.X2_CoordOn2DPlane.ToString( "F3" );
		txtSetting2_Y2_CoordOn2DPlane.Text = md.Setting2.Y2_CoordOn2DPlane.ToString( "F3" );
	}
	
	/// <summary>
	/// Reads the Setting2 controls into a clone of m_Data and assigns it back at the end, so fields
	/// not read here keep their cloned values.
	/// </summary>
	private void GetFormData_Setting2()
	{
		MatFile.MatData md = this.m_MatFile.m_Data.Clone();
		
		md.Setting2.InverseCalculation = cmbSetting2_InverseCalculation.SelectedIndex + 1;
		// The combo text is mapped back to a formula code by MatFile, mirroring the name lookup in
		// SetFormData_Setting2. The language passed must match the one the list was built with.
		md.Setting2.CalculationFormula = MatFile.GetCalculationFormulaIndex(
			cmbSetting2_CalculationFormula.Text,
			this.m_LocalizationType );
		
		md.Setting2.PileWork = cmbSetting2_PileWork.SelectedIndex + 1;
		// The code is relative to the layer count the list was built from: index 0 is always the
		// widest range.
		md.Setting2.RangeOfLayer = cmbSetting2_RangeOfLayer.SelectedIndex + 1;
		md.Setting2.AnchorWork = cmbSetting2_AnchorWork.SelectedIndex + 1;
		md.Setting2.TunnelLoosening = cmbSetting2_TunnelLoosening.SelectedIndex + 1;
		md.Setting2.StabilityAnalysis2D = cmbSetting2_StabilityAnalysis2D.SelectedIndex + 1;
		// Stored even when the combo is hidden, so the hidden choice persists across formula
		// changes.
		md.Setting2.w_minus_u = cmbSetting2_w_minus_u.SelectedIndex + 1;
		
		md.Setting2.StartingAngle_Alpha1 = HelpLib.StringToDouble( this.txtSetting2_StartingAngle_Alpha1.Text );
		md.Setting2.EndAngle_Alpha2 = HelpLib.StringToDouble( this.txtSetting2_EndAngle_Alpha2.Text );
		md.Setting2.SpecifyCohesion_InternalFrictionAngle = HelpLib.StringToDouble( this.txtSetting2_SpecifyCohesion_InternalFrictionAngle.Text );
		md.Setting2.SafetyFactorUsedInInverseCalculation = HelpLib.StringToDouble( this.txtSetting2_SafetyFactorUsedInInverseCalculation.Text );
		
		
		md.Setting2.X1_CoordOn2DPlane = HelpLib.StringToDouble( this.txtSetting2_X1_CoordOn2DPlane.Text );
		md.Setting2.Y1_CoordOn2DPlane = HelpLib.StringToDouble( this.txtSetting2_Y1_CoordOn2DPlane.Text );
		md.Setting2.X2_CoordOn2DPlane = HelpLib.StringToDouble( this.txtSetting2_X2_CoordOn2DPlane.Text );
		md.Setting2.Y2_CoordOn2DPlane = HelpLib.StringToDouble( this.txtSetting2_Y2_CoordOn2DPlane.Text );
		
		// m_Data is replaced only after every Setting2 field has been read.
		this.m_MatFile.m_Data = md;
	}
#endregion
} //End Class frmParameter_Standard_en
} //End Namespace
