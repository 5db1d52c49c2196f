/*
 * Draws a geological cross-section of wells side by side on one elevation scale, each with four
 * configurable columns. Vykresli renders one Kresli pass into a bitmap for the picture box; the
 * SVG button renders another pass into a CSVG file. Cara, KresliText and Vypln draw into whichever
 * of _g and _svg is non-null, so each caller sets its target before Kresli and clears it after.
 * Layout is in millimetres.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Vrtoch
{
	/// <summary>
	/// Geologický řez: vrty vedle sebe v pořadí řezu na společné výškové stupnici, u každého
	/// sloupce podle CRezSloupce (vlevo 1, 2, vpravo 1, 2). Souřadnice kresby jsou v mm.
	/// </summary>
	public partial class frmRez : Form
	{
		/// <summary>
		/// Each well takes four 8 mm columns plus a 16 mm gap, i.e. 48 mm.
		/// </summary>
		private const float SirkaSloupce = 8;
		private const float Mezera = 16;
		private const float Okraj = 20;
		private const float Nahore = 15;

		private CRezSloupce _sloupce = new CRezSloupce();
		private List<CVrt> _vrty = new List<CVrt>();
		private double _minHloubka;

		// kam se právě kreslí: do obrázku, do SVG, nebo do obou
		private Graphics _g;
		private CSVG _svg;
		private float _hustota;

		public frmRez()
		{
			InitializeComponent();
		}

		/// <summary>Nejnižší zobrazená nadmořská výška</summary>
		public double MinHloubka
		{
			get { return _minHloubka; }
			set { _minHloubka = value; }
		}

		/// <summary>Vrty řezu v pořadí</summary>
		public List<CVrt> Vrty
		{
			get { return _vrty; }
			set { _vrty = value; }
		}

		private double MaxZ
		{
			get { return _vrty.Count > 0 ? _vrty.Max(v => v.Z) : _minHloubka; }
		}

		/// <summary>Milimetrů na metr výšky</summary>
		private float Meritko
		{
			// Fits the elevation range into 150 mm: collars up to 300 over a minimum of 250 give
			// 150 / 50 = 3 mm per metre. The 1 m floor avoids dividing by zero when there are no
			// wells.
			get { return 150f / (float)Math.Max(1, MaxZ - _minHloubka); }
		}

		private float Sirka
		{
			get { return Okraj + _vrty.Count * (4 * SirkaSloupce + Mezera); }
		}

		private float Vyska
		{
			get { return Nahore + (float)(MaxZ - _minHloubka) * Meritko + 10; }
		}

		private float Y(double z)
		{
			// Elevation grows upward and y grows downward: Y(300) = 15, Y(250) = 165.
			return Nahore + (float)(MaxZ - z) * Meritko;
		}

		private void FrmRezLoad(object sender, EventArgs e)
		{
			Vykresli();
		}

		private void Btn_SloupceClick(object sender, EventArgs e)
		{
			// Redraws only when EditujSe returns true.
			if (_sloupce.EditujSe(this))
				Vykresli();
		}

		private void Btn_UlozitSVGClick(object sender, EventArgs e)
		{
			if (sfd_Svg.ShowDialog(this) == DialogResult.OK)
			{
				// _g is null here, so Kresli writes to the file alone; clearing _svg keeps later
				// bitmap redraws out of it.
				_svg = new CSVG(Sirka, Vyska, "mm");
				Kresli();
				_svg.Save(sfd_Svg.FileName);
				_svg = null;
			}
		}

		/// <summary>
		/// Překreslí řez do obrázku
		/// </summary>
		private void Vykresli()
		{
			// Pixels per mm, e.g. 96 / 25.4 ≈ 3.78; the scale transform below lets all drawing use
			// mm.
			using (Graphics g = pbx_Rez.CreateGraphics())
				_hustota = g.DpiX / 25.4f;
			// Three wells are 20 + 3 × 48 = 164 mm, so 164 × 3.78 ≈ 619.9 truncates to 619 and
			// gets one more pixel.
			Bitmap obrazek = new Bitmap((int)(Sirka * _hustota) + 1, (int)(Vyska * _hustota) + 1);
			using (_g = Graphics.FromImage(obrazek))
			{
				_g.Clear(Color.White);
				_g.ScaleTransform(_hustota, _hustota);
				Kresli();
			}
			_g = null;
			if (pbx_Rez.Image != null)
				pbx_Rez.Image.Dispose();
			pbx_Rez.Image = obrazek;
		}

		private void Kresli()
		{
			// výšková stupnice
			float krok = new[] { 1f, 2f, 5f, 10f, 20f, 50f, 100f }.FirstOrDefault(k => k * Meritko >= 8);
			// The step is the first listed value whose ticks are at least 8 mm apart; at 3 mm per
			// metre that is 5 m. If none qualifies, FirstOrDefault returns 0 and 500 m is used.
			if (krok == 0) krok = 500;
			Cara(Okraj - 5, Y(MaxZ), Okraj - 5, Y(_minHloubka));
			// The first tick is the lowest multiple of the step at or above the minimum, e.g. 255
			// for 252 with step 5.
			for (double z = Math.Ceiling(_minHloubka / krok) * krok; z <= MaxZ; z += krok)
			{
				Cara(Okraj - 7, Y(z), Okraj - 5, Y(z));
				KresliText(z.ToString("0"), Okraj - 8, Y(z) + 1, 2.5f, StringAlignment.Far, false);
			}

			float x = Okraj;
			foreach (CVrt vrt in _vrty)
			{
				// The axis lies between the second and third column.
				float osa = x + 2 * SirkaSloupce;
				float nahore = Y(vrt.Z);
				KresliText(vrt.Nazev, osa, nahore - 6, 3.5f, StringAlignment.Center, true);
				KresliText(vrt.Z.ToString("n2"), osa, nahore - 2, 2.5f, StringAlignment.Center, false);
				Enum[] sloupce = DejSloupce(vrt);
				for (int i = 0; i < sloupce.Length; i++)
					KresliSloupec(vrt, sloupce[i].ToString(), x + i * SirkaSloupce, nahore);
				Cara(osa, nahore, osa, Y(vrt.Z - vrt.HloubkaVMetrech));
				x += 4 * SirkaSloupce + Mezera;
			}
		}

		private Enum[] DejSloupce(CVrt vrt)
		{
			// Any well that is neither CVrtIG nor CVrtLG gets the HG settings; the enum values are
			// later matched by name.
			if (vrt is CVrtIG)
				return new Enum[] { _sloupce.IGSloupecL1, _sloupce.IGSloupecL2, _sloupce.IGSloupecR1, _sloupce.IGSloupecR2 };
			if (vrt is CVrtLG)
				return new Enum[] { _sloupce.LGSloupecL1, _sloupce.LGSloupecL2, _sloupce.LGSloupecR1, _sloupce.LGSloupecR2 };
			return new Enum[] { _sloupce.HGSloupecL1, _sloupce.HGSloupecL2, _sloupce.HGSloupecR1, _sloupce.HGSloupecR2 };
		}

		private void KresliSloupec(CVrt vrt, string volba, float x, float nahore)
		{
			// Nic leaves the column fully empty, frame included.
			if (volba == "Nic")
				return;
			float m = Meritko;
			float dole = nahore + vrt.HloubkaVMetrech * m;
			if (volba == "PrijatyProfil")
			{
				// Layers store only their bottom depth, so each fills from the previous bottom (0
				// for the first) to its own.
				float od = 0;
				foreach (CPetrografie p in vrt.Petrografie)
				{
					Vypln(x, nahore + od * m, SirkaSloupce, (p.Hloubka - od) * m, p.Profil);
					od = p.Hloubka;
				}
			}
			else
			{
				foreach (Interval i in DejIntervaly(vrt, volba))
				{
					Cara(x, nahore + i.Od * m, x + SirkaSloupce, nahore + i.Od * m);
					Cara(x, nahore + i.Do * m, x + SirkaSloupce, nahore + i.Do * m);
					KresliText(i.Text, x + SirkaSloupce / 2, nahore + (i.Od + i.Do) / 2 * m + 1, 2f, StringAlignment.Center, false);
				}
			}
			Cara(x, nahore, x + SirkaSloupce, nahore);
			Cara(x, dole, x + SirkaSloupce, dole);
			Cara(x, nahore, x, dole);
			Cara(x + SirkaSloupce, nahore, x + SirkaSloupce, dole);
		}

		private struct Interval
		{
			public float Od, Do;
			public string Text;
			public Interval(float od, float @do, string text) { Od = od; Do = @do; Text = text; }
		}

		/// <summary>
		/// Data druhu vrtu v hloubkových intervalech; položky s jen spodní hloubkou navazují na předchozí
		/// </summary>
		private static List<Interval> DejIntervaly(CVrt vrt, string volba)
		{
			List<Interval> vysledek = new List<Interval>();
			float od = 0;
			switch (volba)
			{
				case "Vzorkovani":
					foreach (CVzorkovaniIG v in ((CVrtIG)vrt).Vzorkovani) { vysledek.Add(new Interval(od, v.Hloubka, v.Popis)); od = v.Hloubka; }
					break;
				case "Sloupec1":
				case "Sloupec2":
				case "Sloupec3":
				case "Sloupec4":
					// Reflection reads the CPetrografieIG property named by the choice, e.g.
					// Sloupec2.
					foreach (CPetrografie p in vrt.Petrografie) { vysledek.Add(new Interval(od, p.Hloubka, (string)typeof(CPetrografieIG).GetProperty(volba).GetValue(p, null))); od = p.Hloubka; }
					break;
				case "VynosJadra":
					foreach (CNavrt n in ((CVrtLG)vrt).Navrty) { vysledek.Add(new Interval(od, n.Hloubka, n.VynosJadra + " %")); od = n.Hloubka; }
					break;
				case "Vyhodnoceni":
					// Both depths are stored, so gaps and overlaps stay instead of chaining to the
					// previous entry.
					foreach (CVzorkovaniLG v in ((CVrtLG)vrt).Vzorkovani) vysledek.Add(new Interval(v.HloubkaOd, v.HloubkaDo, v.Vyhodnoceni));
					break;
				case "Vyhodnoceni2":
					foreach (CVzorkovaniLG v in ((CVrtLG)vrt).Vzorkovani) vysledek.Add(new Interval(v.HloubkaOd, v.HloubkaDo, v.Vyhodnoceni2));
					break;
				case "Vypocet":
					foreach (CVypocet v in ((CVrtLG)vrt).Vypocty) { vysledek.Add(new Interval(od, v.Hloubka, v.Vypocet)); od = v.Hloubka; }
					break;
				case "Perforace":
					foreach (CPerforace p in ((CVrtHG)vrt).Perforace) vysledek.Add(new Interval(p.HloubkaOd, p.HloubkaDo, "perforace"));
					break;
			}
			return vysledek;
		}

		#region Kreslení do obrázku i do SVG

		private void Cara(float x1, float y1, float x2, float y2)
		{
			// Width 0.2 is in mm under the bitmap's scale transform.
			if (_g != null)
				using (Pen pen = new Pen(Color.Black, 0.2f))
					_g.DrawLine(pen, x1, y1, x2, y2);
			if (_svg != null)
				_svg.DrawLine(x1, y1, x2, y2);
		}

		/// <summary>
		/// Text s účařím v y, velikost v mm
		/// </summary>
		private void KresliText(string text, float x, float y, float velikost, StringAlignment zarovnani, bool tucne)
		{
			if (string.IsNullOrEmpty(text))
				return;
			// A pixel-unit font size means mm under the scale transform; DrawString anchors the
			// text's top, so the text moves up by its size to sit near y.
			if (_g != null)
				using (Font font = new Font(FontFamily.GenericSansSerif, velikost, tucne ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Pixel))
				using (StringFormat format = new StringFormat { Alignment = zarovnani })
					_g.DrawString(text, font, Brushes.Black, x, y - velikost, format);
			if (_svg != null)
				_svg.DrawString(text, x, y, velikost, zarovnani, tucne);
		}

		private void Vypln(float x, float y, float sirka, float vyska, CProfil profil)
		{
			if (_g != null)
				using (Brush brush = profil.GetBrush(_g.DpiX))
				{
					// Undoes the mm scaling so texture pixels are not enlarged.
					if (brush is TextureBrush)
						((TextureBrush)brush).ScaleTransform(1 / _hustota, 1 / _hustota);
					_g.FillRectangle(brush, x, y, sirka, vyska);
				}
			if (_svg != null)
			{
				if (profil is CProfilTexturovy)
				{
					Image textura = ((CProfilTexturovy)profil).Textura;
					using (MemoryStream ms = new MemoryStream())
					{
						textura.Save(ms, ImageFormat.Png);
						_svg.DrawImageTiled(x, y, sirka, vyska, "data:image/png;base64," + Convert.ToBase64String(ms.ToArray()), textura);
					}
				}
				else
				{
					Color c = ((CProfilBarevny)profil).Barva;
					// Non-texture profiles are taken as CProfilBarevny; alpha is dropped, e.g.
					// (255, 128, 0) gives #FF8000.
					_svg.DrawRectangle(x, y, sirka, vyska, string.Format("#{0:X2}{1:X2}{2:X2}", c.R, c.G, c.B));
				}
			}
		}

		#endregion
	}
}
