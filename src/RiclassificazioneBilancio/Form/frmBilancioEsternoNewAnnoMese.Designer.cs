namespace RiclassificazioneBilancio.Form
{
    partial class frmBilancioEsternoNewAnnoMese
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
            this.udMese = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.udAnno = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.cmdOK = new DevExpress.XtraEditors.SimpleButton();
            this.cmdAnnulla = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udMese)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udAnno)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.udMese);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.udAnno);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(260, 60);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Nuovo periodo";
            // 
            // udMese
            // 
            this.udMese.Location = new System.Drawing.Point(48, 29);
            this.udMese.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.udMese.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udMese.Name = "udMese";
            this.udMese.Size = new System.Drawing.Size(55, 20);
            this.udMese.TabIndex = 1;
            this.udMese.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.udMese.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(8, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Mese:";
            // 
            // udAnno
            // 
            this.udAnno.Location = new System.Drawing.Point(160, 29);
            this.udAnno.Maximum = new decimal(new int[] {
            2100,
            0,
            0,
            0});
            this.udAnno.Minimum = new decimal(new int[] {
            1950,
            0,
            0,
            0});
            this.udAnno.Name = "udAnno";
            this.udAnno.Size = new System.Drawing.Size(80, 20);
            this.udAnno.TabIndex = 3;
            this.udAnno.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.udAnno.Value = new decimal(new int[] {
            1950,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(120, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Anno:";
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(91, 80);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(85, 26);
            this.cmdOK.TabIndex = 1;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdAnnulla
            // 
            this.cmdAnnulla.Location = new System.Drawing.Point(187, 80);
            this.cmdAnnulla.Name = "cmdAnnulla";
            this.cmdAnnulla.Size = new System.Drawing.Size(85, 26);
            this.cmdAnnulla.TabIndex = 2;
            this.cmdAnnulla.Text = "Annulla";
            this.cmdAnnulla.Click += new System.EventHandler(this.cmdAnnulla_Click);
            // 
            // frmBilancioEsternoNewAnnoMese
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 116);
            this.Controls.Add(this.cmdAnnulla);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBilancioEsternoNewAnnoMese";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Crea un nuovo periodo";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udMese)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udAnno)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        internal System.Windows.Forms.NumericUpDown udMese;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.NumericUpDown udAnno;
        internal System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton cmdOK;
        private DevExpress.XtraEditors.SimpleButton cmdAnnulla;
    }
}
