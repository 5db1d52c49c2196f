namespace Vrtoch {
    using System;
    
    
    public partial class frmRez {
        
        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.pnl_Tlacitka = new System.Windows.Forms.Panel();
            this.btn_Sloupce = new System.Windows.Forms.Button();
            this.btn_UlozitSVG = new System.Windows.Forms.Button();
            this.pnl_Rez = new System.Windows.Forms.Panel();
            this.pbx_Rez = new System.Windows.Forms.PictureBox();
            this.sfd_Svg = new System.Windows.Forms.SaveFileDialog();
            this.pnl_Tlacitka.SuspendLayout();
            this.pnl_Rez.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_Rez)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Tlacitka
            // 
            this.pnl_Tlacitka.Controls.Add(this.btn_UlozitSVG);
            this.pnl_Tlacitka.Controls.Add(this.btn_Sloupce);
            this.pnl_Tlacitka.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Tlacitka.Location = new System.Drawing.Point(0, 0);
            this.pnl_Tlacitka.Name = "pnl_Tlacitka";
            this.pnl_Tlacitka.Size = new System.Drawing.Size(704, 37);
            this.pnl_Tlacitka.TabIndex = 0;
            // 
            // btn_Sloupce
            // 
            this.btn_Sloupce.Location = new System.Drawing.Point(12, 7);
            this.btn_Sloupce.Name = "btn_Sloupce";
            this.btn_Sloupce.Size = new System.Drawing.Size(100, 23);
            this.btn_Sloupce.TabIndex = 0;
            this.btn_Sloupce.Text = "Sloupce...";
            this.btn_Sloupce.UseVisualStyleBackColor = true;
            this.btn_Sloupce.Click += new System.EventHandler(this.Btn_SloupceClick);
            // 
            // btn_UlozitSVG
            // 
            this.btn_UlozitSVG.Location = new System.Drawing.Point(118, 7);
            this.btn_UlozitSVG.Name = "btn_UlozitSVG";
            this.btn_UlozitSVG.Size = new System.Drawing.Size(100, 23);
            this.btn_UlozitSVG.TabIndex = 1;
            this.btn_UlozitSVG.Text = "Uložit SVG...";
            this.btn_UlozitSVG.UseVisualStyleBackColor = true;
            this.btn_UlozitSVG.Click += new System.EventHandler(this.Btn_UlozitSVGClick);
            // 
            // pnl_Rez
            // 
            this.pnl_Rez.AutoScroll = true;
            this.pnl_Rez.Controls.Add(this.pbx_Rez);
            this.pnl_Rez.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Rez.Location = new System.Drawing.Point(0, 37);
            this.pnl_Rez.Name = "pnl_Rez";
            this.pnl_Rez.Size = new System.Drawing.Size(704, 501);
            this.pnl_Rez.TabIndex = 1;
            // 
            // pbx_Rez
            // 
            this.pbx_Rez.Location = new System.Drawing.Point(0, 0);
            this.pbx_Rez.Name = "pbx_Rez";
            this.pbx_Rez.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_Rez.TabIndex = 0;
            this.pbx_Rez.TabStop = false;
            // 
            // sfd_Svg
            // 
            this.sfd_Svg.DefaultExt = "svg";
            this.sfd_Svg.FileName = "rez";
            this.sfd_Svg.Filter = "SVG obrázky (*.svg)|*.svg";
            // 
            // frmRez
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 538);
            this.Controls.Add(this.pnl_Rez);
            this.Controls.Add(this.pnl_Tlacitka);
            this.Name = "frmRez";
            this.Text = "Řez";
            this.Load += new System.EventHandler(this.FrmRezLoad);
            this.pnl_Tlacitka.ResumeLayout(false);
            this.pnl_Rez.ResumeLayout(false);
            this.pnl_Rez.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_Rez)).EndInit();
            this.ResumeLayout(false);
        }
        
        private System.Windows.Forms.Panel pnl_Tlacitka;
        private System.Windows.Forms.Button btn_Sloupce;
        private System.Windows.Forms.Button btn_UlozitSVG;
        private System.Windows.Forms.Panel pnl_Rez;
        private System.Windows.Forms.PictureBox pbx_Rez;
        private System.Windows.Forms.SaveFileDialog sfd_Svg;
    }
}
