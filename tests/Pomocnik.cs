using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Vrtoch;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Vrtoch.Tests
{
	/// <summary>
	/// Pomocník testů: přístup k ovládacím prvkům formulářů a odpovídání na modální dialogy.
	/// </summary>
	static class Pomocnik
	{
		/// <summary>
		/// Program čte logo vedle spustitelného souboru; v testech je jím hostitel testů, tak se
		/// logo z výstupu programu doplní i tam.
		/// </summary>
		static Pomocnik()
		{
			string logo = Path.Combine(Application.StartupPath, "images", "logo.png");
			Directory.CreateDirectory(Path.GetDirectoryName(logo));
			if (!File.Exists(logo)) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images", "logo.png"), logo);
		}

		public static T Pole<T>(object o, string nazev)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(nazev, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				if (f != null) return (T)f.GetValue(o);
			}
			throw new ArgumentException(nazev);
		}

		public static object Zavolej(object o, string metoda, params object[] argumenty)
		{
			return o.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, argumenty);
		}

		private static Exception _chybaUi;
		private static bool _hlidano;

		/// <summary>Výjimka z obsluhy zpráv okna nebo z kroku dialogu (Mono by jinak ukončil aplikaci) shodí test</summary>
		public static void HlidejChyby()
		{
			if (!_hlidano)
			{
				_hlidano = true;
				Application.ThreadException += (s, e) => { _chybaUi = e.Exception; Console.Error.WriteLine("CHYBA " + e.Exception); };
			}
			Exception chyba = _chybaUi;
			_chybaUi = null;
			if (chyba != null) throw new Exception("Chyba v okně", chyba);
		}

		/// <summary>Jako uživatel: přepne na záložky, na kterých prvek leží</summary>
		private static void UkazZalozku(Control prvek)
		{
			for (Control c = prvek; c != null; c = c.Parent)
				if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
		}

		public static void Klikni(object form, string tlacitko)
		{
			HlidejChyby();
			object o = Pole<object>(form, tlacitko);
			if (o is ToolStripItem) ((ToolStripItem)o).PerformClick();
			else
			{
				UkazZalozku((Control)o);
				((Button)o).PerformClick();
			}
			HlidejChyby();
		}

		private static Timer _timer;

		/// <summary>
		/// Každý krok odpoví na jeden modální dialog, který se otevře (v pořadí); volá se z WinForms Timeru.
		/// </summary>
		public static void Odpovidej(params Action<Form>[] kroky)
		{
			if (_timer != null) _timer.Stop();
			Hlidej(new Queue<Action<Form>>(kroky), new HashSet<Form>());
		}

		/// <summary>
		/// Časovač čeká na další dialog. Mono nespustí časovač znovu, dokud běží jeho obsluha, proto
		/// před krokem (který může otevřít vnořený dialog) hlídá zbytek fronty nový časovač.
		/// </summary>
		private static void Hlidej(Queue<Action<Form>> fronta, HashSet<Form> hotove)
		{
			Timer timer = _timer = new Timer { Interval = 150 };
			timer.Tick += delegate
			{
				Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !hotove.Contains(x));
				if (f == null) return;
				timer.Stop();
				hotove.Add(f);
				Action<Form> krok = fronta.Dequeue();
				if (fronta.Count > 0) Hlidej(fronta, hotove);
				try
				{
					krok(f);
				}
				catch (Exception e)
				{
					// dialog se zavře, aby test nečekal věčně, a chyba jej shodí
					_chybaUi = e;
					f.DialogResult = DialogResult.Cancel;
				}
			};
			timer.Start();
		}

		/// <summary>Text zprávy MessageBoxu (formulář Mono jej drží v poli msgbox_text)</summary>
		public static string Zprava(Form f)
		{
			return Pole<string>(f, "msgbox_text");
		}

		/// <summary>Zavře dialog (např. MessageBox) s daným výsledkem</summary>
		public static Action<Form> Zavri(DialogResult vysledek)
		{
			return f => f.DialogResult = vysledek;
		}

		/// <summary>Vyplní prvek jako uživatel: přejde na něj a zadá hodnotu (vazba se zapíše při odchodu)</summary>
		public static void Napis(Form f, string prvek, object hodnota)
		{
			Control c = Pole<Control>(f, prvek);
			UkazZalozku(c);
			c.Focus();
			if (c is NumericUpDown) ((NumericUpDown)c).Value = Convert.ToDecimal(hodnota);
			else if (c is CheckBox) ((CheckBox)c).Checked = (bool)hodnota;
			else c.Text = (string)hodnota;
		}

		public static IEnumerable<Control> Prvky(Control c)
		{
			foreach (Control x in c.Controls)
			{
				yield return x;
				foreach (Control y in Prvky(x)) yield return y;
			}
		}

		/// <summary>Vyplní v souborovém dialogu Mono název souboru a potvrdí jej</summary>
		public static Action<Form> VyberSoubor(string cesta)
		{
			return f =>
			{
				Prvky(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = cesta;
				Prvky(f).OfType<Button>().First(b => b.Text.Contains("Save") || b.Text.Contains("Open")).PerformClick();
			};
		}

		/// <summary>Uloží vrt s jednou vrstvou do adresáře (za kontrolou licence)</summary>
		public static T UlozVrt<T>(T vrt, string nazev, double y) where T : CVrt
		{
			vrt.Nazev = nazev;
			vrt.UkolNazev = "Úkol " + nazev;
			vrt.UkolCislo = "U-" + nazev;
			vrt.Y = y;
			vrt.X = 1000 + y;
			vrt.Z = 300;
			CPetrografie p = vrt.CreatePetrografie();
			p.Hloubka = 4;
			p.Popis = "jíl hnědý";
			vrt.Petrografie.Add(p);
			vrt.UlozSe();
			return vrt;
		}

		/// <summary>Přidá vrtu druhou vrstvu a data jeho druhu</summary>
		public static void DoplnData(CVrt vrt)
		{
			CPetrografie p = vrt.CreatePetrografie();
			p.Hloubka = 9;
			p.Popis = "pískovec";
			vrt.Petrografie.Add(p);
			if (vrt is CVrtIG)
			{
				((CVrtIG)vrt).Vzorkovani.Add(new CVzorkovaniIG((CVrtIG)vrt) { Hloubka = 3, Popis = "J1" });
				((CPetrografieIG)p).Sloupec2 = "F4";
			}
			if (vrt is CVrtLG)
			{
				CVrtLG lg = (CVrtLG)vrt;
				lg.MaVyhodnoceni2 = true;
				lg.Navrty.Add(new CNavrt(lg) { Hloubka = 5, VynosJadra = 80 });
				lg.Vzorkovani.Add(new CVzorkovaniLG(lg) { HloubkaOd = 1, HloubkaDo = 4, Vyhodnoceni = "A", Vyhodnoceni2 = "B" });
				lg.Vypocty.Add(new CVypocet(lg) { Hloubka = 6, Vypocet = "bilanční", Znazorneni = CVypocet.VypocetZnazorneni.Dvojita });
			}
			if (vrt is CVrtHG)
			{
				((CVrtHG)vrt).Perforace.Add(new CPerforace((CVrtHG)vrt) { HloubkaOd = 3, HloubkaDo = 7 });
				vrt.MaHladinuNarazenou = true;
				vrt.HladinaVodyNarazena = 2.5;
			}
			vrt.UlozSe();
		}

		/// <summary>Počet bodů obrázku dané barvy</summary>
		public static int Bodu(Image obrazek, Func<Color, bool> barva)
		{
			Bitmap b = (Bitmap)obrazek;
			int n = 0;
			for (int x = 0; x < b.Width; x++)
				for (int y = 0; y < b.Height; y++)
					if (barva(b.GetPixel(x, y))) n++;
			return n;
		}

		/// <summary>Obrázek obsahuje aspoň jeden tmavý bod</summary>
		public static bool MaKresbu(Image obrazek)
		{
			return Bodu(obrazek, c => c.A > 0 && c.R + c.G + c.B < 200) > 0;
		}

		/// <summary>Znovu načte seznam vrtů vybraného adresáře, jako po výběru ve stromu</summary>
		public static void ObnovSeznam(MainForm form)
		{
			Zavolej(form, "DirectoryTreeAfterSelect", null, new TreeViewEventArgs(Pole<TreeView>(form, "directoryTree").SelectedNode));
		}

		/// <summary>V adresáři uloží vrty IG, LG a HG, případně i s daty jejich druhu</summary>
		public static void UlozTriVrty(string adresar, bool sDaty = false)
		{
			CVrt[] vrty = { UlozVrt(new CVrtIG(adresar), "V1", 100), UlozVrt(new CVrtLG(adresar), "V2", 200), UlozVrt(new CVrtHG(adresar), "V3", 300) };
			if (sDaty)
				foreach (CVrt v in vrty) DoplnData(v);
		}

		public static void VyberRadky(MainForm form, params int[] radky)
		{
			DataGridView dgv = Pole<DataGridView>(form, "dgv_Vrty");
			dgv.ClearSelection();
			foreach (int i in radky) dgv.Rows[i].Selected = true;
			if (radky.Length > 0) dgv.CurrentCell = dgv.Rows[radky[0]].Cells[0];
			foreach (int i in radky) dgv.Rows[i].Selected = true;
			Application.DoEvents();
		}

		public static string NovyAdresar()
		{
			string d = Path.Combine(Path.GetTempPath(), "vrtoch-test", Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(d);
			return d;
		}

		/// <summary>Hlavní okno otevřené v adresáři, s licencí nastavenou až po kontrole</summary>
		public static MainForm OtevriHlavniOkno(string adresar, bool licence = true)
		{
			AppSettings.Default.DefaultDirectory = adresar;
			AppSettings.Default.Save();
			MainForm form = new MainForm();
			if (licence) MainForm.License.State = LicenseState.OK;
			form.Show();
			Cekej(100);
			return form;
		}

		public static void Cekej(int ms = 300)
		{
			DateTime konec = DateTime.Now.AddMilliseconds(ms);
			while (DateTime.Now < konec) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
			HlidejChyby();
		}
	}
}
