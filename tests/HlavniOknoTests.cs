/*
 * Tests the main window: its demo title and start directory, browsing a folder that holds good and
 * bad .vrt files, and deleting with confirmation. It also covers XML export and reading its parts
 * back, settings that must survive a real program start, About and Exit, and buttons that follow
 * the number of selected rows. SpustenyProgram runs Vrtoch.exe itself in a new application domain,
 * so settings are read and stored as the program does.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Xunit;
using static Vrtoch.Tests.Pomocnik;

namespace Vrtoch.Tests
{
	public class HlavniOknoTests
	{
		[Fact]
		public void StartOtevreDemoverziVeVychozimAdresari()
		{
			string adresar = NovyAdresar();
			using (MainForm form = OtevriHlavniOkno(adresar, licence: false))
			{
				Assert.Equal("Vrtoch - demoverze", form.Text);
				TreeView strom = Pole<TreeView>(form, "directoryTree");
				// The selected tree node must map back to the directory the window was opened
				// with.
				Assert.Equal(adresar, Zavolej(form, "GetPathFromNode", strom.SelectedNode));
				Assert.True(Pole<ToolStripMenuItem>(form, "miRegistrace").Available);
			}
		}

		[Fact]
		public void ProchazeniVypiseVrtyAPojmenujeVadnySoubor()
		{
			string adresar = NovyAdresar();
			string vrty = Path.Combine(adresar, "vrty");
			Directory.CreateDirectory(vrty);
			using (MainForm form = OtevriHlavniOkno(adresar))
			{
				UlozTriVrty(vrty);
				// Two .vrt files that are not boreholes: plain text, and a BinaryFormatter stream
				// holding a List<string>.
				File.WriteAllText(Path.Combine(vrty, "nevrt.vrt"), "toto není vrt");
				using (FileStream cizi = File.Create(Path.Combine(vrty, "cizi.vrt")))
					new BinaryFormatter().Serialize(cizi, new List<string> { "cizí data" });
				string[] chyby = null;
				Odpovidej(f => { chyby = Pole<ListBox>(f, "lbx_Chyby").Items.Cast<string>().ToArray(); f.Close(); });

				TreeView strom = Pole<TreeView>(form, "directoryTree");
				Assert.Equal("/", (string)Pole<ComboBox>(form, "cmb_Disky").SelectedItem);
				strom.SelectedNode.Expand();
				// vrt, který právě čte jiný program, se načte také
				using (new FileStream(Path.Combine(vrty, "V1.vrt"), FileMode.Open, FileAccess.Read, FileShare.Read))
				{
					// Cekej is called before the stream is released, so V1.vrt is read while held
					// open with read sharing.
					strom.SelectedNode = strom.SelectedNode.Nodes["vrty"];
					Cekej();
				}

				// Only the two bad files are reported, each prefixed by its name without
				// extension.
				Assert.Equal(2, chyby.Length);
				Assert.Contains(chyby, c => c.StartsWith("nevrt:"));
				// cizí typ se odmítne dřív, než se vytvoří
				Assert.Contains(chyby, c => c.StartsWith("cizi: ") && c.EndsWith(" do souboru vrtu nepatří"));
				DataGridView dgv = Pole<DataGridView>(form, "dgv_Vrty");
				Assert.Equal(new[] { "Název", "Y", "X", "Z", "Úkol", "Č. úkolu" }, dgv.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
				var radek = dgv.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "V2");
				// Y comes before X, so V2 reads Y 200 and X 1200.
				Assert.Equal(new object[] { "V2", 200d, 1200d, 300d, "Úkol V2", "U-V2" }, radek.Cells.Cast<DataGridViewCell>().Select(c => c.Value));
				Assert.Equal(3, dgv.Rows.Count);
			}
		}

		[Fact]
		public void OdstraneniPoPotvrzeniSmazeSouboryAPriNeNechaVse()
		{
			string adresar = NovyAdresar();
			using (MainForm form = OtevriHlavniOkno(adresar))
			{
				UlozTriVrty(adresar);
				ObnovSeznam(form);
				VyberRadky(form, 0, 1);

				// No keeps both selected files; Yes deletes exactly those two, from disk and from
				// the grid.
				Odpovidej(Zavri(DialogResult.No));
				Klikni(form, "btn_Odstranit");
				Assert.Equal(3, Directory.GetFiles(adresar, "*.vrt").Length);

				Odpovidej(Zavri(DialogResult.Yes));
				Klikni(form, "btn_Odstranit");
				Assert.Single(Directory.GetFiles(adresar, "*.vrt"));
				Assert.Equal(1, Pole<DataGridView>(form, "dgv_Vrty").Rows.Count);
			}
		}

		[Fact]
		public void ExportXmlZapiseVybraneVrtyDoJednohoSouboru()
		{
			string adresar = NovyAdresar();
			string soubor = Path.Combine(adresar, "export.xml");
			using (MainForm form = OtevriHlavniOkno(adresar))
			{
				UlozTriVrty(adresar, sDaty: true);
				ObnovSeznam(form);
				// Each borehole's first layer gets a profile coded P plus its name, so the export
				// can be checked for codes.
				foreach (CVrt v in Pole<BindingSource>(form, "bsrc_Vrty"))
					v.Petrografie[0].Profil = new CProfilBarevny { Kod = "P" + v.Nazev };
				VyberRadky(form, 0, 1, 2);
				Odpovidej(VyberSoubor(soubor));
				Klikni(form, "mi_ExportXml");
			}
			XmlDocument xml = new XmlDocument();
			xml.Load(soubor);
			var vrty = xml.DocumentElement.ChildNodes.Cast<XmlElement>().ToList();
			// Each root child is one borehole typed by xsi:type; sorting makes the check
			// independent of selection order.
			Assert.Equal(new[] { "CVrtHG", "CVrtIG", "CVrtLG" }, vrty.Select(v => v.GetAttribute("type", "http://www.w3.org/2001/XMLSchema-instance")).OrderBy(t => t));
			Assert.Equal(new[] { "V1", "V2", "V3" }, vrty.Select(v => v["Nazev"].InnerText).OrderBy(n => n));
			// SelectSingleNode takes the first layer, the one given a profile above.
			Assert.All(vrty, v => Assert.Equal("P" + v["Nazev"].InnerText, v.SelectSingleNode("Petrografie/*/ProfilKod")?.InnerText));

			// vrstvu, návrt i perforaci z exportu jde znovu načíst
			Func<string, XmlNode> uzel = cesta => xml.DocumentElement.SelectSingleNode(cesta);
			// Deserialises one element into the Vrtoch type of the same name, with the element
			// name as root. This works only while class and element names match.
			Func<XmlNode, object> nacti = u => new XmlSerializer(Type.GetType("Vrtoch." + u.Name + ", Vrtoch"), new XmlRootAttribute(u.Name)).Deserialize(new XmlNodeReader(u));
			// XPath positions count from 1, so *[2] is V1's second layer.
			CPetrografieIG vrstva = (CPetrografieIG)nacti(uzel("*[Nazev='V1']/Petrografie/*[2]"));
			Assert.Equal("pískovec F4", vrstva.Popis + " " + vrstva.Sloupec2);
			Assert.Equal(80, ((CNavrt)nacti(uzel("*[Nazev='V2']/Navrty/*"))).VynosJadra);
			Assert.Equal(7, ((CPerforace)nacti(uzel("*[Nazev='V3']/Perforace/*"))).HloubkaDo);
		}

		/// <summary>
		/// Program spuštěný jako program: ve vlastní doméně je Vrtoch.exe vstupním sestavením a
		/// Vrtoch.exe.config (z App.config) konfigurací. Mono podle vstupního sestavení volí, odkud
		/// nastavení čte a kam je ukládá; hostitel testů má jiné. Každé spuštění je nová doména.
		/// </summary>
		public class SpustenyProgram : MarshalByRefObject
		{
			/// <summary>
			/// The proxy is created in the new domain and handed to co. The domain is unloaded in
			/// finally, even on failure, so each call starts with new static state and settings.
			/// </summary>
			public static T Spust<T>(Func<SpustenyProgram, T> co)
			{
				string adresar = AppDomain.CurrentDomain.BaseDirectory;
				AppDomain domena = AppDomain.CreateDomain("Vrtoch", null, new AppDomainSetup { ApplicationBase = adresar, ConfigurationFile = Path.Combine(adresar, "Vrtoch.exe.config") });
				try
				{
					return co((SpustenyProgram)domena.CreateInstanceAndUnwrap(typeof(SpustenyProgram).Assembly.FullName, typeof(SpustenyProgram).FullName));
				}
				finally
				{
					AppDomain.Unload(domena);
				}
			}

			/// <summary>Spustí Main programu; po zobrazení hlavního okna udělá krok a program ukončí (Konec)</summary>
			private static T VOkne<T>(Func<MainForm, T> krok)
			{
				T vysledek = default(T);
				Exception chyba = null;
				// A Windows Forms timer ticks on this thread once the program's message loop runs
				// inside ExecuteAssembly. It polls every 200 ms until the main window is visible.
				Timer start = new Timer { Interval = 200 };
				start.Tick += delegate
				{
					MainForm form = Application.OpenForms.OfType<MainForm>().FirstOrDefault(f => f.Visible);
					if (form == null) return;
					start.Stop();
					try { vysledek = krok(form); }
					catch (Exception e) { chyba = e; }
					// Exit ends the program so that ExecuteAssembly returns, even when the step
					// failed.
					Klikni(form, "mi_Konec");
				};
				start.Start();
				AppDomain.CurrentDomain.ExecuteAssembly(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Vrtoch.exe"));
				// Rethrown with the full text of the original exception, stack trace included.
				if (chyba != null) throw new Exception(chyba.ToString());
				return vysledek;
			}

			/// <summary>Možnosti: Storno s jiným adresářem, pak OK s adresářem jiny; vrátí adresář před, po Stornu, a po OK adresář a písmo znovu načtené</summary>
			public string[] ZmenMoznosti(string jiny)
			{
				return VOkne(form =>
				{
					string pred = AppSettings.Default.DefaultDirectory;
					// Cancel gets a different directory; the setting read after it must equal the
					// one before.
					Odpovidej(f => { Pole<TextBox>(f, "tb_DefaultDirectory").Text = "/nikam"; Klikni(f, "btn_Storno"); });
					Klikni(form, "mi_Moznosti");
					string poStornu = AppSettings.Default.DefaultDirectory;
					Odpovidej(f => { Pole<TextBox>(f, "tb_DefaultDirectory").Text = jiny; Klikni(f, "btn_OK"); });
					Klikni(form, "mi_Moznosti");
					// Reload rereads the stored settings, so the result shows what OK actually
					// saved.
					AppSettings.Default.Reload();
					return new[] { pred, poStornu, AppSettings.Default.DefaultDirectory, AppSettings.Default.SVGFontFamily };
				});
			}

			/// <summary>Adresář vybraný ve stromu po startu</summary>
			public string AdresarPoStartu()
			{
				return VOkne(form => (string)Zavolej(form, "GetPathFromNode", Pole<TreeView>(form, "directoryTree").SelectedNode));
			}
		}

		[Fact]
		public void MoznostiZachovajiAdresarPoOkAZahodiPoStorno()
		{
			string jiny = NovyAdresar();
			string[] moznosti = SpustenyProgram.Spust(p => p.ZmenMoznosti(jiny));
			Assert.Equal(moznosti[0], moznosti[1]);
			Assert.Equal(jiny, moznosti[2]);
			Assert.Equal("DejaVu Sans", moznosti[3]);
			// A second program start must open in the directory saved by OK.
			Assert.Equal(jiny, SpustenyProgram.Spust(p => p.AdresarPoStartu()));
		}

		[Fact]
		public void OAplikaciSeOtevreAKonecZavreOkno()
		{
			// Not in a using block: Exit must dispose the window, which the last assertion checks.
			MainForm form = OtevriHlavniOkno(NovyAdresar());
			Form about = null;
			Odpovidej(f => { about = f; Klikni(f, "btn_OK"); });
			Klikni(form, "mi_About");
			Assert.IsType<frmAbout>(about);
			Klikni(form, "mi_Konec");
			Assert.True(form.IsDisposed);
		}

		[Fact]
		public void TlacitkaOdpovidajiPoctuVybranychRadku()
		{
			string adresar = NovyAdresar();
			using (MainForm form = OtevriHlavniOkno(adresar))
			{
				UlozTriVrty(adresar);
				ObnovSeznam(form);
				string[] jeden = { "btn_Upravit", "btn_Dokumentace", "mi_ExportXls" };
				string[] vice = { "btn_Odstranit", "mi_ExportXml", "btn_Mapa" };
				// A name that is a Button is read as one; anything else as a menu or toolbar item.
				Func<string, bool> povoleno = n => Pole<object>(form, n) is Button ? Pole<Button>(form, n).Enabled : Pole<ToolStripItem>(form, n).Enabled;

				// One row enables everything, two rows disable only the single-borehole actions,
				// and no row disables all.
				VyberRadky(form, 1);
				Assert.All(jeden.Concat(vice), n => Assert.True(povoleno(n), n));
				VyberRadky(form, 0, 2);
				Assert.All(jeden, n => Assert.False(povoleno(n), n));
				Assert.All(vice, n => Assert.True(povoleno(n), n));
				VyberRadky(form);
				Assert.All(jeden.Concat(vice), n => Assert.False(povoleno(n), n));
			}
		}
	}
}
