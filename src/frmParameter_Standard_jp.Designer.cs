namespace adcalc3d {
	partial class frmParameter_Standard_jp {
		#region Windows フォーム デザイナーで生成されたコード

		private void InitializeComponent() {
			this.label1 = new System.Windows.Forms.Label();
			this.txtFileName = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtTitle = new System.Windows.Forms.TextBox();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPage_Setting1 = new System.Windows.Forms.TabPage();
			this.label3 = new System.Windows.Forms.Label();
			this.cmbSetting1_NumberOfLayers = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtSetting1_DesignedSafetyFactor = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtSetting1_HighestHighWaterLevel_HHWL = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtSetting1_LowestLowWaterLevel_LLWL = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txtSetting1_ResidualRateOfWaterPressure_mu = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtSetting1_SeismicCoeff = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txtSetting1_Xmin = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txtSetting1_Xmax = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.txtSetting1_Ymin = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtSetting1_Ymax = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.txtSetting1_Dx = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtSetting1_Dy = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.cmbSetting1_SlidingDirectionOfLandslide = new System.Windows.Forms.ComboBox();
			this.label16 = new System.Windows.Forms.Label();
			this.txtSetting1_SpecifySlidingDirection_AlphaDegrees = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.cmbSetting1_WaterPressureTreatedAs = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.cmbSetting1_SIUnits = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.cmbSetting1_LandslideBoundaryUsed = new System.Windows.Forms.ComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.cmbSetting1_TriangularPrismElementsUsed = new System.Windows.Forms.ComboBox();
			this.label21 = new System.Windows.Forms.Label();
			this.cmbSetting1_CalcEffeResistanceForce = new System.Windows.Forms.ComboBox();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.lblSetting1_Size = new System.Windows.Forms.Label();
			this.tabPage_Setting2 = new System.Windows.Forms.TabPage();
			this.label27 = new System.Windows.Forms.Label();
			this.cmbSetting2_InverseCalculation = new System.Windows.Forms.ComboBox();
			this.label28 = new System.Windows.Forms.Label();
			this.txtSetting2_SpecifyCohesion_InternalFrictionAngle = new System.Windows.Forms.TextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.txtSetting2_SafetyFactorUsedInInverseCalculation = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.cmbSetting2_CalculationFormula = new System.Windows.Forms.ComboBox();
			this.lblSetting2_w_minus_u = new System.Windows.Forms.Label();
			this.cmbSetting2_w_minus_u = new System.Windows.Forms.ComboBox();
			this.label31 = new System.Windows.Forms.Label();
			this.cmbSetting2_RangeOfLayer = new System.Windows.Forms.ComboBox();
			this.label32 = new System.Windows.Forms.Label();
			this.cmbSetting2_PileWork = new System.Windows.Forms.ComboBox();
			this.label33 = new System.Windows.Forms.Label();
			this.cmbSetting2_AnchorWork = new System.Windows.Forms.ComboBox();
			this.label34 = new System.Windows.Forms.Label();
			this.cmbSetting2_TunnelLoosening = new System.Windows.Forms.ComboBox();
			this.lblSetting2_StartingAngle_Alpha1 = new System.Windows.Forms.Label();
			this.txtSetting2_StartingAngle_Alpha1 = new System.Windows.Forms.TextBox();
			this.lblSetting2_EndAngle_Alpha2 = new System.Windows.Forms.Label();
			this.txtSetting2_EndAngle_Alpha2 = new System.Windows.Forms.TextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.cmbSetting2_StabilityAnalysis2D = new System.Windows.Forms.ComboBox();
			this.lblSetting2_X1_CoordOn2DPlane = new System.Windows.Forms.Label();
			this.txtSetting2_X1_CoordOn2DPlane = new System.Windows.Forms.TextBox();
			this.lblSetting2_Y1_CoordOn2DPlane = new System.Windows.Forms.Label();
			this.txtSetting2_Y1_CoordOn2DPlane = new System.Windows.Forms.TextBox();
			this.lblSetting2_X2_CoordOn2DPlane = new System.Windows.Forms.Label();
			this.txtSetting2_X2_CoordOn2DPlane = new System.Windows.Forms.TextBox();
			this.lblSetting2_Y2_CoordOn2DPlane = new System.Windows.Forms.Label();
			this.txtSetting2_Y2_CoordOn2DPlane = new System.Windows.Forms.TextBox();
			this.tabPage_Setting3 = new System.Windows.Forms.TabPage();
			this.label25 = new System.Windows.Forms.Label();
			this.cmbSetting3_MethodOfSurfaceIntegration = new System.Windows.Forms.ComboBox();
			this.label36 = new System.Windows.Forms.Label();
			this.cmbSetting3_RangeOfIntegration = new System.Windows.Forms.ComboBox();
			this.label38 = new System.Windows.Forms.Label();
			this.cmbSetting3_CalculationOfWaterPressure = new System.Windows.Forms.ComboBox();
			this.lblSetting3_InputOfWaterPressure = new System.Windows.Forms.Label();
			this.txtSetting3_InputOfWaterPressure = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.txtSetting3_RatioOfPenalty = new System.Windows.Forms.TextBox();
			this.label40 = new System.Windows.Forms.Label();
			this.txtSetting3_EarthquakePowerActionDirection = new System.Windows.Forms.TextBox();
			this.label39 = new System.Windows.Forms.Label();
			this.cmbSetting3_ChangeableNumberOfSoilMaterial = new System.Windows.Forms.ComboBox();
			this.lblSetting3_Domain_SeatFileName = new System.Windows.Forms.Label();
			this.lblSetting3_Domain_CohesiveStrength = new System.Windows.Forms.Label();
			this.lblSetting3_Domain_FrictionAngle = new System.Windows.Forms.Label();
			this.lblSetting3_Domain1 = new System.Windows.Forms.Label();
			this.cmbSetting3_Domain1_SeatFileName = new System.Windows.Forms.ComboBox();
			this.txtSetting3_Domain1_CohesiveStrength = new System.Windows.Forms.TextBox();
			this.txtSetting3_Domain1_FrictionAngle = new System.Windows.Forms.TextBox();
			this.lblSetting3_Domain2 = new System.Windows.Forms.Label();
			this.cmbSetting3_Domain2_SeatFileName = new System.Windows.Forms.ComboBox();
			this.txtSetting3_Domain2_CohesiveStrength = new System.Windows.Forms.TextBox();
			this.txtSetting3_Domain2_FrictionAngle = new System.Windows.Forms.TextBox();
			this.lblSetting3_Domain3 = new System.Windows.Forms.Label();
			this.cmbSetting3_Domain3_SeatFileName = new System.Windows.Forms.ComboBox();
			this.txtSetting3_Domain3_CohesiveStrength = new System.Windows.Forms.TextBox();
			this.txtSetting3_Domain3_FrictionAngle = new System.Windows.Forms.TextBox();
			this.lblSetting3_Domain4 = new System.Windows.Forms.Label();
			this.cmbSetting3_Domain4_SeatFileName = new System.Windows.Forms.ComboBox();
			this.txtSetting3_Domain4_CohesiveStrength = new System.Windows.Forms.TextBox();
			this.txtSetting3_Domain4_FrictionAngle = new System.Windows.Forms.TextBox();
			this.tabPage_XYZdata = new System.Windows.Forms.TabPage();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label22 = new System.Windows.Forms.Label();
			this.lblXYZdata_FileName_Layer1 = new System.Windows.Forms.Label();
			this.cmbXYZdata_FileName_Layer1 = new System.Windows.Forms.ComboBox();
			this.lblXYZdata_FileName_Layer2 = new System.Windows.Forms.Label();
			this.cmbXYZdata_FileName_Layer2 = new System.Windows.Forms.ComboBox();
			this.lblXYZdata_FileName_Layer3 = new System.Windows.Forms.Label();
			this.cmbXYZdata_FileName_Layer3 = new System.Windows.Forms.ComboBox();
			this.lblXYZdata_FileName_Layer4 = new System.Windows.Forms.Label();
			this.cmbXYZdata_FileName_Layer4 = new System.Windows.Forms.ComboBox();
			this.lblXYZdata_FileName_Water = new System.Windows.Forms.Label();
			this.cmbXYZdata_FileName_Water = new System.Windows.Forms.ComboBox();
			this.lblXYZdata_FileName_Slip = new System.Windows.Forms.Label();
			this.cmbXYZdata_FileName_Slip = new System.Windows.Forms.ComboBox();
			this.lblXYZdata_FileName_Around = new System.Windows.Forms.Label();
			this.cmbXYZdata_FileName_Around = new System.Windows.Forms.ComboBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label37 = new System.Windows.Forms.Label();
			this.lblXYZdata_Hokan_Layer1 = new System.Windows.Forms.Label();
			this.cmbXYZdata_Hokan_Layer1 = new System.Windows.Forms.ComboBox();
			this.lblXYZdata_Hokan_Layer2 = new System.Windows.Forms.Label();
			this.cmbXYZdata_Hokan_Layer2 = new System.Windows.Forms.ComboBox();
			this.lblXYZdata_Hokan_Layer3 = new System.Windows.Forms.Label();
			this.cmbXYZdata_Hokan_Layer3 = new System.Windows.Forms.ComboBox();
			this.lblXYZdata_Hokan_Layer4 = new System.Windows.Forms.Label();
			this.cmbXYZdata_Hokan_Layer4 = new System.Windows.Forms.ComboBox();
			this.lblXYZdata_Hokan_Water = new System.Windows.Forms.Label();
			this.cmbXYZdata_Hokan_Water = new System.Windows.Forms.ComboBox();
			this.lblXYZdata_Hokan_Slip = new System.Windows.Forms.Label();
			this.cmbXYZdata_Hokan_Slip = new System.Windows.Forms.ComboBox();
			this.tabPage_Soil = new System.Windows.Forms.TabPage();
			this.dgvSoil = new System.Windows.Forms.DataGridView();
			this.btnSoil_Copy = new System.Windows.Forms.Button();
			this.btnSoil_Paste = new System.Windows.Forms.Button();
			this.label46 = new System.Windows.Forms.Label();
			this.cmbSetting3_IncludeSaturatedUnitWeight = new System.Windows.Forms.ComboBox();
			this.tabPage_NodePoint = new System.Windows.Forms.TabPage();
			this.dgvNodePoint = new System.Windows.Forms.DataGridView();
			this.btnNodePoint_AddRows = new System.Windows.Forms.Button();
			this.btnNodePoint_DeleteRows = new System.Windows.Forms.Button();
			this.btnNodePoint_DeleteAllRows = new System.Windows.Forms.Button();
			this.btnNodePoint_Copy = new System.Windows.Forms.Button();
			this.btnNodePoint_Paste = new System.Windows.Forms.Button();
			this.btnNodePoint_ReadFile = new System.Windows.Forms.Button();
			this.tabPage_NodeElement = new System.Windows.Forms.TabPage();
			this.dgvNodeElement = new System.Windows.Forms.DataGridView();
			this.btnNodeElement_AddRows = new System.Windows.Forms.Button();
			this.btnNodeElement_DeleteRows = new System.Windows.Forms.Button();
			this.btnNodeElement_DeleteAllRows = new System.Windows.Forms.Button();
			this.btnNodeElement_Copy = new System.Windows.Forms.Button();
			this.btnNodeElement_Paste = new System.Windows.Forms.Button();
			this.btnNodeElement_ReadFile = new System.Windows.Forms.Button();
			this.tabPage_Pile = new System.Windows.Forms.TabPage();
			this.dgvPile = new System.Windows.Forms.DataGridView();
			this.btnPile_AddRows = new System.Windows.Forms.Button();
			this.btnPile_DeleteRows = new System.Windows.Forms.Button();
			this.btnPile_DeleteAllRows = new System.Windows.Forms.Button();
			this.btnPile_Copy = new System.Windows.Forms.Button();
			this.btnPile_Paste = new System.Windows.Forms.Button();
			this.tabPage_Anchor = new System.Windows.Forms.TabPage();
			this.dgvAnchor = new System.Windows.Forms.DataGridView();
			this.btnAnchor_AddRows = new System.Windows.Forms.Button();
			this.btnAnchor_DeleteRows = new System.Windows.Forms.Button();
			this.btnAnchor_DeleteAllRows = new System.Windows.Forms.Button();
			this.btnAnchor_Copy = new System.Windows.Forms.Button();
			this.btnAnchor_Paste = new System.Windows.Forms.Button();
			this.tabPage_Tunnel = new System.Windows.Forms.TabPage();
			this.dgvTunnel = new System.Windows.Forms.DataGridView();
			this.btnTunnel_AddRows = new System.Windows.Forms.Button();
			this.btnTunnel_DeleteRows = new System.Windows.Forms.Button();
			this.btnTunnel_DeleteAllRows = new System.Windows.Forms.Button();
			this.btnTunnel_Copy = new System.Windows.Forms.Button();
			this.btnTunnel_Paste = new System.Windows.Forms.Button();
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem_New = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItem_Open = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItem_Save = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem_SaveAs = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItem_Quit = new System.Windows.Forms.ToolStripMenuItem();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.tabControl.SuspendLayout();
			this.tabPage_Setting1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.tabPage_Setting2.SuspendLayout();
			this.tabPage_Setting3.SuspendLayout();
			this.tabPage_XYZdata.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tabPage_Soil.SuspendLayout();
			this.tabPage_NodePoint.SuspendLayout();
			this.tabPage_NodeElement.SuspendLayout();
			this.tabPage_Pile.SuspendLayout();
			this.tabPage_Anchor.SuspendLayout();
			this.tabPage_Tunnel.SuspendLayout();
			this.menuStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvSoil)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvNodePoint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvNodeElement)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvPile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvAnchor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvTunnel)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 35);
			this.label1.Name = "label1";
			this.label1.Text = "ファイル名";
			// 
			// txtFileName
			// 
			this.txtFileName.Location = new System.Drawing.Point(90, 32);
			this.txtFileName.Name = "txtFileName";
			this.txtFileName.ReadOnly = true;
			this.txtFileName.Size = new System.Drawing.Size(658, 20);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 60);
			this.label2.Name = "label2";
			this.label2.Text = "タイトル";
			// 
			// txtTitle
			// 
			this.txtTitle.Location = new System.Drawing.Point(90, 57);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new System.Drawing.Size(658, 20);
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabPage_Setting1);
			this.tabControl.Controls.Add(this.tabPage_Setting2);
			this.tabControl.Controls.Add(this.tabPage_Setting3);
			this.tabControl.Controls.Add(this.tabPage_XYZdata);
			this.tabControl.Controls.Add(this.tabPage_Soil);
			this.tabControl.Controls.Add(this.tabPage_NodePoint);
			this.tabControl.Controls.Add(this.tabPage_NodeElement);
			this.tabControl.Controls.Add(this.tabPage_Pile);
			this.tabControl.Controls.Add(this.tabPage_Anchor);
			this.tabControl.Controls.Add(this.tabPage_Tunnel);
			this.tabControl.Location = new System.Drawing.Point(12, 88);
			this.tabControl.Name = "tabControl";
			this.tabControl.Size = new System.Drawing.Size(736, 470);
			// 
			// tabPage_Setting1
			// 
			this.tabPage_Setting1.Controls.Add(this.label3);
			this.tabPage_Setting1.Controls.Add(this.cmbSetting1_NumberOfLayers);
			this.tabPage_Setting1.Controls.Add(this.label23);
			this.tabPage_Setting1.Controls.Add(this.label4);
			this.tabPage_Setting1.Controls.Add(this.txtSetting1_DesignedSafetyFactor);
			this.tabPage_Setting1.Controls.Add(this.label7);
			this.tabPage_Setting1.Controls.Add(this.txtSetting1_SeismicCoeff);
			this.tabPage_Setting1.Controls.Add(this.label5);
			this.tabPage_Setting1.Controls.Add(this.txtSetting1_HighestHighWaterLevel_HHWL);
			this.tabPage_Setting1.Controls.Add(this.label6);
			this.tabPage_Setting1.Controls.Add(this.txtSetting1_LowestLowWaterLevel_LLWL);
			this.tabPage_Setting1.Controls.Add(this.label8);
			this.tabPage_Setting1.Controls.Add(this.txtSetting1_ResidualRateOfWaterPressure_mu);
			this.tabPage_Setting1.Controls.Add(this.label24);
			this.tabPage_Setting1.Controls.Add(this.label10);
			this.tabPage_Setting1.Controls.Add(this.txtSetting1_Xmin);
			this.tabPage_Setting1.Controls.Add(this.label9);
			this.tabPage_Setting1.Controls.Add(this.txtSetting1_Xmax);
			this.tabPage_Setting1.Controls.Add(this.label12);
			this.tabPage_Setting1.Controls.Add(this.txtSetting1_Ymin);
			this.tabPage_Setting1.Controls.Add(this.label11);
			this.tabPage_Setting1.Controls.Add(this.txtSetting1_Ymax);
			this.tabPage_Setting1.Controls.Add(this.label14);
			this.tabPage_Setting1.Controls.Add(this.txtSetting1_Dx);
			this.tabPage_Setting1.Controls.Add(this.label13);
			this.tabPage_Setting1.Controls.Add(this.txtSetting1_Dy);
			this.tabPage_Setting1.Controls.Add(this.groupBox3);
			this.tabPage_Setting1.Controls.Add(this.label15);
			this.tabPage_Setting1.Controls.Add(this.cmbSetting1_SlidingDirectionOfLandslide);
			this.tabPage_Setting1.Controls.Add(this.label16);
			this.tabPage_Setting1.Controls.Add(this.txtSetting1_SpecifySlidingDirection_AlphaDegrees);
			this.tabPage_Setting1.Controls.Add(this.label17);
			this.tabPage_Setting1.Controls.Add(this.cmbSetting1_WaterPressureTreatedAs);
			this.tabPage_Setting1.Controls.Add(this.label18);
			this.tabPage_Setting1.Controls.Add(this.cmbSetting1_SIUnits);
			this.tabPage_Setting1.Controls.Add(this.label19);
			this.tabPage_Setting1.Controls.Add(this.cmbSetting1_LandslideBoundaryUsed);
			this.tabPage_Setting1.Controls.Add(this.label20);
			this.tabPage_Setting1.Controls.Add(this.cmbSetting1_TriangularPrismElementsUsed);
			this.tabPage_Setting1.Controls.Add(this.label21);
			this.tabPage_Setting1.Controls.Add(this.cmbSetting1_CalcEffeResistanceForce);
			this.tabPage_Setting1.Name = "tabPage_Setting1";
			this.tabPage_Setting1.Text = "初期設定①";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(16, 13);
			this.label3.Name = "label3";
			this.label3.Text = "地層数";
			// 
			// cmbSetting1_NumberOfLayers
			// 
			this.cmbSetting1_NumberOfLayers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting1_NumberOfLayers.Location = new System.Drawing.Point(220, 10);
			this.cmbSetting1_NumberOfLayers.Name = "cmbSetting1_NumberOfLayers";
			this.cmbSetting1_NumberOfLayers.Size = new System.Drawing.Size(130, 20);
			this.cmbSetting1_NumberOfLayers.SelectedIndexChanged += new System.EventHandler(this.cmbForm_SelectedIndexChanged);
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(16, 42);
			this.label23.Name = "label23";
			this.label23.Text = "計算パラメーター";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(16, 63);
			this.label4.Name = "label4";
			this.label4.Text = "計画安全率";
			// 
			// txtSetting1_DesignedSafetyFactor
			// 
			this.txtSetting1_DesignedSafetyFactor.Location = new System.Drawing.Point(220, 60);
			this.txtSetting1_DesignedSafetyFactor.Name = "txtSetting1_DesignedSafetyFactor";
			this.txtSetting1_DesignedSafetyFactor.Size = new System.Drawing.Size(130, 20);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(370, 63);
			this.label7.Name = "label7";
			this.label7.Text = "地震係数(k)";
			// 
			// txtSetting1_SeismicCoeff
			// 
			this.txtSetting1_SeismicCoeff.Location = new System.Drawing.Point(570, 60);
			this.txtSetting1_SeismicCoeff.Name = "txtSetting1_SeismicCoeff";
			this.txtSetting1_SeismicCoeff.Size = new System.Drawing.Size(130, 20);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(16, 89);
			this.label5.Name = "label5";
			this.label5.Text = "基準HWL(m)";
			// 
			// txtSetting1_HighestHighWaterLevel_HHWL
			// 
			this.txtSetting1_HighestHighWaterLevel_HHWL.Location = new System.Drawing.Point(220, 86);
			this.txtSetting1_HighestHighWaterLevel_HHWL.Name = "txtSetting1_HighestHighWaterLevel_HHWL";
			this.txtSetting1_HighestHighWaterLevel_HHWL.Size = new System.Drawing.Size(130, 20);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(370, 89);
			this.label6.Name = "label6";
			this.label6.Text = "基準LWL(m)";
			// 
			// txtSetting1_LowestLowWaterLevel_LLWL
			// 
			this.txtSetting1_LowestLowWaterLevel_LLWL.Location = new System.Drawing.Point(570, 86);
			this.txtSetting1_LowestLowWaterLevel_LLWL.Name = "txtSetting1_LowestLowWaterLevel_LLWL";
			this.txtSetting1_LowestLowWaterLevel_LLWL.Size = new System.Drawing.Size(130, 20);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(16, 115);
			this.label8.Name = "label8";
			this.label8.Text = "残留率(μ)";
			// 
			// txtSetting1_ResidualRateOfWaterPressure_mu
			// 
			this.txtSetting1_ResidualRateOfWaterPressure_mu.Location = new System.Drawing.Point(220, 112);
			this.txtSetting1_ResidualRateOfWaterPressure_mu.Name = "txtSetting1_ResidualRateOfWaterPressure_mu";
			this.txtSetting1_ResidualRateOfWaterPressure_mu.Size = new System.Drawing.Size(130, 20);
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(16, 144);
			this.label24.Name = "label24";
			this.label24.Text = "解析範囲";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(16, 165);
			this.label10.Name = "label10";
			this.label10.Text = "Xmin(m)";
			// 
			// txtSetting1_Xmin
			// 
			this.txtSetting1_Xmin.Location = new System.Drawing.Point(220, 162);
			this.txtSetting1_Xmin.Name = "txtSetting1_Xmin";
			this.txtSetting1_Xmin.Size = new System.Drawing.Size(130, 20);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(370, 165);
			this.label9.Name = "label9";
			this.label9.Text = "Xmax(m)";
			// 
			// txtSetting1_Xmax
			// 
			this.txtSetting1_Xmax.Location = new System.Drawing.Point(570, 162);
			this.txtSetting1_Xmax.Name = "txtSetting1_Xmax";
			this.txtSetting1_Xmax.Size = new System.Drawing.Size(130, 20);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(16, 191);
			this.label12.Name = "label12";
			this.label12.Text = "Ymin(m)";
			// 
			// txtSetting1_Ymin
			// 
			this.txtSetting1_Ymin.Location = new System.Drawing.Point(220, 188);
			this.txtSetting1_Ymin.Name = "txtSetting1_Ymin";
			this.txtSetting1_Ymin.Size = new System.Drawing.Size(130, 20);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(370, 191);
			this.label11.Name = "label11";
			this.label11.Text = "Ymax(m)";
			// 
			// txtSetting1_Ymax
			// 
			this.txtSetting1_Ymax.Location = new System.Drawing.Point(570, 188);
			this.txtSetting1_Ymax.Name = "txtSetting1_Ymax";
			this.txtSetting1_Ymax.Size = new System.Drawing.Size(130, 20);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(16, 217);
			this.label14.Name = "label14";
			this.label14.Text = "刻み幅 dx(m)";
			// 
			// txtSetting1_Dx
			// 
			this.txtSetting1_Dx.Location = new System.Drawing.Point(220, 214);
			this.txtSetting1_Dx.Name = "txtSetting1_Dx";
			this.txtSetting1_Dx.Size = new System.Drawing.Size(130, 20);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(370, 217);
			this.label13.Name = "label13";
			this.label13.Text = "刻み幅 dy(m)";
			// 
			// txtSetting1_Dy
			// 
			this.txtSetting1_Dy.Location = new System.Drawing.Point(570, 214);
			this.txtSetting1_Dy.Name = "txtSetting1_Dy";
			this.txtSetting1_Dy.Size = new System.Drawing.Size(130, 20);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.lblSetting1_Size);
			this.groupBox3.Location = new System.Drawing.Point(16, 244);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(684, 46);
			this.groupBox3.Text = "計算メッシュ";
			// 
			// lblSetting1_Size
			// 
			this.lblSetting1_Size.AutoSize = true;
			this.lblSetting1_Size.Location = new System.Drawing.Point(12, 20);
			this.lblSetting1_Size.Name = "lblSetting1_Size";
			this.lblSetting1_Size.Text = "「計算メッシュの数は X、Y方向について　最大100×100」";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(16, 305);
			this.label15.Name = "label15";
			this.label15.Text = "計算角度設定";
			// 
			// cmbSetting1_SlidingDirectionOfLandslide
			// 
			this.cmbSetting1_SlidingDirectionOfLandslide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting1_SlidingDirectionOfLandslide.Location = new System.Drawing.Point(220, 302);
			this.cmbSetting1_SlidingDirectionOfLandslide.Name = "cmbSetting1_SlidingDirectionOfLandslide";
			this.cmbSetting1_SlidingDirectionOfLandslide.Size = new System.Drawing.Size(130, 20);
			this.cmbSetting1_SlidingDirectionOfLandslide.SelectedIndexChanged += new System.EventHandler(this.cmbForm_SelectedIndexChanged);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(370, 305);
			this.label16.Name = "label16";
			this.label16.Text = "指定角度(α：度)";
			// 
			// txtSetting1_SpecifySlidingDirection_AlphaDegrees
			// 
			this.txtSetting1_SpecifySlidingDirection_AlphaDegrees.Location = new System.Drawing.Point(570, 302);
			this.txtSetting1_SpecifySlidingDirection_AlphaDegrees.Name = "txtSetting1_SpecifySlidingDirection_AlphaDegrees";
			this.txtSetting1_SpecifySlidingDirection_AlphaDegrees.Size = new System.Drawing.Size(130, 20);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(16, 331);
			this.label17.Name = "label17";
			this.label17.Text = "式(U)の扱い";
			// 
			// cmbSetting1_WaterPressureTreatedAs
			// 
			this.cmbSetting1_WaterPressureTreatedAs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting1_WaterPressureTreatedAs.Location = new System.Drawing.Point(220, 328);
			this.cmbSetting1_WaterPressureTreatedAs.Name = "cmbSetting1_WaterPressureTreatedAs";
			this.cmbSetting1_WaterPressureTreatedAs.Size = new System.Drawing.Size(130, 20);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(370, 331);
			this.label18.Name = "label18";
			this.label18.Text = "SI単位";
			// 
			// cmbSetting1_SIUnits
			// 
			this.cmbSetting1_SIUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting1_SIUnits.Location = new System.Drawing.Point(570, 328);
			this.cmbSetting1_SIUnits.Name = "cmbSetting1_SIUnits";
			this.cmbSetting1_SIUnits.Size = new System.Drawing.Size(130, 20);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(16, 357);
			this.label19.Name = "label19";
			this.label19.Text = "外周枠利用";
			// 
			// cmbSetting1_LandslideBoundaryUsed
			// 
			this.cmbSetting1_LandslideBoundaryUsed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting1_LandslideBoundaryUsed.Location = new System.Drawing.Point(220, 354);
			this.cmbSetting1_LandslideBoundaryUsed.Name = "cmbSetting1_LandslideBoundaryUsed";
			this.cmbSetting1_LandslideBoundaryUsed.Size = new System.Drawing.Size(130, 20);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(370, 357);
			this.label20.Name = "label20";
			this.label20.Text = "三角要素の出力";
			// 
			// cmbSetting1_TriangularPrismElementsUsed
			// 
			this.cmbSetting1_TriangularPrismElementsUsed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting1_TriangularPrismElementsUsed.Location = new System.Drawing.Point(570, 354);
			this.cmbSetting1_TriangularPrismElementsUsed.Name = "cmbSetting1_TriangularPrismElementsUsed";
			this.cmbSetting1_TriangularPrismElementsUsed.Size = new System.Drawing.Size(130, 20);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(16, 383);
			this.label21.Name = "label21";
			this.label21.Text = "有効抵抗力計算";
			// 
			// cmbSetting1_CalcEffeResistanceForce
			// 
			this.cmbSetting1_CalcEffeResistanceForce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting1_CalcEffeResistanceForce.Location = new System.Drawing.Point(220, 380);
			this.cmbSetting1_CalcEffeResistanceForce.Name = "cmbSetting1_CalcEffeResistanceForce";
			this.cmbSetting1_CalcEffeResistanceForce.Size = new System.Drawing.Size(130, 20);
			// 
			// tabPage_Setting2
			// 
			this.tabPage_Setting2.Controls.Add(this.label27);
			this.tabPage_Setting2.Controls.Add(this.cmbSetting2_InverseCalculation);
			this.tabPage_Setting2.Controls.Add(this.label28);
			this.tabPage_Setting2.Controls.Add(this.txtSetting2_SpecifyCohesion_InternalFrictionAngle);
			this.tabPage_Setting2.Controls.Add(this.label29);
			this.tabPage_Setting2.Controls.Add(this.txtSetting2_SafetyFactorUsedInInverseCalculation);
			this.tabPage_Setting2.Controls.Add(this.label30);
			this.tabPage_Setting2.Controls.Add(this.cmbSetting2_CalculationFormula);
			this.tabPage_Setting2.Controls.Add(this.lblSetting2_w_minus_u);
			this.tabPage_Setting2.Controls.Add(this.cmbSetting2_w_minus_u);
			this.tabPage_Setting2.Controls.Add(this.label31);
			this.tabPage_Setting2.Controls.Add(this.cmbSetting2_RangeOfLayer);
			this.tabPage_Setting2.Controls.Add(this.label32);
			this.tabPage_Setting2.Controls.Add(this.cmbSetting2_PileWork);
			this.tabPage_Setting2.Controls.Add(this.label33);
			this.tabPage_Setting2.Controls.Add(this.cmbSetting2_AnchorWork);
			this.tabPage_Setting2.Controls.Add(this.label34);
			this.tabPage_Setting2.Controls.Add(this.cmbSetting2_TunnelLoosening);
			this.tabPage_Setting2.Controls.Add(this.label35);
			this.tabPage_Setting2.Controls.Add(this.cmbSetting2_StabilityAnalysis2D);
			this.tabPage_Setting2.Controls.Add(this.lblSetting2_X1_CoordOn2DPlane);
			this.tabPage_Setting2.Controls.Add(this.txtSetting2_X1_CoordOn2DPlane);
			this.tabPage_Setting2.Controls.Add(this.lblSetting2_Y1_CoordOn2DPlane);
			this.tabPage_Setting2.Controls.Add(this.txtSetting2_Y1_CoordOn2DPlane);
			this.tabPage_Setting2.Controls.Add(this.lblSetting2_X2_CoordOn2DPlane);
			this.tabPage_Setting2.Controls.Add(this.txtSetting2_X2_CoordOn2DPlane);
			this.tabPage_Setting2.Controls.Add(this.lblSetting2_Y2_CoordOn2DPlane);
			this.tabPage_Setting2.Controls.Add(this.txtSetting2_Y2_CoordOn2DPlane);
			this.tabPage_Setting2.Controls.Add(this.lblSetting2_StartingAngle_Alpha1);
			this.tabPage_Setting2.Controls.Add(this.txtSetting2_StartingAngle_Alpha1);
			this.tabPage_Setting2.Controls.Add(this.lblSetting2_EndAngle_Alpha2);
			this.tabPage_Setting2.Controls.Add(this.txtSetting2_EndAngle_Alpha2);
			this.tabPage_Setting2.Name = "tabPage_Setting2";
			this.tabPage_Setting2.Text = "初期設定②";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(16, 13);
			this.label27.Name = "label27";
			this.label27.Text = "逆算";
			// 
			// cmbSetting2_InverseCalculation
			// 
			this.cmbSetting2_InverseCalculation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting2_InverseCalculation.Location = new System.Drawing.Point(340, 10);
			this.cmbSetting2_InverseCalculation.Name = "cmbSetting2_InverseCalculation";
			this.cmbSetting2_InverseCalculation.Size = new System.Drawing.Size(220, 20);
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(16, 39);
			this.label28.Name = "label28";
			this.label28.Text = "逆算値";
			// 
			// txtSetting2_SpecifyCohesion_InternalFrictionAngle
			// 
			this.txtSetting2_SpecifyCohesion_InternalFrictionAngle.Location = new System.Drawing.Point(340, 36);
			this.txtSetting2_SpecifyCohesion_InternalFrictionAngle.Name = "txtSetting2_SpecifyCohesion_InternalFrictionAngle";
			this.txtSetting2_SpecifyCohesion_InternalFrictionAngle.Size = new System.Drawing.Size(100, 20);
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(16, 65);
			this.label29.Name = "label29";
			this.label29.Text = "逆算時の安全率";
			// 
			// txtSetting2_SafetyFactorUsedInInverseCalculation
			// 
			this.txtSetting2_SafetyFactorUsedInInverseCalculation.Location = new System.Drawing.Point(340, 62);
			this.txtSetting2_SafetyFactorUsedInInverseCalculation.Name = "txtSetting2_SafetyFactorUsedInInverseCalculation";
			this.txtSetting2_SafetyFactorUsedInInverseCalculation.Size = new System.Drawing.Size(100, 20);
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(16, 97);
			this.label30.Name = "label30";
			this.label30.Text = "計算式";
			// 
			// cmbSetting2_CalculationFormula
			// 
			this.cmbSetting2_CalculationFormula.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting2_CalculationFormula.Location = new System.Drawing.Point(340, 94);
			this.cmbSetting2_CalculationFormula.Name = "cmbSetting2_CalculationFormula";
			this.cmbSetting2_CalculationFormula.Size = new System.Drawing.Size(360, 20);
			this.cmbSetting2_CalculationFormula.SelectedIndexChanged += new System.EventHandler(this.cmbForm_SelectedIndexChanged);
			// 
			// lblSetting2_w_minus_u
			// 
			this.lblSetting2_w_minus_u.AutoSize = true;
			this.lblSetting2_w_minus_u.Location = new System.Drawing.Point(16, 123);
			this.lblSetting2_w_minus_u.Name = "lblSetting2_w_minus_u";
			this.lblSetting2_w_minus_u.Text = "(W－U)";
			// 
			// cmbSetting2_w_minus_u
			// 
			this.cmbSetting2_w_minus_u.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting2_w_minus_u.Location = new System.Drawing.Point(340, 120);
			this.cmbSetting2_w_minus_u.Name = "cmbSetting2_w_minus_u";
			this.cmbSetting2_w_minus_u.Size = new System.Drawing.Size(220, 20);
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(16, 149);
			this.label31.Name = "label31";
			this.label31.Text = "範囲の対象";
			// 
			// cmbSetting2_RangeOfLayer
			// 
			this.cmbSetting2_RangeOfLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting2_RangeOfLayer.Location = new System.Drawing.Point(340, 146);
			this.cmbSetting2_RangeOfLayer.Name = "cmbSetting2_RangeOfLayer";
			this.cmbSetting2_RangeOfLayer.Size = new System.Drawing.Size(220, 20);
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(16, 175);
			this.label32.Name = "label32";
			this.label32.Text = "杭（すべり以深で負担力を有する）";
			// 
			// cmbSetting2_PileWork
			// 
			this.cmbSetting2_PileWork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting2_PileWork.Location = new System.Drawing.Point(340, 172);
			this.cmbSetting2_PileWork.Name = "cmbSetting2_PileWork";
			this.cmbSetting2_PileWork.Size = new System.Drawing.Size(220, 20);
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(16, 201);
			this.label33.Name = "label33";
			this.label33.Text = "アンカー工設置の考慮";
			// 
			// cmbSetting2_AnchorWork
			// 
			this.cmbSetting2_AnchorWork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting2_AnchorWork.Location = new System.Drawing.Point(340, 198);
			this.cmbSetting2_AnchorWork.Name = "cmbSetting2_AnchorWork";
			this.cmbSetting2_AnchorWork.Size = new System.Drawing.Size(220, 20);
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(16, 227);
			this.label34.Name = "label34";
			this.label34.Text = "トンネルの緩み領域";
			// 
			// cmbSetting2_TunnelLoosening
			// 
			this.cmbSetting2_TunnelLoosening.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting2_TunnelLoosening.Location = new System.Drawing.Point(340, 224);
			this.cmbSetting2_TunnelLoosening.Name = "cmbSetting2_TunnelLoosening";
			this.cmbSetting2_TunnelLoosening.Size = new System.Drawing.Size(220, 20);
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(16, 259);
			this.label35.Name = "label35";
			this.label35.Text = "2D安定解析";
			// 
			// cmbSetting2_StabilityAnalysis2D
			// 
			this.cmbSetting2_StabilityAnalysis2D.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting2_StabilityAnalysis2D.Location = new System.Drawing.Point(340, 256);
			this.cmbSetting2_StabilityAnalysis2D.Name = "cmbSetting2_StabilityAnalysis2D";
			this.cmbSetting2_StabilityAnalysis2D.Size = new System.Drawing.Size(220, 20);
			this.cmbSetting2_StabilityAnalysis2D.SelectedIndexChanged += new System.EventHandler(this.cmbForm_SelectedIndexChanged);
			// 
			// lblSetting2_X1_CoordOn2DPlane
			// 
			this.lblSetting2_X1_CoordOn2DPlane.AutoSize = true;
			this.lblSetting2_X1_CoordOn2DPlane.Location = new System.Drawing.Point(16, 285);
			this.lblSetting2_X1_CoordOn2DPlane.Name = "lblSetting2_X1_CoordOn2DPlane";
			this.lblSetting2_X1_CoordOn2DPlane.Text = "座標値1X値";
			// 
			// txtSetting2_X1_CoordOn2DPlane
			// 
			this.txtSetting2_X1_CoordOn2DPlane.Location = new System.Drawing.Point(200, 282);
			this.txtSetting2_X1_CoordOn2DPlane.Name = "txtSetting2_X1_CoordOn2DPlane";
			this.txtSetting2_X1_CoordOn2DPlane.Size = new System.Drawing.Size(100, 20);
			// 
			// lblSetting2_Y1_CoordOn2DPlane
			// 
			this.lblSetting2_Y1_CoordOn2DPlane.AutoSize = true;
			this.lblSetting2_Y1_CoordOn2DPlane.Location = new System.Drawing.Point(370, 285);
			this.lblSetting2_Y1_CoordOn2DPlane.Name = "lblSetting2_Y1_CoordOn2DPlane";
			this.lblSetting2_Y1_CoordOn2DPlane.Text = "座標値1Y値";
			// 
			// txtSetting2_Y1_CoordOn2DPlane
			// 
			this.txtSetting2_Y1_CoordOn2DPlane.Location = new System.Drawing.Point(554, 282);
			this.txtSetting2_Y1_CoordOn2DPlane.Name = "txtSetting2_Y1_CoordOn2DPlane";
			this.txtSetting2_Y1_CoordOn2DPlane.Size = new System.Drawing.Size(100, 20);
			// 
			// lblSetting2_X2_CoordOn2DPlane
			// 
			this.lblSetting2_X2_CoordOn2DPlane.AutoSize = true;
			this.lblSetting2_X2_CoordOn2DPlane.Location = new System.Drawing.Point(16, 311);
			this.lblSetting2_X2_CoordOn2DPlane.Name = "lblSetting2_X2_CoordOn2DPlane";
			this.lblSetting2_X2_CoordOn2DPlane.Text = "座標値2X値";
			// 
			// txtSetting2_X2_CoordOn2DPlane
			// 
			this.txtSetting2_X2_CoordOn2DPlane.Location = new System.Drawing.Point(200, 308);
			this.txtSetting2_X2_CoordOn2DPlane.Name = "txtSetting2_X2_CoordOn2DPlane";
			this.txtSetting2_X2_CoordOn2DPlane.Size = new System.Drawing.Size(100, 20);
			// 
			// lblSetting2_Y2_CoordOn2DPlane
			// 
			this.lblSetting2_Y2_CoordOn2DPlane.AutoSize = true;
			this.lblSetting2_Y2_CoordOn2DPlane.Location = new System.Drawing.Point(370, 311);
			this.lblSetting2_Y2_CoordOn2DPlane.Name = "lblSetting2_Y2_CoordOn2DPlane";
			this.lblSetting2_Y2_CoordOn2DPlane.Text = "座標値2Y値";
			// 
			// txtSetting2_Y2_CoordOn2DPlane
			// 
			this.txtSetting2_Y2_CoordOn2DPlane.Location = new System.Drawing.Point(554, 308);
			this.txtSetting2_Y2_CoordOn2DPlane.Name = "txtSetting2_Y2_CoordOn2DPlane";
			this.txtSetting2_Y2_CoordOn2DPlane.Size = new System.Drawing.Size(100, 20);
			// 
			// lblSetting2_StartingAngle_Alpha1
			// 
			this.lblSetting2_StartingAngle_Alpha1.AutoSize = true;
			this.lblSetting2_StartingAngle_Alpha1.Location = new System.Drawing.Point(16, 343);
			this.lblSetting2_StartingAngle_Alpha1.Name = "lblSetting2_StartingAngle_Alpha1";
			this.lblSetting2_StartingAngle_Alpha1.Text = "開始角度α1";
			// 
			// txtSetting2_StartingAngle_Alpha1
			// 
			this.txtSetting2_StartingAngle_Alpha1.Location = new System.Drawing.Point(200, 340);
			this.txtSetting2_StartingAngle_Alpha1.Name = "txtSetting2_StartingAngle_Alpha1";
			this.txtSetting2_StartingAngle_Alpha1.Size = new System.Drawing.Size(100, 20);
			// 
			// lblSetting2_EndAngle_Alpha2
			// 
			this.lblSetting2_EndAngle_Alpha2.AutoSize = true;
			this.lblSetting2_EndAngle_Alpha2.Location = new System.Drawing.Point(370, 343);
			this.lblSetting2_EndAngle_Alpha2.Name = "lblSetting2_EndAngle_Alpha2";
			this.lblSetting2_EndAngle_Alpha2.Text = "終了角度α2";
			// 
			// txtSetting2_EndAngle_Alpha2
			// 
			this.txtSetting2_EndAngle_Alpha2.Location = new System.Drawing.Point(554, 340);
			this.txtSetting2_EndAngle_Alpha2.Name = "txtSetting2_EndAngle_Alpha2";
			this.txtSetting2_EndAngle_Alpha2.Size = new System.Drawing.Size(100, 20);
			// 
			// tabPage_Setting3
			// 
			this.tabPage_Setting3.Controls.Add(this.label25);
			this.tabPage_Setting3.Controls.Add(this.cmbSetting3_MethodOfSurfaceIntegration);
			this.tabPage_Setting3.Controls.Add(this.label36);
			this.tabPage_Setting3.Controls.Add(this.cmbSetting3_RangeOfIntegration);
			this.tabPage_Setting3.Controls.Add(this.label38);
			this.tabPage_Setting3.Controls.Add(this.cmbSetting3_CalculationOfWaterPressure);
			this.tabPage_Setting3.Controls.Add(this.lblSetting3_InputOfWaterPressure);
			this.tabPage_Setting3.Controls.Add(this.txtSetting3_InputOfWaterPressure);
			this.tabPage_Setting3.Controls.Add(this.label26);
			this.tabPage_Setting3.Controls.Add(this.txtSetting3_RatioOfPenalty);
			this.tabPage_Setting3.Controls.Add(this.label40);
			this.tabPage_Setting3.Controls.Add(this.txtSetting3_EarthquakePowerActionDirection);
			this.tabPage_Setting3.Controls.Add(this.label39);
			this.tabPage_Setting3.Controls.Add(this.cmbSetting3_ChangeableNumberOfSoilMaterial);
			this.tabPage_Setting3.Controls.Add(this.lblSetting3_Domain_SeatFileName);
			this.tabPage_Setting3.Controls.Add(this.lblSetting3_Domain_CohesiveStrength);
			this.tabPage_Setting3.Controls.Add(this.lblSetting3_Domain_FrictionAngle);
			this.tabPage_Setting3.Controls.Add(this.lblSetting3_Domain1);
			this.tabPage_Setting3.Controls.Add(this.cmbSetting3_Domain1_SeatFileName);
			this.tabPage_Setting3.Controls.Add(this.txtSetting3_Domain1_CohesiveStrength);
			this.tabPage_Setting3.Controls.Add(this.txtSetting3_Domain1_FrictionAngle);
			this.tabPage_Setting3.Controls.Add(this.lblSetting3_Domain2);
			this.tabPage_Setting3.Controls.Add(this.cmbSetting3_Domain2_SeatFileName);
			this.tabPage_Setting3.Controls.Add(this.txtSetting3_Domain2_CohesiveStrength);
			this.tabPage_Setting3.Controls.Add(this.txtSetting3_Domain2_FrictionAngle);
			this.tabPage_Setting3.Controls.Add(this.lblSetting3_Domain3);
			this.tabPage_Setting3.Controls.Add(this.cmbSetting3_Domain3_SeatFileName);
			this.tabPage_Setting3.Controls.Add(this.txtSetting3_Domain3_CohesiveStrength);
			this.tabPage_Setting3.Controls.Add(this.txtSetting3_Domain3_FrictionAngle);
			this.tabPage_Setting3.Controls.Add(this.lblSetting3_Domain4);
			this.tabPage_Setting3.Controls.Add(this.cmbSetting3_Domain4_SeatFileName);
			this.tabPage_Setting3.Controls.Add(this.txtSetting3_Domain4_CohesiveStrength);
			this.tabPage_Setting3.Controls.Add(this.txtSetting3_Domain4_FrictionAngle);
			this.tabPage_Setting3.Name = "tabPage_Setting3";
			this.tabPage_Setting3.Text = "初期設定③";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(16, 13);
			this.label25.Name = "label25";
			this.label25.Text = "面積分の計算方法";
			// 
			// cmbSetting3_MethodOfSurfaceIntegration
			// 
			this.cmbSetting3_MethodOfSurfaceIntegration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting3_MethodOfSurfaceIntegration.Location = new System.Drawing.Point(300, 10);
			this.cmbSetting3_MethodOfSurfaceIntegration.Name = "cmbSetting3_MethodOfSurfaceIntegration";
			this.cmbSetting3_MethodOfSurfaceIntegration.Size = new System.Drawing.Size(240, 20);
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(16, 39);
			this.label36.Name = "label36";
			this.label36.Text = "すべり面の評価対象";
			// 
			// cmbSetting3_RangeOfIntegration
			// 
			this.cmbSetting3_RangeOfIntegration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting3_RangeOfIntegration.Location = new System.Drawing.Point(300, 36);
			this.cmbSetting3_RangeOfIntegration.Name = "cmbSetting3_RangeOfIntegration";
			this.cmbSetting3_RangeOfIntegration.Size = new System.Drawing.Size(240, 20);
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(16, 65);
			this.label38.Name = "label38";
			this.label38.Text = "水圧の計算方法";
			// 
			// cmbSetting3_CalculationOfWaterPressure
			// 
			this.cmbSetting3_CalculationOfWaterPressure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting3_CalculationOfWaterPressure.Location = new System.Drawing.Point(300, 62);
			this.cmbSetting3_CalculationOfWaterPressure.Name = "cmbSetting3_CalculationOfWaterPressure";
			this.cmbSetting3_CalculationOfWaterPressure.Size = new System.Drawing.Size(240, 20);
			this.cmbSetting3_CalculationOfWaterPressure.SelectedIndexChanged += new System.EventHandler(this.cmbSetting3_CalculationOfWaterPressure_SelectedIndexChanged);
			// 
			// lblSetting3_InputOfWaterPressure
			// 
			this.lblSetting3_InputOfWaterPressure.AutoSize = true;
			this.lblSetting3_InputOfWaterPressure.Location = new System.Drawing.Point(16, 91);
			this.lblSetting3_InputOfWaterPressure.Name = "lblSetting3_InputOfWaterPressure";
			this.lblSetting3_InputOfWaterPressure.Text = "地層選択番号";
			// 
			// txtSetting3_InputOfWaterPressure
			// 
			this.txtSetting3_InputOfWaterPressure.Location = new System.Drawing.Point(300, 88);
			this.txtSetting3_InputOfWaterPressure.Name = "txtSetting3_InputOfWaterPressure";
			this.txtSetting3_InputOfWaterPressure.Size = new System.Drawing.Size(240, 20);
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(16, 123);
			this.label26.Name = "label26";
			this.label26.Text = "ペナルティλの比率λτ/λn";
			// 
			// txtSetting3_RatioOfPenalty
			// 
			this.txtSetting3_RatioOfPenalty.Location = new System.Drawing.Point(300, 120);
			this.txtSetting3_RatioOfPenalty.Name = "txtSetting3_RatioOfPenalty";
			this.txtSetting3_RatioOfPenalty.Size = new System.Drawing.Size(100, 20);
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(16, 149);
			this.label40.Name = "label40";
			this.label40.Text = "地震力の作用方向";
			// 
			// txtSetting3_EarthquakePowerActionDirection
			// 
			this.txtSetting3_EarthquakePowerActionDirection.Location = new System.Drawing.Point(300, 146);
			this.txtSetting3_EarthquakePowerActionDirection.Name = "txtSetting3_EarthquakePowerActionDirection";
			this.txtSetting3_EarthquakePowerActionDirection.Size = new System.Drawing.Size(100, 20);
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(16, 181);
			this.label39.Name = "label39";
			this.label39.Text = "可変土質数";
			// 
			// cmbSetting3_ChangeableNumberOfSoilMaterial
			// 
			this.cmbSetting3_ChangeableNumberOfSoilMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting3_ChangeableNumberOfSoilMaterial.Location = new System.Drawing.Point(300, 178);
			this.cmbSetting3_ChangeableNumberOfSoilMaterial.Name = "cmbSetting3_ChangeableNumberOfSoilMaterial";
			this.cmbSetting3_ChangeableNumberOfSoilMaterial.Size = new System.Drawing.Size(100, 20);
			this.cmbSetting3_ChangeableNumberOfSoilMaterial.SelectedIndexChanged += new System.EventHandler(this.cmbForm_SelectedIndexChanged);
			// 
			// lblSetting3_Domain_SeatFileName
			// 
			this.lblSetting3_Domain_SeatFileName.AutoSize = true;
			this.lblSetting3_Domain_SeatFileName.Location = new System.Drawing.Point(100, 212);
			this.lblSetting3_Domain_SeatFileName.Name = "lblSetting3_Domain_SeatFileName";
			this.lblSetting3_Domain_SeatFileName.Text = "領域シート";
			// 
			// lblSetting3_Domain_CohesiveStrength
			// 
			this.lblSetting3_Domain_CohesiveStrength.AutoSize = true;
			this.lblSetting3_Domain_CohesiveStrength.Location = new System.Drawing.Point(320, 212);
			this.lblSetting3_Domain_CohesiveStrength.Name = "lblSetting3_Domain_CohesiveStrength";
			this.lblSetting3_Domain_CohesiveStrength.Text = "粘着力C";
			// 
			// lblSetting3_Domain_FrictionAngle
			// 
			this.lblSetting3_Domain_FrictionAngle.AutoSize = true;
			this.lblSetting3_Domain_FrictionAngle.Location = new System.Drawing.Point(440, 212);
			this.lblSetting3_Domain_FrictionAngle.Name = "lblSetting3_Domain_FrictionAngle";
			this.lblSetting3_Domain_FrictionAngle.Text = "内部摩擦角φ";
			// 
			// lblSetting3_Domain1
			// 
			this.lblSetting3_Domain1.AutoSize = true;
			this.lblSetting3_Domain1.Location = new System.Drawing.Point(16, 233);
			this.lblSetting3_Domain1.Name = "lblSetting3_Domain1";
			this.lblSetting3_Domain1.Text = "領域1";
			// 
			// cmbSetting3_Domain1_SeatFileName
			// 
			this.cmbSetting3_Domain1_SeatFileName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting3_Domain1_SeatFileName.Location = new System.Drawing.Point(100, 230);
			this.cmbSetting3_Domain1_SeatFileName.Name = "cmbSetting3_Domain1_SeatFileName";
			this.cmbSetting3_Domain1_SeatFileName.Size = new System.Drawing.Size(200, 20);
			// 
			// txtSetting3_Domain1_CohesiveStrength
			// 
			this.txtSetting3_Domain1_CohesiveStrength.Location = new System.Drawing.Point(320, 230);
			this.txtSetting3_Domain1_CohesiveStrength.Name = "txtSetting3_Domain1_CohesiveStrength";
			this.txtSetting3_Domain1_CohesiveStrength.Size = new System.Drawing.Size(100, 20);
			// 
			// txtSetting3_Domain1_FrictionAngle
			// 
			this.txtSetting3_Domain1_FrictionAngle.Location = new System.Drawing.Point(440, 230);
			this.txtSetting3_Domain1_FrictionAngle.Name = "txtSetting3_Domain1_FrictionAngle";
			this.txtSetting3_Domain1_FrictionAngle.Size = new System.Drawing.Size(100, 20);
			// 
			// lblSetting3_Domain2
			// 
			this.lblSetting3_Domain2.AutoSize = true;
			this.lblSetting3_Domain2.Location = new System.Drawing.Point(16, 259);
			this.lblSetting3_Domain2.Name = "lblSetting3_Domain2";
			this.lblSetting3_Domain2.Text = "領域2";
			// 
			// cmbSetting3_Domain2_SeatFileName
			// 
			this.cmbSetting3_Domain2_SeatFileName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting3_Domain2_SeatFileName.Location = new System.Drawing.Point(100, 256);
			this.cmbSetting3_Domain2_SeatFileName.Name = "cmbSetting3_Domain2_SeatFileName";
			this.cmbSetting3_Domain2_SeatFileName.Size = new System.Drawing.Size(200, 20);
			// 
			// txtSetting3_Domain2_CohesiveStrength
			// 
			this.txtSetting3_Domain2_CohesiveStrength.Location = new System.Drawing.Point(320, 256);
			this.txtSetting3_Domain2_CohesiveStrength.Name = "txtSetting3_Domain2_CohesiveStrength";
			this.txtSetting3_Domain2_CohesiveStrength.Size = new System.Drawing.Size(100, 20);
			// 
			// txtSetting3_Domain2_FrictionAngle
			// 
			this.txtSetting3_Domain2_FrictionAngle.Location = new System.Drawing.Point(440, 256);
			this.txtSetting3_Domain2_FrictionAngle.Name = "txtSetting3_Domain2_FrictionAngle";
			this.txtSetting3_Domain2_FrictionAngle.Size = new System.Drawing.Size(100, 20);
			// 
			// lblSetting3_Domain3
			// 
			this.lblSetting3_Domain3.AutoSize = true;
			this.lblSetting3_Domain3.Location = new System.Drawing.Point(16, 285);
			this.lblSetting3_Domain3.Name = "lblSetting3_Domain3";
			this.lblSetting3_Domain3.Text = "領域3";
			// 
			// cmbSetting3_Domain3_SeatFileName
			// 
			this.cmbSetting3_Domain3_SeatFileName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting3_Domain3_SeatFileName.Location = new System.Drawing.Point(100, 282);
			this.cmbSetting3_Domain3_SeatFileName.Name = "cmbSetting3_Domain3_SeatFileName";
			this.cmbSetting3_Domain3_SeatFileName.Size = new System.Drawing.Size(200, 20);
			// 
			// txtSetting3_Domain3_CohesiveStrength
			// 
			this.txtSetting3_Domain3_CohesiveStrength.Location = new System.Drawing.Point(320, 282);
			this.txtSetting3_Domain3_CohesiveStrength.Name = "txtSetting3_Domain3_CohesiveStrength";
			this.txtSetting3_Domain3_CohesiveStrength.Size = new System.Drawing.Size(100, 20);
			// 
			// txtSetting3_Domain3_FrictionAngle
			// 
			this.txtSetting3_Domain3_FrictionAngle.Location = new System.Drawing.Point(440, 282);
			this.txtSetting3_Domain3_FrictionAngle.Name = "txtSetting3_Domain3_FrictionAngle";
			this.txtSetting3_Domain3_FrictionAngle.Size = new System.Drawing.Size(100, 20);
			// 
			// lblSetting3_Domain4
			// 
			this.lblSetting3_Domain4.AutoSize = true;
			this.lblSetting3_Domain4.Location = new System.Drawing.Point(16, 311);
			this.lblSetting3_Domain4.Name = "lblSetting3_Domain4";
			this.lblSetting3_Domain4.Text = "領域4";
			// 
			// cmbSetting3_Domain4_SeatFileName
			// 
			this.cmbSetting3_Domain4_SeatFileName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting3_Domain4_SeatFileName.Location = new System.Drawing.Point(100, 308);
			this.cmbSetting3_Domain4_SeatFileName.Name = "cmbSetting3_Domain4_SeatFileName";
			this.cmbSetting3_Domain4_SeatFileName.Size = new System.Drawing.Size(200, 20);
			// 
			// txtSetting3_Domain4_CohesiveStrength
			// 
			this.txtSetting3_Domain4_CohesiveStrength.Location = new System.Drawing.Point(320, 308);
			this.txtSetting3_Domain4_CohesiveStrength.Name = "txtSetting3_Domain4_CohesiveStrength";
			this.txtSetting3_Domain4_CohesiveStrength.Size = new System.Drawing.Size(100, 20);
			// 
			// txtSetting3_Domain4_FrictionAngle
			// 
			this.txtSetting3_Domain4_FrictionAngle.Location = new System.Drawing.Point(440, 308);
			this.txtSetting3_Domain4_FrictionAngle.Name = "txtSetting3_Domain4_FrictionAngle";
			this.txtSetting3_Domain4_FrictionAngle.Size = new System.Drawing.Size(100, 20);
			// 
			// tabPage_XYZdata
			// 
			this.tabPage_XYZdata.Controls.Add(this.groupBox1);
			this.tabPage_XYZdata.Controls.Add(this.groupBox2);
			this.tabPage_XYZdata.Name = "tabPage_XYZdata";
			this.tabPage_XYZdata.Text = "座標データ";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label22);
			this.groupBox1.Controls.Add(this.lblXYZdata_FileName_Layer1);
			this.groupBox1.Controls.Add(this.cmbXYZdata_FileName_Layer1);
			this.groupBox1.Controls.Add(this.lblXYZdata_FileName_Layer2);
			this.groupBox1.Controls.Add(this.cmbXYZdata_FileName_Layer2);
			this.groupBox1.Controls.Add(this.lblXYZdata_FileName_Layer3);
			this.groupBox1.Controls.Add(this.cmbXYZdata_FileName_Layer3);
			this.groupBox1.Controls.Add(this.lblXYZdata_FileName_Layer4);
			this.groupBox1.Controls.Add(this.cmbXYZdata_FileName_Layer4);
			this.groupBox1.Controls.Add(this.lblXYZdata_FileName_Water);
			this.groupBox1.Controls.Add(this.cmbXYZdata_FileName_Water);
			this.groupBox1.Controls.Add(this.lblXYZdata_FileName_Slip);
			this.groupBox1.Controls.Add(this.cmbXYZdata_FileName_Slip);
			this.groupBox1.Controls.Add(this.lblXYZdata_FileName_Around);
			this.groupBox1.Controls.Add(this.cmbXYZdata_FileName_Around);
			this.groupBox1.Location = new System.Drawing.Point(14, 10);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(690, 220);
			this.groupBox1.Text = "ファイル名";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(16, 29);
			this.label22.Name = "label22";
			this.label22.Text = "最上部";
			// 
			// lblXYZdata_FileName_Layer1
			// 
			this.lblXYZdata_FileName_Layer1.AutoSize = true;
			this.lblXYZdata_FileName_Layer1.Location = new System.Drawing.Point(66, 29);
			this.lblXYZdata_FileName_Layer1.Name = "lblXYZdata_FileName_Layer1";
			this.lblXYZdata_FileName_Layer1.Text = "N地層上面シート";
			// 
			// cmbXYZdata_FileName_Layer1
			// 
			this.cmbXYZdata_FileName_Layer1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXYZdata_FileName_Layer1.Location = new System.Drawing.Point(330, 26);
			this.cmbXYZdata_FileName_Layer1.Name = "cmbXYZdata_FileName_Layer1";
			this.cmbXYZdata_FileName_Layer1.Size = new System.Drawing.Size(340, 20);
			// 
			// lblXYZdata_FileName_Layer2
			// 
			this.lblXYZdata_FileName_Layer2.AutoSize = true;
			this.lblXYZdata_FileName_Layer2.Location = new System.Drawing.Point(66, 55);
			this.lblXYZdata_FileName_Layer2.Name = "lblXYZdata_FileName_Layer2";
			this.lblXYZdata_FileName_Layer2.Text = "N地層上面シート";
			// 
			// cmbXYZdata_FileName_Layer2
			// 
			this.cmbXYZdata_FileName_Layer2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXYZdata_FileName_Layer2.Location = new System.Drawing.Point(330, 52);
			this.cmbXYZdata_FileName_Layer2.Name = "cmbXYZdata_FileName_Layer2";
			this.cmbXYZdata_FileName_Layer2.Size = new System.Drawing.Size(340, 20);
			// 
			// lblXYZdata_FileName_Layer3
			// 
			this.lblXYZdata_FileName_Layer3.AutoSize = true;
			this.lblXYZdata_FileName_Layer3.Location = new System.Drawing.Point(66, 81);
			this.lblXYZdata_FileName_Layer3.Name = "lblXYZdata_FileName_Layer3";
			this.lblXYZdata_FileName_Layer3.Text = "N地層上面シート";
			// 
			// cmbXYZdata_FileName_Layer3
			// 
			this.cmbXYZdata_FileName_Layer3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXYZdata_FileName_Layer3.Location = new System.Drawing.Point(330, 78);
			this.cmbXYZdata_FileName_Layer3.Name = "cmbXYZdata_FileName_Layer3";
			this.cmbXYZdata_FileName_Layer3.Size = new System.Drawing.Size(340, 20);
			// 
			// lblXYZdata_FileName_Layer4
			// 
			this.lblXYZdata_FileName_Layer4.AutoSize = true;
			this.lblXYZdata_FileName_Layer4.Location = new System.Drawing.Point(66, 107);
			this.lblXYZdata_FileName_Layer4.Name = "lblXYZdata_FileName_Layer4";
			this.lblXYZdata_FileName_Layer4.Text = "N地層上面シート";
			// 
			// cmbXYZdata_FileName_Layer4
			// 
			this.cmbXYZdata_FileName_Layer4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXYZdata_FileName_Layer4.Location = new System.Drawing.Point(330, 104);
			this.cmbXYZdata_FileName_Layer4.Name = "cmbXYZdata_FileName_Layer4";
			this.cmbXYZdata_FileName_Layer4.Size = new System.Drawing.Size(340, 20);
			// 
			// lblXYZdata_FileName_Water
			// 
			this.lblXYZdata_FileName_Water.AutoSize = true;
			this.lblXYZdata_FileName_Water.Location = new System.Drawing.Point(16, 133);
			this.lblXYZdata_FileName_Water.Name = "lblXYZdata_FileName_Water";
			this.lblXYZdata_FileName_Water.Text = "地下水面シート";
			// 
			// cmbXYZdata_FileName_Water
			// 
			this.cmbXYZdata_FileName_Water.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXYZdata_FileName_Water.Location = new System.Drawing.Point(330, 130);
			this.cmbXYZdata_FileName_Water.Name = "cmbXYZdata_FileName_Water";
			this.cmbXYZdata_FileName_Water.Size = new System.Drawing.Size(340, 20);
			// 
			// lblXYZdata_FileName_Slip
			// 
			this.lblXYZdata_FileName_Slip.AutoSize = true;
			this.lblXYZdata_FileName_Slip.Location = new System.Drawing.Point(16, 159);
			this.lblXYZdata_FileName_Slip.Name = "lblXYZdata_FileName_Slip";
			this.lblXYZdata_FileName_Slip.Text = "すべり面シート";
			// 
			// cmbXYZdata_FileName_Slip
			// 
			this.cmbXYZdata_FileName_Slip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXYZdata_FileName_Slip.Location = new System.Drawing.Point(330, 156);
			this.cmbXYZdata_FileName_Slip.Name = "cmbXYZdata_FileName_Slip";
			this.cmbXYZdata_FileName_Slip.Size = new System.Drawing.Size(340, 20);
			// 
			// lblXYZdata_FileName_Around
			// 
			this.lblXYZdata_FileName_Around.AutoSize = true;
			this.lblXYZdata_FileName_Around.Location = new System.Drawing.Point(16, 185);
			this.lblXYZdata_FileName_Around.Name = "lblXYZdata_FileName_Around";
			this.lblXYZdata_FileName_Around.Text = "外周座標シート";
			// 
			// cmbXYZdata_FileName_Around
			// 
			this.cmbXYZdata_FileName_Around.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXYZdata_FileName_Around.Location = new System.Drawing.Point(330, 182);
			this.cmbXYZdata_FileName_Around.Name = "cmbXYZdata_FileName_Around";
			this.cmbXYZdata_FileName_Around.Size = new System.Drawing.Size(340, 20);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label37);
			this.groupBox2.Controls.Add(this.lblXYZdata_Hokan_Layer1);
			this.groupBox2.Controls.Add(this.cmbXYZdata_Hokan_Layer1);
			this.groupBox2.Controls.Add(this.lblXYZdata_Hokan_Layer2);
			this.groupBox2.Controls.Add(this.cmbXYZdata_Hokan_Layer2);
			this.groupBox2.Controls.Add(this.lblXYZdata_Hokan_Layer3);
			this.groupBox2.Controls.Add(this.cmbXYZdata_Hokan_Layer3);
			this.groupBox2.Controls.Add(this.lblXYZdata_Hokan_Layer4);
			this.groupBox2.Controls.Add(this.cmbXYZdata_Hokan_Layer4);
			this.groupBox2.Controls.Add(this.lblXYZdata_Hokan_Water);
			this.groupBox2.Controls.Add(this.cmbXYZdata_Hokan_Water);
			this.groupBox2.Controls.Add(this.lblXYZdata_Hokan_Slip);
			this.groupBox2.Controls.Add(this.cmbXYZdata_Hokan_Slip);
			this.groupBox2.Location = new System.Drawing.Point(14, 240);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(690, 193);
			this.groupBox2.Text = "補間方法";
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(16, 29);
			this.label37.Name = "label37";
			this.label37.Text = "最上部";
			// 
			// lblXYZdata_Hokan_Layer1
			// 
			this.lblXYZdata_Hokan_Layer1.AutoSize = true;
			this.lblXYZdata_Hokan_Layer1.Location = new System.Drawing.Point(66, 29);
			this.lblXYZdata_Hokan_Layer1.Name = "lblXYZdata_Hokan_Layer1";
			this.lblXYZdata_Hokan_Layer1.Text = "N地層上面シート補間方法";
			// 
			// cmbXYZdata_Hokan_Layer1
			// 
			this.cmbXYZdata_Hokan_Layer1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXYZdata_Hokan_Layer1.Location = new System.Drawing.Point(330, 26);
			this.cmbXYZdata_Hokan_Layer1.Name = "cmbXYZdata_Hokan_Layer1";
			this.cmbXYZdata_Hokan_Layer1.Size = new System.Drawing.Size(340, 20);
			// 
			// lblXYZdata_Hokan_Layer2
			// 
			this.lblXYZdata_Hokan_Layer2.AutoSize = true;
			this.lblXYZdata_Hokan_Layer2.Location = new System.Drawing.Point(66, 55);
			this.lblXYZdata_Hokan_Layer2.Name = "lblXYZdata_Hokan_Layer2";
			this.lblXYZdata_Hokan_Layer2.Text = "N地層上面シート補間方法";
			// 
			// cmbXYZdata_Hokan_Layer2
			// 
			this.cmbXYZdata_Hokan_Layer2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXYZdata_Hokan_Layer2.Location = new System.Drawing.Point(330, 52);
			this.cmbXYZdata_Hokan_Layer2.Name = "cmbXYZdata_Hokan_Layer2";
			this.cmbXYZdata_Hokan_Layer2.Size = new System.Drawing.Size(340, 20);
			// 
			// lblXYZdata_Hokan_Layer3
			// 
			this.lblXYZdata_Hokan_Layer3.AutoSize = true;
			this.lblXYZdata_Hokan_Layer3.Location = new System.Drawing.Point(66, 81);
			this.lblXYZdata_Hokan_Layer3.Name = "lblXYZdata_Hokan_Layer3";
			this.lblXYZdata_Hokan_Layer3.Text = "N地層上面シート補間方法";
			// 
			// cmbXYZdata_Hokan_Layer3
			// 
			this.cmbXYZdata_Hokan_Layer3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXYZdata_Hokan_Layer3.Location = new System.Drawing.Point(330, 78);
			this.cmbXYZdata_Hokan_Layer3.Name = "cmbXYZdata_Hokan_Layer3";
			this.cmbXYZdata_Hokan_Layer3.Size = new System.Drawing.Size(340, 20);
			// 
			// lblXYZdata_Hokan_Layer4
			// 
			this.lblXYZdata_Hokan_Layer4.AutoSize = true;
			this.lblXYZdata_Hokan_Layer4.Location = new System.Drawing.Point(66, 107);
			this.lblXYZdata_Hokan_Layer4.Name = "lblXYZdata_Hokan_Layer4";
			this.lblXYZdata_Hokan_Layer4.Text = "N地層上面シート補間方法";
			// 
			// cmbXYZdata_Hokan_Layer4
			// 
			this.cmbXYZdata_Hokan_Layer4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXYZdata_Hokan_Layer4.Location = new System.Drawing.Point(330, 104);
			this.cmbXYZdata_Hokan_Layer4.Name = "cmbXYZdata_Hokan_Layer4";
			this.cmbXYZdata_Hokan_Layer4.Size = new System.Drawing.Size(340, 20);
			// 
			// lblXYZdata_Hokan_Water
			// 
			this.lblXYZdata_Hokan_Water.AutoSize = true;
			this.lblXYZdata_Hokan_Water.Location = new System.Drawing.Point(16, 133);
			this.lblXYZdata_Hokan_Water.Name = "lblXYZdata_Hokan_Water";
			this.lblXYZdata_Hokan_Water.Text = "地下水面シート補間方法";
			// 
			// cmbXYZdata_Hokan_Water
			// 
			this.cmbXYZdata_Hokan_Water.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXYZdata_Hokan_Water.Location = new System.Drawing.Point(330, 130);
			this.cmbXYZdata_Hokan_Water.Name = "cmbXYZdata_Hokan_Water";
			this.cmbXYZdata_Hokan_Water.Size = new System.Drawing.Size(340, 20);
			// 
			// lblXYZdata_Hokan_Slip
			// 
			this.lblXYZdata_Hokan_Slip.AutoSize = true;
			this.lblXYZdata_Hokan_Slip.Location = new System.Drawing.Point(16, 159);
			this.lblXYZdata_Hokan_Slip.Name = "lblXYZdata_Hokan_Slip";
			this.lblXYZdata_Hokan_Slip.Text = "すべり面シート補間方法";
			// 
			// cmbXYZdata_Hokan_Slip
			// 
			this.cmbXYZdata_Hokan_Slip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXYZdata_Hokan_Slip.Location = new System.Drawing.Point(330, 156);
			this.cmbXYZdata_Hokan_Slip.Name = "cmbXYZdata_Hokan_Slip";
			this.cmbXYZdata_Hokan_Slip.Size = new System.Drawing.Size(340, 20);
			// 
			// tabPage_Soil
			// 
			this.tabPage_Soil.Controls.Add(this.btnSoil_Copy);
			this.tabPage_Soil.Controls.Add(this.btnSoil_Paste);
			this.tabPage_Soil.Controls.Add(this.dgvSoil);
			this.tabPage_Soil.Controls.Add(this.label46);
			this.tabPage_Soil.Controls.Add(this.cmbSetting3_IncludeSaturatedUnitWeight);
			this.tabPage_Soil.Name = "tabPage_Soil";
			this.tabPage_Soil.Text = "土質定数";
			// 
			// btnSoil_Copy
			// 
			this.btnSoil_Copy.Location = new System.Drawing.Point(16, 10);
			this.btnSoil_Copy.Name = "btnSoil_Copy";
			this.btnSoil_Copy.Size = new System.Drawing.Size(100, 23);
			this.btnSoil_Copy.Text = "コピー";
			this.btnSoil_Copy.Click += new System.EventHandler(this.btnSoil_Copy_Click);
			// 
			// btnSoil_Paste
			// 
			this.btnSoil_Paste.Location = new System.Drawing.Point(120, 10);
			this.btnSoil_Paste.Name = "btnSoil_Paste";
			this.btnSoil_Paste.Size = new System.Drawing.Size(100, 23);
			this.btnSoil_Paste.Text = "貼り付け";
			this.btnSoil_Paste.Click += new System.EventHandler(this.btnSoil_Paste_Click);
			// 
			// dgvSoil
			// 
			this.dgvSoil.AllowUserToAddRows = false;
			this.dgvSoil.AllowUserToDeleteRows = false;
			this.dgvSoil.Location = new System.Drawing.Point(16, 42);
			this.dgvSoil.Name = "dgvSoil";
			this.dgvSoil.RowHeadersVisible = false;
			this.dgvSoil.Size = new System.Drawing.Size(690, 330);
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(16, 387);
			this.label46.Name = "label46";
			this.label46.Text = "飽和重量の考慮";
			// 
			// cmbSetting3_IncludeSaturatedUnitWeight
			// 
			this.cmbSetting3_IncludeSaturatedUnitWeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting3_IncludeSaturatedUnitWeight.Location = new System.Drawing.Point(300, 384);
			this.cmbSetting3_IncludeSaturatedUnitWeight.Name = "cmbSetting3_IncludeSaturatedUnitWeight";
			this.cmbSetting3_IncludeSaturatedUnitWeight.Size = new System.Drawing.Size(130, 20);
			// 
			// tabPage_NodePoint
			// 
			this.tabPage_NodePoint.Controls.Add(this.btnNodePoint_AddRows);
			this.tabPage_NodePoint.Controls.Add(this.btnNodePoint_DeleteRows);
			this.tabPage_NodePoint.Controls.Add(this.btnNodePoint_DeleteAllRows);
			this.tabPage_NodePoint.Controls.Add(this.btnNodePoint_Copy);
			this.tabPage_NodePoint.Controls.Add(this.btnNodePoint_Paste);
			this.tabPage_NodePoint.Controls.Add(this.btnNodePoint_ReadFile);
			this.tabPage_NodePoint.Controls.Add(this.dgvNodePoint);
			this.tabPage_NodePoint.Name = "tabPage_NodePoint";
			this.tabPage_NodePoint.Text = "節点";
			// 
			// btnNodePoint_AddRows
			// 
			this.btnNodePoint_AddRows.Location = new System.Drawing.Point(16, 10);
			this.btnNodePoint_AddRows.Name = "btnNodePoint_AddRows";
			this.btnNodePoint_AddRows.Size = new System.Drawing.Size(100, 23);
			this.btnNodePoint_AddRows.Text = "行追加";
			this.btnNodePoint_AddRows.Click += new System.EventHandler(this.btnNodePoint_AddRows_Click);
			// 
			// btnNodePoint_DeleteRows
			// 
			this.btnNodePoint_DeleteRows.Location = new System.Drawing.Point(120, 10);
			this.btnNodePoint_DeleteRows.Name = "btnNodePoint_DeleteRows";
			this.btnNodePoint_DeleteRows.Size = new System.Drawing.Size(100, 23);
			this.btnNodePoint_DeleteRows.Text = "行削除";
			this.btnNodePoint_DeleteRows.Click += new System.EventHandler(this.btnNodePoint_DeleteRows_Click);
			// 
			// btnNodePoint_DeleteAllRows
			// 
			this.btnNodePoint_DeleteAllRows.Location = new System.Drawing.Point(224, 10);
			this.btnNodePoint_DeleteAllRows.Name = "btnNodePoint_DeleteAllRows";
			this.btnNodePoint_DeleteAllRows.Size = new System.Drawing.Size(100, 23);
			this.btnNodePoint_DeleteAllRows.Text = "全行削除";
			this.btnNodePoint_DeleteAllRows.Click += new System.EventHandler(this.btnNodePoint_DeleteAllRows_Click);
			// 
			// btnNodePoint_Copy
			// 
			this.btnNodePoint_Copy.Location = new System.Drawing.Point(360, 10);
			this.btnNodePoint_Copy.Name = "btnNodePoint_Copy";
			this.btnNodePoint_Copy.Size = new System.Drawing.Size(100, 23);
			this.btnNodePoint_Copy.Text = "コピー";
			this.btnNodePoint_Copy.Click += new System.EventHandler(this.btnNodePoint_Copy_Click);
			// 
			// btnNodePoint_Paste
			// 
			this.btnNodePoint_Paste.Location = new System.Drawing.Point(464, 10);
			this.btnNodePoint_Paste.Name = "btnNodePoint_Paste";
			this.btnNodePoint_Paste.Size = new System.Drawing.Size(100, 23);
			this.btnNodePoint_Paste.Text = "貼り付け";
			this.btnNodePoint_Paste.Click += new System.EventHandler(this.btnNodePoint_Paste_Click);
			// 
			// btnNodePoint_ReadFile
			// 
			this.btnNodePoint_ReadFile.Location = new System.Drawing.Point(600, 10);
			this.btnNodePoint_ReadFile.Name = "btnNodePoint_ReadFile";
			this.btnNodePoint_ReadFile.Size = new System.Drawing.Size(100, 23);
			this.btnNodePoint_ReadFile.Text = "読み込み";
			this.btnNodePoint_ReadFile.Click += new System.EventHandler(this.btnNodePoint_ReadFile_Click);
			// 
			// dgvNodePoint
			// 
			this.dgvNodePoint.AllowUserToAddRows = false;
			this.dgvNodePoint.AllowUserToDeleteRows = false;
			this.dgvNodePoint.Location = new System.Drawing.Point(16, 42);
			this.dgvNodePoint.Name = "dgvNodePoint";
			this.dgvNodePoint.Size = new System.Drawing.Size(690, 390);
			// 
			// tabPage_NodeElement
			// 
			this.tabPage_NodeElement.Controls.Add(this.btnNodeElement_AddRows);
			this.tabPage_NodeElement.Controls.Add(this.btnNodeElement_DeleteRows);
			this.tabPage_NodeElement.Controls.Add(this.btnNodeElement_DeleteAllRows);
			this.tabPage_NodeElement.Controls.Add(this.btnNodeElement_Copy);
			this.tabPage_NodeElement.Controls.Add(this.btnNodeElement_Paste);
			this.tabPage_NodeElement.Controls.Add(this.btnNodeElement_ReadFile);
			this.tabPage_NodeElement.Controls.Add(this.dgvNodeElement);
			this.tabPage_NodeElement.Name = "tabPage_NodeElement";
			this.tabPage_NodeElement.Text = "節点要素組み合わせ";
			// 
			// btnNodeElement_AddRows
			// 
			this.btnNodeElement_AddRows.Location = new System.Drawing.Point(16, 10);
			this.btnNodeElement_AddRows.Name = "btnNodeElement_AddRows";
			this.btnNodeElement_AddRows.Size = new System.Drawing.Size(100, 23);
			this.btnNodeElement_AddRows.Text = "行追加";
			this.btnNodeElement_AddRows.Click += new System.EventHandler(this.btnNodeElement_AddRows_Click);
			// 
			// btnNodeElement_DeleteRows
			// 
			this.btnNodeElement_DeleteRows.Location = new System.Drawing.Point(120, 10);
			this.btnNodeElement_DeleteRows.Name = "btnNodeElement_DeleteRows";
			this.btnNodeElement_DeleteRows.Size = new System.Drawing.Size(100, 23);
			this.btnNodeElement_DeleteRows.Text = "行削除";
			this.btnNodeElement_DeleteRows.Click += new System.EventHandler(this.btnNodeElement_DeleteRows_Click);
			// 
			// btnNodeElement_DeleteAllRows
			// 
			this.btnNodeElement_DeleteAllRows.Location = new System.Drawing.Point(224, 10);
			this.btnNodeElement_DeleteAllRows.Name = "btnNodeElement_DeleteAllRows";
			this.btnNodeElement_DeleteAllRows.Size = new System.Drawing.Size(100, 23);
			this.btnNodeElement_DeleteAllRows.Text = "全行削除";
			this.btnNodeElement_DeleteAllRows.Click += new System.EventHandler(this.btnNodeElement_DeleteAllRows_Click);
			// 
			// btnNodeElement_Copy
			// 
			this.btnNodeElement_Copy.Location = new System.Drawing.Point(360, 10);
			this.btnNodeElement_Copy.Name = "btnNodeElement_Copy";
			this.btnNodeElement_Copy.Size = new System.Drawing.Size(100, 23);
			this.btnNodeElement_Copy.Text = "コピー";
			this.btnNodeElement_Copy.Click += new System.EventHandler(this.btnNodeElement_Copy_Click);
			// 
			// btnNodeElement_Paste
			// 
			this.btnNodeElement_Paste.Location = new System.Drawing.Point(464, 10);
			this.btnNodeElement_Paste.Name = "btnNodeElement_Paste";
			this.btnNodeElement_Paste.Size = new System.Drawing.Size(100, 23);
			this.btnNodeElement_Paste.Text = "貼り付け";
			this.btnNodeElement_Paste.Click += new System.EventHandler(this.btnNodeElement_Paste_Click);
			// 
			// btnNodeElement_ReadFile
			// 
			this.btnNodeElement_ReadFile.Location = new System.Drawing.Point(600, 10);
			this.btnNodeElement_ReadFile.Name = "btnNodeElement_ReadFile";
			this.btnNodeElement_ReadFile.Size = new System.Drawing.Size(100, 23);
			this.btnNodeElement_ReadFile.Text = "読み込み";
			this.btnNodeElement_ReadFile.Click += new System.EventHandler(this.btnNodeElement_ReadFile_Click);
			// 
			// dgvNodeElement
			// 
			this.dgvNodeElement.AllowUserToAddRows = false;
			this.dgvNodeElement.AllowUserToDeleteRows = false;
			this.dgvNodeElement.Location = new System.Drawing.Point(16, 42);
			this.dgvNodeElement.Name = "dgvNodeElement";
			this.dgvNodeElement.Size = new System.Drawing.Size(690, 390);
			// 
			// tabPage_Pile
			// 
			this.tabPage_Pile.Controls.Add(this.btnPile_AddRows);
			this.tabPage_Pile.Controls.Add(this.btnPile_DeleteRows);
			this.tabPage_Pile.Controls.Add(this.btnPile_DeleteAllRows);
			this.tabPage_Pile.Controls.Add(this.btnPile_Copy);
			this.tabPage_Pile.Controls.Add(this.btnPile_Paste);
			this.tabPage_Pile.Controls.Add(this.dgvPile);
			this.tabPage_Pile.Name = "tabPage_Pile";
			this.tabPage_Pile.Text = "杭";
			// 
			// btnPile_AddRows
			// 
			this.btnPile_AddRows.Location = new System.Drawing.Point(16, 10);
			this.btnPile_AddRows.Name = "btnPile_AddRows";
			this.btnPile_AddRows.Size = new System.Drawing.Size(100, 23);
			this.btnPile_AddRows.Text = "行追加";
			this.btnPile_AddRows.Click += new System.EventHandler(this.btnPile_AddRows_Click);
			// 
			// btnPile_DeleteRows
			// 
			this.btnPile_DeleteRows.Location = new System.Drawing.Point(120, 10);
			this.btnPile_DeleteRows.Name = "btnPile_DeleteRows";
			this.btnPile_DeleteRows.Size = new System.Drawing.Size(100, 23);
			this.btnPile_DeleteRows.Text = "行削除";
			this.btnPile_DeleteRows.Click += new System.EventHandler(this.btnPile_DeleteRows_Click);
			// 
			// btnPile_DeleteAllRows
			// 
			this.btnPile_DeleteAllRows.Location = new System.Drawing.Point(224, 10);
			this.btnPile_DeleteAllRows.Name = "btnPile_DeleteAllRows";
			this.btnPile_DeleteAllRows.Size = new System.Drawing.Size(100, 23);
			this.btnPile_DeleteAllRows.Text = "全行削除";
			this.btnPile_DeleteAllRows.Click += new System.EventHandler(this.btnPile_DeleteAllRows_Click);
			// 
			// btnPile_Copy
			// 
			this.btnPile_Copy.Location = new System.Drawing.Point(360, 10);
			this.btnPile_Copy.Name = "btnPile_Copy";
			this.btnPile_Copy.Size = new System.Drawing.Size(100, 23);
			this.btnPile_Copy.Text = "コピー";
			this.btnPile_Copy.Click += new System.EventHandler(this.btnPile_Copy_Click);
			// 
			// btnPile_Paste
			// 
			this.btnPile_Paste.Location = new System.Drawing.Point(464, 10);
			this.btnPile_Paste.Name = "btnPile_Paste";
			this.btnPile_Paste.Size = new System.Drawing.Size(100, 23);
			this.btnPile_Paste.Text = "貼り付け";
			this.btnPile_Paste.Click += new System.EventHandler(this.btnPile_Paste_Click);
			// 
			// dgvPile
			// 
			this.dgvPile.AllowUserToAddRows = false;
			this.dgvPile.AllowUserToDeleteRows = false;
			this.dgvPile.Location = new System.Drawing.Point(16, 42);
			this.dgvPile.Name = "dgvPile";
			this.dgvPile.Size = new System.Drawing.Size(690, 390);
			// 
			// tabPage_Anchor
			// 
			this.tabPage_Anchor.Controls.Add(this.btnAnchor_AddRows);
			this.tabPage_Anchor.Controls.Add(this.btnAnchor_DeleteRows);
			this.tabPage_Anchor.Controls.Add(this.btnAnchor_DeleteAllRows);
			this.tabPage_Anchor.Controls.Add(this.btnAnchor_Copy);
			this.tabPage_Anchor.Controls.Add(this.btnAnchor_Paste);
			this.tabPage_Anchor.Controls.Add(this.dgvAnchor);
			this.tabPage_Anchor.Name = "tabPage_Anchor";
			this.tabPage_Anchor.Text = "アンカー";
			// 
			// btnAnchor_AddRows
			// 
			this.btnAnchor_AddRows.Location = new System.Drawing.Point(16, 10);
			this.btnAnchor_AddRows.Name = "btnAnchor_AddRows";
			this.btnAnchor_AddRows.Size = new System.Drawing.Size(100, 23);
			this.btnAnchor_AddRows.Text = "行追加";
			this.btnAnchor_AddRows.Click += new System.EventHandler(this.btnAnchor_AddRows_Click);
			// 
			// btnAnchor_DeleteRows
			// 
			this.btnAnchor_DeleteRows.Location = new System.Drawing.Point(120, 10);
			this.btnAnchor_DeleteRows.Name = "btnAnchor_DeleteRows";
			this.btnAnchor_DeleteRows.Size = new System.Drawing.Size(100, 23);
			this.btnAnchor_DeleteRows.Text = "行削除";
			this.btnAnchor_DeleteRows.Click += new System.EventHandler(this.btnAnchor_DeleteRows_Click);
			// 
			// btnAnchor_DeleteAllRows
			// 
			this.btnAnchor_DeleteAllRows.Location = new System.Drawing.Point(224, 10);
			this.btnAnchor_DeleteAllRows.Name = "btnAnchor_DeleteAllRows";
			this.btnAnchor_DeleteAllRows.Size = new System.Drawing.Size(100, 23);
			this.btnAnchor_DeleteAllRows.Text = "全行削除";
			this.btnAnchor_DeleteAllRows.Click += new System.EventHandler(this.btnAnchor_DeleteAllRows_Click);
			// 
			// btnAnchor_Copy
			// 
			this.btnAnchor_Copy.Location = new System.Drawing.Point(360, 10);
			this.btnAnchor_Copy.Name = "btnAnchor_Copy";
			this.btnAnchor_Copy.Size = new System.Drawing.Size(100, 23);
			this.btnAnchor_Copy.Text = "コピー";
			this.btnAnchor_Copy.Click += new System.EventHandler(this.btnAnchor_Copy_Click);
			// 
			// btnAnchor_Paste
			// 
			this.btnAnchor_Paste.Location = new System.Drawing.Point(464, 10);
			this.btnAnchor_Paste.Name = "btnAnchor_Paste";
			this.btnAnchor_Paste.Size = new System.Drawing.Size(100, 23);
			this.btnAnchor_Paste.Text = "貼り付け";
			this.btnAnchor_Paste.Click += new System.EventHandler(this.btnAnchor_Paste_Click);
			// 
			// dgvAnchor
			// 
			this.dgvAnchor.AllowUserToAddRows = false;
			this.dgvAnchor.AllowUserToDeleteRows = false;
			this.dgvAnchor.Location = new System.Drawing.Point(16, 42);
			this.dgvAnchor.Name = "dgvAnchor";
			this.dgvAnchor.Size = new System.Drawing.Size(690, 390);
			// 
			// tabPage_Tunnel
			// 
			this.tabPage_Tunnel.Controls.Add(this.btnTunnel_AddRows);
			this.tabPage_Tunnel.Controls.Add(this.btnTunnel_DeleteRows);
			this.tabPage_Tunnel.Controls.Add(this.btnTunnel_DeleteAllRows);
			this.tabPage_Tunnel.Controls.Add(this.btnTunnel_Copy);
			this.tabPage_Tunnel.Controls.Add(this.btnTunnel_Paste);
			this.tabPage_Tunnel.Controls.Add(this.dgvTunnel);
			this.tabPage_Tunnel.Name = "tabPage_Tunnel";
			this.tabPage_Tunnel.Text = "トンネル";
			// 
			// btnTunnel_AddRows
			// 
			this.btnTunnel_AddRows.Location = new System.Drawing.Point(16, 10);
			this.btnTunnel_AddRows.Name = "btnTunnel_AddRows";
			this.btnTunnel_AddRows.Size = new System.Drawing.Size(100, 23);
			this.btnTunnel_AddRows.Text = "行追加";
			this.btnTunnel_AddRows.Click += new System.EventHandler(this.btnTunnel_AddRows_Click);
			// 
			// btnTunnel_DeleteRows
			// 
			this.btnTunnel_DeleteRows.Location = new System.Drawing.Point(120, 10);
			this.btnTunnel_DeleteRows.Name = "btnTunnel_DeleteRows";
			this.btnTunnel_DeleteRows.Size = new System.Drawing.Size(100, 23);
			this.btnTunnel_DeleteRows.Text = "行削除";
			this.btnTunnel_DeleteRows.Click += new System.EventHandler(this.btnTunnel_DeleteRows_Click);
			// 
			// btnTunnel_DeleteAllRows
			// 
			this.btnTunnel_DeleteAllRows.Location = new System.Drawing.Point(224, 10);
			this.btnTunnel_DeleteAllRows.Name = "btnTunnel_DeleteAllRows";
			this.btnTunnel_DeleteAllRows.Size = new System.Drawing.Size(100, 23);
			this.btnTunnel_DeleteAllRows.Text = "全行削除";
			this.btnTunnel_DeleteAllRows.Click += new System.EventHandler(this.btnTunnel_DeleteAllRows_Click);
			// 
			// btnTunnel_Copy
			// 
			this.btnTunnel_Copy.Location = new System.Drawing.Point(360, 10);
			this.btnTunnel_Copy.Name = "btnTunnel_Copy";
			this.btnTunnel_Copy.Size = new System.Drawing.Size(100, 23);
			this.btnTunnel_Copy.Text = "コピー";
			this.btnTunnel_Copy.Click += new System.EventHandler(this.btnTunnel_Copy_Click);
			// 
			// btnTunnel_Paste
			// 
			this.btnTunnel_Paste.Location = new System.Drawing.Point(464, 10);
			this.btnTunnel_Paste.Name = "btnTunnel_Paste";
			this.btnTunnel_Paste.Size = new System.Drawing.Size(100, 23);
			this.btnTunnel_Paste.Text = "貼り付け";
			this.btnTunnel_Paste.Click += new System.EventHandler(this.btnTunnel_Paste_Click);
			// 
			// dgvTunnel
			// 
			this.dgvTunnel.AllowUserToAddRows = false;
			this.dgvTunnel.AllowUserToDeleteRows = false;
			this.dgvTunnel.Location = new System.Drawing.Point(16, 42);
			this.dgvTunnel.Name = "dgvTunnel";
			this.dgvTunnel.Size = new System.Drawing.Size(690, 390);
			// 
			// menuStrip
			// 
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileToolStripMenuItem});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(760, 24);
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuItem_New,
			this.toolStripMenuItem1,
			this.menuItem_Open,
			this.toolStripMenuItem2,
			this.menuItem_Save,
			this.menuItem_SaveAs,
			this.toolStripMenuItem3,
			this.menuItem_Quit});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Text = "ファイル";
			// 
			// menuItem_New
			// 
			this.menuItem_New.Name = "menuItem_New";
			this.menuItem_New.Text = "新規作成";
			this.menuItem_New.Click += new System.EventHandler(this.menuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			// 
			// menuItem_Open
			// 
			this.menuItem_Open.Name = "menuItem_Open";
			this.menuItem_Open.Text = "開く";
			this.menuItem_Open.Click += new System.EventHandler(this.menuItem_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			// 
			// menuItem_Save
			// 
			this.menuItem_Save.Name = "menuItem_Save";
			this.menuItem_Save.Text = "保存";
			this.menuItem_Save.Click += new System.EventHandler(this.menuItem_Click);
			// 
			// menuItem_SaveAs
			// 
			this.menuItem_SaveAs.Name = "menuItem_SaveAs";
			this.menuItem_SaveAs.Text = "名前を付けて保存";
			this.menuItem_SaveAs.Click += new System.EventHandler(this.menuItem_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			// 
			// menuItem_Quit
			// 
			this.menuItem_Quit.Name = "menuItem_Quit";
			this.menuItem_Quit.Text = "終了";
			this.menuItem_Quit.Click += new System.EventHandler(this.menuItem_Click);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(290, 566);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(395, 566);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.Text = "キャンセル";
			// 
			// frmParameter_Standard_jp
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(760, 600);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.menuStrip);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.txtTitle);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtFileName);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MainMenuStrip = this.menuStrip;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmParameter_Standard_jp";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "計算条件設定";
			this.Load += new System.EventHandler(this.frmParameter_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgvSoil)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvNodePoint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvNodeElement)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvPile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvAnchor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvTunnel)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.tabPage_Setting1.ResumeLayout(false);
			this.tabPage_Setting1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.tabPage_Setting2.ResumeLayout(false);
			this.tabPage_Setting2.PerformLayout();
			this.tabPage_Setting3.ResumeLayout(false);
			this.tabPage_Setting3.PerformLayout();
			this.tabPage_XYZdata.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tabPage_Soil.ResumeLayout(false);
			this.tabPage_Soil.PerformLayout();
			this.tabPage_NodePoint.ResumeLayout(false);
			this.tabPage_NodeElement.ResumeLayout(false);
			this.tabPage_Pile.ResumeLayout(false);
			this.tabPage_Anchor.ResumeLayout(false);
			this.tabPage_Tunnel.ResumeLayout(false);
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
