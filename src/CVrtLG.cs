/*
 * Represents one kind of borehole (a CVrt) that owns three child lists: CVzorkovaniLG sampling
 * intervals, CNavrt entries and CVypocet entries, plus one flag that adds a second evaluation
 * column. It draws a technology strip in millimetre units: first the header, then a body whose
 * rows are placed by depth down the strip. EditujSe takes deep copies of all three lists before
 * the base edit runs, so a cancelled edit can put them back. SetChilds points every child record
 * back at this borehole, because the children do not serialize that link.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;

namespace Vrtoch
{
    [Serializable]
    public class CVrtLG : CVrt
    {
        /// <summary>
        /// Keeping the flag in a struct lets EditujSe snapshot and restore it with one plain
        /// assignment.
        /// </summary>
        [Serializable]
        private struct VrtLGData
        {
            internal bool maVyhodnoceni2;
        }

        VrtLGData _data;

        List<CVzorkovaniLG> _vzorkovani;
        List<CNavrt> _navrty;
        List<CVypocet> _vypocty;

        public bool MaVyhodnoceni2 { get { return _data.maVyhodnoceni2; } set { _data.maVyhodnoceni2 = value; } }
        public List<CVzorkovaniLG> Vzorkovani { get { return _vzorkovani; } set { _vzorkovani = value; } }
        public List<CNavrt> Navrty { get { return _navrty; } set { _navrty = value; } }
        public List<CVypocet> Vypocty { get { return _vypocty; } set { _vypocty = value; } }

        protected override string SouborZnacky { get { return "vrt-LG"; } }
        /// <summary>
        /// Strip width in mm: columns at 0, 10, 16 and 22, the calculation column at 28, and the
        /// last column ends at 40. The flag inserts a 6 mm column, which moves the calculation
        /// column to 34 and the end to 46.
        /// </summary>
        protected override float SirkaTechnologie
        {
            get
            {
                return _data.maVyhodnoceni2 ? 46 : 40;
            }
        }

        /// <summary>
        /// Calling this always throws. BinaryFormatter deserialization does not run constructors,
        /// so loaded objects get their lists from the stream instead.
        /// </summary>
        public CVrtLG()
            : base(String.Empty)
        {
            throw new Exception("Konstruktor je urcen pouze pro serializaci");
        }

        /// <summary>
        /// The lists start empty, not null, so drawing and SetChilds can iterate them right away.
        /// </summary>
        public CVrtLG(String directory)
            : base(directory)
        {
            _data = new VrtLGData();
            _vzorkovani = new List<CVzorkovaniLG>();
            _navrty = new List<CNavrt>();
            _vypocty = new List<CVypocet>();
        }

        /// <summary>
        /// Returns the result of EditujSeInner. The struct is copied by assignment, and the lists
        /// are deep-copied by serializing them into memory streams, so edits to the child records
        /// themselves can also be undone. On cancel, fresh deserialized lists replace the current
        /// ones. Their records come back with Vrt unset, because that field is NonSerialized.
        /// </summary>
        public override bool EditujSe(IWin32Window owner)
        {
            VrtLGData oldData = _data;
            Stream oldSampling = new MemoryStream();
            Stream oldBorings = new MemoryStream();
            Stream oldCalculations = new MemoryStream();
            BinaryFormatter f = new BinaryFormatter();
            f.Serialize(oldSampling, _vzorkovani);
            f.Serialize(oldBorings, _navrty);
            f.Serialize(oldCalculations, _vypocty);

            bool result = this.EditujSeInner(owner);
            if (!result)
            {
                _data = oldData;
                // Serialize left each stream at its end, so it has to be rewound before it is
                // read.
                oldSampling.Position = 0;
                oldBorings.Position = 0;
                oldCalculations.Position = 0;
                _vzorkovani = (List<CVzorkovaniLG>)f.Deserialize(oldSampling);
                _navrty = (List<CNavrt>)f.Deserialize(oldBorings);
                _vypocty = (List<CVypocet>)f.Deserialize(oldCalculations);
            }

            return result;
        }
        /// <summary>
        /// Draws a 24.8 mm high header. Thick lines run along the top, the bottom and the right
        /// edge, and thin lines mark the column edges. Labels are drawn rotated in rectangles that
        /// match each column. With the flag set, the evaluation label spans 22 to 34 (width 12).
        /// After the two 6 mm offsets the next label starts at 34, and its width goes back to 6.
        /// </summary>
        protected override void VykresliHlavickuTechnologie(Graphics g)
        {
            GraphicsTools.Pixel2MM(g);
            float hlavickaVyska = 24.8f;
            using (Pen penFull = new Pen(Color.Black, 0.5f))
            {
                g.DrawLine(penFull, 0, 0, SirkaTechnologie, 0);
                g.DrawLine(penFull, 0, hlavickaVyska, SirkaTechnologie, hlavickaVyska);
                g.DrawLine(penFull, SirkaTechnologie - 0.2f, 0.2f, SirkaTechnologie - 0.2f, hlavickaVyska);
            }
            using (Pen penNormal = new Pen(Color.Black, 0.1f))
            {
                // calcX is where the calculation column starts. It must match the 28 or 34 used in
                // VykresliTechnologii and SirkaTechnologie.
                int calcX = _data.maVyhodnoceni2 ? 34 : 28;
                g.DrawLine(penNormal, 0, 0.2f, 0, hlavickaVyska);
                g.DrawLine(penNormal, 10, 0.2f, 10, hlavickaVyska);
                g.DrawLine(penNormal, 16, 0.2f, 16, hlavickaVyska);
                g.DrawLine(penNormal, 22, 0.2f, 22, hlavickaVyska);
                g.DrawLine(penNormal, calcX, 0.2f, calcX, hlavickaVyska);
                g.DrawLine(penNormal, calcX + 6, 0.2f, calcX + 6, hlavickaVyska);
            }
            StringFormat sfH = new StringFormat(StringFormatFlags.NoWrap);
            sfH.Alignment = StringAlignment.Near;
            sfH.LineAlignment = StringAlignment.Center;
            RectangleF r = new RectangleF(0, 0, 10, 24.5f);
            using (Font fontPop = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold))
            {
                GraphicsTools.DrawStringRotated(g, "Návrt do m", fontPop, Brushes.Black, r, sfH);
                r.Width = 6;
                r.Offset(10, 0);
                GraphicsTools.DrawStringRotated(g, "Výnos jádra", fontPop, Brushes.Black, r, sfH);
                r.Offset(6, 0);
                GraphicsTools.DrawStringRotated(g, "Vzorkování", fontPop, Brushes.Black, r, sfH);
                r.Offset(6, 0);
                if (_data.maVyhodnoceni2) r.Width = 12;
                GraphicsTools.DrawStringRotated(g, "Vyhodnocení", fontPop, Brushes.Black, r, sfH);
                r.Offset(6, 0);
                if (_data.maVyhodnoceni2)
                {
                    r.Offset(6, 0);
                    r.Width = 6;
                }
                GraphicsTools.DrawStringRotated(g, "Výpočet", fontPop, Brushes.Black, r, sfH);
                r.Offset(6, 0);
                GraphicsTools.DrawStringRotated(g, "Báze polohy", fontPop, Brushes.Black, r, sfH);
            }
        }

        /// <summary>
        /// Draws the strip body. A depth d becomes a y offset of d / Meritko * 1000 mm. For
        /// example, d = 2.5 with Meritko 100 gives 25 mm. Each list is walked in its own order.
        /// Each row runs from the previous entry's depth to the current one, so the lists are
        /// expected in ascending depth. A zero HloubkaVCM returns after only setting the page unit,
        /// and nothing is drawn.
        /// </summary>
        protected override void VykresliTechnologii(Graphics g)
        {
            float mmHloubka = HloubkaVCM * 10;
            GraphicsTools.Pixel2MM(g);
            if (mmHloubka == 0) return;
            float popisyVyska = DejVyskuPopisu(g);

            StringFormat sf = new StringFormat(StringFormatFlags.NoWrap);
            sf.Alignment = StringAlignment.Center;
            // Far line alignment puts each depth figure just above the row's bottom line, which is
            // where that depth lies.
            sf.LineAlignment = StringAlignment.Far;
            RectangleF r = new RectangleF(0, 0, 10, 0);
            float hloubkaOd = 0;
            using (Pen penNormal = new Pen(Color.Black, 0.1f))
            using (Font fontHod = new Font(FontFamily.GenericSansSerif, 6, FontStyle.Regular))
            {
                foreach (CNavrt navrt in _navrty)
                {
                    r.Y = hloubkaOd / Meritko * 1000;
                    r.Height = (navrt.Hloubka - hloubkaOd) / Meritko * 1000;
                    g.DrawString(navrt.Hloubka.ToString("n2"), fontHod, Brushes.Black, r, sf);
                    // The core yield goes into the 10–16 column of the same row. The rectangle is
                    // then moved back, so the divider at r.Bottom spans both columns.
                    r.Offset(10, 0);
                    r.Width = 6;
                    g.DrawString(navrt.VynosJadra.ToString("d"), fontHod, Brushes.Black, r, sf);
                    r.Offset(-10, 0);
                    r.Width = 10;
                    g.DrawLine(penNormal, 0, r.Bottom, 16, r.Bottom);
                    hloubkaOd = navrt.Hloubka;
                }
                r = new RectangleF(16, 0, 6, 0);
                // vzorkovani
                hloubkaOd = 0;
                foreach (CVzorkovaniLG vzorek in _vzorkovani)
                {
                    // When an interval does not start where the previous one ended, its start
                    // depth is written in the gap. For example, after an interval ending at 0, an
                    // interval 1–5 at Meritko 100 gets a 10 mm gap row showing its start, then a
                    // 40 mm row showing 5.
                    if (vzorek.HloubkaOd > hloubkaOd && vzorek.HloubkaOd > 0)
                    {
                        r.Y = hloubkaOd / Meritko * 1000;
                        r.Height = (vzorek.HloubkaOd - hloubkaOd) / Meritko * 1000;
                        g.DrawString(vzorek.HloubkaOd.ToString("n1"), fontHod, Brushes.Black, r, sf);
                    }
                    r.Y = vzorek.HloubkaOd / Meritko * 1000;
                    r.Height = (vzorek.HloubkaDo - vzorek.HloubkaOd) / Meritko * 1000;
                    g.DrawString(vzorek.HloubkaDo.ToString("n1"), fontHod, Brushes.Black, r, sf);
                    r.Offset(6, 0);
                    g.DrawString(vzorek.Vyhodnoceni, fontHod, Brushes.Black, r, sf);
                    // The second evaluation goes one column further right. The offset is undone so
                    // the shared Offset(-6) below returns to the 16 mm column.
                    if (_data.maVyhodnoceni2)
                    {
                        r.Offset(6, 0);
                        g.DrawString(vzorek.Vyhodnoceni2, fontHod, Brushes.Black, r, sf);
                        r.Offset(-6, 0);
                    }
                    r.Offset(-6, 0);
                    g.DrawLine(penNormal, 16, r.Top, _data.maVyhodnoceni2 ? 34 : 28, r.Top);
                    g.DrawLine(penNormal, 16, r.Bottom, _data.maVyhodnoceni2 ? 34 : 28, r.Bottom);
                    hloubkaOd = vzorek.HloubkaDo;
                }
            }
            StringFormat sfPop = new StringFormat();
            sfPop.LineAlignment = StringAlignment.Far;
            sfPop.Alignment = StringAlignment.Far;
            // sf is reused with centred alignment for the rotated calculation text.
            sf.LineAlignment = StringAlignment.Center;
            sf.Alignment = StringAlignment.Center;
            float calcX = _data.maVyhodnoceni2 ? 34 : 28;
            hloubkaOd = 0;
            using (Pen penNormal = new Pen(Color.Black, 0.1f))
            using (Font fontVyp = new Font(FontFamily.GenericSansSerif, 6, FontStyle.Regular))
            using (Font fontPop = new Font(FontFamily.GenericSansSerif, 4, FontStyle.Regular))
            {
                r = new RectangleF(calcX, 0, 6, 0);
                foreach (CVypocet calc in _vypocty)
                {
                    r.Y = hloubkaOd / Meritko * 1000;
                    r.Height = (calc.Hloubka - hloubkaOd) / Meritko * 1000;
                    // Decorative vertical lines run from each row edge toward the centred text. o
                    // is their length: half of what is left after the text width, minus 1 mm of
                    // clearance. For example, a row height of 30 and a text width of 10 give o =
                    // 9, which leaves 12 mm in the middle. Rows where o falls below 1 get no
                    // lines.
                    if (calc.Znazorneni != CVypocet.VypocetZnazorneni.Nic)
                    {
                        float w = g.MeasureString(calc.Vypocet, fontVyp).Width;
                        float o = (r.Height - w) / 2 - 1;
                        if (o >= 1)
                        {
                            // nakresleni
                            using (Pen calcPen = new Pen(Color.Black, 0.2f))
                            {
                                switch (calc.Znazorneni)
                                {
                                    case CVypocet.VypocetZnazorneni.Jednoducha:
                                        g.DrawLine(calcPen, calcX + 3, r.Y, calcX + 3, r.Y + o);
                                        g.DrawLine(calcPen, calcX + 3, r.Bottom, calcX + 3, r.Bottom - o);
                                        break;
                                    case CVypocet.VypocetZnazorneni.Carkovana:
                                        calcPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                                        g.DrawLine(calcPen, calcX + 3, r.Y, calcX + 3, r.Y + o);
                                        g.DrawLine(calcPen, calcX + 3, r.Bottom, calcX + 3, r.Bottom - o);
                                        break;
                                    case CVypocet.VypocetZnazorneni.Dvojita:
                                        g.DrawLine(calcPen, calcX + 2.5f, r.Y, calcX + 2.5f, r.Y + o);
                                        g.DrawLine(calcPen, calcX + 2.5f, r.Bottom, calcX + 2.5f, r.Bottom - o);
                                        g.DrawLine(calcPen, calcX + 3.5f, r.Y, calcX + 3.5f, r.Y + o);
                                        g.DrawLine(calcPen, calcX + 3.5f, r.Bottom, calcX + 3.5f, r.Bottom - o);
                                        break;
                                }
                            }
                        }
                    }
                    GraphicsTools.DrawStringRotated(g, calc.Vypocet, fontVyp, Brushes.Black, r, sf);
                    r.Offset(6, 0);
                    r.Width = 5.5f;
                    // Z minus the depth is written in the next column, right- and bottom-aligned,
                    // in a 5.5 mm box that stays clear of the thick right border.
                    g.DrawString((Z - calc.Hloubka).ToString("n2"), fontPop, Brushes.Black, r, sfPop);
                    r.Width = 6;
                    r.Offset(-6, 0);
                    g.DrawLine(penNormal, calcX, r.Bottom, SirkaTechnologie, r.Bottom);
                    hloubkaOd = calc.Hloubka;
                }
            }

            float vysMax = popisyVyska + 2 - 0.2f;
            // HloubkaVCM * 10 / Meritko gives the same mm as the rows' depth / Meritko * 1000. For
            // example, HloubkaVCM 1500 and depth 15 both give 150 mm at Meritko 100.
            float bottom = mmHloubka / Meritko;
            using (Pen penFull = new Pen(Color.Black, 0.5f))
            {
                g.DrawLine(penFull, 0, 0, SirkaTechnologie, 0);
                g.DrawLine(penFull, 0, vysMax, SirkaTechnologie, vysMax);
                g.DrawLine(penFull, SirkaTechnologie - 0.2f, 0.2f, SirkaTechnologie - 0.2f, vysMax);
            }
            using (Pen penNormal = new Pen(Color.Black, 0.1f))
            {
                g.DrawLine(penNormal, 0, 0, 0, bottom);
                g.DrawLine(penNormal, 10, 0, 10, bottom);
                g.DrawLine(penNormal, 16, 0, 16, bottom);
                g.DrawLine(penNormal, 22, 0, 22, bottom);
                // With the flag set, the line at 28 separates the two evaluation columns. Without
                // it, the line coincides with calcX.
                g.DrawLine(penNormal, 28, 0, 28, bottom);
                g.DrawLine(penNormal, calcX, 0, calcX, bottom);
                g.DrawLine(penNormal, calcX + 6, 0, calcX + 6, bottom);
                g.DrawLine(penNormal, 0, bottom, SirkaTechnologie, bottom);
            }
        }

        /// <summary>
        /// Runs after the base class's own linking. It restores each child's Vrt, which is
        /// NonSerialized in every record class and so is unset after loading.
        /// </summary>
        protected override void SetChilds()
        {
            base.SetChilds();
            foreach (CVypocet c in _vypocty)
                c.Vrt = this;
            foreach (CNavrt n in _navrty)
                n.Vrt = this;
            foreach (CVzorkovaniLG v in _vzorkovani)
                v.Vrt = this;
        }
    }
}
