using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Vrtoch
{
	public class frmImport : Form { public string SourceDirectory, TargetDirectory; public bool Recursive, CreateTargetStructure; }
	public class frmObjednavkaLicence : Form { }
}
