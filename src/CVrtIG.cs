/*
 * Models a bore with sampling records and a petrography table of three or four text columns, whose
 * headers default to ČSN standard names, and draws them as a technology column. SirkaTechnologie
 * is 31, or 39 when the optional first column is on, and the header and body share the same column
 * x positions. EditujSe snapshots the settings struct by value and deep-copies the sample list
 * through BinaryFormatter. If the edit fails, it restores both and relinks them with SetChilds.
 * Each row spans from the previous entry's depth to its own, so samples and petrography entries
 * are drawn in list order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Vrtoch
{
	[Serializable()]
	public class CVrtIG : CVrt
	{
		//! Datove polozky
		[Serializable()]
		struct VrtIGData
		{
			/// <summary>
			/// Turns on the optional first column, which adds 8 to the width and shifts the other
			/// columns right.
			/// </summary>
			internal bool maSloupec1;
			/// <summary>
			/// Header captions for the columns; the cell values come from each petrography row.
			/// </summary>
			internal string sloupec1;
			internal string sloupec2;
			internal string sloupec3;
			internal string sloupec4;
		}

		/// <summary>
		/// A struct, so the assignment in EditujSe copies every field for rollback.
		/// </summary>
		private VrtIGData _data;
		private List<CVzorkovaniIG> _vzorkovani;

		public List<CVzorkovaniIG> Vzorkovani
		{ get { return _vzorkovani; } set { _vzorkovani = value; } }
		public bool MaSloupec1
		{ get { return _data.maSloupec1; } set { _data.maSloupec1 = value; } }
		public string Sloupec1
		{ get { return _data.sloupec1; } set { _data.sloupec1 = value; } }
		public string Sloupec2
		{ get { return _data.sloupec2; } set { _data.sloupec2 = value; } }
		public string Sloupec3
		{ get { return _data.sloupec3; } set { _data.sloupec3 = value; } }
		public string Sloupec4
		{ get { return _data.sloupec4; } set { _data.sloupec4 = value; } }

		/// <summary>
		/// nastavuje data vrtu v souboru *.vrt-*
		/// </summary>
		protected override string SouborZnacky{ get { return "vrt-IG"; }}

		/// <summary>
		/// The sampling column is 7 wide plus 8 per text column, so 7 + 3 × 8 = 31, or 39 with the
		/// first column.
		/// </summary>
		protected override float SirkaTechnologie{ get { return _data.maSloupec1 ? 39 : 31; } }

		/// <summary>
		/// nesmi se pouzit mimo serializaci
		/// </summary>
		public CVrtIG()
			: base(string.Empty)
		{
			// BinaryFormatter does not run constructors when deserializing, so this only blocks
			// direct calls.
			throw new Exception("Konstruktor je urcen pouze pro serializaci");
		}

		public CVrtIG(string directory)
			: base(directory)
		{
			_vzorkovani = new List<CVzorkovaniIG>();
			_data = new VrtIGData();
			_data.maSloupec1 = false;
			_data.sloupec1 = "ČSN ISO 14688-2";
			_data.sloupec2 = "ČSN 73 3050";
			_data.sloupec3 = "ČSN 73 1001 třída";
			_data.sloupec4 = "ČSN 73 1001 symbol";
		}

		/// <summary>
		/// Vytvori petrografii pro vrt IG
		/// </summary>
		public override CPetrografie CreatePetrografie()
		{
			// VykresliTechnologii casts each Petrografie item to CPetrografieIG, the type created
			// here.
			return new CPetrografieIG(this);
		}

		/// <summary>
		/// Edituje data vrtu
		/// </summary>
		public override bool EditujSe(IWin32Window owner)
		{
			VrtIGData bkIGData = _data;

			//backup vzorkovani
			Stream s = new MemoryStream();
			BinaryFormatter bin = new BinaryFormatter();
			// Deep copy of the samples, so changes made through the dialog can be undone.
			bin.Serialize(s, _vzorkovani);

			if (!EditujSeInner(owner))
			{
				_data = bkIGData;

				//obnova vzorkovani
				s.Position = 0;
				_vzorkovani = (List<CVzorkovaniIG>)bin.Deserialize(s);
				// The restored samples are new objects, so their Vrt links are reset to this bore.
				SetChilds();
				return false;
			}

			return true;
		}

		protected override void VykresliHlavickuTechnologie(Graphics g)
		{
			GraphicsTools.Pixel2MM(g);

			//vertikalni pomocne cary
			float hlavickaVyska = 24.8f;

			using (Pen pen = new Pen(Color.Black, 0.5F ))
			{
				g.DrawLine(pen, 0, 0, SirkaTechnologie, 0);
				g.DrawLine(pen, 0, hlavickaVyska, SirkaTechnologie, hlavickaVyska);
				g.DrawLine(pen, SirkaTechnologie - 0.2f, 0.2f, SirkaTechnologie - 0.2f, hlavickaVyska);
			}

			using (Pen pen = new Pen(Color.Black, 0.1f))
			{
				// x is the left edge of the column for sloupec2: 15 with the first column, 7
				// without; the next two edges are 8 apart.
				int x = _data.maSloupec1 ? 15 : 7;
				g.DrawLine(pen, 0, 0.2f, 0, hlavickaVyska);
				g.DrawLine(pen, 7, 0.2f, 7, hlavickaVyska); //1
				g.DrawLine(pen, x, 0.2f, x, hlavickaVyska); //2
				g.DrawLine(pen, x + 8, 0.2f, x + 8, hlavickaVyska); //3
				g.DrawLine(pen, x + 16, 0.2f, x + 16, hlavickaVyska); //4
			}

			//popis jednotlivych atributu
			StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Near;
			format.LineAlignment = StringAlignment.Center;

			// Header text rectangles are 9 wide but step by 8, starting after the 7-wide sampling
			// caption.
			RectangleF rect = new RectangleF(0, 0, 7, 24.5f);
			using (Font font = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold))
			{
				GraphicsTools.DrawStringRotated(g, "Vzorkování", font, Brushes.Black, rect, format);
				rect.Width = 9;
				rect.Offset(7, 0);
				if (_data.maSloupec1)
				{
					GraphicsTools.DrawStringRotated(g, _data.sloupec1, font, Brushes.Black, rect, format);
					rect.Offset(8, 0);
				}
				GraphicsTools.DrawStringRotated(g, _data.sloupec2, font, Brushes.Black, rect, format);
				rect.Offset(8, 0);
				GraphicsTools.DrawStringRotated(g, _data.sloupec3, font, Brushes.Black, rect, format);
				rect.Offset(8, 0);
				GraphicsTools.DrawStringRotated(g, _data.sloupec4, font, Brushes.Black, rect, format);
			}
			format.Dispose();
		}

		protected override void VykresliTechnologii(Graphics g)
		{
			float mmHloubka = HloubkaVCM * 10;

			GraphicsTools.Pixel2MM(g);

			if (mmHloubka == 0)
				return;

			float popisyVyska = DejVyskuPopisu(g);

			StringFormat format = new StringFormat(StringFormatFlags.NoWrap);
			format.Alignment = StringAlignment.Center;
			format.LineAlignment = StringAlignment.Far;

			RectangleF rect = new RectangleF(0, 0, 7, 4);
			float yStart = 0.0f;

			using (Font font = new Font(FontFamily.GenericSansSerif, 5, FontStyle.Regular))
			{
				using (Pen penV = new Pen(Color.Black, 0.1f))
				{
					// Each sample fills the sampling column from the previous depth to its own,
					// with the text at the bottom and a rule under it. For example, with Meritko
					// 100, depths 1.0 then 2.5 span y 10 to y 25.
					foreach (CVzorkovaniIG vzorek in Vzorkovani)
					{
						rect.Y = yStart / Meritko * 1000;
						rect.Height = (vzorek.Hloubka - yStart) / Meritko * 1000;
						g.DrawString(vzorek.Popis, font, Brushes.Black, rect, format);
						g.DrawLine(penV, 0, rect.Bottom, 7, rect.Bottom);
						yStart = vzorek.Hloubka;

					}
					yStart = 0.0f;
					rect = new RectangleF(7, 0, 8, 4);
					foreach (CPetrografieIG p in Petrografie)
					{
						rect.Y = yStart / Meritko * 1000;
						rect.Height = (p.Hloubka - yStart) / Meritko * 1000;
						if (_data.maSloupec1)
						{
							g.DrawString(p.Sloupec1, font, Brushes.Black, rect, format);
							rect.Offset(8, 0);
						}
						g.DrawString(p.Sloupec2, font, Brushes.Black, rect, format);
						rect.Offset(8, 0);
						g.DrawString(p.Sloupec3, font, Brushes.Black, rect, format);
						rect.Offset(8, 0);
						g.DrawString(p.Sloupec4, font, Brushes.Black, rect, format);
						// Returns X to 7 for the next row, undoing three offsets (24) or two (16).
						rect.Offset(_data.maSloupec1 ? -24 : -16, 0);
						g.DrawLine(penV, 7, rect.Bottom, SirkaTechnologie, rect.Bottom);
						yStart = p.Hloubka;
					}
				}
			}
			format.Dispose();
			// The frame bottom is the label height plus 2, less 0.2, while the thin grid stops at
			// bottomVal.
			float vysMax = popisyVyska + 2 - 0.2f;
			float bottomVal = mmHloubka / Meritko;
			using (Pen penH = new Pen(Color.Black, 0.5f))
				g.DrawLine(penH, 0, 0, SirkaTechnologie, 0);

			using (Pen penH = new Pen(Color.Black, 0.5f))
				g.DrawLine(penH, 0, vysMax, SirkaTechnologie, vysMax);

			using (Pen penV = new Pen(Color.Black, 0.5f))
				g.DrawLine(penV, SirkaTechnologie - 0.2f, 0.2f, SirkaTechnologie - 0.2f, vysMax);

			using (Pen penH = new Pen(Color.Black, 0.1f))
			{
				float x = _data.maSloupec1 ? 15 : 7;
				//VerticalLine
				g.DrawLine(penH, 0, 0, 0, bottomVal);
				g.DrawLine(penH, 7, 0, 7, bottomVal);
				g.DrawLine(penH, x, 0, x, bottomVal);
				g.DrawLine(penH, x + 8, 0, x + 8, bottomVal);
				g.DrawLine(penH, x + 16, 0, x + 16, bottomVal);
				//HorizontalLine
				g.DrawLine(penH, 0, bottomVal, SirkaTechnologie, bottomVal);
			}

		}

		/// <summary>
		/// Each sample is linked back to this bore after the base links; EditujSe needs this after
		/// restoring a deserialized list.
		/// </summary>
		protected override void SetChilds()
		{
			base.SetChilds();
			foreach (var x in _vzorkovani)
			{
				x.Vrt = this;
			}
		}
	}
}
