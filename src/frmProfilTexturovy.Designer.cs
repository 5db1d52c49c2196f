namespace Vrtoch {
    using System;
    
    
    public partial class frmProfilTexturovy {
        
        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.lbl_Kod = new System.Windows.Forms.Label();
            this.tb_Kod = new System.Windows.Forms.TextBox();
            this.lbl_Nazev = new System.Windows.Forms.Label();
            this.tb_Nazev = new System.Windows.Forms.TextBox();
            this.pbx_Textura = new System.Windows.Forms.PictureBox();
            this.btn_Nacist = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Storno = new System.Windows.Forms.Button();
            this.ofd_Textura = new System.Windows.Forms.OpenFileDialog();
            // 
            // ofd_Textura
            // 
            this.ofd_Textura.Filter = "Obrázky (*.png;*.bmp;*.jpg;*.gif)|*.png;*.bmp;*.jpg;*.gif";
            this.SuspendLayout();
            // 
            // lbl_Kod
            // 
            this.lbl_Kod.Location = new System.Drawing.Point(12, 15);
            this.lbl_Kod.Name = "lbl_Kod";
            this.lbl_Kod.Size = new System.Drawing.Size(70, 18);
            this.lbl_Kod.TabIndex = 0;
            this.lbl_Kod.Text = "Kód:";
            // 
            // tb_Kod
            // 
            this.tb_Kod.Location = new System.Drawing.Point(88, 12);
            this.tb_Kod.Name = "tb_Kod";
            this.tb_Kod.Size = new System.Drawing.Size(200, 20);
            this.tb_Kod.TabIndex = 1;
            // 
            // lbl_Nazev
            // 
            this.lbl_Nazev.Location = new System.Drawing.Point(12, 43);
            this.lbl_Nazev.Name = "lbl_Nazev";
            this.lbl_Nazev.Size = new System.Drawing.Size(70, 18);
            this.lbl_Nazev.TabIndex = 2;
            this.lbl_Nazev.Text = "Název:";
            // 
            // tb_Nazev
            // 
            this.tb_Nazev.Location = new System.Drawing.Point(88, 40);
            this.tb_Nazev.Name = "tb_Nazev";
            this.tb_Nazev.Size = new System.Drawing.Size(200, 20);
            this.tb_Nazev.TabIndex = 3;
            // 
            // pbx_Textura
            // 
            this.pbx_Textura.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbx_Textura.Location = new System.Drawing.Point(88, 68);
            this.pbx_Textura.Name = "pbx_Textura";
            this.pbx_Textura.Size = new System.Drawing.Size(64, 64);
            this.pbx_Textura.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbx_Textura.TabIndex = 4;
            this.pbx_Textura.TabStop = false;
            // 
            // btn_Nacist
            // 
            this.btn_Nacist.Location = new System.Drawing.Point(158, 68);
            this.btn_Nacist.Name = "btn_Nacist";
            this.btn_Nacist.Size = new System.Drawing.Size(75, 23);
            this.btn_Nacist.TabIndex = 5;
            this.btn_Nacist.Text = "Načíst...";
            this.btn_Nacist.UseVisualStyleBackColor = true;
            this.btn_Nacist.Click += new System.EventHandler(this.Btn_NacistClick);
            // 
            // btn_OK
            // 
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.Location = new System.Drawing.Point(132, 145);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 6;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            // 
            // btn_Storno
            // 
            this.btn_Storno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Storno.Location = new System.Drawing.Point(213, 145);
            this.btn_Storno.Name = "btn_Storno";
            this.btn_Storno.Size = new System.Drawing.Size(75, 23);
            this.btn_Storno.TabIndex = 7;
            this.btn_Storno.Text = "Storno";
            this.btn_Storno.UseVisualStyleBackColor = true;
            // 
            // frmProfilTexturovy
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Storno;
            this.ClientSize = new System.Drawing.Size(300, 180);
            this.Controls.Add(this.btn_Storno);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Nacist);
            this.Controls.Add(this.pbx_Textura);
            this.Controls.Add(this.tb_Nazev);
            this.Controls.Add(this.lbl_Nazev);
            this.Controls.Add(this.tb_Kod);
            this.Controls.Add(this.lbl_Kod);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProfilTexturovy";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Texturový profil";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        private System.Windows.Forms.Label lbl_Kod;
        private System.Windows.Forms.TextBox tb_Kod;
        private System.Windows.Forms.Label lbl_Nazev;
        private System.Windows.Forms.TextBox tb_Nazev;
        private System.Windows.Forms.PictureBox pbx_Textura;
        private System.Windows.Forms.Button btn_Nacist;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Storno;
        private System.Windows.Forms.OpenFileDialog ofd_Textura;
    }
}
