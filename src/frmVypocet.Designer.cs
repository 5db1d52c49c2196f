namespace Vrtoch {
    using System;
    
    
    public partial class frmVypocet {
        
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
            this.lbl_Vypocet = new System.Windows.Forms.Label();
            this.tb_Vypocet = new System.Windows.Forms.TextBox();
            this.lbl_Znazorneni = new System.Windows.Forms.Label();
            this.cmb_Znazorneni = new System.Windows.Forms.ComboBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Storno = new System.Windows.Forms.Button();
            this.bsrc_Vypocet = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nud_Hloubka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_Vypocet)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Hloubka
            // 
            this.lbl_Hloubka.Location = new System.Drawing.Point(12, 15);
            this.lbl_Hloubka.Name = "lbl_Hloubka";
            this.lbl_Hloubka.Size = new System.Drawing.Size(100, 18);
            this.lbl_Hloubka.TabIndex = 0;
            this.lbl_Hloubka.Text = "Hloubka [m]:";
            // 
            // nud_Hloubka
            // 
            this.nud_Hloubka.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrc_Vypocet, "Hloubka", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nud_Hloubka.DecimalPlaces = 2;
            this.nud_Hloubka.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud_Hloubka.Location = new System.Drawing.Point(118, 12);
            this.nud_Hloubka.Name = "nud_Hloubka";
            this.nud_Hloubka.Size = new System.Drawing.Size(190, 20);
            this.nud_Hloubka.TabIndex = 1;
            // 
            // lbl_Vypocet
            // 
            this.lbl_Vypocet.Location = new System.Drawing.Point(12, 43);
            this.lbl_Vypocet.Name = "lbl_Vypocet";
            this.lbl_Vypocet.Size = new System.Drawing.Size(100, 18);
            this.lbl_Vypocet.TabIndex = 2;
            this.lbl_Vypocet.Text = "Zásoby:";
            // 
            // tb_Vypocet
            // 
            this.tb_Vypocet.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_Vypocet, "Vypocet", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tb_Vypocet.Location = new System.Drawing.Point(118, 40);
            this.tb_Vypocet.Name = "tb_Vypocet";
            this.tb_Vypocet.Size = new System.Drawing.Size(190, 20);
            this.tb_Vypocet.TabIndex = 3;
            // 
            // lbl_Znazorneni
            // 
            this.lbl_Znazorneni.Location = new System.Drawing.Point(12, 71);
            this.lbl_Znazorneni.Name = "lbl_Znazorneni";
            this.lbl_Znazorneni.Size = new System.Drawing.Size(100, 18);
            this.lbl_Znazorneni.TabIndex = 4;
            this.lbl_Znazorneni.Text = "Grafika:";
            // 
            // cmb_Znazorneni
            // 
            this.cmb_Znazorneni.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Znazorneni.Location = new System.Drawing.Point(118, 68);
            this.cmb_Znazorneni.Name = "cmb_Znazorneni";
            this.cmb_Znazorneni.Size = new System.Drawing.Size(190, 20);
            this.cmb_Znazorneni.TabIndex = 5;
            // 
            // btn_OK
            // 
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.Location = new System.Drawing.Point(146, 100);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 6;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            // 
            // btn_Storno
            // 
            this.btn_Storno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Storno.Location = new System.Drawing.Point(227, 100);
            this.btn_Storno.Name = "btn_Storno";
            this.btn_Storno.Size = new System.Drawing.Size(75, 23);
            this.btn_Storno.TabIndex = 7;
            this.btn_Storno.Text = "Storno";
            this.btn_Storno.UseVisualStyleBackColor = true;
            // 
            // bsrc_Vypocet
            // 
            this.bsrc_Vypocet.DataSource = typeof(CVypocet);
            // 
            // cmb_Znazorneni
            // 
            this.cmb_Znazorneni.DataSource = new System.Windows.Forms.BindingSource(EnumHelper.GetValueList(typeof(CVypocet.VypocetZnazorneni)), null);
            this.cmb_Znazorneni.DisplayMember = "Value";
            this.cmb_Znazorneni.ValueMember = "Key";
            this.cmb_Znazorneni.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsrc_Vypocet, "Znazorneni", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // frmVypocet
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Storno;
            this.ClientSize = new System.Drawing.Size(320, 135);
            this.Controls.Add(this.btn_Storno);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.cmb_Znazorneni);
            this.Controls.Add(this.lbl_Znazorneni);
            this.Controls.Add(this.tb_Vypocet);
            this.Controls.Add(this.lbl_Vypocet);
            this.Controls.Add(this.nud_Hloubka);
            this.Controls.Add(this.lbl_Hloubka);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVypocet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Výpočet";
            this.Load += new System.EventHandler(this.FrmVypocetLoad);
            ((System.ComponentModel.ISupportInitialize)(this.nud_Hloubka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_Vypocet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        private System.Windows.Forms.Label lbl_Hloubka;
        private System.Windows.Forms.NumericUpDown nud_Hloubka;
        private System.Windows.Forms.Label lbl_Vypocet;
        private System.Windows.Forms.TextBox tb_Vypocet;
        private System.Windows.Forms.Label lbl_Znazorneni;
        private System.Windows.Forms.ComboBox cmb_Znazorneni;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Storno;
        private System.Windows.Forms.BindingSource bsrc_Vypocet;
    }
}
