/*
 * Models a bore with casing, sealing, backfill, a protective head and perforated intervals, and
 * draws its technology column for a scaled profile. The scalar settings sit in one serializable
 * struct, so EditujSe can snapshot them with a plain assignment. Perforations are deep-copied
 * through a BinaryFormatter round trip and relinked with SetChilds after a rejected edit.
 * VykresliHlavickuTechnologie draws the fixed-height header and VykresliTechnologii draws the
 * body, both after Pixel2MM, with depths scaled by Meritko. The layout is symmetric: most
 * left-side x values have a mirror at SirkaTechnologie minus x.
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
	public class CVrtHG : CVrt
	{
		//! Datove polozky
		[Serializable()]
		struct VrtHGData
		{
			/// <summary>
			/// Casing diameter, printed as "ø {value} mm" inside the casing space between the two
			/// walls.
			/// </summary>
			internal float vystrojPrumer;
			internal string vystrojMaterial;
			/// <summary>
			/// When true, the section below the last perforation is labelled kalník and closed with
			/// a dashed horizontal line across the casing.
			/// </summary>
			internal bool maKalnik;
			internal string tamponazMaterial;
			/// <summary>
			/// Depth where the sealing ends. Its y is tamponazDo / Meritko * 1000, and the backfill
			/// hatch starts just under it.
			/// </summary>
			internal float tamponazDo;
			internal string obsypMaterial;
			internal bool maPatku;
			internal bool maOchranku;
			internal bool maTamponaz;
			internal bool maObsyp;
			/// <summary>
			/// Printed in the header as "ochranka +x.xx", with two decimals.
			/// </summary>
			internal float ochrankaVyska;
		}

		/// <summary>
		/// A struct, not a class, so the assignment to a local in EditujSe copies every field for
		/// rollback.
		/// </summary>
		private VrtHGData _data;
		/// <summary>
		/// Each item's Vrt points back at this bore, so SetChilds must run whenever the list is
		/// replaced with new objects.
		/// </summary>
		private	List<CPerforace> _perforace;

		public float VystrojPrumer
		{ get { return _data.vystrojPrumer; } set { _data.vystrojPrumer = value; } }
		public string VystrojMaterial
		{ get { return _data.vystrojMaterial; } set { _data.vystrojMaterial = value; } }
		public bool MaKalnik
		{ get { return _data.maKalnik; } set { _data.maKalnik = value; } }
		public string TamponazMaterial
		{ get { return _data.tamponazMaterial; } set { _data.tamponazMaterial = value; } }
		public float TamponazDo
		{ get { return _data.tamponazDo; } set { _data.tamponazDo = value; } }
		public string ObsypMaterial
		{ get { return _data.obsypMaterial; } set { _data.obsypMaterial = value; } }
		public float OchrankaVyska
		{ get { return _data.ochrankaVyska; } set { _data.ochrankaVyska = value; } }
		public bool MaPatku
		{ get { return _data.maPatku; } set { _data.maPatku = value; } }
		public bool MaOchranku
		{ get { return _data.maOchranku; } set { _data.maOchranku = value; } }
		public bool MaTamponaz
		{ get { return _data.maTamponaz; } set { _data.maTamponaz = value; } }
		public bool MaObsyp
		{ get { return _data.maObsyp; } set { _data.maObsyp = value; } }

		public List<CPerforace> Perforace
		{
			get
			{
				return _perforace;
			}
			set
			{
				_perforace = value;
			}
		}

		/// <summary>
		/// nastavuje data vrtu v souboru *.vrt-*
		/// </summary>
		protected override string SouborZnacky{ get { return "vrt-HG"; }}

		/// <summary>
		/// Total width; every right-side coordinate derives from it, so 41 puts the right label
		/// cell at 34–41 and the right depth cell at 28–34.
		/// </summary>
		protected override float SirkaTechnologie{ get { return 41; } }

		/// <summary>
		/// nesmi se pouzit mimo serializaci
		/// </summary>
		public CVrtHG():base(string.Empty)
		{
			// BinaryFormatter does not run constructors when deserializing, so this only blocks
			// direct calls; use the directory overload.
			throw new Exception("Konstruktor je urcen pouze pro serializaci");
		}

		public CVrtHG(string directory):base(directory)
		{
			// Defaults are kalník on, sealing to 10, diameter 10, sealing and backfill on, and a
			// head 1.0 high; MaPatku and MaOchranku start false and the material strings start
			// null.
			_perforace = new List<CPerforace>();
			_data = new VrtHGData();
			_data.maKalnik = true;
			_data.tamponazDo = 10;
			_data.vystrojPrumer = 10;
			_data.maTamponaz = true;
			_data.maObsyp = true;
			_data.ochrankaVyska = 1.0f;
		}

		/// <summary>
		/// Edituje data vrtu
		/// </summary>
		public override bool EditujSe(IWin32Window owner)
		{
			// A value copy of all scalar settings, put back as a whole if the edit is rejected.
			VrtHGData bkHGData = _data;

			//backup perforaci
			Stream s = new MemoryStream();
			BinaryFormatter bin = new BinaryFormatter();
			// Writes the perforation list to memory so an independent copy exists if the dialog's
			// changes must be undone.
			bin.Serialize(s, _perforace);

			// If EditujSeInner returns false, both the struct and the perforations are rolled back
			// and false is returned; otherwise the edits stay.
			if (!EditujSeInner(owner))
			{
				_data = bkHGData;

				//obnova perforaci
				s.Position = 0;
				_perforace = (List<CPerforace>)bin.Deserialize(s);
				// The deserialized perforations are new objects, so their Vrt links are reset to
				// this bore.
				SetChilds();
				return false;
			}

			return true;
		}

		protected override void VykresliHlavickuTechnologie(Graphics g)
		{
			// All coordinates below are in the units set by Pixel2MM.
			GraphicsTools.Pixel2MM(g);

			//vertikalni pomocne cary
			float hlavickaVyska = 27f;

			// Thick top rule and the two outer walls, inset 0.2 from each edge, running down to
			// the header height of 27.
			using (Pen pen = new Pen(Color.Black, 0.5F ))
			{
				g.DrawLine(pen, 0.0f, 0.0f, SirkaTechnologie, 0.0f);
				g.DrawLine(pen, 0.2f, 0.2f, 0.2f, hlavickaVyska);
				g.DrawLine(pen, SirkaTechnologie - 0.2f, 0.2f, SirkaTechnologie - 0.2f, hlavickaVyska);
			}

			using (Pen pen = new Pen(Color.Black, 0.1f))
			{
				// Thin grid: a full-width rule at 6 under the title, and a 13-wide cell from 6 to
				// 11 on each side for the Výstroj and Obsyp captions.
				g.DrawLine(pen, 0, 6, SirkaTechnologie, 6);
				g.DrawLine(pen, 0, 11, 13, 11);
				g.DrawLine(pen, SirkaTechnologie - 13, 11, SirkaTechnologie, 11);
				g.DrawLine(pen, 13, 6, 13, 11);
			    g.DrawLine(pen, SirkaTechnologie - 13, 6, SirkaTechnologie - 13, 11);
			}

			//popis jednotlivych atributu
			StringFormat format = new StringFormat(StringFormatFlags.NoWrap);
			format.Alignment = StringAlignment.Center;
			format.LineAlignment = StringAlignment.Center;

			RectangleF rect = new RectangleF(0, 0, SirkaTechnologie, 6);
			using (Font font = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold))
			{
				g.DrawString("Hloubka v m", font, Brushes.Black, rect, format);
			}
			rect = new RectangleF(0, 6, 13, 5);
			using (Font font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Regular))
			{
				g.DrawString("Výstroj", font, Brushes.Black, rect, format);
				// The same rectangle moves to the right cell, so Obsyp mirrors Výstroj; X stays
				// there for the foundation-pad caption below.
				rect.X = SirkaTechnologie - 13;
				g.DrawString("Obsyp", font, Brushes.Black, rect, format);
			}

			//pata a ochranka
			rect.Y = 11;
			rect.Height = 12;
			// Clearing NoWrap lets the pad and head captions wrap inside the 13-wide, 12-high cell
			// starting at y 11.
			format.FormatFlags = 0;

			// The foundation pad is drawn as hatched 3×3 squares at x 15–18 and its mirror,
			// sitting in the bottom 3 of the header. Its caption stays in the right cell and has a
			// leader line to the right square.
			if (_data.maPatku)
			{
				format.Alignment = StringAlignment.Near;
				using (Brush brush = new HatchBrush(HatchStyle.DarkUpwardDiagonal, Color.Black, Color.White))
				{
					g.FillRectangle(brush, 15, hlavickaVyska - 3, 3, 3);
					g.FillRectangle(brush, SirkaTechnologie - 18, hlavickaVyska - 3, 3, 3);

				}
				using (Pen penP = new Pen(Color.Black, 0.1f))
				{
					using (Font font = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Regular))
					{
						g.DrawString("betonová patka", font, Brushes.Black, rect, format);
					}
					g.DrawLine(penP, rect.X, rect.Y + rect.Height / 2, SirkaTechnologie - 16, hlavickaVyska - 3);
					g.DrawRectangle(penP, 15, hlavickaVyska - 3, 3, 3);
					g.DrawRectangle(penP, SirkaTechnologie - 18, hlavickaVyska - 3, 3, 3);
				}
				using (Pen penV = new Pen(Color.Black, 0.5f))
				{
					g.DrawLine(penV, 18.1f, hlavickaVyska - 3, 18.1f, hlavickaVyska);
					g.DrawLine(penV, SirkaTechnologie - 18.0f, hlavickaVyska - 3, SirkaTechnologie - 18.0f, hlavickaVyska);
				}
			}
			// The protective head is a 0.5 frame at x 17.5 and its mirror, rising from the header
			// bottom to y 17. Its caption goes in the left cell, right-aligned, with a leader to
			// the left wall.
			if (_data.maOchranku)
			{
				using (Pen penV = new Pen(Color.Black, 0.5f))
				{
					format.Alignment = StringAlignment.Far;
					rect.X = 0;
					using (Font font = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Regular))
					{
						g.DrawString(string.Format("ochranka +{0:n2}", _data.ochrankaVyska), font, Brushes.Black, rect, format);
					}
					using (Pen penP = new Pen(Color.Black, 0.1f))
					{
						g.DrawLine(penP, rect.Right, rect.Y + rect.Height / 2, 17.5f, hlavickaVyska - 6);
					}
					g.DrawLine(penV, 17.5f, hlavickaVyska, 17.5f, 17);
					g.DrawLine(penV, SirkaTechnologie - 17.5f, hlavickaVyska, SirkaTechnologie - 17.5f, 17);
					g.DrawLine(penV, 17.5f, 17, SirkaTechnologie - 17.5f, 17);
				}
			}
		}

		/// <summary>
		/// Per side, the body has a label column at 0–7, a depth column at 7–13, a sealing/backfill
		/// strip at 15–18, and casing space from 18 to SirkaTechnologie - 18. The right side labels
		/// sealing and backfill; the left side labels casing sections. Depths map to y as depth *
		/// 1000 / Meritko, and the full bore depth as HloubkaVCM * 10 / Meritko.
		/// </summary>
		protected override void VykresliTechnologii(Graphics g)
		{
			float mmHloubka = HloubkaVCM * 10;

			GraphicsTools.Pixel2MM(g);

			// A zero depth leaves the body empty.
			if (mmHloubka == 0)
				return;

			float popisyVyska = DejVyskuPopisu(g);

			// Bottom of the outer frame: 2 below the label height from DejVyskuPopisu, less 0.2.
			// The frame walls at the end reach this y, not bottomVal.
			float vysMax = popisyVyska + 2 - 0.2f;
			// Bore bottom in drawing units; for example, HloubkaVCM 1500 with Meritko 100 gives
			// 15000 / 100 = 150.
			float bottomVal = mmHloubka / Meritko;


			StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Center;
			format.LineAlignment = StringAlignment.Center;

			StringFormat formatTop = new StringFormat();
			formatTop.Alignment = StringAlignment.Far;
			formatTop.LineAlignment = StringAlignment.Far;


			RectangleF rect = new RectangleF(0, 0, 7, 0);
			RectangleF rectValue = new RectangleF(7, 0, 6, 0);
			RectangleF rect1 = new RectangleF(SirkaTechnologie - 7, 0, 7, 0);
			RectangleF rectValue1 = new RectangleF(SirkaTechnologie - 13, 0, 6, 0);

			using (Pen penV = new Pen(Color.Black, 0.1f))
			{
				using (Font font = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Regular))
				{

					float yObsypOd = 0;

					// Sealing fills the strip from 0 to yObsypOd. The right label cell is at least
					// as tall as its text, and a leader joins the strip end to that cell's bottom.
					if (_data.maTamponaz)
					{
					//tamponaz
						yObsypOd = (_data.tamponazDo / Meritko) * 1000;
						rect1.Height = Math.Max(yObsypOd, g.MeasureString(_data.tamponazMaterial, font, (int)rect1.Width).Height);
						rectValue1.Height = rect1.Height;
						GraphicsTools.DrawStringRotated(g, _data.tamponazMaterial, font, Brushes.Black, rect1, format);
						g.DrawString(_data.tamponazDo.ToString("n1"), font, Brushes.Black, rectValue1, formatTop);
						g.DrawLine(penV, SirkaTechnologie - 15, (_data.tamponazDo / Meritko) * 1000, SirkaTechnologie - 13, rect1.Bottom);
						g.DrawLine(penV, SirkaTechnologie - 13, rect1.Bottom, SirkaTechnologie, rect1.Bottom);
						using (Brush brush = new HatchBrush(HatchStyle.NarrowHorizontal, Color.Black, Color.White))
						{
							g.FillRectangle(brush, 15, 0, 3, yObsypOd);
							g.FillRectangle(brush, SirkaTechnologie - 18, 0, 3, yObsypOd);
						}
						g.DrawLine(penV, 15, yObsypOd, 18, yObsypOd);
						g.DrawLine(penV, SirkaTechnologie - 18, yObsypOd, SirkaTechnologie - 15, yObsypOd);
						// Moves the backfill start 0.1 below the sealing's closing line, so the
						// hatch starts just under it.
						yObsypOd += 0.1f;
					}
					// Backfill runs from the bottom of the sealing cells (0 without sealing) down
					// to bottomVal, and its depth label shows the full bore depth.
					if (_data.maObsyp)
					{
						rect1.Y = rect1.Bottom;
						rectValue1.Y = rectValue1.Bottom;
						rect1.Height = mmHloubka / Meritko - rect1.Height;
						rectValue1.Height = mmHloubka / Meritko - rectValue1.Height;
						GraphicsTools.DrawStringRotated(g, _data.obsypMaterial, font, Brushes.Black, rect1, format);
                        g.DrawString(HloubkaVMetrech.ToString("n1"), font, Brushes.Black, rectValue1, formatTop);
						using (Brush brush = new HatchBrush(HatchStyle.SmallConfetti, Color.Black, Color.White))
						{
							g.FillRectangle(brush, 15, yObsypOd, 3, mmHloubka / Meritko - yObsypOd);
							g.FillRectangle(brush, SirkaTechnologie - 18, yObsypOd, 3, mmHloubka / Meritko - yObsypOd);
						}
					}
					//perforace
					_perforace.Sort();
					float yPer = 0.0f;

					using (Pen pen2 = new Pen(Color.Black, 0.5f))
					{

						rect.Y = 0.0f; rectValue.Y = 0.0f; rect.Height = 0.0f; rectValue.Height = 0.0f;

						pen2.DashPattern = new float[] { 0.6f, 0.1f };
						pen2.DashStyle = DashStyle.Solid;
						foreach (CPerforace perforace in _perforace)
						{

							float yPerOd = perforace.HloubkaOd * 1000 / Meritko;
							float yPerDo = perforace.HloubkaDo * 1000 / Meritko;

							// A gap above a perforation is drawn as plain casing with solid walls
							// and labelled with its lower depth. For example, with Meritko 100, a
							// previous end of 2.0 and HloubkaOd 3.5 give a gap from y 20 to y 35.
							if (yPerOd > yPer)
							{
								rect.Y = yPer;
								rect.Height = yPerOd - yPer;
								rectValue.Y = rect.Y;
								rectValue.Height = rect.Height;

								g.DrawLine(pen2, 18.1f, yPer, 18.1f, yPerOd);
								g.DrawLine(pen2, SirkaTechnologie - 18, yPer, SirkaTechnologie - 18, yPerOd);

								g.DrawLine(penV, 0, yPerOd, 15, yPerOd);
								GraphicsTools.DrawStringRotated(g, _data.vystrojMaterial + " / plná", font, Brushes.Black, rect, format);
								g.DrawString(perforace.HloubkaOd.ToString("n1"), font, Brushes.Black, rectValue, formatTop);
							}
							rect.Y = yPerOd;
							rect.Height = yPerDo - yPerOd;
							rectValue.Y = rect.Y;
							rectValue.Height = rect.Height;

							// The perforated interval uses dashed walls, then the pen goes back to
							// Solid for the next gap.
							pen2.DashStyle = DashStyle.Dash;
							g.DrawLine(pen2, 18.1f, yPerOd, 18.1f, yPerDo);
							g.DrawLine(pen2, SirkaTechnologie - 18, yPerOd, SirkaTechnologie - 18, yPerDo);
							pen2.DashStyle = DashStyle.Solid;
							g.DrawLine(penV, 0, yPerDo, 15, yPerDo);
							GraphicsTools.DrawStringRotated(g, _data.vystrojMaterial + " / perforovaná", font, Brushes.Black, rect, format);
							g.DrawString(perforace.HloubkaDo.ToString("n1"), font, Brushes.Black, rectValue, formatTop);
							yPer = yPerDo;
						}
						// Casing left below the last perforation (all of it when there are none)
						// is labelled kalník if MaKalnik is set, or plain casing otherwise.
						if (yPer < bottomVal)
						{
							g.DrawLine(pen2, 18.1f, yPer, 18.1f, bottomVal);
							g.DrawLine(pen2, SirkaTechnologie - 18, yPer, SirkaTechnologie - 18, bottomVal);
							rect.Y = yPer;
							rect.Height = bottomVal - yPer;
							rectValue.Y = rect.Y;
							rectValue.Height = rect.Height;
							GraphicsTools.DrawStringRotated(g, _data.maKalnik ? "kalník" : _data.vystrojMaterial + " / plná", font, Brushes.Black, rect, format);
                            g.DrawString(HloubkaVMetrech.ToString("n1"), font, Brushes.Black, rectValue, formatTop);
						}
						if (_data.maKalnik)
						{
							g.DrawLine(pen2, 18, bottomVal, SirkaTechnologie - 18, bottomVal);
						}
						
						// Separators and outlines for the label, depth and strip columns are drawn
						// after the content, so they lie on top of it.
						g.DrawLine(penV, 7, 0, 7, bottomVal);
						g.DrawLine(penV, 13, 0, 13, bottomVal);
						g.DrawLine(penV, SirkaTechnologie -7, 0, SirkaTechnologie-7, bottomVal);
						g.DrawLine(penV, SirkaTechnologie -13, 0, SirkaTechnologie-13, bottomVal);

						g.DrawLine(penV, 0, bottomVal, SirkaTechnologie, bottomVal);
						g.DrawLine(penV, 0, 0, 13, 0);
						g.DrawLine(penV, SirkaTechnologie - 13f, 0, SirkaTechnologie, 0);
						g.DrawLine(penV, 15, 0, 15, bottomVal);
						g.DrawLine(penV, SirkaTechnologie - 15, 0, SirkaTechnologie - 15, bottomVal);
						g.DrawLine(penV, 15, 0, 18, 0);
						g.DrawLine(penV, SirkaTechnologie - 15, 0, SirkaTechnologie - 18, 0);


					}
				}
			}

			// Vyplni sloupec vystroje
			RectangleF vystrojRect = new RectangleF(18, 0, SirkaTechnologie - 36, bottomVal);

			StringFormat vystrojFormat = new StringFormat();
			vystrojFormat.Alignment = StringAlignment.Center;
			vystrojFormat.LineAlignment = StringAlignment.Center;

			float vystrojTextW;
			using (Font vystrojFont = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Regular))
			{
				// Width of the diameter label, used to choose where it fits among the water-level
				// lines.
				vystrojTextW = g.MeasureString("ø " + _data.vystrojPrumer + " mm", vystrojFont).Width;
			}

			// Without water levels, the label is centred over the whole casing space; with them,
			// it may move to a band the level lines do not cross.
			if (MaHladinuNarazenou || MaHladinuUstalenou)
			{
				// A missing level falls back to the bore depth.
				double narazena = MaHladinuNarazenou ? HladinaVodyNarazena : HloubkaVMetrech;
				double ustalena = MaHladinuUstalenou ? HladinaVodyUstalena : HloubkaVMetrech;

				float narY = (float)narazena / Meritko * 1000;
				float ustY = (float)ustalena / Meritko * 1000;

				float min = Math.Min(narY, ustY);
				float max = Math.Max(narY, ustY);

				// pokud by nesel text nakreslit, ani se o to nepokousim
				if (vystrojTextW > min - 50)
				{
					// This is reached only when the text is wider than the space above the upper
					// level minus 50. It tries, in order: between the levels, if that gap minus 50
					// fits; below the lower level; below it aligned Near with a margin of 30;
					// otherwise the full column aligned Far. For example, levels at 30 and 120
					// with width 15 give 120 - 30 - 50 = 40 ≥ 15, so the 30–120 band is used.
					if (max - min - 50 >= vystrojTextW)
					{
						vystrojRect.Y = min;
						vystrojRect.Height = max - min;
					}
					else if (bottomVal - max - 50 >= vystrojTextW)
					{
						vystrojRect.Y = max;
						vystrojRect.Height = bottomVal - max;
					}
					else if (bottomVal - max - 25 - 5 >= vystrojTextW)
					{
						vystrojFormat.Alignment = StringAlignment.Near;
						vystrojRect.Y = max;
						vystrojRect.Height = bottomVal - max;
					}
					else
					{
						vystrojFormat.Alignment = StringAlignment.Far;
					}
				}

				// MaHladinuNarazenou draws a dotted line with an arrow near the left wall;
				// MaHladinuUstalenou draws a solid line with an arrow near the right wall.
				using (Pen vystrojPen = new Pen(Color.Black, 0.5f))
				{
					if (MaHladinuNarazenou)
					{
						vystrojPen.DashStyle = DashStyle.Dot;
						g.DrawLine(vystrojPen, 18.0f, narY, SirkaTechnologie - 18.0f, narY);
						GraphicsTools.DrawArrow(g, Color.Black, 20.0f, narY, false);
					}
					if (MaHladinuUstalenou)
					{
						vystrojPen.DashStyle = DashStyle.Solid;
						g.DrawLine(vystrojPen, 18.0f, ustY, SirkaTechnologie - 18.0f, ustY);
						GraphicsTools.DrawArrow(g, Color.Black, SirkaTechnologie - 20.0f, ustY, true);
					}
				}
			}
			using (Font vystrojFont = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Regular))
			{
				GraphicsTools.DrawStringRotated(g, "ø " + _data.vystrojPrumer + " mm", vystrojFont, Brushes.Black, vystrojRect, vystrojFormat);
			}

			//steny kolmo na aktivni cast technologie
			if (_data.maOchranku)
			{
				using (Pen penV = new Pen(Color.Black, 0.5f))
				{
					g.DrawLine(penV, 17.5f, 10, 17.5f, 0);
					g.DrawLine(penV, SirkaTechnologie -17.5f, 10, SirkaTechnologie-17.5f, 0);
				}
			}
			// The bottom rule and outer walls run to vysMax, so the frame matches the label area
			// height rather than the bore depth.
			using (Pen penV = new Pen(Color.Black, 0.5f))
			{
				g.DrawLine(penV, 0, vysMax, SirkaTechnologie, vysMax);
				//steny mimo aktivni cast technologie
				g.DrawLine(penV, 0.2f, 0, 0.2f, vysMax);
				g.DrawLine(penV, SirkaTechnologie - 0.2f, 0, SirkaTechnologie - 0.2f, vysMax);

			}
		}

		/// <summary>
		/// Base links are set first, then each perforation's Vrt is pointed at this bore; EditujSe
		/// calls this after restoring a deserialized list.
		/// </summary>
		protected override void SetChilds()
		{
			base.SetChilds();
			foreach (var x in _perforace)
			{
				x.Vrt = this;
			}
		}
	}
}
