using System.Windows.Forms;

namespace adcalc3d
{
	partial class frmMain_Viewer_jp
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.menuStrip = new MenuStrip();
			this.toolStrip = new ToolStrip();
			this.picBackGround = new PictureBox();
			this.menuStrip.SuspendLayout();
			this.toolStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBackGround)).BeginInit();
			this.SuspendLayout();
			// 
			// menuStrip
			// 
			this.menuStrip.Items.AddRange(new ToolStripItem[] {
			new ToolStripMenuItem("ファイル(&F)", null,
				new ToolStripMenuItem("終了", null, this.menuItem_Click)),
			new ToolStripMenuItem("出力(&O)", null,
				new ToolStripMenuItem("図化", null, this.menuItem_Click),
				new ToolStripMenuItem("計算結果一覧", null, this.menuItem_Click),
				new ToolStripMenuItem("アニメ再生", null, this.menuItem_Click)),
			new ToolStripMenuItem("ヘルプ(&H)", null,
				new ToolStripMenuItem("ヘルプ", null, this.menuItem_Click),
				new ToolStripMenuItem("バージョン情報", null, this.menuItem_Click))});
			this.menuStrip.Name = "menuStrip";
			// 
			// toolStrip
			// 
			this.toolStrip.Items.AddRange(new ToolStripItem[] {
			new ToolStripButton("図化", null, this.menuItem_Click) { DisplayStyle = ToolStripItemDisplayStyle.Text },
			new ToolStripButton("アニメ再生", null, this.menuItem_Click) { DisplayStyle = ToolStripItemDisplayStyle.Text }});
			this.toolStrip.Name = "toolStrip";
			// 
			// picBackGround
			// 
			this.picBackGround.Location = new System.Drawing.Point(4, 51);
			this.picBackGround.Name = "picBackGround";
			this.picBackGround.Size = new System.Drawing.Size(680, 500);
			this.picBackGround.TabStop = false;
			this.picBackGround.Paint += new PaintEventHandler(this.picBackGround_Paint);
			// 
			// frmMain_Viewer_jp
			// 
			this.ClientSize = new System.Drawing.Size(688, 555);
			this.Controls.Add(this.picBackGround);
			this.Controls.Add(this.toolStrip);
			this.Controls.Add(this.menuStrip);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MainMenuStrip = this.menuStrip;
			this.MaximizeBox = false;
			this.Name = "frmMain_Viewer_jp";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "ADCALC3D";
			this.FormClosing += new FormClosingEventHandler(this.frmMain_Viewer_jp_FormClosing);
			this.Load += new System.EventHandler(this.frmMain_Viewer_jp_Load);
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBackGround)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private MenuStrip menuStrip;
		private ToolStrip toolStrip;
		private PictureBox picBackGround;
	}
}
