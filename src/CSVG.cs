using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;

namespace Vrtoch
{
    /// <summary>
    /// Builds an SVG document from a template stored as an embedded resource. All coordinates are
    /// in the units given to the constructor, because the viewBox has the same numbers as width and
    /// height.
    /// </summary>
    public class CSVG
    {
        private XmlDocument _xml;
        private int _patternIndex;

        public CSVG(float width, float height, string units)
        {
            this._patternIndex = 1;
            this._xml = new XmlDocument();
            // The template must have width, height and viewBox attributes on its root, reachable
            // as /svg, and a defs child. Drawing methods append to those nodes.
            using (System.IO.Stream sablona = Assembly.GetExecutingAssembly().GetManifestResourceStream("Vrtoch.xsl.empty.svg"))
                this._xml.Load(sablona);
            XmlElement documentElement = this._xml.DocumentElement;
            // The decimal comma of the current culture is replaced with a dot, for example 210,5mm
            // becomes 210.5mm, because SVG accepts only the dot.
            documentElement.Attributes["width"].Value = string.Format("{0}{1}", width, units).Replace(",", ".");
            documentElement.Attributes["height"].Value = string.Format("{0}{1}", height, units).Replace(",", ".");
            // The viewBox matches the size in numbers, so 1 drawing unit is 1 of the chosen units.
            documentElement.Attributes["viewBox"].Value = string.Format("0 0 {0} {1}", width, height).Replace(",", ".");
        }

        /// <summary>
        /// Kresli čáru z bodu 1 do bodu 2
        /// </summary>
        public void DrawLine(float x1, float y1, float x2, float y2)
        {
            this.DrawLine(x1, y1, x2, y2, false);
        }
        
        /// <summary>
        /// Kresli čáru z bodu 1 do bodu 2 melkou tečkovanou čarou
        /// </summary>
        public void DrawLine(float x1, float y1, float x2, float y2, bool dashed)
        {
            this.DrawLine(x1, y1, x2, y2, dashed, 0.1f);
        }

        /// <summary>
        /// Kresli čáru z bodu 1 do bodu 2 tlustou melkou tečkovanou čarou
        /// </summary>
        public void DrawLine(float x1, float y1, float x2, float y2, bool dashed, float strokeWidth)
        {
            this.DrawLine(x1, y1, x2, y2, dashed, strokeWidth, "black");
        }

        /// <summary>
        /// Kresli čáru z bodu 1 do bodu 2 tlustou melkou tečkovanou čarou
        /// </summary>
        public void DrawLine(float x1, float y1, float x2, float y2, bool dashed, float strokeWidth, string color)
        {
            XmlNode parentNode = this._xml.SelectSingleNode("/svg");
            XmlElement newChild = this._xml.CreateElement("line");
            newChild.Attributes.Append(this.UnitAttribute("x1", x1));
            newChild.Attributes.Append(this.UnitAttribute("x2", x2));
            newChild.Attributes.Append(this.UnitAttribute("y1", y1));
            newChild.Attributes.Append(this.UnitAttribute("y2", y2));
            newChild.Attributes.Append(this.CreateAttribute("stroke", color));
            newChild.Attributes.Append(this.CreateAttribute("stroke-width", this.ToUnits(strokeWidth)));
            if (dashed) 
            {
                // With dashes on, the pattern is 2 units drawn and 1 unit gap.
                newChild.Attributes.Append(this.CreateAttribute("stroke-dasharray", "2, 1"));
            }
            parentNode.AppendChild(newChild);
        }

        /// <summary>
        /// Vykresli čtverec 
        /// </summary>
        public void DrawRectangle(float x, float y, float width, float height)
        {
            // With no fill colour, the rectangle is drawn as an outline only.
            this.DrawRectangle(x, y, width, height, "none");
        }

        /// <summary>
        /// Vykresli čtverec 
        /// </summary>
        public void DrawRectangle(float x, float y, float width, float height, string fillColor)
        {
            //<rect x="5" y="5" width="15" height="30" stroke="yellow" fill="blue" stroke-width="2" id="rect1"/>
            XmlNode parentNode = this._xml.SelectSingleNode("/svg");
            XmlElement newChild = this._xml.CreateElement("rect");
            newChild.Attributes.Append(this.UnitAttribute("x", x));
            newChild.Attributes.Append(this.UnitAttribute("y", y));
            newChild.Attributes.Append(this.UnitAttribute("width", width));
            newChild.Attributes.Append(this.UnitAttribute("height", height));
            newChild.Attributes.Append(this.CreateAttribute("fill", fillColor));
            newChild.Attributes.Append(this.CreateAttribute("stroke", "black"));
            newChild.Attributes.Append(this.CreateAttribute("stroke-width", "0.1"));
            parentNode.AppendChild(newChild);
        }

        /// <summary>
        /// Vytvoří vzorek zadaného image na zadaném místě, pak se do něj dá kreslit dvěma způsoby podle jména - zadaného ids
        /// </summary>
        public void AddImagePattern(string id, string url)
        {
            //<pattern id="Image1" patternUnits="userSpaceOnUse" x="10" y="10" width="20" height="20"/>
            XmlNode svgNode = this._xml.SelectSingleNode("/svg");
            // Patterns must be placed in defs to be referenced by id. The id must be unique within
            // the document.
            XmlNode defsNode = svgNode.SelectSingleNode("defs");
            // The pattern is one tile the size of the filled shape, and the image stretches over it.
            XmlElement patternElement = this._xml.CreateElement("pattern");
            patternElement.Attributes.Append(this.CreateAttribute("id", id));
            patternElement.Attributes.Append(this.CreateAttribute("patternContentUnits", "objectBoundingBox"));
            patternElement.Attributes.Append(this.CreateAttribute("width", "1"));
            patternElement.Attributes.Append(this.CreateAttribute("height", "1"));
            XmlElement imageElement = this._xml.CreateElement("image");
            imageElement.Attributes.Append(this.CreateAttribute("xlink:href", url, "http://www.w3.org/1999/xlink"));
            imageElement.Attributes.Append(this.CreateAttribute("width", "1"));
            imageElement.Attributes.Append(this.CreateAttribute("height", "1"));
            imageElement.Attributes.Append(this.CreateAttribute("preserveAspectRatio", "none"));
            patternElement.AppendChild(imageElement);
            defsNode.AppendChild(patternElement);
        }

        /// <summary>
        /// Vykresli obdélník, do něhož vytváří vzorek zadaného image (opakuje jej a škáluje, aby mohl vyplnit celý obdélník), je to asi i pomalejší
        /// </summary>
        public void DrawImageTiled(float x, float y, float width, float height, string url, Image image)
        {
            XmlNode parentNode = this._xml.SelectSingleNode("/svg");
            XmlNode defsNode = parentNode.SelectSingleNode("defs");
            // Each tiled call gets a new pattern id (pattern1, pattern2, ...) from a counter that
            // starts at 1, so ids never repeat within one document.
            string pattern = string.Format("pattern{0}", this._patternIndex);
            this._patternIndex++;

            //Vytvoření vzorku
            XmlElement patternElement = this._xml.CreateElement("pattern");
            patternElement.Attributes.Append(this.CreateAttribute("id", pattern));
            patternElement.Attributes.Append(this.CreateAttribute("patternUnits", "userSpaceOnUse"));
            // Because patternUnits is userSpaceOnUse, the tiles start at the rectangle's corner
            // and not at the document origin.
            patternElement.Attributes.Append(this.UnitAttribute("x", x));
            patternElement.Attributes.Append(this.UnitAttribute("y", y));
            // Pixels divided by DPI give inches, times 25.4 gives millimetres, and the division by
            // 3 draws the tile at a third of its physical size so it has more detail. Example: 300
            // px at 100 DPI is 76.2 mm, and the tile becomes 25.4 mm.
            patternElement.Attributes.Append(this.UnitAttribute("width", image.Size.Width / image.HorizontalResolution * 25.4f / 3)); //3 krát lepší rozlišení
            patternElement.Attributes.Append(this.UnitAttribute("height", image.Size.Height / image.VerticalResolution * 25.4f / 3));
            //Vzorek na vložení obrázku
            XmlElement imageElement = this._xml.CreateElement("image");
            imageElement.Attributes.Append(this.CreateAttribute("xlink:href", url, "http://www.w3.org/1999/xlink"));
            imageElement.Attributes.Append(this.CreateAttribute("x", "0"));
            imageElement.Attributes.Append(this.CreateAttribute("y", "0"));
            // The image has the same size as its pattern tile, so each tile holds exactly one copy
            // of the image.
            imageElement.Attributes.Append(this.UnitAttribute("width", image.Size.Width / image.HorizontalResolution * 25.4f / 3));
            imageElement.Attributes.Append(this.UnitAttribute("height", image.Size.Height / image.VerticalResolution * 25.4f / 3));
            patternElement.AppendChild(imageElement);
            defsNode.AppendChild(patternElement);

            //Vykreslení obdélníku
            XmlElement rectElement = this._xml.CreateElement("rect");
            rectElement.Attributes.Append(this.UnitAttribute("x", x));
            rectElement.Attributes.Append(this.UnitAttribute("y", y));
            rectElement.Attributes.Append(this.UnitAttribute("width", width));
            rectElement.Attributes.Append(this.UnitAttribute("height", height));
            // The fill is set through style with a url(#id) reference to the pattern created
            // above.
            rectElement.Attributes.Append(this.CreateAttribute("style", string.Format("fill:url(#{0})", pattern)));
            rectElement.Attributes.Append(this.CreateAttribute("stroke", "black"));
            rectElement.Attributes.Append(this.CreateAttribute("stroke-width", "0.1"));
            parentNode.AppendChild(rectElement);
        }

        /// <summary>
        /// Vykreslí obrázek do zadaného obdélníku
        /// </summary>
        public void DrawImage(float x, float y, float width, float height, string url)
        {
            //<image x="200" y="200" width="100px" height="100px" xlink:href="myImage.gif"/>
            XmlNode parentNode = this._xml.SelectSingleNode("/svg");
            XmlElement newChild = this._xml.CreateElement("image");
            newChild.Attributes.Append(this.UnitAttribute("x", x));
            newChild.Attributes.Append(this.UnitAttribute("y", y));
            newChild.Attributes.Append(this.UnitAttribute("width", width));
            newChild.Attributes.Append(this.UnitAttribute("height", height));
            newChild.Attributes.Append(this.CreateAttribute("xlink:href", url, "http://www.w3.org/1999/xlink"));
            parentNode.AppendChild(newChild);
        }

        /// <summary>
        /// Vykreslí polygon se zadanými vrcholy,
        /// mají být v okopcovaném tuple a poslední se sám spojí s prvním
        /// </summary>
        public void DrawPolygon(PointF[] points)
        {
            this.DrawPolygon(points, "black");
        }

        /// <summary>
        /// Vykreslí polygon se zadanými vrcholy,
        /// mají být v okopcovaném tuple a poslední se sám spojí s prvním
        /// </summary>
        public void DrawPolygon(PointF[] points, string color)
        {
            this.DrawPolygon(points, color, "none");
        }

        /// <summary>
        /// Vykreslí vyplněný polygon se zadanými vrcholy,
        /// mají být v okopcovaném tuple a poslední se sám spojí s prvním
        /// </summary>
        public void DrawPolygon(PointF[] points, string color, string fillColor)
        {
            // The points array must not be empty. With no points, removing the trailing space
            // below would fail on an empty builder.
            XmlNode parentNode = this._xml.SelectSingleNode("/svg");
            XmlElement newChild = this._xml.CreateElement("polygon");
            newChild.Attributes.Append(this.CreateAttribute("fill", fillColor));
            newChild.Attributes.Append(this.CreateAttribute("stroke", color));
            newChild.Attributes.Append(this.CreateAttribute("stroke-width", "0.1"));
            StringBuilder builder = new StringBuilder();
            foreach (PointF pointf in points)
            {
                // Each vertex is written as "x,y " and the coordinates use a dot as the decimal
                // separator. The polygon closes itself, so the first point does not need
                // repeating.
                builder.AppendFormat("{0},{1} ", this.ToUnits(pointf.X), this.ToUnits(pointf.Y));
            }
            //musime vyndat ten posledni prazdny znak, jinak to bylo chybne
            builder.Remove(builder.Length - 1, 1);
            newChild.Attributes.Append(this.CreateAttribute("points", builder.ToString()));
            parentNode.AppendChild(newChild);
        }

        /// <summary>
        /// Vykreslí string um daný pozici
        /// </summary>
        public void DrawString(string text, float x, float y)
        {
            this.DrawString(text, x, y, 3f);
        }
        
        /// <summary>
        /// Vykreslí string um daný pozici a s danou velikostí
        /// </summary>
        public void DrawString(string text, float x, float y, float fontSize)
        {
            this.DrawString(text, x, y, fontSize, StringAlignment.Near);
        }

        /// <summary>
        /// Vykreslí string um daný pozici a s danou velikostí
        /// </summary>
        public void DrawString(string text, float x, float y, float fontSize, StringAlignment alignment)
        {
            this.DrawString(text, x, y, fontSize, alignment, false);
        }

        /// <summary>
        /// Vykreslí tučný string um daný pozici a s danou velikostí
        /// </summary>
        public void DrawString(string text, float x, float y, float fontSize, StringAlignment alignment, bool isBold)
        {
            XmlNode parentNode = this._xml.SelectSingleNode("/svg");
            XmlElement newChild = this._xml.CreateElement("text");
            newChild.Attributes.Append(this.UnitAttribute("x", x));
            newChild.Attributes.Append(this.UnitAttribute("y", y));
            newChild.Attributes.Append(this.CreateAttribute("font-family", AppSettings.Default.SVGFontFamily));
            // The font size is written without units, so it is read in the same units as the
            // coordinates.
            newChild.Attributes.Append(this.CreateAttribute("font-size", fontSize.ToString().Replace(',', '.')));
            newChild.Attributes.Append(this.CreateAttribute("fill", "black"));
            if (isBold)
            {
                newChild.Attributes.Append(this.CreateAttribute("font-weight", "bold"));
            }
            //zarovnání
            if (alignment == StringAlignment.Center)
            {
                newChild.Attributes.Append(this.CreateAttribute("text-anchor", "middle"));
            }
            else if (alignment == StringAlignment.Far)
            {
                newChild.Attributes.Append(this.CreateAttribute("text-anchor", "end"));
            }
            // InnerText escapes XML special characters in the text.
            newChild.InnerText = text;
            parentNode.AppendChild(newChild);
        }

        /// <summary>
        /// Uloží soubor na zadané místo
        /// </summary>
        public void Save(string fileName)
        {
            this._xml.Save(fileName);
        }

        private XmlAttribute CreateAttribute(string name, string value)
        {
            XmlAttribute attribute = this._xml.CreateAttribute(name);
            attribute.Value = value;
            return attribute;
        }

        private XmlAttribute CreateAttribute(string name, string value, string namespaceURI)
        {
            XmlAttribute attribute = this._xml.CreateAttribute(name, namespaceURI);
            attribute.Value = value;
            return attribute;
        }

        /// <summary>
        /// Převede zadanou hodnotu na hodnotu XSL atributu, podle zadaných jednotek
        /// </summary>
        private XmlAttribute UnitAttribute(string name, float value)
        {
            return this.CreateAttribute(name, this.ToUnits(value));
        }

        /// <summary>
        /// Převede zadanou hodnotu na hodnotu XSL atributu, podle zadaných jednotek
        /// </summary>
        private string ToUnits(float value)
        {
            // Values are rounded to 2 decimals to keep the file short, for example 12.3456 becomes
            // 12.35, and the decimal comma is turned into a dot.
            value = (float)Math.Round(value, 2);
            //mezi čárkou a tečkou je třeba myslet
            return value.ToString().Replace(",", ".");
        }
    }
}
