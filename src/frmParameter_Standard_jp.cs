/*
 * A Windows Forms dialog that edits one parameter set. The set is a MatFile holding the title and
 * the Setting1, Setting2, Setting3, XYZ and soil values, plus five TableFileData tables (pile,
 * anchor, tunnel, node point, node element) that are read and written under the same m_FileName.
 * Loading a file, or starting a new one, fills these objects, clamps them against the license list
 * in InitializeMatFile, rebuilds the XYZ file list, then pushes everything into the controls with
 * SetFormData. Saving runs the other way: GetFormData pulls the controls back, CheckMatFile
 * validates them, and WriteMatFile writes the binary file and then the tables. The shared m_Lock
 * flag keeps combo-box events from re-entering while SetFormData fills the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace adcalc3d
{
	public partial class frmParameter_Standard_jp : Form
	{
		/// <summary>
		/// Only the ini file name is copied into this from the process manager. It supplies the
		/// start folder for the file dialogs and records every newly chosen file through
		/// SetMatFileAll.
		/// </summary>
		public SettingsData m_SettingsData;
		public string m_AppType;
		public string m_LocalizationType;
		public string m_LicenseType;
		/// <summary>
		/// This is a private copy of the process manager's license names. IsLicenseData looks names
		/// up in it exactly, so the names decide which sizes, formulas and works stay enabled.
		/// </summary>
		public List<string> m_LicenseDataList;
		/// <summary>
		/// The caller sets this path before the form loads. The MatFile and all five tables are
		/// read from it and written to it, and it changes whenever New, Open or Save As picks
		/// another file.
		/// </summary>
		public string m_FileName;
		/// <summary>
		/// This holds the current parameter values. Other code reads m_Data as a whole and replaces
		/// it as a whole with an edited clone.
		/// </summary>
		private MatFile m_MatFile;
		private List<string> m_XYZFileList;
		/// <summary>
		/// This is true only while SetFormData is writing to the controls. It makes
		/// cmbForm_SelectedIndexChanged ignore the change events those writes raise.
		/// </summary>
		private bool m_Lock;
		private DataTable m_GridViewDataTable_Soil;
		/// <summary>
		/// The five tables are built in frmParameter_Load with the localization type, so New and
		/// Open only re-initialise or re-read them, never recreate them.
		/// </summary>
		private TableFileData m_PileData;
		private TableFileData m_AnchorData;
		private TableFileData m_TunnelData;
		private TableFileData m_NodePointData;
		private TableFileData m_NodeElementData;

		private IContainer components;
		private Label label1;
		private TextBox txtFileName;
		private Label label2;
		private TextBox txtTitle;
		private TabControl tabControl;
		private TabPage tabPage_Setting1;
		private TabPage tabPage_XYZdata;
		private MenuStrip menuStrip;
		private ToolStripMenuItem fileToolStripMenuItem;
		private ToolStripMenuItem menuItem_New;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem menuItem_Open;
		private ToolStripSeparator toolStripMenuItem2;
		private ToolStripMenuItem menuItem_Save;
		private ToolStripMenuItem menuItem_SaveAs;
		private ToolStripSeparator toolStripMenuItem3;
		private ToolStripMenuItem menuItem_Quit;
		private Label label3;
		private ComboBox cmbSetting1_NumberOfLayers;
		private Button btnOK;
		private Button btnCancel;
		private ComboBox cmbSetting1_SlidingDirectionOfLandslide;
		private Label label15;
		private TextBox txtSetting1_Dy;
		private Label label13;
		private TextBox txtSetting1_Dx;
		private Label label14;
		private TextBox txtSetting1_Ymax;
		private Label label11;
		private TextBox txtSetting1_Ymin;
		private Label label12;
		private TextBox txtSetting1_Xmax;
		private Label label9;
		private TextBox txtSetting1_Xmin;
		private Label label10;
		private TextBox txtSetting1_SeismicCoeff;
		private Label label7;
		private TextBox txtSetting1_ResidualRateOfWaterPressure_mu;
		private Label label8;
		private TextBox txtSetting1_LowestLowWaterLevel_LLWL;
		private Label label6;
		private TextBox txtSetting1_HighestHighWaterLevel_HHWL;
		private Label label5;
		private TextBox txtSetting1_DesignedSafetyFactor;
		private Label label4;
		private ComboBox cmbSetting1_CalcEffeResistanceForce;
		private Label label21;
		private ComboBox cmbSetting1_TriangularPrismElementsUsed;
		private Label label20;
		private ComboBox cmbSetting1_LandslideBoundaryUsed;
		private Label label19;
		private ComboBox cmbSetting1_SIUnits;
		private Label label18;
		private ComboBox cmbSetting1_WaterPressureTreatedAs;
		private Label label17;
		private TextBox txtSetting1_SpecifySlidingDirection_AlphaDegrees;
		private Label label16;
		private GroupBox groupBox1;
		private Label lblXYZdata_FileName_Around;
		private Label lblXYZdata_FileName_Slip;
		private ComboBox cmbXYZdata_FileName_Around;
		private ComboBox cmbXYZdata_FileName_Slip;
		private Label lblXYZdata_FileName_Water;
		private ComboBox cmbXYZdata_FileName_Water;
		private Label lblXYZdata_FileName_Layer4;
		private Label lblXYZdata_FileName_Layer3;
		private Label lblXYZdata_FileName_Layer2;
		private ComboBox cmbXYZdata_FileName_Layer4;
		private ComboBox cmbXYZdata_FileName_Layer3;
		private ComboBox cmbXYZdata_FileName_Layer2;
		private ComboBox cmbXYZdata_FileName_Layer1;
		private Label lblXYZdata_FileName_Layer1;
		private Label label22;
		private GroupBox groupBox2;
		private Label lblXYZdata_Hokan_Slip;
		private ComboBox cmbXYZdata_Hokan_Slip;
		private Label lblXYZdata_Hokan_Water;
		private ComboBox cmbXYZdata_Hokan_Water;
		private Label lblXYZdata_Hokan_Layer4;
		private Label lblXYZdata_Hokan_Layer3;
		private Label lblXYZdata_Hokan_Layer2;
		private ComboBox cmbXYZdata_Hokan_Layer4;
		private ComboBox cmbXYZdata_Hokan_Layer3;
		private ComboBox cmbXYZdata_Hokan_Layer2;
		private ComboBox cmbXYZdata_Hokan_Layer1;
		private Label lblXYZdata_Hokan_Layer1;
		private Label label37;
		private GroupBox groupBox3;
		private Label lblSetting1_Size;
		private Label label24;
		private Label label23;
		private TabPage tabPage_Setting2;
		private TabPage tabPage_Setting3;
		private TabPage tabPage_Soil;
		private TabPage tabPage_NodePoint;
		private TabPage tabPage_NodeElement;
		private TabPage tabPage_Pile;
		private TabPage tabPage_Anchor;
		private TabPage tabPage_Tunnel;
		private GroupBox groupBox4;
		private Label label45;
		private Label label42;
		private Label label43;
		private Label label44;
		private ComboBox cmbSetting2_w_minus_u;
		private Label lblSetting2_w_minus_u;
		private TextBox txtSetting2_Y2_CoordOn2DPlane;
		private TextBox txtSetting2_X2_CoordOn2DPlane;
		private TextBox txtSetting2_Y1_CoordOn2DPlane;
		private TextBox txtSetting2_X1_CoordOn2DPlane;
		private Label lblSetting2_Y2_CoordOn2DPlane;
		private Label lblSetting2_X2_CoordOn2DPlane;
		private Label lblSetting2_Y1_CoordOn2DPlane;
		private Label lblSetting2_X1_CoordOn2DPlane;
		private ComboBox cmbSetting2_StabilityAnalysis2D;
		private Label label35;
		private ComboBox cmbSetting2_TunnelLoosening;
		private Label label34;
		private ComboBox cmbSetting2_AnchorWork;
		private Label label33;
		private Label label32;
		private ComboBox cmbSetting2_PileWork;
		private ComboBox cmbSetting2_RangeOfLayer;
		private Label label31;
		private ComboBox cmbSetting2_CalculationFormula;
		private Label label30;
		private TextBox txtSetting2_SafetyFactorUsedInInverseCalculation;
		private Label label29;
		private TextBox txtSetting2_SpecifyCohesion_InternalFrictionAngle;
		private Label label28;
		private ComboBox cmbSetting2_InverseCalculation;
		private Label label27;
		private Label lblSetting2_EndAngle_Alpha2;
		private TextBox txtSetting2_EndAngle_Alpha2;
		private TextBox txtSetting2_StartingAngle_Alpha1;
		private Label lblSetting2_StartingAngle_Alpha1;
		private TextBox txtSetting3_InputOfWaterPressure;
		private TextBox txtSetting3_Domain4_FrictionAngle;
		private TextBox txtSetting3_Domain4_CohesiveStrength;
		private ComboBox cmbSetting3_Domain4_SeatFileName;
		private Label lblSetting3_Domain4;
		private TextBox txtSetting3_Domain3_FrictionAngle;
		private TextBox txtSetting3_Domain3_CohesiveStrength;
		private ComboBox cmbSetting3_Domain3_SeatFileName;
		private Label lblSetting3_Domain3;
		private TextBox txtSetting3_Domain2_FrictionAngle;
		private TextBox txtSetting3_Domain2_CohesiveStrength;
		private ComboBox cmbSetting3_Domain2_SeatFileName;
		private Label lblSetting3_Domain2;
		private TextBox txtSetting3_Domain1_FrictionAngle;
		private TextBox txtSetting3_Domain1_CohesiveStrength;
		private ComboBox cmbSetting3_Domain1_SeatFileName;
		private Label lblSetting3_Domain1;
		private Label lblSetting3_Domain_FrictionAngle;
		private Label lblSetting3_Domain_CohesiveStrength;
		private Label lblSetting3_Domain_SeatFileName;
		private Label lblSetting3_InputOfWaterPressure;
		private ComboBox cmbSetting3_ChangeableNumberOfSoilMaterial;
		private Label label39;
		private TextBox txtSetting3_EarthquakePowerActionDirection;
		private Label label40;
		private ComboBox cmbSetting3_CalculationOfWaterPressure;
		private Label label38;
		private ComboBox cmbSetting3_RangeOfIntegration;
		private Label label36;
		private TextBox txtSetting3_RatioOfPenalty;
		private Label label26;
		private ComboBox cmbSetting3_MethodOfSurfaceIntegration;
		private Label label25;
		private Label label41;
		private Button btnSoil_Copy;
		private Button btnSoil_Paste;
		private GroupBox groupBox5;
		private Label label47;
		private Label label48;
		private Label label49;
		private ComboBox cmbSetting3_IncludeSaturatedUnitWeight;
		private Label label46;
		private DataGridView dgvSoil;
		private GroupBox groupBox6;
		private Label label50;
		private Label label51;
		private Label label52;
		private DataGridView dgvPile;
		private Button btnPile_AddRows;
		private Button btnPile_DeleteAllRows;
		private Button btnPile_DeleteRows;
		private Button btnPile_Copy;
		private Button btnPile_Paste;
		private Button btnNodePoint_ReadFile;
		private DataGridView dgvNodePoint;
		private Button btnNodePoint_AddRows;
		private Button btnNodePoint_DeleteAllRows;
		private Button btnNodePoint_DeleteRows;
		private Button btnNodePoint_Copy;
		private Button btnNodePoint_Paste;
		private Button btnNodeElement_ReadFile;
		private DataGridView dgvNodeElement;
		private Button btnNodeElement_AddRows;
		private Button btnNodeElement_DeleteAllRows;
		private Button btnNodeElement_DeleteRows;
		private Button btnNodeElement_Copy;
		private Button btnNodeElement_Paste;
		private GroupBox groupBox7;
		private Label label61;
		private Label label60;
		private Label label59;
		private Label label53;
		private Label label54;
		private Label label55;
		private DataGridView dgvAnchor;
		private Button btnAnchor_AddRows;
		private Button btnAnchor_DeleteAllRows;
		private Button btnAnchor_DeleteRows;
		private Button btnAnchor_Copy;
		private Button btnAnchor_Paste;
		private GroupBox groupBox8;
		private Label label66;
		private Label label65;
		private Label label64;
		private Label label63;
		private Label label62;
		private Label label56;
		private Label label57;
		private Label label58;
		private DataGridView dgvTunnel;
		private Button btnTunnel_AddRows;
		private Button btnTunnel_DeleteAllRows;
		private Button btnTunnel_DeleteRows;
		private Button btnTunnel_Copy;
		private Button btnTunnel_Paste;

		public frmParameter_Standard_jp()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The settings in SetProcessManager, and m_FileName, have to be set before this runs,
		/// because the MatFile and the tables are set up from them here.
		/// </summary>
		private void frmParameter_Load(object sender, EventArgs e)
		{
			// 初期設定
			m_Lock = false;
			m_GridViewDataTable_Soil = new DataTable();
			m_MatFile = new MatFile();
			m_MatFile.SetAppType(m_AppType);
			m_MatFile.SetLicenseType(m_LicenseType);
			// 設定ファイルの読み込み
			if (!m_MatFile.Read(m_FileName))
			{
				// 規定値(初期値)の設定
				m_MatFile.InitData();
			}
			// If the MatFile read failed and defaults were used, the tables are still read from
			// the same file name.
			m_PileData = new TableFileData(TableFileData.TableType.Pile, m_LocalizationType);
			m_AnchorData = new TableFileData(TableFileData.TableType.Anchor, m_LocalizationType);
			m_TunnelData = new TableFileData(TableFileData.TableType.Tunnel, m_LocalizationType);
			m_NodePointData = new TableFileData(TableFileData.TableType.NodePoint, m_LocalizationType);
			m_NodeElementData = new TableFileData(TableFileData.TableType.NodeElement, m_LocalizationType);
			// The license clamp has to come after both reads, so that values loaded from disk are
			// brought back within what the license allows before they are shown.
			ReadTableFileData();
			// ライセンス有無によるデータの調整
			InitializeMatFile();
			// ファイルリストの作成
			CreateXYZfileList();
			// フォームの設定
			SetFormData();
		}

		/// <summary>
		/// This takes the owner form, the app, localization and license types, the license names
		/// and the ini file name from the process manager. It has to be called before the form is
		/// shown.
		/// </summary>
		public void SetProcessManager(ProcessManager processManager)
		{
			Owner = processManager.m_Form;
			m_AppType = processManager.m_AppType;
			m_LocalizationType = processManager.m_LocalizationType;
			m_LicenseType = processManager.m_LicenseType;
			// The list is copied, so adding to or removing from the process manager's list later
			// does not change this form's license checks.
			m_LicenseDataList = new List<string>(processManager.m_LicenseDataList);
			m_SettingsData = new SettingsData();
			m_SettingsData.m_IniFileName = processManager.m_SettingsData.m_IniFileName;
			// The comparison is exact and case-sensitive. Any license type other than "Product"
			// leaves only Save and Quit enabled, so the user stays on the file the form was opened
			// with.
			if (m_LicenseType == "Product")
			{
				menuItem_New.Enabled = true;
				menuItem_Open.Enabled = true;
				menuItem_Save.Enabled = true;
				menuItem_SaveAs.Enabled = true;
				menuItem_Quit.Enabled = true;
			}
			else
			{
				menuItem_New.Enabled = false;
				menuItem_Open.Enabled = false;
				menuItem_Save.Enabled = true;
				menuItem_SaveAs.Enabled = false;
				menuItem_Quit.Enabled = true;
			}
		}

		//#####################################################################.
		//   ライセンスデータのチェック
		//#####################################################################.

		public bool IsLicenseData(string name)
		{
			// The match is by exact, case-sensitive string equality. A name that is absent, or
			// spelled differently, counts as unlicensed.
			if (m_LicenseDataList.IndexOf(name) >= 0)
			{
				return true;
			}
			return false;
		}

		//#####################################################################.
		//   メニュー処理
		//#####################################################################.

		private void menuItem_Click(object sender, EventArgs e)
		{
			// All file menu items share this handler, and it dispatches on the caption that is
			// shown.
			ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
			if (menuItem == null) { return; }
			if (menuItem.Text == null) { return; }
			string menuItemName = menuItem.Text;
			// Each action is matched by both its Japanese and its English caption. A caption not
			// listed here does nothing, so renaming a menu item in the designer cuts it off from
			// its action.
			switch (menuItemName)
			{
				case "新規作成": ClickNew(); break;
				case "New": ClickNew(); break;
				case "開く": ClickOpen(); break;
				case "Open": ClickOpen(); break;
				case "保存": ClickSave(); break;
				case "Save": ClickSave(); break;
				case "名前を付けて保存": ClickSaveAs(); break;
				case "Save as": ClickSaveAs(); break;
				case "終了": Close(); break;
				case "Quit": Close(); break;
			}
		}

		/// <summary>
		/// A save dialog is used so the user can name a file that does not yet exist. Cancelling
		/// leaves the current file and data untouched.
		/// </summary>
		private void ClickNew()
		{
			// [通常読み込み]ダイアログ
			SaveFileDialog OpenFileDialog1 = new SaveFileDialog();
			// The filter comes from the app type, so each app type offers its own file extension.
			OpenFileDialog1.Filter = MatFile.GetFileDialogFilter(m_AppType);
			OpenFileDialog1.FilterIndex = 0;
			OpenFileDialog1.RestoreDirectory = false;
			OpenFileDialog1.AddExtension = true;
			string CommonFolder = m_SettingsData.GetCurrentFolder("Setting");
			if (CommonFolder.Length > 0)
			{
				OpenFileDialog1.InitialDirectory = CommonFolder;
			}
			if (OpenFileDialog1.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			m_FileName = OpenFileDialog1.FileName;
			// The new path is recorded before anything is written, so later dialogs start in this
			// file's folder.
			m_SettingsData.SetMatFileAll(m_FileName);
			// データ初期化
			m_MatFile.InitData();
			InitTableFileData();
			// The defaults are written here, creating the file on disk, before InitializeMatFile
			// clamps them. The written file therefore holds the unclamped defaults until the next
			// save.
			WriteMatFile();
			// ライセンス有無によるデータの調整
			InitializeMatFile();
			// ファイルリストの作成
			CreateXYZfileList();
			// フォームの設定
			SetFormData();
		}

		private void ClickOpen()
		{
			// [通常読み込み]ダイアログ
			OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
			OpenFileDialog1.Filter = MatFile.GetFileDialogFilter(m_AppType);
			OpenFileDialog1.FilterIndex = 0;
			OpenFileDialog1.RestoreDirectory = false;
			OpenFileDialog1.AddExtension = true;
			// Turning off the existence check lets the user type a new name. That case reaches the
			// branch below that creates the file with defaults.
			OpenFileDialog1.CheckFileExists = false;
			string setFolder = m_SettingsData.GetCurrentFolder("Setting");
			if (setFolder.Length > 0)
			{
				OpenFileDialog1.InitialDirectory = setFolder;
			}
			if (OpenFileDialog1.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			m_FileName = OpenFileDialog1.FileName;
			// There are three outcomes. An existing file that reads correctly also loads its
			// tables. An existing file that fails to read gets a warning and defaults, but nothing
			// is written over it. A missing file gets defaults and is created at once.
			m_SettingsData.SetMatFileAll(m_FileName);
			// ファイルの存在確認
			if (File.Exists(m_FileName))
			{
				// 設定ファイル ファイルの読み込み
				if (m_MatFile.Read(m_FileName))
				{
					ReadTableFileData();
				}
				else
				{
					HelpLib.ShowMessageBox(
						"Unable to read the file",
						"ファイルの読み込みができません",
						Owner.Text, m_LocalizationType, MessageBoxIcon.Warning);
					m_MatFile.InitData();
					InitTableFileData();
				}
			}
			else
			{
				// データ初期化
				m_MatFile.InitData();
				// Resetting the tables as well keeps them from showing rows left over from the
				// file that was open before.
				InitTableFileData();
				// ファイル書き出し
				WriteMatFile();
			}
			// ライセンス有無によるデータの調整
			InitializeMatFile();
			// ファイルリストの作成
			CreateXYZfileList();
			// フォームの設定
			SetFormData();
		}

		/// <summary>
		/// Nothing is written when validation fails, so the file on disk keeps its previous
		/// contents.
		/// </summary>
		private void ClickSave()
		{
			// フォームの値チェック
			if (!CheckMatFile())
			{
				return;
			}
			WriteMatFile();
		}

		/// <summary>
		/// Validation runs before the dialog, so a form that fails the checks never gets as far as
		/// asking for a name.
		/// </summary>
		private void ClickSaveAs()
		{
			// フォームの値チェック
			if (!CheckMatFile())
			{
				return;
			}
			// [通常読み込み]ダイアログ
			SaveFileDialog OpenFileDialog1 = new SaveFileDialog();
			OpenFileDialog1.Filter = MatFile.GetFileDialogFilter(m_AppType);
			OpenFileDialog1.FilterIndex = 0;
			OpenFileDialog1.RestoreDirectory = false;
			OpenFileDialog1.AddExtension = true;
			string CommonFolder = m_SettingsData.GetCurrentFolder("Setting");
			if (CommonFolder.Length > 0)
			{
				OpenFileDialog1.InitialDirectory = CommonFolder;
			}
			if (OpenFileDialog1.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			// m_FileName switches to the new path before the write, so the form follows the new
			// file even if the write fails. SetFormData then refreshes the file name box.
			m_FileName = OpenFileDialog1.FileName;
			m_SettingsData.SetMatFileAll(m_FileName);
			WriteMatFile();
			// フォームの設定
			SetFormData();
		}

		/// <summary>
		/// The dialog returns OK only when validation and both writes succeed. Otherwise the form
		/// stays open with the user's edits.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			// フォームの値チェック
			if (!CheckMatFile())
			{
				return;
			}
			// 設定ファイル ファイルの書き出し
			if (WriteMatFile())
			{
				// Setting DialogResult on a form shown modally closes it.
				DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// The binary MatFile is written first. If that write fails, the tables are not written at
		/// all and the method returns false after a single warning.
		/// </summary>
		private bool WriteMatFile()
		{
			// 設定ファイル ファイルの書き出し
			if (!m_MatFile.WriteBinary(m_FileName))
			{
				HelpLib.ShowMessageBox(
					"Unable to create file",
					"ファイルの作成ができません",
					Owner.Text, m_LocalizationType, MessageBoxIcon.Warning);
				return false;
			}
			// The tables share one warning, so the message does not say which table failed.
			if (!WriteTableFileData())
			{
				HelpLib.ShowMessageBox(
					"Unable to create file",
					"ファイルの作成ができません",
					Owner.Text, m_LocalizationType, MessageBoxIcon.Warning);
				return false;
			}
			return true;
		}

		//#####################################################################.
		//   設定ファイルの設定
		//#####################################################################.

		private bool CheckMatFile()
		{
			// フォームの値取得
			GetFormData();
			// データの妥当性をチェック
			bool check201 = IsLicenseData("Size_201x201");
			// The two size licenses are passed to the checks, which take them as the limits on the
			// grid size.
			bool check401 = IsLicenseData("Size_401x401");
			// Only the exact value "English" picks the English checks; any other localization uses
			// the Japanese ones.
			if (m_LocalizationType == "English")
			{
				if (!m_MatFile.CheckData_English(check201, check401))
				{
					return false;
				}
			}
			else
			{
				if (!m_MatFile.CheckData_Japanese(check201, check401))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// The work is done on a clone that is assigned back at the end, so m_Data is replaced as a
		/// whole.
		/// </summary>
		private void InitializeMatFile()
		{
			// データのクローン作成
			MatFile.MatData data = m_MatFile.m_Data.Clone();
			// 層数
			if (!IsLicenseData("LayerMax"))
			{
				if (data.Setting1.NumberOfLayers != 1)
				{
					data.Setting1.NumberOfLayers = 1;
				}
			}
			// 計算式
			bool check1 = IsLicenseData("CalculationFormula1");
			bool check2 = IsLicenseData("CalculationFormula2");
			bool check3 = IsLicenseData("CalculationFormula3");
			// The formula list holds only the names the three formula licenses allow. A stored
			// formula whose name is missing from it falls back to formula 1.
			List<string> formList = MatFile.GetCalculationFormulaNameList(
				check1, check2, check3, m_LocalizationType);
			string formName = MatFile.GetCalculationFormulaName(
				(int)data.Setting2.CalculationFormula, m_LocalizationType);
			if (formList.IndexOf(formName) < 0)
			{
				data.Setting2.CalculationFormula = 1;
			}
			// 範囲の対象
			if (data.Setting2.RangeOfLayer > data.Setting1.NumberOfLayers)
			{
				// Example: the license has no LayerMax, the file stores 3 layers, and the range is
				// 2. NumberOfLayers becomes 1 above, 2 > 1, so the range becomes 1. That is why
				// the layer clamp has to run first.
				data.Setting2.RangeOfLayer = 1;
			}
			// 杭工設置の考慮
			if (!IsLicenseData("PileWork"))
			{
				// Without the matching license, each of these options is set back to 1 and does
				// not keep the stored value.
				data.Setting2.PileWork = 1;
			}
			// アンカー工設置の考慮
			if (!IsLicenseData("AnchorWork"))
			{
				data.Setting2.AnchorWork = 1;
			}
			// トンネルの緩み領域
			if (!IsLicenseData("TunnelLoosening"))
			{
				data.Setting2.TunnelLoosening = 1;
			}
			m_MatFile.m_Data = data;
		}

		/// <summary>
		/// Only the in-memory tables are reset here. Nothing reaches disk until WriteTableFileData.
		/// </summary>
		private void InitTableFileData()
		{
			m_PileData.InitData();
			m_AnchorData.InitData();
			m_TunnelData.InitData();
			m_NodePointData.InitData();
			m_NodeElementData.InitData();
		}

		/// <summary>
		/// Each table reads from the same m_FileName, and any result the reads return is not
		/// checked here.
		/// </summary>
		private void ReadTableFileData()
		{
			m_PileData.ReadData(m_FileName);
			m_AnchorData.ReadData(m_FileName);
			m_TunnelData.ReadData(m_FileName);
			m_NodePointData.ReadData(m_FileName);
			m_NodeElementData.ReadData(m_FileName);
		}

		/// <summary>
		/// Each WriteData call runs before the &amp;=, so all five tables are attempted even after
		/// one fails. The method returns true only if every write succeeded.
		/// </summary>
		private bool WriteTableFileData()
		{
			bool result = m_PileData.WriteData(m_FileName);
			result &= m_AnchorData.WriteData(m_FileName);
			result &= m_TunnelData.WriteData(m_FileName);
			result &= m_NodePointData.WriteData(m_FileName);
			result &= m_NodeElementData.WriteData(m_FileName);
			return result;
		}

		private void cmbForm_SelectedIndexChanged(object sender, EventArgs e)
		{
			// During SetFormData, values set from code raise this event too. Returning here stops
			// it from reading and rewriting the controls halfway through filling them.
			if (m_Lock)
			{
				return;
			}
			GetFormData();
			// A smaller layer count brings the range of layers back within it, as on loading.
			InitializeMatFile();
			SetFormData();
		}

		/// <summary>
		/// Besides filling the controls, this adds and removes tab pages according to the formula.
		/// The lookups use each page's Name as its key.
		/// </summary>
		private void SetFormData()
		{
			m_Lock = true;
			MatFile.MatData data = m_MatFile.m_Data.Clone();
			// 計算式により表示タブページを設定
			if (data.Setting2.CalculationFormula == 6)
			{
				// The Setting3 page appears only for formula 6, and it goes in at position 2.
				if (tabControl.TabPages["tabPage_Setting3"] == null)
				{
					tabControl.TabPages.Insert(2, tabPage_Setting3);
				}
			}
			else
			{
				if (tabControl.TabPages["tabPage_Setting3"] != null)
				{
					tabControl.TabPages.Remove(tabPage_Setting3);
				}
			}
			// 計算式により表示タブページを設定
			int typeNumber = MatFile.GetCalculationFormulaType(
				(int)data.Setting2.CalculationFormula);
			// Formula type 3 adds the node point and node element pages at positions 4 and 5.
			// Those positions count the pages already present, including Setting3 if it was
			// inserted above.
			if (typeNumber == 3)
			{
				if (tabControl.TabPages["tabPage_NodePoint"] == null)
				{
					tabControl.TabPages.Insert(4, tabPage_NodePoint);
				}
				if (tabControl.TabPages["tabPage_NodeElement"] == null)
				{
					tabControl.TabPages.Insert(5, tabPage_NodeElement);
				}
			}
			else
			{
				if (tabControl.TabPages["tabPage_NodePoint"] != null)
				{
					tabControl.TabPages.Remove(tabPage_NodePoint);
				}
				if (tabControl.TabPages["tabPage_NodeElement"] != null)
				{
					tabControl.TabPages.Remove(tabPage_NodeElement);
				}
			}
			// Form設定
			string strFolder = Path.GetDirectoryName(m_FileName);
			string strFileName = Path.GetFileNameWithoutExtension(m_FileName);
			txtFileName.Text = Path.Combine(strFolder, strFileName);
			txtTitle.Text = data.Title;
			SetFormData_Setting1();
			SetFormData_Setting2();
			SetFormData_Setting3();
			SetFormData_XYZdata();
			SetFormData_Soil();
			// The grids are rebuilt from the table data every time, so rows loaded from a new file
			// replace the old ones.
			m_PileData.CreateGridView(ref dgvPile);
			m_AnchorData.CreateGridView(ref dgvAnchor);
			m_TunnelData.CreateGridView(ref dgvTunnel);
			m_NodePointData.CreateGridView(ref dgvNodePoint);
			m_NodeElementData.CreateGridView(ref dgvNodeElement);
			// m_Lock is released only after every control and grid has been filled.
			m_Lock = false;
		}

		/// <summary>
		/// This is the reverse of SetFormData. CheckMatFile and the combo handler call it so that
		/// m_MatFile and the tables match what is on screen.
		/// </summary>
		private void GetFormData()
		{
			// 前に変更したデータを取得
			MatFile.MatData data = m_MatFile.m_Data.Clone();
			data.Title = txtTitle.Text;
			// The title is stored on a clone that replaces m_Data before the other getters run, so
			// they work on top of it.
			m_MatFile.m_Data = data;
			// The layer sheets are read while m_Data still holds the old layer count, before
			// GetFormData_Setting1 stores the new one, so each sheet stays on its layer.
			GetFormData_XYZdata();
			GetFormData_Setting1();
			GetFormData_Setting2();
			GetFormData_Setting3();
			GetFormData_Soil();
			// The grid contents are read back into their tables here, ready for
			// WriteTableFileData.
			m_PileData.GetGridViewInput(ref dgvPile);
			m_AnchorData.GetGridViewInput(ref dgvAnchor);
			m_TunnelData.GetGridViewInput(ref dgvTunnel);
			m_NodePointData.GetGridViewInput(ref dgvNodePoint);
			m_NodeElementData.GetGridViewInput(ref dgvNodeElement);
		}
	}
}
