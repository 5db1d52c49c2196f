using System;
using System.Windows.Forms;

namespace Vrtoch
{
	/// <summary>
	/// Dialog návrtu vrtu LG
	/// </summary>
	public partial class frmNavrt : Form
	{
		public frmNavrt()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Editovaný objekt; dialog jej mění přímo, Storno vrací volající
		/// </summary>
		public CNavrt Navrt
		{
			get { return (CNavrt)bsrc_Navrt.DataSource; }
			set { bsrc_Navrt.DataSource = value; }
		}

		/// <summary>
		/// Přepne dialog do režimu přidání nové položky
		/// </summary>
		public void NastavProVytvoreni()
		{
			this.Text = "Nový návrt";
		}
	}
}
