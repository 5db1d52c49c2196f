using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Vrtoch
{
	/// <summary>
	/// Dialog texturového profilu: kód, název a obrázek textury ze souboru
	/// </summary>
	public partial class frmProfilTexturovy : Form
	{
		public frmProfilTexturovy()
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

		/// <summary>
		/// Obrázek textury; bez něj nejde profil vykreslit, proto OK čeká na obrázek
		/// </summary>
		public Image Textura
		{
			get { return pbx_Textura.Image; }
			set
			{
				pbx_Textura.Image = value;
				btn_OK.Enabled = value != null;
			}
		}

		public void NastavProVytvoreni()
		{
			this.Text = "Nový texturový profil";
		}

		private void Btn_NacistClick(object sender, EventArgs e)
		{
			if (ofd_Textura.ShowDialog(this) == DialogResult.OK)
				Textura = Image.FromStream(new MemoryStream(File.ReadAllBytes(ofd_Textura.FileName)));
		}
	}
}
