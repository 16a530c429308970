/*
 * Gives the CIM parameter dialog English captions and a wider layout while keeping the behaviour
 * of frmParameter_CIM_jp: after the base constructor builds the controls, this one renames them
 * from a name-caption table, then shifts and widens them so longer labels fit.
 */
using System;
using System.Windows.Forms;

namespace adcalc3d {
	/// <summary>
	/// 計算条件設定（CIM・英語）：frmParameter_CIM_jp の処理はそのまま使い、表示名だけを英語にする
	/// </summary>
	public class frmParameter_CIM_en : frmParameter_CIM_jp {
		public frmParameter_CIM_en() {
			// コントロール名と英語の表示名の組（地層のラベルは SetFormData_XYZdata が設定する）
			String[] captions = {
				"label1", "File Name", "label2", "Title", "tabPage1", "Setting 1",
				"label3", "Number of layers", "label4", "Designed safety factor", "label5", "HHWL (m)", "label6", "LLWL (m)",
				"label7", "Seismic coefficient (k)", "label8", "Residual ratio (μ)",
				"label13", "Y Spacing : dy (m)", "label14", "X Spacing : dx (m)",
				"label15", "Sliding direction of landslide", "label16", "Given angle (α: degrees)",
				"label17", "Water pressure treated as (U)", "label18", "SI units", "label19", "Use landslide boundary",
				"label20", "Output triangular prism elements", "label21", "Calculate effective resistance force",
				"tabPage2", "XYZ data", "groupBox1", "File name", "label22", "Top",
				"lblXYZdata_FileName_Water", "Groundwater surface sheet", "lblXYZdata_FileName_Slip", "Slip surface sheet",
				"lblXYZdata_FileName_Around", "Landslide boundary coordinate sheet", "groupBox2", "Interpolation method", "label37", "Top",
				"lblXYZdata_Hokan_Water", "Interp method: groundwater surface", "lblXYZdata_Hokan_Slip", "Interp method: slip surface",
				"newToolStripMenuItem", "New", "openToolStripMenuItem", "Open",
				"saveToolStripMenuItem", "Save", "saveAsToolStripMenuItem", "Save as", "quitToolStripMenuItem", "Quit",
				"btnCancel", "Cancel",
			};
			// The first main menu item is taken to be the File menu; its drop-down items are not
			// Controls, so Controls.Find cannot reach them.
			ToolStripMenuItem file = (ToolStripMenuItem)MainMenuStrip.Items[0];
			file.Text = "File";
			// Reads the table two entries at a time, name then caption; a name found neither as a
			// control nor as a File drop-down item gets null from DropDownItems and the assignment
			// throws.
			for (int i = 0; i < captions.Length; i += 2) {
				Control[] found = Controls.Find(captions[i], true);
				if (found.Length > 0)
					found[0].Text = captions[i + 1];
				else
					file.DropDownItems[captions[i]].Text = captions[i + 1];
			}
			Text = "Parameter";

			// 英語の表示名は長いので、入力欄を右へ移してフォームを広げる
			TabControl tabControl = (TabControl)Controls["tabControl1"];
			// Columns are located from the Xmin and Xmax boxes: controls left of Xmin stay, those
			// from Xmin up to Xmax move 120 and those from Xmax on move 180; e.g. with Xmin at 220
			// and Xmax at 570, a label at 370 goes to 490 and a box at 570 to 750.
			int left = Controls.Find("txtSetting1_Xmin", true)[0].Left, right = Controls.Find("txtSetting1_Xmax", true)[0].Left;
			foreach (Control c in tabControl.TabPages[0].Controls)
				if (c.Left >= left) c.Left += c.Left >= right ? 180 : 120;
			foreach (Control box in tabControl.TabPages[1].Controls) {
				box.Width += 180;
				foreach (Control c in box.Controls)
					if (c is ComboBox) c.Left += 180;
			}
			Width += 180;
			// Buttons move half of the 180-pixel growth to keep their place relative to the
			// centre; text boxes and the tab control grow by the full amount.
			foreach (Control c in Controls)
				if (c is Button) c.Left += 90; else if (c is TextBox || c is TabControl) c.Width += 180;
		}
	}
}
