namespace Vrtoch {
    using System;
    
    
    public partial class frmVzorkovaniIG {
        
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
            this.lbl_Popis = new System.Windows.Forms.Label();
            this.tb_Popis = new System.Windows.Forms.TextBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Storno = new System.Windows.Forms.Button();
            this.bsrc_Vzorkovani = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nud_Hloubka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_Vzorkovani)).BeginInit();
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
            this.nud_Hloubka.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrc_Vzorkovani, "Hloubka", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nud_Hloubka.DecimalPlaces = 2;
            this.nud_Hloubka.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud_Hloubka.Location = new System.Drawing.Point(118, 12);
            this.nud_Hloubka.Name = "nud_Hloubka";
            this.nud_Hloubka.Size = new System.Drawing.Size(190, 20);
            this.nud_Hloubka.TabIndex = 1;
            // 
            // lbl_Popis
            // 
            this.lbl_Popis.Location = new System.Drawing.Point(12, 43);
            this.lbl_Popis.Name = "lbl_Popis";
            this.lbl_Popis.Size = new System.Drawing.Size(100, 18);
            this.lbl_Popis.TabIndex = 2;
            this.lbl_Popis.Text = "Popis:";
            // 
            // tb_Popis
            // 
            this.tb_Popis.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_Vzorkovani, "Popis", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tb_Popis.Location = new System.Drawing.Point(118, 40);
            this.tb_Popis.Name = "tb_Popis";
            this.tb_Popis.Size = new System.Drawing.Size(190, 20);
            this.tb_Popis.TabIndex = 3;
            // 
            // btn_OK
            // 
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.Location = new System.Drawing.Point(146, 72);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 4;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            // 
            // btn_Storno
            // 
            this.btn_Storno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Storno.Location = new System.Drawing.Point(227, 72);
            this.btn_Storno.Name = "btn_Storno";
            this.btn_Storno.Size = new System.Drawing.Size(75, 23);
            this.btn_Storno.TabIndex = 5;
            this.btn_Storno.Text = "Storno";
            this.btn_Storno.UseVisualStyleBackColor = true;
            // 
            // bsrc_Vzorkovani
            // 
            this.bsrc_Vzorkovani.DataSource = typeof(CVzorkovaniIG);
            // 
            // frmVzorkovaniIG
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Storno;
            this.ClientSize = new System.Drawing.Size(320, 107);
            this.Controls.Add(this.btn_Storno);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.tb_Popis);
            this.Controls.Add(this.lbl_Popis);
            this.Controls.Add(this.nud_Hloubka);
            this.Controls.Add(this.lbl_Hloubka);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVzorkovaniIG";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vzorkování";
            ((System.ComponentModel.ISupportInitialize)(this.nud_Hloubka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_Vzorkovani)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        private System.Windows.Forms.Label lbl_Hloubka;
        private System.Windows.Forms.NumericUpDown nud_Hloubka;
        private System.Windows.Forms.Label lbl_Popis;
        private System.Windows.Forms.TextBox tb_Popis;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Storno;
        private System.Windows.Forms.BindingSource bsrc_Vzorkovani;
    }
}
