using System;
using System.Windows.Forms;

namespace Vrtoch
{
	/// <summary>
	/// Dialog perforace vrtu HG
	/// </summary>
	public partial class frmPerforace : Form
	{
		public frmPerforace()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Editovaný objekt; dialog jej mění přímo, Storno vrací volající
		/// </summary>
		public CPerforace Perforace
		{
			get { return (CPerforace)bsrc_Perforace.DataSource; }
			set { bsrc_Perforace.DataSource = value; }
		}

		/// <summary>
		/// Přepne dialog do režimu přidání nové položky
		/// </summary>
		public void NastavProVytvoreni()
		{
			this.Text = "Nová perforace";
		}
	}
}
