/*
 * Holds a from-depth and a to-depth for a well of type CVrtHG, kept in one private struct so that
 * an edit dialog can be undone by restoring a copy of it. XmlSerializer writes the two depth
 * properties but not the well link, which has to be set again after loading.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace Vrtoch
{
    [Serializable]
    public class CPerforace : IComparable<CPerforace>
    {
        [NonSerialized]
        private CVrtHG _vrt;
        private CPerforaceData _data;

        public float HloubkaOd
        {
            get { return _data.hloubkaOd; }
            set { _data.hloubkaOd = value; }
        }
        public float HloubkaDo
        {
            get { return _data.hloubkaDo; }
            set { _data.hloubkaDo = value; }
        }
        [XmlIgnore]
        public CVrtHG Vrt
        {
            get { return _vrt; }
            set { _vrt = value; }
        }

        public CPerforace()
        {
            // Only the XML serializer uses the parameterless constructor; the well link must be
            // set after loading.
        }

        public CPerforace(CVrtHG vrt)
        {
            _data = new CPerforaceData();
            // A new interval spans depths 0 to 10.
            _data.hloubkaOd = 0;
            _data.hloubkaDo = 10;
            _vrt = vrt;
        }

        public bool EditujSe(IWin32Window owner)
        { return EditujSe(owner, false); }
        public bool VytvorSe(IWin32Window owner)
        { return EditujSe(owner, true); }
        protected bool EditujSe(IWin32Window owner, bool novy)
        {
            // The struct copy snapshots both depths before the form can change them, and on any
            // result other than OK the snapshot is assigned back.
            CPerforaceData kopie = _data;
            frmPerforace form = new frmPerforace();
            form.Perforace = this;
            if (novy) form.NastavProVytvoreni();
            if (form.ShowDialog(owner) == DialogResult.OK)
            {
                return true;
            }
            _data = kopie;
            return false;
        }

        public int CompareTo(CPerforace other)
        {
            // Only the start depth is compared, so intervals starting at 2 compare equal even when
            // their end depths are 5 and 8.
            return _data.hloubkaOd.CompareTo(other.HloubkaOd);
        }

        [Serializable]
        private struct CPerforaceData
        {
            internal float hloubkaOd;
            internal float hloubkaDo;
        };
    }
}
