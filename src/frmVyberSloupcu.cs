using System;
using System.Windows.Forms;

namespace Vrtoch
{
	/// <summary>
	/// Výběr sloupců řezu pro každý druh vrtu (vlevo 1, 2, vpravo 1, 2)
	/// </summary>
	public partial class frmVyberSloupcu : Form
	{
		public frmVyberSloupcu()
		{
			InitializeComponent();
		}

		private CRezSloupce _sloupce;

		/// <summary>
		/// Editované nastavení; dialog jej mění přímo, Storno vrací CRezSloupce
		/// </summary>
		public CRezSloupce Sloupce
		{
			get { return _sloupce; }
			set { _sloupce = value; }
		}

		/// <summary>
		/// Naváže nastavení až po naplnění nabídek, jinak by je nabídky přepsaly svou první položkou
		/// </summary>
		private void FrmVyberSloupcuLoad(object sender, EventArgs e)
		{
			bsrc_Sloupce.DataSource = _sloupce;
		}
	}
}
