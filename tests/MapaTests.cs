/*
 * Tests of the map window and the cross-section window, driven through the main window as a user
 * would, with private controls reached by reflection. Each test saves three boreholes of different
 * kinds in a fresh temporary directory, then opens the main window, then the map, and in two tests
 * the section after it. This order is needed because each step works on the window the step before
 * it opened. Every modal dialog a click opens is answered in advance by queued steps, which a
 * timer runs.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;
using static Vrtoch.Tests.Pomocnik;

namespace Vrtoch.Tests
{
	public class MapaTests
	{
		/// <summary>
		/// Creates a profile with the given code and writes the value straight into the named
		/// instance field. The field has to be findable by GetField on T itself, so a private field
		/// declared only on a base type would not be found.
		/// </summary>
		private static T Profil<T>(string kod, string pole, object hodnota) where T : CProfil, new()
		{
			T p = new T { Kod = kod };
			typeof(T).GetField(pole, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(p, hodnota);
			return p;
		}

		/// <summary>Hlavní okno se třemi vrty s daty a barevným i texturovým profilem; vrátí otevřenou mapu</summary>
		private static frmMapa OtevriMapu(MainForm form, string adresar)
		{
			// Each borehole gets only one layer when it is saved, so index 1 below exists only
			// after DoplnData adds the second layer.
			UlozTriVrty(adresar);
			// One blue pixel keeps the texture from being fully transparent.
			Bitmap textura = new Bitmap(4, 4);
			textura.SetPixel(0, 0, Color.Blue);
			foreach (CVrt v in CVrt.NactiVrty(adresar))
			{
				DoplnData(v);
				v.Petrografie[0].Profil = Profil<CProfilBarevny>("R", "_barva", Color.Red);
				v.Petrografie[1].Profil = Profil<CProfilTexturovy>("T", "_textura", textura);
				v.UlozSe();
			}
			// The grid is reloaded from the directory so that rows 0 to 2 exist before they are
			// selected.
			ObnovSeznam(form);
			VyberRadky(form, 0, 1, 2);
			Klikni(form, "btn_Mapa");
			Cekej();
			// Single throws unless exactly one map window is open.
			return Application.OpenForms.OfType<frmMapa>().Single();
		}

		private static void PridejDoRezu(frmMapa mapa, string nazev)
		{
			ListBox vsechny = Pole<ListBox>(mapa, "lbx_VsechnyVrty");
			// The item is looked up by name, so the order of the list does not matter.
			vsechny.SelectedItem = vsechny.Items.Cast<CVrt>().Single(v => v.Nazev == nazev);
			Klikni(mapa, "cmi_PridatDoRezu");
		}

		private static string[] Rez(frmMapa mapa)
		{
			return Pole<ListBox>(mapa, "lbx_VrtyVRezu").Items.Cast<CVrt>().Select(v => v.Nazev).ToArray();
		}

		[Fact]
		public void MapaUkazeZnackyARezSeSestavuje()
		{
			string adresar = NovyAdresar();
			using (MainForm form = OtevriHlavniOkno(adresar))
			using (frmMapa mapa = OtevriMapu(form, adresar))
			{
				// Each borehole is drawn as a child PictureBox on the map.
				var znacky = Pole<PictureBox>(mapa, "pbx_Mapa").Controls.OfType<PictureBox>().ToList();
				Assert.Equal(3, znacky.Count);
				// Three different colours at pixel (5, 5) show that each of the three borehole
				// kinds has its own marker.
				Assert.Equal(3, znacky.Select(z => ((Bitmap)z.Image).GetPixel(5, 5).ToArgb()).Distinct().Count());
				Assert.False(Pole<Button>(mapa, "btn_ZobrazitRez").Enabled);
				// The section line is drawn in green, so before any borehole is added the map has
				// no green pixels at all.
				Func<Color, bool> zelena = c => c.G > 100 && c.R < 60 && c.B < 60;
				Assert.Equal(0, Bodu(Pole<PictureBox>(mapa, "pbx_Mapa").Image, zelena));

				PridejDoRezu(mapa, "V1");
				PridejDoRezu(mapa, "V3");
				Assert.True(Pole<Button>(mapa, "btn_ZobrazitRez").Enabled);
				Bitmap obrazek = (Bitmap)Pole<PictureBox>(mapa, "pbx_Mapa").Image;
				Assert.True(Bodu(obrazek, zelena) > 20);
				// značka leží středem na svém bodě, kde končí čára řezu
				foreach (PictureBox z in znacky.Where(z => ((CVrt)z.Tag).Nazev != "V2"))
					Assert.Contains(Enumerable.Range(0, 25), i => zelena(obrazek.GetPixel(z.Left + z.Width / 2 + i % 5 - 2, z.Top + z.Height / 2 + i / 5 - 2)));

				PridejDoRezu(mapa, "V2");
				// A borehole that is added goes to the end of the section.
				Assert.Equal(new[] { "V1", "V3", "V2" }, Rez(mapa));
				Pole<ListBox>(mapa, "lbx_VrtyVRezu").SelectedIndex = 2;
				// Moving index 2 up swaps it with index 1, which turns V1 V3 V2 into V1 V2 V3.
				Klikni(mapa, "cmi_PresunoutNahoru");
				Assert.Equal(new[] { "V1", "V2", "V3" }, Rez(mapa));
				Pole<ListBox>(mapa, "lbx_VrtyVRezu").SelectedIndex = 0;
				Klikni(mapa, "cmi_PresunoutDolu");
				Assert.Equal(new[] { "V2", "V1", "V3" }, Rez(mapa));
				// The removed item is V1 at index 1, which shows that the selection followed V2
				// down to index 1.
				Klikni(mapa, "cmi_OdebratZRezu");
				Assert.Equal(new[] { "V2", "V3" }, Rez(mapa));
			}
		}

		/// <summary>
		/// Hashes the section image, seeded with its size (a 1x1 image starts at 7919 + 1 = 7920),
		/// then soucet = soucet * 31 + ARGB for each pixel, column by column. Overflow wraps, and
		/// only equality of two hashes matters.
		/// </summary>
		private static long Otisk(frmRez rez)
		{
			Bitmap b = (Bitmap)Pole<PictureBox>(rez, "pbx_Rez").Image;
			long soucet = b.Width * 7919L + b.Height;
			for (int x = 0; x < b.Width; x += 1)
				for (int y = 0; y < b.Height; y += 1)
					soucet = soucet * 31 + b.GetPixel(x, y).ToArgb();
			return soucet;
		}

		private static frmRez OtevriRez(frmMapa mapa)
		{
			foreach (string n in new[] { "V1", "V2", "V3" }) PridejDoRezu(mapa, n);
			Klikni(mapa, "btn_ZobrazitRez");
			Cekej();
			return Application.OpenForms.OfType<frmRez>().Single();
		}

		[Fact]
		public void RezKresliVrtyAZmeneneSloupcePoOk()
		{
			string adresar = NovyAdresar();
			using (MainForm form = OtevriHlavniOkno(adresar))
			using (frmMapa mapa = OtevriMapu(form, adresar))
			using (frmRez rez = OtevriRez(mapa))
			{
				// The section keeps the order of the list, V1 V2 V3.
				Assert.Equal(new[] { "V1", "V2", "V3" }, rez.Vrty.Select(v => v.Nazev));
				Bitmap obrazek = (Bitmap)Pole<PictureBox>(rez, "pbx_Rez").Image;
				Assert.True(MaKresbu(obrazek));
				// The red colour profile of the first layer shows on the row at one third of the
				// image height.
				Assert.Contains(Enumerable.Range(0, obrazek.Width), x => obrazek.GetPixel(x, obrazek.Height / 3).ToArgb() == Color.Red.ToArgb());
				long puvodni = Otisk(rez);

				// The answer is queued before the click because the dialog is modal and the click
				// returns only after it closes.
				Odpovidej(s =>
				{
					Pole<ComboBox>(s, "cmb_IGSloupecL1").Text = "Vzorkování";
					Pole<ComboBox>(s, "cmb_LGSloupecR2").Text = "Výpočet";
					Pole<ComboBox>(s, "cmb_HGSloupecL1").Text = "Perforace";
					Klikni(s, "btn_OK");
				});
				Klikni(rez, "btn_Sloupce");
				CRezSloupce sloupce = Pole<CRezSloupce>(rez, "_sloupce");
				// The combo boxes show accented labels, while the stored values are the unaccented
				// names.
				Assert.Equal("Vzorkovani Vypocet Perforace", string.Join(" ", sloupce.IGSloupecL1, sloupce.LGSloupecR2, sloupce.HGSloupecL1));
				long zmeneny = Otisk(rez);
				Assert.NotEqual(puvodni, zmeneny);

				// Cancel must keep both the settings and the drawing unchanged.
				Odpovidej(s => { Pole<ComboBox>(s, "cmb_IGSloupecR1").Text = "Nic"; Klikni(s, "btn_Storno"); });
				Klikni(rez, "btn_Sloupce");
				Assert.Equal(CRezSloupce.SloupceRezuIG.PrijatyProfil, sloupce.IGSloupecR1);
				Assert.Equal(zmeneny, Otisk(rez));
			}
		}

		[Fact]
		public void SvgObsahujeRezVMilimetrech()
		{
			string adresar = NovyAdresar();
			string soubor = Path.Combine(adresar, "rez.svg");
			using (MainForm form = OtevriHlavniOkno(adresar))
			using (frmMapa mapa = OtevriMapu(form, adresar))
			using (frmRez rez = OtevriRez(mapa))
			{
				Odpovidej(VyberSoubor(soubor));
				Klikni(rez, "btn_UlozitSVG");
			}
			// The file is read after the using block has closed the windows.
			XmlDocument svg = new XmlDocument();
			svg.Load(soubor);
			XmlElement koren = svg.DocumentElement;
			Assert.EndsWith("mm", koren.GetAttribute("width"));
			Assert.True(koren.SelectNodes("line").Count > 10);
			// Each of the three red first layers is drawn as a rect.
			Assert.Equal(3, koren.SelectNodes("rect[@fill='#FF0000']").Count);
			// The three texture layers become image patterns in defs, and three rects fill with
			// them.
			Assert.Equal(3, koren.SelectNodes("defs/pattern/image").Count);
			Assert.Equal(3, koren.SelectNodes("rect[starts-with(@style, 'fill:url(#pattern')]").Count);
			// Bold texts are the borehole names, in section order.
			var nazvy = koren.SelectNodes("text[@font-weight='bold']").Cast<XmlElement>().ToList();
			Assert.Equal(new[] { "V1", "V2", "V3" }, nazvy.Select(t => t.InnerText));
			Assert.All(nazvy, t => Assert.Equal(AppSettings.Default.SVGFontFamily, t.GetAttribute("font-family")));

			// vzor z obrázku vyplní tvar, který jej použije
			CSVG vzor = new CSVG(10, 10, "mm");
			vzor.AddImagePattern("vzor", "textura.png");
			vzor.Save(soubor);
			svg.Load(soubor);
			XmlElement pattern = (XmlElement)svg.SelectSingleNode("svg/defs/pattern[@id='vzor']");
			// A pattern created from an image has a size of one unit.
			Assert.Equal("1 1", pattern.GetAttribute("width") + " " + pattern.GetAttribute("height"));
			Assert.Equal("textura.png", ((XmlElement)pattern.SelectSingleNode("image")).GetAttribute("href", "http://www.w3.org/1999/xlink"));
		}
	}
}
