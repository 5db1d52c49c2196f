namespace Vrtoch {
    using System;
    
    
    public partial class frmAbout {
        
        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.lbl_Nazev = new System.Windows.Forms.Label();
            this.lbl_Verze = new System.Windows.Forms.Label();
            this.lbl_Popis = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_Nazev
            // 
            this.lbl_Nazev.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14F, System.Drawing.FontStyle.Bold);
            this.lbl_Nazev.Location = new System.Drawing.Point(12, 9);
            this.lbl_Nazev.Name = "lbl_Nazev";
            this.lbl_Nazev.Size = new System.Drawing.Size(280, 28);
            this.lbl_Nazev.TabIndex = 0;
            this.lbl_Nazev.Text = "Vrtoch";
            // 
            // lbl_Verze
            // 
            this.lbl_Verze.Location = new System.Drawing.Point(12, 40);
            this.lbl_Verze.Name = "lbl_Verze";
            this.lbl_Verze.Size = new System.Drawing.Size(280, 18);
            this.lbl_Verze.TabIndex = 1;
            // 
            // lbl_Popis
            // 
            this.lbl_Popis.Location = new System.Drawing.Point(12, 62);
            this.lbl_Popis.Name = "lbl_Popis";
            this.lbl_Popis.Size = new System.Drawing.Size(280, 36);
            this.lbl_Popis.TabIndex = 2;
            this.lbl_Popis.Text = "Geologická dokumentace vrtů IG, LG a HG";
            // 
            // btn_OK
            // 
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.Location = new System.Drawing.Point(217, 104);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 3;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            // 
            // frmAbout
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_OK;
            this.ClientSize = new System.Drawing.Size(304, 139);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.lbl_Popis);
            this.Controls.Add(this.lbl_Verze);
            this.Controls.Add(this.lbl_Nazev);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "O aplikaci";
            this.ResumeLayout(false);
        }
        
        private System.Windows.Forms.Label lbl_Nazev;
        private System.Windows.Forms.Label lbl_Verze;
        private System.Windows.Forms.Label lbl_Popis;
        private System.Windows.Forms.Button btn_OK;
    }
}
