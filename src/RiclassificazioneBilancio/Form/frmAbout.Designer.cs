namespace RiclassificazioneBilancio.Form
{
    partial class frmAbout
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
            this.lblProdotto = new System.Windows.Forms.Label();
            this.lblVersione = new System.Windows.Forms.Label();
            this.lblAzienda = new System.Windows.Forms.Label();
            this.cmdChiudi = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblProdotto
            // 
            this.lblProdotto.AutoSize = true;
            this.lblProdotto.BackColor = System.Drawing.Color.Transparent;
            this.lblProdotto.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProdotto.Location = new System.Drawing.Point(12, 15);
            this.lblProdotto.Name = "lblProdotto";
            this.lblProdotto.Size = new System.Drawing.Size(218, 24);
            this.lblProdotto.TabIndex = 0;
            // 
            // lblVersione
            // 
            this.lblVersione.AutoSize = true;
            this.lblVersione.BackColor = System.Drawing.Color.Transparent;
            this.lblVersione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersione.Location = new System.Drawing.Point(14, 50);
            this.lblVersione.Name = "lblVersione";
            this.lblVersione.Size = new System.Drawing.Size(0, 15);
            this.lblVersione.TabIndex = 1;
            // 
            // lblAzienda
            // 
            this.lblAzienda.AutoSize = true;
            this.lblAzienda.BackColor = System.Drawing.Color.Transparent;
            this.lblAzienda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAzienda.Location = new System.Drawing.Point(14, 75);
            this.lblAzienda.Name = "lblAzienda";
            this.lblAzienda.Size = new System.Drawing.Size(0, 15);
            this.lblAzienda.TabIndex = 2;
            // 
            // cmdChiudi
            // 
            this.cmdChiudi.Location = new System.Drawing.Point(292, 105);
            this.cmdChiudi.Name = "cmdChiudi";
            this.cmdChiudi.Size = new System.Drawing.Size(100, 26);
            this.cmdChiudi.TabIndex = 3;
            this.cmdChiudi.Text = "Chiudi";
            this.cmdChiudi.Click += new System.EventHandler(this.cmdChiudi_Click);
            // 
            // frmAbout
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 143);
            this.Controls.Add(this.cmdChiudi);
            this.Controls.Add(this.lblAzienda);
            this.Controls.Add(this.lblVersione);
            this.Controls.Add(this.lblProdotto);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Info";
            this.Load += new System.EventHandler(this.frmAbout_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.Label lblProdotto;
        internal System.Windows.Forms.Label lblVersione;
        internal System.Windows.Forms.Label lblAzienda;
        private DevExpress.XtraEditors.SimpleButton cmdChiudi;
    }
}
