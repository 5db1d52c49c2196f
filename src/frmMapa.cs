/*
 * Shows boreholes on a map and lets the user build an ordered section from them. On Shown the two
 * list boxes are bound to _vrty and _rez, the coordinate extents give one scale, and each borehole
 * gets a clickable marker PictureBox placed over pbx_Mapa. ObnovMapu repaints the map's background
 * bitmap with names and a green line through the section boreholes. List and marker clicks add,
 * remove or reorder boreholes only through bsrc_VrtyVRezu, whose ListChanged repaints the map and
 * toggles the button that opens frmRez.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

namespace Vrtoch
{
    public partial class frmMapa : Form
    {
	   #region Fields
	   /// <summary>
	   /// Lowest bottom elevation (Z minus depth), computed in FrmMapaShown and passed to frmRez as
	   /// MinHloubka.
	   /// </summary>
	   private double _minHloubka = 0;
	   List<CVrt> _vrty = new List<CVrt>();
	   /// <summary>
	   /// Section boreholes in drawing order; changed only through bsrc_VrtyVRezu so that
	   /// ListChanged fires.
	   /// </summary>
	   List<CVrt> _rez = new List<CVrt>();
	   #endregion
	   #region Properties
	   /// <summary>
	   /// Returns the live list, which callers fill before the form is shown, because bindings and
	   /// markers are created once in FrmMapaShown.
	   /// </summary>
	   public List<CVrt> Vrty
	   {
		  get { return _vrty; }
	   }
	   #endregion
	   #region Constructor
	   public frmMapa()
	   {
		  InitializeComponent();
	   }
	   void FrmMapaShown(object sender, EventArgs e)
	   {
		  //vyplnit zdroje pro seznamy bodů
		  bsrc_VsechnyVrty.DataSource = _vrty;
		  bsrc_VrtyVRezu.DataSource = _rez;
		  // převod vrtů na mapu -----------------------------------------------------------
		  //vyhledá se maximum a minimum vrtů
		  double minY = double.MaxValue;
		  double minX = double.MaxValue;
		  double maxY = 0;
		  double maxX = 0;
		  float hloubka = 0;
		  // Start at MaxValue so the first borehole's bottom is always taken.
		  _minHloubka = double.MaxValue;
		  foreach (CVrt v in _vrty)
		  {
		      if (v.Y < minY) minY = v.Y;
		      if (v.Y > maxY) maxY = v.Y;
            if (v.X < minX)
                minX = v.X;
		      if (v.X > maxX) maxX = v.X;
		      //hloubky
		      if (v.Z - v.HloubkaVMetrech < _minHloubka) _minHloubka = v.Z - v.HloubkaVMetrech;
		      hloubka += v.HloubkaVMetrech;
		  }
		  hloubka /= _vrty.Count;
		  // Lowers the minimum by a quarter of the mean depth and floors it, e.g. bottom 212.3 and
		  // mean depth 10 give floor(212.3 - 2.5) = 209.
		  _minHloubka = Math.Floor(_minHloubka - hloubka / 4);
		  //zjistit rozražení měřítka
		  float pixel2MM;
		  using (Graphics g = pbx_Mapa.CreateGraphics())
		  {
			 pixel2MM = GraphicsTools.Pixel2MM(g);
		  }
		  // Map units per pixel: the larger of Y range over usable width and X range over usable
		  // height, so both extents fit; e.g. ranges 500 and 300 over 400 and 300 pixels give
		  // max(1.25, 1.0) = 1.25.
		  double scale = Math.Max((maxY - minY) / (pbx_Mapa.Width - 20 * pixel2MM), (maxX - minX) / (pbx_Mapa.Height - 20 * pixel2MM) );
		  // A zero range, such as a single borehole, would give scale 0, so positions would divide
		  // by zero.
		  scale = Math.Max(0.1f, scale);
		  //vykreslit vrty do mapy
		  foreach (CVrt v in _vrty)
		  {
			 PictureBox p = new PictureBox();
			 p.SizeMode = PictureBoxSizeMode.AutoSize;
			 p.Image = v.DejZnacku();
			 p.BackColor = Color.Transparent;
			 // The Tag carries the borehole to the marker's mouse handlers.
			 p.Tag = v;
			 p.MouseUp += Pbx_VrtMouseUp;
			 p.DoubleClick += Pbx_VrtDoubleClick;
			 // Y grows to the left and X grows downward. Subtracting half the marker image's size
			 // centres it on the point (under Mono the AutoSize box still has its default size here).
			 p.Left = (int)((maxY - v.Y) / scale + 10 * pixel2MM - p.Image.Width / 2);
			 p.Top = (int)((v.X - minX) / scale + 10 * pixel2MM - p.Image.Height / 2);
			 pbx_Mapa.Controls.Add(p);
			 //nápověda
			 tip.SetToolTip(p, string.Format("Y: {1:n2}{0}X: {2:n2}{0}Úkol: {3}", Environment.NewLine, v.Y, v.X, v.UkolNazev));
		  }
		  // Draws the names and section line beneath the markers just created.
		  ObnovMapu();
	   }
	   #endregion
	   #region Event handlers
	   void ObnovMapu()
	   {
		  //obnoví polohu vrtů
		  double minY = double.MaxValue;
		  double minX = double.MaxValue;
		  double maxY = 0;
		  double maxX = 0;
		  foreach (CVrt v in _vrty)
		  {
			 if (v.Y < minY) minY = v.Y;
			 if (v.Y > maxY) maxY = v.Y;
			 if (v.X < minX) minX = v.X;
			 if (v.X > maxX) maxX = v.X;
		  }

		  //zjistit rozražení měřítka
		  var bmp = new Bitmap(pbx_Mapa.Width, pbx_Mapa.Height);
		  using (var g = Graphics.FromImage(bmp))
		  {
			 g.PageUnit = GraphicsUnit.Millimeter;
			 g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			 float pixel2MM = GraphicsTools.Pixel2MM(g);
			 // Same scale as the markers; it is then multiplied by pixel2MM because this Graphics
			 // uses millimetre page units.
			 float scale = (float)Math.Max((maxY - minY) / (pbx_Mapa.Width - 20 * pixel2MM), (maxX - minX) / (pbx_Mapa.Height - 20 * pixel2MM) );
			 scale = Math.Max(0.1f, scale);
			 scale *= pixel2MM;
			 // Moves the origin so that drawing at -Y/scale and X/scale matches the markers'
			 // mirrored Y and downward X with the 10-unit margin.
			 g.TranslateTransform((float)(maxY / scale + 10), (float)(-minX / scale + 10));
			 // A line needs at least two points; x and y keep the previous point, so segments
			 // follow _rez order.
			 if (_rez.Count > 1)
			 {
				using (Pen pen = new Pen(Color.Green, 1))
				{
				   double x = _rez[0].X / scale;
				   double y = _rez[0].Y / scale ;
				   for (int i=1;i < _rez.Count;i++)
				   {
					  g.DrawLine(pen, (float)(-y), (float)(x), (float)(-_rez[i].Y / scale), (float)(_rez[i].X / scale));
					  x = _rez[i].X / scale;
					  y = _rez[i].Y / scale;
				   }
				}
			 }
			 //v souřadnicích vrtů
			 using (Font font = new Font(FontFamily.GenericSansSerif, 10))
			 {
				foreach (CVrt v in _vrty)
				{
				   g.DrawString(v.Nazev, font, Brushes.Black, (float)(-v.Y / scale + 1), (float)(v.X / scale - 2.2));
				}
			 }
		  }
		  // Each repaint allocates a new bitmap, so the previous image is disposed before
		  // replacement.
		  if (pbx_Mapa.Image != null) pbx_Mapa.Image.Dispose();
		  pbx_Mapa.Image = bmp;
	   }
	   
	   void Pbx_VrtMouseUp(object sender, MouseEventArgs e)
	   {
		  PictureBox pbx = (PictureBox)sender;
		  CVrt v = (CVrt)pbx.Tag;
		  if (_rez.Contains(v))
		  {
			 lbx_VrtyVRezu.SelectedItem = v;
		  }
		  else
		  {
			 lbx_VsechnyVrty.SelectedItem = v;
		  }
		  // The selection is set first so menu actions apply to this borehole; move items are
		  // enabled only away from the first or last position.
		  if (e.Button == MouseButtons.Right)
		  {
			 if (_rez.Contains(v))
			 {
				cmi_PresunoutDolu.Enabled = _rez.IndexOf(v) + 1 < _rez.Count;
				cmi_PresunoutNahoru.Enabled = _rez.IndexOf(v) > 0;
				cm_VrtVRezu.Show(pbx, e.Location);
			 }
			 else
			 {
				cm_Vrt.Show(pbx, e.Location);
			 }
		  }
	   }
	   /// <summary>
	   /// Reuses the list double-click handlers, which remove a section borehole or add another
	   /// one.
	   /// </summary>
	   void Pbx_VrtDoubleClick(object sender, EventArgs e)
	   {
		  PictureBox pbx = (PictureBox)sender;
		  CVrt v = (CVrt)pbx.Tag;
		  if (_rez.Contains(v))
		  {
			 lbx_VrtyVRezu.SelectedItem = v;
			 Lbx_VrtyVRezuDoubleClick(sender, e);
		  }
		  else
		  {
			 lbx_VsechnyVrty.SelectedItem = v;
			 Lbx_VsechnyVrtyDoubleClick(sender, e);
		  }
	   }
	   void Lbx_VrtyVRezuMouseUp(object sender, MouseEventArgs e)
	   {
		  ListBox lbx = (ListBox)sender;
		  if (e.Button == MouseButtons.Right)
		  {
			 // IndexFromPoint is negative over empty space below the items.
			 if (lbx.IndexFromPoint(e.Location) < 0) return;
			 CVrt v = (CVrt)lbx.Items[lbx.IndexFromPoint(e.Location)];
			 lbx.SelectedItem = v;
			 cmi_PresunoutDolu.Enabled = _rez.IndexOf(v) + 1 < _rez.Count;
			 cmi_PresunoutNahoru.Enabled = _rez.IndexOf(v) > 0;
			 cm_VrtVRezu.Show(lbx, e.Location);
		  }
	   }
	   void Lbx_VsechnyVrtyMouseUp(object sender, MouseEventArgs e)
	   {
		  ShowMenu(cm_Vrt, (ListBox)sender, e);
	   }
	   void ShowMenu(ContextMenuStrip cm, ListBox lbx, MouseEventArgs e)
	   {
		  if (e.Button == MouseButtons.Right)
		  {
			 if (lbx.IndexFromPoint(e.Location) < 0) return;
			 CVrt v = (CVrt)lbx.Items[lbx.IndexFromPoint(e.Location)];
			 lbx.SelectedItem = v;
			 cm.Show(lbx, e.Location);
		  }
	   }
      /// <summary>
      /// dvojklik na položku v seznamu vrtů v řezu je odebrání z řezu
      /// </summary>
	   void Lbx_VrtyVRezuDoubleClick(object sender, EventArgs e)
	   {
		  Cmi_OdebratZRezuClick(sender, e);
	   }
      /// <summary>
      /// dvojklik na položku v seznamu všech bodů je přidání bodu do řezu
      /// </summary>
	   void Lbx_VsechnyVrtyDoubleClick(object sender, EventArgs e)
	   {
		  // Prevents the same borehole appearing twice in the section.
		  if (_rez.Contains((CVrt)lbx_VsechnyVrty.SelectedItem)) return;
		  Cmi_PridatDoRezuClick(sender, e);
        
	   }
      /// <summary>
      /// přidání bodu do řezu
      /// </summary>
	   void Cmi_PridatDoRezuClick(object sender, EventArgs e)
	   {
		  // Adding through the binding source updates _rez and raises ListChanged.
		  bsrc_VrtyVRezu.Add(lbx_VsechnyVrty.SelectedItem);
	   }
	   void Cmi_OdebratZRezuClick(object sender, EventArgs e)
	   {
		  bsrc_VrtyVRezu.Remove(lbx_VrtyVRezu.SelectedItem);
	   }
	   void Cmi_PresunoutNahoruClick(object sender, EventArgs e)
	   {
		  CVrt v = (CVrt)lbx_VrtyVRezu.SelectedItem;
		  int i = _rez.IndexOf(v);
		  // Remove then insert at i - 1; the menu item is disabled at index 0, so the index stays
		  // valid. Reselecting restores the selection lost by removal.
		  bsrc_VrtyVRezu.Remove(v);
		  bsrc_VrtyVRezu.Insert(i - 1, v);
		  lbx_VrtyVRezu.SelectedItem = v;
	   }
	   void Cmi_PresunoutDoluClick(object sender, EventArgs e)
	   {
		  CVrt v = (CVrt)lbx_VrtyVRezu.SelectedItem;
		  int i = _rez.IndexOf(v);
		  bsrc_VrtyVRezu.Remove(v);
		  // After removal, index i + 1 lands after the former successor: [A,B,C] moving A gives
		  // [B,C], then [B,A,C].
		  bsrc_VrtyVRezu.Insert(i + 1, v);
		  lbx_VrtyVRezu.SelectedItem = v;
	   }
	   void Bsrc_VrtyVRezuListChanged(object sender, ListChangedEventArgs e)
	   {
        	  ObnovMapu();
        	  // The section button is enabled only while the section has at least one borehole.
        	  btn_ZobrazitRez.Enabled = bsrc_VrtyVRezu.Count > 0;
	   }
	   void Btn_ZobrazitRezClick(object sender, EventArgs e)
	   {
		  // frmRez receives the same _rez list instance, not a copy.
		  new frmRez() { MinHloubka = _minHloubka, Vrty = _rez }.Show();
	   }
	   #endregion
    }
}
