namespace Vrtoch {
    using System;
    
    
    public partial class frmPerforace {
        
        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lbl_HloubkaOd = new System.Windows.Forms.Label();
            this.nud_HloubkaOd = new System.Windows.Forms.NumericUpDown();
            this.lbl_HloubkaDo = new System.Windows.Forms.Label();
            this.nud_HloubkaDo = new System.Windows.Forms.NumericUpDown();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Storno = new System.Windows.Forms.Button();
            this.bsrc_Perforace = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nud_HloubkaOd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_HloubkaDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_Perforace)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_HloubkaOd
            // 
            this.lbl_HloubkaOd.Location = new System.Drawing.Point(12, 15);
            this.lbl_HloubkaOd.Name = "lbl_HloubkaOd";
            this.lbl_HloubkaOd.Size = new System.Drawing.Size(100, 18);
            this.lbl_HloubkaOd.TabIndex = 0;
            this.lbl_HloubkaOd.Text = "Hloubka od [m]:";
            // 
            // nud_HloubkaOd
            // 
            this.nud_HloubkaOd.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrc_Perforace, "HloubkaOd", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nud_HloubkaOd.DecimalPlaces = 2;
            this.nud_HloubkaOd.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud_HloubkaOd.Location = new System.Drawing.Point(118, 12);
            this.nud_HloubkaOd.Name = "nud_HloubkaOd";
            this.nud_HloubkaOd.Size = new System.Drawing.Size(190, 20);
            this.nud_HloubkaOd.TabIndex = 1;
            // 
            // lbl_HloubkaDo
            // 
            this.lbl_HloubkaDo.Location = new System.Drawing.Point(12, 43);
            this.lbl_HloubkaDo.Name = "lbl_HloubkaDo";
            this.lbl_HloubkaDo.Size = new System.Drawing.Size(100, 18);
            this.lbl_HloubkaDo.TabIndex = 2;
            this.lbl_HloubkaDo.Text = "Hloubka do [m]:";
            // 
            // nud_HloubkaDo
            // 
            this.nud_HloubkaDo.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsrc_Perforace, "HloubkaDo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nud_HloubkaDo.DecimalPlaces = 2;
            this.nud_HloubkaDo.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nud_HloubkaDo.Location = new System.Drawing.Point(118, 40);
            this.nud_HloubkaDo.Name = "nud_HloubkaDo";
            this.nud_HloubkaDo.Size = new System.Drawing.Size(190, 20);
            this.nud_HloubkaDo.TabIndex = 3;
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
            // bsrc_Perforace
            // 
            this.bsrc_Perforace.DataSource = typeof(CPerforace);
            // 
            // frmPerforace
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Storno;
            this.ClientSize = new System.Drawing.Size(320, 107);
            this.Controls.Add(this.btn_Storno);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.nud_HloubkaDo);
            this.Controls.Add(this.lbl_HloubkaDo);
            this.Controls.Add(this.nud_HloubkaOd);
            this.Controls.Add(this.lbl_HloubkaOd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPerforace";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Perforace";
            ((System.ComponentModel.ISupportInitialize)(this.nud_HloubkaOd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_HloubkaDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_Perforace)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        private System.Windows.Forms.Label lbl_HloubkaOd;
        private System.Windows.Forms.NumericUpDown nud_HloubkaOd;
        private System.Windows.Forms.Label lbl_HloubkaDo;
        private System.Windows.Forms.NumericUpDown nud_HloubkaDo;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Storno;
        private System.Windows.Forms.BindingSource bsrc_Perforace;
    }
}
