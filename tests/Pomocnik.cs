using System;
using System.Collections.Generic;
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

		/// <summary>Výjimka z obsluhy zpráv okna (Mono by jinak ukončil aplikaci) shodí test</summary>
		public static void HlidejChyby()
		{
			if (_chybaUi == null) Application.ThreadException += (s, e) => _chybaUi = e.Exception;
			Exception chyba = _chybaUi;
			_chybaUi = new Exception("zadna");
			if (chyba != null && chyba.Message != "zadna") throw new Exception("Chyba v okně", chyba);
		}

		public static void Klikni(object form, string tlacitko)
		{
			HlidejChyby();
			object o = Pole<object>(form, tlacitko);
			if (o is ToolStripItem) ((ToolStripItem)o).PerformClick();
			else ((Button)o).PerformClick();
			HlidejChyby();
		}

		private static Timer _timer;

		/// <summary>
		/// Každý krok odpoví na jeden modální dialog, který se otevře (v pořadí); volá se z WinForms Timeru.
		/// </summary>
		public static void Odpovidej(params Action<Form>[] kroky)
		{
			if (_timer != null) _timer.Stop();
			Queue<Action<Form>> fronta = new Queue<Action<Form>>(kroky);
			HashSet<Form> hotove = new HashSet<Form>();
			Timer timer = _timer = new Timer { Interval = 150 };
			timer.Tick += delegate
			{
				Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !hotove.Contains(x));
				if (f == null) return;
				hotove.Add(f);
				if (fronta.Count == 0) { timer.Stop(); return; }
				Action<Form> krok = fronta.Dequeue();
				krok(f);
				if (fronta.Count == 0) timer.Stop();
			};
			timer.Start();
		}

		/// <summary>Zavře dialog (např. MessageBox) s daným výsledkem</summary>
		public static Action<Form> Zavri(DialogResult vysledek)
		{
			return f => f.DialogResult = vysledek;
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

		/// <summary>V adresáři uloží vrty IG, LG a HG</summary>
		public static void UlozTriVrty(string adresar)
		{
			UlozVrt(new CVrtIG(adresar), "V1", 100);
			UlozVrt(new CVrtLG(adresar), "V2", 200);
			UlozVrt(new CVrtHG(adresar), "V3", 300);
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
