namespace Vrtoch {
    using System;
    
    
    public partial class frmNastaveni {
        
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
            this.tb_DefaultDirectory = new System.Windows.Forms.TextBox();
            this.bsrc_Nastaveni = new System.Windows.Forms.BindingSource(this.components);
            this.btn_Prochazet = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_SVGFontFamily = new System.Windows.Forms.TextBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Storno = new System.Windows.Forms.Button();
            this.fbd_Adresar = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_Nastaveni)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Výchozí adresář:";
            // 
            // tb_DefaultDirectory
            // 
            this.tb_DefaultDirectory.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_Nastaveni, "DefaultDirectory", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tb_DefaultDirectory.Location = new System.Drawing.Point(118, 12);
            this.tb_DefaultDirectory.Name = "tb_DefaultDirectory";
            this.tb_DefaultDirectory.Size = new System.Drawing.Size(240, 20);
            this.tb_DefaultDirectory.TabIndex = 1;
            // 
            // btn_Prochazet
            // 
            this.btn_Prochazet.Location = new System.Drawing.Point(364, 10);
            this.btn_Prochazet.Name = "btn_Prochazet";
            this.btn_Prochazet.Size = new System.Drawing.Size(30, 23);
            this.btn_Prochazet.TabIndex = 2;
            this.btn_Prochazet.Text = "...";
            this.btn_Prochazet.UseVisualStyleBackColor = true;
            this.btn_Prochazet.Click += new System.EventHandler(this.Btn_ProchazetClick);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 18);
            this.label2.TabIndex = 3;
            this.label2.Text = "Písmo v SVG:";
            // 
            // tb_SVGFontFamily
            // 
            this.tb_SVGFontFamily.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_Nastaveni, "SVGFontFamily", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tb_SVGFontFamily.Location = new System.Drawing.Point(118, 41);
            this.tb_SVGFontFamily.Name = "tb_SVGFontFamily";
            this.tb_SVGFontFamily.Size = new System.Drawing.Size(240, 20);
            this.tb_SVGFontFamily.TabIndex = 4;
            // 
            // btn_OK
            // 
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.Location = new System.Drawing.Point(238, 78);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 5;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            // 
            // btn_Storno
            // 
            this.btn_Storno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Storno.Location = new System.Drawing.Point(319, 78);
            this.btn_Storno.Name = "btn_Storno";
            this.btn_Storno.Size = new System.Drawing.Size(75, 23);
            this.btn_Storno.TabIndex = 6;
            this.btn_Storno.Text = "Storno";
            this.btn_Storno.UseVisualStyleBackColor = true;
            // 
            // frmNastaveni
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Storno;
            this.ClientSize = new System.Drawing.Size(406, 113);
            this.Controls.Add(this.btn_Storno);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.tb_SVGFontFamily);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btn_Prochazet);
            this.Controls.Add(this.tb_DefaultDirectory);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNastaveni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Možnosti";
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_Nastaveni)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_DefaultDirectory;
        private System.Windows.Forms.BindingSource bsrc_Nastaveni;
        private System.Windows.Forms.Button btn_Prochazet;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_SVGFontFamily;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Storno;
        private System.Windows.Forms.FolderBrowserDialog fbd_Adresar;
    }
}
