namespace Vrtoch
{
    partial class frmMapa
    {
        /// <summary>
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvolnit všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, když by se měl spravovaný prostředek odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód generovaný Návrhářem Windows Form

        /// <summary>
        /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnl_Info = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lbx_VrtyVRezu = new System.Windows.Forms.ListBox();
            this.bsrc_VrtyVRezu = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.lbx_VsechnyVrty = new System.Windows.Forms.ListBox();
            this.bsrc_VsechnyVrty = new System.Windows.Forms.BindingSource(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.pbx_Mapa = new System.Windows.Forms.PictureBox();
            this.cm_Vrt = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmi_PridatDoRezu = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_VrtVRezu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmi_PresunoutNahoru = new System.Windows.Forms.ToolStripMenuItem();
            this.cmi_PresunoutDolu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmi_OdebratZRezu = new System.Windows.Forms.ToolStripMenuItem();
            this.gbx_Mapa = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tip = new System.Windows.Forms.ToolTip(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_ZobrazitRez = new System.Windows.Forms.Button();
            this.pnl_Info.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_VrtyVRezu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_VsechnyVrty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_Mapa)).BeginInit();
            this.cm_Vrt.SuspendLayout();
            this.cm_VrtVRezu.SuspendLayout();
            this.gbx_Mapa.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Info
            // 
            this.pnl_Info.Controls.Add(this.splitContainer1);
            this.pnl_Info.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_Info.Location = new System.Drawing.Point(0, 0);
            this.pnl_Info.Name = "pnl_Info";
            this.pnl_Info.Size = new System.Drawing.Size(180, 493);
            this.pnl_Info.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lbx_VrtyVRezu);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lbx_VsechnyVrty);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Size = new System.Drawing.Size(180, 493);
            this.splitContainer1.SplitterDistance = 230;
            this.splitContainer1.TabIndex = 0;
            // 
            // lbx_VrtyVRezu
            // 
            this.lbx_VrtyVRezu.DataSource = this.bsrc_VrtyVRezu;
            this.lbx_VrtyVRezu.DisplayMember = "Nazev";
            this.lbx_VrtyVRezu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbx_VrtyVRezu.FormattingEnabled = true;
            this.lbx_VrtyVRezu.Location = new System.Drawing.Point(0, 23);
            this.lbx_VrtyVRezu.Name = "lbx_VrtyVRezu";
            this.lbx_VrtyVRezu.Size = new System.Drawing.Size(180, 199);
            this.lbx_VrtyVRezu.TabIndex = 1;
            this.lbx_VrtyVRezu.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Lbx_VrtyVRezuMouseUp);
            this.lbx_VrtyVRezu.DoubleClick += new System.EventHandler(this.Lbx_VrtyVRezuDoubleClick);
            // 
            // bsrc_VrtyVRezu
            // 
            this.bsrc_VrtyVRezu.DataSource = typeof(Vrtoch.CVrt);
            this.bsrc_VrtyVRezu.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.Bsrc_VrtyVRezuListChanged);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Vrty v řezu";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbx_VsechnyVrty
            // 
            this.lbx_VsechnyVrty.DataSource = this.bsrc_VsechnyVrty;
            this.lbx_VsechnyVrty.DisplayMember = "Nazev";
            this.lbx_VsechnyVrty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbx_VsechnyVrty.FormattingEnabled = true;
            this.lbx_VsechnyVrty.Location = new System.Drawing.Point(0, 23);
            this.lbx_VsechnyVrty.Name = "lbx_VsechnyVrty";
            this.lbx_VsechnyVrty.Size = new System.Drawing.Size(180, 225);
            this.lbx_VsechnyVrty.TabIndex = 1;
            this.lbx_VsechnyVrty.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Lbx_VsechnyVrtyMouseUp);
            this.lbx_VsechnyVrty.DoubleClick += new System.EventHandler(this.Lbx_VsechnyVrtyDoubleClick);
            // 
            // bsrc_VsechnyVrty
            // 
            this.bsrc_VsechnyVrty.DataSource = typeof(Vrtoch.CVrt);
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 23);
            this.label2.TabIndex = 0;
            this.label2.Text = "Všechny vrty";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbx_Mapa
            // 
            this.pbx_Mapa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbx_Mapa.Location = new System.Drawing.Point(3, 16);
            this.pbx_Mapa.Name = "pbx_Mapa";
            this.pbx_Mapa.Size = new System.Drawing.Size(506, 462);
            this.pbx_Mapa.TabIndex = 1;
            this.pbx_Mapa.TabStop = false;
            // 
            // cm_Vrt
            // 
            this.cm_Vrt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmi_PridatDoRezu});
            this.cm_Vrt.Name = "cm_Vrt";
            this.cm_Vrt.Size = new System.Drawing.Size(148, 26);
            // 
            // cmi_PridatDoRezu
            // 
            this.cmi_PridatDoRezu.Name = "cmi_PridatDoRezu";
            this.cmi_PridatDoRezu.Size = new System.Drawing.Size(147, 22);
            this.cmi_PridatDoRezu.Text = "Přidat do řezu";
            this.cmi_PridatDoRezu.Click += new System.EventHandler(this.Cmi_PridatDoRezuClick);
            // 
            // cm_VrtVRezu
            // 
            this.cm_VrtVRezu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmi_PresunoutNahoru,
            this.cmi_PresunoutDolu,
            this.toolStripMenuItem1,
            this.cmi_OdebratZRezu});
            this.cm_VrtVRezu.Name = "cm_VrtVRezu";
            this.cm_VrtVRezu.Size = new System.Drawing.Size(170, 76);
            // 
            // cmi_PresunoutNahoru
            // 
            this.cmi_PresunoutNahoru.Name = "cmi_PresunoutNahoru";
            this.cmi_PresunoutNahoru.Size = new System.Drawing.Size(169, 22);
            this.cmi_PresunoutNahoru.Text = "Přesunout nahoru";
            this.cmi_PresunoutNahoru.Click += new System.EventHandler(this.Cmi_PresunoutNahoruClick);
            // 
            // cmi_PresunoutDolu
            // 
            this.cmi_PresunoutDolu.Name = "cmi_PresunoutDolu";
            this.cmi_PresunoutDolu.Size = new System.Drawing.Size(169, 22);
            this.cmi_PresunoutDolu.Text = "Přesunout dolu";
            this.cmi_PresunoutDolu.Click += new System.EventHandler(this.Cmi_PresunoutDoluClick);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(166, 6);
            // 
            // cmi_OdebratZRezu
            // 
            this.cmi_OdebratZRezu.Name = "cmi_OdebratZRezu";
            this.cmi_OdebratZRezu.Size = new System.Drawing.Size(169, 22);
            this.cmi_OdebratZRezu.Text = "Odebrat z řezu";
            this.cmi_OdebratZRezu.Click += new System.EventHandler(this.Cmi_OdebratZRezuClick);
            // 
            // gbx_Mapa
            // 
            this.gbx_Mapa.BackColor = System.Drawing.SystemColors.Control;
            this.gbx_Mapa.Controls.Add(this.pbx_Mapa);
            this.gbx_Mapa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_Mapa.Location = new System.Drawing.Point(6, 6);
            this.gbx_Mapa.Name = "gbx_Mapa";
            this.gbx_Mapa.Size = new System.Drawing.Size(512, 481);
            this.gbx_Mapa.TabIndex = 2;
            this.gbx_Mapa.TabStop = false;
            this.gbx_Mapa.Text = "Mapa";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gbx_Mapa);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(180, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(6);
            this.panel1.Size = new System.Drawing.Size(524, 493);
            this.panel1.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btn_ZobrazitRez);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 493);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(704, 45);
            this.panel2.TabIndex = 2;
            // 
            // btn_ZobrazitRez
            // 
            this.btn_ZobrazitRez.Enabled = false;
            this.btn_ZobrazitRez.Location = new System.Drawing.Point(601, 10);
            this.btn_ZobrazitRez.Name = "btn_ZobrazitRez";
            this.btn_ZobrazitRez.Size = new System.Drawing.Size(91, 23);
            this.btn_ZobrazitRez.TabIndex = 1;
            this.btn_ZobrazitRez.Text = "Zobrazit řez";
            this.btn_ZobrazitRez.UseVisualStyleBackColor = true;
            this.btn_ZobrazitRez.Click += new System.EventHandler(this.Btn_ZobrazitRezClick);
            // 
            // frmMapa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 538);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnl_Info);
            this.Controls.Add(this.panel2);
            this.Name = "frmMapa";
            this.Text = "Mapa";
            this.Shown += new System.EventHandler(this.FrmMapaShown);
            this.pnl_Info.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_VrtyVRezu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_VsechnyVrty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_Mapa)).EndInit();
            this.cm_Vrt.ResumeLayout(false);
            this.cm_VrtVRezu.ResumeLayout(false);
            this.gbx_Mapa.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_ZobrazitRez;
	   private System.Windows.Forms.Panel panel2;
	   private System.Windows.Forms.ToolTip tip;
	   private System.Windows.Forms.Panel panel1;
	   private System.Windows.Forms.GroupBox gbx_Mapa;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cmi_PresunoutDolu;
        private System.Windows.Forms.ToolStripMenuItem cmi_PresunoutNahoru;
        private System.Windows.Forms.ToolStripMenuItem cmi_OdebratZRezu;
        private System.Windows.Forms.ContextMenuStrip cm_VrtVRezu;
        private System.Windows.Forms.ToolStripMenuItem cmi_PridatDoRezu;
        private System.Windows.Forms.ContextMenuStrip cm_Vrt;
        private System.Windows.Forms.BindingSource bsrc_VsechnyVrty;
        private System.Windows.Forms.BindingSource bsrc_VrtyVRezu;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox lbx_VsechnyVrty;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox lbx_VrtyVRezu;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.PictureBox pbx_Mapa;
        private System.Windows.Forms.Panel pnl_Info;
    }
}
