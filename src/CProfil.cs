/*
 * Defines fill patterns that have a code and a name and produce a GDI+ brush at a given
 * resolution, in a solid-colour form and an image-texture form. Each kind edits itself through its
 * own dialog, copying values into the form and taking them back only on OK. Clone makes a shallow
 * copy and then lets the subclass deep-copy what it owns. DejNahled draws a small preview from the
 * brush.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Vrtoch
{
    [Serializable]
    public abstract class CProfil : ICloneable
    {
        /// <summary>
        /// A single white instance with a null code and name, shared by every caller of Empty.
        /// </summary>
        private static CProfil _empty = new CProfilBarevny();
        private string _kod;
        private string _nazev;

        public static CProfil Empty
        {
            get { return _empty; }
        }

		public string Kod
		{
			get { return _kod; }
			set { _kod = value; }
		}

		public string Nazev
		{
			get { return _nazev; }
			set { _nazev = value; }
		}

        public bool EditujSe(IWin32Window owner)
        { return EditujSe(owner, false); }
        public bool VytvorSe(IWin32Window owner)
        { return EditujSe(owner, true); }
        public abstract Brush GetBrush(float dpi);
        protected abstract bool EditujSe(IWin32Window owner, bool novy);
        /// <summary>
        /// The preview brush is requested at 96 dpi and disposed here, because GetBrush returns a
        /// new brush that the caller owns.
        /// </summary>
        public Bitmap DejNahled(int width,int height)
        {
            Bitmap result = new Bitmap(width,height);
            using (Graphics g = Graphics.FromImage(result))
            {
                using (Brush b = GetBrush(96))
                {
                    // Width minus one keeps the outline inside the bitmap: for a 20 by 10 preview
                    // the border runs from 0,0 to 19,9.
                    g.FillRectangle(b, 0, 0, width - 1, height - 1);
                    g.DrawRectangle(Pens.Black, 0, 0, width - 1, height - 1);
                }
            }
            return result;
        }
        public override String ToString() { return _kod; }

        public object Clone()
        {
            // MemberwiseClone shares reference fields, so DoplnKopii runs next to replace any
            // field the subclass must own alone.
            CProfil kopie = (CProfil)MemberwiseClone();
            kopie.DoplnKopii();
            return kopie;
        }

        protected virtual void DoplnKopii()
        {
        }
    }

    [Serializable]
    public class CProfilBarevny : CProfil
    {
        private Color _barva;

        public Color Barva
        {
            get { return _barva; }
        }

        public CProfilBarevny()
        {
            _barva = Color.White;
        }

        public override Brush GetBrush(float dpi)
        {
            return new SolidBrush(_barva);
        }
        protected override bool EditujSe(IWin32Window owner, bool novy)
        {
            frmProfilBarevny form = new frmProfilBarevny();
            if (novy) form.NastavProVytvoreni();
            form.Kod = Kod;
            form.Nazev = Nazev;
            form.Barva = _barva;
            if (form.ShowDialog(owner) == DialogResult.OK)
            {
                Kod = form.Kod;
                Nazev = form.Nazev;
                // The form works on copies of these values, which are written back only on OK, so
                // cancelling leaves the pattern unchanged.
                _barva = form.Barva;
                return true;
            }
            return false;
        }
    }

    [Serializable]
    public class CProfilTexturovy : CProfil
    {
        private Image _textura;

        public Image Textura
        {
            get { return _textura; }
        }

        public CProfilTexturovy()
        {
            // GetBrush reads the texture's size and resolution, so a texture has to be set through
            // the dialog before it is called.
            _textura = null;
        }

        public override Brush GetBrush(float dpi)
        {
            // Scales the texture to the target dpi; for example, a 100 pixel wide image at 300 dpi
            // drawn at 96 dpi becomes 32 pixels wide.
            // The brush keeps its own copy of the image, so the scaled image is released here.
            using (Bitmap image = new Bitmap((int)(dpi / _textura.HorizontalResolution * _textura.Width), (int)(dpi / _textura.VerticalResolution * _textura.Height)))
            {
                using (Graphics g = Graphics.FromImage(image))
                {
                    // Stretches the source image onto the resized bitmap.
                    g.DrawImage(_textura, 0, 0, image.Width, image.Height);
                }
                return new TextureBrush(image);
            }
        }
        protected override bool EditujSe(IWin32Window owner, bool novy)
        {
            frmProfilTexturovy form = new frmProfilTexturovy();
            if (novy) form.NastavProVytvoreni();
            form.Kod = Kod;
            form.Nazev = Nazev;
            form.Textura = _textura;
            if (form.ShowDialog(owner) == DialogResult.OK)
            {
                Kod = form.Kod;
                Nazev = form.Nazev;
                _textura = form.Textura;
                return true;
            }
            return false;
        }
        protected override void DoplnKopii()
        {
            if (_textura != null)
            {
                // Each clone gets its own image, so disposing one clone's texture leaves the other
                // one usable.
                _textura = (Image)_textura.Clone();
            }
        }
    }
}
