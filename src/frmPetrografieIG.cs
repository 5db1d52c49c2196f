using System;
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
		}
	}
}
