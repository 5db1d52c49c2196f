/*
 * Models one borehole record as an abstract base: header values sit in a private value-type struct
 * and the layers sit in a depth-ordered list of CPetrografie. The record saves and loads itself
 * with BinaryFormatter and draws a 175 mm wide printable log in millimetre units. Vykresli draws
 * the page by shifting the Graphics origin between the header, the petrography header, the
 * subclass's technology header, the profile column, the description column, the technology column
 * and the closing note. Layer depths in metres become drawing millimetres as depth / meritko *
 * 1000, and the height measured by DejVyskuPopisu drives both the page layout and its total
 * height. Subclasses supply the technology column's width, drawing, marker image and edit dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Xml.Serialization;
using System.Reflection;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.RegularExpressions;

namespace Vrtoch
{
	/// <summary>
	/// BinaryFormatter writes the whole object graph, including _data, _petrografie and any
	/// subclass fields, so every type reachable from here must stay serializable; the XmlInclude
	/// attributes register the three subclasses as known types for XmlSerializer.
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(CVrtHG))]
	[XmlInclude(typeof(CVrtLG))]
	[XmlInclude(typeof(CVrtIG))]
	public abstract class CVrt
	{
		/// <summary>
		/// Header height in mm; it sizes the header frame, it sets the downward shift before the
		/// petrography header, and it is part of GetHeight and of the watermark's return offset.
		/// </summary>
		public const int VYSKA_HLAVICKY = 52;
		
		/// <summary>
		/// Being a struct, assigning it copies every field at once, which EditujSeInner relies on
		/// to snapshot the header before editing and to restore it on Cancel.
		/// </summary>
		[Serializable]
		private struct CVrtData
		{
			internal string typDokumentu;
			internal string nazev;
			internal string druhDila;
			internal string ukolNazev;
			internal string ukolCislo;
			internal string priloha;
			/// <summary>
			/// Scale denominator that every depth is divided by when converted to drawing
			/// millimetres; the constructor sets it to 100, and it must not be zero or all layout
			/// values become infinite.
			/// </summary>
			internal int meritko;
			
			internal double x;
			internal double y;
			internal double z;
			internal string okres;
			internal string katastralniUzemi;
			internal string souprava;
			
			internal string zpusobHloubeni;
			internal DateTime datumZapoceti;
			internal DateTime datumUkonceni;
			internal bool maPrumery;
			internal float prumerPocatecni;
			internal float prumerKoncovy;
			internal bool maHladinuNarazenou;
			internal bool maHladinuUstalenou;
			internal double hladinaVodyNarazena;
			internal double hladinaVodyUstalena;
			internal string odpovednyGeolog;
			internal string dokumentoval;
			
			internal string vrtnaFirma;
			internal string poznamka;

			/// <summary>
			/// Selects the bold-first-word layout branch in VykresliPopisPetrografie.
			/// </summary>
			internal bool jePrvniSlovoTucne;
		}

		private CVrtData _data;

		/// <summary>
		/// Each entry's Hloubka is the bottom depth of that layer in metres, and the previous
		/// entry's Hloubka is its top (0 for the first), so the drawing code needs the list sorted
		/// by ascending depth.
		/// </summary>
		private List<CPetrografie> _petrografie;
		
		/// <summary>
		/// Not written to the file; OnDeserializing fills it from the StreamingContext that
		/// NactiVrty passes, so a loaded record points back at the file it came from.
		/// </summary>
		[NonSerialized]
		private string _filePath;

		
		#region Abstract

		/// <summary>
		/// Width in mm of the right-hand technology column; the petrography part of the 175 mm page
		/// gets the remaining 175 minus this.
		/// </summary>
		protected abstract float SirkaTechnologie { get; }

		/// <summary>
		/// File name stem of the embedded PNG resource that DejZnacku loads.
		/// </summary>
		protected abstract string SouborZnacky { get; }

		/// <summary>
		/// EditujSeInner provides the shared snapshot, dialog and restore logic that an override
		/// can call.
		/// </summary>
		public abstract bool EditujSe(IWin32Window owner);

		protected abstract void VykresliHlavickuTechnologie(Graphics g);

		protected abstract void VykresliTechnologii(Graphics g);

		#endregion Abstract

		
		#region Properties

		public string TypDokumentu
		{
			get { return _data.typDokumentu; }
			set { _data.typDokumentu = value; }
		}
		
		public string Nazev
		{
			get { return _data.nazev; }
			set { _data.nazev = value; }
		}
		
		public string DruhDila
		{
			get { return _data.druhDila; }
			set { _data.druhDila = value; }
		}
		
		public string UkolNazev
		{
			get { return _data.ukolNazev; }
			set { _data.ukolNazev = value; }
		}
		
		public string UkolCislo
		{
			get { return _data.ukolCislo; }
			set { _data.ukolCislo = value; }
		}
		
		public string Priloha
		{
			get { return _data.priloha; }
			set { _data.priloha = value; }
		}
		
		/// <summary>
		/// Měřítko grafického vyobrazení hornin
		/// </summary>
		public int Meritko
		{
			get { return _data.meritko; }
			set { _data.meritko = value; }
		}
		
		public double X
		{
			get { return _data.x; }
			set { _data.x = value; }
		}
		
		public double Y
		{
			get { return _data.y; }
			set { _data.y = value; }
		}
		
		/// <summary>
		/// The header subtracts a water level depth from this value to show that level as an
		/// absolute height, so it is expected in metres.
		/// </summary>
		public double Z
		{
			get { return _data.z; }
			set { _data.z = value; }
		}
		
		public string Okres
		{
			get { return _data.okres; }
			set { _data.okres = value; }
		}
		
		public string KatastralniUzemi
		{
			get { return _data.katastralniUzemi; }
			set { _data.katastralniUzemi = value; }
		}
		
		public string Souprava
		{
			get { return _data.souprava; }
			set { _data.souprava = value; }
		}
		
		public string ZpusobHloubeni
		{
			get { return _data.zpusobHloubeni; }
			set { _data.zpusobHloubeni = value; }
		}
		
		public DateTime DatumZapoceti
		{
			get { return _data.datumZapoceti; }
			set { _data.datumZapoceti = value; }
		}
		
		public DateTime DatumUkonceni
		{
			get { return _data.datumUkonceni; }
			set { _data.datumUkonceni = value; }
		}
		
		/// <summary>
		/// Gates drawing of both diameters in the header; the diameter values are kept even when
		/// this is false.
		/// </summary>
		public bool MaPrumery
		{
			get { return _data.maPrumery; }
			set { _data.maPrumery = value; }
		}
		
		public float PrumerPocatecni
		{
			get { return _data.prumerPocatecni; }
			set { _data.prumerPocatecni = value; }
		}
		
		
		public float PrumerKoncovy
		{
			get { return _data.prumerKoncovy; }
			set { _data.prumerKoncovy = value; }
		}
		
		/// <summary>
		/// Gates drawing of the struck water level in the header.
		/// </summary>
		public bool MaHladinuNarazenou
		{
			get { return _data.maHladinuNarazenou; }
			set { _data.maHladinuNarazenou = value; }
		}
		
		/// <summary>
		/// Gates drawing of the settled water level in the header.
		/// </summary>
		public bool MaHladinuUstalenou
		{
			get { return _data.maHladinuUstalenou; }
			set { _data.maHladinuUstalenou = value; }
		}
		
		public double HladinaVodyNarazena
		{
			get { return _data.hladinaVodyNarazena; }
			set { _data.hladinaVodyNarazena = value; }
		}
		
		public double HladinaVodyUstalena
		{
			get { return _data.hladinaVodyUstalena; }
			set { _data.hladinaVodyUstalena = value; }
		}
		
		public string OdpovednyGeolog
		{
			get { return _data.odpovednyGeolog; }
			set { _data.odpovednyGeolog = value; }
		}
		
		public string Dokumentoval
		{
			get { return _data.dokumentoval; }
			set { _data.dokumentoval = value; }
		}
		
		public string VrtnaFirma
		{
			get { return _data.vrtnaFirma; }
			set { _data.vrtnaFirma = value; }
		}
		
		public string Poznamka
		{
			get { return _data.poznamka; }
			set { _data.poznamka = value; }
		}

		public bool JePrvniSlovoTucne
		{
			get { return _data.jePrvniSlovoTucne; }
			set { _data.jePrvniSlovoTucne = value; }
		}

		public List<CPetrografie> Petrografie { get { return _petrografie; } }
		
		
		/// <summary>
		/// Sorts the shared list in place on every read, so reading this property reorders
		/// Petrografie as a side effect; the last entry is then the deepest.
		/// </summary>
		public float HloubkaVMetrech
		{
			get
			{
				// jistota, ze jsou petrografie serazeny podle vzrustajici hloubky
				_petrografie.Sort();
				// An empty record has depth 0, which makes both column-drawing methods return
				// before drawing anything.
				if(_petrografie.Count > 0)
					return _petrografie[_petrografie.Count - 1].Hloubka;
				else
					return 0;
			}
		}
		
		/// <summary>
		/// Vrati hloubku ulohy v centimetrech.
		/// </summary>
		public float HloubkaVCM
		{
			// For example, 12.5 m gives 1250 cm; the drawing methods multiply by 10 again to get
			// real millimetres.
			get { return HloubkaVMetrech * 100; }
		}
		
		/// <summary>
		/// Vrati absolutni umisteni souboru ulohy
		/// </summary>
		public string FilePath
		{
			get { return _filePath; }
		}
		
		#endregion Properties
		
		
		#region Ctor & Init
		
		/// <summary>
		/// The argument is normally a directory; UlozSe later turns it into a file name derived
		/// from Nazev.
		/// </summary>
		public CVrt(string directory)
		{
			_data = new CVrtData();
			_petrografie = new List<CPetrografie>();
			
			_data.jePrvniSlovoTucne = true;
			_data.typDokumentu = "Geologický profil";
			_data.druhDila = "vrt strojní";
			_data.zpusobHloubeni = "jádrový";
			// Both dates start as today's date, with no time part.
			_data.datumZapoceti = DateTime.Today;
			_data.datumUkonceni = DateTime.Today;

			// Default scale 1:100, so 1 m of depth is drawn as 10 mm.
			_data.meritko = 100;
			
			_filePath = directory;
		}

		/// <summary>
		/// Vraci obrazek znacky z prostredku sestaveni
		/// </summary>
		/// <returns></returns>
		public Image DejZnacku()
		{
			// The resource name is built as Vrtoch.images.<SouborZnacky>.png, so each subclass's
			// stem must match an embedded PNG with that exact name.
			return Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream(string.Format("Vrtoch.images.{0}.png", SouborZnacky)));
		}

		/// <summary>
		/// Virtual so a subclass can return its own layer type; the new layer is bound to this
		/// record but is not added to the list.
		/// </summary>
		public virtual CPetrografie CreatePetrografie()
		{
			return new CPetrografie(this);
		}
		
		#endregion Ctor & Init
		
		
		#region Public Methods
		
		/// <summary>
		/// Ulozi ulohu do souboru.
		/// Pokud je zadan soubor sezaduje se jako jmeno.vrt.
		/// Pokud je zadán adresář ulozi se do nej soubor
		/// </summary>
		public void UlozSe()
		{
			// Returns without writing anything unless the license state is OK. A path that is
			// neither an existing file nor ends in .vrt is treated as a directory and gets a
			// trailing separator, so Path.GetFileName returns empty and a new file name is chosen.
			if (MainForm.License.State != LicenseState.OK)
				return;
			// pokud se jedna o existujici soubor, upravi se mu prípona, jinak uložit do adresaře
			if(!File.Exists(_filePath) && !_filePath.EndsWith(".vrt"))
				_filePath += Path.DirectorySeparatorChar;
			
			// je-li adresář vrátí se i název souboru
			// je-li nejaký soubor, vrátí se bez názvu adresáře
			if(String.IsNullOrEmpty(Path.GetFileName(_filePath)))
			{
				// snaží se zvolit vhodný název souboru
				string filename = ToFileName(_data.nazev);
				// The file name comes from Nazev with invalid characters replaced; for example,
				// Nazev "V1" in directory data gives data/V1.vrt, or V1_1.vrt, V1_2.vrt and so on
				// when earlier names already exist.
				if(!File.Exists(Path.Combine(_filePath, string.Format("{0}.vrt", filename))))
				{
					//neexistuje ... snaží se vytvořit soubor s tímto názvem
					_filePath = Path.Combine(_filePath, string.Format("{0}.vrt", filename));
				}
				else
				{
					// existuje, najde
					int i = 1;
					// Probes upward from 1 and takes the first index whose file does not yet
					// exist.
					while(File.Exists(Path.Combine(_filePath, string.Format("{0}_{1}.vrt", filename, i))))
						i++;
					_filePath = Path.Combine(_filePath, string.Format("{0}_{1}.vrt", filename, i));
				}
			}
			
			try
			{
				// FileMode.Create truncates an existing file, so a record loaded from disk is
				// rewritten in place under its original path.
				using (FileStream fs = new FileStream(_filePath, FileMode.Create))
				{
					BinaryFormatter bf = new BinaryFormatter();
				
					bf.Serialize(fs, this);
				}
			}
			catch(Exception e)
			{
				// Errors are only shown and not rethrown, and _filePath keeps the newly chosen
				// name even when the write failed.
				MessageBox.Show(e.Message);
			}
		}
		
		/// <summary>
		/// Shows the edit dialog without an owner window.
		/// </summary>
		public bool EditujSe()
		{
			return EditujSe(null);
		}

		/// <summary>
		/// Snapshots state, lets frmVrt edit this object directly, and on OK saves to disk and
		/// returns true. On any other result, only the header struct and the layer list are
		/// restored, and it returns false.
		/// </summary>
		protected bool EditujSeInner(IWin32Window owner)
		{
			// A struct copy of the header, so later edits to _data do not touch it.
			CVrtData data = _data;

			// serializuje plátna pro případ Cancel
			Stream stream = new MemoryStream();
			BinaryFormatter bf = new BinaryFormatter();
			// Deep-copies the layer list through an in-memory stream, because the dialog may
			// change the layer objects themselves and not just the list.
			bf.Serialize(stream, _petrografie);
												
			frmVrt form = new frmVrt();
			form.Vrt = this;
			if (form.ShowDialog(owner) == DialogResult.OK)
			{
				UlozSe();
				return true;
			}
			else
			{
				_data = data;
				
				stream.Position = 0;
				// The stream is rewound first because Serialize left it at the end; the restored
				// list is a new instance, replacing the one the dialog edited.
				_petrografie = (List<CPetrografie>)bf.Deserialize(stream);
				
				return false;
			}
		}

		/// <summary>
		/// Only an existing file is deleted; when the path is still a directory nothing happens.
		/// </summary>
		public void Delete()
		{
			if(File.Exists(_filePath))
				File.Delete(_filePath);
		}

		/// <summary>
		/// Opened non-modally, so this method returns while the documentation window stays open.
		/// </summary>
		public void ZobrazDokumentaci()
		{
			frmVrtDokumentace form = new frmVrtDokumentace();
			form.Vrt = this;
			form.Show();
		}
		
		/// <summary>
		/// Draws the full page. Each TranslateTransform below is relative to the previous origin,
		/// so the order matters. For example, with a 40 mm technology width, the technology header
		/// and column both start at x 135, the profile column is at x 0 to 47, and descriptions
		/// start at x 47.
		/// </summary>
		public void Vykresli(Graphics g)
		{
			GraphicsTools.Pixel2MM(g);
			// Measured first because the note's vertical position and the watermark span depend on
			// it; DejVyskuPopisu switches the Graphics to millimetres itself.
			float popisH = DejVyskuPopisu(g);
			
			g.TextRenderingHint = TextRenderingHint.AntiAlias;
			g.PageUnit = GraphicsUnit.Millimeter;
			
			VykresliHlavicku(g);
			
			// Moves down past the header plus a 5 mm gap, to y 57.
			g.TranslateTransform(0, CVrt.VYSKA_HLAVICKY + 5);
			VykresliHlavickuPetrografie(g);
			
			g.TranslateTransform(175 - SirkaTechnologie, 0);
			VykresliHlavickuTechnologie(g);
			
			// Returns to x 0 and moves 27 mm down, clear of the 24.8 mm high column headers.
			g.TranslateTransform(-175 + SirkaTechnologie, 27);
			VykresliProfilPetrografie(g);
			
			g.TranslateTransform(47, 0);
			VykresliPopisPetrografie(g);
			
			// 47 + 128 - width equals 175 - width, the same x used for the technology header.
			g.TranslateTransform(128 - SirkaTechnologie, 0);
			VykresliTechnologii(g);
			
			// The note starts 4 mm below the lowest description block, whose height popisH may
			// exceed the drawn borehole depth.
			g.TranslateTransform(-175 + SirkaTechnologie, 4 + popisH);
			VykresliPoznamku(g);

			// pokud neni licencovano, pridam vodoznaky
			if (MainForm.License.State != LicenseState.OK)
			{
				using (Font font = new Font(FontFamily.GenericSerif, 70))
				{
					GetHeight(g);
					
					StringFormat format = new StringFormat(StringFormatFlags.NoWrap);
					format.Alignment = StringAlignment.Center;
					format.LineAlignment = StringAlignment.Center;

					// The vertical shifts so far total 57 + 27 + 4 + popisH = 88 + popisH, so this
					// moves back to the page top before tiling.
					g.TranslateTransform(0, -(CVrt.VYSKA_HLAVICKY + 36 + popisH));
					g.RotateTransform(-45);
					// One mark is drawn per 100 mm of that height: each pass undoes the -45 degree
					// rotation, moves 100 mm down and rotates again. For example, 238 mm gives
					// passes at 0, 100 and 200, so marks appear at 100, 200 and 300 mm.
					for (int i = 0; i < CVrt.VYSKA_HLAVICKY + 36 + popisH; i += 100)
					{
						g.RotateTransform(45);
						g.TranslateTransform(0, 100);
						g.RotateTransform(-45);

						g.DrawString("www.vendor.example", font, Brushes.Red, new Rectangle(0, 0, 175, 100), format);
					}
				}
			}
		}
		
		/// <summary>
		/// Vykresli pouze pruflovou cast uprostred
		/// </summary>
		/// <param name="original"></param>
		public Bitmap VykresliProfil(Graphics original)
		{
			// The value from Pixel2MM is used as pixels per millimetre when sizing the bitmap.
			float density = GraphicsTools.Pixel2MM(original);
			
			// vytvoři Bitmapu a do ní vykreslí profil
			Bitmap bitmap = new Bitmap((int)(40.4f * density), (int)((HloubkaVMetrech * 1000 / Meritko + 0.4f) * density));
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				VykresliProfilPetrografie(g);
			
				// The right-hand border is drawn in bitmap pixel coordinates at the last pixel
				// column.
				using (Pen pen = new Pen(Color.Black, 2.0f))
					g.DrawLine(pen, bitmap.Width - 1, 0, bitmap.Width - 1, bitmap.Height);
			}

			return bitmap;
		}

		/// <summary>
		/// Renders only the technology column, with its 27 mm header, into a bitmap sized to the
		/// technology width and the drawn depth plus 27.4 mm.
		/// </summary>
		public Bitmap VykresliCelouTechnologii(Graphics original)
		{
			float density = GraphicsTools.Pixel2MM(original);
			
			// vytvoři Bitmapu a do ní vykreslí technologii
			Bitmap bitmap = new Bitmap((int)((SirkaTechnologie + 0.4f) * density), (int)((HloubkaVMetrech * 1000 / Meritko + 27.4f) * density));
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				g.PageUnit = GraphicsUnit.Millimeter;
				g.TextRenderingHint = TextRenderingHint.AntiAlias;

				VykresliHlavickuTechnologie(g);
				// Uses the same 27 mm offset as Vykresli so the subclass's drawing lines up the
				// same way in both outputs.
				g.TranslateTransform(0, 27);

				VykresliTechnologii(g);
			}

			return bitmap;
		}
		
		/// <summary>
		/// Vrati true, pokud se text 'text' s velikosti pisma 'pismo'
		/// vejde do daneho prostoru 'maxSirka'
		/// </summary>
		/// <param name="text"></param>
		/// <param name="maxSirka"></param>
		/// <param name="pismo"></param>
		/// <returns></returns>
		public bool CheckTextLength(string text, float maxSirka, float pismo)
		{
			SizeF sz;
			using (Bitmap bitmap = new Bitmap(1, 1))
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				g.TextRenderingHint = TextRenderingHint.AntiAlias;
				g.PageUnit = GraphicsUnit.Millimeter;
				
				using (Font font = new Font(FontFamily.GenericSansSerif, pismo, FontStyle.Regular))
					sz = g.MeasureString(text, font);
			}

			return (sz.Width <= maxSirka);
		}

		/// <summary>
		/// Vrati výšku vrtány v mm
		/// </summary>
		/// <param name="g"></param>
		/// <returns></returns>
		public float GetHeight(Graphics g)
		{
			// 36.4 mm is the 5 mm gap, the 27 mm column headers, the 4 mm gap before the note and
			// 0.4 mm for the borders; the other terms are the header, the description column and
			// the note.
			return CVrt.VYSKA_HLAVICKY + DejVyskuPopisu(g) + 36.4f + DejVyskuPoznamky(g);
		}
		#endregion Public Methods

		#region Private Methods

		/// <summary>
		/// Draws the fixed header grid, with labels in 8 pt and values in 9 to 12 pt. It is three
		/// 57 mm wide columns, a 16 mm top band and six 6 mm rows ending at 52 mm; the logo is
		/// reloaded from the startup folder's images subfolder on each call.
		/// </summary>
		private void VykresliHlavicku(Graphics g)
		{
			// logo
			using (Image logo = Image.FromFile(Path.Combine(Path.Combine(Application.StartupPath, "images"), "logo.png")))
				g.DrawImage(logo, 1.5F, 1.5F, 13, 13);
			
			// rámečky
			using (Pen pen = new Pen(Color.Black, 0.5F))
			{
				// The outer frame is inset by a fraction of a millimetre so the 0.5 mm pen stays
				// inside the 175 mm page width.
				g.DrawRectangle(pen, 0.2F, 0.1F, 174.6F, CVrt.VYSKA_HLAVICKY - 0.1F);
			}
			
			using (Pen pen = new Pen(Color.Black, 2))
				g.DrawRectangle(pen, 58, 9, 55, 6);
			
			using (Pen pen = new Pen(Color.Black, 0.1F))
			{
				g.DrawLine(pen, 16, 0, 16, 16);
				g.DrawLine(pen, 114, 8, 175, 8);
				
				// Row lines at y 16, 22, 28, 34, 40 and 46; the last row ends at the frame bottom
				// at 52.
				for(int i = 0; i < 6; i++)
					g.DrawLine(pen, 0.2F, 16 + (i * 6), 174.8F, 16 + (i * 6));
				
				// Column separators at x 57 and 114.
				for(int i = 1; i < 3; i++)
					g.DrawLine(pen, i * 57, 0, i * 57, CVrt.VYSKA_HLAVICKY - 0.4F);
			}
			
									
			using (Font popiskyFont = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Regular))
			{
				// One label rectangle is shifted down 6 mm per row; the three columns start at x
				// 1, 58 and 115.
				RectangleF rec = new RectangleF(1, 16, 55, 6);
				StringFormat nf = new StringFormat(StringFormatFlags.NoWrap);
				nf.Alignment = StringAlignment.Near;
				nf.LineAlignment = StringAlignment.Center;
				
				g.DrawString("Úkol:", popiskyFont, Brushes.Black, 18, 2);
				g.DrawString("Příloha č.:", popiskyFont, Brushes.Black, 115, 2.5F);
				g.DrawString("Měřítko:", popiskyFont, Brushes.Black, 115, 11);
				
				g.DrawString("Číslo úkolu:", popiskyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				g.DrawString("Y:", popiskyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				g.DrawString("Druh díla:", popiskyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				g.DrawString("Datum započetí:", popiskyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				g.DrawString("Datum ukončení:", popiskyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				g.DrawString("Odpov. geolog:", popiskyFont, Brushes.Black, rec, nf);
				
				rec.Location = new PointF(58, 16);
				g.DrawString("Kat. území:", popiskyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				g.DrawString("X:", popiskyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				g.DrawString("Způsob hloubení:", popiskyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				g.DrawString("Počáteční průměr:", popiskyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				g.DrawString("Konečný průměr:", popiskyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				g.DrawString("Dokumentoval:", popiskyFont, Brushes.Black, rec, nf);
				
				rec.Location = new PointF(115, 16);
				g.DrawString("Okres:", popiskyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				g.DrawString("Z:", popiskyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				g.DrawString("Souprava:", popiskyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				g.DrawString("Hladina naražená:", popiskyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				g.DrawString("Hladina ustálená:", popiskyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				g.DrawString("Vrtná firma:", popiskyFont, Brushes.Black, rec, nf);
			}
			
			using (Font hodnotyFont = new Font(FontFamily.GenericSansSerif, 8 + 4, FontStyle.Regular))
			{				
				StringFormat nf = new StringFormat(StringFormatFlags.NoWrap);
				nf.Alignment = StringAlignment.Center;
				nf.LineAlignment = StringAlignment.Center;
				
				// Centres the document type in the top middle cell, 57 to 114 by 0 to 8.
				RectangleF rec = new RectangleF(57, 0, 57, 8);
				g.DrawString(_data.typDokumentu, hodnotyFont, Brushes.Black, rec, nf);
			}
			
			using (Font hodnotyFont = new Font(FontFamily.GenericSansSerif, 8 + 1, FontStyle.Regular))
			{				
				StringFormat nf = new StringFormat(StringFormatFlags.NoWrap);
				nf.Alignment = StringAlignment.Center;
				
				RectangleF rec = new RectangleF(58, 10, 55, 5);
				g.DrawString(_data.nazev, hodnotyFont, Brushes.Black, rec, nf);
				
				nf = new StringFormat();
				// The task name uses a fresh StringFormat without NoWrap, so it can wrap inside
				// its 30 by 12 mm box.
				rec = new RectangleF(27, 2, 30, 12);
				g.DrawString(_data.ukolNazev, hodnotyFont, Brushes.Black, rec, nf);
				
				
				// This format object is reused for all remaining values, so later changes to its
				// alignment carry over to every following draw until they are changed back.
				nf.FormatFlags = StringFormatFlags.NoWrap;
				nf.Alignment = StringAlignment.Near;
				nf.LineAlignment = StringAlignment.Center;
				rec = new RectangleF(21, 16, 35, 6);
				g.DrawString(_data.ukolCislo, hodnotyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				g.DrawString(_data.y.ToString("n2"), hodnotyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				g.DrawString(_data.druhDila, hodnotyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				// Value rectangles shift right on rows whose labels are longer, and the width
				// shrinks so the text still ends at the column line.
				rec.X = 29;
				rec.Width = 27;
				g.DrawString(_data.datumZapoceti.ToString("dd.MM.yyyy"), hodnotyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				g.DrawString(_data.datumUkonceni.ToString("dd.MM.yyyy"), hodnotyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				rec.X = 23;
				rec.Width = 33;
				g.DrawString(_data.odpovednyGeolog, hodnotyFont, Brushes.Black, rec, nf);
				
				rec = new RectangleF(77, 16, 36, 6);
				g.DrawString(_data.katastralniUzemi, hodnotyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				g.DrawString(_data.x.ToString("n2"), hodnotyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				rec.X = 88;
				rec.Width = 25;
				g.DrawString(_data.zpusobHloubeni, hodnotyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				// The rectangle advances even when diameters are hidden, so the following rows
				// stay aligned with their labels.
				if(_data.maPrumery)
					g.DrawString(string.Format("{0:n2} mm", _data.prumerPocatecni), hodnotyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				if(_data.maPrumery)
					g.DrawString(string.Format("{0:n2} mm", _data.prumerKoncovy), hodnotyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				rec.X = 80;
				rec.Width = 33;
				g.DrawString(_data.dokumentoval, hodnotyFont, Brushes.Black, rec, nf);
				
				// The first two right-column rows are 8 mm high to match the line at y 8; from y
				// 16 the height drops to the common 6 mm.
				rec = new RectangleF(133, 0, 41, 8);
				g.DrawString(_data.priloha, hodnotyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 8);
				g.DrawString(string.Format("1 : {0}", _data.meritko), hodnotyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 8);
				rec.Height = 6;
				g.DrawString(_data.okres, hodnotyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				g.DrawString(_data.z.ToString("n2"), hodnotyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				g.DrawString(_data.souprava, hodnotyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				nf.Alignment = StringAlignment.Far;
				// Right-aligned depth and absolute height; for example, Z 250 and level 3.5 show
				// "3.50 m / 246.50 m n.m.".
				if(_data.maHladinuNarazenou)
					g.DrawString(string.Format("{0:n2} m / {1:n2} m n.m.", _data.hladinaVodyNarazena, _data.z - _data.hladinaVodyNarazena), hodnotyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				if(_data.maHladinuUstalenou)
					g.DrawString(string.Format("{0:n2} m / {1:n2} m n.m.", _data.hladinaVodyUstalena, _data.z - _data.hladinaVodyUstalena), hodnotyFont, Brushes.Black, rec, nf);
				rec.Offset(0, 6);
				// Switched back to near alignment for the last row, since the format object is
				// shared.
				nf.Alignment = StringAlignment.Near;
				g.DrawString(_data.vrtnaFirma, hodnotyFont, Brushes.Black, rec, nf);
			}
		}

		/// <summary>
		/// Draws the column headers over the petrography part, which is 175 minus the technology
		/// width across. Rotated titles sit in 10 mm strips ending at x 20, 30 and 40, and in the
		/// final 5 mm stratigraphy strip; the centred description title spans from 40 to 5 mm short
		/// of the right edge.
		/// </summary>
		private void VykresliHlavickuPetrografie(Graphics g)
		{
			GraphicsTools.Pixel2MM(g);

			float sirkaCasti1 = 175 - SirkaTechnologie;
			float vyskaHlavicky = 24.8F;
			
			using(Pen pen = new Pen(Color.Black, 0.5F))
			{
				g.DrawLine(pen, 0, 0, sirkaCasti1, 0);
				g.DrawLine(pen, 0, vyskaHlavicky, sirkaCasti1, vyskaHlavicky);
				g.DrawLine(pen, 0.2F, 0, 0.2F, vyskaHlavicky);
			}
			using(Pen pen = new Pen(Color.Black, 0.1F))
			{
				g.DrawLine(pen, 20, 0.2F, 20, vyskaHlavicky);
				g.DrawLine(pen, 30, 0.2F, 30, vyskaHlavicky);
				g.DrawLine(pen, 40, 0.2F, 40, vyskaHlavicky);

				g.DrawLine(pen, sirkaCasti1 - 5, 0.2F, sirkaCasti1 - 5, vyskaHlavicky);
			}
			using (StringFormat nf = new StringFormat(StringFormatFlags.NoWrap))
			{
				nf.Alignment = StringAlignment.Near;
				nf.LineAlignment = StringAlignment.Center;
				
				RectangleF rec = new RectangleF(10, 0, 10, 24.5F);
				using (Font font = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold))
				{
					GraphicsTools.DrawStringRotated(g, "Hloubka v m", font, Brushes.Black, rec, nf);
					rec.Offset(10, 0);

					GraphicsTools.DrawStringRotated(g, "Mocnost v m", font, Brushes.Black, rec, nf);
					rec.Offset(10, 0);

					GraphicsTools.DrawStringRotated(g, "Přijatý profil", font, Brushes.Black, rec, nf);

					rec = new RectangleF(sirkaCasti1 - 5, 0, 5, 24.5F);
					GraphicsTools.DrawStringRotated(g, "Stratigrafie", font, Brushes.Black, rec, nf);

					nf.FormatFlags = StringFormatFlags.NoWrap;
					nf.Alignment = StringAlignment.Center;
					rec = new RectangleF(40, 0, sirkaCasti1 - (40 + 5), 25);
					g.DrawString("Petrografický popis", font, Brushes.Black, rec, nf);
				}
			}
		}

		private void VykresliProfilPetrografie(Graphics g)
		{
			// Real borehole depth in millimetres; dividing by the scale gives its drawn length.
			float vyskaVrtu = HloubkaVCM * 10; // getter bere CM
			GraphicsTools.Pixel2MM(g);
			
			// Zero depth, including an empty list, draws neither numbers nor borders; reading the
			// depth above has already sorted the list for the loop below.
			if(vyskaVrtu == 0)
				return;
			
			float vyskaPopisu = DejVyskuPopisu(g);
			
			StringFormat sf = new StringFormat(StringFormatFlags.NoWrap);
			sf.Alignment = StringAlignment.Far;
			sf.LineAlignment = StringAlignment.Far;
			// Depth numbers are right-aligned at x 5 to 18 and thickness at x 21 to 28; both are
			// bottom-aligned so each number sits on its layer's lower boundary.
			RectangleF rec1 = new RectangleF(5, 0, 13, 4);
			RectangleF rec2 = new RectangleF(21, 0, 7, 4);
					
			float hloubkaNal = 0;
			float p2Mm = GraphicsTools.Pixel2MM(g);
			
			using (Font font = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Regular))
			{
			using (Font minifont = new Font(FontFamily.GenericSansSerif, 6, FontStyle.Regular))
			{
				Brush brush;
				
				foreach (CPetrografie p in _petrografie)
				{
					// For example, a layer from 2.0 to 3.5 m at 1:100 gets Y 20 mm and height 15
					// mm.
					rec1.Y = hloubkaNal / _data.meritko * 1000;
					rec2.Y = rec1.Y;
					rec1.Height = (p.Hloubka - hloubkaNal) / _data.meritko * 1000;
					rec2.Height = rec1.Height;
					g.DrawString(p.Hloubka.ToString("f2"), font, Brushes.Black, rec1, sf);
					g.DrawString((p.Hloubka - hloubkaNal).ToString("f2"), font, Brushes.Black, rec2, sf);
					// The profile code is placed at x 41, 3 mm above the layer's lower boundary.
					g.DrawString(p.Profil.Kod, minifont, Brushes.Black, 41, rec1.Bottom - 3);
					
					// The pattern fill is done in pixel units: the current offsets are removed and
					// the unit switched to pixels. The column position x 30 mm and the layer top
					// are then converted to pixels with p2Mm, and every step is undone in reverse
					// order so the next layer starts from the same millimetre transform.
					float offsetX = g.Transform.OffsetX;
					float offsetY = g.Transform.OffsetY;
					
					g.TranslateTransform(-offsetX, -offsetY);
					g.PageUnit = GraphicsUnit.Pixel;
					g.TranslateTransform((30 + offsetX) * p2Mm, (hloubkaNal / _data.meritko * 1000 + offsetY) * p2Mm);
					brush = p.Profil.GetBrush(g.DpiX);
					try
					{
						g.FillRectangle(brush, 0, 0, 10 * p2Mm, rec1.Height * p2Mm);
					}
					finally
					{
						// The brush is created per layer for the current DPI and disposed even if
						// the fill throws.
						if (brush != null)
							brush.Dispose();
					}

					g.TranslateTransform(-(30 + offsetX) * p2Mm, -(hloubkaNal / _data.meritko * 1000 + offsetY) * p2Mm);
					g.PageUnit = GraphicsUnit.Millimeter;
					g.TranslateTransform(offsetX, offsetY);

					hloubkaNal = p.Hloubka;
				}
			}
			}

			using (Pen pen = new Pen(Color.Black, 0.1F))
			{
				foreach (CPetrografie p in _petrografie)
				{
					// A thin boundary line across the whole 47 mm column at each layer's bottom
					// depth.
					g.DrawLine(pen, 0, p.Hloubka / _data.meritko * 1000, 47, p.Hloubka / _data.meritko * 1000);
				}
			}

			{
				// The outer frame runs down to the description column's height, not the borehole
				// depth, because descriptions can need more room than their layers; the
				// description column uses the same formula, so both bottoms match.
				float vyskaCasti1 = vyskaPopisu + 2 - 0.2F;
				// For example, 12 m at 1:100 gives 12000 / 100 = 120 mm for the internal column
				// lines.
				float vyskaCasti2 = vyskaVrtu / _data.meritko;

				using (Pen pen = new Pen(Color.Black, 0.5F))
				{
					g.DrawLine(pen, 0, 0, 47, 0);
					g.DrawLine(pen, 0, vyskaCasti1, 47, vyskaCasti1);
					g.DrawLine(pen, 0.2F, 0.2F, 0.2F, vyskaCasti1);
				}
				using (Pen pen = new Pen(Color.Black, 0.1F))
				{
					g.DrawLine(pen, 20, 0, 20, vyskaCasti2);
					g.DrawLine(pen, 30, 0, 30, vyskaCasti2);
					g.DrawLine(pen, 40, 0, 40, vyskaCasti2);
				}

				{
					int podelka;
					using (Pen pen = new Pen(Color.Black, 0.1F))
						for (int y = 0; y < vyskaVrtu / _data.meritko; y++)
						{
							// One tick per drawn millimetre: 5 mm long every 10th, 4 mm every 5th
							// and 2 mm otherwise; at 1:100 the long ticks fall on whole metres.
							if (y % 10 == 0)
								podelka = 5;
							else if (y % 5 == 0)
								podelka = 4;
							else
								podelka = 2;

							g.DrawLine(pen, 0, y, podelka, y);
						}
				}
			}
		}
		
		/// <summary>
		/// Lays out one text block per layer in a column 128 minus the technology width plus 0.2 mm
		/// wide. Each block starts below the previous one and is at least as tall as its layer's
		/// depth interval. Slanted connector lines join each block's bottom back to the layer's
		/// true depth, and DejVyskuPopisu repeats this layout without drawing to get the column
		/// height.
		/// </summary>
		private void VykresliPopisPetrografie(Graphics g)
		{
			float vyskaVrtu = HloubkaVCM * 10; // getter bere CM
			GraphicsTools.Pixel2MM(g);
			float sirkaCasti3 = 128 - SirkaTechnologie + 0.2F;
			
			if(vyskaVrtu == 0)
				return;
			
			float vyska = DejVyskuPopisu(g);
			
			// ctverec pro dany popis - na zacatku to je 0
			RectangleF texRect = new RectangleF(4, 0, sirkaCasti3 - 17, 0);
			float heightOld = 0;
			float heightNew;
			StringFormat hlbFormat = new StringFormat();
			hlbFormat.LineAlignment = StringAlignment.Far;
			StringFormat hlbFormat2 = new StringFormat(StringFormatFlags.NoWrap);
			hlbFormat2.Alignment = StringAlignment.Near;
			hlbFormat2.LineAlignment = StringAlignment.Center;
			
			SizeF preSize = texRect.Size;
			// Zero height with the text box width makes MeasureString wrap at that width with
			// unlimited height.
			preSize.Height = 0;
			SizeF size;
			float stratOffset = 0;
			
			using (Font font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Regular))
			using (Font bFont = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold))
			using (Pen pen = new Pen(Color.Black, 0.1F))
			{
				foreach (CPetrografie p in _petrografie)
				{
					heightNew = p.Hloubka / _data.meritko * 1000;

					texRect.Y = texRect.Bottom;
					size = g.MeasureString(p.Popis, font, preSize, hlbFormat);
					// For example, a 2.0 to 3.5 m layer at 1:100 spans 15 mm; if the text needs 20
					// mm the block becomes 20 mm, and later blocks move down accordingly.
					texRect.Height = Math.Max(size.Height, heightNew - heightOld);
					
					if(_data.jePrvniSlovoTucne)
					{
						// rozdelit text na dve casti dle  slova po mezeru
						int mezera = p.Popis.IndexOf(' ');
						string s1 = mezera > -1 ? p.Popis.Substring(0, mezera) : p.Popis;
						
						float sirkaL = g.MeasureString("l", font).Width;
						
						SizeF s1small = g.MeasureString(s1, font);
						SizeF s1big = g.MeasureString(s1, bFont);
						
							
						// vymyslet novou delku
						string n2 = mezera > -1 ? p.Popis.Insert(mezera, new string('l', 1 + (int)Math.Ceiling((s1big.Width - s1small.Width) / sirkaL))) : p.Popis;
						
						// vymyslet a nastavit novou vysku podle noveho stringu
						SizeF finalSize = g.MeasureString(n2, font, texRect.Size, hlbFormat);
						// The padded text, which is measured but never drawn, decides the block
						// height.
						texRect.Height = Math.Max(g.MeasureString(n2, font, preSize, hlbFormat).Height, heightNew - heightOld);
						
						// vykreslit s1 utvar
						RectangleF s1Rect = new RectangleF(texRect.X, texRect.Bottom - finalSize.Height, s1big.Width, s1big.Height);
						g.DrawString(s1, bFont, Brushes.Black, s1Rect, hlbFormat);
						
						if(mezera > -1)
						{
							// vykreslit s2 textu
							RectangleF s2rect = new RectangleF(texRect.X + s1big.Width, texRect.Bottom - finalSize.Height, texRect.Width - s1big.Width, s1big.Height);
							int chars, lines;
							
							
							g.MeasureString(p.Popis.Substring(mezera), font, s2rect.Size, hlbFormat, out chars, out lines);
							// When not all characters fit, the count is cut back to just after the
							// last space so the line breaks between words; if no space is found,
							// the measured count is kept.
							if(mezera + chars < p.Popis.Length)
							{
								int pom = chars;
								for(; chars > 0 && p.Popis[mezera + chars - 1] != ' '; chars--);
								if(chars == 0)
									chars = pom;
							}
								
							
							g.DrawString(p.Popis.Substring(mezera, chars), font, Brushes.Black, s2rect, hlbFormat);
							
							// Whatever did not fit on the first line is drawn in the rest of the
							// block below it.
							RectangleF s3Rect = new RectangleF(texRect.X, texRect.Y + s1big.Height, texRect.Width, texRect.Height - s1big.Height);
							g.DrawString(p.Popis.Substring(mezera + chars), font, Brushes.Black, s3Rect, hlbFormat);
						}
						
					}
					else
					{
						// vykreslit normalne
						g.DrawString(p.Popis, font, Brushes.Black, texRect, hlbFormat);
					}
					
					// The next block starts from the lower of this block's bottom and this layer's
					// depth.
					heightOld = Math.Max(texRect.Bottom, heightNew);

					// The connector runs from the layer depth at x 0 to the block bottom at x 3,
					// along to 12 mm before the right edge, back to the layer depth at 9 mm before
					// the edge, and on to the stratigraphy strip.
					g.DrawLine(pen, 0, heightNew, 3, heightOld);
					g.DrawLine(pen, 3, heightOld, sirkaCasti3 - 12, heightOld);
					g.DrawLine(pen, sirkaCasti3 - 12, heightOld, sirkaCasti3 - 9, heightNew);
					g.DrawLine(pen, sirkaCasti3 - 9, heightNew, sirkaCasti3 - 5, heightNew);
					
					if(!string.IsNullOrEmpty(p.Stratigrafie))
					{
						// The rotated label spans from the previous labelled boundary down to this
						// layer, so layers with empty stratigraphy extend the span of the next
						// label.
						RectangleF strRect = new RectangleF(sirkaCasti3 - 5, stratOffset, 5, heightNew - stratOffset - 1);
						GraphicsTools.DrawStringRotated(g, p.Stratigrafie, font, Brushes.Black, strRect, hlbFormat2);
						
						stratOffset = heightNew;
						
						g.DrawLine(pen, sirkaCasti3 - 5, heightNew, sirkaCasti3, heightNew);
					}
				}
			}
			
			
			{
				float vyskaCasti1 = vyska + 2 - 0.2F;
				float vyskaCasti2 = vyskaVrtu / _data.meritko;
			
				using (Pen pen = new Pen(Color.Black, 0.5F))
				{
					g.DrawLine(pen, 0, 0, sirkaCasti3, 0);
					g.DrawLine(pen, 0, vyskaCasti1, sirkaCasti3, vyskaCasti1);
				}
				using (Pen pen = new Pen(Color.Black, 0.1F))
				{
					// The stratigraphy separator only runs down to the drawn borehole depth.
					g.DrawLine(pen, sirkaCasti3 - 5, 0, sirkaCasti3 - 5, vyskaCasti2);
					g.DrawLine(pen, sirkaCasti3 - 5, vyskaCasti2, sirkaCasti3, vyskaCasti2);
				}
			}
		}
		
		/// <summary>
		/// Sums the wrapped heights of druhDila and the note at 175 mm width and 10 pt; these are
		/// the same two measurements VykresliPoznamku uses to size its box. It also switches the
		/// passed Graphics to millimetres.
		/// </summary>
		private float DejVyskuPoznamky(Graphics g)
		{
			GraphicsTools.Pixel2MM(g);
			using (Font font = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Regular))
			{
				RectangleF rect = new RectangleF(0, 0, 175, 0);
				
				g.TextRenderingHint = TextRenderingHint.AntiAlias;
				g.PageUnit = GraphicsUnit.Millimeter;

				float h1 = g.MeasureString(_data.druhDila, font, rect.Size).Height;
				float h2 = g.MeasureString(_data.poznamka, font, rect.Size).Height;
				return h1 + h2;
			}
		}
		
		private void VykresliPoznamku(Graphics g)
		{
			GraphicsTools.Pixel2MM(g);
			using (Font font = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Regular))
			{
				RectangleF rect = new RectangleF(0, 0, 175, 0);
				
				g.TextRenderingHint = TextRenderingHint.AntiAlias;
				g.PageUnit = GraphicsUnit.Millimeter;
				
				float h1 = g.MeasureString(_data.druhDila, font, rect.Size).Height;
				float h2 = g.MeasureString(_data.poznamka, font, rect.Size).Height;
				rect.Height = h1 + h2;
			
				g.TextRenderingHint = TextRenderingHint.AntiAlias;
				g.PageUnit = GraphicsUnit.Millimeter;
				// Takes the first word of druhDila, or "Dílo" when it is empty, lower-cases it and
				// capitalises the first letter. For example, "vrt strojní" gives "Vrt", ending in
				// 't', so no letter is appended.
				string dilo = !string.IsNullOrEmpty(_data.druhDila) ? _data.druhDila : "Dílo";
				dilo = dilo.ToLower();

				// A space at index 0 does not count, so text with a leading space is kept whole.
				if (dilo.IndexOf(' ') > 0)
					dilo = dilo.Substring(0, dilo.IndexOf(' '));
				
				dilo = Char.ToUpper(dilo[0]) + dilo.Substring(1);
				string koncovka;
				// Only a final 'a' or 'o' adds that same letter after "ukončen"; any other ending
				// adds nothing.
				switch(dilo[dilo.Length - 1])
				{
					case 'a': koncovka = "a"; break;
					case 'o': koncovka = "o"; break;
					default: koncovka = string.Empty; break;
				}
				// The depth uses the float's default formatting, with the note on the next line.
				g.DrawString(string.Format("{0} ukončen{1} v hloubce {2} m.\n{3}", dilo, koncovka, HloubkaVMetrech, _data.poznamka), font, Brushes.Black, rect);
			}
		}
		
		/// <summary>
		/// Runs the description-column layout of VykresliPopisPetrografie without drawing and
		/// returns the bottom of the last block or the last layer depth, whichever is lower, or 0
		/// for no layers. It leaves the caller's Graphics in millimetres with antialiased text.
		/// </summary>
		protected float DejVyskuPopisu(Graphics g)
		{
			float sirkaCasti3 = 128 - SirkaTechnologie + 0.2F;
			
			g.PageUnit = GraphicsUnit.Millimeter;
			g.TextRenderingHint = TextRenderingHint.AntiAlias;
			// ctverec pro dany popis - na zacatku to je 0
			RectangleF texRect = new RectangleF(4, 0, sirkaCasti3 - 17, 0);
			float heightOld = 0;
			float heightNew;
			StringFormat hlbFormat = new StringFormat();
			hlbFormat.LineAlignment = StringAlignment.Far;
			
			SizeF preSize = texRect.Size;
			preSize.Height = 0;
			
			using (Font font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Regular))
			{
				foreach (CPetrografie p in _petrografie)
				{
					heightNew = p.Hloubka / _data.meritko * 1000;

					texRect.Y = texRect.Bottom;
					texRect.Height = Math.Max(g.MeasureString(p.Popis, font, preSize, hlbFormat).Height, heightNew - heightOld);
					heightOld = Math.Max(texRect.Bottom, heightNew);
				}
			}
			
			return heightOld;
		}

		/// <summary>
		/// Načte všechny vrty nalezené v daném adresáři
		/// </summary>
		/// <param name="directory">Adresář, kde se hledají</param>
		/// <returns></returns>
		public static List<CVrt> NactiVrty(string directory)
		{
			// Reads only the given directory, not subfolders. Files that fail to load are
			// collected and reported in one dialog after the loop, and the successfully loaded
			// records are still returned.
			string[] soubory = Directory.GetFiles(directory, "*.vrt");
			List<CVrt> seznam = new List<CVrt>();
			
			bool chyba = false;
			frmChyby frm = new frmChyby();
			frm.Nadpis = "Nepodařilo se načíst tyto vrty:";
			
			foreach (string s in soubory)
			{
				// soubor se jen čte, takže jde otevřít, i když je jen pro čtení nebo jej jiný program čte
				try
				{
					using (FileStream fs = new FileStream(s, FileMode.Open, FileAccess.Read))
					{
						// The file path rides along as the context's additional object, where
						// OnDeserializing picks it up.
						StreamingContext sc = new StreamingContext(StreamingContextStates.File, s);
						BinaryFormatter bf = new BinaryFormatter(null, sc);
						// Every type name in the stream passes through VrtBinder before it is
						// resolved.
						bf.Binder = new VrtBinder();
						seznam.Add((CVrt)bf.Deserialize(fs));
					}
				}
				catch(Exception e)
				{
					chyba = true;
					frm.PridejChybu(string.Format("{0}: {1}", Path.GetFileNameWithoutExtension(s), e.Message));
				}
			}
			if(chyba)
				frm.ShowDialog();
			
			return seznam;
		}

		/// <summary>
		/// Soubor vrtu smí obsahovat jen typy programu, jejich seznamy a barvy a obrázky profilů;
		/// jiný typ se odmítne dřív, než se vytvoří
		/// </summary>
		private class VrtBinder : SerializationBinder
		{
			/// <summary>
			/// Allows any type from this program's assembly, Color and Bitmap from System.Drawing,
			/// and a mscorlib List whose single type argument comes from this program's assembly.
			/// Returning null leaves resolution to the formatter's default; anything else throws
			/// SerializationException, which NactiVrty records as a failed file.
			/// </summary>
			public override Type BindToType(string assemblyName, string typeName)
			{
				string sestaveni = new AssemblyName(assemblyName).Name, program = typeof(CVrt).Assembly.GetName().Name;
				if (sestaveni == program
					|| (sestaveni == "System.Drawing" && (typeName == "System.Drawing.Color" || typeName == "System.Drawing.Bitmap"))
					|| (sestaveni == "mscorlib" && Regex.IsMatch(typeName, @"^System\.Collections\.Generic\.List`1\[\[[\w.+]+, " + program + @"(, [^\[\]]*)?\]\]$")))
					return null; // výchozí vazba
				throw new SerializationException(string.Format("Typ {0} do souboru vrtu nepatří", typeName));
			}
		}

		[OnDeserializing]
		private void OnDeserializing(StreamingContext context)
		{
			// Runs before the fields are filled and sets the path that NonSerialized left out.
			_filePath = (string)context.Context;
		}

		/// <summary>
		/// Nastavi parenty full vrtum, protoze je serializuje jako nova data a ne uroven vejs, takze to nedohledaji
		/// </summary>
		protected virtual void SetChilds()
		{
			foreach (CPetrografie c in _petrografie)
				c.Vrt = this;
		}

		[OnDeserialized]
		private void OnDeserialized(StreamingContext context)
		{
			SetChilds();
		}

		/// <summary>
		/// Replaces each character that the platform reports as invalid in file names with '_'; for
		/// example, "V-1/2" becomes "V-1_2".
		/// </summary>
		private static string ToFileName(string s)
		{
			string vysledek = s;
			foreach (char c in Path.GetInvalidFileNameChars())
				vysledek = vysledek.Replace(c, '_');
			return vysledek;
		}
		#endregion Private Methods
		

	}
}
