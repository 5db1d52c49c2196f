/*
 * Drives the borehole editor and its child dialogs from the main window and checks what ends up in
 * the .vrt files and in memory. It covers new IG, LG and HG boreholes with their own tables,
 * saving on OK and discarding on Cancel, the editor previews, the shared profile list and its
 * file, the enum helpers, and an unlicensed OK. Each lambda passed to Odpovidej answers one
 * dialog, listed in the order the following clicks open them, so that order must follow the button
 * clicks made inside the previous handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Vrtoch.Tests.Pomocnik;

namespace Vrtoch.Tests
{
	public class EditorTests
	{
		/// <summary>
		/// Answers one layer dialog: it fills depth, description and stratigraphy, and sets the
		/// four columns to sloupce plus 1–4 ("A" gives A1 to A4). It runs the extra actions before
		/// OK, so any dialog they open is answered by the next handler in the list.
		/// </summary>
		private static Action<Form> NovaVrstva(float hloubka, string popis, string sloupce, params Action<Form>[] navic)
		{
			return f =>
			{
				// dialog ukáže všechny své prvky, každý zvlášť
				var prvky = f.Controls.Cast<Control>().ToList();
				// A failing check reports the control's name.
				Assert.All(prvky, c => Assert.True(f.ClientRectangle.Contains(c.Bounds), c.Name));
				Assert.DoesNotContain(prvky, a => prvky.Any(b => a != b && a.Bounds.IntersectsWith(b.Bounds)));
				Napis(f, "nud_Hloubka", hloubka);
				Napis(f, "tb_Popis", popis);
				Napis(f, "tb_Stratigrafie", "kvartér");
				for (int i = 1; i <= 4; i++) Napis(f, "tb_Sloupec" + i, sloupce + i);
				foreach (var a in navic) a(f);
				Klikni(f, "btn_OK");
			};
		}

		[Fact]
		public void NovyVrtIGSeUlozisVrstvamiAVzorkovanim()
		{
			string adresar = NovyAdresar();
			Profily.Instance.Vsechny.Clear();
			using (MainForm form = OtevriHlavniOkno(adresar))
			{
				ColorDialog cd = null;
				string[] vrstvy = null;
				// The same input is entered twice; the second save must not overwrite the first,
				// so it lands in IG-1_1.vrt.
				for (int pokus = 0; pokus < 2; pokus++)
				{
					// Dialog order: the editor, then layer 6, whose New coloured button opens the
					// profile dialog. Its colour button opens the colour dialog, followed by layer
					// 2 and samplings at 1 and 3. cd is caught in the profile handler because the
					// colour handler gets only a window, and the colour must be set on the
					// ColorDialog component.
					Odpovidej(
						vrt =>
						{
							Napis(vrt, "tb_NazevDila", "IG-1");
							Napis(vrt, "tb_Ukol", "Průzkum");
							Napis(vrt, "nud_Z", 250.5m);
							Klikni(vrt, "btn_PetrografiePridat");
							Klikni(vrt, "btn_PetrografiePridat");
							Klikni(vrt, "btn_VzorkovaniIG_Pridat");
							Klikni(vrt, "btn_VzorkovaniIG_Pridat");
							// Each layer row becomes its cell values joined by |, read before OK;
							// a missing profile leaves an empty part, as in 2||hlína. Layer 6 was
							// added first but row 2 is listed first, so the grid orders by depth.
							vrstvy = Pole<DataGridView>(vrt, "dgv_Petrografie").Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
							Klikni(vrt, "btn_OK");
						},
						NovaVrstva(6, "písek jemný", "A", p => Klikni(p, "btn_NovyBarevny")),
						b => { Napis(b, "tb_Kod", "PI"); Napis(b, "tb_Nazev", "Písek"); cd = Pole<ColorDialog>(b, "cd_Barva"); Klikni(b, "btn_Barva"); Klikni(b, "btn_OK"); },
						c => { cd.Color = Color.Yellow; c.DialogResult = DialogResult.OK; },
						NovaVrstva(2, "hlína", "B"),
						v => { Napis(v, "nud_Hloubka", 1); Napis(v, "tb_Popis", "S1"); Klikni(v, "btn_OK"); },
						v => { Napis(v, "nud_Hloubka", 3); Napis(v, "tb_Popis", "S2"); Klikni(v, "btn_OK"); });
					Klikni(form, "btn_Novy");
				}
				Assert.True(File.Exists(Path.Combine(adresar, "IG-1.vrt")));
				Assert.True(File.Exists(Path.Combine(adresar, "IG-1_1.vrt")));
				// mřížka vrstev ukazuje pod Hloubka, Profil a Popis jejich hodnoty, ne sloupce IG
				Assert.Equal(new[] { "2||hlína", "6|PI|písek jemný" }, vrstvy);
			}
			// IG-1_1.vrt does not end with IG-1.vrt, so only the first file matches.
			CVrtIG nacteny = (CVrtIG)CVrt.NactiVrty(adresar).Single(v => v.FilePath.EndsWith("IG-1.vrt"));
			Assert.Equal("Průzkum", nacteny.UkolNazev);
			Assert.Equal(250.5, nacteny.Z);
			Assert.Equal(new[] { 2f, 6f }, nacteny.Petrografie.Select(p => p.Hloubka));
			Assert.Equal(new[] { "hlína", "písek jemný" }, nacteny.Petrografie.Select(p => p.Popis));
			CPetrografieIG pisek = (CPetrografieIG)nacteny.Petrografie[1];
			Assert.Equal(new[] { "A1", "A2", "A3", "A4" }, new[] { pisek.Sloupec1, pisek.Sloupec2, pisek.Sloupec3, pisek.Sloupec4 });
			Assert.Equal("PI", pisek.Profil.Kod);
			// Compared through ToArgb because Color equality also compares whether a colour is a
			// named one, so Color.Yellow would not equal the same ARGB read back.
			Assert.Equal(Color.Yellow.ToArgb(), ((CProfilBarevny)pisek.Profil).Barva.ToArgb());
			Assert.Equal(new[] { "S1", "S2" }, nacteny.Vzorkovani.Select(v => v.Popis));
		}
	
		[Fact]
		public void NovyVrtLGaHGSeUlozisDatySvehoDruhu()
		{
			string adresar = NovyAdresar();
			using (MainForm form = OtevriHlavniOkno(adresar))
			{
				// Select's own i gives each closure its own value: depth 2 + i, text V0 to V3, and
				// list index i, which the last assertions map to Nic, Jednoducha, Dvojita and
				// Carkovana.
				var vypocty = Enumerable.Range(0, 4).Select(i => (Action<Form>)(v =>
				{
					Napis(v, "nud_Hloubka", 2 + i);
					Napis(v, "tb_Vypocet", "V" + i);
					Pole<ComboBox>(v, "cmb_Znazorneni").SelectedIndex = i;
					Klikni(v, "btn_OK");
				}));
				Odpovidej(new Action<Form>[] {
					vrt =>
					{
						Napis(vrt, "tb_NazevDila", "LG-1");
						Klikni(vrt, "btn_PetrografiePridat");
						// Ticked before the sampling dialog opens, whose answer also fills
						// tb_Vyhodnoceni2, read back as B.
						Napis(vrt, "cbx_MaVyhodnoceni2", true);
						Klikni(vrt, "btn_Navrt_Pridat");
						Klikni(vrt, "btn_VzorkovaniLG_Pridat");
						for (int i = 0; i < 4; i++) Klikni(vrt, "btn_Vypocet_Pridat");
						Klikni(vrt, "btn_OK");
					},
					p => { Napis(p, "nud_Hloubka", 8); Napis(p, "tb_Popis", "uhlí"); Klikni(p, "btn_OK"); },
					n => { Napis(n, "nud_Hloubka", 4.5); Napis(n, "nud_VynosJadra", 85); Klikni(n, "btn_OK"); },
					v => { Napis(v, "nud_HloubkaOd", 1); Napis(v, "nud_HloubkaDo", 3); Napis(v, "tb_Vyhodnoceni", "A"); Napis(v, "tb_Vyhodnoceni2", "B"); Klikni(v, "btn_OK"); },
				}.Concat(vypocty).ToArray());
				Klikni(form, "mi_NovyVrtLG");

				Odpovidej(
					vrt =>
					{
						Napis(vrt, "tb_NazevDila", "HG-1");
						Klikni(vrt, "btn_PetrografiePridat");
						Napis(vrt, "tb_VystrojMaterial", "PVC");
						Napis(vrt, "nud_VystrojPrumer", 125);
						Napis(vrt, "cbx_MaTamponaz", true);
						Napis(vrt, "tb_TamponazMaterial", "jíl");
						Napis(vrt, "nud_TamponazHloubka", 2);
						Napis(vrt, "cbx_MaObsyp", true);
						Napis(vrt, "tb_ObsypMaterial", "štěrk");
						Klikni(vrt, "btn_Perforace_Pridat");
						Klikni(vrt, "btn_OK");
					},
					p => { Napis(p, "nud_Hloubka", 12); Napis(p, "tb_Popis", "štěrk"); Klikni(p, "btn_OK"); },
					f => { Napis(f, "nud_HloubkaOd", 6); Napis(f, "nud_HloubkaDo", 11); Klikni(f, "btn_OK"); });
				Klikni(form, "mi_NovyVrtHG");
			}
			var vrty = CVrt.NactiVrty(adresar);
			CVrtLG lg = vrty.OfType<CVrtLG>().Single();
			Assert.Equal("LG-1", lg.Nazev);
			Assert.Equal("uhlí", lg.Petrografie.Single().Popis);
			Assert.True(lg.MaVyhodnoceni2);
			Assert.Equal(new[] { 4.5f, 85f }, new[] { lg.Navrty.Single().Hloubka, lg.Navrty.Single().VynosJadra });
			CVzorkovaniLG vz = lg.Vzorkovani.Single();
			Assert.Equal("1 3 A B", string.Join(" ", vz.HloubkaOd, vz.HloubkaDo, vz.Vyhodnoceni, vz.Vyhodnoceni2));
			Assert.Equal(new[] { "Nic", "Jednoducha", "Dvojita", "Carkovana" }, lg.Vypocty.Select(v => v.Znazorneni.ToString()));
			Assert.Equal(new[] { "V0", "V1", "V2", "V3" }, lg.Vypocty.Select(v => v.Vypocet));

			CVrtHG hg = vrty.OfType<CVrtHG>().Single();
			Assert.Equal("PVC 125 jíl 2 štěrk", string.Join(" ", hg.VystrojMaterial, hg.VystrojPrumer, hg.TamponazMaterial, hg.TamponazDo, hg.ObsypMaterial));
			Assert.Equal(new[] { 6f, 11f }, new[] { hg.Perforace.Single().HloubkaOd, hg.Perforace.Single().HloubkaDo });
		}

		[Fact]
		public void UpravaPoOkUloziAPoStornoNechaVseJakBylo()
		{
			string adresar = NovyAdresar();
			using (MainForm form = OtevriHlavniOkno(adresar))
			{
				DoplnData(UlozVrt(new CVrtLG(adresar), "L", 1));
				ObnovSeznam(form);
				VyberRadky(form, 0);

				// First pass changes the task, edits the first layer, adds a core run and removes
				// the only calculation, then cancels. Both the file and the object in the binding
				// source must stay as saved.
				Odpovidej(
					vrt =>
					{
						Napis(vrt, "tb_Ukol", "jiný úkol");
						Pole<DataGridView>(vrt, "dgv_Petrografie").Rows[0].Selected = true;
						Klikni(vrt, "btn_PetrografieUpravit");
						Klikni(vrt, "btn_Navrt_Pridat");
						Pole<DataGridView>(vrt, "dgv_Vypocty").Rows[0].Selected = true;
						// Queued inside the editor handler so that Yes answers the confirmation
						// shown by the following remove click.
						Odpovidej(Zavri(DialogResult.Yes));
						Klikni(vrt, "btn_Vypocet_Odebrat");
						Klikni(vrt, "btn_Cancel");
					},
					p => { Napis(p, "tb_Popis", "změněno"); Klikni(p, "btn_OK"); },
					n => Klikni(n, "btn_OK"));
				Klikni(form, "btn_Upravit");
				CVrtLG lg = (CVrtLG)CVrt.NactiVrty(adresar).Single();
				Assert.Equal("Úkol L", lg.UkolNazev);
				Assert.Equal(new[] { "jíl hnědý", "pískovec" }, lg.Petrografie.Select(p => p.Popis));
				Assert.Single(lg.Navrty);
				Assert.Single(lg.Vypocty);
				lg = (CVrtLG)Pole<BindingSource>(form, "bsrc_Vrty").Current;
				Assert.Equal("Úkol L", lg.UkolNazev);
				Assert.Equal(new[] { "jíl hnědý", "pískovec" }, lg.Petrografie.Select(p => p.Popis));
				Assert.Single(lg.Navrty);
				Assert.Single(lg.Vypocty);

				// Second pass ends with OK: the first layer moves to depth 2, and the calculation
				// dialog is confirmed unchanged, so its representation stays Dvojita.
				Odpovidej(
					vrt =>
					{
						Napis(vrt, "tb_Ukol", "jiný úkol");
						Pole<DataGridView>(vrt, "dgv_Petrografie").Rows[0].Selected = true;
						Klikni(vrt, "btn_PetrografieUpravit");
						Klikni(vrt, "btn_Vypocet_Upravit");
						Klikni(vrt, "btn_OK");
					},
					p => { Napis(p, "nud_Hloubka", 2); Klikni(p, "btn_OK"); },
					v => Klikni(v, "btn_OK"));
				Klikni(form, "btn_Upravit");
				lg = (CVrtLG)CVrt.NactiVrty(adresar).Single();
				Assert.Equal("jiný úkol", lg.UkolNazev);
				Assert.Equal(new[] { 2f, 9f }, lg.Petrografie.Select(p => p.Hloubka));
				Assert.Equal(CVypocet.VypocetZnazorneni.Dvojita, lg.Vypocty.Single().Znazorneni);
			}
		}

		[Fact]
		public void NahledyVeditoruKresliKazdyDruhVrtu()
		{
			string adresar = NovyAdresar();
			using (MainForm form = OtevriHlavniOkno(adresar))
			{
				UlozTriVrty(adresar, sDaty: true);
				ObnovSeznam(form);
				for (int i = 0; i < 3; i++)
				{
					VyberRadky(form, i);
					bool[] kresba = null;
					Odpovidej(vrt =>
					{
						// Both previews are taken while the editor is still open, before Cancel
						// closes it.
						kresba = new[] { MaKresbu(Pole<PictureBox>(vrt, "pbx_Nahled").Image), MaKresbu(Pole<PictureBox>(vrt, "pbx_NahledTechnologie").Image) };
						Klikni(vrt, "btn_Cancel");
					});
					Klikni(form, "btn_Upravit");
					Assert.Equal(new[] { true, true }, kresba);
					// po Stornu patří obnovené vzorkování zase tomuto vrtu
					CVrt vrt = (CVrt)Pole<BindingSource>(form, "bsrc_Vrty").Current;
					if (vrt is CVrtIG)
						Assert.All(((CVrtIG)vrt).Vzorkovani, v => Assert.Same(vrt, v.Vrt));
				}
			}
		}

		[Fact]
		public void ProfilySeNabizejiVsemVrstvamAUkladajiJenSLicenci()
		{
			string adresar = NovyAdresar();
			// The profile file is removed first, so its absence after the unlicensed run shows
			// nothing was written.
			string dat = Path.Combine(Application.StartupPath, "Profily.dat");
			string obrazek = Path.Combine(adresar, "textura.png");
			using (Bitmap b = new Bitmap(8, 8)) { b.SetPixel(1, 1, Color.Black); b.Save(obrazek); }
			File.Delete(dat);
			Profily.Instance.Vsechny.Clear();
			CVrtIG vrt = new CVrtIG(adresar);

			using (MainForm form = OtevriHlavniOkno(adresar, licence: false))
			{
				Odpovidej(p => { Klikni(p, "btn_NovyBarevny"); Klikni(p, "btn_OK"); }, b => { Napis(b, "tb_Kod", "X"); Klikni(b, "btn_OK"); });
				vrt.CreatePetrografie().VytvorSe(form);
				Assert.False(File.Exists(dat));
			}
			// Cleared again so X from the unlicensed run does not show in the lists below.
			Profily.Instance.Vsechny.Clear();
			using (MainForm form = OtevriHlavniOkno(adresar))
			{
				// Coloured B, then texture T, whose Load button opens a file dialog answered with
				// the image.
				Odpovidej(
					p => { Klikni(p, "btn_NovyBarevny"); Klikni(p, "btn_NovyTexturovy"); Klikni(p, "btn_OK"); },
					b => { Napis(b, "tb_Kod", "B"); Klikni(b, "btn_OK"); },
					t => { Napis(t, "tb_Kod", "T"); Klikni(t, "btn_Nacist"); Klikni(t, "btn_OK"); },
					VyberSoubor(obrazek));
				CPetrografie prvni = vrt.CreatePetrografie();
				Assert.True(prvni.VytvorSe(form));
				Assert.Equal("T", prvni.Profil.Kod);

				string[] nabidka = null;
				// A new layer dialog offers both profiles made earlier; the dialog is then
				// cancelled.
				Odpovidej(p => { nabidka = Pole<ComboBox>(p, "cmb_Profil").Items.Cast<CProfil>().Select(x => x.Kod).ToArray(); Klikni(p, "btn_Storno"); });
				vrt.CreatePetrografie().VytvorSe(form);
				Assert.Equal(new[] { "B", "T" }, nabidka);
			}
			// Reloading from the file returns both profiles and T's texture.
			Profily.Instance.NactiSe();
			Assert.Equal(new[] { "B", "T" }, Profily.Instance.Vsechny.Select(x => x.Kod));
			Assert.NotNull(((CProfilTexturovy)Profily.Instance.Vsechny[1]).Textura);

			// nečitelný soubor profilů se ohlásí
			File.WriteAllText(dat, "poškozeno");
			string zprava = null;
			Odpovidej(m => { zprava = Zprava(m); m.DialogResult = DialogResult.OK; });
			Profily.Instance.NactiSe();
			// Deleted at once so no later load meets the damaged file.
			File.Delete(dat);
			Assert.StartsWith("Chyba při načítání profilů.", zprava);
		}

		private enum Velikost { Mala = 1, Nejmensi = 1, Velka = 2 }

		[Fact]
		public void NabidkaVyctuUkazeKazdouHodnotuJednouINeznamou()
		{
			// Mala and Nejmensi share value 1, yet each value must appear once: keys 1 and 2.
			Assert.Equal(new[] { 1, 2 }, EnumHelper.GetValueList(typeof(Velikost)).Keys.Cast<int>());
			// 99 is not a defined member, so its description falls back to the number as text.
			Assert.Equal("99", EnumHelper.GetDescription((CVypocet.VypocetZnazorneni)99));
		}

		[Fact]
		public void BezLicenceOkNeulozizadnySoubor()
		{
			string adresar = NovyAdresar();
			using (MainForm form = OtevriHlavniOkno(adresar, licence: false))
			{
				Odpovidej(vrt => { Napis(vrt, "tb_NazevDila", "demo"); Klikni(vrt, "btn_OK"); });
				Klikni(form, "btn_Novy");
				// The borehole still shows as a grid row, while the directory stays empty.
				Assert.Equal(1, Pole<DataGridView>(form, "dgv_Vrty").Rows.Count);
			}
			Assert.Empty(Directory.GetFiles(adresar));
		}
	}
}
