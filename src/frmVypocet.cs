using System;
using System.Windows.Forms;

namespace Vrtoch
{
	/// <summary>
	/// Dialog výpočtu vrtu LG
	/// </summary>
	public partial class frmVypocet : Form
	{
		public frmVypocet()
		{
			InitializeComponent();
		}

		private CVypocet _vypocet;

		/// <summary>
		/// Editovaný objekt; dialog jej mění přímo, Storno vrací volající
		/// </summary>
		public CVypocet Vypocet
		{
			get { return _vypocet; }
			set { _vypocet = value; }
		}

		/// <summary>
		/// Naváže výpočet až po naplnění nabídky znázornění, jinak by ji nabídka přepsala první položkou
		/// </summary>
		private void FrmVypocetLoad(object sender, EventArgs e)
		{
			bsrc_Vypocet.DataSource = _vypocet;
		}

		/// <summary>
		/// Přepne dialog do režimu přidání nové položky
		/// </summary>
		public void NastavProVytvoreni()
		{
			this.Text = "Nový výpočet";
		}
	}
}
