/*
 * Edits one borehole record through data binding. The Vrt setter points the binding sources at the
 * record and its child lists, and shows one of three technology panels by the record's runtime
 * type. Every child list follows the same pattern: add, edit and remove handlers call the item's
 * own VytvorSe or EditujSe dialog and change the list on _vrt. A matching refresh method then
 * sorts the list, resets its binding, sets the edit and remove buttons, and redraws a preview
 * bitmap. Vrt must be set before the form loads, because FrmVrtLoad and every refresh method
 * dereference _vrt.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Vrtoch
    {
    public partial class frmVrt: Form
        {
        /// <summary>
        /// The record being edited; every handler reads it. Only the Vrt setter assigns it.
        /// </summary>
        private CVrt _vrt;
        /// <summary>
        /// Write-only: the caller hands the record in, and the form edits that same object through
        /// the bindings.
        /// </summary>
        public CVrt Vrt
            {
            set
                {
                _vrt = value;

                bsrc_Vrt.DataSource = value;

                // The grid is bound to a Seznam built over the record's list. The handlers below
                // change _vrt.Petrografie itself and then call ResetBindings so the grid shows the
                // change.
                bsrc_Petrografie.DataSource = new Seznam<CPetrografie>(value.Petrografie);

                // Only the first matching branch runs. For a record of none of these three types,
                // all technology panels stay hidden as set in the designer, and the tab keeps its
                // designer title "Technologie".
                if (value is CVrtHG)
                    {
                    bsrc_VrtHG.DataSource = value;
                    bsrc_Perforace.DataSource = ((CVrtHG)value).Perforace;
                    // All three technology panels are docked Fill in the same place. Exactly one
                    // is made visible, so only that type's controls and buttons can be reached.
                    pnl_TechnologieHG.Visible = true;
                    tab_Technologie.Text = "Schéma";
                    }
                else if (value is CVrtIG)
                    {
                    bsrc_VrtIG.DataSource = value;
                    bsrc_VzorkovaniIG.DataSource = ((CVrtIG)value).Vzorkovani;
                    pnl_TechnologieIG.Visible = true;
                    tab_Technologie.Text = "Vyhodnocení";
                    }
                else if (value is CVrtLG)
                    {
                    bsrc_VrtLG.DataSource = value;
                    bsrc_VzorkovaniLG.DataSource = ((CVrtLG)value).Vzorkovani;
                    bsrc_Navrty.DataSource = ((CVrtLG)value).Navrty;
                    bsrc_Vypocty.DataSource = ((CVrtLG)value).Vypocty;
                    // The LG branch leaves the tab text as set in the designer.
                    pnl_TechnologieLG.Visible = true;
                    }
                }
            }        
        public frmVrt()
            {
            InitializeComponent();
            }
        /// <summary>
        /// Draws both previews once the bindings are in place. Each child refresh method also
        /// redraws the technology picture, so an LG record gets that picture drawn up to four times
        /// here.
        /// </summary>
        private void FrmVrtLoad(object sender, EventArgs e)
            {
            ObnovTlacitkaPetrografieAObrazek();
            ObnovObrazekTechnologie();
            if (_vrt is CVrtHG)
                {
                ObnovTlacitkaPerforaceAObrazek();
                }
            if (_vrt is CVrtIG)
                {
                ObnovTlacitkaVzorkovaniIGAObrazek();
                }
            if (_vrt is CVrtLG)
                {
                ObnovTlacitkaNavrtuAObrazek();
                ObnovTlacitkaVzorkovaniLGAObrazek();
                ObnovTlacitkaVypoctuAObrazek();
                }
            }
        private void ObnovTlacitkaPetrografieAObrazek()
            {
            // Sorting before ResetBindings makes the grid and the profile picture show the list in
            // the same order.
            _vrt.Petrografie.Sort();
            // false means only the list content changed, not its schema, so the grid keeps its
            // columns.
            bsrc_Petrografie.ResetBindings(false);
            // The grid has MultiSelect off, so the count is 0 or 1. With an empty list both
            // buttons are disabled; the edit and remove handlers cast Current and call methods on
            // it, so they need a selected row.
            btn_PetrografieUpravit.Enabled = dgv_Petrografie.SelectedRows.Count == 1;
            btn_PetrografieOdebrat.Enabled = dgv_Petrografie.SelectedRows.Count == 1;

            Bitmap bmp;
            // The bitmap is rendered against the picture box's own Graphics, which is disposed
            // right after the call; the returned bitmap is used independently of it.
            using (Graphics g = pbx_Nahled.CreateGraphics())
                {
                bmp = _vrt.VykresliProfil(g);
                }

            // The previous preview is disposed before it is replaced, so each refresh does not
            // leave a bitmap holding GDI resources. The picture box owns the new bitmap until the
            // next refresh.
            if (pbx_Nahled.Image != null)
                pbx_Nahled.Image.Dispose();

            // With SizeMode AutoSize the picture box grows to the bitmap, and the AutoScroll panel
            // lets a tall profile scroll.
            pbx_Nahled.Image = bmp;
            }
        private void Btn_PetrografiePridatClick(object sender, EventArgs e)
            {
            // New petrography items come from a factory on the record, while the other child types
            // are constructed directly with the record.
            CPetrografie pet = _vrt.CreatePetrografie();
            // VytvorSe returns true only when the item's dialog is confirmed. A cancelled item is
            // never added to the list.
            if (pet.VytvorSe(this))
                {
                _vrt.Petrografie.Add(pet);
                ObnovTlacitkaPetrografieAObrazek();
                }
            }
        private void Btn_PetrografieUpravitClick(object sender, EventArgs e)
            {
            CPetrografie pet = (CPetrografie)bsrc_Petrografie.Current;
            if (pet.EditujSe(this))
                {
                ObnovTlacitkaPetrografieAObrazek();
                }
            }
        private void Btn_PetrografieOdebratClick(object sender, EventArgs e)
            {
            CPetrografie pet = (CPetrografie)bsrc_Petrografie.Current;

            // Button2 (No) is the default, so pressing Enter does not delete the row.
            if (MessageBox.Show("Opravdu chcete odebrat tuto položku petrografie?",
                "Odebrat petrografii",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                _vrt.Petrografie.Remove(pet);
                ObnovTlacitkaPetrografieAObrazek();
                }
            }
        /// <summary>
        /// Runs on every close, both OK and Storno.
        /// </summary>
        private void FrmVrtFormClosing(object sender, FormClosingEventArgs e)
            {
            //Přesun focusu, aby se commitly všechny změny bindingu.
            btn_OK.Focus();
            }
        private void Dgv_PetrografieCellDoubleClick(object sender, DataGridViewCellEventArgs e)
            {
            // RowIndex is -1 for a double-click on the column header. That case is ignored so it
            // cannot open the editor, which needs a data row.
            if (e.RowIndex == -1)
                {
                return;
                }

            Btn_PetrografieUpravitClick(sender, e);
            }
        private void Tb_NazevDilaTextChanged(object sender, EventArgs e)
            {
            // The window title follows the name as it is typed.
            this.Text = string.Format("Vrt - {0}", tb_NazevDila.Text);
            // This handler replaces OverDelkuTextu for the name box, so it calls it itself to keep
            // the length check.
            OverDelkuTextu(sender, e);
            }
        /// <summary>
        /// Colours a text box or combo box red when its text is too long for the record's layout.
        /// The limit comes from the control's Tag in the form "max" or "max|fontsize": for example,
        /// "57|12" gives a maximum of 57 at font size 12, while "41" gives 41 at the default size
        /// 9. Every control wired to this handler needs such a string Tag, or the cast or parse
        /// fails. Combo boxes are wired through TextUpdate, which fires on typing.
        /// </summary>
        private void OverDelkuTextu(object sender, EventArgs e)
            {
            Control ctrl = (Control)sender;

            string tag = (string)ctrl.Tag;
            float velikostFontu = 9;
            if (tag.Contains("|"))
                {
                int index = tag.IndexOf('|');
                velikostFontu = float.Parse(tag.Substring(index + 1));
                tag = tag.Substring(0, index);
                }
            // float.Parse uses the current culture; the tags hold whole numbers, so the decimal
            // separator does not matter.
            float maximum = float.Parse(tag);
            // The record decides whether the text fits. White is restored once the text fits
            // again.
            ctrl.BackColor = _vrt.CheckTextLength(ctrl.Text, maximum, velikostFontu) ? Color.White : Color.Red;
            }

        /// <summary>
        /// Same render, dispose-old, assign-new sequence as the petrography preview, but the record
        /// draws its whole technology section.
        /// </summary>
        private void ObnovObrazekTechnologie()
            {
            Bitmap bmp;
            using (Graphics g = pbx_NahledTechnologie.CreateGraphics())
                {
                bmp = _vrt.VykresliCelouTechnologii(g);
                }

            if (pbx_NahledTechnologie.Image != null)
                pbx_NahledTechnologie.Image.Dispose();

            pbx_NahledTechnologie.Image = bmp;
            }        
        /// <summary>
        /// Wired to CurrentItemChanged of the HG, IG and LG record sources, so any bound property
        /// change redraws the scheme. Checkboxes update on property change; the other controls
        /// update on validation.
        /// </summary>
        private void TechnologieChanged(object sender, EventArgs e)
            {
            ObnovObrazekTechnologie();            
            }
        #region HG
        private void Btn_Perforace_PridatClick(object sender, EventArgs e)
            {
            // The cast holds because the setter shows the HG panel, and with it these buttons,
            // only for a CVrtHG.
            CPerforace per = new CPerforace((CVrtHG)_vrt);
            if (per.VytvorSe(this))
                {
                ((CVrtHG)_vrt).Perforace.Add(per);
                ObnovTlacitkaPerforaceAObrazek();
                }
            }
        private void Btn_Perforace_UpravitClick(object sender, EventArgs e)
            {
            CPerforace per = (CPerforace)bsrc_Perforace.Current;
            if (per.EditujSe(this))
                {
                ObnovTlacitkaPerforaceAObrazek();
                }
            }
        private void Btn_Perforace_OdebratClick(object sender, EventArgs e)
            {
            CPerforace per = (CPerforace)bsrc_Perforace.Current;

            if (MessageBox.Show("Opravdu chcete odebrat tuto položku perforace?",
                "Odebrat perforaci",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                ((CVrtHG)_vrt).Perforace.Remove(per);
                ObnovTlacitkaPerforaceAObrazek();
                }
            }
        /// <summary>
        /// Perforations are drawn in the technology picture, so their refresh redraws it after
        /// re-sorting and rebinding.
        /// </summary>
        private void ObnovTlacitkaPerforaceAObrazek()
            {
            ((CVrtHG)_vrt).Perforace.Sort();
            bsrc_Perforace.ResetBindings(false);
            btn_Perforace_Upravit.Enabled = dgv_Perforace.SelectedRows.Count == 1;
            btn_Perforace_Odebrat.Enabled = dgv_Perforace.SelectedRows.Count == 1;
            ObnovObrazekTechnologie();
            }
        private void Dgv_PerforaceCellDoubleClick(object sender, DataGridViewCellEventArgs e)
            {
            if (e.RowIndex == -1)
                {
                return;
                }

            Btn_Perforace_UpravitClick(sender, e);
            }
        #endregion
        #region IG

        private void Btn_VzorkovaniIG_PridatClick(object sender, EventArgs e)
            {
            // Reachable only through the IG panel, which the setter shows only for a CVrtIG, so
            // the cast holds.
            CVzorkovaniIG vz = new CVzorkovaniIG((CVrtIG)_vrt);
            if (vz.VytvorSe(this))
                {
                ((CVrtIG)_vrt).Vzorkovani.Add(vz);
                ObnovTlacitkaVzorkovaniIGAObrazek();
                }
            }
        private void Btn_VzorkovaniIG_UpravitClick(object sender, EventArgs e)
            {
            CVzorkovaniIG vz = (CVzorkovaniIG)bsrc_VzorkovaniIG.Current;
            if (vz.EditujSe(this))
                {
                ObnovTlacitkaVzorkovaniIGAObrazek();
                }
            }
        private void Btn_VzorkovaniIG_OdebratClick(object sender, EventArgs e)
            {
            CVzorkovaniIG vz = (CVzorkovaniIG)bsrc_VzorkovaniIG.Current;

            if (MessageBox.Show("Opravdu chcete odebrat tuto položku vzorkování?",
                "Odebrat vzorkování",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                ((CVrtIG)_vrt).Vzorkovani.Remove(vz);
                ObnovTlacitkaVzorkovaniIGAObrazek();
                }
            }
        /// <summary>
        /// Same refresh sequence as for perforations, applied to the IG sampling list.
        /// </summary>
        private void ObnovTlacitkaVzorkovaniIGAObrazek()
            {
            ((CVrtIG)_vrt).Vzorkovani.Sort();
            bsrc_VzorkovaniIG.ResetBindings(false);
            btn_VzorkovaniIG_Upravit.Enabled = dgv_VzorkovaniIG.SelectedRows.Count == 1;
            btn_VzorkovaniIG_Odebrat.Enabled = dgv_VzorkovaniIG.SelectedRows.Count == 1;
            ObnovObrazekTechnologie();
            }
        private void Dgv_VzorkovaniIGCellDoubleClick(object sender, DataGridViewCellEventArgs e)
            {
            if (e.RowIndex == -1)
                {
                return;
                }

            Btn_VzorkovaniIG_UpravitClick(sender, e);
            }
        #endregion
        #region LG

        private void Btn_Navrt_PridatClick(object sender, EventArgs e)
            {
            // The LG panel holds three lists, core runs, sampling and calculations; each has its
            // own refresh method, and all of them redraw the shared technology picture.
            CNavrt n = new CNavrt((CVrtLG)_vrt);
            if (n.VytvorSe(this))
                {
                ((CVrtLG)_vrt).Navrty.Add(n);
                ObnovTlacitkaNavrtuAObrazek();
                }
            }
        private void Btn_Navrt_UpravitClick(object sender, EventArgs e)
            {
            CNavrt n = (CNavrt)bsrc_Navrty.Current;
            if (n.EditujSe(this))
                {
                ObnovTlacitkaNavrtuAObrazek();
                }
            }
        private void Btn_Navrt_OdebratClick(object sender, EventArgs e)
            {
            CNavrt n = (CNavrt)bsrc_Navrty.Current;

            if (MessageBox.Show("Opravdu chcete odebrat tuto položku návrtů?",
                "Odebrat návrt",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                ((CVrtLG)_vrt).Navrty.Remove(n);
                ObnovTlacitkaNavrtuAObrazek();
                }
            }
        private void Btn_VzorkovaniLG_PridatClick(object sender, EventArgs e)
            {
            CVzorkovaniLG vz = new CVzorkovaniLG((CVrtLG)_vrt);
            if (vz.VytvorSe(this))
                {
                ((CVrtLG)_vrt).Vzorkovani.Add(vz);
                ObnovTlacitkaVzorkovaniLGAObrazek();
                }
            }
        private void Btn_VzorkovaniLG_UpravitClick(object sender, EventArgs e)
            {
            CVzorkovaniLG vz = (CVzorkovaniLG)bsrc_VzorkovaniLG.Current;
            if (vz.EditujSe(this))
                {
                ObnovTlacitkaVzorkovaniLGAObrazek();
                }
            }
        private void Btn_VzorkovaniLG_OdebratClick(object sender, EventArgs e)
            {
            CVzorkovaniLG vz = (CVzorkovaniLG)bsrc_VzorkovaniLG.Current;

            if (MessageBox.Show("Opravdu chcete odebrat tuto položku vzorkování?",
                "Odebrat vzorkování",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                ((CVrtLG)_vrt).Vzorkovani.Remove(vz);
                ObnovTlacitkaVzorkovaniLGAObrazek();
                }
            }
        private void Dgv_NavrtyCellDoubleClick(object sender, DataGridViewCellEventArgs e)
            {
            if (e.RowIndex == -1)
                {
                return;
                }

            Btn_Navrt_UpravitClick(sender, e);
            }
        private void Dgv_VzorkovaniLGCellDoubleClick(object sender, DataGridViewCellEventArgs e)
            {
            if (e.RowIndex == -1)
                {
                return;
                }

            Btn_VzorkovaniLG_UpravitClick(sender, e);
            }
        private void Dgv_VypoctyCellDoubleClick(object sender, DataGridViewCellEventArgs e)
            {
            if (e.RowIndex == -1)
                {
                return;
                }

            Btn_Vypocet_UpravitClick(sender, e);
            }
        /// <summary>
        /// Sort, rebind, set buttons, redraw: the same order as the other refresh methods. Sorting
        /// comes before ResetBindings so the grid matches the drawing.
        /// </summary>
        private void ObnovTlacitkaNavrtuAObrazek()
            {
            ((CVrtLG)_vrt).Navrty.Sort();
            bsrc_Navrty.ResetBindings(false);
            btn_Navrt_Upravit.Enabled = dgv_Navrty.SelectedRows.Count == 1;
            btn_Navrt_Odebrat.Enabled = dgv_Navrty.SelectedRows.Count == 1;
            ObnovObrazekTechnologie();
            }
        private void ObnovTlacitkaVzorkovaniLGAObrazek()
            {
            ((CVrtLG)_vrt).Vzorkovani.Sort();
            bsrc_VzorkovaniLG.ResetBindings(false);
            btn_VzorkovaniLG_Upravit.Enabled = dgv_VzorkovaniLG.SelectedRows.Count == 1;
            btn_VzorkovaniLG_Odebrat.Enabled = dgv_VzorkovaniLG.SelectedRows.Count == 1;
            ObnovObrazekTechnologie();
            }
        private void ObnovTlacitkaVypoctuAObrazek()
            {
            ((CVrtLG)_vrt).Vypocty.Sort();
            bsrc_Vypocty.ResetBindings(false);
            btn_Vypocet_Upravit.Enabled = dgv_Vypocty.SelectedRows.Count == 1;
            btn_Vypocet_Odebrat.Enabled = dgv_Vypocty.SelectedRows.Count == 1;
            ObnovObrazekTechnologie();
            }
        private void Btn_Vypocet_PridatClick(object sender, EventArgs e)
            {
            // The calculation is built with the LG record and is added only when its dialog is
            // confirmed.
            CVypocet v = new CVypocet((CVrtLG)_vrt);
            if (v.VytvorSe(this))
                {
                ((CVrtLG)_vrt).Vypocty.Add(v);
                ObnovTlacitkaVypoctuAObrazek();
                }
            }
        private void Btn_Vypocet_UpravitClick(object sender, EventArgs e)
            {
            CVypocet v = (CVypocet)bsrc_Vypocty.Current;
            if (v.EditujSe(this))
                {
                ObnovTlacitkaVypoctuAObrazek();
                }
            }
        private void Btn_Vypocet_OdebratClick(object sender, EventArgs e)
            {
            // Current is the single selected row; the remove button is enabled only when one row
            // is selected.
            CVypocet v = (CVypocet)bsrc_Vypocty.Current;

            if (MessageBox.Show("Opravdu chcete odebrat tuto položku výpočtů?",
                "Odebrat výpočet",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                ((CVrtLG)_vrt).Vypocty.Remove(v);
                ObnovTlacitkaVypoctuAObrazek();
                }
            }
        #endregion
        }
    }
