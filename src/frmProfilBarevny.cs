/*
 * Edits a colour profile: the code and name pass straight through the text boxes, and the colour
 * is held as the swatch panel's background.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Vrtoch
{
	/// <summary>
	/// Dialog barevného profilu: kód, název a barva
	/// </summary>
	public partial class frmProfilBarevny : Form
	{
		public frmProfilBarevny()
		{
			InitializeComponent();
		}

		public string Kod
		{
			get { return tb_Kod.Text; }
			set { tb_Kod.Text = value; }
		}

		public string Nazev
		{
			get { return tb_Nazev.Text; }
			set { tb_Nazev.Text = value; }
		}

		public Color Barva
		{
			get { return pnl_Barva.BackColor; }
			set { pnl_Barva.BackColor = value; }
		}

		public void NastavProVytvoreni()
		{
			this.Text = "Nový barevný profil";
		}

		private void Btn_BarvaClick(object sender, EventArgs e)
		{
			// Seeds the picker with the current colour; cancelling leaves it unchanged.
			cd_Barva.Color = Barva;
			if (cd_Barva.ShowDialog(this) == DialogResult.OK)
				Barva = cd_Barva.Color;
		}
	}
}
