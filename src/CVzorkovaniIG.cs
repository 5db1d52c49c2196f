using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Vrtoch
{
    /// <summary>
    /// Zaznam o vzorkovani.
    /// </summary>
    [Serializable]
    public class CVzorkovaniIG : IComparable<CVzorkovaniIG>
    {
        /// <summary>
        /// Kept in a struct so a cancelled edit can be undone with a plain value copy.
        /// </summary>
        [Serializable]
        private struct CVzorkovaniIGData
        {
            internal float hloubka;
            internal String popis;
        }

        CVzorkovaniIGData _data;

        /// <summary>
        /// As with the LG record, the borehole is not serialized with the record; the borehole
        /// sets the link again after loading.
        /// </summary>
        [NonSerialized]
        CVrtIG _vrt;

        /// <summary>
        /// Hloubka odberu pod terenem.
        /// </summary>
        public float Hloubka { get { return _data.hloubka; } set { _data.hloubka = value; } }
        /// <summary>
        /// Popis.
        /// </summary>
        public String Popis { get { return _data.popis; } set { _data.popis = value; } }
        [XmlIgnore]
        public CVrtIG Vrt { get { return _vrt; } set { _vrt = value; } }

        /// <summary>
        /// Konstruktor je urcen pouze pro serializaci.
        /// </summary>
        public CVzorkovaniIG()
        {
            throw new Exception("Konstruktor je urcen pouze pro serializaci");
        }

        /// <summary>
        /// Vytvori novy zaznam o vzorkovani pro vrt.
        /// </summary>
        public CVzorkovaniIG(CVrtIG vrt)
        {
            _data = new CVzorkovaniIGData();
            // A new sample starts at 1 m.
            _data.hloubka = 1;
            _vrt = vrt;
        }

        public bool EditujSe(IWin32Window owner)
        {
            return this.EditujSe(owner, false);
        }
        public bool VytvorSe(IWin32Window owner)
        {
            return this.EditujSe(owner, true);
        }

        /// <summary>
        /// The dialog edits this object directly; cancelling restores only its data.
        /// </summary>
        protected bool EditujSe(IWin32Window owner, bool novy)
        {
            CVzorkovaniIGData oldData = _data;

            frmVzorkovaniIG frm = new frmVzorkovaniIG();
            frm.Vzorkovani = this;
            if (novy) frm.NastavProVytvoreni();

            DialogResult vysledek = frm.ShowDialog(owner);
            frm.Dispose();
            if (vysledek != DialogResult.OK)
            {
                _data = oldData;
                return false;
            }
            return true;
        }

        public int CompareTo(CVzorkovaniIG other)
        {
            // Samples sort by depth.
            return _data.hloubka.CompareTo(other.Hloubka);
        }
    }
}
