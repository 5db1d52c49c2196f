using System;
using System.Windows.Forms;

namespace Vrtoch
{
	/// <summary>
	/// Dialog vzorkování vrtu IG
	/// </summary>
	public partial class frmVzorkovaniIG : Form
	{
		public frmVzorkovaniIG()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Editovaný objekt; dialog jej mění přímo, Storno vrací volající
		/// </summary>
		public CVzorkovaniIG Vzorkovani
		{
			get { return (CVzorkovaniIG)bsrc_Vzorkovani.DataSource; }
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
