/*
 * Button handlers for the table panels of the standard-case input form. Soil layers go to and from
 * the clipboard as tab-separated text: one line per layer, five values per line, from the highest
 * layer index down to 0. Both soil handlers first call GetFormData and then work on a clone of
 * m_MatFile.m_Data, and paste writes the clone back and refreshes with SetFormData. The pile,
 * anchor, tunnel, node point and node element grids pass every row and clipboard action to their
 * own data objects, and the last two can also load a file chosen in a dialog and then rebuild
 * their grid.
 */
using adcalc3dLib1;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace adcalc3d
{
	//標準ケース 10入力フォーム
	public partial class frmParameter_Standard_jp : Form
	{
		//------------------------------------------
		//Soilの貼り付け
		private void btnSoil_Paste_Click(System.Object sender, System.EventArgs e)
		{
			// Fills the soil layers from pasted rows: the first row goes to the last layer index
			// and each next row to the index below it. It stops when rows run out, when a row has
			// fewer than five non-empty fields, or once index 0 is filled.
			int i;
			try
			{
				//クリップボード取得
				IDataObject myIData = Clipboard.GetDataObject();
				// Clipboard content that is not text leaves the form untouched and shows no
				// message.
				if(myIData.GetDataPresent(System.Windows.Forms.DataFormats.Text) == false){
					return;
				}
				// Current form edits are pulled into m_MatFile first, so layers the paste does not
				// reach keep what the user typed.
				GetFormData();
				MatFile.MatData MatData= m_MatFile.m_Data.Clone();

				// With NumberOfLayers 3, the first row fills Layer[2], then Layer[1], then
				// Layer[0].
				int lay = (int)MatData.Setting1.NumberOfLayers-1;
				string str = "";
				object obj = myIData.GetData(DataFormats.Text);
				// Clipboard text can come back as a stream, decoded with the system default code
				// page, or as a string.
				if (obj is System.IO.MemoryStream) {
					System.IO.MemoryStream ms= (System.IO.MemoryStream)obj;
					str= System.Text.Encoding.Default.GetString(ms.ToArray());
				} else if (obj is System.String) {
					str = (string)obj;
				} 
				//行ごとに分割
				string[] lines= str.Split(new string[]{"\r\n"}, StringSplitOptions.None);
				foreach (string line in lines){
					//"<TAB>"で区切る
					//空白を省く
					List<string> datas = new List<string>(line.Split("\t".ToCharArray()));
					// Dropping empty fields means consecutive tabs do not shift columns; the first
					// five non-empty values fill Data[0] to Data[4] and extra columns are ignored.
					datas.RemoveAll(item => item =="");
					//要素数が5未満なら終了
					if(datas.Count < 5){
						// A short row ends the paste, so rows after it are never read.
						break;
					}
					// Only Data[0] to Data[4] are overwritten; anything else in the cloned layer
					// keeps its value.
					MatFile.MatLayer Layer= MatData.Layer[lay].Clone();
					//データ保存
					for (i=0; i<5; i++) {
						//要素を変換してから配列に書き込む
						Layer.Data[i] = HelpLib.StringToDouble(datas[i]);
					}
					MatData.Layer[lay] = Layer.Clone();
					// With 3 layers and 5 pasted rows, rows 4 and 5 are ignored because lay
					// reaches -1 after row 3.
					lay -= 1;
					if(lay <0){
						break;
					}
				}
				// The clone replaces the stored data only here, so an exception earlier in the try
				// leaves m_Data as GetFormData set it.
				m_MatFile.m_Data= MatData.Clone();
				SetFormData();
			}
			catch
			{
				// The message caption is the owner form's title.
				MessageBox.Show("Clipboard Error", this.Owner.Text,MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		//コピー
		private void btnSoil_Copy_Click(System.Object sender, System.EventArgs e)
		{
			// Copies the soil layers in the order the paste reads them, so pasting the copied text
			// back restores the same values. For example, 2 layers give the Layer[1] line, then
			// the Layer[0] line, each five tab-separated values ending in CRLF.
			int j;
			try
			{
				GetFormData();
				MatFile.MatData MatData= m_MatFile.m_Data.Clone();

				//クリップボードへ地層データを出力
				string strTmp = "";
				for(int i=0; i< MatData.Setting1.NumberOfLayers; i++){
					int lay = (int)MatData.Setting1.NumberOfLayers-1 - i;
					MatFile.MatLayer Layer= MatData.Layer[lay].Clone();
					for(j=0;j<5;j++){
						if(j != 0){
							strTmp += "\t";
						}
						// Each double is turned to text with default formatting for the current
						// culture.
						strTmp += Layer.Data[j];
					}
					strTmp += "\r\n";
				}
				// With zero layers the text is empty, which SetText rejects with an exception, so
				// the catch shows the error.
				Clipboard.SetText(strTmp);
			}
			catch
			{
				MessageBox.Show("Clipboard Error", this.Owner.Text,MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		//--------------------------------------------------
		//杭
		//行追加
		private void btnPile_AddRows_Click(System.Object sender, System.EventArgs e)
		{
			// The grid is passed by ref to its data object, which does the row editing; the form
			// holds no grid logic.
			m_PileData.AddGridViewSelect(ref dgvPile);
		}
		//行削除
		private void btnPile_DeleteRows_Click(System.Object sender, System.EventArgs e)
		{
			m_PileData.DeleteGridViewSelect(ref dgvPile);
		}
		//全行削除
		private void btnPile_DeleteAllRows_Click(System.Object sender, System.EventArgs e)
		{
			m_PileData.DeleteGridViewAll(ref dgvPile);
		}
		//貼り付け
		private void btnPile_Paste_Click(System.Object sender, System.EventArgs e)
		{
			m_PileData.PasteGridView(ref dgvPile);
		}
		//コピー
		private void btnPile_Copy_Click(System.Object sender, System.EventArgs e)
		{
			m_PileData.CopyGridView(ref dgvPile);
		}
		//--------------------------------------------------
		//アンカー
		//行追加
		private void btnAnchor_AddRows_Click(System.Object sender, System.EventArgs e)
		{
			// The anchor handlers follow the same delegation as the pile handlers.
			m_AnchorData.AddGridViewSelect(ref dgvAnchor);
		}
		//行削除
		private void btnAnchor_DeleteRows_Click(System.Object sender, System.EventArgs e)
		{
			m_AnchorData.DeleteGridViewSelect(ref dgvAnchor);
		}
		//全行削除
		private void btnAnchor_DeleteAllRows_Click(System.Object sender, System.EventArgs e)
		{
			m_AnchorData.DeleteGridViewAll(ref dgvAnchor);
		}
		//貼り付け
		private void btnAnchor_Paste_Click(System.Object sender, System.EventArgs e)
		{
			m_AnchorData.PasteGridView(ref dgvAnchor);
		}
		//コピー
		private void btnAnchor_Copy_Click(System.Object sender, System.EventArgs e)
		{
			m_AnchorData.CopyGridView(ref dgvAnchor);
		}
		//--------------------------------------------------
		//トンネル
		//行追加
		private void btnTunnel_AddRows_Click(System.Object sender, System.EventArgs e)
		{
			// The tunnel handlers follow the same delegation as the pile handlers.
			m_TunnelData.AddGridViewSelect(ref dgvTunnel);
		}
		//行削除
		private void btnTunnel_DeleteRows_Click(System.Object sender, System.EventArgs e)
		{
			m_TunnelData.DeleteGridViewSelect(ref dgvTunnel);
		}
		//全行削除
		private void btnTunnel_DeleteAllRows_Click(System.Object sender, System.EventArgs e)
		{
			m_TunnelData.DeleteGridViewAll(ref dgvTunnel);
		}
		//貼り付け
		private void btnTunnel_Paste_Click(System.Object sender, System.EventArgs e)
		{
			m_TunnelData.PasteGridView(ref dgvTunnel);
		}
		//コピー
		private void btnTunnel_Copy_Click(System.Object sender, System.EventArgs e)
		{
			m_TunnelData.CopyGridView(ref dgvTunnel);
		}
		//-------------------------------------------------
		//行追加
		private void btnNodePoint_AddRows_Click(System.Object sender, System.EventArgs e)
		{
			// The node point handlers follow the same delegation as the pile handlers.
			m_NodePointData.AddGridViewSelect(ref dgvNodePoint);
		}
		//行削除
		private void btnNodePoint_DeleteRows_Click(System.Object sender, System.EventArgs e)
		{
			m_NodePointData.DeleteGridViewSelect(ref dgvNodePoint);
		}
		//全行削除
		private void btnNodePoint_DeleteAllRows_Click(System.Object sender, System.EventArgs e)
		{
			m_NodePointData.DeleteGridViewAll(ref dgvNodePoint);
		}
		//貼り付け
		private void btnNodePoint_Paste_Click(System.Object sender, System.EventArgs e)
		{
			m_NodePointData.PasteGridView(ref dgvNodePoint);
		}
		//コピー
		private void btnNodePoint_Copy_Click(System.Object sender, System.EventArgs e)
		{
			m_NodePointData.CopyGridView(ref dgvNodePoint);
		}
		//-------------------------------------------------
		//読み込み
		private void btnNodePoint_ReadFile_Click(System.Object sender, System.EventArgs e)
		{
			//OpenFileDialogクラスのインスタンスを作成
			OpenFileDialog sfd = new OpenFileDialog();
			//[ファイルの種類]ボックスに表示される選択肢を設定
			if(m_LocalizationType == "English")
			{
				// Filter text holds label and pattern pairs; the chosen filter is not passed on,
				// since ReadDataSelect gets only the path.
				sfd.Filter = "Node point file (*.ND)| *.nd| Sheet file (*.XYZ)| *.xyz|Space separated file(*.*)|*.*|Tab Space separated file(*.*)|*.*|Comma separated file(*.*)|*.*";
			}
			else
			{
				sfd.Filter = "節点ファイル(*.ND)|*.nd|シートファイル(*.XYZ)|*.xyz|スペース区切りファイル(*.*)|*.*|タブ区切りファイル(*.*)|*.*|カンマ区切りファイル(*.*)|*.*";
			}
			//[ファイルの種類]ボックスで最初の選択肢が選ばれているようにする
			sfd.FilterIndex = 0;
			//ダイアログボックスを閉じる前に現在のディレクトリを復元しない
			sfd.RestoreDirectory = false;
			//拡張子を自動で付加
			sfd.AddExtension = true;

			//現在設定されているフォルダーを初期に表示
			string initialFolder = m_SettingsData.GetCurrentFolder("Setting");
			// An empty stored folder leaves the dialog's default start directory.
			if(initialFolder.Length > 0){
				sfd.InitialDirectory = initialFolder;
			}
			//ダイアログを表示する
			//OKボタンがクリックされたとき
			if (sfd.ShowDialog() !=  DialogResult.OK){
				// Cancelling leaves the data and the grid unchanged.
				return;
			}
			//読み込み
			if(m_NodePointData.ReadDataSelect(sfd.FileName) == false){
				// ShowMessageBox shows the English or Japanese text, chosen by m_LocalizationType.
				HelpLib.ShowMessageBox("Unable to read the file", "ファイルの読み込みができません", this.Owner.Text,
				                       m_LocalizationType, MessageBoxIcon.Exclamation);
			}
			// The grid is rebuilt even when the read failed, so it shows whatever the data object
			// holds after the attempt.
			m_NodePointData.CreateGridView(ref dgvNodePoint);
		}
		//-------------------------------------------------
		//行追加
		private void btnNodeElement_AddRows_Click(System.Object sender, System.EventArgs e)
		{
			// The node element handlers follow the same delegation as the pile handlers.
			m_NodeElementData.AddGridViewSelect(ref dgvNodeElement);
		}
		//行削除
		private void btnNodeElement_DeleteRows_Click(System.Object sender, System.EventArgs e)
		{
			m_NodeElementData.DeleteGridViewSelect(ref dgvNodeElement);
		}
		//全行削除
		private void btnNodeElement_DeleteAllRows_Click(System.Object sender, System.EventArgs e)
		{
			m_NodeElementData.DeleteGridViewAll(ref dgvNodeElement);
		}
		//貼り付け
		private void btnNodeElement_Paste_Click(System.Object sender, System.EventArgs e)
		{
			m_NodeElementData.PasteGridView(ref dgvNodeElement);
		}
		//コピー
		private void btnNodeElement_Copy_Click(System.Object sender, System.EventArgs e)
		{
			m_NodeElementData.CopyGridView(ref dgvNodeElement);
		}
		//-------------------------------------------------
		//読み込み
		private void btnNodeElement_ReadFile_Click(System.Object sender, System.EventArgs e)
		{
			//OpenFileDialogクラスのインスタンスを作成
			OpenFileDialog sfd = new OpenFileDialog();
			//[ファイルの種類]ボックスに表示される選択肢を設定
			if(m_LocalizationType == "English")
			{
				// As for node points, only the chosen path reaches ReadDataSelect.
				sfd.Filter = "Node element set file(*.EM)|*.EM|Space separated file(*.*)|*.*|Tab Space separated file(*.*)|*.*|Comma separated file(*.*)|*.*";
			}
			else
			{
				sfd.Filter = "節点要素組み合わせファイル(*.EM)|*.EM|スペース区切りファイル(*.*)|*.*|タブ区切りファイル(*.*)|*.*|カンマ区切りファイル(*.*)|*.*";
			}
			//[ファイルの種類]ボックスで最初の選択肢が選ばれているようにする
			sfd.FilterIndex = 0;
			//ダイアログボックスを閉じる前に現在のディレクトリを復元しない
			sfd.RestoreDirectory = false;
			//拡張子を自動で付加
			sfd.AddExtension = true;

			//現在設定されているフォルダーを初期に表示
			string initialFolder = m_SettingsData.GetCurrentFolder("Setting");
			if(initialFolder.Length > 0){
				sfd.InitialDirectory = initialFolder;
			}
			//ダイアログを表示する
			//OKボタンがクリックされたとき
			if (sfd.ShowDialog() !=  DialogResult.OK) {
				return;
			}
			//読み込み
			if(m_NodeElementData.ReadDataSelect(sfd.FileName) == false){
				HelpLib.ShowMessageBox("Unable to read the file", "ファイルの読み込みができません", this.Owner.Text,
				                       m_LocalizationType, MessageBoxIcon.Exclamation);
			}
			// The grid is rebuilt whether or not the read succeeded.
			m_NodeElementData.CreateGridView(ref dgvNodeElement);
		}
		//-------------------------------------------------
		//破棄
		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on an explicit Dispose, not from a
			// finalizer.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
