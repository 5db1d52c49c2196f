using System;
using System.Windows.Forms;

namespace Vrtoch
{
	/// <summary>
	/// Seznam chyb (např. vrtů, které se nepodařilo načíst)
	/// </summary>
	public partial class frmChyby : Form
	{
		public frmChyby()
		{
			InitializeComponent();
		}

		public string Nadpis
		{
			get { return lbl_Nadpis.Text; }
			set { lbl_Nadpis.Text = value; }
		}

		public void PridejChybu(string chyba)
		{
			lbx_Chyby.Items.Add(chyba);
		}
	}
}
