/*
 * Holds a borehole record with a depth, a pattern of type CProfil and two text fields, plus a
 * subclass that adds four text columns and its own edit form. Editing snapshots the private data
 * struct, shows a form and restores the snapshot unless the form returns OK. The subclass wraps
 * that step to snapshot its own struct as well, and swaps in its own form through CreateEditForm.
 * XmlSerializer stores the pattern by its code and needs XmlInclude to write and read the
 * subclass. The borehole link is not stored.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace Vrtoch
{
    [Serializable]
    [XmlInclude(typeof(CPetrografieIG))]
    public class CPetrografie : IComparable<CPetrografie>
    {
        private CPetrografieData _data;
        [NonSerialized]
        private CVrt _vrt;

        public float Hloubka
        {
            get { return _data.hloubka; }
            set { _data.hloubka = value; }
        }
        [XmlIgnore]
        public CProfil Profil
        {
            get { return _data.profil; }
            set { _data.profil = value; }
        }
        /// <summary>
        /// Gives the pattern's code, so a layer loaded without its pattern throws here because
        /// Profil is not serialized. XmlSerializer writes only what it can also set, so the setter
        /// finds the pattern by its code.
        /// </summary>
        public String ProfilKod
        {
            get { return _data.profil.Kod; }
            set { _data.profil = Profily.Instance.DejProfil(value); }
        }
        public String Popis
        {
            get { return _data.popis; }
            set { _data.popis = value; }
        }
        public String Stratigrafie
        {
            get { return _data.stratigrafie; }
            set { _data.stratigrafie = value; }
        }
        [XmlIgnore]
        public CVrt Vrt
        {
            get { return _vrt; }
            set { _vrt = value; }
        }

        public CPetrografie()
        {
            // Only the XML serializer calls this; the borehole link must be set after loading.
        }

        public CPetrografie(CVrt vrt)
        {
            _data = new CPetrografieData();
            _data.hloubka = 5;
            // New records point at the shared CProfil.Empty instance rather than a copy, so they
            // share it until another pattern is assigned.
            _data.profil = CProfil.Empty;
            _vrt = vrt;
        }

        public bool EditujSe(IWin32Window owner)
        { return EditujSe(owner, false); }
        public bool VytvorSe(IWin32Window owner)
        { return EditujSe(owner, true); }
        protected virtual bool EditujSe(IWin32Window owner, bool novy)
        {
            // This is virtual so the subclass can add its own snapshot around the same form round
            // trip in EditujSeInner.
            return EditujSeInner(owner, novy);
        }
        protected bool EditujSeInner(IWin32Window owner, bool novy)
        {
            // The copy holds the pattern reference and the strings, so cancelling restores which
            // pattern was chosen but does not copy the pattern object itself.
            CPetrografieData kopie = _data;
            frmPetrografie form = CreateEditForm();
            form.Petrografie = this;
            if (novy) form.NastavProVytvoreni();
            if (form.ShowDialog(owner) == DialogResult.OK)
            {
                return true;
            }
            _data = kopie;
            return false;
        }
        /// <summary>
        /// EditujSeInner calls this and then sets the Petrografie property, so the subclass form
        /// receives this object in the same way.
        /// </summary>
        protected virtual frmPetrografie CreateEditForm()
        {
            return new frmPetrografie();
        }

        public int CompareTo(CPetrografie other)
        {
            return _data.hloubka.CompareTo(other.Hloubka);
        }

        [Serializable]
        private struct CPetrografieData {
            internal float hloubka;
            internal CProfil profil;
            internal String popis;
            internal String stratigrafie;
        };
    }

    [Serializable]
    public class CPetrografieIG : CPetrografie
    {
        /// <summary>
        /// This private field is separate from the base class's _data, so each level snapshots and
        /// restores only its own struct.
        /// </summary>
        private CPetrografieIGData _data;

        public String Sloupec1
        {
            get { return _data.sloupec1; }
            set { _data.sloupec1 = value; }
        }
        public String Sloupec2
        {
            get { return _data.sloupec2; }
            set { _data.sloupec2 = value; }
        }
        public String Sloupec3
        {
            get { return _data.sloupec3; }
            set { _data.sloupec3 = value; }
        }
        public String Sloupec4
        {
            get { return _data.sloupec4; }
            set { _data.sloupec4 = value; }
        }

        public CPetrografieIG()
        {
            // Only the XML serializer calls this.
        }
        public CPetrografieIG(CVrt vrt)
            :base(vrt)
        {
            // The base constructor has already set depth 5 and the empty pattern, and the four
            // columns start as null.
            _data = new CPetrografieIGData();
        }

        protected override frmPetrografie CreateEditForm()
        {
            return new frmPetrografieIG();
        }

        protected override bool EditujSe(IWin32Window owner, bool novy)
        {
            // The snapshot must be taken before base.EditujSe shows the form; on cancel the base
            // restores its own fields and this level restores the columns.
            CPetrografieIGData kopie = _data;
            bool ok = base.EditujSe(owner, novy);
            if (!ok)
            {
                _data = kopie;
            }
            return ok;
        }

        [Serializable]
        private struct CPetrografieIGData
        {
            internal String sloupec1;
            internal String sloupec2;
            internal String sloupec3;
            internal String sloupec4;
        };
    }
}
