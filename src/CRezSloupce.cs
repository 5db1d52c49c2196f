using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Vrtoch
{
    /// <summary>
    /// Obsahuje nastavení sloupců v přehledné tabulce vývrtu
    /// </summary>
    public class CRezSloupce
    {
        /// <summary>
        /// Choices for one column of the engineering-geology (IG) borehole profile. The Description
        /// text is the wording shown to the user, and Nic leaves the column empty.
        /// </summary>
        public enum SloupceRezuIG
        {
            /// <summary>
            /// Nic
            /// </summary>
            [Description("Nic")]
            Nic,
            /// <summary>
            /// Přijatý profil
            /// </summary>
            [Description("Přijatý profil")]
            PrijatyProfil,
            /// <summary>
            /// Vzorkování
            /// </summary>
            [Description("Vzorkování")]
            Vzorkovani,
            /// <summary>
            /// Sloupec 1
            /// </summary>
            [Description("Sloupec 1")]
            Sloupec1,
            /// <summary>
            /// Sloupec 2
            /// </summary>
            [Description("Sloupec 2")]
            Sloupec2,
            /// <summary>
            /// Sloupec 3
            /// </summary>
            [Description("Sloupec 3")]
            Sloupec3,
            /// <summary>
            /// Sloupec 4
            /// </summary>
            [Description("Sloupec 4")]
            Sloupec4,
        }

        /// <summary>
        /// Choices for one column of the LG borehole profile. It shares Nic and PrijatyProfil with
        /// the other two enums but has its own items after them.
        /// </summary>
        public enum SloupceRezuLG
        {
            /// <summary>
            /// Nic
            /// </summary>
            [Description("Nic")]
            Nic,
            /// <summary>
            /// Přijatý profil
            /// </summary>
            [Description("Přijatý profil")]
            PrijatyProfil,
            /// <summary>
            /// Výnos jádra
            /// </summary>
            [Description("Výnos jádra")]
            VynosJadra,
            /// <summary>
            /// Vyhodnocení
            /// </summary>
            [Description("Vyhodnocení")]
            Vyhodnoceni,
            /// <summary>
            /// Vyhodnocení 2
            /// </summary>
            [Description("Vyhodnocení 2")]
            Vyhodnoceni2,
            /// <summary>
            /// Výpočet
            /// </summary>
            [Description("Výpočet")]
            Vypocet,
        }

        /// <summary>
        /// Choices for one column of the hydrogeological (HG) borehole profile. This is the
        /// shortest list: empty, accepted profile or perforation.
        /// </summary>
        public enum SloupceRezuHG
        {
            /// <summary>
            /// Nic
            /// </summary>
            [Description("Nic")]
            Nic,
            /// <summary>
            /// Přijatý profil
            /// </summary>
            [Description("Přijatý profil")]
            PrijatyProfil,
            /// <summary>
            /// Perforace
            /// </summary>
            [Description("Perforace")]
            Perforace,
        }

        /// <summary>
        /// All column choices are kept in one struct so that EditujSe can snapshot and restore them
        /// with a single assignment. Because the struct is a value type, the copy is independent of
        /// later changes.
        /// </summary>
        [Serializable] 
        private struct CRezSloupceData
        {
            //Hydrogeologický vývrt1
            internal SloupceRezuHG HGSloupecL1;
            //Hydrogeologický vývrt2
            internal SloupceRezuHG HGSloupecL2;
            //Hydrogeologický vývrt3
            internal SloupceRezuHG HGSloupecR1;
            //Hydrogeologický vývrt4
            internal SloupceRezuHG HGSloupecR2;
            //Leštěné jádro1
            internal SloupceRezuLG LGSloupecL1;
            //Leštěné jádro2
            internal SloupceRezuLG LGSloupecL2;
            //Leštěné jádro3
            internal SloupceRezuLG LGSloupecR1;
            //Leštěné jádro4
            internal SloupceRezuLG LGSloupecR2;
            //Technický/Inženýrsko-geologický vývrt1
            internal SloupceRezuIG IGSloupecL1;
            //Technický/Inženýrsko-geologický vývrt2
            internal SloupceRezuIG IGSloupecL2;
            //Technický/Inženýrsko-geologický vývrt3
            internal SloupceRezuIG IGSloupecR1;
            //Technický/Inženýrsko-geologický vývrt4
            internal SloupceRezuIG IGSloupecR2;
        }

        /// <summary>
        /// Holds the current choices. Every public property reads and writes straight through to
        /// this field.
        /// </summary>
        private CRezSloupceData _data;

        /// <summary>
        /// Hydrogeologický vývrt1
        /// </summary>
        public SloupceRezuHG HGSloupecL1
        {
            get { return _data.HGSloupecL1; }
            set { _data.HGSloupecL1 = value; }
        }
        /// <summary>
        /// Hydrogeologický vývrt2
        /// </summary>
        public SloupceRezuHG HGSloupecL2
        {
            get { return _data.HGSloupecL2; }
            set { _data.HGSloupecL2 = value; }
        }
        /// <summary>
        /// Hydrogeologický vývrt3
        /// </summary>
        public SloupceRezuHG HGSloupecR1
        {
            get { return _data.HGSloupecR1; }
            set { _data.HGSloupecR1 = value; }
        }
        /// <summary>
        /// Hydrogeologický vývrt4
        /// </summary>
        public SloupceRezuHG HGSloupecR2
        {
            get { return _data.HGSloupecR2; }
            set { _data.HGSloupecR2 = value; }
        }

        /// <value>
        /// Leštěné jádro1
        /// </value>
        public SloupceRezuLG LGSloupecL1
        {
            get { return _data.LGSloupecL1; }
            set { _data.LGSloupecL1 = value; }
        }
        /// <value>
        /// Leštěné jádro2
        /// </value>
        public SloupceRezuLG LGSloupecL2
        {
            get { return _data.LGSloupecL2; }
            set { _data.LGSloupecL2 = value; }
        }
        /// <value>
        /// Leštěné jádro3
        /// </value>
        public SloupceRezuLG LGSloupecR1
        {
            get { return _data.LGSloupecR1; }
            set { _data.LGSloupecR1 = value; }
        }
        /// <value>
        /// Leštěné jádro4
        /// </value>
        public SloupceRezuLG LGSloupecR2
        {
            get { return _data.LGSloupecR2; }
            set { _data.LGSloupecR2 = value; }
        }

        /// <value>
        /// Technický/Inženýrsko-geologický vývrt1
        /// </value>
        public SloupceRezuIG IGSloupecL1
        {
            get { return _data.IGSloupecL1; }
            set { _data.IGSloupecL1 = value; }
        }
        /// <value>
        /// Technický/Inženýrsko-geologický vývrt2
        /// </value>
        public SloupceRezuIG IGSloupecL2
        {
            get { return _data.IGSloupecL2; }
            set { _data.IGSloupecL2 = value; }
        }
        /// <value>
        /// Technický/Inženýrsko-geologický vývrt3
        /// </value>
        public SloupceRezuIG IGSloupecR1
        {
            get { return _data.IGSloupecR1; }
            set { _data.IGSloupecR1 = value; }
        }
        /// <value>
        /// Technický/Inženýrsko-geologický vývrt4
        /// </value>
        public SloupceRezuIG IGSloupecR2
        {
            get { return _data.IGSloupecR2; }
            set { _data.IGSloupecR2 = value; }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public CRezSloupce()
        {
            // Defaults for every borehole type: only the first right column shows the accepted
            // profile, and the other three columns are empty.
            _data = new CRezSloupceData();
            _data.HGSloupecL1 = SloupceRezuHG.Nic;
            _data.HGSloupecL2 = SloupceRezuHG.Nic;
            _data.HGSloupecR1 = SloupceRezuHG.PrijatyProfil;
            _data.HGSloupecR2 = SloupceRezuHG.Nic;
            
            _data.LGSloupecL1 = SloupceRezuLG.Nic;
            _data.LGSloupecL2 = SloupceRezuLG.Nic;
            _data.LGSloupecR1 = SloupceRezuLG.PrijatyProfil;
            _data.LGSloupecR2 = SloupceRezuLG.Nic;
            
            _data.IGSloupecL1 = SloupceRezuIG.Nic;
            _data.IGSloupecL2 = SloupceRezuIG.Nic;
            _data.IGSloupecR1 = SloupceRezuIG.PrijatyProfil;
            _data.IGSloupecR2 = SloupceRezuIG.Nic;
        }

        /// <summary>
        /// Spustí formulář pro editaci
        /// </summary>
        /// <returns>False, pokud se kliklo na storno</returns>
        public bool EditujSe()
        {
            return EditujSe(null);
        }
        
        /// <summary>
        /// Spustí formulář pro editaci
        /// </summary>
        /// <param name="owner">Parent okno</param>
        /// <returns>False, pokud se kliklo na storno</returns>
        public bool EditujSe(IWin32Window owner)
        {
            // Snapshot of the choices taken before the form opens. The form edits this object
            // directly through its properties, so the snapshot is the only way back to the old
            // state.
            CRezSloupceData data = this._data;
            frmVyberSloupcu frm = new frmVyberSloupcu();
            // The form receives this instance and not a copy, so its edits are live immediately.
            frm.Sloupce = this;
            DialogResult vysledek = frm.ShowDialog(owner);
            frm.Dispose();
            if (vysledek == DialogResult.OK)
            {
                return true;
            }
            else
            {
                // On any result other than OK (cancel or closing the window), every column goes
                // back to its state before the dialog.
                this._data = data;
                return false;
            }
        }
    }
}
