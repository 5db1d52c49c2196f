namespace Vrtoch {
    using System;
    
    
    public partial class frmVrt {
        
        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_TypDokumentu = new System.Windows.Forms.TextBox();
            this.bsrc_Vrt = new System.Windows.Forms.BindingSource(this.components);
            this.tb_NazevDila = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_Ukol = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_CisloUkolu = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_Okres = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_Priloha = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_KatastralniUzemi = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tb_Poznamka = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tb_Dokumentoval = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tb_OdpovednyGeolog = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.tb_Souprava = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tb_VrtnaFirma = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.nud_X = new System.Windows.Forms.NumericUpDownEx();
            this.nud_Y = new System.Windows.Forms.NumericUpDownEx();
            this.nud_Z = new System.Windows.Forms.NumericUpDownEx();
            this.cmb_DruhDila = new System.Windows.Forms.ComboBox();
            this.cmb_ZpusobHloubeni = new System.Windows.Forms.ComboBox();
            this.dtp_DatumZapoceti = new System.Windows.Forms.DateTimePicker();
            this.dtp_DatumUkonceni = new System.Windows.Forms.DateTimePicker();
            this.nud_HladinaVodyNarazena = new System.Windows.Forms.NumericUpDownEx();
            this.nud_KonecnyPrumer = new System.Windows.Forms.NumericUpDownEx();
            this.nud_PocatecniPrumer = new System.Windows.Forms.NumericUpDownEx();
            this.nud_HladinaVodyUstalena = new System.Windows.Forms.NumericUpDownEx();
            this.nud_Meritko = new System.Windows.Forms.NumericUpDownEx();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tab_Hlavicka = new System.Windows.Forms.TabPage();
            this.cbx_MaHladinuUstalenou = new System.Windows.Forms.CheckBox();
            this.cbx_MaHladinuNarazenou = new System.Windows.Forms.CheckBox();
            this.cbx_MaPrumery = new System.Windows.Forms.CheckBox();
            this.tab_Petrografie = new System.Windows.Forms.TabPage();
            this.dgv_Petrografie = new System.Windows.Forms.DataGridView();
            this.hloubkaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProfilKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.popisDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsrc_Petrografie = new System.Windows.Forms.BindingSource(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbx_PrvniSlovoTucne = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btn_PetrografieOdebrat = new System.Windows.Forms.Button();
            this.btn_PetrografieUpravit = new System.Windows.Forms.Button();
            this.btn_PetrografiePridat = new System.Windows.Forms.Button();
            this.pnl_Nahled = new System.Windows.Forms.Panel();
            this.pbx_Nahled = new System.Windows.Forms.PictureBox();
            this.tab_Technologie = new System.Windows.Forms.TabPage();
            this.pnl_TechnologieLG = new System.Windows.Forms.Panel();
            this.gbx_Vypocty = new System.Windows.Forms.GroupBox();
            this.dgv_Vypocty = new System.Windows.Forms.DataGridView();
            this.Hloubka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vypocetDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.znazorneniStringDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsrc_Vypocty = new System.Windows.Forms.BindingSource(this.components);
            this.panel8 = new System.Windows.Forms.Panel();
            this.btn_Vypocet_Odebrat = new System.Windows.Forms.Button();
            this.btn_Vypocet_Upravit = new System.Windows.Forms.Button();
            this.btn_Vypocet_Pridat = new System.Windows.Forms.Button();
            this.cbx_MaVyhodnoceni2 = new System.Windows.Forms.CheckBox();
            this.bsrc_VrtLG = new System.Windows.Forms.BindingSource(this.components);
            this.gbx_Navrty = new System.Windows.Forms.GroupBox();
            this.dgv_Navrty = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VynosJadra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsrc_Navrty = new System.Windows.Forms.BindingSource(this.components);
            this.panel7 = new System.Windows.Forms.Panel();
            this.btn_Navrt_Odebrat = new System.Windows.Forms.Button();
            this.btn_Navrt_Upravit = new System.Windows.Forms.Button();
            this.btn_Navrt_Pridat = new System.Windows.Forms.Button();
            this.gbx_Vzorkovani = new System.Windows.Forms.GroupBox();
            this.dgv_VzorkovaniLG = new System.Windows.Forms.DataGridView();
            this.hloubkaOdDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hloubkaDoDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vyhodnoceni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vyhodnoceni2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsrc_VzorkovaniLG = new System.Windows.Forms.BindingSource(this.components);
            this.panel6 = new System.Windows.Forms.Panel();
            this.btn_VzorkovaniLG_Odebrat = new System.Windows.Forms.Button();
            this.btn_VzorkovaniLG_Upravit = new System.Windows.Forms.Button();
            this.btn_VzorkovaniLG_Pridat = new System.Windows.Forms.Button();
            this.pnl_TechnologieIG = new System.Windows.Forms.Panel();
            this.gbx_VzorkovaniIG = new System.Windows.Forms.GroupBox();
            this.dgv_VzorkovaniIG = new System.Windows.Forms.DataGridView();
            this.hloubkaDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.popisDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsrc_VzorkovaniIG = new System.Windows.Forms.BindingSource(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.btn_VzorkovaniIG_Odebrat = new System.Windows.Forms.Button();
            this.btn_VzorkovaniIG_Upravit = new System.Windows.Forms.Button();
            this.btn_VzorkovaniIG_Pridat = new System.Windows.Forms.Button();
            this.cbx_MaSloupec1 = new System.Windows.Forms.CheckBox();
            this.bsrc_VrtIG = new System.Windows.Forms.BindingSource(this.components);
            this.tb_Sloupec4 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tb_Sloupec3 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tb_Sloupec2 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tb_Sloupec1 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.pnl_TechnologieHG = new System.Windows.Forms.Panel();
            this.cbx_MaKalnik = new System.Windows.Forms.CheckBox();
            this.bsrc_VrtHG = new System.Windows.Forms.BindingSource(this.components);
            this.cbx_Ochranka = new System.Windows.Forms.CheckBox();
            this.nud_Ochranka = new System.Windows.Forms.NumericUpDownEx();
            this.gbx_Perforace = new System.Windows.Forms.GroupBox();
            this.dgv_Perforace = new System.Windows.Forms.DataGridView();
            this.hloubkaOdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hloubkaDoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsrc_Perforace = new System.Windows.Forms.BindingSource(this.components);
            this.panel5 = new System.Windows.Forms.Panel();
            this.btn_Perforace_Odebrat = new System.Windows.Forms.Button();
            this.btn_Perforace_Upravit = new System.Windows.Forms.Button();
            this.btn_Perforace_Pridat = new System.Windows.Forms.Button();
            this.cbx_MaObsyp = new System.Windows.Forms.CheckBox();
            this.cbx_MaTamponaz = new System.Windows.Forms.CheckBox();
            this.cbx_BetonovaPatka = new System.Windows.Forms.CheckBox();
            this.tb_ObsypMaterial = new System.Windows.Forms.TextBox();
            this.nud_TamponazHloubka = new System.Windows.Forms.NumericUpDownEx();
            this.tb_TamponazMaterial = new System.Windows.Forms.TextBox();
            this.tb_VystrojMaterial = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.nud_VystrojPrumer = new System.Windows.Forms.NumericUpDownEx();
            this.label25 = new System.Windows.Forms.Label();
            this.pnl_NahledTechnologie = new System.Windows.Forms.Panel();
            this.pbx_NahledTechnologie = new System.Windows.Forms.PictureBox();
            this.label14 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_Vrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_X)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Z)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_HladinaVodyNarazena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_KonecnyPrumer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_PocatecniPrumer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_HladinaVodyUstalena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Meritko)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tab_Hlavicka.SuspendLayout();
            this.tab_Petrografie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Petrografie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_Petrografie)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnl_Nahled.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_Nahled)).BeginInit();
            this.tab_Technologie.SuspendLayout();
            this.pnl_TechnologieLG.SuspendLayout();
            this.gbx_Vypocty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Vypocty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_Vypocty)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_VrtLG)).BeginInit();
            this.gbx_Navrty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Navrty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_Navrty)).BeginInit();
            this.panel7.SuspendLayout();
            this.gbx_Vzorkovani.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_VzorkovaniLG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_VzorkovaniLG)).BeginInit();
            this.panel6.SuspendLayout();
            this.pnl_TechnologieIG.SuspendLayout();
            this.gbx_VzorkovaniIG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_VzorkovaniIG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_VzorkovaniIG)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_VrtIG)).BeginInit();
            this.pnl_TechnologieHG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_VrtHG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Ochranka)).BeginInit();
            this.gbx_Perforace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Perforace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_Perforace)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_TamponazHloubka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_VystrojPrumer)).BeginInit();
            this.pnl_NahledTechnologie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_NahledTechnologie)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Typ dokumentu:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_TypDokumentu
            // 
            this.tb_TypDokumentu.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_Vrt, "TypDokumentu", true));
            this.tb_TypDokumentu.Location = new System.Drawing.Point(107, 15);
            this.tb_TypDokumentu.Name = "tb_TypDokumentu";
            this.tb_TypDokumentu.Size = new System.Drawing.Size(158, 20);
            this.tb_TypDokumentu.TabIndex = 1;
            this.tb_TypDokumentu.Tag = "57|12";
            this.tb_TypDokumentu.TextChanged += new System.EventHandler(this.OverDelkuTextu);
            // 
            // bsrc_Vrt
            // 
            this.bsrc_Vrt.DataSource = typeof(CVrt);
            // 
            // tb_NazevDila
            // 
            this.tb_NazevDila.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_Vrt, "Nazev", true));
            this.tb_NazevDila.Location = new System.Drawing.Point(107, 41);
            this.tb_NazevDila.Name = "tb_NazevDila";
            this.tb_NazevDila.Size = new System.Drawing.Size(158, 20);
            this.tb_NazevDila.TabIndex = 2;
            this.tb_NazevDila.Tag = "55";
            this.tb_NazevDila.TextChanged += new System.EventHandler(this.Tb_NazevDilaTextChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 18);
            this.label2.TabIndex = 2;
            this.label2.Text = "Název díla:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_Ukol
            // 
            this.tb_Ukol.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_Vrt, "UkolNazev", true));
            this.tb_Ukol.Location = new System.Drawing.Point(107, 67);
            this.tb_Ukol.Name = "tb_Ukol";
            this.tb_Ukol.Size = new System.Drawing.Size(158, 20);
            this.tb_Ukol.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 18);
            this.label3.TabIndex = 4;
            this.label3.Text = "Úkol:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_CisloUkolu
            // 
            this.tb_CisloUkolu.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_Vrt, "UkolCislo", true));
            this.tb_CisloUkolu.Location = new System.Drawing.Point(107, 93);
            this.tb_CisloUkolu.Name = "tb_CisloUkolu";
            this.tb_CisloUkolu.Size = new System.Drawing.Size(158, 20);
            this.tb_CisloUkolu.TabIndex = 4;
            this.tb_CisloUkolu.Tag = "35";
            this.tb_CisloUkolu.TextChanged += new System.EventHandler(this.OverDelkuTextu);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 18);
            this.label4.TabIndex = 6;
            this.label4.Text = "Číslo úkolu:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 145);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 18);
            this.label5.TabIndex = 8;
            this.label5.Text = "Měřítko:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_Okres
            // 
            this.tb_Okres.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_Vrt, "Okres", true));
            this.tb_Okres.Location = new System.Drawing.Point(107, 171);
            this.tb_Okres.Name = "tb_Okres";
            this.tb_Okres.Size = new System.Drawing.Size(158, 20);
            this.tb_Okres.TabIndex = 7;
            this.tb_Okres.Tag = "41";
            this.tb_Okres.TextChanged += new System.EventHandler(this.OverDelkuTextu);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 171);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 18);
            this.label6.TabIndex = 10;
            this.label6.Text = "Okres:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_Priloha
            // 
            this.tb_Priloha.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_Vrt, "Priloha", true));
            this.tb_Priloha.Location = new System.Drawing.Point(107, 119);
            this.tb_Priloha.Name = "tb_Priloha";
            this.tb_Priloha.Size = new System.Drawing.Size(158, 20);
            this.tb_Priloha.TabIndex = 5;
            this.tb_Priloha.Tag = "41";
            this.tb_Priloha.TextChanged += new System.EventHandler(this.OverDelkuTextu);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 119);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 18);
            this.label7.TabIndex = 12;
            this.label7.Text = "Příloha:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_KatastralniUzemi
            // 
            this.tb_KatastralniUzemi.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_Vrt, "KatastralniUzemi", true));
            this.tb_KatastralniUzemi.Location = new System.Drawing.Point(107, 197);
            this.tb_KatastralniUzemi.Name = "tb_KatastralniUzemi";
            this.tb_KatastralniUzemi.Size = new System.Drawing.Size(158, 20);
            this.tb_KatastralniUzemi.TabIndex = 8;
            this.tb_KatastralniUzemi.Tag = "36";
            this.tb_KatastralniUzemi.TextChanged += new System.EventHandler(this.OverDelkuTextu);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(6, 197);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 18);
            this.label8.TabIndex = 14;
            this.label8.Text = "Katastr. území:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(6, 301);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 18);
            this.label9.TabIndex = 22;
            this.label9.Text = "Druh díla:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 249);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(95, 18);
            this.label10.TabIndex = 20;
            this.label10.Text = "X:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 275);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(95, 18);
            this.label11.TabIndex = 18;
            this.label11.Text = "Z:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(6, 222);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(95, 18);
            this.label12.TabIndex = 16;
            this.label12.Text = "Y:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_Poznamka
            // 
            this.tb_Poznamka.AcceptsReturn = true;
            this.tb_Poznamka.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_Vrt, "Poznamka", true));
            this.tb_Poznamka.Location = new System.Drawing.Point(107, 353);
            this.tb_Poznamka.Multiline = true;
            this.tb_Poznamka.Name = "tb_Poznamka";
            this.tb_Poznamka.Size = new System.Drawing.Size(522, 65);
            this.tb_Poznamka.TabIndex = 24;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(6, 353);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(95, 18);
            this.label13.TabIndex = 46;
            this.label13.Text = "Poznámka:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_Dokumentoval
            // 
            this.tb_Dokumentoval.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_Vrt, "Dokumentoval", true));
            this.tb_Dokumentoval.Location = new System.Drawing.Point(471, 276);
            this.tb_Dokumentoval.Name = "tb_Dokumentoval";
            this.tb_Dokumentoval.Size = new System.Drawing.Size(158, 20);
            this.tb_Dokumentoval.TabIndex = 23;
            this.tb_Dokumentoval.Tag = "33";
            this.tb_Dokumentoval.TextChanged += new System.EventHandler(this.OverDelkuTextu);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(338, 276);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(127, 18);
            this.label15.TabIndex = 42;
            this.label15.Text = "Dokumentoval:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_OdpovednyGeolog
            // 
            this.tb_OdpovednyGeolog.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_Vrt, "OdpovednyGeolog", true));
            this.tb_OdpovednyGeolog.Location = new System.Drawing.Point(471, 250);
            this.tb_OdpovednyGeolog.Name = "tb_OdpovednyGeolog";
            this.tb_OdpovednyGeolog.Size = new System.Drawing.Size(158, 20);
            this.tb_OdpovednyGeolog.TabIndex = 22;
            this.tb_OdpovednyGeolog.Tag = "33";
            this.tb_OdpovednyGeolog.TextChanged += new System.EventHandler(this.OverDelkuTextu);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(338, 250);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(127, 18);
            this.label16.TabIndex = 40;
            this.label16.Text = "Odpovědný geolog:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(338, 93);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(127, 18);
            this.label18.TabIndex = 36;
            this.label18.Text = "Datum ukončení:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(338, 171);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(127, 18);
            this.label19.TabIndex = 34;
            this.label19.Text = "Konečný průměr [mm]:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(338, 145);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(127, 18);
            this.label20.TabIndex = 32;
            this.label20.Text = "Počáteční průměr [mm]:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(338, 67);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(127, 18);
            this.label21.TabIndex = 30;
            this.label21.Text = "Datum započetí:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_Souprava
            // 
            this.tb_Souprava.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_Vrt, "Souprava", true));
            this.tb_Souprava.Location = new System.Drawing.Point(471, 41);
            this.tb_Souprava.Name = "tb_Souprava";
            this.tb_Souprava.Size = new System.Drawing.Size(158, 20);
            this.tb_Souprava.TabIndex = 15;
            this.tb_Souprava.Tag = "41";
            this.tb_Souprava.TextChanged += new System.EventHandler(this.OverDelkuTextu);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(338, 41);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(127, 18);
            this.label22.TabIndex = 28;
            this.label22.Text = "Souprava:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_VrtnaFirma
            // 
            this.tb_VrtnaFirma.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_Vrt, "VrtnaFirma", true));
            this.tb_VrtnaFirma.Location = new System.Drawing.Point(471, 15);
            this.tb_VrtnaFirma.Name = "tb_VrtnaFirma";
            this.tb_VrtnaFirma.Size = new System.Drawing.Size(158, 20);
            this.tb_VrtnaFirma.TabIndex = 14;
            this.tb_VrtnaFirma.Tag = "41";
            this.tb_VrtnaFirma.TextChanged += new System.EventHandler(this.OverDelkuTextu);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(338, 15);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(127, 18);
            this.label23.TabIndex = 26;
            this.label23.Text = "Vrtná firma:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(6, 327);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(95, 18);
            this.label24.TabIndex = 24;
            this.label24.Text = "Způsob hloubení:";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nud_X
            // 
            this.nud_X.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrc_Vrt, "X", true));
            this.nud_X.DecimalPlaces = 2;
            this.nud_X.Location = new System.Drawing.Point(107, 250);
            this.nud_X.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.nud_X.Name = "nud_X";
            this.nud_X.Size = new System.Drawing.Size(158, 20);
            this.nud_X.TabIndex = 10;
            this.nud_X.ThousandsSeparator = true;
            // 
            // nud_Y
            // 
            this.nud_Y.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrc_Vrt, "Y", true));
            this.nud_Y.DecimalPlaces = 2;
            this.nud_Y.Location = new System.Drawing.Point(107, 223);
            this.nud_Y.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.nud_Y.Name = "nud_Y";
            this.nud_Y.Size = new System.Drawing.Size(158, 20);
            this.nud_Y.TabIndex = 9;
            this.nud_Y.ThousandsSeparator = true;
            // 
            // nud_Z
            // 
            this.nud_Z.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrc_Vrt, "Z", true));
            this.nud_Z.DecimalPlaces = 2;
            this.nud_Z.Location = new System.Drawing.Point(107, 276);
            this.nud_Z.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_Z.Name = "nud_Z";
            this.nud_Z.Size = new System.Drawing.Size(158, 20);
            this.nud_Z.TabIndex = 11;
            // 
            // cmb_DruhDila
            // 
            this.cmb_DruhDila.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_Vrt, "DruhDila", true));
            this.cmb_DruhDila.FormattingEnabled = true;
            this.cmb_DruhDila.Items.AddRange(new object[] {
            "vrt strojní",
            "vrt ruční",
            "sonda kopaná",
            "sonda penetrační",
            "pilota",
            "odkryv"});
            this.cmb_DruhDila.Location = new System.Drawing.Point(107, 302);
            this.cmb_DruhDila.Name = "cmb_DruhDila";
            this.cmb_DruhDila.Size = new System.Drawing.Size(158, 21);
            this.cmb_DruhDila.TabIndex = 12;
            this.cmb_DruhDila.Tag = "35";
            this.cmb_DruhDila.TextUpdate += new System.EventHandler(this.OverDelkuTextu);
            // 
            // cmb_ZpusobHloubeni
            // 
            this.cmb_ZpusobHloubeni.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_Vrt, "ZpusobHloubeni", true));
            this.cmb_ZpusobHloubeni.FormattingEnabled = true;
            this.cmb_ZpusobHloubeni.Items.AddRange(new object[] {
            "jádrový",
            "bezjádrový",
            "vibrační",
            "spirál",
            "výkop",
            "odkryv"});
            this.cmb_ZpusobHloubeni.Location = new System.Drawing.Point(107, 326);
            this.cmb_ZpusobHloubeni.Name = "cmb_ZpusobHloubeni";
            this.cmb_ZpusobHloubeni.Size = new System.Drawing.Size(158, 21);
            this.cmb_ZpusobHloubeni.TabIndex = 13;
            this.cmb_ZpusobHloubeni.Tag = "25";
            this.cmb_ZpusobHloubeni.TextUpdate += new System.EventHandler(this.OverDelkuTextu);
            // 
            // dtp_DatumZapoceti
            // 
            this.dtp_DatumZapoceti.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrc_Vrt, "DatumZapoceti", true));
            this.dtp_DatumZapoceti.Location = new System.Drawing.Point(471, 67);
            this.dtp_DatumZapoceti.Name = "dtp_DatumZapoceti";
            this.dtp_DatumZapoceti.Size = new System.Drawing.Size(158, 20);
            this.dtp_DatumZapoceti.TabIndex = 16;
            // 
            // dtp_DatumUkonceni
            // 
            this.dtp_DatumUkonceni.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrc_Vrt, "DatumUkonceni", true));
            this.dtp_DatumUkonceni.Location = new System.Drawing.Point(471, 93);
            this.dtp_DatumUkonceni.Name = "dtp_DatumUkonceni";
            this.dtp_DatumUkonceni.Size = new System.Drawing.Size(158, 20);
            this.dtp_DatumUkonceni.TabIndex = 17;
            // 
            // nud_HladinaVodyNarazena
            // 
            this.nud_HladinaVodyNarazena.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrc_Vrt, "HladinaVodyNarazena", true));
            this.nud_HladinaVodyNarazena.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsrc_Vrt, "MaHladinuNarazenou", true));
            this.nud_HladinaVodyNarazena.DecimalPlaces = 2;
            this.nud_HladinaVodyNarazena.Location = new System.Drawing.Point(471, 198);
            this.nud_HladinaVodyNarazena.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_HladinaVodyNarazena.Name = "nud_HladinaVodyNarazena";
            this.nud_HladinaVodyNarazena.Size = new System.Drawing.Size(158, 20);
            this.nud_HladinaVodyNarazena.TabIndex = 20;
            // 
            // nud_KonecnyPrumer
            // 
            this.nud_KonecnyPrumer.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrc_Vrt, "PrumerKoncovy", true));
            this.nud_KonecnyPrumer.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsrc_Vrt, "MaPrumery", true));
            this.nud_KonecnyPrumer.DecimalPlaces = 2;
            this.nud_KonecnyPrumer.Location = new System.Drawing.Point(471, 172);
            this.nud_KonecnyPrumer.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_KonecnyPrumer.Name = "nud_KonecnyPrumer";
            this.nud_KonecnyPrumer.Size = new System.Drawing.Size(158, 20);
            this.nud_KonecnyPrumer.TabIndex = 19;
            // 
            // nud_PocatecniPrumer
            // 
            this.nud_PocatecniPrumer.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrc_Vrt, "PrumerPocatecni", true));
            this.nud_PocatecniPrumer.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsrc_Vrt, "MaPrumery", true));
            this.nud_PocatecniPrumer.DecimalPlaces = 2;
            this.nud_PocatecniPrumer.Location = new System.Drawing.Point(471, 146);
            this.nud_PocatecniPrumer.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_PocatecniPrumer.Name = "nud_PocatecniPrumer";
            this.nud_PocatecniPrumer.Size = new System.Drawing.Size(158, 20);
            this.nud_PocatecniPrumer.TabIndex = 18;
            // 
            // nud_HladinaVodyUstalena
            // 
            this.nud_HladinaVodyUstalena.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrc_Vrt, "HladinaVodyUstalena", true));
            this.nud_HladinaVodyUstalena.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsrc_Vrt, "MaHladinuUstalenou", true));
            this.nud_HladinaVodyUstalena.DecimalPlaces = 2;
            this.nud_HladinaVodyUstalena.Location = new System.Drawing.Point(471, 224);
            this.nud_HladinaVodyUstalena.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_HladinaVodyUstalena.Name = "nud_HladinaVodyUstalena";
            this.nud_HladinaVodyUstalena.Size = new System.Drawing.Size(158, 20);
            this.nud_HladinaVodyUstalena.TabIndex = 21;
            // 
            // nud_Meritko
            // 
            this.nud_Meritko.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrc_Vrt, "Meritko", true));
            this.nud_Meritko.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.nud_Meritko.Location = new System.Drawing.Point(107, 146);
            this.nud_Meritko.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_Meritko.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nud_Meritko.Name = "nud_Meritko";
            this.nud_Meritko.Size = new System.Drawing.Size(158, 20);
            this.nud_Meritko.TabIndex = 6;
            this.nud_Meritko.ThousandsSeparator = true;
            this.nud_Meritko.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.Location = new System.Drawing.Point(596, 8);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 48;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(677, 8);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 49;
            this.btn_Cancel.Text = "Storno";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_Cancel);
            this.panel1.Controls.Add(this.btn_OK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 450);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(764, 43);
            this.panel1.TabIndex = 50;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tab_Hlavicka);
            this.tabControl1.Controls.Add(this.tab_Petrografie);
            this.tabControl1.Controls.Add(this.tab_Technologie);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(764, 450);
            this.tabControl1.TabIndex = 0;
            // 
            // tab_Hlavicka
            // 
            this.tab_Hlavicka.Controls.Add(this.label14);
            this.tab_Hlavicka.Controls.Add(this.cbx_MaHladinuUstalenou);
            this.tab_Hlavicka.Controls.Add(this.cbx_MaHladinuNarazenou);
            this.tab_Hlavicka.Controls.Add(this.cbx_MaPrumery);
            this.tab_Hlavicka.Controls.Add(this.label1);
            this.tab_Hlavicka.Controls.Add(this.tb_TypDokumentu);
            this.tab_Hlavicka.Controls.Add(this.nud_Meritko);
            this.tab_Hlavicka.Controls.Add(this.label2);
            this.tab_Hlavicka.Controls.Add(this.nud_HladinaVodyUstalena);
            this.tab_Hlavicka.Controls.Add(this.tb_NazevDila);
            this.tab_Hlavicka.Controls.Add(this.nud_HladinaVodyNarazena);
            this.tab_Hlavicka.Controls.Add(this.label3);
            this.tab_Hlavicka.Controls.Add(this.nud_KonecnyPrumer);
            this.tab_Hlavicka.Controls.Add(this.tb_Ukol);
            this.tab_Hlavicka.Controls.Add(this.nud_PocatecniPrumer);
            this.tab_Hlavicka.Controls.Add(this.label4);
            this.tab_Hlavicka.Controls.Add(this.dtp_DatumUkonceni);
            this.tab_Hlavicka.Controls.Add(this.tb_CisloUkolu);
            this.tab_Hlavicka.Controls.Add(this.dtp_DatumZapoceti);
            this.tab_Hlavicka.Controls.Add(this.label5);
            this.tab_Hlavicka.Controls.Add(this.cmb_ZpusobHloubeni);
            this.tab_Hlavicka.Controls.Add(this.label6);
            this.tab_Hlavicka.Controls.Add(this.cmb_DruhDila);
            this.tab_Hlavicka.Controls.Add(this.tb_Okres);
            this.tab_Hlavicka.Controls.Add(this.nud_Z);
            this.tab_Hlavicka.Controls.Add(this.label7);
            this.tab_Hlavicka.Controls.Add(this.nud_Y);
            this.tab_Hlavicka.Controls.Add(this.tb_Priloha);
            this.tab_Hlavicka.Controls.Add(this.nud_X);
            this.tab_Hlavicka.Controls.Add(this.label8);
            this.tab_Hlavicka.Controls.Add(this.tb_Poznamka);
            this.tab_Hlavicka.Controls.Add(this.tb_KatastralniUzemi);
            this.tab_Hlavicka.Controls.Add(this.label13);
            this.tab_Hlavicka.Controls.Add(this.label12);
            this.tab_Hlavicka.Controls.Add(this.label11);
            this.tab_Hlavicka.Controls.Add(this.tb_Dokumentoval);
            this.tab_Hlavicka.Controls.Add(this.label10);
            this.tab_Hlavicka.Controls.Add(this.label15);
            this.tab_Hlavicka.Controls.Add(this.label9);
            this.tab_Hlavicka.Controls.Add(this.tb_OdpovednyGeolog);
            this.tab_Hlavicka.Controls.Add(this.label24);
            this.tab_Hlavicka.Controls.Add(this.label16);
            this.tab_Hlavicka.Controls.Add(this.label23);
            this.tab_Hlavicka.Controls.Add(this.tb_VrtnaFirma);
            this.tab_Hlavicka.Controls.Add(this.label18);
            this.tab_Hlavicka.Controls.Add(this.label22);
            this.tab_Hlavicka.Controls.Add(this.label19);
            this.tab_Hlavicka.Controls.Add(this.tb_Souprava);
            this.tab_Hlavicka.Controls.Add(this.label20);
            this.tab_Hlavicka.Controls.Add(this.label21);
            this.tab_Hlavicka.Location = new System.Drawing.Point(4, 22);
            this.tab_Hlavicka.Name = "tab_Hlavicka";
            this.tab_Hlavicka.Padding = new System.Windows.Forms.Padding(3);
            this.tab_Hlavicka.Size = new System.Drawing.Size(756, 424);
            this.tab_Hlavicka.TabIndex = 0;
            this.tab_Hlavicka.Text = "Hlavička";
            this.tab_Hlavicka.UseVisualStyleBackColor = true;
            // 
            // cbx_MaHladinuUstalenou
            // 
            this.cbx_MaHladinuUstalenou.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbx_MaHladinuUstalenou.Checked = true;
            this.cbx_MaHladinuUstalenou.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbx_MaHladinuUstalenou.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsrc_Vrt, "MaHladinuUstalenou", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbx_MaHladinuUstalenou.Location = new System.Drawing.Point(337, 220);
            this.cbx_MaHladinuUstalenou.Name = "cbx_MaHladinuUstalenou";
            this.cbx_MaHladinuUstalenou.Size = new System.Drawing.Size(132, 24);
            this.cbx_MaHladinuUstalenou.TabIndex = 49;
            this.cbx_MaHladinuUstalenou.Text = "Hl. vody ustálená [m]:";
            this.cbx_MaHladinuUstalenou.UseVisualStyleBackColor = true;
            // 
            // cbx_MaHladinuNarazenou
            // 
            this.cbx_MaHladinuNarazenou.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbx_MaHladinuNarazenou.Checked = true;
            this.cbx_MaHladinuNarazenou.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbx_MaHladinuNarazenou.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsrc_Vrt, "MaHladinuNarazenou", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbx_MaHladinuNarazenou.Location = new System.Drawing.Point(337, 194);
            this.cbx_MaHladinuNarazenou.Name = "cbx_MaHladinuNarazenou";
            this.cbx_MaHladinuNarazenou.Size = new System.Drawing.Size(132, 24);
            this.cbx_MaHladinuNarazenou.TabIndex = 48;
            this.cbx_MaHladinuNarazenou.Text = "Hl. vody naražená [m]:";
            this.cbx_MaHladinuNarazenou.UseVisualStyleBackColor = true;
            // 
            // cbx_MaPrumery
            // 
            this.cbx_MaPrumery.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbx_MaPrumery.Checked = true;
            this.cbx_MaPrumery.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbx_MaPrumery.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsrc_Vrt, "MaPrumery", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbx_MaPrumery.Location = new System.Drawing.Point(338, 117);
            this.cbx_MaPrumery.Name = "cbx_MaPrumery";
            this.cbx_MaPrumery.Size = new System.Drawing.Size(147, 24);
            this.cbx_MaPrumery.TabIndex = 47;
            this.cbx_MaPrumery.Text = "Má zadané průměry:";
            this.cbx_MaPrumery.UseVisualStyleBackColor = true;
            // 
            // tab_Petrografie
            // 
            this.tab_Petrografie.Controls.Add(this.dgv_Petrografie);
            this.tab_Petrografie.Controls.Add(this.panel2);
            this.tab_Petrografie.Controls.Add(this.panel3);
            this.tab_Petrografie.Controls.Add(this.pnl_Nahled);
            this.tab_Petrografie.Location = new System.Drawing.Point(4, 22);
            this.tab_Petrografie.Name = "tab_Petrografie";
            this.tab_Petrografie.Padding = new System.Windows.Forms.Padding(3);
            this.tab_Petrografie.Size = new System.Drawing.Size(756, 424);
            this.tab_Petrografie.TabIndex = 1;
            this.tab_Petrografie.Text = "Petrografie";
            this.tab_Petrografie.UseVisualStyleBackColor = true;
            // 
            // dgv_Petrografie
            // 
            this.dgv_Petrografie.AllowUserToAddRows = false;
            this.dgv_Petrografie.AllowUserToDeleteRows = false;
            this.dgv_Petrografie.AllowUserToOrderColumns = true;
            this.dgv_Petrografie.AllowUserToResizeRows = false;
            this.dgv_Petrografie.AutoGenerateColumns = false;
            this.dgv_Petrografie.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Petrografie.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.hloubkaDataGridViewTextBoxColumn,
            this.ProfilKod,
            this.popisDataGridViewTextBoxColumn});
            this.dgv_Petrografie.DataSource = this.bsrc_Petrografie;
            this.dgv_Petrografie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Petrografie.Location = new System.Drawing.Point(206, 3);
            this.dgv_Petrografie.MultiSelect = false;
            this.dgv_Petrografie.Name = "dgv_Petrografie";
            this.dgv_Petrografie.ReadOnly = true;
            this.dgv_Petrografie.RowHeadersVisible = false;
            this.dgv_Petrografie.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Petrografie.Size = new System.Drawing.Size(458, 375);
            this.dgv_Petrografie.TabIndex = 2;
            this.dgv_Petrografie.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_PetrografieCellDoubleClick);
            // 
            // hloubkaDataGridViewTextBoxColumn
            // 
            this.hloubkaDataGridViewTextBoxColumn.DataPropertyName = "Hloubka";
            this.hloubkaDataGridViewTextBoxColumn.HeaderText = "Hloubka [m]";
            this.hloubkaDataGridViewTextBoxColumn.Name = "hloubkaDataGridViewTextBoxColumn";
            this.hloubkaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ProfilKod
            // 
            this.ProfilKod.DataPropertyName = "ProfilKod";
            this.ProfilKod.HeaderText = "Profil";
            this.ProfilKod.Name = "ProfilKod";
            this.ProfilKod.ReadOnly = true;
            this.ProfilKod.Width = 50;
            // 
            // popisDataGridViewTextBoxColumn
            // 
            this.popisDataGridViewTextBoxColumn.DataPropertyName = "Popis";
            this.popisDataGridViewTextBoxColumn.HeaderText = "Popis";
            this.popisDataGridViewTextBoxColumn.Name = "popisDataGridViewTextBoxColumn";
            this.popisDataGridViewTextBoxColumn.ReadOnly = true;
            this.popisDataGridViewTextBoxColumn.Width = 267;
            // 
            // bsrc_Petrografie
            // 
            this.bsrc_Petrografie.DataSource = typeof(CPetrografie);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cbx_PrvniSlovoTucne);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(206, 378);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(458, 43);
            this.panel2.TabIndex = 3;
            // 
            // cbx_PrvniSlovoTucne
            // 
            this.cbx_PrvniSlovoTucne.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsrc_Vrt, "JePrvniSlovoTucne", true));
            this.cbx_PrvniSlovoTucne.Location = new System.Drawing.Point(16, 10);
            this.cbx_PrvniSlovoTucne.Name = "cbx_PrvniSlovoTucne";
            this.cbx_PrvniSlovoTucne.Size = new System.Drawing.Size(205, 24);
            this.cbx_PrvniSlovoTucne.TabIndex = 0;
            this.cbx_PrvniSlovoTucne.Text = "První slovo tučně";
            this.cbx_PrvniSlovoTucne.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btn_PetrografieOdebrat);
            this.panel3.Controls.Add(this.btn_PetrografieUpravit);
            this.panel3.Controls.Add(this.btn_PetrografiePridat);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(664, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(89, 418);
            this.panel3.TabIndex = 1;
            // 
            // btn_PetrografieOdebrat
            // 
            this.btn_PetrografieOdebrat.Location = new System.Drawing.Point(6, 61);
            this.btn_PetrografieOdebrat.Name = "btn_PetrografieOdebrat";
            this.btn_PetrografieOdebrat.Size = new System.Drawing.Size(75, 23);
            this.btn_PetrografieOdebrat.TabIndex = 2;
            this.btn_PetrografieOdebrat.Text = "Odebrat";
            this.btn_PetrografieOdebrat.UseVisualStyleBackColor = true;
            this.btn_PetrografieOdebrat.Click += new System.EventHandler(this.Btn_PetrografieOdebratClick);
            // 
            // btn_PetrografieUpravit
            // 
            this.btn_PetrografieUpravit.Location = new System.Drawing.Point(6, 32);
            this.btn_PetrografieUpravit.Name = "btn_PetrografieUpravit";
            this.btn_PetrografieUpravit.Size = new System.Drawing.Size(75, 23);
            this.btn_PetrografieUpravit.TabIndex = 1;
            this.btn_PetrografieUpravit.Text = "Upravit";
            this.btn_PetrografieUpravit.UseVisualStyleBackColor = true;
            this.btn_PetrografieUpravit.Click += new System.EventHandler(this.Btn_PetrografieUpravitClick);
            // 
            // btn_PetrografiePridat
            // 
            this.btn_PetrografiePridat.Location = new System.Drawing.Point(6, 3);
            this.btn_PetrografiePridat.Name = "btn_PetrografiePridat";
            this.btn_PetrografiePridat.Size = new System.Drawing.Size(75, 23);
            this.btn_PetrografiePridat.TabIndex = 0;
            this.btn_PetrografiePridat.Text = "Přidat";
            this.btn_PetrografiePridat.UseVisualStyleBackColor = true;
            this.btn_PetrografiePridat.Click += new System.EventHandler(this.Btn_PetrografiePridatClick);
            // 
            // pnl_Nahled
            // 
            this.pnl_Nahled.AutoScroll = true;
            this.pnl_Nahled.BackColor = System.Drawing.Color.White;
            this.pnl_Nahled.Controls.Add(this.pbx_Nahled);
            this.pnl_Nahled.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_Nahled.Location = new System.Drawing.Point(3, 3);
            this.pnl_Nahled.Name = "pnl_Nahled";
            this.pnl_Nahled.Padding = new System.Windows.Forms.Padding(10, 10, 25, 0);
            this.pnl_Nahled.Size = new System.Drawing.Size(203, 418);
            this.pnl_Nahled.TabIndex = 0;
            // 
            // pbx_Nahled
            // 
            this.pbx_Nahled.Location = new System.Drawing.Point(10, 10);
            this.pbx_Nahled.Name = "pbx_Nahled";
            this.pbx_Nahled.Size = new System.Drawing.Size(110, 400);
            this.pbx_Nahled.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_Nahled.TabIndex = 0;
            this.pbx_Nahled.TabStop = false;
            // 
            // tab_Technologie
            // 
            this.tab_Technologie.Controls.Add(this.pnl_TechnologieLG);
            this.tab_Technologie.Controls.Add(this.pnl_TechnologieIG);
            this.tab_Technologie.Controls.Add(this.pnl_TechnologieHG);
            this.tab_Technologie.Controls.Add(this.pnl_NahledTechnologie);
            this.tab_Technologie.Location = new System.Drawing.Point(4, 22);
            this.tab_Technologie.Name = "tab_Technologie";
            this.tab_Technologie.Padding = new System.Windows.Forms.Padding(3);
            this.tab_Technologie.Size = new System.Drawing.Size(756, 424);
            this.tab_Technologie.TabIndex = 2;
            this.tab_Technologie.Text = "Technologie";
            this.tab_Technologie.UseVisualStyleBackColor = true;
            // 
            // pnl_TechnologieLG
            // 
            this.pnl_TechnologieLG.Controls.Add(this.gbx_Vypocty);
            this.pnl_TechnologieLG.Controls.Add(this.cbx_MaVyhodnoceni2);
            this.pnl_TechnologieLG.Controls.Add(this.gbx_Navrty);
            this.pnl_TechnologieLG.Controls.Add(this.gbx_Vzorkovani);
            this.pnl_TechnologieLG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_TechnologieLG.Location = new System.Drawing.Point(206, 3);
            this.pnl_TechnologieLG.Name = "pnl_TechnologieLG";
            this.pnl_TechnologieLG.Padding = new System.Windows.Forms.Padding(6);
            this.pnl_TechnologieLG.Size = new System.Drawing.Size(547, 418);
            this.pnl_TechnologieLG.TabIndex = 4;
            this.pnl_TechnologieLG.Visible = false;
            // 
            // gbx_Vypocty
            // 
            this.gbx_Vypocty.Controls.Add(this.dgv_Vypocty);
            this.gbx_Vypocty.Controls.Add(this.panel8);
            this.gbx_Vypocty.Location = new System.Drawing.Point(277, 38);
            this.gbx_Vypocty.Name = "gbx_Vypocty";
            this.gbx_Vypocty.Padding = new System.Windows.Forms.Padding(6);
            this.gbx_Vypocty.Size = new System.Drawing.Size(264, 176);
            this.gbx_Vypocty.TabIndex = 3;
            this.gbx_Vypocty.TabStop = false;
            this.gbx_Vypocty.Text = "Výpočet";
            // 
            // dgv_Vypocty
            // 
            this.dgv_Vypocty.AllowUserToAddRows = false;
            this.dgv_Vypocty.AllowUserToDeleteRows = false;
            this.dgv_Vypocty.AllowUserToOrderColumns = true;
            this.dgv_Vypocty.AllowUserToResizeRows = false;
            this.dgv_Vypocty.AutoGenerateColumns = false;
            this.dgv_Vypocty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Vypocty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Hloubka,
            this.vypocetDataGridViewTextBoxColumn,
            this.znazorneniStringDataGridViewTextBoxColumn});
            this.dgv_Vypocty.DataSource = this.bsrc_Vypocty;
            this.dgv_Vypocty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Vypocty.Location = new System.Drawing.Point(6, 19);
            this.dgv_Vypocty.MultiSelect = false;
            this.dgv_Vypocty.Name = "dgv_Vypocty";
            this.dgv_Vypocty.ReadOnly = true;
            this.dgv_Vypocty.RowHeadersVisible = false;
            this.dgv_Vypocty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Vypocty.Size = new System.Drawing.Size(252, 113);
            this.dgv_Vypocty.TabIndex = 2;
            this.dgv_Vypocty.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_VypoctyCellDoubleClick);
            // 
            // Hloubka
            // 
            this.Hloubka.DataPropertyName = "Hloubka";
            this.Hloubka.HeaderText = "Hloubka";
            this.Hloubka.Name = "Hloubka";
            this.Hloubka.ReadOnly = true;
            this.Hloubka.Width = 70;
            // 
            // vypocetDataGridViewTextBoxColumn
            // 
            this.vypocetDataGridViewTextBoxColumn.DataPropertyName = "Vypocet";
            this.vypocetDataGridViewTextBoxColumn.HeaderText = "Zásoby";
            this.vypocetDataGridViewTextBoxColumn.Name = "vypocetDataGridViewTextBoxColumn";
            this.vypocetDataGridViewTextBoxColumn.ReadOnly = true;
            this.vypocetDataGridViewTextBoxColumn.Width = 80;
            // 
            // znazorneniStringDataGridViewTextBoxColumn
            // 
            this.znazorneniStringDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.znazorneniStringDataGridViewTextBoxColumn.DataPropertyName = "ZnazorneniString";
            this.znazorneniStringDataGridViewTextBoxColumn.HeaderText = "Grafika";
            this.znazorneniStringDataGridViewTextBoxColumn.Name = "znazorneniStringDataGridViewTextBoxColumn";
            this.znazorneniStringDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bsrc_Vypocty
            // 
            this.bsrc_Vypocty.DataSource = typeof(CVypocet);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.btn_Vypocet_Odebrat);
            this.panel8.Controls.Add(this.btn_Vypocet_Upravit);
            this.panel8.Controls.Add(this.btn_Vypocet_Pridat);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(6, 132);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(252, 38);
            this.panel8.TabIndex = 1;
            // 
            // btn_Vypocet_Odebrat
            // 
            this.btn_Vypocet_Odebrat.Location = new System.Drawing.Point(169, 7);
            this.btn_Vypocet_Odebrat.Name = "btn_Vypocet_Odebrat";
            this.btn_Vypocet_Odebrat.Size = new System.Drawing.Size(75, 23);
            this.btn_Vypocet_Odebrat.TabIndex = 2;
            this.btn_Vypocet_Odebrat.Text = "Odebrat";
            this.btn_Vypocet_Odebrat.UseVisualStyleBackColor = true;
            this.btn_Vypocet_Odebrat.Click += new System.EventHandler(this.Btn_Vypocet_OdebratClick);
            // 
            // btn_Vypocet_Upravit
            // 
            this.btn_Vypocet_Upravit.Location = new System.Drawing.Point(88, 7);
            this.btn_Vypocet_Upravit.Name = "btn_Vypocet_Upravit";
            this.btn_Vypocet_Upravit.Size = new System.Drawing.Size(75, 23);
            this.btn_Vypocet_Upravit.TabIndex = 1;
            this.btn_Vypocet_Upravit.Text = "Upravit";
            this.btn_Vypocet_Upravit.UseVisualStyleBackColor = true;
            this.btn_Vypocet_Upravit.Click += new System.EventHandler(this.Btn_Vypocet_UpravitClick);
            // 
            // btn_Vypocet_Pridat
            // 
            this.btn_Vypocet_Pridat.Location = new System.Drawing.Point(7, 7);
            this.btn_Vypocet_Pridat.Name = "btn_Vypocet_Pridat";
            this.btn_Vypocet_Pridat.Size = new System.Drawing.Size(75, 23);
            this.btn_Vypocet_Pridat.TabIndex = 0;
            this.btn_Vypocet_Pridat.Text = "Přidat";
            this.btn_Vypocet_Pridat.UseVisualStyleBackColor = true;
            this.btn_Vypocet_Pridat.Click += new System.EventHandler(this.Btn_Vypocet_PridatClick);
            // 
            // cbx_MaVyhodnoceni2
            // 
            this.cbx_MaVyhodnoceni2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbx_MaVyhodnoceni2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsrc_VrtLG, "MaVyhodnoceni2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbx_MaVyhodnoceni2.Location = new System.Drawing.Point(12, 8);
            this.cbx_MaVyhodnoceni2.Name = "cbx_MaVyhodnoceni2";
            this.cbx_MaVyhodnoceni2.Size = new System.Drawing.Size(124, 24);
            this.cbx_MaVyhodnoceni2.TabIndex = 0;
            this.cbx_MaVyhodnoceni2.Text = "Má vyhodnocení 2:";
            this.cbx_MaVyhodnoceni2.UseVisualStyleBackColor = true;
            // 
            // bsrc_VrtLG
            // 
            this.bsrc_VrtLG.DataSource = typeof(CVrtLG);
            this.bsrc_VrtLG.CurrentItemChanged += new System.EventHandler(this.TechnologieChanged);
            // 
            // gbx_Navrty
            // 
            this.gbx_Navrty.Controls.Add(this.dgv_Navrty);
            this.gbx_Navrty.Controls.Add(this.panel7);
            this.gbx_Navrty.Location = new System.Drawing.Point(6, 38);
            this.gbx_Navrty.Name = "gbx_Navrty";
            this.gbx_Navrty.Padding = new System.Windows.Forms.Padding(6);
            this.gbx_Navrty.Size = new System.Drawing.Size(265, 176);
            this.gbx_Navrty.TabIndex = 1;
            this.gbx_Navrty.TabStop = false;
            this.gbx_Navrty.Text = "Návrty";
            // 
            // dgv_Navrty
            // 
            this.dgv_Navrty.AllowUserToAddRows = false;
            this.dgv_Navrty.AllowUserToDeleteRows = false;
            this.dgv_Navrty.AllowUserToOrderColumns = true;
            this.dgv_Navrty.AllowUserToResizeRows = false;
            this.dgv_Navrty.AutoGenerateColumns = false;
            this.dgv_Navrty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Navrty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.VynosJadra});
            this.dgv_Navrty.DataSource = this.bsrc_Navrty;
            this.dgv_Navrty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Navrty.Location = new System.Drawing.Point(6, 19);
            this.dgv_Navrty.MultiSelect = false;
            this.dgv_Navrty.Name = "dgv_Navrty";
            this.dgv_Navrty.ReadOnly = true;
            this.dgv_Navrty.RowHeadersVisible = false;
            this.dgv_Navrty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Navrty.Size = new System.Drawing.Size(253, 113);
            this.dgv_Navrty.TabIndex = 2;
            this.dgv_Navrty.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_NavrtyCellDoubleClick);
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Hloubka";
            this.dataGridViewTextBoxColumn3.HeaderText = "Hloubka";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 90;
            // 
            // VynosJadra
            // 
            this.VynosJadra.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.VynosJadra.DataPropertyName = "VynosJadra";
            this.VynosJadra.HeaderText = "Výnos jádra";
            this.VynosJadra.Name = "VynosJadra";
            this.VynosJadra.ReadOnly = true;
            // 
            // bsrc_Navrty
            // 
            this.bsrc_Navrty.DataSource = typeof(CNavrt);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.btn_Navrt_Odebrat);
            this.panel7.Controls.Add(this.btn_Navrt_Upravit);
            this.panel7.Controls.Add(this.btn_Navrt_Pridat);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(6, 132);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(253, 38);
            this.panel7.TabIndex = 1;
            // 
            // btn_Navrt_Odebrat
            // 
            this.btn_Navrt_Odebrat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Navrt_Odebrat.Location = new System.Drawing.Point(171, 7);
            this.btn_Navrt_Odebrat.Name = "btn_Navrt_Odebrat";
            this.btn_Navrt_Odebrat.Size = new System.Drawing.Size(75, 23);
            this.btn_Navrt_Odebrat.TabIndex = 2;
            this.btn_Navrt_Odebrat.Text = "Odebrat";
            this.btn_Navrt_Odebrat.UseVisualStyleBackColor = true;
            this.btn_Navrt_Odebrat.Click += new System.EventHandler(this.Btn_Navrt_OdebratClick);
            // 
            // btn_Navrt_Upravit
            // 
            this.btn_Navrt_Upravit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Navrt_Upravit.Location = new System.Drawing.Point(90, 7);
            this.btn_Navrt_Upravit.Name = "btn_Navrt_Upravit";
            this.btn_Navrt_Upravit.Size = new System.Drawing.Size(75, 23);
            this.btn_Navrt_Upravit.TabIndex = 1;
            this.btn_Navrt_Upravit.Text = "Upravit";
            this.btn_Navrt_Upravit.UseVisualStyleBackColor = true;
            this.btn_Navrt_Upravit.Click += new System.EventHandler(this.Btn_Navrt_UpravitClick);
            // 
            // btn_Navrt_Pridat
            // 
            this.btn_Navrt_Pridat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Navrt_Pridat.Location = new System.Drawing.Point(9, 7);
            this.btn_Navrt_Pridat.Name = "btn_Navrt_Pridat";
            this.btn_Navrt_Pridat.Size = new System.Drawing.Size(75, 23);
            this.btn_Navrt_Pridat.TabIndex = 0;
            this.btn_Navrt_Pridat.Text = "Přidat";
            this.btn_Navrt_Pridat.UseVisualStyleBackColor = true;
            this.btn_Navrt_Pridat.Click += new System.EventHandler(this.Btn_Navrt_PridatClick);
            // 
            // gbx_Vzorkovani
            // 
            this.gbx_Vzorkovani.Controls.Add(this.dgv_VzorkovaniLG);
            this.gbx_Vzorkovani.Controls.Add(this.panel6);
            this.gbx_Vzorkovani.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbx_Vzorkovani.Location = new System.Drawing.Point(6, 220);
            this.gbx_Vzorkovani.Name = "gbx_Vzorkovani";
            this.gbx_Vzorkovani.Padding = new System.Windows.Forms.Padding(6);
            this.gbx_Vzorkovani.Size = new System.Drawing.Size(535, 192);
            this.gbx_Vzorkovani.TabIndex = 2;
            this.gbx_Vzorkovani.TabStop = false;
            this.gbx_Vzorkovani.Text = "Vzorkování";
            // 
            // dgv_VzorkovaniLG
            // 
            this.dgv_VzorkovaniLG.AllowUserToAddRows = false;
            this.dgv_VzorkovaniLG.AllowUserToDeleteRows = false;
            this.dgv_VzorkovaniLG.AllowUserToOrderColumns = true;
            this.dgv_VzorkovaniLG.AllowUserToResizeRows = false;
            this.dgv_VzorkovaniLG.AutoGenerateColumns = false;
            this.dgv_VzorkovaniLG.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_VzorkovaniLG.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.hloubkaOdDataGridViewTextBoxColumn2,
            this.hloubkaDoDataGridViewTextBoxColumn2,
            this.Vyhodnoceni,
            this.Vyhodnoceni2});
            this.dgv_VzorkovaniLG.DataSource = this.bsrc_VzorkovaniLG;
            this.dgv_VzorkovaniLG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_VzorkovaniLG.Location = new System.Drawing.Point(6, 19);
            this.dgv_VzorkovaniLG.MultiSelect = false;
            this.dgv_VzorkovaniLG.Name = "dgv_VzorkovaniLG";
            this.dgv_VzorkovaniLG.ReadOnly = true;
            this.dgv_VzorkovaniLG.RowHeadersVisible = false;
            this.dgv_VzorkovaniLG.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_VzorkovaniLG.Size = new System.Drawing.Size(430, 167);
            this.dgv_VzorkovaniLG.TabIndex = 2;
            this.dgv_VzorkovaniLG.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_VzorkovaniLGCellDoubleClick);
            // 
            // hloubkaOdDataGridViewTextBoxColumn2
            // 
            this.hloubkaOdDataGridViewTextBoxColumn2.DataPropertyName = "HloubkaOd";
            this.hloubkaOdDataGridViewTextBoxColumn2.HeaderText = "Hloubka od";
            this.hloubkaOdDataGridViewTextBoxColumn2.Name = "hloubkaOdDataGridViewTextBoxColumn2";
            this.hloubkaOdDataGridViewTextBoxColumn2.ReadOnly = true;
            this.hloubkaOdDataGridViewTextBoxColumn2.Width = 85;
            // 
            // hloubkaDoDataGridViewTextBoxColumn2
            // 
            this.hloubkaDoDataGridViewTextBoxColumn2.DataPropertyName = "HloubkaDo";
            this.hloubkaDoDataGridViewTextBoxColumn2.HeaderText = "Hloubka do";
            this.hloubkaDoDataGridViewTextBoxColumn2.Name = "hloubkaDoDataGridViewTextBoxColumn2";
            this.hloubkaDoDataGridViewTextBoxColumn2.ReadOnly = true;
            this.hloubkaDoDataGridViewTextBoxColumn2.Width = 85;
            // 
            // Vyhodnoceni
            // 
            this.Vyhodnoceni.DataPropertyName = "Vyhodnoceni";
            this.Vyhodnoceni.HeaderText = "Vyhodnocení";
            this.Vyhodnoceni.Name = "Vyhodnoceni";
            this.Vyhodnoceni.ReadOnly = true;
            this.Vyhodnoceni.Width = 90;
            // 
            // Vyhodnoceni2
            // 
            this.Vyhodnoceni2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Vyhodnoceni2.DataPropertyName = "Vyhodnoceni2";
            this.Vyhodnoceni2.HeaderText = "Vyhodnocení 2";
            this.Vyhodnoceni2.Name = "Vyhodnoceni2";
            this.Vyhodnoceni2.ReadOnly = true;
            // 
            // bsrc_VzorkovaniLG
            // 
            this.bsrc_VzorkovaniLG.DataSource = typeof(CVzorkovaniLG);
            this.bsrc_VzorkovaniLG.Sort = "";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.btn_VzorkovaniLG_Odebrat);
            this.panel6.Controls.Add(this.btn_VzorkovaniLG_Upravit);
            this.panel6.Controls.Add(this.btn_VzorkovaniLG_Pridat);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Location = new System.Drawing.Point(436, 19);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(93, 167);
            this.panel6.TabIndex = 1;
            // 
            // btn_VzorkovaniLG_Odebrat
            // 
            this.btn_VzorkovaniLG_Odebrat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_VzorkovaniLG_Odebrat.Location = new System.Drawing.Point(10, 61);
            this.btn_VzorkovaniLG_Odebrat.Name = "btn_VzorkovaniLG_Odebrat";
            this.btn_VzorkovaniLG_Odebrat.Size = new System.Drawing.Size(75, 23);
            this.btn_VzorkovaniLG_Odebrat.TabIndex = 2;
            this.btn_VzorkovaniLG_Odebrat.Text = "Odebrat";
            this.btn_VzorkovaniLG_Odebrat.UseVisualStyleBackColor = true;
            this.btn_VzorkovaniLG_Odebrat.Click += new System.EventHandler(this.Btn_VzorkovaniLG_OdebratClick);
            // 
            // btn_VzorkovaniLG_Upravit
            // 
            this.btn_VzorkovaniLG_Upravit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_VzorkovaniLG_Upravit.Location = new System.Drawing.Point(10, 32);
            this.btn_VzorkovaniLG_Upravit.Name = "btn_VzorkovaniLG_Upravit";
            this.btn_VzorkovaniLG_Upravit.Size = new System.Drawing.Size(75, 23);
            this.btn_VzorkovaniLG_Upravit.TabIndex = 1;
            this.btn_VzorkovaniLG_Upravit.Text = "Upravit";
            this.btn_VzorkovaniLG_Upravit.UseVisualStyleBackColor = true;
            this.btn_VzorkovaniLG_Upravit.Click += new System.EventHandler(this.Btn_VzorkovaniLG_UpravitClick);
            // 
            // btn_VzorkovaniLG_Pridat
            // 
            this.btn_VzorkovaniLG_Pridat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_VzorkovaniLG_Pridat.Location = new System.Drawing.Point(10, 3);
            this.btn_VzorkovaniLG_Pridat.Name = "btn_VzorkovaniLG_Pridat";
            this.btn_VzorkovaniLG_Pridat.Size = new System.Drawing.Size(75, 23);
            this.btn_VzorkovaniLG_Pridat.TabIndex = 0;
            this.btn_VzorkovaniLG_Pridat.Text = "Přidat";
            this.btn_VzorkovaniLG_Pridat.UseVisualStyleBackColor = true;
            this.btn_VzorkovaniLG_Pridat.Click += new System.EventHandler(this.Btn_VzorkovaniLG_PridatClick);
            // 
            // pnl_TechnologieIG
            // 
            this.pnl_TechnologieIG.Controls.Add(this.gbx_VzorkovaniIG);
            this.pnl_TechnologieIG.Controls.Add(this.cbx_MaSloupec1);
            this.pnl_TechnologieIG.Controls.Add(this.tb_Sloupec4);
            this.pnl_TechnologieIG.Controls.Add(this.label32);
            this.pnl_TechnologieIG.Controls.Add(this.tb_Sloupec3);
            this.pnl_TechnologieIG.Controls.Add(this.label31);
            this.pnl_TechnologieIG.Controls.Add(this.tb_Sloupec2);
            this.pnl_TechnologieIG.Controls.Add(this.label30);
            this.pnl_TechnologieIG.Controls.Add(this.tb_Sloupec1);
            this.pnl_TechnologieIG.Controls.Add(this.label29);
            this.pnl_TechnologieIG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_TechnologieIG.Location = new System.Drawing.Point(206, 3);
            this.pnl_TechnologieIG.Name = "pnl_TechnologieIG";
            this.pnl_TechnologieIG.Padding = new System.Windows.Forms.Padding(6);
            this.pnl_TechnologieIG.Size = new System.Drawing.Size(547, 418);
            this.pnl_TechnologieIG.TabIndex = 3;
            this.pnl_TechnologieIG.Visible = false;
            // 
            // gbx_VzorkovaniIG
            // 
            this.gbx_VzorkovaniIG.Controls.Add(this.dgv_VzorkovaniIG);
            this.gbx_VzorkovaniIG.Controls.Add(this.panel4);
            this.gbx_VzorkovaniIG.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbx_VzorkovaniIG.Location = new System.Drawing.Point(6, 151);
            this.gbx_VzorkovaniIG.Name = "gbx_VzorkovaniIG";
            this.gbx_VzorkovaniIG.Padding = new System.Windows.Forms.Padding(6);
            this.gbx_VzorkovaniIG.Size = new System.Drawing.Size(535, 261);
            this.gbx_VzorkovaniIG.TabIndex = 22;
            this.gbx_VzorkovaniIG.TabStop = false;
            this.gbx_VzorkovaniIG.Text = "Vzorkování";
            // 
            // dgv_VzorkovaniIG
            // 
            this.dgv_VzorkovaniIG.AllowUserToAddRows = false;
            this.dgv_VzorkovaniIG.AllowUserToDeleteRows = false;
            this.dgv_VzorkovaniIG.AllowUserToOrderColumns = true;
            this.dgv_VzorkovaniIG.AllowUserToResizeRows = false;
            this.dgv_VzorkovaniIG.AutoGenerateColumns = false;
            this.dgv_VzorkovaniIG.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_VzorkovaniIG.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.hloubkaDataGridViewTextBoxColumn1,
            this.popisDataGridViewTextBoxColumn1});
            this.dgv_VzorkovaniIG.DataSource = this.bsrc_VzorkovaniIG;
            this.dgv_VzorkovaniIG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_VzorkovaniIG.Location = new System.Drawing.Point(6, 19);
            this.dgv_VzorkovaniIG.MultiSelect = false;
            this.dgv_VzorkovaniIG.Name = "dgv_VzorkovaniIG";
            this.dgv_VzorkovaniIG.ReadOnly = true;
            this.dgv_VzorkovaniIG.RowHeadersVisible = false;
            this.dgv_VzorkovaniIG.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_VzorkovaniIG.Size = new System.Drawing.Size(440, 236);
            this.dgv_VzorkovaniIG.TabIndex = 2;
            this.dgv_VzorkovaniIG.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_VzorkovaniIGCellDoubleClick);
            // 
            // hloubkaDataGridViewTextBoxColumn1
            // 
            this.hloubkaDataGridViewTextBoxColumn1.DataPropertyName = "Hloubka";
            this.hloubkaDataGridViewTextBoxColumn1.HeaderText = "Hloubka";
            this.hloubkaDataGridViewTextBoxColumn1.Name = "hloubkaDataGridViewTextBoxColumn1";
            this.hloubkaDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // popisDataGridViewTextBoxColumn1
            // 
            this.popisDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.popisDataGridViewTextBoxColumn1.DataPropertyName = "Popis";
            this.popisDataGridViewTextBoxColumn1.HeaderText = "Popis";
            this.popisDataGridViewTextBoxColumn1.Name = "popisDataGridViewTextBoxColumn1";
            this.popisDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // bsrc_VzorkovaniIG
            // 
            this.bsrc_VzorkovaniIG.DataSource = typeof(CVzorkovaniIG);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btn_VzorkovaniIG_Odebrat);
            this.panel4.Controls.Add(this.btn_VzorkovaniIG_Upravit);
            this.panel4.Controls.Add(this.btn_VzorkovaniIG_Pridat);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(446, 19);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(83, 236);
            this.panel4.TabIndex = 1;
            // 
            // btn_VzorkovaniIG_Odebrat
            // 
            this.btn_VzorkovaniIG_Odebrat.Location = new System.Drawing.Point(6, 61);
            this.btn_VzorkovaniIG_Odebrat.Name = "btn_VzorkovaniIG_Odebrat";
            this.btn_VzorkovaniIG_Odebrat.Size = new System.Drawing.Size(75, 23);
            this.btn_VzorkovaniIG_Odebrat.TabIndex = 2;
            this.btn_VzorkovaniIG_Odebrat.Text = "Odebrat";
            this.btn_VzorkovaniIG_Odebrat.UseVisualStyleBackColor = true;
            this.btn_VzorkovaniIG_Odebrat.Click += new System.EventHandler(this.Btn_VzorkovaniIG_OdebratClick);
            // 
            // btn_VzorkovaniIG_Upravit
            // 
            this.btn_VzorkovaniIG_Upravit.Location = new System.Drawing.Point(6, 32);
            this.btn_VzorkovaniIG_Upravit.Name = "btn_VzorkovaniIG_Upravit";
            this.btn_VzorkovaniIG_Upravit.Size = new System.Drawing.Size(75, 23);
            this.btn_VzorkovaniIG_Upravit.TabIndex = 1;
            this.btn_VzorkovaniIG_Upravit.Text = "Upravit";
            this.btn_VzorkovaniIG_Upravit.UseVisualStyleBackColor = true;
            this.btn_VzorkovaniIG_Upravit.Click += new System.EventHandler(this.Btn_VzorkovaniIG_UpravitClick);
            // 
            // btn_VzorkovaniIG_Pridat
            // 
            this.btn_VzorkovaniIG_Pridat.Location = new System.Drawing.Point(6, 3);
            this.btn_VzorkovaniIG_Pridat.Name = "btn_VzorkovaniIG_Pridat";
            this.btn_VzorkovaniIG_Pridat.Size = new System.Drawing.Size(75, 23);
            this.btn_VzorkovaniIG_Pridat.TabIndex = 0;
            this.btn_VzorkovaniIG_Pridat.Text = "Přidat";
            this.btn_VzorkovaniIG_Pridat.UseVisualStyleBackColor = true;
            this.btn_VzorkovaniIG_Pridat.Click += new System.EventHandler(this.Btn_VzorkovaniIG_PridatClick);
            // 
            // cbx_MaSloupec1
            // 
            this.cbx_MaSloupec1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbx_MaSloupec1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsrc_VrtIG, "MaSloupec1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbx_MaSloupec1.Location = new System.Drawing.Point(5, 8);
            this.cbx_MaSloupec1.Name = "cbx_MaSloupec1";
            this.cbx_MaSloupec1.Size = new System.Drawing.Size(133, 20);
            this.cbx_MaSloupec1.TabIndex = 21;
            this.cbx_MaSloupec1.Text = "Zobrazit sloupec 1:";
            this.cbx_MaSloupec1.UseVisualStyleBackColor = true;
            // 
            // bsrc_VrtIG
            // 
            this.bsrc_VrtIG.DataSource = typeof(CVrtIG);
            this.bsrc_VrtIG.CurrentItemChanged += new System.EventHandler(this.TechnologieChanged);
            // 
            // tb_Sloupec4
            // 
            this.tb_Sloupec4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_VrtIG, "Sloupec4", true));
            this.tb_Sloupec4.Location = new System.Drawing.Point(125, 112);
            this.tb_Sloupec4.Name = "tb_Sloupec4";
            this.tb_Sloupec4.Size = new System.Drawing.Size(100, 20);
            this.tb_Sloupec4.TabIndex = 4;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(6, 111);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(113, 18);
            this.label32.TabIndex = 20;
            this.label32.Text = "Sloupec 4:";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_Sloupec3
            // 
            this.tb_Sloupec3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_VrtIG, "Sloupec3", true));
            this.tb_Sloupec3.Location = new System.Drawing.Point(125, 86);
            this.tb_Sloupec3.Name = "tb_Sloupec3";
            this.tb_Sloupec3.Size = new System.Drawing.Size(100, 20);
            this.tb_Sloupec3.TabIndex = 3;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(6, 85);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(113, 18);
            this.label31.TabIndex = 18;
            this.label31.Text = "Sloupec 3:";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_Sloupec2
            // 
            this.tb_Sloupec2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_VrtIG, "Sloupec2", true));
            this.tb_Sloupec2.Location = new System.Drawing.Point(125, 60);
            this.tb_Sloupec2.Name = "tb_Sloupec2";
            this.tb_Sloupec2.Size = new System.Drawing.Size(100, 20);
            this.tb_Sloupec2.TabIndex = 2;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(6, 59);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(113, 18);
            this.label30.TabIndex = 16;
            this.label30.Text = "Sloupec 2:";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_Sloupec1
            // 
            this.tb_Sloupec1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_VrtIG, "Sloupec1", true));
            this.tb_Sloupec1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsrc_VrtIG, "MaSloupec1", true));
            this.tb_Sloupec1.Location = new System.Drawing.Point(125, 34);
            this.tb_Sloupec1.Name = "tb_Sloupec1";
            this.tb_Sloupec1.Size = new System.Drawing.Size(100, 20);
            this.tb_Sloupec1.TabIndex = 1;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(6, 33);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(113, 18);
            this.label29.TabIndex = 14;
            this.label29.Text = "Sloupec 1:";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_TechnologieHG
            // 
            this.pnl_TechnologieHG.Controls.Add(this.cbx_MaKalnik);
            this.pnl_TechnologieHG.Controls.Add(this.cbx_Ochranka);
            this.pnl_TechnologieHG.Controls.Add(this.nud_Ochranka);
            this.pnl_TechnologieHG.Controls.Add(this.gbx_Perforace);
            this.pnl_TechnologieHG.Controls.Add(this.cbx_MaObsyp);
            this.pnl_TechnologieHG.Controls.Add(this.cbx_MaTamponaz);
            this.pnl_TechnologieHG.Controls.Add(this.cbx_BetonovaPatka);
            this.pnl_TechnologieHG.Controls.Add(this.tb_ObsypMaterial);
            this.pnl_TechnologieHG.Controls.Add(this.nud_TamponazHloubka);
            this.pnl_TechnologieHG.Controls.Add(this.tb_TamponazMaterial);
            this.pnl_TechnologieHG.Controls.Add(this.tb_VystrojMaterial);
            this.pnl_TechnologieHG.Controls.Add(this.label28);
            this.pnl_TechnologieHG.Controls.Add(this.label26);
            this.pnl_TechnologieHG.Controls.Add(this.nud_VystrojPrumer);
            this.pnl_TechnologieHG.Controls.Add(this.label25);
            this.pnl_TechnologieHG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_TechnologieHG.Location = new System.Drawing.Point(206, 3);
            this.pnl_TechnologieHG.Name = "pnl_TechnologieHG";
            this.pnl_TechnologieHG.Padding = new System.Windows.Forms.Padding(6);
            this.pnl_TechnologieHG.Size = new System.Drawing.Size(547, 418);
            this.pnl_TechnologieHG.TabIndex = 2;
            this.pnl_TechnologieHG.Visible = false;
            // 
            // cbx_MaKalnik
            // 
            this.cbx_MaKalnik.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbx_MaKalnik.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsrc_VrtHG, "MaKalnik", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbx_MaKalnik.Location = new System.Drawing.Point(5, 113);
            this.cbx_MaKalnik.Name = "cbx_MaKalnik";
            this.cbx_MaKalnik.Size = new System.Drawing.Size(134, 20);
            this.cbx_MaKalnik.TabIndex = 17;
            this.cbx_MaKalnik.Text = "Kalník";
            this.cbx_MaKalnik.UseVisualStyleBackColor = true;
            // 
            // bsrc_VrtHG
            // 
            this.bsrc_VrtHG.DataSource = typeof(CVrtHG);
            this.bsrc_VrtHG.CurrentItemChanged += new System.EventHandler(this.TechnologieChanged);
            // 
            // cbx_Ochranka
            // 
            this.cbx_Ochranka.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbx_Ochranka.Checked = true;
            this.cbx_Ochranka.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbx_Ochranka.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsrc_VrtHG, "MaOchranku", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbx_Ochranka.Location = new System.Drawing.Point(5, 62);
            this.cbx_Ochranka.Name = "cbx_Ochranka";
            this.cbx_Ochranka.Size = new System.Drawing.Size(114, 20);
            this.cbx_Ochranka.TabIndex = 9;
            this.cbx_Ochranka.Text = "Ochranka:";
            this.cbx_Ochranka.UseVisualStyleBackColor = true;
            // 
            // nud_Ochranka
            // 
            this.nud_Ochranka.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrc_VrtHG, "OchrankaVyska", true));
            this.nud_Ochranka.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsrc_VrtHG, "MaOchranku", true));
            this.nud_Ochranka.DecimalPlaces = 2;
            this.nud_Ochranka.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.nud_Ochranka.Location = new System.Drawing.Point(125, 63);
            this.nud_Ochranka.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud_Ochranka.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud_Ochranka.Name = "nud_Ochranka";
            this.nud_Ochranka.Size = new System.Drawing.Size(100, 20);
            this.nud_Ochranka.TabIndex = 10;
            this.nud_Ochranka.ThousandsSeparator = true;
            this.nud_Ochranka.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // gbx_Perforace
            // 
            this.gbx_Perforace.Controls.Add(this.dgv_Perforace);
            this.gbx_Perforace.Controls.Add(this.panel5);
            this.gbx_Perforace.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbx_Perforace.Location = new System.Drawing.Point(6, 151);
            this.gbx_Perforace.Name = "gbx_Perforace";
            this.gbx_Perforace.Padding = new System.Windows.Forms.Padding(6);
            this.gbx_Perforace.Size = new System.Drawing.Size(535, 261);
            this.gbx_Perforace.TabIndex = 16;
            this.gbx_Perforace.TabStop = false;
            this.gbx_Perforace.Text = "Perforace";
            // 
            // dgv_Perforace
            // 
            this.dgv_Perforace.AllowUserToAddRows = false;
            this.dgv_Perforace.AllowUserToDeleteRows = false;
            this.dgv_Perforace.AllowUserToOrderColumns = true;
            this.dgv_Perforace.AllowUserToResizeRows = false;
            this.dgv_Perforace.AutoGenerateColumns = false;
            this.dgv_Perforace.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Perforace.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.hloubkaOdDataGridViewTextBoxColumn,
            this.hloubkaDoDataGridViewTextBoxColumn});
            this.dgv_Perforace.DataSource = this.bsrc_Perforace;
            this.dgv_Perforace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Perforace.Location = new System.Drawing.Point(6, 19);
            this.dgv_Perforace.MultiSelect = false;
            this.dgv_Perforace.Name = "dgv_Perforace";
            this.dgv_Perforace.ReadOnly = true;
            this.dgv_Perforace.RowHeadersVisible = false;
            this.dgv_Perforace.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Perforace.Size = new System.Drawing.Size(440, 236);
            this.dgv_Perforace.TabIndex = 1;
            this.dgv_Perforace.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_PerforaceCellDoubleClick);
            // 
            // hloubkaOdDataGridViewTextBoxColumn
            // 
            this.hloubkaOdDataGridViewTextBoxColumn.DataPropertyName = "HloubkaOd";
            this.hloubkaOdDataGridViewTextBoxColumn.HeaderText = "Hloubka od [m]";
            this.hloubkaOdDataGridViewTextBoxColumn.Name = "hloubkaOdDataGridViewTextBoxColumn";
            this.hloubkaOdDataGridViewTextBoxColumn.ReadOnly = true;
            this.hloubkaOdDataGridViewTextBoxColumn.Width = 200;
            // 
            // hloubkaDoDataGridViewTextBoxColumn
            // 
            this.hloubkaDoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.hloubkaDoDataGridViewTextBoxColumn.DataPropertyName = "HloubkaDo";
            this.hloubkaDoDataGridViewTextBoxColumn.HeaderText = "Hloubka do [m]";
            this.hloubkaDoDataGridViewTextBoxColumn.Name = "hloubkaDoDataGridViewTextBoxColumn";
            this.hloubkaDoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bsrc_Perforace
            // 
            this.bsrc_Perforace.DataSource = typeof(CPerforace);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btn_Perforace_Odebrat);
            this.panel5.Controls.Add(this.btn_Perforace_Upravit);
            this.panel5.Controls.Add(this.btn_Perforace_Pridat);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(446, 19);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(83, 236);
            this.panel5.TabIndex = 0;
            // 
            // btn_Perforace_Odebrat
            // 
            this.btn_Perforace_Odebrat.Location = new System.Drawing.Point(6, 61);
            this.btn_Perforace_Odebrat.Name = "btn_Perforace_Odebrat";
            this.btn_Perforace_Odebrat.Size = new System.Drawing.Size(75, 23);
            this.btn_Perforace_Odebrat.TabIndex = 2;
            this.btn_Perforace_Odebrat.Text = "Odebrat";
            this.btn_Perforace_Odebrat.UseVisualStyleBackColor = true;
            this.btn_Perforace_Odebrat.Click += new System.EventHandler(this.Btn_Perforace_OdebratClick);
            // 
            // btn_Perforace_Upravit
            // 
            this.btn_Perforace_Upravit.Location = new System.Drawing.Point(6, 32);
            this.btn_Perforace_Upravit.Name = "btn_Perforace_Upravit";
            this.btn_Perforace_Upravit.Size = new System.Drawing.Size(75, 23);
            this.btn_Perforace_Upravit.TabIndex = 1;
            this.btn_Perforace_Upravit.Text = "Upravit";
            this.btn_Perforace_Upravit.UseVisualStyleBackColor = true;
            this.btn_Perforace_Upravit.Click += new System.EventHandler(this.Btn_Perforace_UpravitClick);
            // 
            // btn_Perforace_Pridat
            // 
            this.btn_Perforace_Pridat.Location = new System.Drawing.Point(6, 3);
            this.btn_Perforace_Pridat.Name = "btn_Perforace_Pridat";
            this.btn_Perforace_Pridat.Size = new System.Drawing.Size(75, 23);
            this.btn_Perforace_Pridat.TabIndex = 0;
            this.btn_Perforace_Pridat.Text = "Přidat";
            this.btn_Perforace_Pridat.UseVisualStyleBackColor = true;
            this.btn_Perforace_Pridat.Click += new System.EventHandler(this.Btn_Perforace_PridatClick);
            // 
            // cbx_MaObsyp
            // 
            this.cbx_MaObsyp.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbx_MaObsyp.Checked = true;
            this.cbx_MaObsyp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbx_MaObsyp.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsrc_VrtHG, "MaObsyp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbx_MaObsyp.Location = new System.Drawing.Point(250, 64);
            this.cbx_MaObsyp.Name = "cbx_MaObsyp";
            this.cbx_MaObsyp.Size = new System.Drawing.Size(113, 20);
            this.cbx_MaObsyp.TabIndex = 7;
            this.cbx_MaObsyp.Text = "Materiál obsypu:";
            this.cbx_MaObsyp.UseVisualStyleBackColor = true;
            // 
            // cbx_MaTamponaz
            // 
            this.cbx_MaTamponaz.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbx_MaTamponaz.Checked = true;
            this.cbx_MaTamponaz.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbx_MaTamponaz.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsrc_VrtHG, "MaTamponaz", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbx_MaTamponaz.Location = new System.Drawing.Point(5, 36);
            this.cbx_MaTamponaz.Name = "cbx_MaTamponaz";
            this.cbx_MaTamponaz.Size = new System.Drawing.Size(114, 20);
            this.cbx_MaTamponaz.TabIndex = 3;
            this.cbx_MaTamponaz.Text = "Tamponáž do (m):";
            this.cbx_MaTamponaz.UseVisualStyleBackColor = true;
            // 
            // cbx_BetonovaPatka
            // 
            this.cbx_BetonovaPatka.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbx_BetonovaPatka.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsrc_VrtHG, "MaPatku", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbx_BetonovaPatka.Location = new System.Drawing.Point(5, 88);
            this.cbx_BetonovaPatka.Name = "cbx_BetonovaPatka";
            this.cbx_BetonovaPatka.Size = new System.Drawing.Size(134, 20);
            this.cbx_BetonovaPatka.TabIndex = 11;
            this.cbx_BetonovaPatka.Text = "Betonová patka";
            this.cbx_BetonovaPatka.UseVisualStyleBackColor = true;
            // 
            // tb_ObsypMaterial
            // 
            this.tb_ObsypMaterial.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_VrtHG, "ObsypMaterial", true));
            this.tb_ObsypMaterial.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsrc_VrtHG, "MaObsyp", true));
            this.tb_ObsypMaterial.Location = new System.Drawing.Point(369, 63);
            this.tb_ObsypMaterial.Name = "tb_ObsypMaterial";
            this.tb_ObsypMaterial.Size = new System.Drawing.Size(100, 20);
            this.tb_ObsypMaterial.TabIndex = 8;
            // 
            // nud_TamponazHloubka
            // 
            this.nud_TamponazHloubka.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrc_VrtHG, "TamponazDo", true));
            this.nud_TamponazHloubka.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsrc_VrtHG, "MaTamponaz", true));
            this.nud_TamponazHloubka.DecimalPlaces = 2;
            this.nud_TamponazHloubka.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.nud_TamponazHloubka.Location = new System.Drawing.Point(125, 37);
            this.nud_TamponazHloubka.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud_TamponazHloubka.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud_TamponazHloubka.Name = "nud_TamponazHloubka";
            this.nud_TamponazHloubka.Size = new System.Drawing.Size(100, 20);
            this.nud_TamponazHloubka.TabIndex = 4;
            this.nud_TamponazHloubka.ThousandsSeparator = true;
            this.nud_TamponazHloubka.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // tb_TamponazMaterial
            // 
            this.tb_TamponazMaterial.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_VrtHG, "TamponazMaterial", true));
            this.tb_TamponazMaterial.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsrc_VrtHG, "MaTamponaz", true));
            this.tb_TamponazMaterial.Location = new System.Drawing.Point(369, 37);
            this.tb_TamponazMaterial.Name = "tb_TamponazMaterial";
            this.tb_TamponazMaterial.Size = new System.Drawing.Size(100, 20);
            this.tb_TamponazMaterial.TabIndex = 5;
            // 
            // tb_VystrojMaterial
            // 
            this.tb_VystrojMaterial.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_VrtHG, "VystrojMaterial", true));
            this.tb_VystrojMaterial.Location = new System.Drawing.Point(369, 11);
            this.tb_VystrojMaterial.Name = "tb_VystrojMaterial";
            this.tb_VystrojMaterial.Size = new System.Drawing.Size(100, 20);
            this.tb_VystrojMaterial.TabIndex = 2;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(250, 36);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(113, 18);
            this.label28.TabIndex = 14;
            this.label28.Text = "Materiál tamponáže:";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(250, 10);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(113, 18);
            this.label26.TabIndex = 12;
            this.label26.Text = "Materiál výstroje:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nud_VystrojPrumer
            // 
            this.nud_VystrojPrumer.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrc_VrtHG, "VystrojPrumer", true));
            this.nud_VystrojPrumer.DecimalPlaces = 2;
            this.nud_VystrojPrumer.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.nud_VystrojPrumer.Location = new System.Drawing.Point(125, 11);
            this.nud_VystrojPrumer.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud_VystrojPrumer.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud_VystrojPrumer.Name = "nud_VystrojPrumer";
            this.nud_VystrojPrumer.Size = new System.Drawing.Size(100, 20);
            this.nud_VystrojPrumer.TabIndex = 1;
            this.nud_VystrojPrumer.ThousandsSeparator = true;
            this.nud_VystrojPrumer.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(6, 10);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(113, 18);
            this.label25.TabIndex = 10;
            this.label25.Text = "Průměr výstroje (mm):";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_NahledTechnologie
            // 
            this.pnl_NahledTechnologie.AutoScroll = true;
            this.pnl_NahledTechnologie.BackColor = System.Drawing.Color.White;
            this.pnl_NahledTechnologie.Controls.Add(this.pbx_NahledTechnologie);
            this.pnl_NahledTechnologie.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_NahledTechnologie.Location = new System.Drawing.Point(3, 3);
            this.pnl_NahledTechnologie.Name = "pnl_NahledTechnologie";
            this.pnl_NahledTechnologie.Padding = new System.Windows.Forms.Padding(10, 10, 25, 0);
            this.pnl_NahledTechnologie.Size = new System.Drawing.Size(203, 418);
            this.pnl_NahledTechnologie.TabIndex = 1;
            // 
            // pbx_NahledTechnologie
            // 
            this.pbx_NahledTechnologie.Location = new System.Drawing.Point(10, 10);
            this.pbx_NahledTechnologie.Name = "pbx_NahledTechnologie";
            this.pbx_NahledTechnologie.Size = new System.Drawing.Size(110, 400);
            this.pbx_NahledTechnologie.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_NahledTechnologie.TabIndex = 0;
            this.pbx_NahledTechnologie.TabStop = false;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(76, 145);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(25, 18);
            this.label14.TabIndex = 50;
            this.label14.Text = "1 :";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmVrt
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(764, 493);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVrt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vrt";
            this.Load += new System.EventHandler(this.FrmVrtLoad);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmVrtFormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_Vrt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_X)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Z)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_HladinaVodyNarazena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_KonecnyPrumer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_PocatecniPrumer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_HladinaVodyUstalena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Meritko)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tab_Hlavicka.ResumeLayout(false);
            this.tab_Hlavicka.PerformLayout();
            this.tab_Petrografie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Petrografie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_Petrografie)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.pnl_Nahled.ResumeLayout(false);
            this.pnl_Nahled.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_Nahled)).EndInit();
            this.tab_Technologie.ResumeLayout(false);
            this.pnl_TechnologieLG.ResumeLayout(false);
            this.gbx_Vypocty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Vypocty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_Vypocty)).EndInit();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_VrtLG)).EndInit();
            this.gbx_Navrty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Navrty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_Navrty)).EndInit();
            this.panel7.ResumeLayout(false);
            this.gbx_Vzorkovani.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_VzorkovaniLG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_VzorkovaniLG)).EndInit();
            this.panel6.ResumeLayout(false);
            this.pnl_TechnologieIG.ResumeLayout(false);
            this.pnl_TechnologieIG.PerformLayout();
            this.gbx_VzorkovaniIG.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_VzorkovaniIG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_VzorkovaniIG)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_VrtIG)).EndInit();
            this.pnl_TechnologieHG.ResumeLayout(false);
            this.pnl_TechnologieHG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_VrtHG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Ochranka)).EndInit();
            this.gbx_Perforace.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Perforace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_Perforace)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nud_TamponazHloubka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_VystrojPrumer)).EndInit();
            this.pnl_NahledTechnologie.ResumeLayout(false);
            this.pnl_NahledTechnologie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_NahledTechnologie)).EndInit();
            this.ResumeLayout(false);
        }
        
        private System.Windows.Forms.Label label14;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn Hloubka;
        
        private System.Windows.Forms.CheckBox cbx_MaHladinuNarazenou;
        
        private System.Windows.Forms.CheckBox cbx_MaHladinuUstalenou;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn hloubkaDoDataGridViewTextBoxColumn2;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn hloubkaOdDataGridViewTextBoxColumn2;
        
        private System.Windows.Forms.DataGridView dgv_Vypocty;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn znazorneniStringDataGridViewTextBoxColumn;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn vypocetDataGridViewTextBoxColumn;
        
        private System.Windows.Forms.GroupBox gbx_Vzorkovani;
        
        private System.Windows.Forms.Button btn_Vypocet_Pridat;
        
        private System.Windows.Forms.Button btn_Vypocet_Upravit;
        
        private System.Windows.Forms.Button btn_Vypocet_Odebrat;
        
        private System.Windows.Forms.Panel panel8;
        
        private System.Windows.Forms.GroupBox gbx_Vypocty;
        
        private System.Windows.Forms.BindingSource bsrc_Vypocty;
        
        private System.Windows.Forms.CheckBox cbx_MaKalnik;
        
        private System.Windows.Forms.NumericUpDownEx nud_Ochranka;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn Vyhodnoceni2;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn Vyhodnoceni;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn VynosJadra;
        
        private System.Windows.Forms.Button btn_VzorkovaniLG_Pridat;
        
        private System.Windows.Forms.Button btn_VzorkovaniLG_Upravit;
        
        private System.Windows.Forms.Button btn_VzorkovaniLG_Odebrat;
        
        private System.Windows.Forms.Panel panel6;
        
        private System.Windows.Forms.DataGridView dgv_VzorkovaniLG;
        
        private System.Windows.Forms.Button btn_Navrt_Pridat;
        
        private System.Windows.Forms.Button btn_Navrt_Upravit;
        
        private System.Windows.Forms.Button btn_Navrt_Odebrat;
        
        private System.Windows.Forms.Panel panel7;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        
        private System.Windows.Forms.DataGridView dgv_Navrty;
        
        private System.Windows.Forms.GroupBox gbx_Navrty;
        
        private System.Windows.Forms.CheckBox cbx_MaVyhodnoceni2;
        
        private System.Windows.Forms.BindingSource bsrc_Navrty;
        
        private System.Windows.Forms.BindingSource bsrc_VzorkovaniLG;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn popisDataGridViewTextBoxColumn1;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn hloubkaDataGridViewTextBoxColumn1;
        
        private System.Windows.Forms.DataGridView dgv_VzorkovaniIG;
        
        private System.Windows.Forms.Button btn_VzorkovaniIG_Pridat;
        
        private System.Windows.Forms.Button btn_VzorkovaniIG_Upravit;
        
        private System.Windows.Forms.Button btn_VzorkovaniIG_Odebrat;
        
        private System.Windows.Forms.Panel panel4;
        
        private System.Windows.Forms.BindingSource bsrc_VzorkovaniIG;
        
        private System.Windows.Forms.GroupBox gbx_VzorkovaniIG;
        
        private System.Windows.Forms.GroupBox gbx_Perforace;
        
        private System.Windows.Forms.DataGridView dgv_Perforace;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn hloubkaDoDataGridViewTextBoxColumn;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn hloubkaOdDataGridViewTextBoxColumn;
        
        private System.Windows.Forms.Button btn_Perforace_Odebrat;
        
        private System.Windows.Forms.Button btn_Perforace_Upravit;
        
        private System.Windows.Forms.Button btn_Perforace_Pridat;
        
        private System.Windows.Forms.Panel panel5;
        
        private System.Windows.Forms.BindingSource bsrc_Perforace;
        
        private System.Windows.Forms.CheckBox cbx_MaSloupec1;
        
        private System.Windows.Forms.Label label30;
        
        private System.Windows.Forms.TextBox tb_Sloupec2;
        
        private System.Windows.Forms.Label label31;
        
        private System.Windows.Forms.TextBox tb_Sloupec3;
        
        private System.Windows.Forms.Label label32;
        
        private System.Windows.Forms.TextBox tb_Sloupec4;
        
        private System.Windows.Forms.Label label29;
        
        private System.Windows.Forms.TextBox tb_Sloupec1;
        
        private System.Windows.Forms.Panel pnl_TechnologieIG;
        
        private System.Windows.Forms.Panel pnl_TechnologieLG;
        
        private System.Windows.Forms.CheckBox cbx_MaObsyp;
        
        private System.Windows.Forms.CheckBox cbx_MaTamponaz;
        
        private System.Windows.Forms.BindingSource bsrc_VrtHG;
        
        private System.Windows.Forms.BindingSource bsrc_VrtLG;
        
        private System.Windows.Forms.BindingSource bsrc_VrtIG;
        
        private System.Windows.Forms.TextBox tb_VystrojMaterial;
        
        private System.Windows.Forms.TextBox tb_TamponazMaterial;
        
        private System.Windows.Forms.NumericUpDownEx nud_TamponazHloubka;
        
        private System.Windows.Forms.TextBox tb_ObsypMaterial;
        
        private System.Windows.Forms.CheckBox cbx_BetonovaPatka;
        
        private System.Windows.Forms.CheckBox cbx_Ochranka;
        
        private System.Windows.Forms.NumericUpDownEx nud_VystrojPrumer;
        
        private System.Windows.Forms.Label label26;
        
        private System.Windows.Forms.Label label28;
        
        private System.Windows.Forms.Label label25;
        
        private System.Windows.Forms.Panel pnl_TechnologieHG;
        
        private System.Windows.Forms.TabPage tab_Hlavicka;
        
        private System.Windows.Forms.TabPage tab_Petrografie;
        
        private System.Windows.Forms.PictureBox pbx_NahledTechnologie;
        
        private System.Windows.Forms.Panel pnl_NahledTechnologie;
        
        private System.Windows.Forms.TabPage tab_Technologie;
        
        private System.Windows.Forms.CheckBox cbx_MaPrumery;
        
        private System.Windows.Forms.CheckBox cbx_PrvniSlovoTucne;
        
        private System.Windows.Forms.Panel panel2;
        
        private System.Windows.Forms.Panel pnl_Nahled;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn ProfilKod;
        
        private System.Windows.Forms.Button btn_PetrografieUpravit;
        
        private System.Windows.Forms.Button btn_PetrografiePridat;
        
        private System.Windows.Forms.Button btn_PetrografieOdebrat;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn popisDataGridViewTextBoxColumn;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn hloubkaDataGridViewTextBoxColumn;
        
        private System.Windows.Forms.PictureBox pbx_Nahled;
        
        private System.Windows.Forms.Panel panel3;
        
        private System.Windows.Forms.BindingSource bsrc_Petrografie;
        
        private System.Windows.Forms.DataGridView dgv_Petrografie;
        
        private System.Windows.Forms.TabControl tabControl1;
        
        private System.Windows.Forms.Panel panel1;
        
        private System.Windows.Forms.Button btn_Cancel;
        
        private System.Windows.Forms.Button btn_OK;
        
        private System.Windows.Forms.NumericUpDownEx nud_Meritko;
        
        private System.Windows.Forms.BindingSource bsrc_Vrt;
        
        private System.Windows.Forms.NumericUpDownEx nud_HladinaVodyUstalena;
        
        private System.Windows.Forms.NumericUpDownEx nud_PocatecniPrumer;
        
        private System.Windows.Forms.NumericUpDownEx nud_KonecnyPrumer;
        
        private System.Windows.Forms.NumericUpDownEx nud_HladinaVodyNarazena;
        
        private System.Windows.Forms.DateTimePicker dtp_DatumUkonceni;
        
        private System.Windows.Forms.DateTimePicker dtp_DatumZapoceti;
        
        private System.Windows.Forms.ComboBox cmb_ZpusobHloubeni;
        
        private System.Windows.Forms.ComboBox cmb_DruhDila;
        
        private System.Windows.Forms.NumericUpDownEx nud_Z;
        
        private System.Windows.Forms.NumericUpDownEx nud_Y;
        
        private System.Windows.Forms.NumericUpDownEx nud_X;
        
        private System.Windows.Forms.Label label24;
        
        private System.Windows.Forms.Label label23;
        
        private System.Windows.Forms.TextBox tb_VrtnaFirma;
        
        private System.Windows.Forms.Label label22;
        
        private System.Windows.Forms.TextBox tb_Souprava;
        
        private System.Windows.Forms.Label label21;
        
        private System.Windows.Forms.Label label20;
        
        private System.Windows.Forms.Label label19;
        
        private System.Windows.Forms.Label label18;
        
        private System.Windows.Forms.Label label16;
        
        private System.Windows.Forms.TextBox tb_OdpovednyGeolog;
        
        private System.Windows.Forms.Label label15;
        
        private System.Windows.Forms.TextBox tb_Dokumentoval;
        
        private System.Windows.Forms.Label label13;
        
        private System.Windows.Forms.TextBox tb_Poznamka;
        
        private System.Windows.Forms.Label label12;
        
        private System.Windows.Forms.Label label11;
        
        private System.Windows.Forms.Label label10;
        
        private System.Windows.Forms.Label label9;
        
        private System.Windows.Forms.Label label8;
        
        private System.Windows.Forms.TextBox tb_KatastralniUzemi;
        
        private System.Windows.Forms.Label label7;
        
        private System.Windows.Forms.TextBox tb_Priloha;
        
        private System.Windows.Forms.Label label6;
        
        private System.Windows.Forms.TextBox tb_Okres;
        
        private System.Windows.Forms.Label label5;
        
        private System.Windows.Forms.Label label4;
        
        private System.Windows.Forms.TextBox tb_CisloUkolu;
        
        private System.Windows.Forms.Label label3;
        
        private System.Windows.Forms.TextBox tb_Ukol;
        
        private System.Windows.Forms.Label label2;
        
        private System.Windows.Forms.TextBox tb_NazevDila;
        
        private System.Windows.Forms.TextBox tb_TypDokumentu;
        
        private System.Windows.Forms.Label label1;
    }
}
