namespace Vrtoch {
    using System;
    
    
    public partial class frmPetrografie {
        
        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lbl_Hloubka = new System.Windows.Forms.Label();
            this.nud_Hloubka = new System.Windows.Forms.NumericUpDown();
            this.bsrc_Petrografie = new System.Windows.Forms.BindingSource(this.components);
            this.lbl_Profil = new System.Windows.Forms.Label();
            this.cmb_Profil = new System.Windows.Forms.ComboBox();
            this.pbx_Profil = new System.Windows.Forms.PictureBox();
            this.btn_NovyBarevny = new System.Windows.Forms.Button();
            this.btn_NovyTexturovy = new System.Windows.Forms.Button();
            this.btn_UpravitProfil = new System.Windows.Forms.Button();
            this.lbl_Popis = new System.Windows.Forms.Label();
            this.tb_Popis = new System.Windows.Forms.TextBox();
            this.lbl_Stratigrafie = new System.Windows.Forms.Label();
            this.tb_Stratigrafie = new System.Windows.Forms.TextBox();
            this.pnl_Tlacitka = new System.Windows.Forms.Panel();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Storno = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Hloubka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_Petrografie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_Profil)).BeginInit();
            this.pnl_Tlacitka.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Hloubka
            // 
            this.lbl_Hloubka.Location = new System.Drawing.Point(12, 15);
            this.lbl_Hloubka.Name = "lbl_Hloubka";
            this.lbl_Hloubka.Size = new System.Drawing.Size(90, 18);
            this.lbl_Hloubka.TabIndex = 0;
            this.lbl_Hloubka.Text = "Hloubka [m]:";
            // 
            // nud_Hloubka
            // 
            this.nud_Hloubka.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrc_Petrografie, "Hloubka", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nud_Hloubka.DecimalPlaces = 2;
            this.nud_Hloubka.Location = new System.Drawing.Point(108, 12);
            this.nud_Hloubka.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud_Hloubka.Name = "nud_Hloubka";
            this.nud_Hloubka.Size = new System.Drawing.Size(100, 20);
            this.nud_Hloubka.TabIndex = 1;
            // 
            // bsrc_Petrografie
            // 
            this.bsrc_Petrografie.DataSource = typeof(CPetrografie);
            // 
            // lbl_Profil
            // 
            this.lbl_Profil.Location = new System.Drawing.Point(12, 43);
            this.lbl_Profil.Name = "lbl_Profil";
            this.lbl_Profil.Size = new System.Drawing.Size(90, 18);
            this.lbl_Profil.TabIndex = 2;
            this.lbl_Profil.Text = "Profil:";
            // 
            // cmb_Profil
            // 
            this.cmb_Profil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Profil.Location = new System.Drawing.Point(108, 40);
            this.cmb_Profil.Name = "cmb_Profil";
            this.cmb_Profil.Size = new System.Drawing.Size(100, 21);
            this.cmb_Profil.TabIndex = 3;
            this.cmb_Profil.SelectedIndexChanged += new System.EventHandler(this.Cmb_ProfilSelectedIndexChanged);
            // 
            // pbx_Profil
            // 
            this.pbx_Profil.Location = new System.Drawing.Point(214, 40);
            this.pbx_Profil.Name = "pbx_Profil";
            this.pbx_Profil.Size = new System.Drawing.Size(40, 50);
            this.pbx_Profil.TabIndex = 4;
            this.pbx_Profil.TabStop = false;
            // 
            // btn_NovyBarevny
            // 
            this.btn_NovyBarevny.Location = new System.Drawing.Point(260, 38);
            this.btn_NovyBarevny.Name = "btn_NovyBarevny";
            this.btn_NovyBarevny.Size = new System.Drawing.Size(110, 23);
            this.btn_NovyBarevny.TabIndex = 5;
            this.btn_NovyBarevny.Text = "Nový barevný...";
            this.btn_NovyBarevny.UseVisualStyleBackColor = true;
            this.btn_NovyBarevny.Click += new System.EventHandler(this.Btn_NovyBarevnyClick);
            // 
            // btn_NovyTexturovy
            // 
            this.btn_NovyTexturovy.Location = new System.Drawing.Point(260, 67);
            this.btn_NovyTexturovy.Name = "btn_NovyTexturovy";
            this.btn_NovyTexturovy.Size = new System.Drawing.Size(110, 23);
            this.btn_NovyTexturovy.TabIndex = 6;
            this.btn_NovyTexturovy.Text = "Nový texturový...";
            this.btn_NovyTexturovy.UseVisualStyleBackColor = true;
            this.btn_NovyTexturovy.Click += new System.EventHandler(this.Btn_NovyTexturovyClick);
            // 
            // btn_UpravitProfil
            // 
            this.btn_UpravitProfil.Location = new System.Drawing.Point(108, 67);
            this.btn_UpravitProfil.Name = "btn_UpravitProfil";
            this.btn_UpravitProfil.Size = new System.Drawing.Size(100, 23);
            this.btn_UpravitProfil.TabIndex = 7;
            this.btn_UpravitProfil.Text = "Upravit profil...";
            this.btn_UpravitProfil.UseVisualStyleBackColor = true;
            this.btn_UpravitProfil.Click += new System.EventHandler(this.Btn_UpravitProfilClick);
            // 
            // lbl_Popis
            // 
            this.lbl_Popis.Location = new System.Drawing.Point(12, 99);
            this.lbl_Popis.Name = "lbl_Popis";
            this.lbl_Popis.Size = new System.Drawing.Size(90, 18);
            this.lbl_Popis.TabIndex = 8;
            this.lbl_Popis.Text = "Popis:";
            // 
            // tb_Popis
            // 
            this.tb_Popis.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_Petrografie, "Popis", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tb_Popis.Location = new System.Drawing.Point(108, 96);
            this.tb_Popis.Multiline = true;
            this.tb_Popis.Name = "tb_Popis";
            this.tb_Popis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_Popis.Size = new System.Drawing.Size(262, 80);
            this.tb_Popis.TabIndex = 9;
            // 
            // lbl_Stratigrafie
            // 
            this.lbl_Stratigrafie.Location = new System.Drawing.Point(12, 185);
            this.lbl_Stratigrafie.Name = "lbl_Stratigrafie";
            this.lbl_Stratigrafie.Size = new System.Drawing.Size(90, 18);
            this.lbl_Stratigrafie.TabIndex = 10;
            this.lbl_Stratigrafie.Text = "Stratigrafie:";
            // 
            // tb_Stratigrafie
            // 
            this.tb_Stratigrafie.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_Petrografie, "Stratigrafie", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tb_Stratigrafie.Location = new System.Drawing.Point(108, 182);
            this.tb_Stratigrafie.Name = "tb_Stratigrafie";
            this.tb_Stratigrafie.Size = new System.Drawing.Size(262, 20);
            this.tb_Stratigrafie.TabIndex = 11;
            // 
            // pnl_Tlacitka
            // 
            this.pnl_Tlacitka.Controls.Add(this.btn_OK);
            this.pnl_Tlacitka.Controls.Add(this.btn_Storno);
            this.pnl_Tlacitka.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Tlacitka.Location = new System.Drawing.Point(0, 210);
            this.pnl_Tlacitka.Name = "pnl_Tlacitka";
            this.pnl_Tlacitka.Size = new System.Drawing.Size(382, 37);
            this.pnl_Tlacitka.TabIndex = 12;
            // 
            // btn_OK
            // 
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.Location = new System.Drawing.Point(214, 7);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 0;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            // 
            // btn_Storno
            // 
            this.btn_Storno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Storno.Location = new System.Drawing.Point(295, 7);
            this.btn_Storno.Name = "btn_Storno";
            this.btn_Storno.Size = new System.Drawing.Size(75, 23);
            this.btn_Storno.TabIndex = 1;
            this.btn_Storno.Text = "Storno";
            this.btn_Storno.UseVisualStyleBackColor = true;
            // 
            // frmPetrografie
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Storno;
            this.ClientSize = new System.Drawing.Size(382, 247);
            this.Controls.Add(this.pnl_Tlacitka);
            this.Controls.Add(this.tb_Stratigrafie);
            this.Controls.Add(this.lbl_Stratigrafie);
            this.Controls.Add(this.tb_Popis);
            this.Controls.Add(this.lbl_Popis);
            this.Controls.Add(this.btn_UpravitProfil);
            this.Controls.Add(this.btn_NovyTexturovy);
            this.Controls.Add(this.btn_NovyBarevny);
            this.Controls.Add(this.pbx_Profil);
            this.Controls.Add(this.cmb_Profil);
            this.Controls.Add(this.lbl_Profil);
            this.Controls.Add(this.nud_Hloubka);
            this.Controls.Add(this.lbl_Hloubka);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPetrografie";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Petrografie";
            ((System.ComponentModel.ISupportInitialize)(this.nud_Hloubka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_Petrografie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_Profil)).EndInit();
            this.pnl_Tlacitka.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        private System.Windows.Forms.Label lbl_Hloubka;
        private System.Windows.Forms.NumericUpDown nud_Hloubka;
        protected System.Windows.Forms.BindingSource bsrc_Petrografie;
        private System.Windows.Forms.Label lbl_Profil;
        private System.Windows.Forms.ComboBox cmb_Profil;
        private System.Windows.Forms.PictureBox pbx_Profil;
        private System.Windows.Forms.Button btn_NovyBarevny;
        private System.Windows.Forms.Button btn_NovyTexturovy;
        private System.Windows.Forms.Button btn_UpravitProfil;
        private System.Windows.Forms.Label lbl_Popis;
        private System.Windows.Forms.TextBox tb_Popis;
        private System.Windows.Forms.Label lbl_Stratigrafie;
        private System.Windows.Forms.TextBox tb_Stratigrafie;
        private System.Windows.Forms.Panel pnl_Tlacitka;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Storno;
    }
}
