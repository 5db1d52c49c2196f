/*
 * Exports each of three saved boreholes, one of each kind, to a SpreadsheetML workbook in the temp
 * directory. It checks the cell texts on the borehole sheet, the layer sheet and a sheet specific
 * to the borehole's kind.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;
using static Vrtoch.Tests.Pomocnik;

namespace Vrtoch.Tests
{
	public class ExcelTests
	{
		[Fact]
		public void ExcelZapiseSesitSVrstvamiADatyDruhu()
		{
			string adresar = NovyAdresar();
			using (MainForm form = OtevriHlavniOkno(adresar))
			{
				UlozTriVrty(adresar, sDaty: true);
				ObnovSeznam(form);
				var ocekavane = new[] {
					new { Nazev = "V1", List = "Vzorkování", Data = "J1" },
					new { Nazev = "V2", List = "Výpočty", Data = "Dvojita" },
					new { Nazev = "V3", List = "Perforace", Data = "7" } };
				for (int i = 0; i < 3; i++)
				{
					// Rows are picked by borehole name, since the grid order need not match
					// ocekavane.
					VyberRadky(form, Enumerable.Range(0, 3).Single(r => ((CVrt)Pole<DataGridView>(form, "dgv_Vrty").Rows[r].DataBoundItem).Nazev == ocekavane[i].Nazev));
					string[] pred = Directory.GetFiles(Path.GetTempPath(), "*.xml");
					string zprava = null;
					Odpovidej(f => { zprava = Zprava(f); f.DialogResult = DialogResult.OK; });
					Klikni(form, "mi_ExportXls");
					// If no xdg-open is found on PATH, split on the Unix separator, the export
					// must show a message, answered here with OK.
					if (!Environment.GetEnvironmentVariable("PATH").Split(':').Any(d => File.Exists(Path.Combine(d, "xdg-open"))))
						Assert.False(string.IsNullOrEmpty(zprava));

					// The workbook is the single .xml file in temp that was not there before the
					// export.
					string soubor = Directory.GetFiles(Path.GetTempPath(), "*.xml").Except(pred).Single();
					XmlDocument sesit = new XmlDocument();
					sesit.Load(soubor);
					XmlNamespaceManager ns = new XmlNamespaceManager(sesit.NameTable);
					ns.AddNamespace("ss", "urn:schemas-microsoft-com:office:spreadsheet");
					// Collects the text of every Data cell on the sheet with the given name.
					Func<string, string[]> bunky = list => sesit.SelectNodes("/ss:Workbook/ss:Worksheet[@ss:Name='" + list + "']//ss:Data", ns).Cast<XmlNode>().Select(n => n.InnerText).ToArray();
					Assert.Contains(ocekavane[i].Nazev, bunky("Vrt"));
					Assert.Contains("pískovec", bunky("Petrografie"));
					Assert.Contains("jíl hnědý", bunky("Petrografie"));
					Assert.Contains(ocekavane[i].Data, bunky(ocekavane[i].List));
				}
			}
		}
	}
}
