namespace Vrtoch {
    using System;
    
    
    public partial class frmObjednavkaLicence {
        
        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.lbl_Popis = new System.Windows.Forms.Label();
            this.lbl_Identifikator = new System.Windows.Forms.Label();
            this.tb_Identifikator = new System.Windows.Forms.TextBox();
            this.lbl_VarSymbol = new System.Windows.Forms.Label();
            this.nud_VarSymbol = new System.Windows.Forms.NumericUpDown();
            this.btn_Odeslat = new System.Windows.Forms.Button();
            this.btn_Zavrit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nud_VarSymbol)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Popis
            // 
            this.lbl_Popis.Location = new System.Drawing.Point(12, 9);
            this.lbl_Popis.Name = "lbl_Popis";
            this.lbl_Popis.Size = new System.Drawing.Size(380, 32);
            this.lbl_Popis.TabIndex = 0;
            this.lbl_Popis.Text = "Po uhrazení objednávky zadejte variabilní symbol platby. Licence se vydá pro tento počítač.";
            // 
            // lbl_Identifikator
            // 
            this.lbl_Identifikator.Location = new System.Drawing.Point(12, 51);
            this.lbl_Identifikator.Name = "lbl_Identifikator";
            this.lbl_Identifikator.Size = new System.Drawing.Size(130, 18);
            this.lbl_Identifikator.TabIndex = 1;
            this.lbl_Identifikator.Text = "Identifikátor počítače:";
            // 
            // tb_Identifikator
            // 
            this.tb_Identifikator.Location = new System.Drawing.Point(148, 48);
            this.tb_Identifikator.Name = "tb_Identifikator";
            this.tb_Identifikator.ReadOnly = true;
            this.tb_Identifikator.Size = new System.Drawing.Size(244, 20);
            this.tb_Identifikator.TabIndex = 2;
            // 
            // lbl_VarSymbol
            // 
            this.lbl_VarSymbol.Location = new System.Drawing.Point(12, 79);
            this.lbl_VarSymbol.Name = "lbl_VarSymbol";
            this.lbl_VarSymbol.Size = new System.Drawing.Size(130, 18);
            this.lbl_VarSymbol.TabIndex = 3;
            this.lbl_VarSymbol.Text = "Variabilní symbol:";
            // 
            // nud_VarSymbol
            // 
            this.nud_VarSymbol.Location = new System.Drawing.Point(148, 76);
            this.nud_VarSymbol.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.nud_VarSymbol.Name = "nud_VarSymbol";
            this.nud_VarSymbol.Size = new System.Drawing.Size(120, 20);
            this.nud_VarSymbol.TabIndex = 4;
            // 
            // btn_Odeslat
            // 
            this.btn_Odeslat.Location = new System.Drawing.Point(236, 110);
            this.btn_Odeslat.Name = "btn_Odeslat";
            this.btn_Odeslat.Size = new System.Drawing.Size(75, 23);
            this.btn_Odeslat.TabIndex = 5;
            this.btn_Odeslat.Text = "Registrovat";
            this.btn_Odeslat.UseVisualStyleBackColor = true;
            this.btn_Odeslat.Click += new System.EventHandler(this.Btn_OdeslatClick);
            // 
            // btn_Zavrit
            // 
            this.btn_Zavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Zavrit.Location = new System.Drawing.Point(317, 110);
            this.btn_Zavrit.Name = "btn_Zavrit";
            this.btn_Zavrit.Size = new System.Drawing.Size(75, 23);
            this.btn_Zavrit.TabIndex = 6;
            this.btn_Zavrit.Text = "Zavřít";
            this.btn_Zavrit.UseVisualStyleBackColor = true;
            // 
            // frmObjednavkaLicence
            // 
            this.AcceptButton = this.btn_Odeslat;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Zavrit;
            this.ClientSize = new System.Drawing.Size(404, 145);
            this.Controls.Add(this.btn_Zavrit);
            this.Controls.Add(this.btn_Odeslat);
            this.Controls.Add(this.nud_VarSymbol);
            this.Controls.Add(this.lbl_VarSymbol);
            this.Controls.Add(this.tb_Identifikator);
            this.Controls.Add(this.lbl_Identifikator);
            this.Controls.Add(this.lbl_Popis);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmObjednavkaLicence";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Registrace";
            ((System.ComponentModel.ISupportInitialize)(this.nud_VarSymbol)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        private System.Windows.Forms.Label lbl_Popis;
        private System.Windows.Forms.Label lbl_Identifikator;
        private System.Windows.Forms.TextBox tb_Identifikator;
        private System.Windows.Forms.Label lbl_VarSymbol;
        private System.Windows.Forms.NumericUpDown nud_VarSymbol;
        private System.Windows.Forms.Button btn_Odeslat;
        private System.Windows.Forms.Button btn_Zavrit;
    }
}
