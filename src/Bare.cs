using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Vrtoch
{
	public class frmVrtDokumentace : Form { public CVrt Vrt { get; set; } }
	public class frmRez : Form { public double MinHloubka { get; set; } public List<CVrt> Vrty { get; set; } }
	public class frmVyberSloupcu : Form { public CRezSloupce Sloupce { get; set; } }
	public class frmImport : Form { public string SourceDirectory, TargetDirectory; public bool Recursive, CreateTargetStructure; }
	public class frmObjednavkaLicence : Form { }
	public class frmPetrografie : Form { public CPetrografie Petrografie { get; set; } public void NastavProVytvoreni() { } }
	public class frmPetrografieIG : frmPetrografie { }
	public class frmProfilBarevny : Form { public string Kod, Nazev; public Color Barva; public void NastavProVytvoreni() { } }
	public class frmProfilTexturovy : Form { public string Kod, Nazev; public Image Textura; public void NastavProVytvoreni() { } }
	public class frmVzorkovaniIG : Form { public CVzorkovaniIG Vzorkovani { get; set; } public void NastavProVytvoreni() { } }
	public class frmVzorkovaniLG : Form { public CVzorkovaniLG Vzorkovani { get; set; } public void NastavProVytvoreni() { } }
	public class frmNavrt : Form { public CNavrt Navrt { get; set; } public void NastavProVytvoreni() { } }
	public class frmPerforace : Form { public CPerforace Perforace { get; set; } public void NastavProVytvoreni() { } }
	public class frmVypocet : Form { public CVypocet Vypocet { get; set; } public void NastavProVytvoreni() { } }
}
