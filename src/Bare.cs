using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Vrtoch
{
	public class frmObjednavkaLicence : Form { }
}
