/*
 * About dialog showing the program name, description and the running assembly's version.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Vrtoch
{
	/// <summary>
	/// O aplikaci
	/// </summary>
	public partial class frmAbout : Form
	{
		public frmAbout()
		{
			InitializeComponent();
			// Runs after InitializeComponent, which creates lbl_Verze.
			lbl_Verze.Text = string.Format("Verze {0}", Assembly.GetExecutingAssembly().GetName().Version);
		}
	}
}
