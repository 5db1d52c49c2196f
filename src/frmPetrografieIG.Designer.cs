namespace Vrtoch {
    using System;
    
    
    public partial class frmPetrografieIG {
        
        private void InitializeComponent() {
            this.lbl_Sloupec1 = new System.Windows.Forms.Label();
            this.tb_Sloupec1 = new System.Windows.Forms.TextBox();
            this.lbl_Sloupec2 = new System.Windows.Forms.Label();
            this.tb_Sloupec2 = new System.Windows.Forms.TextBox();
            this.lbl_Sloupec3 = new System.Windows.Forms.Label();
            this.tb_Sloupec3 = new System.Windows.Forms.TextBox();
            this.lbl_Sloupec4 = new System.Windows.Forms.Label();
            this.tb_Sloupec4 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // bsrc_Petrografie
            // 
            this.bsrc_Petrografie.DataSource = typeof(CPetrografieIG);
            // 
            // lbl_Sloupec1
            // 
            this.lbl_Sloupec1.Location = new System.Drawing.Point(12, 213);
            this.lbl_Sloupec1.Name = "lbl_Sloupec1";
            this.lbl_Sloupec1.Size = new System.Drawing.Size(90, 18);
            this.lbl_Sloupec1.TabIndex = 13;
            this.lbl_Sloupec1.Text = "Sloupec 1:";
            // 
            // tb_Sloupec1
            // 
            this.tb_Sloupec1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_Petrografie, "Sloupec1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tb_Sloupec1.Location = new System.Drawing.Point(108, 210);
            this.tb_Sloupec1.Name = "tb_Sloupec1";
            this.tb_Sloupec1.Size = new System.Drawing.Size(262, 20);
            this.tb_Sloupec1.TabIndex = 14;
            // 
            // lbl_Sloupec2
            // 
            this.lbl_Sloupec2.Location = new System.Drawing.Point(12, 241);
            this.lbl_Sloupec2.Name = "lbl_Sloupec2";
            this.lbl_Sloupec2.Size = new System.Drawing.Size(90, 18);
            this.lbl_Sloupec2.TabIndex = 15;
            this.lbl_Sloupec2.Text = "Sloupec 2:";
            // 
            // tb_Sloupec2
            // 
            this.tb_Sloupec2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_Petrografie, "Sloupec2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tb_Sloupec2.Location = new System.Drawing.Point(108, 238);
            this.tb_Sloupec2.Name = "tb_Sloupec2";
            this.tb_Sloupec2.Size = new System.Drawing.Size(262, 20);
            this.tb_Sloupec2.TabIndex = 16;
            // 
            // lbl_Sloupec3
            // 
            this.lbl_Sloupec3.Location = new System.Drawing.Point(12, 269);
            this.lbl_Sloupec3.Name = "lbl_Sloupec3";
            this.lbl_Sloupec3.Size = new System.Drawing.Size(90, 18);
            this.lbl_Sloupec3.TabIndex = 17;
            this.lbl_Sloupec3.Text = "Sloupec 3:";
            // 
            // tb_Sloupec3
            // 
            this.tb_Sloupec3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_Petrografie, "Sloupec3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tb_Sloupec3.Location = new System.Drawing.Point(108, 266);
            this.tb_Sloupec3.Name = "tb_Sloupec3";
            this.tb_Sloupec3.Size = new System.Drawing.Size(262, 20);
            this.tb_Sloupec3.TabIndex = 18;
            // 
            // lbl_Sloupec4
            // 
            this.lbl_Sloupec4.Location = new System.Drawing.Point(12, 297);
            this.lbl_Sloupec4.Name = "lbl_Sloupec4";
            this.lbl_Sloupec4.Size = new System.Drawing.Size(90, 18);
            this.lbl_Sloupec4.TabIndex = 19;
            this.lbl_Sloupec4.Text = "Sloupec 4:";
            // 
            // tb_Sloupec4
            // 
            this.tb_Sloupec4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrc_Petrografie, "Sloupec4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tb_Sloupec4.Location = new System.Drawing.Point(108, 294);
            this.tb_Sloupec4.Name = "tb_Sloupec4";
            this.tb_Sloupec4.Size = new System.Drawing.Size(262, 20);
            this.tb_Sloupec4.TabIndex = 20;
            // 
            // frmPetrografieIG
            // 
            this.ClientSize = new System.Drawing.Size(382, 359);
            this.Controls.Add(this.tb_Sloupec1);
            this.Controls.Add(this.lbl_Sloupec1);
            this.Controls.Add(this.tb_Sloupec2);
            this.Controls.Add(this.lbl_Sloupec2);
            this.Controls.Add(this.tb_Sloupec3);
            this.Controls.Add(this.lbl_Sloupec3);
            this.Controls.Add(this.tb_Sloupec4);
            this.Controls.Add(this.lbl_Sloupec4);
            this.Name = "frmPetrografieIG";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        private System.Windows.Forms.Label lbl_Sloupec1;
        private System.Windows.Forms.TextBox tb_Sloupec1;
        private System.Windows.Forms.Label lbl_Sloupec2;
        private System.Windows.Forms.TextBox tb_Sloupec2;
        private System.Windows.Forms.Label lbl_Sloupec3;
        private System.Windows.Forms.TextBox tb_Sloupec3;
        private System.Windows.Forms.Label lbl_Sloupec4;
        private System.Windows.Forms.TextBox tb_Sloupec4;
    }
}
