using System;
using System.Windows.Forms;

namespace Vrtoch
{
	/// <summary>
	/// Okno se zprávou o probíhající činnosti
	/// </summary>
	public partial class frmInfo : Form
	{
		public frmInfo()
		{
			InitializeComponent();
		}

		public string Message
		{
			get { return lbl_Message.Text; }
			set { lbl_Message.Text = value; }
		}
	}
}
