/*
 * Builds dBASE files in code and checks that the main window's import turns header files with
 * matching .db1 data into .vrt boreholes, with and without recursion and target folders. It also
 * checks that CSelect passes values as parameters, reads dotted numbers and removes its temp
 * directory after a failed query. ZapisDbf writes the bytes, VytvorZdroj lays out the source tree,
 * and Importuj answers the import dialog and the final message.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Vrtoch.Tests.Pomocnik;

namespace Vrtoch.Tests
{
	public class ImportTests
	{
		/// <summary>Česká písmena v kódování Kamenických (jen ta, která data používají)</summary>
		private static readonly Dictionary<char, byte> Kamenicky = new Dictionary<char, byte> {
			{ 'á', 0xA0 }, { 'č', 0x87 }, { 'é', 0x82 }, { 'ě', 0x88 }, { 'í', 0xA1 }, { 'ř', 0xA9 },
			{ 'š', 0xA8 }, { 'ů', 0x96 }, { 'ú', 0xA3 }, { 'ý', 0x98 }, { 'ž', 0x91 } };

		/// <summary>Zapíše soubor dBASE IV; pole jsou "NAZEV:typ:delka", null je prázdná hodnota</summary>
		private static void ZapisDbf(string soubor, string[] pole, params object[][] radky)
		{
			// Each spec splits into name, type letter and width; N fields get 2 decimals, others
			// 0.
			var popisy = pole.Select(p => p.Split(':')).Select(p => new { Nazev = p[0], Typ = p[1][0], Delka = int.Parse(p[2]) }).ToList();
			var b = new List<byte>();
			// A 32-byte file header, 32 bytes per field and a 0x0D terminator; a record is a
			// one-byte flag plus all widths. For PoleDat's 9 fields: 32 + 288 + 1 = 321 and 1 +
			// 101 = 102.
			int delkaHlavicky = 32 + 32 * popisy.Count + 1, delkaZaznamu = 1 + popisy.Sum(p => p.Delka);
			b.AddRange(new byte[] { 3, 126, 1, 1 });
			b.AddRange(BitConverter.GetBytes(radky.Length));
			b.AddRange(BitConverter.GetBytes((short)delkaHlavicky));
			b.AddRange(BitConverter.GetBytes((short)delkaZaznamu));
			b.AddRange(new byte[20]);
			foreach (var p in popisy)
			{
				b.AddRange(Encoding.ASCII.GetBytes(p.Nazev.PadRight(11, '\0')));
				b.Add((byte)p.Typ);
				b.AddRange(new byte[4]);
				b.Add((byte)p.Delka);
				b.Add((byte)(p.Typ == 'N' ? 2 : 0));
				b.AddRange(new byte[14]);
			}
			b.Add(0x0D);
			foreach (object[] r in radky)
			{
				// Each record starts with a blank flag, marking it as not deleted.
				b.Add((byte)' ');
				for (int i = 0; i < popisy.Count; i++)
				{
					// null becomes blanks; the invariant culture writes a decimal point whatever
					// the current culture is.
					string text = r[i] == null ? "" : Convert.ToString(r[i], CultureInfo.InvariantCulture);
					// Numbers align right and text left; nothing is cut, so values must fit their
					// width.
					text = popisy[i].Typ == 'N' ? text.PadLeft(popisy[i].Delka) : text.PadRight(popisy[i].Delka);
					// Letters in Kamenicky take its byte; all other characters are cast straight
					// to a byte.
					b.AddRange(text.Select(c => Kamenicky.ContainsKey(c) ? Kamenicky[c] : (byte)c));
				}
			}
			b.Add(0x1A);
			File.WriteAllBytes(soubor, b.ToArray());
		}

		/// <summary>
		/// 24 header fields P0 to P23: eight numeric of width 12, the rest text of width 30.
		/// </summary>
		private static readonly string[] PoleHlavicky = Enumerable.Range(0, 24).Select(i => "P" + i + (new[] { 3, 7, 8, 9, 14, 15, 17, 18 }.Contains(i) ? ":N:12" : ":C:30")).ToArray();
		private static readonly string[] PoleDat = { "HLOUBKA:N:7", "PETROGR:C:30", "STRATIGR:C:12", "NAVRT:N:7", "VYNOS:C:5", "VZORKOVANI:C:10", "TECHN:C:10", "VYPOCET:C:10", "BAZE:C:10" };

		private static object[] Hlavicka(string ukol)
		{
			object[] h = new object[24];
			// The LG assertions read P0 as task name, P5 as district and P7 to P9 as X, Y and Z.
			h[0] = ukol; h[3] = 100; h[4] = "12/03"; h[5] = "Kutná Hora"; h[7] = 1050000.5; h[8] = 680000.25; h[9] = 254.3;
			h[13] = "1.2.2003"; h[15] = 2.5; h[16] = "15.2.2003"; h[19] = "Dvořák";
			return h;
		}

		private static void VytvorZdroj(string zdroj)
		{
			ZapisDbf(Path.Combine(zdroj, "LG1.dbf"), PoleHlavicky, Hlavicka("průzkum ložiska"));
			// A row without a depth continues a layer: the first starts ornice, and the third
			// turns hlína hnědá into hlína hnědá písčitá. NAVRT and VYNOS give core runs;
			// VZORKOVANI with TECHN gives samplings from the previous one's end: 0–1.5 A, then
			// 1.5–6.25 B.
			ZapisDbf(Path.Combine(zdroj, "LG1.db1"), PoleDat,
				new object[] { null, "ornice", null, null, null, null, null, null, null },
				new object[] { 2.5, "hlína hnědá", "kvartér", 1.5, "80", "1.5", "A", null, null },
				new object[] { null, "písčitá", null, 3, "90", null, null, null, null },
				new object[] { 8, "uhlí černé", "karbon", 8, "75", "6.25", "B", null, null });
			object[][] dataIG = {
				new object[] { 3, "jíl žlutý", "kvartér", 3, null, "J1", "F6", "CI", "3" },
				new object[] { 6, "štěrk", null, 5, null, "J2", "G2", null, null } };
			ZapisDbf(Path.Combine(zdroj, "IG1.dbf"), PoleHlavicky, Hlavicka("základy mostu"));
			ZapisDbf(Path.Combine(zdroj, "IG1.db1"), PoleDat, dataIG);
			// PRAZDNY has no .db1, and neither import makes a borehole from it.
			ZapisDbf(Path.Combine(zdroj, "PRAZDNY.dbf"), PoleHlavicky, Hlavicka("bez dat"));
			Directory.CreateDirectory(Path.Combine(zdroj, "sub"));
			ZapisDbf(Path.Combine(zdroj, "sub", "IG2.dbf"), PoleHlavicky, Hlavicka("podadresář"));
			ZapisDbf(Path.Combine(zdroj, "sub", "IG2.db1"), PoleDat, dataIG);
		}

		/// <summary>
		/// Sets both recursion and target structure to volby, then returns the text of the final
		/// message.
		/// </summary>
		private static string Importuj(MainForm form, string zdroj, string cil, bool volby)
		{
			string zprava = null;
			Odpovidej(
				f =>
				{
					Napis(f, "tb_Zdroj", zdroj);
					Napis(f, "tb_Cil", cil);
					Napis(f, "cbx_Rekurzivne", volby);
					Napis(f, "cbx_Struktura", volby);
					Klikni(f, "btn_OK");
				},
				m => { zprava = Zprava(m); m.DialogResult = DialogResult.OK; });
			Klikni(form, "mi_Import");
			return zprava;
		}

		[Fact]
		public void ImportPrevedeVrtyZDbaseSVolbamiIBezNich()
		{
			string zdroj = NovyAdresar(), cil = NovyAdresar(), cil2 = NovyAdresar();
			VytvorZdroj(zdroj);
			using (MainForm form = OtevriHlavniOkno(cil))
			{
				Assert.Equal("Import vrtů byl dokončen", Importuj(form, zdroj, cil, false));
				Assert.Equal(new[] { "IG1.vrt", "LG1.vrt" }, Directory.GetFiles(cil).Select(Path.GetFileName).OrderBy(n => n));
				Assert.Equal(new[] { "IG1", "LG1" }, Pole<DataGridView>(form, "dgv_Vrty").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).OrderBy(n => n));

				Importuj(form, zdroj, cil2, true);
				// With target structure each borehole goes into a folder named after its .dbf,
				// below the source subfolder path.
				Assert.Equal(new[] { "IG1.dbf/IG1.vrt", "LG1.dbf/LG1.vrt", "sub/IG2.dbf/IG2.vrt" },
					Directory.GetFiles(cil2, "*", SearchOption.AllDirectories).Select(f => f.Substring(cil2.Length + 1)).OrderBy(n => n));
			}
			AppSettings.Default.Reload();
			// The settings keep the values from the last dialog, the second import.
			Assert.Equal(zdroj, AppSettings.Default.ImportSourceDirectory);
			Assert.True(AppSettings.Default.ImportRecursive && AppSettings.Default.ImportCreateTargetStructure);

			CVrt[] vrty = CVrt.NactiVrty(cil).OrderBy(v => v.Nazev).ToArray();
			CVrtLG lg = (CVrtLG)vrty[1];
			Assert.Equal("průzkum ložiska", lg.UkolNazev);
			Assert.Equal("Kutná Hora Dvořák", lg.Okres + " " + lg.OdpovednyGeolog);
			Assert.Equal(new[] { 1050000.5, 680000.25, 254.3 }, new[] { lg.X, lg.Y, Math.Round(lg.Z, 2) });
			Assert.Equal(new DateTime(2003, 2, 15), lg.DatumUkonceni);
			Assert.True(lg.MaHladinuNarazenou && !lg.MaHladinuUstalenou && !lg.MaPrumery);
			// první řádek bez hloubky nemá co doplnit, začne vrstvu
			Assert.Equal(new[] { "ornice", "hlína hnědá písčitá", "uhlí černé" }, lg.Petrografie.Select(p => p.Popis));
			Assert.Equal(new[] { "", "kvartér", "karbon" }, lg.Petrografie.Select(p => p.Stratigrafie));
			// The expected texts use a decimal comma, so they assume a culture that formats 1.5 as
			// 1,5.
			Assert.Equal(new[] { "1,5:80", "3:90", "8:75" }, lg.Navrty.Select(n => n.Hloubka + ":" + n.VynosJadra));
			Assert.Equal(new[] { "0-1,5 A", "1,5-6,25 B" }, lg.Vzorkovani.Select(v => v.HloubkaOd + "-" + v.HloubkaDo + " " + v.Vyhodnoceni));

			CVrtIG ig = (CVrtIG)vrty[0];
			Assert.Equal(new[] { "jíl žlutý", "štěrk" }, ig.Petrografie.Select(p => p.Popis));
			CPetrografieIG vrstva = (CPetrografieIG)ig.Petrografie[0];
			Assert.Equal(new[] { "F6", "CI", "3" }, new[] { vrstva.Sloupec2, vrstva.Sloupec3, vrstva.Sloupec4 });
			Assert.Null(((CPetrografieIG)ig.Petrografie[1]).Sloupec2);
			// IG sampling depths 3 and 5 come from NAVRT, not from the layer depths 3 and 6.
			Assert.Equal(new[] { "3 J1", "5 J2" }, ig.Vzorkovani.Select(v => v.Hloubka + " " + v.Popis));
		}

		[Fact]
		public void DotazBereHodnotyJakoParametryCteCislaSTeckouAPoChybeUklidi()
		{
			string soubor = Path.Combine(NovyAdresar(), "data.dbf");
			ZapisDbf(soubor, new[] { "POPIS:C:20", "HLOUBKA:C:6" }, new object[] { "jil 'F6'", "2,25" }, new object[] { "pisek", "1.5" });
			CSelect select = new CSelect();
			select.AddDBFFile(soubor, "data");
			// apostrof v hodnotě dotaz nezmění
			select.Open("select Popis, Hloubka from data where Popis<>'{0}'", "jil 'F6'");
			CultureInfo kultura = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("en-US");
			try
			{
				// Only pisek is returned; GetFloat runs under en-US, and finally restores the old
				// culture for later tests.
				Assert.True(select.Read());
				Assert.Equal("pisek", select.GetString("Popis"));
				Assert.Equal(1.5f, select.GetFloat("Hloubka"));
				Assert.False(select.Read());
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = kultura;
			}
			select.Close();

			CSelect chybny = new CSelect();
			chybny.AddDBFFile(soubor, "data");
			Assert.ThrowsAny<Exception>(() => chybny.Open("select Popis from chybi"));
			// Pole reads CSelect's tempDir; after the failed Open it must no longer exist.
			Assert.False(Directory.Exists(Pole<string>(chybny, "tempDir")));
		}
	}
}
