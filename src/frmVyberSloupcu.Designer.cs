namespace Vrtoch {
    using System;
    
    
    public partial class frmVyberSloupcu {
        
        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.bsrc_Sloupce = new System.Windows.Forms.BindingSource(this.components);
            this.lbl_L1 = new System.Windows.Forms.Label();
            this.lbl_L2 = new System.Windows.Forms.Label();
            this.lbl_R1 = new System.Windows.Forms.Label();
            this.lbl_R2 = new System.Windows.Forms.Label();
            this.lbl_IG = new System.Windows.Forms.Label();
            this.cmb_IGSloupecL1 = new System.Windows.Forms.ComboBox();
            this.cmb_IGSloupecL2 = new System.Windows.Forms.ComboBox();
            this.cmb_IGSloupecR1 = new System.Windows.Forms.ComboBox();
            this.cmb_IGSloupecR2 = new System.Windows.Forms.ComboBox();
            this.lbl_LG = new System.Windows.Forms.Label();
            this.cmb_LGSloupecL1 = new System.Windows.Forms.ComboBox();
            this.cmb_LGSloupecL2 = new System.Windows.Forms.ComboBox();
            this.cmb_LGSloupecR1 = new System.Windows.Forms.ComboBox();
            this.cmb_LGSloupecR2 = new System.Windows.Forms.ComboBox();
            this.lbl_HG = new System.Windows.Forms.Label();
            this.cmb_HGSloupecL1 = new System.Windows.Forms.ComboBox();
            this.cmb_HGSloupecL2 = new System.Windows.Forms.ComboBox();
            this.cmb_HGSloupecR1 = new System.Windows.Forms.ComboBox();
            this.cmb_HGSloupecR2 = new System.Windows.Forms.ComboBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Storno = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_Sloupce)).BeginInit();
            this.SuspendLayout();
            // 
            // bsrc_Sloupce
            // 
            this.bsrc_Sloupce.DataSource = typeof(CRezSloupce);
            // 
            // lbl_L1
            // 
            this.lbl_L1.Location = new System.Drawing.Point(140, 12);
            this.lbl_L1.Name = "lbl_L1";
            this.lbl_L1.Size = new System.Drawing.Size(115, 18);
            this.lbl_L1.TabIndex = 0;
            this.lbl_L1.Text = "Vlevo 1";
            // 
            // lbl_L2
            // 
            this.lbl_L2.Location = new System.Drawing.Point(265, 12);
            this.lbl_L2.Name = "lbl_L2";
            this.lbl_L2.Size = new System.Drawing.Size(115, 18);
            this.lbl_L2.TabIndex = 1;
            this.lbl_L2.Text = "Vlevo 2";
            // 
            // lbl_R1
            // 
            this.lbl_R1.Location = new System.Drawing.Point(390, 12);
            this.lbl_R1.Name = "lbl_R1";
            this.lbl_R1.Size = new System.Drawing.Size(115, 18);
            this.lbl_R1.TabIndex = 2;
            this.lbl_R1.Text = "Vpravo 1";
            // 
            // lbl_R2
            // 
            this.lbl_R2.Location = new System.Drawing.Point(515, 12);
            this.lbl_R2.Name = "lbl_R2";
            this.lbl_R2.Size = new System.Drawing.Size(115, 18);
            this.lbl_R2.TabIndex = 3;
            this.lbl_R2.Text = "Vpravo 2";
            // 
            // lbl_IG
            // 
            this.lbl_IG.Location = new System.Drawing.Point(12, 39);
            this.lbl_IG.Name = "lbl_IG";
            this.lbl_IG.Size = new System.Drawing.Size(125, 18);
            this.lbl_IG.TabIndex = 4;
            this.lbl_IG.Text = "Inženýrskogeologický:";
            // 
            // cmb_IGSloupecL1
            // 
            this.cmb_IGSloupecL1.DataSource = new System.Windows.Forms.BindingSource(EnumHelper.GetValueList(typeof(CRezSloupce.SloupceRezuIG)), null);
            this.cmb_IGSloupecL1.DisplayMember = "Value";
            this.cmb_IGSloupecL1.ValueMember = "Key";
            this.cmb_IGSloupecL1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsrc_Sloupce, "IGSloupecL1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmb_IGSloupecL1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_IGSloupecL1.Location = new System.Drawing.Point(140, 36);
            this.cmb_IGSloupecL1.Name = "cmb_IGSloupecL1";
            this.cmb_IGSloupecL1.Size = new System.Drawing.Size(115, 21);
            this.cmb_IGSloupecL1.TabIndex = 5;
            // 
            // cmb_IGSloupecL2
            // 
            this.cmb_IGSloupecL2.DataSource = new System.Windows.Forms.BindingSource(EnumHelper.GetValueList(typeof(CRezSloupce.SloupceRezuIG)), null);
            this.cmb_IGSloupecL2.DisplayMember = "Value";
            this.cmb_IGSloupecL2.ValueMember = "Key";
            this.cmb_IGSloupecL2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsrc_Sloupce, "IGSloupecL2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmb_IGSloupecL2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_IGSloupecL2.Location = new System.Drawing.Point(265, 36);
            this.cmb_IGSloupecL2.Name = "cmb_IGSloupecL2";
            this.cmb_IGSloupecL2.Size = new System.Drawing.Size(115, 21);
            this.cmb_IGSloupecL2.TabIndex = 6;
            // 
            // cmb_IGSloupecR1
            // 
            this.cmb_IGSloupecR1.DataSource = new System.Windows.Forms.BindingSource(EnumHelper.GetValueList(typeof(CRezSloupce.SloupceRezuIG)), null);
            this.cmb_IGSloupecR1.DisplayMember = "Value";
            this.cmb_IGSloupecR1.ValueMember = "Key";
            this.cmb_IGSloupecR1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsrc_Sloupce, "IGSloupecR1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmb_IGSloupecR1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_IGSloupecR1.Location = new System.Drawing.Point(390, 36);
            this.cmb_IGSloupecR1.Name = "cmb_IGSloupecR1";
            this.cmb_IGSloupecR1.Size = new System.Drawing.Size(115, 21);
            this.cmb_IGSloupecR1.TabIndex = 7;
            // 
            // cmb_IGSloupecR2
            // 
            this.cmb_IGSloupecR2.DataSource = new System.Windows.Forms.BindingSource(EnumHelper.GetValueList(typeof(CRezSloupce.SloupceRezuIG)), null);
            this.cmb_IGSloupecR2.DisplayMember = "Value";
            this.cmb_IGSloupecR2.ValueMember = "Key";
            this.cmb_IGSloupecR2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsrc_Sloupce, "IGSloupecR2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmb_IGSloupecR2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_IGSloupecR2.Location = new System.Drawing.Point(515, 36);
            this.cmb_IGSloupecR2.Name = "cmb_IGSloupecR2";
            this.cmb_IGSloupecR2.Size = new System.Drawing.Size(115, 21);
            this.cmb_IGSloupecR2.TabIndex = 8;
            // 
            // lbl_LG
            // 
            this.lbl_LG.Location = new System.Drawing.Point(12, 69);
            this.lbl_LG.Name = "lbl_LG";
            this.lbl_LG.Size = new System.Drawing.Size(125, 18);
            this.lbl_LG.TabIndex = 9;
            this.lbl_LG.Text = "Ložiskový:";
            // 
            // cmb_LGSloupecL1
            // 
            this.cmb_LGSloupecL1.DataSource = new System.Windows.Forms.BindingSource(EnumHelper.GetValueList(typeof(CRezSloupce.SloupceRezuLG)), null);
            this.cmb_LGSloupecL1.DisplayMember = "Value";
            this.cmb_LGSloupecL1.ValueMember = "Key";
            this.cmb_LGSloupecL1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsrc_Sloupce, "LGSloupecL1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmb_LGSloupecL1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_LGSloupecL1.Location = new System.Drawing.Point(140, 66);
            this.cmb_LGSloupecL1.Name = "cmb_LGSloupecL1";
            this.cmb_LGSloupecL1.Size = new System.Drawing.Size(115, 21);
            this.cmb_LGSloupecL1.TabIndex = 10;
            // 
            // cmb_LGSloupecL2
            // 
            this.cmb_LGSloupecL2.DataSource = new System.Windows.Forms.BindingSource(EnumHelper.GetValueList(typeof(CRezSloupce.SloupceRezuLG)), null);
            this.cmb_LGSloupecL2.DisplayMember = "Value";
            this.cmb_LGSloupecL2.ValueMember = "Key";
            this.cmb_LGSloupecL2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsrc_Sloupce, "LGSloupecL2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmb_LGSloupecL2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_LGSloupecL2.Location = new System.Drawing.Point(265, 66);
            this.cmb_LGSloupecL2.Name = "cmb_LGSloupecL2";
            this.cmb_LGSloupecL2.Size = new System.Drawing.Size(115, 21);
            this.cmb_LGSloupecL2.TabIndex = 11;
            // 
            // cmb_LGSloupecR1
            // 
            this.cmb_LGSloupecR1.DataSource = new System.Windows.Forms.BindingSource(EnumHelper.GetValueList(typeof(CRezSloupce.SloupceRezuLG)), null);
            this.cmb_LGSloupecR1.DisplayMember = "Value";
            this.cmb_LGSloupecR1.ValueMember = "Key";
            this.cmb_LGSloupecR1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsrc_Sloupce, "LGSloupecR1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmb_LGSloupecR1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_LGSloupecR1.Location = new System.Drawing.Point(390, 66);
            this.cmb_LGSloupecR1.Name = "cmb_LGSloupecR1";
            this.cmb_LGSloupecR1.Size = new System.Drawing.Size(115, 21);
            this.cmb_LGSloupecR1.TabIndex = 12;
            // 
            // cmb_LGSloupecR2
            // 
            this.cmb_LGSloupecR2.DataSource = new System.Windows.Forms.BindingSource(EnumHelper.GetValueList(typeof(CRezSloupce.SloupceRezuLG)), null);
            this.cmb_LGSloupecR2.DisplayMember = "Value";
            this.cmb_LGSloupecR2.ValueMember = "Key";
            this.cmb_LGSloupecR2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsrc_Sloupce, "LGSloupecR2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmb_LGSloupecR2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_LGSloupecR2.Location = new System.Drawing.Point(515, 66);
            this.cmb_LGSloupecR2.Name = "cmb_LGSloupecR2";
            this.cmb_LGSloupecR2.Size = new System.Drawing.Size(115, 21);
            this.cmb_LGSloupecR2.TabIndex = 13;
            // 
            // lbl_HG
            // 
            this.lbl_HG.Location = new System.Drawing.Point(12, 99);
            this.lbl_HG.Name = "lbl_HG";
            this.lbl_HG.Size = new System.Drawing.Size(125, 18);
            this.lbl_HG.TabIndex = 14;
            this.lbl_HG.Text = "Hydrogeologický:";
            // 
            // cmb_HGSloupecL1
            // 
            this.cmb_HGSloupecL1.DataSource = new System.Windows.Forms.BindingSource(EnumHelper.GetValueList(typeof(CRezSloupce.SloupceRezuHG)), null);
            this.cmb_HGSloupecL1.DisplayMember = "Value";
            this.cmb_HGSloupecL1.ValueMember = "Key";
            this.cmb_HGSloupecL1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsrc_Sloupce, "HGSloupecL1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmb_HGSloupecL1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_HGSloupecL1.Location = new System.Drawing.Point(140, 96);
            this.cmb_HGSloupecL1.Name = "cmb_HGSloupecL1";
            this.cmb_HGSloupecL1.Size = new System.Drawing.Size(115, 21);
            this.cmb_HGSloupecL1.TabIndex = 15;
            // 
            // cmb_HGSloupecL2
            // 
            this.cmb_HGSloupecL2.DataSource = new System.Windows.Forms.BindingSource(EnumHelper.GetValueList(typeof(CRezSloupce.SloupceRezuHG)), null);
            this.cmb_HGSloupecL2.DisplayMember = "Value";
            this.cmb_HGSloupecL2.ValueMember = "Key";
            this.cmb_HGSloupecL2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsrc_Sloupce, "HGSloupecL2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmb_HGSloupecL2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_HGSloupecL2.Location = new System.Drawing.Point(265, 96);
            this.cmb_HGSloupecL2.Name = "cmb_HGSloupecL2";
            this.cmb_HGSloupecL2.Size = new System.Drawing.Size(115, 21);
            this.cmb_HGSloupecL2.TabIndex = 16;
            // 
            // cmb_HGSloupecR1
            // 
            this.cmb_HGSloupecR1.DataSource = new System.Windows.Forms.BindingSource(EnumHelper.GetValueList(typeof(CRezSloupce.SloupceRezuHG)), null);
            this.cmb_HGSloupecR1.DisplayMember = "Value";
            this.cmb_HGSloupecR1.ValueMember = "Key";
            this.cmb_HGSloupecR1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsrc_Sloupce, "HGSloupecR1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmb_HGSloupecR1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_HGSloupecR1.Location = new System.Drawing.Point(390, 96);
            this.cmb_HGSloupecR1.Name = "cmb_HGSloupecR1";
            this.cmb_HGSloupecR1.Size = new System.Drawing.Size(115, 21);
            this.cmb_HGSloupecR1.TabIndex = 17;
            // 
            // cmb_HGSloupecR2
            // 
            this.cmb_HGSloupecR2.DataSource = new System.Windows.Forms.BindingSource(EnumHelper.GetValueList(typeof(CRezSloupce.SloupceRezuHG)), null);
            this.cmb_HGSloupecR2.DisplayMember = "Value";
            this.cmb_HGSloupecR2.ValueMember = "Key";
            this.cmb_HGSloupecR2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsrc_Sloupce, "HGSloupecR2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmb_HGSloupecR2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_HGSloupecR2.Location = new System.Drawing.Point(515, 96);
            this.cmb_HGSloupecR2.Name = "cmb_HGSloupecR2";
            this.cmb_HGSloupecR2.Size = new System.Drawing.Size(115, 21);
            this.cmb_HGSloupecR2.TabIndex = 18;
            // 
            // btn_OK
            // 
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.Location = new System.Drawing.Point(470, 132);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 19;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            // 
            // btn_Storno
            // 
            this.btn_Storno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Storno.Location = new System.Drawing.Point(551, 132);
            this.btn_Storno.Name = "btn_Storno";
            this.btn_Storno.Size = new System.Drawing.Size(75, 23);
            this.btn_Storno.TabIndex = 20;
            this.btn_Storno.Text = "Storno";
            this.btn_Storno.UseVisualStyleBackColor = true;
            // 
            // frmVyberSloupcu
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Storno;
            this.ClientSize = new System.Drawing.Size(638, 167);
            this.Controls.Add(this.btn_Storno);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.cmb_HGSloupecR2);
            this.Controls.Add(this.cmb_HGSloupecR1);
            this.Controls.Add(this.cmb_HGSloupecL2);
            this.Controls.Add(this.cmb_HGSloupecL1);
            this.Controls.Add(this.lbl_HG);
            this.Controls.Add(this.cmb_LGSloupecR2);
            this.Controls.Add(this.cmb_LGSloupecR1);
            this.Controls.Add(this.cmb_LGSloupecL2);
            this.Controls.Add(this.cmb_LGSloupecL1);
            this.Controls.Add(this.lbl_LG);
            this.Controls.Add(this.cmb_IGSloupecR2);
            this.Controls.Add(this.cmb_IGSloupecR1);
            this.Controls.Add(this.cmb_IGSloupecL2);
            this.Controls.Add(this.cmb_IGSloupecL1);
            this.Controls.Add(this.lbl_IG);
            this.Controls.Add(this.lbl_R2);
            this.Controls.Add(this.lbl_R1);
            this.Controls.Add(this.lbl_L2);
            this.Controls.Add(this.lbl_L1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVyberSloupcu";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sloupce řezu";
            this.Load += new System.EventHandler(this.FrmVyberSloupcuLoad);
            ((System.ComponentModel.ISupportInitialize)(this.bsrc_Sloupce)).EndInit();
            this.ResumeLayout(false);
        }
        
        private System.Windows.Forms.BindingSource bsrc_Sloupce;
        private System.Windows.Forms.Label lbl_L1;
        private System.Windows.Forms.Label lbl_L2;
        private System.Windows.Forms.Label lbl_R1;
        private System.Windows.Forms.Label lbl_R2;
        private System.Windows.Forms.Label lbl_IG;
        private System.Windows.Forms.ComboBox cmb_IGSloupecL1;
        private System.Windows.Forms.ComboBox cmb_IGSloupecL2;
        private System.Windows.Forms.ComboBox cmb_IGSloupecR1;
        private System.Windows.Forms.ComboBox cmb_IGSloupecR2;
        private System.Windows.Forms.Label lbl_LG;
        private System.Windows.Forms.ComboBox cmb_LGSloupecL1;
        private System.Windows.Forms.ComboBox cmb_LGSloupecL2;
        private System.Windows.Forms.ComboBox cmb_LGSloupecR1;
        private System.Windows.Forms.ComboBox cmb_LGSloupecR2;
        private System.Windows.Forms.Label lbl_HG;
        private System.Windows.Forms.ComboBox cmb_HGSloupecL1;
        private System.Windows.Forms.ComboBox cmb_HGSloupecL2;
        private System.Windows.Forms.ComboBox cmb_HGSloupecR1;
        private System.Windows.Forms.ComboBox cmb_HGSloupecR2;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Storno;
    }
}
