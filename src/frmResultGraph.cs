/*
 * Runs as a modal dialog that gathers graph-output choices. On load it sets all captions to
 * English when m_LocalizationType is "English" and to Japanese otherwise, then creates
 * m_SelectResult. On OK it packs the chosen output target and the four content check boxes into
 * that array and closes the form with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using adcalc3dLib1;

namespace adcalc3d
{
    public partial class frmResultGraph : Form
    {
		public string m_LocalizationType;

		/// <summary>
		/// Index 0 holds the value the helper reads from groupOutput, whose radio buttons carry
		/// Tags 1 to 3. Indexes 1 to 4 hold 1 or 0 for the four content check boxes in order.
		/// </summary>
		public int[] m_SelectResult;

		public frmResultGraph()
        {
            InitializeComponent();
        }

		private void frmResultGraph_Load(object sender, EventArgs e)
		{
			if (m_LocalizationType == "English")
			{
				this.Text = "Images";
				this.groupOutput.Text = "Output Directory";
				this.raoOutput1.Text = "DXF";
				this.raoOutput2.Text = "Printing Devise";
				this.raoOutput3.Text = "Bitmap";
				this.groupContent.Text = "Output Content";
				this.chkContent1.Text = "Element chart";
				this.chkContent2.Text = "Node chart";
				this.chkContent3.Text = "Effective resistance force chart";
				this.chkContent4.Text = "Vector distribution chart";
				this.btnCancel.Text = "Cancel";
			}
			else
			{
				this.Text = "画像";
				this.groupOutput.Text = "出力先";
				this.raoOutput1.Text = "DXF";
				this.raoOutput2.Text = "プリンタ";
				this.raoOutput3.Text = "Bitmap";
				this.groupContent.Text = "出力内容";
				this.chkContent1.Text = "要素図";
				this.chkContent2.Text = "節点図";
				this.chkContent3.Text = "有効抵抗力図";
				this.chkContent4.Text = "ベクトル分布図(平面)";
				this.btnCancel.Text = "キャンセル";
			}

			// Created on load rather than in the constructor, so an array set by the caller before
			// showing the form is replaced. After Cancel it stays all zeros.
			m_SelectResult = new int[5];
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			m_SelectResult[0] = HelpLib.GetGroupBoxRadioBox_Tag(this.groupOutput);

			m_SelectResult[1] = this.chkContent1.Checked ? 1 : 0;
			m_SelectResult[2] = this.chkContent2.Checked ? 1 : 0;
			m_SelectResult[3] = this.chkContent3.Checked ? 1 : 0;
			m_SelectResult[4] = this.chkContent4.Checked ? 1 : 0;

			this.DialogResult = DialogResult.OK;
		}
	}
}
