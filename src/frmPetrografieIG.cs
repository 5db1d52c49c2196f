using System;
using System.Drawing;
using System.Windows.Forms;

namespace Vrtoch
{
	/// <summary>
	/// Dialog vrstvy petrografie vrtu IG: navíc sloupce 1 až 4
	/// </summary>
	public partial class frmPetrografieIG : frmPetrografie
	{
		public frmPetrografieIG()
		{
			InitializeComponent();
			// Prvky základního formuláře se zvětšily podle písma (AutoScaleDimensions 6×13) už na
			// konci jeho InitializeComponent; sloupce a velikost, nastavené až tady, se zvětší stejně
			SizeF pomer = new SizeF(CurrentAutoScaleDimensions.Width / 6F, CurrentAutoScaleDimensions.Height / 13F);
			foreach (Control c in new Control[] { lbl_Sloupec1, tb_Sloupec1, lbl_Sloupec2, tb_Sloupec2, lbl_Sloupec3, tb_Sloupec3, lbl_Sloupec4, tb_Sloupec4 })
				c.Scale(pomer);
			ClientSize = Size.Round(new SizeF(ClientSize.Width * pomer.Width, ClientSize.Height * pomer.Height));
		}
	}
}
