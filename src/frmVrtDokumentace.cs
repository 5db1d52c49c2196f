/*
 * Setting Vrt renders the CVrt sheet into one bitmap, shown in an auto-sized picture box that
 * scrolls inside its panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Vrtoch
{
	/// <summary>
	/// Dokumentace vrtu: celý list, jak jej kreslí CVrt.Vykresli, ve skutečné velikosti v mm
	/// </summary>
	public partial class frmVrtDokumentace : Form
	{
		private CVrt _vrt;

		public frmVrtDokumentace()
		{
			InitializeComponent();
		}

		public CVrt Vrt
		{
			get { return _vrt; }
			// Redraws at once; a null value throws on Nazev.
			set
			{
				_vrt = value;
				this.Text = string.Format("Dokumentace - {0}", value.Nazev);
				Vykresli();
			}
		}

		private void Vykresli()
		{
			float vyska, hustota;
			// A 1×1 bitmap lends a Graphics for measuring before the sheet size is known.
			using (Bitmap pomocny = new Bitmap(1, 1))
			using (Graphics g = Graphics.FromImage(pomocny))
			{
				hustota = GraphicsTools.Pixel2MM(g);
				vyska = _vrt.GetHeight(g);
			}
			// The +1 keeps each side at least one pixel after truncation.
			Bitmap list = new Bitmap((int)(175 * hustota) + 1, (int)(vyska * hustota) + 1);
			using (Graphics g = Graphics.FromImage(list))
			{
				g.Clear(Color.White);
				_vrt.Vykresli(g);
			}
			// Frees the previous sheet so that each new assignment does not leak its bitmap.
			if (pbx_Dokumentace.Image != null)
				pbx_Dokumentace.Image.Dispose();
			pbx_Dokumentace.Image = list;
		}
	}
}
