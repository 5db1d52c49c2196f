namespace Vrtoch {
    using System;
    
    
    public partial class frmImport {
        
        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.lbl_Zdroj = new System.Windows.Forms.Label();
            this.tb_Zdroj = new System.Windows.Forms.TextBox();
            this.btn_Zdroj = new System.Windows.Forms.Button();
            this.lbl_Cil = new System.Windows.Forms.Label();
            this.tb_Cil = new System.Windows.Forms.TextBox();
            this.btn_Cil = new System.Windows.Forms.Button();
            this.cbx_Rekurzivne = new System.Windows.Forms.CheckBox();
            this.cbx_Struktura = new System.Windows.Forms.CheckBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Storno = new System.Windows.Forms.Button();
            this.fbd_Adresar = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // lbl_Zdroj
            // 
            this.lbl_Zdroj.Location = new System.Drawing.Point(12, 15);
            this.lbl_Zdroj.Name = "lbl_Zdroj";
            this.lbl_Zdroj.Size = new System.Drawing.Size(110, 18);
            this.lbl_Zdroj.TabIndex = 0;
            this.lbl_Zdroj.Text = "Zdrojový adresář:";
            // 
            // tb_Zdroj
            // 
            this.tb_Zdroj.Location = new System.Drawing.Point(128, 12);
            this.tb_Zdroj.Name = "tb_Zdroj";
            this.tb_Zdroj.Size = new System.Drawing.Size(260, 20);
            this.tb_Zdroj.TabIndex = 1;
            // 
            // btn_Zdroj
            // 
            this.btn_Zdroj.Location = new System.Drawing.Point(394, 10);
            this.btn_Zdroj.Name = "btn_Zdroj";
            this.btn_Zdroj.Size = new System.Drawing.Size(30, 23);
            this.btn_Zdroj.TabIndex = 2;
            this.btn_Zdroj.Text = "...";
            this.btn_Zdroj.UseVisualStyleBackColor = true;
            this.btn_Zdroj.Click += new System.EventHandler(this.Btn_ZdrojClick);
            // 
            // lbl_Cil
            // 
            this.lbl_Cil.Location = new System.Drawing.Point(12, 43);
            this.lbl_Cil.Name = "lbl_Cil";
            this.lbl_Cil.Size = new System.Drawing.Size(110, 18);
            this.lbl_Cil.TabIndex = 3;
            this.lbl_Cil.Text = "Cílový adresář:";
            // 
            // tb_Cil
            // 
            this.tb_Cil.Location = new System.Drawing.Point(128, 40);
            this.tb_Cil.Name = "tb_Cil";
            this.tb_Cil.Size = new System.Drawing.Size(260, 20);
            this.tb_Cil.TabIndex = 4;
            // 
            // btn_Cil
            // 
            this.btn_Cil.Location = new System.Drawing.Point(394, 38);
            this.btn_Cil.Name = "btn_Cil";
            this.btn_Cil.Size = new System.Drawing.Size(30, 23);
            this.btn_Cil.TabIndex = 5;
            this.btn_Cil.Text = "...";
            this.btn_Cil.UseVisualStyleBackColor = true;
            this.btn_Cil.Click += new System.EventHandler(this.Btn_CilClick);
            // 
            // cbx_Rekurzivne
            // 
            this.cbx_Rekurzivne.Location = new System.Drawing.Point(128, 70);
            this.cbx_Rekurzivne.Name = "cbx_Rekurzivne";
            this.cbx_Rekurzivne.Size = new System.Drawing.Size(296, 20);
            this.cbx_Rekurzivne.TabIndex = 6;
            this.cbx_Rekurzivne.Text = "Včetně podadresářů";
            this.cbx_Rekurzivne.UseVisualStyleBackColor = true;
            // 
            // cbx_Struktura
            // 
            this.cbx_Struktura.Location = new System.Drawing.Point(128, 94);
            this.cbx_Struktura.Name = "cbx_Struktura";
            this.cbx_Struktura.Size = new System.Drawing.Size(296, 20);
            this.cbx_Struktura.TabIndex = 7;
            this.cbx_Struktura.Text = "Vytvořit v cílovém adresáři strukturu zdrojových adresářů";
            this.cbx_Struktura.UseVisualStyleBackColor = true;
            // 
            // btn_OK
            // 
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.Location = new System.Drawing.Point(268, 126);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 8;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            // 
            // btn_Storno
            // 
            this.btn_Storno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Storno.Location = new System.Drawing.Point(349, 126);
            this.btn_Storno.Name = "btn_Storno";
            this.btn_Storno.Size = new System.Drawing.Size(75, 23);
            this.btn_Storno.TabIndex = 9;
            this.btn_Storno.Text = "Storno";
            this.btn_Storno.UseVisualStyleBackColor = true;
            // 
            // frmImport
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Storno;
            this.ClientSize = new System.Drawing.Size(436, 161);
            this.Controls.Add(this.btn_Storno);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.cbx_Struktura);
            this.Controls.Add(this.cbx_Rekurzivne);
            this.Controls.Add(this.btn_Cil);
            this.Controls.Add(this.tb_Cil);
            this.Controls.Add(this.lbl_Cil);
            this.Controls.Add(this.btn_Zdroj);
            this.Controls.Add(this.tb_Zdroj);
            this.Controls.Add(this.lbl_Zdroj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import vrtů z programu VRT";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmImportFormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        private System.Windows.Forms.Label lbl_Zdroj;
        private System.Windows.Forms.TextBox tb_Zdroj;
        private System.Windows.Forms.Button btn_Zdroj;
        private System.Windows.Forms.Label lbl_Cil;
        private System.Windows.Forms.TextBox tb_Cil;
        private System.Windows.Forms.Button btn_Cil;
        private System.Windows.Forms.CheckBox cbx_Rekurzivne;
        private System.Windows.Forms.CheckBox cbx_Struktura;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Storno;
        private System.Windows.Forms.FolderBrowserDialog fbd_Adresar;
    }
}
