/*
 * Edits one petrography layer bound through bsrc_Petrografie and keeps the profile combo and
 * preview picture in step with the layer's Profil. Petrografie must be set before the dialog is
 * shown, because setting it fills the combo. Picking a profile writes it back to the layer, and
 * new or edited profiles are saved to the shared Profily.Instance list before the combo is
 * refilled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Vrtoch
{
	/// <summary>
	/// Dialog vrstvy petrografie: hloubka, profil, popis a stratigrafie
	/// </summary>
	public partial class frmPetrografie : Form
	{
		public frmPetrografie()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Editovaná vrstva; dialog ji mění přímo, Storno vrací CPetrografie
		/// </summary>
		public CPetrografie Petrografie
		{
			get { return (CPetrografie)bsrc_Petrografie.DataSource; }
			set
			{
				bsrc_Petrografie.DataSource = value;
				// Looks up the shared profile by Kod so the combo can select that same list
				// object; value must not be null.
				ObnovProfily(Profily.Instance.DejProfil(value.Profil.Kod));
			}
		}

		public void NastavProVytvoreni()
		{
			this.Text = "Nová vrstva petrografie";
		}

		/// <summary>
		/// Naplní nabídku profilů a vybere daný (null nechá výběr prázdný)
		/// </summary>
		private void ObnovProfily(CProfil vybrany)
		{
			cmb_Profil.Items.Clear();
			foreach (CProfil p in Profily.Instance.Vsechny)
				cmb_Profil.Items.Add(p);
			cmb_Profil.SelectedItem = vybrany;
			ObnovNahled();
		}

		private void ObnovNahled()
		{
			// Disposes the previous preview bitmap before replacing it, so repeated refreshes do
			// not pile up images.
			if (pbx_Profil.Image != null)
				pbx_Profil.Image.Dispose();
			pbx_Profil.Image = Petrografie.Profil.DejNahled(pbx_Profil.Width, pbx_Profil.Height);
			btn_UpravitProfil.Enabled = cmb_Profil.SelectedItem != null;
		}

		private void Cmb_ProfilSelectedIndexChanged(object sender, EventArgs e)
		{
			// An empty selection leaves the layer's profile unchanged.
			if (cmb_Profil.SelectedItem != null)
				Petrografie.Profil = (CProfil)cmb_Profil.SelectedItem;
			ObnovNahled();
		}

		private void Btn_NovyBarevnyClick(object sender, EventArgs e)
		{
			PridejProfil(new CProfilBarevny());
		}

		private void Btn_NovyTexturovyClick(object sender, EventArgs e)
		{
			PridejProfil(new CProfilTexturovy());
		}

		private void PridejProfil(CProfil profil)
		{
			if (profil.VytvorSe(this))
			{
				Profily.Instance.Vsechny.Add(profil);
				// Saved immediately, so the profile persists even if this dialog is then
				// cancelled.
				Profily.Instance.UlozSe();
				ObnovProfily(profil);
			}
		}

		private void Btn_UpravitProfilClick(object sender, EventArgs e)
		{
			// The button is enabled only while an item is selected, so profil is not null here.
			CProfil profil = (CProfil)cmb_Profil.SelectedItem;
			if (profil.EditujSe(this))
			{
				Profily.Instance.UlozSe();
				ObnovProfily(profil);
			}
		}
	}
}
