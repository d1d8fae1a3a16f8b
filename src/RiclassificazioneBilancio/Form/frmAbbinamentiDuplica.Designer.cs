namespace RiclassificazioneBilancio.Form
{
    partial class frmAbbinamentiDuplica
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.cmbAziendaOrigine = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbAziendaDestinazione = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmdDuplica = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAziendaOrigine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAziendaDestinazione.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cmbAziendaOrigine);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(542, 51);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Azienda origine";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.cmbAziendaDestinazione);
            this.groupControl2.Location = new System.Drawing.Point(12, 76);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(542, 51);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Azienda destinazione";
            // 
            // cmbAziendaOrigine
            // 
            this.cmbAziendaOrigine.Location = new System.Drawing.Point(5, 26);
            this.cmbAziendaOrigine.Name = "cmbAziendaOrigine";
            this.cmbAziendaOrigine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAziendaOrigine.Size = new System.Drawing.Size(532, 20);
            this.cmbAziendaOrigine.TabIndex = 2;
            // 
            // cmbAziendaDestinazione
            // 
            this.cmbAziendaDestinazione.Location = new System.Drawing.Point(5, 26);
            this.cmbAziendaDestinazione.Name = "cmbAziendaDestinazione";
            this.cmbAziendaDestinazione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAziendaDestinazione.Size = new System.Drawing.Size(532, 20);
            this.cmbAziendaDestinazione.TabIndex = 3;
            // 
            // cmdDuplica
            // 
            this.cmdDuplica.Location = new System.Drawing.Point(391, 133);
            this.cmdDuplica.Name = "cmdDuplica";
            this.cmdDuplica.Size = new System.Drawing.Size(166, 37);
            this.cmdDuplica.TabIndex = 2;
            this.cmdDuplica.Text = "Duplica";
            this.cmdDuplica.Click += new System.EventHandler(this.cmdDuplica_Click);
            // 
            // frmAbbinamentiDuplica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 180);
            this.Controls.Add(this.cmdDuplica);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbbinamentiDuplica";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Duplica abbinamenti";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbAziendaOrigine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAziendaDestinazione.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbAziendaOrigine;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbAziendaDestinazione;
        private DevExpress.XtraEditors.SimpleButton cmdDuplica;
    }
}
