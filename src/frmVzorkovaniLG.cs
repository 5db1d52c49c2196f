using System;
using System.Windows.Forms;

namespace Vrtoch
{
	/// <summary>
	/// Dialog vzorkování vrtu LG
	/// </summary>
	public partial class frmVzorkovaniLG : Form
	{
		public frmVzorkovaniLG()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Editovaný objekt; dialog jej mění přímo, Storno vrací volající
		/// </summary>
		public CVzorkovaniLG Vzorkovani
		{
			get { return (CVzorkovaniLG)bsrc_Vzorkovani.DataSource; }
			set { bsrc_Vzorkovani.DataSource = value; }
		}

		/// <summary>
		/// Přepne dialog do režimu přidání nové položky
		/// </summary>
		public void NastavProVytvoreni()
		{
			this.Text = "Nové vzorkování";
		}
	}
}
