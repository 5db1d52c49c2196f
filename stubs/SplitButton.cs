// Stand-in for the outside control designSupport.SplitButton (MainForm's "Nový"): a button
// whose body raises Click and whose arrow part on the right drops its ContextMenuStrip.
using System.Drawing;
using System.Windows.Forms;

namespace designSupport
{
    public class SplitButton : Button
    {
        private const int SirkaSipky = 16;

        public SplitButton()
        {
            Padding = new Padding(0, 0, SirkaSipky, 0);
        }

        private bool _naSipce;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            _naSipce = e.X >= Width - SirkaSipky;
            base.OnMouseDown(e);
        }

        protected override void OnClick(System.EventArgs e)
        {
            if (_naSipce && ContextMenuStrip != null)
            {
                _naSipce = false;
                ContextMenuStrip.Show(this, new Point(0, Height));
                return;
            }
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = Width - SirkaSipky / 2, y = Height / 2;
            e.Graphics.DrawLine(SystemPens.ButtonShadow, Width - SirkaSipky, 4, Width - SirkaSipky, Height - 4);
            e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) });
        }
    }
}
