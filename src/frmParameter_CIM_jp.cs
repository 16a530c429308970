/*
 * Edits the calculation settings held in a MatFile through a dialog with a settings tab and a
 * coordinate-data tab, then writes them back under the same file name. On Load the file named by
 * m_FileName is read, or default data is made when the read fails. The .xyz files under its folder
 * are then listed, and every control is filled from m_MatFile.m_Data. Saving from OK or the save
 * menu item copies the controls back into m_Data, runs the language-specific data check and writes
 * the binary file; OK closes the dialog only when all of that succeeds. The caller must set
 * m_FileName and the app, language and license types before the form loads, the types either
 * through SetProcessManager or the public fields. m_Lock keeps the layer-count handler from
 * running while the controls are being filled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace adcalc3d {
	public partial class frmParameter_CIM_jp : Form {
		/// <summary>
		/// Handed to MatFile in Load; SetProcessManager copies it from the process manager.
		/// </summary>
		public String m_AppType = null;
		/// <summary>
		/// Compared only against the exact string "English". Any other value, null included,
		/// selects the Japanese captions and the Japanese data check.
		/// </summary>
		public String m_LocalizationType = null;
		public String m_LicenseType = null;
		/// <summary>
		/// Full path of the settings file. It is read on Load, written on save and its folder is
		/// scanned for .xyz files, so it must be set before the form loads.
		/// </summary>
		public String m_FileName = null;

		/// <summary>
		/// Created anew on each Load. Each Get/Set method starts from m_Data.Clone(), and the Get
		/// methods store their result back into m_Data.
		/// </summary>
		private MatFile	m_MatFile = null;
		/// <summary>
		/// Bare .xyz file names that fill every file-name combo box. A combo's SelectedIndex
		/// matches the position in this list because each combo is filled straight from it.
		/// </summary>
		private List<String> m_XYZFileList = null;
		/// <summary>
		/// True while SetFormData fills the controls. Setting the layer-count SelectedIndex then
		/// does not run the read-back in cmbSetting1_NumberOfLayers_SelectedIndexChanged against
		/// half-filled combo boxes, which would overwrite the stored file names with empty text.
		/// </summary>
		private Boolean m_Lock = false;

		public frmParameter_CIM_jp() {
			// Wires the layer-count SelectedIndexChanged, the menu clicks, OK and Load to the
			// handlers below. Cancel closes through its own DialogResult.
			InitializeComponent();
		}

		//+----------------------------------------------------------------------
		//| フォームロード時の処理
		//+----------------------------------------------------------------------
		private void frmParameter_Load(object sender, EventArgs e) {

			//----------
			// 初期化
			m_Lock = false;

			m_MatFile = new MatFile();

			// Both types are handed over before Read or InitData run.
			m_MatFile.SetAppType(m_AppType);
			m_MatFile.SetLicenseType(m_LicenseType);

			// ファイル読み込み
			if (!m_MatFile.Read(m_FileName)) {
				// A failed read falls back to default data, so the form still opens and shows
				// values instead of failing.
				m_MatFile.InitData();
			}

			// XYZファイルリス作成
			CreateXYZfileList();

			//----------
			// フォームへのデータ設定
			SetFormData();
		}

		//+----------------------------------------------------------------------
		//| メイン画面のフォーム情報を設定する
		//+----------------------------------------------------------------------
		public void SetProcessManager(ProcessManager processManager) {
			// With StartPosition set to CenterParent, Owner places the dialog over the main form.
			// The three types are copied here once and not looked up again, so this must run
			// before the form loads.
			Owner = processManager.m_Form;
			m_AppType = processManager.m_AppType;
			m_LocalizationType = processManager.m_LocalizationType;
			m_LicenseType = processManager.m_LicenseType;
		}

		//+----------------------------------------------------------------------
		//| メニュー押下時の処理
		//+----------------------------------------------------------------------
		private void menuItem_Click(object sender, EventArgs e) {
			// Save and Quit share this handler and are told apart by their caption.
			ToolStripMenuItem menu = sender as ToolStripMenuItem;
			if (menu == null)
				return;

			String name = menu.Text;
			if (name == null)
				return;

			// The match is on caption text, so changing a menu item's Text to anything not listed
			// here stops it from doing anything. Saving from the menu leaves the dialog open and
			// sets no DialogResult.
			if (name == "保存" || name == "上書き保存" || name == "Save") {
				SaveMatFile();
			} else if (name == "終了" || name == "Quit") {
				// Close on a modal dialog without a DialogResult makes ShowDialog report Cancel.
				Close();
			}
		}

		//+----------------------------------------------------------------------
		//| ＯＫ押下時の処理
		//+----------------------------------------------------------------------
		private void btnOK_Click(object sender, EventArgs e) {
			// On failure the dialog stays open with the user's entries so they can be corrected.
			// Setting DialogResult on success closes the modal dialog.
			if (SaveMatFile() == true) {
				this.DialogResult = DialogResult.OK;
			}
		}

		//+----------------------------------------------------------------------
		//| 材料定数ファイルデータの保存
		//+----------------------------------------------------------------------
		private Boolean SaveMatFile() {

			// Must come first, since the check and the write both work on m_Data, which only holds
			// the edited values after this call.
			GetFormData();

			//----------
			// データチェック
			if (m_LocalizationType == "English") {
				if (!m_MatFile.CheckData_English(false, false))	// 土質名のチェックをしない、データ範囲チェックをしない
					return false;
			} else {
				// A failed check returns before anything is written, so the file on disk is
				// unchanged, although m_Data already holds the form values.
				if (!m_MatFile.CheckData_Japanese(false, false))// 土質名のチェックをしない、データ範囲チェックをしない
					return false;
			}

			//----------
			// ファイル保存
			if (!m_MatFile.WriteBinary(m_FileName))
				return false;

			//----------
			return true;
		}

		//+----------------------------------------------------------------------
		//| Stringをdoubleに変換する
		//+----------------------------------------------------------------------
		private double StringToDouble(String text) {
			// Parses with the current culture and with thousands separators allowed. Text such as
			// "" or "abc" gives 0.0, and where the comma is the group separator "1,5" becomes 15.
			// A blank or mistyped box is therefore saved as zero instead of being reported.
			double number = 0.0;
			if (!Double.TryParse(text, out number))
				number = 0.0;

			return number;
		}

		#region フォームデータ設定

		//+----------------------------------------------------------------------
		//| フォームへデータを設定する
		//+----------------------------------------------------------------------
		private void SetFormData() {
			// Set before any combo is filled, because assigning the layer-count SelectedIndex
			// raises its SelectedIndexChanged event.
			m_Lock = true;

			// Only Title is taken from this copy; the two section methods fetch their own copies
			// of m_Data.
			MatFile.MatData data = m_MatFile.m_Data.Clone();

			// ファイル名
			String dirName = Path.GetDirectoryName(m_FileName);
			String fileName = Path.GetFileNameWithoutExtension(m_FileName);
			// Shows the path without its extension, e.g. C:\work\slope.mat is shown as
			// C:\work\slope.
			txtFileName.Text = Path.Combine(dirName, fileName);

			// タイトル
			txtTitle.Text = data.Title;

			// 初期設定①
			SetFormData_Setting1();

			// 座標データ
			SetFormData_XYZdata();

			// Released only after both tabs are filled, so later changes the user makes to the
			// layer count do run the handler.
			m_Lock = false;
		}

		//+----------------------------------------------------------------------
		//| フォームからデータを取得する
		//+----------------------------------------------------------------------
		private void GetFormData() {

			MatFile.MatData data = m_MatFile.m_Data.Clone();

			// タイトル
			data.Title = txtTitle.Text;

			// Stored before the section getters run, because each of them starts from m_Data and
			// would otherwise drop the new title. Setting1 is read before the coordinate rows
			// because GetFormData_XYZdata picks its rows by the layer count GetFormData_Setting1
			// stores.
			m_MatFile.m_Data = data;

			// 初期設定①
			GetFormData_Setting1();

			// 座標データ
			GetFormData_XYZdata();
		}

		//+----------------------------------------------------------------------
		//| 初期設定①フォームへデータを設定する
		//+----------------------------------------------------------------------
		private void SetFormData_Setting1() {
			MatFile.MatData data = m_MatFile.m_Data.Clone();
			int selectedIndex = 0;

			//----------
			// 地層数
			cmbSetting1_NumberOfLayers.Items.Clear();
			// Item i stands for stored value i+1, and every combo on this tab uses that 1-based
			// mapping.
			cmbSetting1_NumberOfLayers.Items.Add("1");
			cmbSetting1_NumberOfLayers.Items.Add("2");
			cmbSetting1_NumberOfLayers.Items.Add("3");
			cmbSetting1_NumberOfLayers.Items.Add("4");

			selectedIndex = (Int32)(data.Setting1.NumberOfLayers - 1);
			// A stored value above the item count throws ArgumentOutOfRangeException; for example,
			// NumberOfLayers 5 gives index 4 with only 4 items. A stored 0 gives -1, which only
			// clears the selection and is saved back as 0.
			cmbSetting1_NumberOfLayers.SelectedIndex = selectedIndex;

			//----------
			// 計算角度設定
			cmbSetting1_SlidingDirectionOfLandslide.Items.Clear();
			if (m_LocalizationType == "English") {
				cmbSetting1_SlidingDirectionOfLandslide.Items.Add("Given angle");
				cmbSetting1_SlidingDirectionOfLandslide.Items.Add("Setting minimum safety factor");
			} else {
				cmbSetting1_SlidingDirectionOfLandslide.Items.Add("角度指定");
				cmbSetting1_SlidingDirectionOfLandslide.Items.Add("最小安全率設定");
			}

			// The English and Japanese lists must keep the same order, since only the index is
			// stored.
			selectedIndex = (Int32)(data.Setting1.SlidingDirectionOfLandslide - 1);
			cmbSetting1_SlidingDirectionOfLandslide.SelectedIndex = selectedIndex;

			//----------
			// 式(U)の扱い
			cmbSetting1_WaterPressureTreatedAs.Items.Clear();
			// These captions have no language switch and are the same in both languages.
			cmbSetting1_WaterPressureTreatedAs.Items.Add("U・Ab");
			cmbSetting1_WaterPressureTreatedAs.Items.Add("U・A・COS( Maxdip )");
			cmbSetting1_WaterPressureTreatedAs.Items.Add("U・A");

			selectedIndex = (Int32)(data.Setting1.WaterPressureTreatedAs - 1);
			cmbSetting1_WaterPressureTreatedAs.SelectedIndex = selectedIndex;

			//----------
			// SI単位
			cmbSetting1_SIUnits.Items.Clear();
			// A stored SIUnits of 1 to 3 selects the three SI captions in order, and 4 selects tf.
			cmbSetting1_SIUnits.Items.Add("SI( 9.8 )");
			cmbSetting1_SIUnits.Items.Add("SI( 9.8067 )");
			cmbSetting1_SIUnits.Items.Add("SI( 10 )");
			cmbSetting1_SIUnits.Items.Add("tf");

			selectedIndex = (Int32)(data.Setting1.SIUnits - 1);
			cmbSetting1_SIUnits.SelectedIndex = selectedIndex;

			//----------
			// 外周枠利用
			cmbSetting1_LandslideBoundaryUsed.Items.Clear();
			if (m_LocalizationType == "English") {
				// No/しない is index 0 and is stored as 1; Yes/する is stored as 2. The next two combos
				// use the same pair.
				cmbSetting1_LandslideBoundaryUsed.Items.Add("No");
				cmbSetting1_LandslideBoundaryUsed.Items.Add("Yes");
			} else {
				cmbSetting1_LandslideBoundaryUsed.Items.Add("しない");
				cmbSetting1_LandslideBoundaryUsed.Items.Add("する");
			}

			selectedIndex = (Int32)(data.Setting1.LandslideBoundaryUsed - 1);
			cmbSetting1_LandslideBoundaryUsed.SelectedIndex = selectedIndex;

			//----------
			// 三角要素の出力
			cmbSetting1_TriangularPrismElementsUsed.Items.Clear();
			if (m_LocalizationType == "English") {
				cmbSetting1_TriangularPrismElementsUsed.Items.Add("No");
				cmbSetting1_TriangularPrismElementsUsed.Items.Add("Yes");
			} else {
				cmbSetting1_TriangularPrismElementsUsed.Items.Add("しない");
				cmbSetting1_TriangularPrismElementsUsed.Items.Add("する");
			}

			selectedIndex = (Int32)(data.Setting1.TriangularPrismElementsUsed - 1);
			cmbSetting1_TriangularPrismElementsUsed.SelectedIndex = selectedIndex;

			//----------
			// 有効抵抗力計算
			cmbSetting1_CalcEffeResistanceForce.Items.Clear();
			if (m_LocalizationType == "English") {
				cmbSetting1_CalcEffeResistanceForce.Items.Add("No");
				cmbSetting1_CalcEffeResistanceForce.Items.Add("Yes");
			} else {
				cmbSetting1_CalcEffeResistanceForce.Items.Add("しない");
				cmbSetting1_CalcEffeResistanceForce.Items.Add("する");
			}

			selectedIndex = (Int32)(data.Setting1.CalcEffeResistanceForce - 1);
			cmbSetting1_CalcEffeResistanceForce.SelectedIndex = selectedIndex;

			//----------
			txtSetting1_DesignedSafetyFactor.Text						= data.Setting1.DesignedSafetyFactor.ToString("F3");
			// Each value, like the one above, is shown with three decimals in the current culture.
			// A stored 0.12345 therefore appears as 0.123 and is saved as 0.123 on the next save
			// even if left untouched.
			txtSetting1_HighestHighWaterLevel_HHWL.Text					= data.Setting1.HighestHighWaterLevel_HHWL.ToString("F3");
			txtSetting1_LowestLowWaterLevel_LLWL.Text					= data.Setting1.LowestLowWaterLevel_LLWL.ToString("F3");
			txtSetting1_ResidualRateOfWaterPressure_mu.Text				= data.Setting1.ResidualRateOfWaterPressure_mu.ToString("F3");
			txtSetting1_SeismicCoeff.Text								= data.Setting1.SeismicCoeff.ToString("F3");
			txtSetting1_Xmin.Text										= data.Setting1.Xmin.ToString("F3");
			txtSetting1_Xmax.Text										= data.Setting1.Xmax.ToString("F3");
			txtSetting1_Ymin.Text										= data.Setting1.Ymin.ToString("F3");
			txtSetting1_Ymax.Text										= data.Setting1.Ymax.ToString("F3");
			txtSetting1_Dx.Text											= data.Setting1.Dx.ToString("F3");
			txtSetting1_Dy.Text											= data.Setting1.Dy.ToString("F3");
			txtSetting1_SpecifySlidingDirection_AlphaDegrees.Text		= data.Setting1.SpecifySlidingDirection_AlphaDegrees.ToString("F3");
		}

		//+----------------------------------------------------------------------
		//| 初期設定①フォームからデータを取得する
		//+----------------------------------------------------------------------
		private void GetFormData_Setting1() {

			// Reads every control, disabled ones included, so the values shown in disabled boxes
			// are written back unchanged.
			MatFile.MatData data = m_MatFile.m_Data.Clone();

			// SelectedIndex + 1 gives back the stored 1-based value; a combo with nothing selected
			// gives 0.
			data.Setting1.NumberOfLayers							= cmbSetting1_NumberOfLayers.SelectedIndex + 1;
			data.Setting1.SlidingDirectionOfLandslide				= cmbSetting1_SlidingDirectionOfLandslide.SelectedIndex + 1;
			data.Setting1.WaterPressureTreatedAs					= cmbSetting1_WaterPressureTreatedAs.SelectedIndex + 1;
			data.Setting1.SIUnits									= cmbSetting1_SIUnits.SelectedIndex + 1;
			data.Setting1.LandslideBoundaryUsed						= cmbSetting1_LandslideBoundaryUsed.SelectedIndex + 1;
			data.Setting1.TriangularPrismElementsUsed				= cmbSetting1_TriangularPrismElementsUsed.SelectedIndex + 1;
			data.Setting1.CalcEffeResistanceForce					= cmbSetting1_CalcEffeResistanceForce.SelectedIndex + 1;

			// Text that cannot be parsed is stored as 0.0 through StringToDouble.
			data.Setting1.DesignedSafetyFactor						= StringToDouble(txtSetting1_DesignedSafetyFactor.Text);
			data.Setting1.HighestHighWaterLevel_HHWL				= StringToDouble(txtSetting1_HighestHighWaterLevel_HHWL.Text);
			data.Setting1.LowestLowWaterLevel_LLWL					= StringToDouble(txtSetting1_LowestLowWaterLevel_LLWL.Text);
			data.Setting1.ResidualRateOfWaterPressure_mu			= StringToDouble(txtSetting1_ResidualRateOfWaterPressure_mu.Text);
			data.Setting1.SeismicCoeff								= StringToDouble(txtSetting1_SeismicCoeff.Text);
			data.Setting1.Xmin										= StringToDouble(txtSetting1_Xmin.Text);
			data.Setting1.Xmax										= StringToDouble(txtSetting1_Xmax.Text);
			data.Setting1.Ymin										= StringToDouble(txtSetting1_Ymin.Text);
			data.Setting1.Ymax										= StringToDouble(txtSetting1_Ymax.Text);
			data.Setting1.Dx										= StringToDouble(txtSetting1_Dx.Text);
			data.Setting1.Dy										= StringToDouble(txtSetting1_Dy.Text);
			data.Setting1.SpecifySlidingDirection_AlphaDegrees		= StringToDouble(txtSetting1_SpecifySlidingDirection_AlphaDegrees.Text);

			m_MatFile.m_Data = data;
		}

		//+----------------------------------------------------------------------
		//| 地層数ｺﾝﾎﾞﾎﾞｯｸｽ選択インデックス変更時
		//+----------------------------------------------------------------------
		private void cmbSetting1_NumberOfLayers_SelectedIndexChanged(object sender, EventArgs e) {
			if (m_Lock) { return;}

			// Order matters here. The rows are read while m_Data still holds the old layer count,
			// then GetFormData_Setting1 stores the new count, and then the rows are redrawn for
			// it. Example, 2 to 3 layers: row 1 goes to Layer[1], row 2 to Layer[0] and Layer[2]
			// is cleared. The redraw then shows an empty row 1 for Layer[2] and moves the two
			// names down to rows 2 and 3.
			GetFormData_XYZdata();
			GetFormData_Setting1();
			// Lowering the count clears the dropped layers on the next read, so going from 3 to 2
			// and back to 3 loses the third layer's file name and interpolation.
			SetFormData_XYZdata();
		}


		//+----------------------------------------------------------------------
		//| 拡張子がxyzのファイルを取得する
		//+----------------------------------------------------------------------
		private void CreateXYZfileList() {

			// Rebuilt on each Load and not refreshed while the dialog is open.
			m_XYZFileList = new List<string>();

			// The folder holding the settings file is the root that is searched.
			String dirName = Path.GetDirectoryName(m_FileName);

			// Searches every subdirectory but keeps only the bare file name. Files with the same
			// name in different folders therefore appear twice, and their folders are lost. The
			// extension test ignores case. Directory.GetFiles throws if the directory of
			// m_FileName does not exist. A subfolder that cannot be read leaves the folder's own
			// files.
			foreach (String name in HelpLib.GetFilesAllDirectories(dirName)) {
				if (Path.GetExtension(name).ToLower() == ".xyz") {
					m_XYZFileList.Add(Path.GetFileName(name));
				}
			}
		}

		//+----------------------------------------------------------------------
		//| ファイル名のコンボボックスをセットする
		//+----------------------------------------------------------------------
		private void SetComboBox_XYZdata_FileName(ref ComboBox comboBox, String SelectFileName) {
			comboBox.Items.Clear();
			comboBox.Items.AddRange(m_XYZFileList.ToArray());

			// IndexOf is an exact, case-sensitive match on the bare name. A null name, or a name
			// not in the list, gives -1, which leaves the box unselected with empty Text, and the
			// next save stores "" for it. When the same name is listed more than once, the first
			// entry is selected.
			int index = m_XYZFileList.IndexOf(SelectFileName);
			comboBox.SelectedIndex = index;
		}

		//+----------------------------------------------------------------------
		//| 補完方法のコンボボックスをセットする
		//+----------------------------------------------------------------------
		private void SetComboBox_XYZdata_Hokan(ref ComboBox comboBox, int SelectIndex) {
			// Item i stands for stored interpolation value i+1.
			comboBox.Items.Clear();
			if (m_LocalizationType == "English") {
				comboBox.Items.Add("Smooth");
				comboBox.Items.Add("Medium");
				comboBox.Items.Add("Angular");
			} else {
				comboBox.Items.Add("なめらか");
				comboBox.Items.Add("中位");
				comboBox.Items.Add("角張り");
			}

			// Clamps to 0..2. A stored 0 (index -1) shows the first item and is saved as 1; a
			// stored 7 (index 6) shows the third item and is saved as 3.
			if (SelectIndex < 0) {
				SelectIndex = 0;
			} else if (SelectIndex >= 3) {
				SelectIndex = 2;
			}

			comboBox.SelectedIndex = SelectIndex;
		}

		//+----------------------------------------------------------------------
		//| 座標データ：表示状態
		//+----------------------------------------------------------------------
		private void SetFormData_XYZdata_Show(Boolean LayerFlg1, Boolean LayerFlg2, Boolean LayerFlg3, Boolean LayerFlg4) {

			// Each layer row is a file-name pair in groupBox1 plus an interpolation pair in
			// groupBox2, and both are shown or hidden together.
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

		//+----------------------------------------------------------------------
		//| 座標データフォームへデータを設定する
		//+----------------------------------------------------------------------
		private void SetFormData_XYZdata() {
			// The water, slip and boundary file names are filled whatever the layer count. The
			// boundary has no interpolation combo.
			MatFile.MatData data = m_MatFile.m_Data.Clone();

			//----------
			// ファイル名
			//----------
			// 地下水面
			SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Water, data.Water.FileName);

			// すべり面シート
			SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Slip, data.Slip.FileName);

			// 外周座標シート
			SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Around, data.Around.FileName);


			//----------
			// 補間方法
			//----------
			// 地下水面
			SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Water, (Int32)data.Water.Hokan - 1);

			// すべり面シート
			SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Slip, (Int32)data.Slip.Hokan - 1);


			//----------
			// 地層数に応じて表示を変える
			int n = (Int32)data.Setting1.NumberOfLayers - 1;
			// The rows are filled top-down from the highest layer: row 1 shows Layer[n] and the
			// last visible row shows Layer[0]. For 3 layers (n = 2), rows 1 to 3 show Layer[2],
			// Layer[1] and Layer[0]. A layer count outside 1..4 matches no case, and the layer
			// rows keep their previous visibility and contents.
			switch (n) {
				case 3:
					SetFormData_XYZdata_Show(true, true, true, true);

					if (m_LocalizationType == "English") {
						lblXYZdata_FileName_Layer1.Text = "4th layer's upper surface";
						lblXYZdata_FileName_Layer2.Text = "3rd layer's upper surface";
						lblXYZdata_FileName_Layer3.Text = "2nd layer's upper surface";
						lblXYZdata_FileName_Layer4.Text = "1st layer's upper surface";

						lblXYZdata_Hokan_Layer1.Text = "Interp method: 4th layer's upper surface";
						lblXYZdata_Hokan_Layer2.Text = "Interp method: 3rd layer's upper surface";
						lblXYZdata_Hokan_Layer3.Text = "Interp method: 2nd layer's upper surface";
						lblXYZdata_Hokan_Layer4.Text = "Interp method: 1st layer's upper surface";
					} else {
						lblXYZdata_FileName_Layer1.Text = "４地層上面シート";
						lblXYZdata_FileName_Layer2.Text = "３地層上面シート";
						lblXYZdata_FileName_Layer3.Text = "２地層上面シート";
						lblXYZdata_FileName_Layer4.Text = "１地層上面シート";

						lblXYZdata_Hokan_Layer1.Text = "４地層上面シート補間方法";
						lblXYZdata_Hokan_Layer2.Text = "３地層上面シート補間方法";
						lblXYZdata_Hokan_Layer3.Text = "２地層上面シート補間方法";
						lblXYZdata_Hokan_Layer4.Text = "１地層上面シート補間方法";
					}

					// This case reads Layer[3], so data.Layer must hold at least four entries.
					SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer1, data.Layer[3].FileName);
					SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer2, data.Layer[2].FileName);
					SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer3, data.Layer[1].FileName);
					SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer4, data.Layer[0].FileName);

					SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer1, (Int32)data.Layer[3].Hokan - 1);
					SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer2, (Int32)data.Layer[2].Hokan - 1);
					SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer3, (Int32)data.Layer[1].Hokan - 1);
					SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer4, (Int32)data.Layer[0].Hokan - 1);
					break;

				case 2:
					SetFormData_XYZdata_Show(true, true, true, false);

					if (m_LocalizationType == "English") {
						lblXYZdata_FileName_Layer1.Text = "3rd layer's upper surface";
						lblXYZdata_FileName_Layer2.Text = "2nd layer's upper surface";
						lblXYZdata_FileName_Layer3.Text = "1st layer's upper surface";

						lblXYZdata_Hokan_Layer1.Text = "Interp method: 3rd layer's upper surface";
						lblXYZdata_Hokan_Layer2.Text = "Interp method: 2nd layer's upper surface";
						lblXYZdata_Hokan_Layer3.Text = "Interp method: 1st layer's upper surface";
					} else {
						lblXYZdata_FileName_Layer1.Text = "３地層上面シート";
						lblXYZdata_FileName_Layer2.Text = "２地層上面シート";
						lblXYZdata_FileName_Layer3.Text = "１地層上面シート";

						lblXYZdata_Hokan_Layer1.Text = "３地層上面シート補間方法";
						lblXYZdata_Hokan_Layer2.Text = "２地層上面シート補間方法";
						lblXYZdata_Hokan_Layer3.Text = "１地層上面シート補間方法";
					}

					SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer1, data.Layer[2].FileName);
					SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer2, data.Layer[1].FileName);
					SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer3, data.Layer[0].FileName);

					SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer1, (Int32)data.Layer[2].Hokan - 1);
					SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer2, (Int32)data.Layer[1].Hokan - 1);
					SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer3, (Int32)data.Layer[0].Hokan - 1);
					break;

				case 1:
					SetFormData_XYZdata_Show(true, true, false, false);

					if (m_LocalizationType == "English") {
						lblXYZdata_FileName_Layer1.Text = "2nd layer's upper surface";
						lblXYZdata_FileName_Layer2.Text = "1st layer's upper surface";

						lblXYZdata_Hokan_Layer1.Text = "Interp method: 2nd layer's upper surface";
						lblXYZdata_Hokan_Layer2.Text = "Interp method: 1st layer's upper surface";
					} else {
						lblXYZdata_FileName_Layer1.Text = "２地層上面シート";
						lblXYZdata_FileName_Layer2.Text = "１地層上面シート";

						lblXYZdata_Hokan_Layer1.Text = "２地層上面シート補間方法";
						lblXYZdata_Hokan_Layer2.Text = "１地層上面シート補間方法";
					}

					SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer1, data.Layer[1].FileName);
					SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer2, data.Layer[0].FileName);

					SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer1, (Int32)data.Layer[1].Hokan - 1);
					SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer2, (Int32)data.Layer[0].Hokan - 1);
					break;

				case 0:
					SetFormData_XYZdata_Show(true, false, false, false);

					if (m_LocalizationType == "English") {
						lblXYZdata_FileName_Layer1.Text = "1st layer's upper surface";

						lblXYZdata_Hokan_Layer1.Text = "Interp method: 1st layer's upper surface";
					} else {
						lblXYZdata_FileName_Layer1.Text = "１地層上面シート";

						lblXYZdata_Hokan_Layer1.Text = "１地層上面シート補間方法";
					}

					SetComboBox_XYZdata_FileName(ref cmbXYZdata_FileName_Layer1, data.Layer[0].FileName);

					SetComboBox_XYZdata_Hokan(ref cmbXYZdata_Hokan_Layer1, (Int32)data.Layer[0].Hokan - 1);
					break;
			}
		}

		//+----------------------------------------------------------------------
		//| 座標データフォームからデータを取得する
		//+----------------------------------------------------------------------
		private void GetFormData_XYZdata() {

			// Uses the same row-to-layer mapping as SetFormData_XYZdata, read in the other
			// direction. The layer count comes from m_Data, not from the combo's current
			// selection.
			MatFile.MatData data = m_MatFile.m_Data.Clone();

			//----------
			// ファイル名
			//----------
			// 地下水面
			data.Water.FileName = cmbXYZdata_FileName_Water.Text;

			// すべり面シート
			data.Slip.FileName = cmbXYZdata_FileName_Slip.Text;

			// 外周座標シート
			data.Around.FileName = cmbXYZdata_FileName_Around.Text;


			//----------
			// 補間方法
			//----------
			// 地下水面
			data.Water.Hokan = cmbXYZdata_Hokan_Water.SelectedIndex + 1;

			// すべり面シート
			data.Slip.Hokan = cmbXYZdata_Hokan_Slip.SelectedIndex + 1;


			//----------
			// 地層数に応じて取得する
			int n = (Int32)data.Setting1.NumberOfLayers - 1;
			// Every case writes all of Layer[0] to Layer[3]. Layers above the count get "" and
			// interpolation 1, and a visible row with nothing selected gives "" and 0.
			switch (n) {
				case 3:
					//----------
					// ファイル名
					//----------
					data.Layer[0].FileName = cmbXYZdata_FileName_Layer4.Text;
					data.Layer[1].FileName = cmbXYZdata_FileName_Layer3.Text;
					data.Layer[2].FileName = cmbXYZdata_FileName_Layer2.Text;
					data.Layer[3].FileName = cmbXYZdata_FileName_Layer1.Text;

					//----------
					// 補間方法
					//----------
					data.Layer[0].Hokan = cmbXYZdata_Hokan_Layer4.SelectedIndex + 1;
					data.Layer[1].Hokan = cmbXYZdata_Hokan_Layer3.SelectedIndex + 1;
					data.Layer[2].Hokan = cmbXYZdata_Hokan_Layer2.SelectedIndex + 1;
					data.Layer[3].Hokan = cmbXYZdata_Hokan_Layer1.SelectedIndex + 1;

					break;

				case 2:
					//----------
					// ファイル名
					//----------
					data.Layer[0].FileName = cmbXYZdata_FileName_Layer3.Text;
					data.Layer[1].FileName = cmbXYZdata_FileName_Layer2.Text;
					data.Layer[2].FileName = cmbXYZdata_FileName_Layer1.Text;
					data.Layer[3].FileName = "";

					//----------
					// 補間方法
					//----------
					data.Layer[0].Hokan = cmbXYZdata_Hokan_Layer3.SelectedIndex + 1;
					data.Layer[1].Hokan = cmbXYZdata_Hokan_Layer2.SelectedIndex + 1;
					data.Layer[2].Hokan = cmbXYZdata_Hokan_Layer1.SelectedIndex + 1 ;
					data.Layer[3].Hokan = 1;
					break;

				case 1:
					//----------
					// ファイル名
					//----------
					data.Layer[0].FileName = cmbXYZdata_FileName_Layer2.Text;
					data.Layer[1].FileName = cmbXYZdata_FileName_Layer1.Text;
					data.Layer[2].FileName = "";
					data.Layer[3].FileName = "";


					//----------
					// 補間方法
					//----------
					data.Layer[0].Hokan = cmbXYZdata_Hokan_Layer2.SelectedIndex + 1;
					data.Layer[1].Hokan = cmbXYZdata_Hokan_Layer1.SelectedIndex + 1;
					data.Layer[2].Hokan = 1 ;
					data.Layer[3].Hokan = 1;
					break;

				case 0:
					//----------
					// ファイル名
					//----------
					data.Layer[0].FileName = cmbXYZdata_FileName_Layer1.Text;
					data.Layer[1].FileName = "";
					data.Layer[2].FileName = "";
					data.Layer[3].FileName = "";

					//----------
					// 補間方法
					//----------
					data.Layer[0].Hokan = cmbXYZdata_Hokan_Layer1.SelectedIndex + 1;
					data.Layer[1].Hokan = 1;
					data.Layer[2].Hokan = 1;
					data.Layer[3].Hokan = 1;
					break;
			}

			// Replaces m_Data as a whole; fields not set here come through unchanged from the
			// Clone.
			m_MatFile.m_Data = data;
		}

		#endregion フォームデータ設定

	}
}
