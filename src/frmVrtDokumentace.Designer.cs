namespace Vrtoch {
    using System;
    
    
    public partial class frmVrtDokumentace {
        
        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.pnl_List = new System.Windows.Forms.Panel();
            this.pbx_Dokumentace = new System.Windows.Forms.PictureBox();
            this.pnl_List.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_Dokumentace)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_List
            // 
            this.pnl_List.AutoScroll = true;
            this.pnl_List.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pnl_List.Controls.Add(this.pbx_Dokumentace);
            this.pnl_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_List.Location = new System.Drawing.Point(0, 0);
            this.pnl_List.Name = "pnl_List";
            this.pnl_List.Size = new System.Drawing.Size(700, 600);
            this.pnl_List.TabIndex = 0;
            // 
            // pbx_Dokumentace
            // 
            this.pbx_Dokumentace.BackColor = System.Drawing.Color.White;
            this.pbx_Dokumentace.Location = new System.Drawing.Point(10, 10);
            this.pbx_Dokumentace.Name = "pbx_Dokumentace";
            this.pbx_Dokumentace.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_Dokumentace.TabIndex = 0;
            this.pbx_Dokumentace.TabStop = false;
            // 
            // frmVrtDokumentace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 600);
            this.Controls.Add(this.pnl_List);
            this.Name = "frmVrtDokumentace";
            this.Text = "Dokumentace";
            this.pnl_List.ResumeLayout(false);
            this.pnl_List.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_Dokumentace)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        private System.Windows.Forms.Panel pnl_List;
        private System.Windows.Forms.PictureBox pbx_Dokumentace;
    }
}
