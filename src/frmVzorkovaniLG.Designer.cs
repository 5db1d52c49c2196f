namespace Vrtoch {
    using System;
    
    
    public partial class frmVzorkovaniLG {
        
        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lbl_HloubkaOd = new System.Windows.Forms.Label();
            this.nud_HloubkaOd = new System.Windows.Forms.NumericUpDown();
            this.lbl_HloubkaDo = new System.Windows.Forms.Label();
            this.nud_HloubkaDo = new System.Windows.Forms.NumericUpDown();
            this.lbl_Vyhodnoceni = new System.Windows.Forms.Label();
            this.tb_Vyhodnoceni = new System.Windows.Forms.TextBox();
            this.lbl_Vyhodnoceni2 = new System.Windows.Forms.Label();
            this.tb_Vyhodnoceni2 = new System.Windows.Forms.TextBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Storno = new System.Windows.Forms.Button();
            this.bsrc_Vzorkovani = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nud_HloubkaOd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_HloubkaDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_Vzorkovani)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_HloubkaOd
            // 
            this.lbl_HloubkaOd.Location = new System.Drawing.Point(12, 15);
            this.lbl_HloubkaOd.Name = "lbl_HloubkaOd";
            this.lbl_HloubkaOd.Size = new System.Drawing.Size(100, 18);
            this.lbl_HloubkaOd.TabIndex = 0;
            this.lbl_HloubkaOd.Text = "Hloubka od [m]:";
            // 
            // nud_HloubkaOd
            // 
            this.nud_HloubkaOd.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrc_Vzorkovani, "HloubkaOd", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nud_HloubkaOd.DecimalPlaces = 2;
            this.nud_HloubkaOd.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud_HloubkaOd.Location = new System.Drawing.Point(118, 12);
            this.nud_HloubkaOd.Name = "nud_HloubkaOd";
            this.nud_HloubkaOd.Size = new System.Drawing.Size(190, 20);
            this.nud_HloubkaOd.TabIndex = 1;
            // 
            // lbl_HloubkaDo
            // 
            this.lbl_HloubkaDo.Location = new System.Drawing.Point(12, 43);
            this.lbl_HloubkaDo.Name = "lbl_HloubkaDo";
            this.lbl_HloubkaDo.Size = new System.Drawing.Size(100, 18);
            this.lbl_HloubkaDo.TabIndex = 2;
            this.lbl_HloubkaDo.Text = "Hloubka do [m]:";
            // 
            // nud_HloubkaDo
            // 
            this.nud_HloubkaDo.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrc_Vzorkovani, "HloubkaDo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nud_HloubkaDo.DecimalPlaces = 2;
            this.nud_HloubkaDo.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud_HloubkaDo.Location = new System.Drawing.Point(118, 40);
            this.nud_HloubkaDo.Name = "nud_HloubkaDo";
            this.nud_HloubkaDo.Size = new System.Drawing.Size(190, 20);
            this.nud_HloubkaDo.TabIndex = 3;
            // 
            // lbl_Vyhodnoceni
            // 
            this.lbl_Vyhodnoceni.Location = new System.Drawing.Point(12, 71);
            this.lbl_Vyhodnoceni.Name = "lbl_Vyhodnoceni";
            this.lbl_Vyhodnoceni.Size = new System.Drawing.Size(100, 18);
            this.lbl_Vyhodnoceni.TabIndex = 4;
            this.lbl_Vyhodnoceni.Text = "Vyhodnocení:";
            // 
            // tb_Vyhodnoceni
            // 
            this.tb_Vyhodnoceni.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_Vzorkovani, "Vyhodnoceni", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tb_Vyhodnoceni.Location = new System.Drawing.Point(118, 68);
            this.tb_Vyhodnoceni.Name = "tb_Vyhodnoceni";
            this.tb_Vyhodnoceni.Size = new System.Drawing.Size(190, 20);
            this.tb_Vyhodnoceni.TabIndex = 5;
            // 
            // lbl_Vyhodnoceni2
            // 
            this.lbl_Vyhodnoceni2.Location = new System.Drawing.Point(12, 99);
            this.lbl_Vyhodnoceni2.Name = "lbl_Vyhodnoceni2";
            this.lbl_Vyhodnoceni2.Size = new System.Drawing.Size(100, 18);
            this.lbl_Vyhodnoceni2.TabIndex = 6;
            this.lbl_Vyhodnoceni2.Text = "Vyhodnocení 2:";
            // 
            // tb_Vyhodnoceni2
            // 
            this.tb_Vyhodnoceni2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_Vzorkovani, "Vyhodnoceni2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tb_Vyhodnoceni2.Location = new System.Drawing.Point(118, 96);
            this.tb_Vyhodnoceni2.Name = "tb_Vyhodnoceni2";
            this.tb_Vyhodnoceni2.Size = new System.Drawing.Size(190, 20);
            this.tb_Vyhodnoceni2.TabIndex = 7;
            // 
            // btn_OK
            // 
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.Location = new System.Drawing.Point(146, 128);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 8;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            // 
            // btn_Storno
            // 
            this.btn_Storno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Storno.Location = new System.Drawing.Point(227, 128);
            this.btn_Storno.Name = "btn_Storno";
            this.btn_Storno.Size = new System.Drawing.Size(75, 23);
            this.btn_Storno.TabIndex = 9;
            this.btn_Storno.Text = "Storno";
            this.btn_Storno.UseVisualStyleBackColor = true;
            // 
            // bsrc_Vzorkovani
            // 
            this.bsrc_Vzorkovani.DataSource = typeof(CVzorkovaniLG);
            // 
            // frmVzorkovaniLG
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Storno;
            this.ClientSize = new System.Drawing.Size(320, 163);
            this.Controls.Add(this.btn_Storno);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.tb_Vyhodnoceni2);
            this.Controls.Add(this.lbl_Vyhodnoceni2);
            this.Controls.Add(this.tb_Vyhodnoceni);
            this.Controls.Add(this.lbl_Vyhodnoceni);
            this.Controls.Add(this.nud_HloubkaDo);
            this.Controls.Add(this.lbl_HloubkaDo);
            this.Controls.Add(this.nud_HloubkaOd);
            this.Controls.Add(this.lbl_HloubkaOd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVzorkovaniLG";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vzorkování";
            ((System.ComponentModel.ISupportInitialize)(this.nud_HloubkaOd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_HloubkaDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_Vzorkovani)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        private System.Windows.Forms.Label lbl_HloubkaOd;
        private System.Windows.Forms.NumericUpDown nud_HloubkaOd;
        private System.Windows.Forms.Label lbl_HloubkaDo;
        private System.Windows.Forms.NumericUpDown nud_HloubkaDo;
        private System.Windows.Forms.Label lbl_Vyhodnoceni;
        private System.Windows.Forms.TextBox tb_Vyhodnoceni;
        private System.Windows.Forms.Label lbl_Vyhodnoceni2;
        private System.Windows.Forms.TextBox tb_Vyhodnoceni2;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Storno;
        private System.Windows.Forms.BindingSource bsrc_Vzorkovani;
    }
}
