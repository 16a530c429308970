namespace adcalc3d {
	partial class frmParameter_CIM_jp {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		private void InitializeComponent() {
			this.label1 = new System.Windows.Forms.Label();
			this.txtFileName = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtTitle = new System.Windows.Forms.TextBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.cmbSetting1_CalcEffeResistanceForce = new System.Windows.Forms.ComboBox();
			this.label21 = new System.Windows.Forms.Label();
			this.cmbSetting1_TriangularPrismElementsUsed = new System.Windows.Forms.ComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.cmbSetting1_LandslideBoundaryUsed = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.cmbSetting1_SIUnits = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.cmbSetting1_WaterPressureTreatedAs = new System.Windows.Forms.ComboBox();
			this.label17 = new System.Windows.Forms.Label();
			this.txtSetting1_SpecifySlidingDirection_AlphaDegrees = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.cmbSetting1_SlidingDirectionOfLandslide = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.txtSetting1_Dy = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtSetting1_Dx = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.txtSetting1_Ymax = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtSetting1_Ymin = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.txtSetting1_Xmax = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txtSetting1_Xmin = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txtSetting1_SeismicCoeff = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtSetting1_ResidualRateOfWaterPressure_mu = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txtSetting1_LowestLowWaterLevel_LLWL = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtSetting1_HighestHighWaterLevel_HHWL = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtSetting1_DesignedSafetyFactor = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cmbSetting1_NumberOfLayers = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lblXYZdata_Hokan_Slip = new System.Windows.Forms.Label();
			this.cmbXYZdata_Hokan_Slip = new System.Windows.Forms.ComboBox();
			this.lblXYZdata_Hokan_Water = new System.Windows.Forms.Label();
			this.cmbXYZdata_Hokan_Water = new System.Windows.Forms.ComboBox();
			this.lblXYZdata_Hokan_Layer4 = new System.Windows.Forms.Label();
			this.lblXYZdata_Hokan_Layer3 = new System.Windows.Forms.Label();
			this.lblXYZdata_Hokan_Layer2 = new System.Windows.Forms.Label();
			this.cmbXYZdata_Hokan_Layer4 = new System.Windows.Forms.ComboBox();
			this.cmbXYZdata_Hokan_Layer3 = new System.Windows.Forms.ComboBox();
			this.cmbXYZdata_Hokan_Layer2 = new System.Windows.Forms.ComboBox();
			this.cmbXYZdata_Hokan_Layer1 = new System.Windows.Forms.ComboBox();
			this.lblXYZdata_Hokan_Layer1 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblXYZdata_FileName_Around = new System.Windows.Forms.Label();
			this.lblXYZdata_FileName_Slip = new System.Windows.Forms.Label();
			this.cmbXYZdata_FileName_Around = new System.Windows.Forms.ComboBox();
			this.cmbXYZdata_FileName_Slip = new System.Windows.Forms.ComboBox();
			this.lblXYZdata_FileName_Water = new System.Windows.Forms.Label();
			this.cmbXYZdata_FileName_Water = new System.Windows.Forms.ComboBox();
			this.lblXYZdata_FileName_Layer4 = new System.Windows.Forms.Label();
			this.lblXYZdata_FileName_Layer3 = new System.Windows.Forms.Label();
			this.lblXYZdata_FileName_Layer2 = new System.Windows.Forms.Label();
			this.cmbXYZdata_FileName_Layer4 = new System.Windows.Forms.ComboBox();
			this.cmbXYZdata_FileName_Layer3 = new System.Windows.Forms.ComboBox();
			this.cmbXYZdata_FileName_Layer2 = new System.Windows.Forms.ComboBox();
			this.cmbXYZdata_FileName_Layer1 = new System.Windows.Forms.ComboBox();
			this.lblXYZdata_FileName_Layer1 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.menuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 35);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(51, 12);
			this.label1.TabIndex = 3;
			this.label1.Text = "ファイル名";
			// 
			// txtFileName
			// 
			this.txtFileName.Location = new System.Drawing.Point(75, 32);
			this.txtFileName.Name = "txtFileName";
			this.txtFileName.ReadOnly = true;
			this.txtFileName.Size = new System.Drawing.Size(455, 19);
			this.txtFileName.TabIndex = 4;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 60);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 12);
			this.label2.TabIndex = 5;
			this.label2.Text = "タイトル";
			// 
			// txtTitle
			// 
			this.txtTitle.Location = new System.Drawing.Point(75, 57);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new System.Drawing.Size(455, 19);
			this.txtTitle.TabIndex = 6;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point(12, 93);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(518, 485);
			this.tabControl1.TabIndex = 7;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.cmbSetting1_CalcEffeResistanceForce);
			this.tabPage1.Controls.Add(this.label21);
			this.tabPage1.Controls.Add(this.cmbSetting1_TriangularPrismElementsUsed);
			this.tabPage1.Controls.Add(this.label20);
			this.tabPage1.Controls.Add(this.cmbSetting1_LandslideBoundaryUsed);
			this.tabPage1.Controls.Add(this.label19);
			this.tabPage1.Controls.Add(this.cmbSetting1_SIUnits);
			this.tabPage1.Controls.Add(this.label18);
			this.tabPage1.Controls.Add(this.cmbSetting1_WaterPressureTreatedAs);
			this.tabPage1.Controls.Add(this.label17);
			this.tabPage1.Controls.Add(this.txtSetting1_SpecifySlidingDirection_AlphaDegrees);
			this.tabPage1.Controls.Add(this.label16);
			this.tabPage1.Controls.Add(this.cmbSetting1_SlidingDirectionOfLandslide);
			this.tabPage1.Controls.Add(this.label15);
			this.tabPage1.Controls.Add(this.txtSetting1_Dy);
			this.tabPage1.Controls.Add(this.label13);
			this.tabPage1.Controls.Add(this.txtSetting1_Dx);
			this.tabPage1.Controls.Add(this.label14);
			this.tabPage1.Controls.Add(this.txtSetting1_Ymax);
			this.tabPage1.Controls.Add(this.label11);
			this.tabPage1.Controls.Add(this.txtSetting1_Ymin);
			this.tabPage1.Controls.Add(this.label12);
			this.tabPage1.Controls.Add(this.txtSetting1_Xmax);
			this.tabPage1.Controls.Add(this.label9);
			this.tabPage1.Controls.Add(this.txtSetting1_Xmin);
			this.tabPage1.Controls.Add(this.label10);
			this.tabPage1.Controls.Add(this.txtSetting1_SeismicCoeff);
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Controls.Add(this.txtSetting1_ResidualRateOfWaterPressure_mu);
			this.tabPage1.Controls.Add(this.label8);
			this.tabPage1.Controls.Add(this.txtSetting1_LowestLowWaterLevel_LLWL);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.txtSetting1_HighestHighWaterLevel_HHWL);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.txtSetting1_DesignedSafetyFactor);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.cmbSetting1_NumberOfLayers);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(514, 459);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "初期設定①";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// cmbSetting1_CalcEffeResistanceForce
			// 
			this.cmbSetting1_CalcEffeResistanceForce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting1_CalcEffeResistanceForce.Enabled = false;
			this.cmbSetting1_CalcEffeResistanceForce.FormattingEnabled = true;
			this.cmbSetting1_CalcEffeResistanceForce.Location = new System.Drawing.Point(130, 344);
			this.cmbSetting1_CalcEffeResistanceForce.Name = "cmbSetting1_CalcEffeResistanceForce";
			this.cmbSetting1_CalcEffeResistanceForce.Size = new System.Drawing.Size(119, 20);
			this.cmbSetting1_CalcEffeResistanceForce.TabIndex = 37;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Enabled = false;
			this.label21.Location = new System.Drawing.Point(16, 347);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(89, 12);
			this.label21.TabIndex = 36;
			this.label21.Text = "有効抵抗力計算";
			// 
			// cmbSetting1_TriangularPrismElementsUsed
			// 
			this.cmbSetting1_TriangularPrismElementsUsed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting1_TriangularPrismElementsUsed.Enabled = false;
			this.cmbSetting1_TriangularPrismElementsUsed.FormattingEnabled = true;
			this.cmbSetting1_TriangularPrismElementsUsed.Location = new System.Drawing.Point(130, 318);
			this.cmbSetting1_TriangularPrismElementsUsed.Name = "cmbSetting1_TriangularPrismElementsUsed";
			this.cmbSetting1_TriangularPrismElementsUsed.Size = new System.Drawing.Size(119, 20);
			this.cmbSetting1_TriangularPrismElementsUsed.TabIndex = 35;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Enabled = false;
			this.label20.Location = new System.Drawing.Point(16, 321);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(87, 12);
			this.label20.TabIndex = 34;
			this.label20.Text = "三角要素の出力";
			// 
			// cmbSetting1_LandslideBoundaryUsed
			// 
			this.cmbSetting1_LandslideBoundaryUsed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting1_LandslideBoundaryUsed.FormattingEnabled = true;
			this.cmbSetting1_LandslideBoundaryUsed.Location = new System.Drawing.Point(130, 292);
			this.cmbSetting1_LandslideBoundaryUsed.Name = "cmbSetting1_LandslideBoundaryUsed";
			this.cmbSetting1_LandslideBoundaryUsed.Size = new System.Drawing.Size(119, 20);
			this.cmbSetting1_LandslideBoundaryUsed.TabIndex = 33;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(16, 295);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(65, 12);
			this.label19.TabIndex = 32;
			this.label19.Text = "外周枠利用";
			// 
			// cmbSetting1_SIUnits
			// 
			this.cmbSetting1_SIUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting1_SIUnits.Enabled = false;
			this.cmbSetting1_SIUnits.FormattingEnabled = true;
			this.cmbSetting1_SIUnits.Location = new System.Drawing.Point(130, 266);
			this.cmbSetting1_SIUnits.Name = "cmbSetting1_SIUnits";
			this.cmbSetting1_SIUnits.Size = new System.Drawing.Size(119, 20);
			this.cmbSetting1_SIUnits.TabIndex = 31;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Enabled = false;
			this.label18.Location = new System.Drawing.Point(16, 269);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(39, 12);
			this.label18.TabIndex = 30;
			this.label18.Text = "SI単位";
			// 
			// cmbSetting1_WaterPressureTreatedAs
			// 
			this.cmbSetting1_WaterPressureTreatedAs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting1_WaterPressureTreatedAs.Enabled = false;
			this.cmbSetting1_WaterPressureTreatedAs.FormattingEnabled = true;
			this.cmbSetting1_WaterPressureTreatedAs.Location = new System.Drawing.Point(130, 240);
			this.cmbSetting1_WaterPressureTreatedAs.Name = "cmbSetting1_WaterPressureTreatedAs";
			this.cmbSetting1_WaterPressureTreatedAs.Size = new System.Drawing.Size(119, 20);
			this.cmbSetting1_WaterPressureTreatedAs.TabIndex = 29;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Enabled = false;
			this.label17.Location = new System.Drawing.Point(16, 243);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(65, 12);
			this.label17.TabIndex = 28;
			this.label17.Text = "式(U)の扱い";
			// 
			// txtSetting1_SpecifySlidingDirection_AlphaDegrees
			// 
			this.txtSetting1_SpecifySlidingDirection_AlphaDegrees.Enabled = false;
			this.txtSetting1_SpecifySlidingDirection_AlphaDegrees.Location = new System.Drawing.Point(130, 215);
			this.txtSetting1_SpecifySlidingDirection_AlphaDegrees.Name = "txtSetting1_SpecifySlidingDirection_AlphaDegrees";
			this.txtSetting1_SpecifySlidingDirection_AlphaDegrees.Size = new System.Drawing.Size(119, 19);
			this.txtSetting1_SpecifySlidingDirection_AlphaDegrees.TabIndex = 27;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Enabled = false;
			this.label16.Location = new System.Drawing.Point(16, 218);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(91, 12);
			this.label16.TabIndex = 26;
			this.label16.Text = "指定角度(α：度)";
			// 
			// cmbSetting1_SlidingDirectionOfLandslide
			// 
			this.cmbSetting1_SlidingDirectionOfLandslide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting1_SlidingDirectionOfLandslide.Enabled = false;
			this.cmbSetting1_SlidingDirectionOfLandslide.FormattingEnabled = true;
			this.cmbSetting1_SlidingDirectionOfLandslide.Location = new System.Drawing.Point(130, 189);
			this.cmbSetting1_SlidingDirectionOfLandslide.Name = "cmbSetting1_SlidingDirectionOfLandslide";
			this.cmbSetting1_SlidingDirectionOfLandslide.Size = new System.Drawing.Size(119, 20);
			this.cmbSetting1_SlidingDirectionOfLandslide.TabIndex = 25;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Enabled = false;
			this.label15.Location = new System.Drawing.Point(16, 192);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(77, 12);
			this.label15.TabIndex = 24;
			this.label15.Text = "計算角度設定";
			// 
			// txtSetting1_Dy
			// 
			this.txtSetting1_Dy.Location = new System.Drawing.Point(371, 164);
			this.txtSetting1_Dy.Name = "txtSetting1_Dy";
			this.txtSetting1_Dy.Size = new System.Drawing.Size(119, 19);
			this.txtSetting1_Dy.TabIndex = 23;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(281, 168);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(73, 12);
			this.label13.TabIndex = 22;
			this.label13.Text = "刻み幅 dy(m)";
			// 
			// txtSetting1_Dx
			// 
			this.txtSetting1_Dx.Location = new System.Drawing.Point(130, 164);
			this.txtSetting1_Dx.Name = "txtSetting1_Dx";
			this.txtSetting1_Dx.Size = new System.Drawing.Size(119, 19);
			this.txtSetting1_Dx.TabIndex = 21;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(16, 167);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(73, 12);
			this.label14.TabIndex = 20;
			this.label14.Text = "刻み幅 dx(m)";
			// 
			// txtSetting1_Ymax
			// 
			this.txtSetting1_Ymax.Location = new System.Drawing.Point(371, 139);
			this.txtSetting1_Ymax.Name = "txtSetting1_Ymax";
			this.txtSetting1_Ymax.Size = new System.Drawing.Size(119, 19);
			this.txtSetting1_Ymax.TabIndex = 19;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(281, 142);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(50, 12);
			this.label11.TabIndex = 18;
			this.label11.Text = "Ymax(m)";
			// 
			// txtSetting1_Ymin
			// 
			this.txtSetting1_Ymin.Location = new System.Drawing.Point(130, 139);
			this.txtSetting1_Ymin.Name = "txtSetting1_Ymin";
			this.txtSetting1_Ymin.Size = new System.Drawing.Size(119, 19);
			this.txtSetting1_Ymin.TabIndex = 17;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(16, 142);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(47, 12);
			this.label12.TabIndex = 16;
			this.label12.Text = "Ymin(m)";
			// 
			// txtSetting1_Xmax
			// 
			this.txtSetting1_Xmax.Location = new System.Drawing.Point(371, 114);
			this.txtSetting1_Xmax.Name = "txtSetting1_Xmax";
			this.txtSetting1_Xmax.Size = new System.Drawing.Size(119, 19);
			this.txtSetting1_Xmax.TabIndex = 15;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(281, 117);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(50, 12);
			this.label9.TabIndex = 14;
			this.label9.Text = "Xmax(m)";
			// 
			// txtSetting1_Xmin
			// 
			this.txtSetting1_Xmin.Location = new System.Drawing.Point(130, 114);
			this.txtSetting1_Xmin.Name = "txtSetting1_Xmin";
			this.txtSetting1_Xmin.Size = new System.Drawing.Size(119, 19);
			this.txtSetting1_Xmin.TabIndex = 13;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(16, 117);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(47, 12);
			this.label10.TabIndex = 12;
			this.label10.Text = "Xmin(m)";
			// 
			// txtSetting1_SeismicCoeff
			// 
			this.txtSetting1_SeismicCoeff.Enabled = false;
			this.txtSetting1_SeismicCoeff.Location = new System.Drawing.Point(371, 89);
			this.txtSetting1_SeismicCoeff.Name = "txtSetting1_SeismicCoeff";
			this.txtSetting1_SeismicCoeff.Size = new System.Drawing.Size(119, 19);
			this.txtSetting1_SeismicCoeff.TabIndex = 11;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Enabled = false;
			this.label7.Location = new System.Drawing.Point(281, 92);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(67, 12);
			this.label7.TabIndex = 10;
			this.label7.Text = "地震係数(k)";
			// 
			// txtSetting1_ResidualRateOfWaterPressure_mu
			// 
			this.txtSetting1_ResidualRateOfWaterPressure_mu.Enabled = false;
			this.txtSetting1_ResidualRateOfWaterPressure_mu.Location = new System.Drawing.Point(130, 89);
			this.txtSetting1_ResidualRateOfWaterPressure_mu.Name = "txtSetting1_ResidualRateOfWaterPressure_mu";
			this.txtSetting1_ResidualRateOfWaterPressure_mu.Size = new System.Drawing.Size(119, 19);
			this.txtSetting1_ResidualRateOfWaterPressure_mu.TabIndex = 9;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Enabled = false;
			this.label8.Location = new System.Drawing.Point(16, 92);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(61, 12);
			this.label8.TabIndex = 8;
			this.label8.Text = "残留率(μ)";
			// 
			// txtSetting1_LowestLowWaterLevel_LLWL
			// 
			this.txtSetting1_LowestLowWaterLevel_LLWL.Enabled = false;
			this.txtSetting1_LowestLowWaterLevel_LLWL.Location = new System.Drawing.Point(371, 64);
			this.txtSetting1_LowestLowWaterLevel_LLWL.Name = "txtSetting1_LowestLowWaterLevel_LLWL";
			this.txtSetting1_LowestLowWaterLevel_LLWL.Size = new System.Drawing.Size(119, 19);
			this.txtSetting1_LowestLowWaterLevel_LLWL.TabIndex = 7;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Enabled = false;
			this.label6.Location = new System.Drawing.Point(281, 67);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(67, 12);
			this.label6.TabIndex = 6;
			this.label6.Text = "基準LWL(m)";
			// 
			// txtSetting1_HighestHighWaterLevel_HHWL
			// 
			this.txtSetting1_HighestHighWaterLevel_HHWL.Enabled = false;
			this.txtSetting1_HighestHighWaterLevel_HHWL.Location = new System.Drawing.Point(130, 64);
			this.txtSetting1_HighestHighWaterLevel_HHWL.Name = "txtSetting1_HighestHighWaterLevel_HHWL";
			this.txtSetting1_HighestHighWaterLevel_HHWL.Size = new System.Drawing.Size(119, 19);
			this.txtSetting1_HighestHighWaterLevel_HHWL.TabIndex = 5;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Enabled = false;
			this.label5.Location = new System.Drawing.Point(16, 67);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(69, 12);
			this.label5.TabIndex = 4;
			this.label5.Text = "基準HWL(m)";
			// 
			// txtSetting1_DesignedSafetyFactor
			// 
			this.txtSetting1_DesignedSafetyFactor.Enabled = false;
			this.txtSetting1_DesignedSafetyFactor.Location = new System.Drawing.Point(130, 39);
			this.txtSetting1_DesignedSafetyFactor.Name = "txtSetting1_DesignedSafetyFactor";
			this.txtSetting1_DesignedSafetyFactor.Size = new System.Drawing.Size(119, 19);
			this.txtSetting1_DesignedSafetyFactor.TabIndex = 3;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Enabled = false;
			this.label4.Location = new System.Drawing.Point(16, 42);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(65, 12);
			this.label4.TabIndex = 2;
			this.label4.Text = "計画安全率";
			// 
			// cmbSetting1_NumberOfLayers
			// 
			this.cmbSetting1_NumberOfLayers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetting1_NumberOfLayers.FormattingEnabled = true;
			this.cmbSetting1_NumberOfLayers.Location = new System.Drawing.Point(130, 13);
			this.cmbSetting1_NumberOfLayers.Name = "cmbSetting1_NumberOfLayers";
			this.cmbSetting1_NumberOfLayers.Size = new System.Drawing.Size(119, 20);
			this.cmbSetting1_NumberOfLayers.TabIndex = 1;
			this.cmbSetting1_NumberOfLayers.SelectedIndexChanged += new System.EventHandler(this.cmbSetting1_NumberOfLayers_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(16, 16);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(41, 12);
			this.label3.TabIndex = 0;
			this.label3.Text = "地層数";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.groupBox2);
			this.tabPage2.Controls.Add(this.groupBox1);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(510, 459);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "座標データ";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.lblXYZdata_Hokan_Slip);
			this.groupBox2.Controls.Add(this.cmbXYZdata_Hokan_Slip);
			this.groupBox2.Controls.Add(this.lblXYZdata_Hokan_Water);
			this.groupBox2.Controls.Add(this.cmbXYZdata_Hokan_Water);
			this.groupBox2.Controls.Add(this.lblXYZdata_Hokan_Layer4);
			this.groupBox2.Controls.Add(this.lblXYZdata_Hokan_Layer3);
			this.groupBox2.Controls.Add(this.lblXYZdata_Hokan_Layer2);
			this.groupBox2.Controls.Add(this.cmbXYZdata_Hokan_Layer4);
			this.groupBox2.Controls.Add(this.cmbXYZdata_Hokan_Layer3);
			this.groupBox2.Controls.Add(this.cmbXYZdata_Hokan_Layer2);
			this.groupBox2.Controls.Add(this.cmbXYZdata_Hokan_Layer1);
			this.groupBox2.Controls.Add(this.lblXYZdata_Hokan_Layer1);
			this.groupBox2.Controls.Add(this.label37);
			this.groupBox2.Location = new System.Drawing.Point(14, 252);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(481, 193);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "補間方法";
			// 
			// lblXYZdata_Hokan_Slip
			// 
			this.lblXYZdata_Hokan_Slip.AutoSize = true;
			this.lblXYZdata_Hokan_Slip.Location = new System.Drawing.Point(16, 159);
			this.lblXYZdata_Hokan_Slip.Name = "lblXYZdata_Hokan_Slip";
			this.lblXYZdata_Hokan_Slip.Size = new System.Drawing.Size(121, 12);
			this.lblXYZdata_Hokan_Slip.TabIndex = 11;
			this.lblXYZdata_Hokan_Slip.Text = "すべり面シート補間方法";
			// 
			// cmbXYZdata_Hokan_Slip
			// 
			this.cmbXYZdata_Hokan_Slip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXYZdata_Hokan_Slip.FormattingEnabled = true;
			this.cmbXYZdata_Hokan_Slip.Location = new System.Drawing.Point(236, 156);
			this.cmbXYZdata_Hokan_Slip.Name = "cmbXYZdata_Hokan_Slip";
			this.cmbXYZdata_Hokan_Slip.Size = new System.Drawing.Size(225, 20);
			this.cmbXYZdata_Hokan_Slip.TabIndex = 12;
			// 
			// lblXYZdata_Hokan_Water
			// 
			this.lblXYZdata_Hokan_Water.AutoSize = true;
			this.lblXYZdata_Hokan_Water.Location = new System.Drawing.Point(16, 133);
			this.lblXYZdata_Hokan_Water.Name = "lblXYZdata_Hokan_Water";
			this.lblXYZdata_Hokan_Water.Size = new System.Drawing.Size(129, 12);
			this.lblXYZdata_Hokan_Water.TabIndex = 9;
			this.lblXYZdata_Hokan_Water.Text = "地下水面シート補間方法";
			// 
			// cmbXYZdata_Hokan_Water
			// 
			this.cmbXYZdata_Hokan_Water.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXYZdata_Hokan_Water.FormattingEnabled = true;
			this.cmbXYZdata_Hokan_Water.Location = new System.Drawing.Point(236, 130);
			this.cmbXYZdata_Hokan_Water.Name = "cmbXYZdata_Hokan_Water";
			this.cmbXYZdata_Hokan_Water.Size = new System.Drawing.Size(225, 20);
			this.cmbXYZdata_Hokan_Water.TabIndex = 10;
			// 
			// lblXYZdata_Hokan_Layer4
			// 
			this.lblXYZdata_Hokan_Layer4.AutoSize = true;
			this.lblXYZdata_Hokan_Layer4.Location = new System.Drawing.Point(66, 107);
			this.lblXYZdata_Hokan_Layer4.Name = "lblXYZdata_Hokan_Layer4";
			this.lblXYZdata_Hokan_Layer4.Size = new System.Drawing.Size(137, 12);
			this.lblXYZdata_Hokan_Layer4.TabIndex = 7;
			this.lblXYZdata_Hokan_Layer4.Text = "N地層上面シート補間方法";
			// 
			// lblXYZdata_Hokan_Layer3
			// 
			this.lblXYZdata_Hokan_Layer3.AutoSize = true;
			this.lblXYZdata_Hokan_Layer3.Location = new System.Drawing.Point(66, 81);
			this.lblXYZdata_Hokan_Layer3.Name = "lblXYZdata_Hokan_Layer3";
			this.lblXYZdata_Hokan_Layer3.Size = new System.Drawing.Size(137, 12);
			this.lblXYZdata_Hokan_Layer3.TabIndex = 5;
			this.lblXYZdata_Hokan_Layer3.Text = "N地層上面シート補間方法";
			// 
			// lblXYZdata_Hokan_Layer2
			// 
			this.lblXYZdata_Hokan_Layer2.AutoSize = true;
			this.lblXYZdata_Hokan_Layer2.Location = new System.Drawing.Point(66, 55);
			this.lblXYZdata_Hokan_Layer2.Name = "lblXYZdata_Hokan_Layer2";
			this.lblXYZdata_Hokan_Layer2.Size = new System.Drawing.Size(137, 12);
			this.lblXYZdata_Hokan_Layer2.TabIndex = 3;
			this.lblXYZdata_Hokan_Layer2.Text = "N地層上面シート補間方法";
			// 
			// cmbXYZdata_Hokan_Layer4
			// 
			this.cmbXYZdata_Hokan_Layer4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXYZdata_Hokan_Layer4.FormattingEnabled = true;
			this.cmbXYZdata_Hokan_Layer4.Location = new System.Drawing.Point(236, 104);
			this.cmbXYZdata_Hokan_Layer4.Name = "cmbXYZdata_Hokan_Layer4";
			this.cmbXYZdata_Hokan_Layer4.Size = new System.Drawing.Size(225, 20);
			this.cmbXYZdata_Hokan_Layer4.TabIndex = 8;
			// 
			// cmbXYZdata_Hokan_Layer3
			// 
			this.cmbXYZdata_Hokan_Layer3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXYZdata_Hokan_Layer3.FormattingEnabled = true;
			this.cmbXYZdata_Hokan_Layer3.Location = new System.Drawing.Point(236, 78);
			this.cmbXYZdata_Hokan_Layer3.Name = "cmbXYZdata_Hokan_Layer3";
			this.cmbXYZdata_Hokan_Layer3.Size = new System.Drawing.Size(225, 20);
			this.cmbXYZdata_Hokan_Layer3.TabIndex = 6;
			// 
			// cmbXYZdata_Hokan_Layer2
			// 
			this.cmbXYZdata_Hokan_Layer2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXYZdata_Hokan_Layer2.FormattingEnabled = true;
			this.cmbXYZdata_Hokan_Layer2.Location = new System.Drawing.Point(236, 52);
			this.cmbXYZdata_Hokan_Layer2.Name = "cmbXYZdata_Hokan_Layer2";
			this.cmbXYZdata_Hokan_Layer2.Size = new System.Drawing.Size(225, 20);
			this.cmbXYZdata_Hokan_Layer2.TabIndex = 4;
			// 
			// cmbXYZdata_Hokan_Layer1
			// 
			this.cmbXYZdata_Hokan_Layer1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXYZdata_Hokan_Layer1.FormattingEnabled = true;
			this.cmbXYZdata_Hokan_Layer1.Location = new System.Drawing.Point(236, 26);
			this.cmbXYZdata_Hokan_Layer1.Name = "cmbXYZdata_Hokan_Layer1";
			this.cmbXYZdata_Hokan_Layer1.Size = new System.Drawing.Size(225, 20);
			this.cmbXYZdata_Hokan_Layer1.TabIndex = 2;
			// 
			// lblXYZdata_Hokan_Layer1
			// 
			this.lblXYZdata_Hokan_Layer1.AutoSize = true;
			this.lblXYZdata_Hokan_Layer1.Location = new System.Drawing.Point(66, 29);
			this.lblXYZdata_Hokan_Layer1.Name = "lblXYZdata_Hokan_Layer1";
			this.lblXYZdata_Hokan_Layer1.Size = new System.Drawing.Size(137, 12);
			this.lblXYZdata_Hokan_Layer1.TabIndex = 1;
			this.lblXYZdata_Hokan_Layer1.Text = "N地層上面シート補間方法";
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(16, 29);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(41, 12);
			this.label37.TabIndex = 0;
			this.label37.Text = "最上部";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lblXYZdata_FileName_Around);
			this.groupBox1.Controls.Add(this.lblXYZdata_FileName_Slip);
			this.groupBox1.Controls.Add(this.cmbXYZdata_FileName_Around);
			this.groupBox1.Controls.Add(this.cmbXYZdata_FileName_Slip);
			this.groupBox1.Controls.Add(this.lblXYZdata_FileName_Water);
			this.groupBox1.Controls.Add(this.cmbXYZdata_FileName_Water);
			this.groupBox1.Controls.Add(this.lblXYZdata_FileName_Layer4);
			this.groupBox1.Controls.Add(this.lblXYZdata_FileName_Layer3);
			this.groupBox1.Controls.Add(this.lblXYZdata_FileName_Layer2);
			this.groupBox1.Controls.Add(this.cmbXYZdata_FileName_Layer4);
			this.groupBox1.Controls.Add(this.cmbXYZdata_FileName_Layer3);
			this.groupBox1.Controls.Add(this.cmbXYZdata_FileName_Layer2);
			this.groupBox1.Controls.Add(this.cmbXYZdata_FileName_Layer1);
			this.groupBox1.Controls.Add(this.lblXYZdata_FileName_Layer1);
			this.groupBox1.Controls.Add(this.label22);
			this.groupBox1.Location = new System.Drawing.Point(14, 14);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(481, 220);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "ファイル名";
			// 
			// lblXYZdata_FileName_Around
			// 
			this.lblXYZdata_FileName_Around.AutoSize = true;
			this.lblXYZdata_FileName_Around.Location = new System.Drawing.Point(16, 185);
			this.lblXYZdata_FileName_Around.Name = "lblXYZdata_FileName_Around";
			this.lblXYZdata_FileName_Around.Size = new System.Drawing.Size(81, 12);
			this.lblXYZdata_FileName_Around.TabIndex = 13;
			this.lblXYZdata_FileName_Around.Text = "外周座標シート";
			// 
			// lblXYZdata_FileName_Slip
			// 
			this.lblXYZdata_FileName_Slip.AutoSize = true;
			this.lblXYZdata_FileName_Slip.Location = new System.Drawing.Point(16, 159);
			this.lblXYZdata_FileName_Slip.Name = "lblXYZdata_FileName_Slip";
			this.lblXYZdata_FileName_Slip.Size = new System.Drawing.Size(73, 12);
			this.lblXYZdata_FileName_Slip.TabIndex = 11;
			this.lblXYZdata_FileName_Slip.Text = "すべり面シート";
			// 
			// cmbXYZdata_FileName_Around
			// 
			this.cmbXYZdata_FileName_Around.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXYZdata_FileName_Around.FormattingEnabled = true;
			this.cmbXYZdata_FileName_Around.Location = new System.Drawing.Point(236, 182);
			this.cmbXYZdata_FileName_Around.Name = "cmbXYZdata_FileName_Around";
			this.cmbXYZdata_FileName_Around.Size = new System.Drawing.Size(225, 20);
			this.cmbXYZdata_FileName_Around.TabIndex = 14;
			// 
			// cmbXYZdata_FileName_Slip
			// 
			this.cmbXYZdata_FileName_Slip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXYZdata_FileName_Slip.FormattingEnabled = true;
			this.cmbXYZdata_FileName_Slip.Location = new System.Drawing.Point(236, 156);
			this.cmbXYZdata_FileName_Slip.Name = "cmbXYZdata_FileName_Slip";
			this.cmbXYZdata_FileName_Slip.Size = new System.Drawing.Size(225, 20);
			this.cmbXYZdata_FileName_Slip.TabIndex = 12;
			// 
			// lblXYZdata_FileName_Water
			// 
			this.lblXYZdata_FileName_Water.AutoSize = true;
			this.lblXYZdata_FileName_Water.Location = new System.Drawing.Point(16, 133);
			this.lblXYZdata_FileName_Water.Name = "lblXYZdata_FileName_Water";
			this.lblXYZdata_FileName_Water.Size = new System.Drawing.Size(81, 12);
			this.lblXYZdata_FileName_Water.TabIndex = 9;
			this.lblXYZdata_FileName_Water.Text = "地下水面シート";
			// 
			// cmbXYZdata_FileName_Water
			// 
			this.cmbXYZdata_FileName_Water.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXYZdata_FileName_Water.FormattingEnabled = true;
			this.cmbXYZdata_FileName_Water.Location = new System.Drawing.Point(236, 130);
			this.cmbXYZdata_FileName_Water.Name = "cmbXYZdata_FileName_Water";
			this.cmbXYZdata_FileName_Water.Size = new System.Drawing.Size(225, 20);
			this.cmbXYZdata_FileName_Water.TabIndex = 10;
			// 
			// lblXYZdata_FileName_Layer4
			// 
			this.lblXYZdata_FileName_Layer4.AutoSize = true;
			this.lblXYZdata_FileName_Layer4.Location = new System.Drawing.Point(66, 107);
			this.lblXYZdata_FileName_Layer4.Name = "lblXYZdata_FileName_Layer4";
			this.lblXYZdata_FileName_Layer4.Size = new System.Drawing.Size(89, 12);
			this.lblXYZdata_FileName_Layer4.TabIndex = 7;
			this.lblXYZdata_FileName_Layer4.Text = "N地層上面シート";
			// 
			// lblXYZdata_FileName_Layer3
			// 
			this.lblXYZdata_FileName_Layer3.AutoSize = true;
			this.lblXYZdata_FileName_Layer3.Location = new System.Drawing.Point(66, 81);
			this.lblXYZdata_FileName_Layer3.Name = "lblXYZdata_FileName_Layer3";
			this.lblXYZdata_FileName_Layer3.Size = new System.Drawing.Size(89, 12);
			this.lblXYZdata_FileName_Layer3.TabIndex = 5;
			this.lblXYZdata_FileName_Layer3.Text = "N地層上面シート";
			// 
			// lblXYZdata_FileName_Layer2
			// 
			this.lblXYZdata_FileName_Layer2.AutoSize = true;
			this.lblXYZdata_FileName_Layer2.Location = new System.Drawing.Point(66, 55);
			this.lblXYZdata_FileName_Layer2.Name = "lblXYZdata_FileName_Layer2";
			this.lblXYZdata_FileName_Layer2.Size = new System.Drawing.Size(89, 12);
			this.lblXYZdata_FileName_Layer2.TabIndex = 3;
			this.lblXYZdata_FileName_Layer2.Text = "N地層上面シート";
			// 
			// cmbXYZdata_FileName_Layer4
			// 
			this.cmbXYZdata_FileName_Layer4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXYZdata_FileName_Layer4.FormattingEnabled = true;
			this.cmbXYZdata_FileName_Layer4.Location = new System.Drawing.Point(236, 104);
			this.cmbXYZdata_FileName_Layer4.Name = "cmbXYZdata_FileName_Layer4";
			this.cmbXYZdata_FileName_Layer4.Size = new System.Drawing.Size(225, 20);
			this.cmbXYZdata_FileName_Layer4.TabIndex = 8;
			// 
			// cmbXYZdata_FileName_Layer3
			// 
			this.cmbXYZdata_FileName_Layer3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXYZdata_FileName_Layer3.FormattingEnabled = true;
			this.cmbXYZdata_FileName_Layer3.Location = new System.Drawing.Point(236, 78);
			this.cmbXYZdata_FileName_Layer3.Name = "cmbXYZdata_FileName_Layer3";
			this.cmbXYZdata_FileName_Layer3.Size = new System.Drawing.Size(225, 20);
			this.cmbXYZdata_FileName_Layer3.TabIndex = 6;
			// 
			// cmbXYZdata_FileName_Layer2
			// 
			this.cmbXYZdata_FileName_Layer2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXYZdata_FileName_Layer2.FormattingEnabled = true;
			this.cmbXYZdata_FileName_Layer2.Location = new System.Drawing.Point(236, 52);
			this.cmbXYZdata_FileName_Layer2.Name = "cmbXYZdata_FileName_Layer2";
			this.cmbXYZdata_FileName_Layer2.Size = new System.Drawing.Size(225, 20);
			this.cmbXYZdata_FileName_Layer2.TabIndex = 4;
			// 
			// cmbXYZdata_FileName_Layer1
			// 
			this.cmbXYZdata_FileName_Layer1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXYZdata_FileName_Layer1.FormattingEnabled = true;
			this.cmbXYZdata_FileName_Layer1.Location = new System.Drawing.Point(236, 26);
			this.cmbXYZdata_FileName_Layer1.Name = "cmbXYZdata_FileName_Layer1";
			this.cmbXYZdata_FileName_Layer1.Size = new System.Drawing.Size(225, 20);
			this.cmbXYZdata_FileName_Layer1.TabIndex = 2;
			// 
			// lblXYZdata_FileName_Layer1
			// 
			this.lblXYZdata_FileName_Layer1.AutoSize = true;
			this.lblXYZdata_FileName_Layer1.Location = new System.Drawing.Point(66, 29);
			this.lblXYZdata_FileName_Layer1.Name = "lblXYZdata_FileName_Layer1";
			this.lblXYZdata_FileName_Layer1.Size = new System.Drawing.Size(89, 12);
			this.lblXYZdata_FileName_Layer1.TabIndex = 1;
			this.lblXYZdata_FileName_Layer1.Text = "N地層上面シート";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(16, 29);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(41, 12);
			this.label22.TabIndex = 0;
			this.label22.Text = "最上部";
			// 
			// menuStrip
			// 
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileToolStripMenuItem});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(542, 24);
			this.menuStrip.TabIndex = 2;
			this.menuStrip.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.newToolStripMenuItem,
			this.toolStripMenuItem1,
			this.openToolStripMenuItem,
			this.toolStripMenuItem2,
			this.saveToolStripMenuItem,
			this.saveAsToolStripMenuItem,
			this.toolStripMenuItem3,
			this.quitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
			this.fileToolStripMenuItem.Text = "ファイル";
			// 
			// newToolStripMenuItem
			// 
			this.newToolStripMenuItem.Enabled = false;
			this.newToolStripMenuItem.Name = "newToolStripMenuItem";
			this.newToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.newToolStripMenuItem.Text = "新規作成";
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(109, 6);
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Enabled = false;
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.openToolStripMenuItem.Text = "開く";
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(109, 6);
			// 
			// saveToolStripMenuItem
			// 
			this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
			this.saveToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.saveToolStripMenuItem.Text = "上書き保存";
			this.saveToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
			// 
			// saveAsToolStripMenuItem
			// 
			this.saveAsToolStripMenuItem.Enabled = false;
			this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
			this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.saveAsToolStripMenuItem.Text = "名前を付けて保存";
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(109, 6);
			// 
			// quitToolStripMenuItem
			// 
			this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
			this.quitToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.quitToolStripMenuItem.Text = "終了";
			this.quitToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(185, 596);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(283, 596);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// frmParameter_CIM_jp
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(542, 631);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.txtTitle);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtFileName);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.menuStrip);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MainMenuStrip = this.menuStrip;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmParameter_CIM_jp";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "計算条件設定";
			this.Load += new System.EventHandler(this.frmParameter_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtFileName;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtTitle;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem quitToolStripMenuItem;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cmbSetting1_NumberOfLayers;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.ComboBox cmbSetting1_SlidingDirectionOfLandslide;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox txtSetting1_Dy;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox txtSetting1_Dx;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox txtSetting1_Ymax;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtSetting1_Ymin;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox txtSetting1_Xmax;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txtSetting1_Xmin;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txtSetting1_SeismicCoeff;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtSetting1_ResidualRateOfWaterPressure_mu;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtSetting1_LowestLowWaterLevel_LLWL;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtSetting1_HighestHighWaterLevel_HHWL;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtSetting1_DesignedSafetyFactor;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cmbSetting1_CalcEffeResistanceForce;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.ComboBox cmbSetting1_TriangularPrismElementsUsed;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.ComboBox cmbSetting1_LandslideBoundaryUsed;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.ComboBox cmbSetting1_SIUnits;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox cmbSetting1_WaterPressureTreatedAs;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox txtSetting1_SpecifySlidingDirection_AlphaDegrees;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label lblXYZdata_FileName_Around;
		private System.Windows.Forms.Label lblXYZdata_FileName_Slip;
		private System.Windows.Forms.ComboBox cmbXYZdata_FileName_Around;
		private System.Windows.Forms.ComboBox cmbXYZdata_FileName_Slip;
		private System.Windows.Forms.Label lblXYZdata_FileName_Water;
		private System.Windows.Forms.ComboBox cmbXYZdata_FileName_Water;
		private System.Windows.Forms.Label lblXYZdata_FileName_Layer4;
		private System.Windows.Forms.Label lblXYZdata_FileName_Layer3;
		private System.Windows.Forms.Label lblXYZdata_FileName_Layer2;
		private System.Windows.Forms.ComboBox cmbXYZdata_FileName_Layer4;
		private System.Windows.Forms.ComboBox cmbXYZdata_FileName_Layer3;
		private System.Windows.Forms.ComboBox cmbXYZdata_FileName_Layer2;
		private System.Windows.Forms.ComboBox cmbXYZdata_FileName_Layer1;
		private System.Windows.Forms.Label lblXYZdata_FileName_Layer1;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label lblXYZdata_Hokan_Slip;
		private System.Windows.Forms.ComboBox cmbXYZdata_Hokan_Slip;
		private System.Windows.Forms.Label lblXYZdata_Hokan_Water;
		private System.Windows.Forms.ComboBox cmbXYZdata_Hokan_Water;
		private System.Windows.Forms.Label lblXYZdata_Hokan_Layer4;
		private System.Windows.Forms.Label lblXYZdata_Hokan_Layer3;
		private System.Windows.Forms.Label lblXYZdata_Hokan_Layer2;
		private System.Windows.Forms.ComboBox cmbXYZdata_Hokan_Layer4;
		private System.Windows.Forms.ComboBox cmbXYZdata_Hokan_Layer3;
		private System.Windows.Forms.ComboBox cmbXYZdata_Hokan_Layer2;
		private System.Windows.Forms.ComboBox cmbXYZdata_Hokan_Layer1;
		private System.Windows.Forms.Label lblXYZdata_Hokan_Layer1;
		private System.Windows.Forms.Label label37;
	}
}
