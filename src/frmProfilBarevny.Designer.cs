namespace Vrtoch {
    using System;
    
    
    public partial class frmProfilBarevny {
        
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
            this.pnl_Barva = new System.Windows.Forms.Panel();
            this.btn_Barva = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Storno = new System.Windows.Forms.Button();
            this.cd_Barva = new System.Windows.Forms.ColorDialog();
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
            // pnl_Barva
            // 
            this.pnl_Barva.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Barva.Location = new System.Drawing.Point(88, 68);
            this.pnl_Barva.Name = "pnl_Barva";
            this.pnl_Barva.Size = new System.Drawing.Size(40, 23);
            this.pnl_Barva.TabIndex = 4;
            // 
            // btn_Barva
            // 
            this.btn_Barva.Location = new System.Drawing.Point(134, 68);
            this.btn_Barva.Name = "btn_Barva";
            this.btn_Barva.Size = new System.Drawing.Size(75, 23);
            this.btn_Barva.TabIndex = 5;
            this.btn_Barva.Text = "Barva...";
            this.btn_Barva.UseVisualStyleBackColor = true;
            this.btn_Barva.Click += new System.EventHandler(this.Btn_BarvaClick);
            // 
            // btn_OK
            // 
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.Location = new System.Drawing.Point(132, 105);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 6;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            // 
            // btn_Storno
            // 
            this.btn_Storno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Storno.Location = new System.Drawing.Point(213, 105);
            this.btn_Storno.Name = "btn_Storno";
            this.btn_Storno.Size = new System.Drawing.Size(75, 23);
            this.btn_Storno.TabIndex = 7;
            this.btn_Storno.Text = "Storno";
            this.btn_Storno.UseVisualStyleBackColor = true;
            // 
            // frmProfilBarevny
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Storno;
            this.ClientSize = new System.Drawing.Size(300, 140);
            this.Controls.Add(this.btn_Storno);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Barva);
            this.Controls.Add(this.pnl_Barva);
            this.Controls.Add(this.tb_Nazev);
            this.Controls.Add(this.lbl_Nazev);
            this.Controls.Add(this.tb_Kod);
            this.Controls.Add(this.lbl_Kod);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProfilBarevny";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Barevný profil";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        private System.Windows.Forms.Label lbl_Kod;
        private System.Windows.Forms.TextBox tb_Kod;
        private System.Windows.Forms.Label lbl_Nazev;
        private System.Windows.Forms.TextBox tb_Nazev;
        private System.Windows.Forms.Panel pnl_Barva;
        private System.Windows.Forms.Button btn_Barva;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Storno;
        private System.Windows.Forms.ColorDialog cd_Barva;
    }
}
