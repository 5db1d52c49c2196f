/*
 * Opens the documentation sheet for each of three saved boreholes, once without and once with a
 * licence, and checks the rendered bitmap. It checks the size in pixels derived from millimetres
 * and screen DPI, that something is drawn, a red watermark only when unlicensed, and a scrolling
 * panel.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Vrtoch.Tests.Pomocnik;

namespace Vrtoch.Tests
{
	public class DokumentaceTests
	{
		[Fact]
		public void DokumentaceUkazeListKazdehoDruhuSVodoznakemJenBezLicence()
		{
			string adresar = NovyAdresar();
			MainForm.License = new RuntimeLicense(typeof(MainForm)) { State = LicenseState.OK };
			UlozTriVrty(adresar, sDaty: true);
			foreach (bool licence in new[] { false, true })
				using (MainForm form = OtevriHlavniOkno(adresar, licence))
				{
					for (int i = 0; i < 3; i++)
					{
						VyberRadky(form, i);
						CVrt vrt = (CVrt)Pole<BindingSource>(form, "bsrc_Vrty").Current;
						Klikni(form, "btn_Dokumentace");
						using (frmVrtDokumentace dok = Application.OpenForms.OfType<frmVrtDokumentace>().Single())
						{
							Bitmap list = (Bitmap)Pole<PictureBox>(dok, "pbx_Dokumentace").Image;
							using (Graphics g = Graphics.FromImage(new Bitmap(1, 1)))
							{
								float hustota = g.DpiX / 25.4f;
								// Width is 175 mm at the screen density plus one pixel; at 96 DPI
								// that is (int)(175 × 3.7795) + 1 = 662.
								Assert.Equal((int)(175 * hustota) + 1, list.Width);
								Assert.Equal((int)(vrt.GetHeight(g) * hustota) + 1, list.Height);
								if (vrt is CVrtHG)
								{
									// obě stěny technologie HG sahají až k její spodní čáře
									Func<float, int, bool> tmavy = (mm, y) => list.GetPixel((int)Math.Round(mm * hustota), y).GetBrightness() < 0.3f;
									// Finds the last dark row in the middle of the rightmost 41 mm
									// column, at 154.5 mm. The six rows ending there must be dark
									// 0.2 mm inside both column edges.
									int spodek = Enumerable.Range(0, list.Height).Last(y => tmavy(175 - 41 / 2f, y));
									Assert.All(Enumerable.Range(spodek - 5, 6), y => Assert.True(tmavy(175 - 41 + 0.2f, y) && tmavy(175 - 0.2f, y), y.ToString()));
								}
							}
							Assert.True(MaKresbu(list));
							// More than 50 strongly red pixels count as the watermark.
							Assert.Equal(!licence, Bodu(list, c => c.R > 200 && c.G < 80 && c.B < 80) > 50);
							Assert.True(Pole<Panel>(dok, "pnl_List").AutoScroll);
						}
					}
				}
		}
	}
}
