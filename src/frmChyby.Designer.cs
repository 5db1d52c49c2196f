namespace Vrtoch {
    using System;
    
    
    public partial class frmChyby {
        
        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.lbl_Nadpis = new System.Windows.Forms.Label();
            this.lbx_Chyby = new System.Windows.Forms.ListBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_Nadpis
            // 
            this.lbl_Nadpis.Location = new System.Drawing.Point(12, 9);
            this.lbl_Nadpis.Name = "lbl_Nadpis";
            this.lbl_Nadpis.Size = new System.Drawing.Size(400, 18);
            this.lbl_Nadpis.TabIndex = 0;
            // 
            // lbx_Chyby
            // 
            this.lbx_Chyby.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbx_Chyby.HorizontalScrollbar = true;
            this.lbx_Chyby.Location = new System.Drawing.Point(12, 30);
            this.lbx_Chyby.Name = "lbx_Chyby";
            this.lbx_Chyby.Size = new System.Drawing.Size(400, 186);
            this.lbx_Chyby.TabIndex = 1;
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.Location = new System.Drawing.Point(337, 226);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 2;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            // 
            // frmChyby
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_OK;
            this.ClientSize = new System.Drawing.Size(424, 261);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.lbx_Chyby);
            this.Controls.Add(this.lbl_Nadpis);
            this.Name = "frmChyby";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Chyby";
            this.ResumeLayout(false);
        }
        
        private System.Windows.Forms.Label lbl_Nadpis;
        private System.Windows.Forms.ListBox lbx_Chyby;
        private System.Windows.Forms.Button btn_OK;
    }
}
