/*
 * Edits one calculation case: a mat file plus five table files (pile, anchor, tunnel, node point,
 * node element) that are read and written under the same file name. SetProcessManager, or direct
 * assignment of the public fields, must supply the app, localization and license types and the
 * owner before the form loads. Loading reads the mat file or falls back to defaults, reads the
 * table files, forces the data within the license through InitializeMatFile, and pushes everything
 * into the controls with SetFormData. Edits travel back through GetFormData, are validated by
 * CheckMatFile and saved by WriteMatFile. The m_Lock flag keeps combo box events from re-entering
 * while SetFormData fills the controls.
 */
namespace adcalc3d
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public partial class frmParameter_Standard_en : Form
    {
        /// <summary>
        /// Built fresh in SetProcessManager with only the ini file name copied over; the file
        /// dialogs take their start folder from it, and every new file name is passed to it through
        /// SetMatFileAll.
        /// </summary>
        public SettingsData m_SettingsData;
        public string m_AppType;
        public string m_LocalizationType;
        public string m_LicenseType;
        /// <summary>
        /// License feature names that IsLicenseData matches against. SetProcessManager fills it
        /// with a new list, so it must run before any license check.
        /// </summary>
        public List<string> m_LicenseDataList;
        /// <summary>
        /// Full path of the mat file being edited. The five table files are read and written under
        /// this same name, so changing it moves all six files together.
        /// </summary>
        public string m_FileName;

        /// <summary>
        /// Holds the edited data in m_Data. Methods here take a Clone of m_Data, change the copy
        /// and assign it back instead of editing it in place.
        /// </summary>
        private MatFile m_MatFile;
        private List<string> m_XYZFileList;
        /// <summary>
        /// True while SetFormData fills the controls. The SelectedIndexChanged events that filling
        /// raises then return at once instead of reading a half-filled form back.
        /// </summary>
        private bool m_Lock;

        private DataTable m_GridViewDataTable_Soil;

        /// <summary>
        /// One TableFileData per table type, all built in the Load handler with the localization
        /// type. Init, read, write, grid build and grid read are always applied to all five in this
        /// same order.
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
        private TabPage tabPage_Setting2;
        private GroupBox groupBox3;
        private Label lblSetting1_Size;
        private Label label24;
        private Label label23;
        /// <summary>
        /// Shown only when the calculation formula is 6. SetFormData inserts or removes this page,
        /// so it is not always in tabControl.TabPages.
        /// </summary>
        private TabPage tabPage_Setting3;
        private TabPage tabPage_Soil;
        /// <summary>
        /// This page and the node element page are shown only when the formula's type is 3, and
        /// SetFormData adds or removes them.
        /// </summary>
        private TabPage tabPage_NodePoint;
        private TabPage tabPage_NodeElement;
        private TabPage tabPage_Pile;
        private TabPage tabPage_Anchor;
        private TabPage tabPage_Tunnel;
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
        private GroupBox groupBox4;
        private Label label46;
        private Label label45;
        private Label label42;
        private Label label43;
        private Label label44;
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
        private ColorDialog colorDialog1;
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
        private TextBox txtSetting3_InputOfWaterPressure;
        private DataGridView dgvSoil;
        private GroupBox groupBox5;
        private Label label47;
        private Label label48;
        private Label label49;
        private ComboBox cmbSetting3_IncludeSaturatedUnitWeight;
        private Label label41;
        private Button btnSoil_Copy;
        private Button btnSoil_Paste;
        private Button btnPile_Copy;
        private Button btnPile_Paste;
        private DataGridView dgvPile;
        private Button btnPile_AddRows;
        private Button btnPile_DeleteAllRows;
        private Button btnPile_DeleteRows;
        private GroupBox groupBox6;
        private Label label50;
        private Label label51;
        private Label label52;
        private GroupBox groupBox7;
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
        private Label label56;
        private Label label57;
        private Label label58;
        private DataGridView dgvTunnel;
        private Button btnTunnel_AddRows;
        private Button btnTunnel_DeleteAllRows;
        private Button btnTunnel_DeleteRows;
        private Button btnTunnel_Copy;
        private Button btnTunnel_Paste;
        private DataGridView dgvNodePoint;
        private Button btnNodePoint_AddRows;
        private Button btnNodePoint_DeleteAllRows;
        private Button btnNodePoint_DeleteRows;
        private Button btnNodePoint_Copy;
        private Button btnNodePoint_Paste;
        private DataGridView dgvNodeElement;
        private Button btnNodeElement_AddRows;
        private Button btnNodeElement_DeleteAllRows;
        private Button btnNodeElement_DeleteRows;
        private Button btnNodeElement_Copy;
        private Button btnNodeElement_Paste;
        private Button btnNodePoint_ReadFile;
        private Button btnNodeElement_ReadFile;
        private Label label61;
        private Label label60;
        private Label label59;
        private Label label66;
        private Label label65;
        private Label label64;
        private Label label63;
        private Label label62;

        public frmParameter_Standard_en()
        {
            // Builds only the controls. The data is loaded in the Load handler, after the caller
            // has set the type fields.
            InitializeComponent();
        }

        // Initialize the form
        private void frmParameter_Load(object sender, EventArgs e)
        {
            // Initialize variables
            m_Lock = false;

            // Initialize local variables
            m_GridViewDataTable_Soil = new DataTable();
            // The MatFile gets the app and license types before it reads or sets default data, so
            // both fields must already hold values when the form loads.
            m_MatFile = new MatFile();
            m_MatFile.SetAppType(m_AppType);
            m_MatFile.SetLicenseType(m_LicenseType);

            // Load the mat file
            if (m_MatFile.Read(m_FileName) == false)
            {
                // If the read fails, defaults are used with no message, unlike ClickOpen, which
                // warns. The table files below are read either way.
                m_MatFile.InitData();
            }

            // Initialize the table file data
            m_PileData = new TableFileData(TableFileData.TableType.Pile, m_LocalizationType);
            // Each table type is bound to the localization type here. The data is loaded into
            // these objects only by the ReadTableFileData call that follows.
            m_AnchorData = new TableFileData(TableFileData.TableType.Anchor, m_LocalizationType);
            m_TunnelData = new TableFileData(TableFileData.TableType.Tunnel, m_LocalizationType);
            m_NodePointData = new TableFileData(TableFileData.TableType.NodePoint, m_LocalizationType);
            m_NodeElementData = new TableFileData(TableFileData.TableType.NodeElement, m_LocalizationType);

            // Load the table file data
            ReadTableFileData();

            // Initialize the mat file
            InitializeMatFile();

            // Create the xyz file list
            CreateXYZfileList();

            // Set data to each part of the form
            SetFormData();
        }

        /// <summary>
        /// Copies the shared settings from the process manager. It must be called before the form
        /// is shown, because the Load handler and the message box titles (Owner.Text) depend on
        /// what it sets.
        /// </summary>
        public void SetProcessManager(ProcessManager processManager)
        {
            // Copy
            Owner = processManager.m_Form;
            m_AppType = processManager.m_AppType;
            m_LocalizationType = processManager.m_LocalizationType;
            m_LicenseType = processManager.m_LicenseType;
            // A separate list is made, so later changes to the process manager's list do not
            // change the license checks of this form.
            m_LicenseDataList = new List<string>(processManager.m_LicenseDataList);
            m_SettingsData = new SettingsData();
            m_SettingsData.m_IniFileName = processManager.m_SettingsData.m_IniFileName;

            // Set the access restriction
            if (m_LicenseType == "Product")
            {
                // A "Product" license enables every file menu item.
                menuItem_New.Enabled = true;
                menuItem_Open.Enabled = true;
                menuItem_Save.Enabled = true;
                menuItem_SaveAs.Enabled = true;
                menuItem_Quit.Enabled = true;
            }
            else
            {
                // Any other license type, including null, leaves only Save and Quit enabled, so
                // New, Open and Save as cannot be reached from the menu.
                menuItem_New.Enabled = false;
                menuItem_Open.Enabled = false;
                menuItem_Save.Enabled = true;
                menuItem_SaveAs.Enabled = false;
                menuItem_Quit.Enabled = true;
            }
        }

        public bool IsLicenseData(string name)
        {
            // Exact, case-sensitive match of the whole name. For example, "PileWork" does not
            // match "pilework".
            if (m_LicenseDataList.IndexOf(name) >= 0)
            {
                return true;
            }
            return false;
        }

        // Operate the file menu
        private void menuItem_Click(object sender, EventArgs e)
        {
            // Every file menu item shares this handler, which picks the action from the item's
            // visible text in either Japanese or English.
            var menu = sender as ToolStripMenuItem;
            if (menu == null)
            {
                return;
            }

            if (menu.Text == null)
            {
                return;
            }

            string name = menu.Text;
            // Text that matches no case does nothing, so renaming a menu item in the designer
            // silently disconnects it.
            switch (name)
            {
                // 新規作成/new
                case "新規作成":
                case "New":
                    ClickNew();
                    break;

                // 開く/open
                case "開く":
                case "Open":
                    ClickOpen();
                    break;

                // 保存/save
                case "保存":
                case "Save":
                    ClickSave();
                    break;

                // 保存/save as
                case "名前を付けて保存":
                case "Save as":
                    ClickSaveAs();
                    break;

                // 終了/quit
                case "終了":
                case "Quit":
                    Close();
                    break;
            }
        }

        // Select new
        private void ClickNew()
        {
            // Save ".Mat" file
            SaveFileDialog dialog = new SaveFileDialog();
            // A save dialog is used because New needs a name for a file that may not exist yet.
            // Cancelling below changes nothing.
            dialog.Filter = MatFile.GetFileDialogFilter(m_AppType);
            dialog.FilterIndex = 0;
            dialog.RestoreDirectory = false;
            dialog.AddExtension = true;

            // Set the initial folder
            string folder = m_SettingsData.GetCurrentFolder("Setting");
            // An empty folder from the "Setting" key leaves the dialog at its default folder.
            if (folder.Length > 0)
            {
                dialog.InitialDirectory = folder;
            }
            // Everything after this point runs only for OK, so a cancelled dialog keeps the
            // current file and data.
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Initialize with full path name
            m_FileName = dialog.FileName;

            // Set file name in the file related settings
            m_SettingsData.SetMatFileAll(m_FileName);

            // Place default values on mat data
            m_MatFile.InitData();

            // Place default values on table file data
            InitTableFileData();

            // Write mat file
            WriteMatFile();

            // Initialize the mat file
            InitializeMatFile();

            // Create the xyz file list
            CreateXYZfileList();

            // Set data to each part of the form
            SetFormData();
        }

        // Select open
        private void ClickOpen()
        {
            // Open ".Mat" file
            OpenFileDialog dialog = new OpenFileDialog();
            // CheckFileExists is false, so the user may type a name that does not exist. The else
            // branch below then creates that file with defaults.
            dialog.Filter = MatFile.GetFileDialogFilter(m_AppType);
            dialog.FilterIndex = 0;
            dialog.RestoreDirectory = false;
            dialog.AddExtension = true;
            dialog.CheckFileExists = false;

            // Set the initial folder
            string folder = m_SettingsData.GetCurrentFolder("Setting");
            // Same start-folder rule as in ClickNew: an empty result from the "Setting" key keeps
            // the dialog default.
            if (folder.Length > 0)
            {
                dialog.InitialDirectory = folder;
            }
            // On cancel, m_FileName and the loaded data stay as they were.
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Initialize with full path name
            m_FileName = dialog.FileName;

            // Set file name in the file related settings
            m_SettingsData.SetMatFileAll(m_FileName);

            // If the file exists
            if (System.IO.File.Exists(m_FileName))
            {
                // If data is loaded from the mat file
                if (m_MatFile.Read(m_FileName))
                {
                    // Load data from the table file
                    ReadTableFileData();
                }
                else
                {
                    // Output error message
                    HelpLib.ShowMessageBox("Unable to read the file", "ファイルの読み込みができません", Owner.Text, m_LocalizationType, MessageBoxIcon.Warning);

                    // Place default values on mat data
                    m_MatFile.InitData();

                    // Place default values on table file data
                    InitTableFileData();
                }
            }
            else
            {
                // Place default values on mat data
                m_MatFile.InitData();

                // Place default values on table file data
                InitTableFileData();

                // Write mat file
                WriteMatFile();
            }

            // Initialize the mat file
            InitializeMatFile();

            // Create the xyz file list
            CreateXYZfileList();

            // Set data to each part of the form
            SetFormData();
        }

        // Select save
        private void ClickSave()
        {
            // Check the data in the mat file
            if (CheckMatFile() == false)
            {
                // A failed check leaves the file untouched. The form data has still been copied
                // into m_MatFile by CheckMatFile.
                return;
            }

            // Write mat file
            WriteMatFile();
        }

        // Select save as
        private void ClickSaveAs()
        {
            // Check the data in the mat file
            if (CheckMatFile() == false)
            {
                // The check runs before the dialog appears, so invalid data never reaches a new
                // file name. Cancelling the dialog afterwards keeps the form data in m_MatFile but
                // writes nothing.
                return;
            }

            // Save ".Mat" file
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = MatFile.GetFileDialogFilter(m_AppType);
            dialog.FilterIndex = 0;
            dialog.RestoreDirectory = false;
            dialog.AddExtension = true;

            // Set the initial folder
            string folder = m_SettingsData.GetCurrentFolder("Setting");
            if (folder.Length > 0)
            {
                dialog.InitialDirectory = folder;
            }
            // Only OK moves on to renaming and writing. The old file name stays in use otherwise.
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Initialize with full path name
            m_FileName = dialog.FileName;

            // Set file name in the file related settings
            m_SettingsData.SetMatFileAll(m_FileName);

            // Write mat file
            WriteMatFile();

            // Set data to each part of the form
            SetFormData();
        }

        /// <summary>
        /// The dialog closes with OK only when the check, the mat write and every table write
        /// succeed. Otherwise it stays open, and WriteMatFile has already shown a warning for a
        /// write failure.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Check the data in the mat file
            if (CheckMatFile() == false)
            {
                return;
            }

            // Write mat file
            if (WriteMatFile())
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// The table files are written only when the binary mat file has been written. If the
        /// binary write fails, false is returned and nothing else is saved. A table file that
        /// cannot be written also gives false.
        /// </summary>
        private bool WriteMatFile()
        {
            // Write mat file
            if (m_MatFile.WriteBinary(m_FileName) == false)
            {
                // Output error message
                HelpLib.ShowMessageBox("Unable to create file", "ファイルの作成ができません", Owner.Text, m_LocalizationType, MessageBoxIcon.Warning);
                return false;
            }

            // Write the table file
            if (!WriteTableFileData())
            {
                // The mat file has already been written at this point, so a failure here leaves a
                // new mat file beside old or partial table files.
                HelpLib.ShowMessageBox("Unable to create file", "ファイルの作成ができません", Owner.Text, m_LocalizationType, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Pulls the current control values into m_MatFile first, so the check and any later write
        /// use what is on screen.
        /// </summary>
        private bool CheckMatFile()
        {
            // Get the data from the form
            GetFormData();

            // These two size licenses are passed to the check so it can judge the grid size
            // against what the license allows.
            var canUse_Size_201x201 = IsLicenseData("Size_201x201");
            var canUse_Size_401x401 = IsLicenseData("Size_401x401");

            // Only the exact value "English" selects the English check. Any other localization
            // value uses the Japanese check.
            if (m_LocalizationType == "English")
            {
                // Check the settings
                if (m_MatFile.CheckData_English(canUse_Size_201x201, canUse_Size_401x401) == false)
                {
                    return false;
                }
            }
            else
            {
                // Check the settings
                if (m_MatFile.CheckData_Japanese(canUse_Size_201x201, canUse_Size_401x401) == false)
                {
                    return false;
                }
            }

            return true;
        }

        // Initialize the mat file
        private void InitializeMatFile()
        {
            // Forces the data within the license and the layer count. It runs after every load or
            // new file and after every combo change, before SetFormData.
            MatFile.MatData matData = m_MatFile.m_Data.Clone();

            // Correct the data according to the license
            if (IsLicenseData("LayerMax") == false)
            {
                // Without the "LayerMax" license the layer count is always 1, whatever the file
                // holds.
                if (matData.Setting1.NumberOfLayers != 1)
                {
                    matData.Setting1.NumberOfLayers = 1;
                }
            }

            bool canUse_CalculationFormula1 = IsLicenseData("CalculationFormula1");
            bool canUse_CalculationFormula2 = IsLicenseData("CalculationFormula2");
            bool canUse_CalculationFormula3 = IsLicenseData("CalculationFormula3");
            // Looks up the stored formula's name in the list of formulas the license allows. For
            // example, if only formulas 1 and 2 are licensed and the data holds 3, the name of 3
            // is missing, the index is -1, and the formula becomes 1.
            int calculationFormulaIndex = MatFile.GetCalculationFormulaNameList(canUse_CalculationFormula1, canUse_CalculationFormula2, canUse_CalculationFormula3, m_LocalizationType).IndexOf(MatFile.GetCalculationFormulaName((int)matData.Setting2.CalculationFormula, m_LocalizationType));
            if (calculationFormulaIndex < 0)
            {
                matData.Setting2.CalculationFormula = 1;
            }
            // A range beyond the layer count goes back to 1, not to the new maximum. For example,
            // with range 3 and layers reduced from 3 to 2, the range becomes 1.
            if (matData.Setting2.RangeOfLayer > matData.Setting1.NumberOfLayers)
            {
                matData.Setting2.RangeOfLayer = 1;
            }
            // Pile, anchor and tunnel settings are forced to 1 when their license is missing, so
            // an unlicensed option cannot stay selected from a file.
            if (IsLicenseData("PileWork") == false)
            {
                matData.Setting2.PileWork = 1;
            }
            if (IsLicenseData("AnchorWork") == false)
            {
                matData.Setting2.AnchorWork = 1;
            }
            if (IsLicenseData("TunnelLoosening") == false)
            {
                matData.Setting2.TunnelLoosening = 1;
            }

            // The corrected copy replaces the stored data only after every rule has been applied.
            m_MatFile.m_Data = matData;
        }

        // Place default values on table file data
        private void InitTableFileData()
        {
            // Resets all five tables together, so they stay consistent with a freshly initialized
            // mat file.
            m_PileData.InitData();
            m_AnchorData.InitData();
            m_TunnelData.InitData();
            m_NodePointData.InitData();
            m_NodeElementData.InitData();
        }

        // Read the table file data
        private void ReadTableFileData()
        {
            // Each table locates its own file from the mat file name, so m_FileName must already
            // be set.
            m_PileData.ReadData(m_FileName);
            m_AnchorData.ReadData(m_FileName);
            m_TunnelData.ReadData(m_FileName);
            m_NodePointData.ReadData(m_FileName);
            m_NodeElementData.ReadData(m_FileName);
        }

        // Write the table file data
        private bool WriteTableFileData()
        {
            // The &= operator does not short-circuit, so every table write is attempted even after
            // one fails. The result is true only if all five succeed.
            bool result = m_PileData.WriteData(m_FileName);
            result &= m_AnchorData.WriteData(m_FileName);
            result &= m_TunnelData.WriteData(m_FileName);
            result &= m_NodePointData.WriteData(m_FileName);
            result &= m_NodeElementData.WriteData(m_FileName);
            return result;
        }

        private void cmbForm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the event handler is being processed
            if (m_Lock)
            {
                // Filling the controls in SetFormData raises this event, and the lock makes those
                // calls return here.
                return;
            }

            // Get data from the form
            GetFormData();

            // A smaller layer count brings the range of layers back within it, as on loading.
            InitializeMatFile();

            // Set data to each part of the form
            SetFormData();
        }

        // Set data to each part of the form
        private void SetFormData()
        {
            // Set before any control is touched, so combo events raised below are ignored until
            // the end of the method.
            m_Lock = true;
            MatFile.MatData matData = m_MatFile.m_Data.Clone();

            if (matData.Setting2.CalculationFormula == 6)
            {
                // TabPages is searched by the page's Name, and a page is inserted only when it is
                // absent, so repeated calls never add it twice.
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

            // The formula's type, not its number, decides whether the node tabs are shown, at
            // positions 4 and 5.
            if (MatFile.GetCalculationFormulaType((int)matData.Setting2.CalculationFormula) == 3)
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

            // Set file name and title text
            string folder = System.IO.Path.GetDirectoryName(m_FileName);
            string file = System.IO.Path.GetFileNameWithoutExtension(m_FileName);
            txtFileName.Text = System.IO.Path.Combine(folder, file);
            txtTitle.Text = matData.Title;

            // Original calc
            SetFormData_Setting1();
            SetFormData_Setting2();
            SetFormData_Setting3();
            SetFormData_XYZdata();
            SetFormData_Soil();

            // Original calc table file
            m_PileData.CreateGridView(ref dgvPile);
            m_AnchorData.CreateGridView(ref dgvAnchor);
            m_TunnelData.CreateGridView(ref dgvTunnel);
            m_NodePointData.CreateGridView(ref dgvNodePoint);
            m_NodeElementData.CreateGridView(ref dgvNodeElement);

            // Combo events are processed again only after every control and grid has been filled.
            m_Lock = false;
        }

        private void GetFormData()
        {
            // The title is stored back on m_MatFile right away, before the section getters run.
            MatFile.MatData matData = m_MatFile.m_Data.Clone();

            matData.Title = txtTitle.Text;

            m_MatFile.m_Data = matData;

            // Original calc
            // The layer sheets are read first, under the stored layer count they are shown for,
            // before GetFormData_Setting1 stores a new count.
            GetFormData_XYZdata();
            GetFormData_Setting1();
            GetFormData_Setting2();
            GetFormData_Setting3();
            GetFormData_Soil();

            // Original calc table file
            m_PileData.GetGridViewInput(ref dgvPile);
            m_AnchorData.GetGridViewInput(ref dgvAnchor);
            m_TunnelData.GetGridViewInput(ref dgvTunnel);
            m_NodePointData.GetGridViewInput(ref dgvNodePoint);
            m_NodeElementData.GetGridViewInput(ref dgvNodeElement);
        }
    }
}
