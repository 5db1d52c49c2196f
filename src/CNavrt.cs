/*
 * Holds one depth value and one integer for a borehole of type CVrtLG, with both kept in a private
 * struct so that an edit dialog can be undone by copying that struct back. XmlSerializer writes
 * the two public properties but not the borehole link, which has to be set again after loading.
 * Instances sort by depth.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace Vrtoch
{
    [Serializable]
    public class CNavrt : IComparable<CNavrt>
    {
        [NonSerialized]
        private CVrtLG _vrt;
        private CNavrtData _data;

        public float Hloubka
        {
            get { return _data.hloubka; }
            set { _data.hloubka = value; }
        }
        public int VynosJadra
        {
            get { return _data.vynosJadra; }
            set { _data.vynosJadra = value; }
        }
        [XmlIgnore]
        public CVrtLG Vrt
        {
            get { return _vrt; }
            set { _vrt = value; }
        }

        public CNavrt()
        {
            // Only the XML serializer may call this; the borehole link must be set after loading.
        }

        public CNavrt(CVrtLG vrt)
        {
            _data = new CNavrtData();
            _data.hloubka = 10;
            _data.vynosJadra = 0;
            _vrt = vrt;
        }

        public bool EditujSe(IWin32Window owner)
        { return EditujSe(owner, false); }
        public bool VytvorSe(IWin32Window owner)
        { return EditujSe(owner, true); }
        protected bool EditujSe(IWin32Window owner, bool novy)
        {
            // Assigning the struct copies both values, so this snapshot stays separate from
            // whatever the form writes through the properties before it closes.
            CNavrtData kopie = _data;
            frmNavrt form = new frmNavrt();
            form.Navrt = this;
            if (novy) form.NastavProVytvoreni();
            if (form.ShowDialog(owner) == DialogResult.OK)
            {
                return true;
            }
            // Any result other than OK, including closing the window, puts the snapshot back.
            _data = kopie;
            return false;
        }

        public int CompareTo(CNavrt other)
        {
            return _data.hloubka.CompareTo(other.Hloubka);
        }

        [Serializable]
        private struct CNavrtData
        {
            internal float hloubka;
            internal int vynosJadra;
        };
    }
}
