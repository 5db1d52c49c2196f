using System;
using System.Windows.Forms;

namespace Vrtoch
{
	/// <summary>
	/// Možnosti: edituje přímo AppSettings.Default, volající je uloží (OK) nebo obnoví (Storno)
	/// </summary>
	public partial class frmNastaveni : Form
	{
		public frmNastaveni()
		{
			InitializeComponent();
			bsrc_Nastaveni.DataSource = AppSettings.Default;
		}

		private void Btn_ProchazetClick(object sender, EventArgs e)
		{
			fbd_Adresar.SelectedPath = tb_DefaultDirectory.Text;
			if (fbd_Adresar.ShowDialog(this) == DialogResult.OK)
			{
				tb_DefaultDirectory.Text = fbd_Adresar.SelectedPath;
			}
		}
	}
}
