using System;
using System.Windows.Forms;

namespace Vrtoch
{
	/// <summary>
	/// Import vrtů ze souborů dBASE programu VRT: zdrojový a cílový adresář a volby importu.
	/// Po OK si volby zapamatuje v AppSettings (uloží je volající), příští import z nich začne.
	/// </summary>
	public partial class frmImport : Form
	{
		public frmImport()
		{
			InitializeComponent();
			tb_Zdroj.Text = AppSettings.Default.ImportSourceDirectory;
			tb_Cil.Text = AppSettings.Default.ImportTargetDirectory;
			cbx_Rekurzivne.Checked = AppSettings.Default.ImportRecursive;
			cbx_Struktura.Checked = AppSettings.Default.ImportCreateTargetStructure;
		}

		public string SourceDirectory { get { return tb_Zdroj.Text; } }

		public string TargetDirectory { get { return tb_Cil.Text; } }

		public bool Recursive { get { return cbx_Rekurzivne.Checked; } }

		public bool CreateTargetStructure { get { return cbx_Struktura.Checked; } }

		private void FrmImportFormClosing(object sender, FormClosingEventArgs e)
		{
			if (DialogResult == DialogResult.OK)
			{
				AppSettings.Default.ImportSourceDirectory = SourceDirectory;
				AppSettings.Default.ImportTargetDirectory = TargetDirectory;
				AppSettings.Default.ImportRecursive = Recursive;
				AppSettings.Default.ImportCreateTargetStructure = CreateTargetStructure;
			}
		}

		private void Btn_ZdrojClick(object sender, EventArgs e)
		{
			VyberAdresar(tb_Zdroj);
		}

		private void Btn_CilClick(object sender, EventArgs e)
		{
			VyberAdresar(tb_Cil);
		}

		private void VyberAdresar(TextBox tb)
		{
			fbd_Adresar.SelectedPath = tb.Text;
			if (fbd_Adresar.ShowDialog(this) == DialogResult.OK)
				tb.Text = fbd_Adresar.SelectedPath;
		}
	}
}
