using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Vrtoch
{
	public class frmRez : Form { public double MinHloubka { get; set; } public List<CVrt> Vrty { get; set; } }
	public class frmVyberSloupcu : Form { public CRezSloupce Sloupce { get; set; } }
	public class frmImport : Form { public string SourceDirectory, TargetDirectory; public bool Recursive, CreateTargetStructure; }
	public class frmObjednavkaLicence : Form { }
}
