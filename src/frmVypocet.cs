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

		/// <summary>
		/// Editovaný objekt; dialog jej mění přímo, Storno vrací volající
		/// </summary>
		public CVypocet Vypocet
		{
			get { return (CVypocet)bsrc_Vypocet.DataSource; }
			set { bsrc_Vypocet.DataSource = value; }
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
