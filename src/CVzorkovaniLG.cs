/*
 * Holds one sampling interval of a CVrtLG borehole: a start and an end depth plus one or two
 * evaluation texts. CVrtLG draws these as rows in its sampling and evaluation columns. Editing
 * runs through a modal frmVzorkovaniLG and restores the snapshotted data struct unless the dialog
 * returns OK. Records compare by start depth, and the link back to the borehole is rebuilt by the
 * owner after loading.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Vrtoch
{
    /// <summary>
    /// Zaznam o vzorkovani.
    /// </summary>
    [Serializable]
    public class CVzorkovaniLG : IComparable<CVzorkovaniLG>
    {
        /// <summary>
        /// All four values live in one struct, so EditujSe can save and restore them with a single
        /// assignment.
        /// </summary>
        [Serializable]
        private struct CVzorkovaniLGData
        {
            internal float hloubkaOd;
            internal float hloubkaDo;
            internal String vyhodnoceni;
            internal String vyhodnoceni2;
        }

        CVzorkovaniLGData _data;

        /// <summary>
        /// This link is not serialized; CVrtLG.SetChilds sets it again after loading.
        /// </summary>
        [NonSerialized]
        CVrtLG _vrt;

        /// <summary>
        /// Hloubka odberu pod terenem od.
        /// </summary>
        public float HloubkaOd { get { return _data.hloubkaOd; } set { _data.hloubkaOd = value; } }
        /// <summary>
        /// Hloubka odberu pod terenem do.
        /// </summary>
        public float HloubkaDo { get { return _data.hloubkaDo; } set { _data.hloubkaDo = value; } }
        /// <summary>
        /// Vyhodnoceni.
        /// </summary>
        public String Vyhodnoceni { get { return _data.vyhodnoceni; } set { _data.vyhodnoceni = value; } }
        /// <summary>
        /// Vyhodnoceni2.
        /// </summary>
        public String Vyhodnoceni2 { get { return _data.vyhodnoceni2; } set { _data.vyhodnoceni2 = value; } }
        [XmlIgnore]
        public CVrtLG Vrt { get { return _vrt; } set { _vrt = value; } }

        /// <summary>
        /// Konstruktor je urcen pouze pro serializaci.
        /// </summary>
        public CVzorkovaniLG()
        {
            throw new Exception("Konstruktor je urcen pouze pro serializaci");
        }

        /// <summary>
        /// Vytvori novy zaznam o vzorkovani pro vrt.
        /// </summary>
        public CVzorkovaniLG(CVrtLG vrt)
        {
            // A new interval covers 1 to 5. The evaluation texts stay null, so the drawing shows
            // nothing in those columns.
            _data = new CVzorkovaniLGData();
            _data.hloubkaOd = 1;
            _data.hloubkaDo = 5;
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
        /// novy puts the form into creation mode. Any result other than OK restores the saved
        /// struct and returns false.
        /// </summary>
        protected bool EditujSe(IWin32Window owner, bool novy)
        {
            CVzorkovaniLGData oldData = _data;

            frmVzorkovaniLG frm = new frmVzorkovaniLG();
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

        /// <summary>
        /// Compares HloubkaOd only; HloubkaDo is ignored. A null other throws. CVrtLG's drawing
        /// walks intervals in list order, so an order ascending by start depth is what it needs.
        /// </summary>
        public int CompareTo(CVzorkovaniLG other)
        {
            return _data.hloubkaOd.CompareTo(other.HloubkaOd);
        }
    }
}
