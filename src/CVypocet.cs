/*
 * Holds one calculation entry of a CVrtLG borehole: a depth, a text and a line style chosen from
 * VypocetZnazorneni. CVrtLG draws the text rotated in its calculation column, with lines in the
 * chosen style. Editing runs through a modal frmVypocet. The data struct is snapshotted first and
 * put back unless the dialog returns OK. Entries compare by depth alone, and the back-link to the
 * borehole is neither binary- nor XML-serialized.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Vrtoch
{
    /// <summary>
    /// Zaznam vypoctu.
    /// </summary>
    [Serializable]
    public class CVypocet : IComparable<CVypocet>
    {
        /// <summary>
        /// Typ znazorneni vypoctu.
        /// </summary>
        public enum VypocetZnazorneni
        {
            /// <summary>
            /// Žádná.
            /// </summary>
            [Description("Žádná")]
            Nic,
            /// <summary>
            /// Jednoduchá.
            /// </summary>
            [Description("Jednoduchá")]
            Jednoducha,
            /// <summary>
            /// Dvojitá.
            /// </summary>
            [Description("Dvojitá")]
            Dvojita,
            /// <summary>
            /// Čárkovaná.
            /// </summary>
            [Description("Čárkovaná")]
            Carkovana
        }

        /// <summary>
        /// Keeping all fields in one struct lets EditujSe save and restore them with one
        /// assignment.
        /// </summary>
        [Serializable]
        private struct CVypocetData
        {
            internal float hloubka;
            internal String vypocet;
            internal VypocetZnazorneni znazorneni;
        }

        CVypocetData _data;

        /// <summary>
        /// This field is not stored, so after loading it stays unset until CVrtLG.SetChilds assigns
        /// it.
        /// </summary>
        [NonSerialized]
        CVrtLG _vrt;

        /// <summary>
        /// Hloubka vypoctu pode terenem.
        /// </summary>
        public float Hloubka { get { return _data.hloubka; } set { _data.hloubka = value; } }
        /// <summary>
        /// Vypocet.
        /// </summary>
        public String Vypocet { get { return _data.vypocet; } set { _data.vypocet = value; } }
        /// <summary>
        /// Typ znazorneni.
        /// </summary>
        public VypocetZnazorneni Znazorneni { get { return _data.znazorneni; } set { _data.znazorneni = value; } }
        [XmlIgnore]
        public CVrtLG Vrt { get { return _vrt; } set { _vrt = value; } }
        /// <summary>
        /// Popis znazorneni.
        /// </summary>
        public String ZnazorneniString
        {
            // The texts match the Description attributes. Any value outside the enum falls to the
            // default text.
            get
            {
                switch (_data.znazorneni)
                {
                    case VypocetZnazorneni.Jednoducha: return "Jednoduchá";
                    case VypocetZnazorneni.Dvojita: return "Dvojitá";
                    case VypocetZnazorneni.Carkovana: return "Čárkovaná";
                    default: return "Žádná";
                }
            }
        }

        /// <summary>
        /// Konstruktor je urcen pouze pro serializaci.
        /// </summary>
        public CVypocet()
        {
            throw new Exception("Konstruktor je urcen pouze pro serializaci");
        }

        /// <summary>
        /// Vytvori novy zaznam vypoctu pro vrt.
        /// </summary>
        public CVypocet(CVrtLG vrt)
        {
            // A new entry starts at depth 10 with no line decoration.
            _data = new CVypocetData();
            _data.hloubka = 10;
            _vrt = vrt;
            _data.vypocet = "bilanční";
            _data.znazorneni = VypocetZnazorneni.Nic;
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
        /// novy switches the form into creation mode. Only _data is rolled back on a non-OK result;
        /// _vrt is kept. The result is captured before the form is disposed.
        /// </summary>
        protected bool EditujSe(IWin32Window owner, bool novy)
        {
            CVypocetData oldData = _data;

            frmVypocet frm = new frmVypocet();
            frm.Vypocet = this;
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
        /// Orders by depth only, so equal depths compare as 0. A null other throws when Hloubka is
        /// read.
        /// </summary>
        public int CompareTo(CVypocet other)
        {
            return _data.hloubka.CompareTo(other.Hloubka);
        }
    }
}
