namespace uSpotted
{
    partial class frmOptions
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAccept = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtSpotGroup = new DevExpress.XtraEditors.TextEdit();
            this.txtNzbGroup = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpotGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNzbGroup.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(222, 100);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Annuleren";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(141, 100);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 24);
            this.btnAccept.TabIndex = 1;
            this.btnAccept.Text = "Opslaan";
            this.btnAccept.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtSpotGroup);
            this.groupControl1.Controls.Add(this.txtNzbGroup);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Location = new System.Drawing.Point(12, 13);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(284, 81);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Nieuwsgroepen";
            // 
            // txtSpotGroup
            // 
            this.txtSpotGroup.Location = new System.Drawing.Point(116, 26);
            this.txtSpotGroup.Name = "txtSpotGroup";
            this.txtSpotGroup.Size = new System.Drawing.Size(159, 20);
            this.txtSpotGroup.TabIndex = 1;
            // 
            // txtNzbGroup
            // 
            this.txtNzbGroup.Location = new System.Drawing.Point(116, 52);
            this.txtNzbGroup.Name = "txtNzbGroup";
            this.txtNzbGroup.Size = new System.Drawing.Size(159, 20);
            this.txtNzbGroup.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "spotgroep";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "nzbgroep";
            // 
            // frmOptions
            // 
            this.AcceptButton = this.btnAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(307, 132);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.Name = "frmOptions";
            this.Text = "instellingen";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpotGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNzbGroup.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtSpotGroup;
        private DevExpress.XtraEditors.TextEdit txtNzbGroup;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnAccept;
    }
}
