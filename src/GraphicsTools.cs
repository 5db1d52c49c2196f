using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Vrtoch
{
	/// <summary>
	/// Pomocné kreslicí funkce
	/// </summary>
	public static class GraphicsTools
	{
		/// <summary>
		/// Přepne Graphics na milimetry a vrátí počet pixelů na milimetr
		/// </summary>
		public static float Pixel2MM(Graphics g)
		{
			g.PageUnit = GraphicsUnit.Millimeter;
			return g.DpiX / 25.4f;
		}

		/// <summary>
		/// Vykreslí text otočený o čtvrt otáčky (čte se zdola nahoru) do zadaného obdélníku
		/// </summary>
		public static void DrawStringRotated(Graphics g, string text, Font font, Brush brush, RectangleF rect, StringFormat format)
		{
			GraphicsState stav = g.Save();
			g.TranslateTransform(rect.Left, rect.Bottom);
			g.RotateTransform(-90);
			g.DrawString(text, font, brush, new RectangleF(0, 0, rect.Height, rect.Width), format);
			g.Restore(stav);
		}

		/// <summary>
		/// Vykreslí trojúhelníček hladiny vody se špičkou v bodě (x, y); obraceny jej otočí vzhůru
		/// </summary>
		public static void DrawArrow(Graphics g, Color color, float x, float y, bool obraceny)
		{
			float vyska = obraceny ? 2 : -2;
			using (Brush brush = new SolidBrush(color))
				g.FillPolygon(brush, new PointF[] { new PointF(x, y), new PointF(x - 1.2f, y + vyska), new PointF(x + 1.2f, y + vyska) });
		}
	}
}
