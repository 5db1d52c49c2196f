// Stand-in for the outside control System.Windows.Forms.NumericUpDownEx that frmVrt's designer
// uses: a plain NumericUpDown with the same name.
namespace System.Windows.Forms
{
    public class NumericUpDownEx : NumericUpDown
    {
    }
}
