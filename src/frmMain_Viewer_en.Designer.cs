using System.Windows.Forms;

namespace adcalc3d
{
	partial class frmMain_Viewer_en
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
			new ToolStripMenuItem("&File", null,
				new ToolStripMenuItem("Quit", null, this.menuItem_Click)),
			new ToolStripMenuItem("&Output", null,
				new ToolStripMenuItem("View", null, this.menuItem_Click),
				new ToolStripMenuItem("Tables", null, this.menuItem_Click),
				new ToolStripMenuItem("Replay Movies", null, this.menuItem_Click)),
			new ToolStripMenuItem("&Help", null,
				new ToolStripMenuItem("Help", null, this.menuItem_Click),
				new ToolStripMenuItem("About", null, this.menuItem_Click))});
			this.menuStrip.Name = "menuStrip";
			// 
			// toolStrip
			// 
			this.toolStrip.Items.AddRange(new ToolStripItem[] {
			new ToolStripButton("View", null, this.menuItem_Click) { DisplayStyle = ToolStripItemDisplayStyle.Text },
			new ToolStripButton("Replay Movies", null, this.menuItem_Click) { DisplayStyle = ToolStripItemDisplayStyle.Text }});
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
			// frmMain_Viewer_en
			// 
			this.ClientSize = new System.Drawing.Size(688, 555);
			this.Controls.Add(this.picBackGround);
			this.Controls.Add(this.toolStrip);
			this.Controls.Add(this.menuStrip);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MainMenuStrip = this.menuStrip;
			this.MaximizeBox = false;
			this.Name = "frmMain_Viewer_en";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "ADCALC3D";
			this.FormClosing += new FormClosingEventHandler(this.frmMain_Viewer_en_FormClosing);
			this.Load += new System.EventHandler(this.frmMain_Viewer_en_Load);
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
