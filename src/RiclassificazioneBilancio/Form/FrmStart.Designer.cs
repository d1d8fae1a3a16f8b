namespace RiclassificazioneBilancio.Form
{
    partial class FrmStart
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStart));
            this.PictureBoxOnda = new System.Windows.Forms.PictureBox();
            this.PictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.lblConversioni = new System.Windows.Forms.Label();
            this.Copyright = new System.Windows.Forms.Label();
            this.ApplicationTitle = new System.Windows.Forms.Label();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.openfiledialogDatabase = new System.Windows.Forms.OpenFileDialog();
            this.Version = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxOnda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // PictureBoxOnda
            // 
            this.PictureBoxOnda.BackColor = System.Drawing.Color.White;
            this.PictureBoxOnda.Dock = System.Windows.Forms.DockStyle.Top;
            this.PictureBoxOnda.Image = ((System.Drawing.Image)(resources.GetObject("PictureBoxOnda.Image")));
            this.PictureBoxOnda.InitialImage = ((System.Drawing.Image)(resources.GetObject("PictureBoxOnda.InitialImage")));
            this.PictureBoxOnda.Location = new System.Drawing.Point(0, 0);
            this.PictureBoxOnda.Name = "PictureBoxOnda";
            this.PictureBoxOnda.Size = new System.Drawing.Size(505, 71);
            this.PictureBoxOnda.TabIndex = 14;
            this.PictureBoxOnda.TabStop = false;
            // 
            // PictureBoxLogo
            // 
            this.PictureBoxLogo.BackColor = System.Drawing.Color.White;
            this.PictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("PictureBoxLogo.Image")));
            this.PictureBoxLogo.InitialImage = ((System.Drawing.Image)(resources.GetObject("PictureBoxLogo.InitialImage")));
            this.PictureBoxLogo.Location = new System.Drawing.Point(0, 61);
            this.PictureBoxLogo.Name = "PictureBoxLogo";
            this.PictureBoxLogo.Size = new System.Drawing.Size(431, 71);
            this.PictureBoxLogo.TabIndex = 15;
            this.PictureBoxLogo.TabStop = false;
            // 
            // lblConversioni
            // 
            this.lblConversioni.AutoSize = true;
            this.lblConversioni.BackColor = System.Drawing.Color.White;
            this.lblConversioni.Location = new System.Drawing.Point(9, 195);
            this.lblConversioni.Name = "lblConversioni";
            this.lblConversioni.Size = new System.Drawing.Size(238, 13);
            this.lblConversioni.TabIndex = 19;
            this.lblConversioni.Text = "Verifica conversioni in corso. Attendere prego...";
            this.lblConversioni.Visible = false;
            // 
            // Copyright
            // 
            this.Copyright.AutoSize = true;
            this.Copyright.BackColor = System.Drawing.Color.Transparent;
            this.Copyright.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Copyright.Location = new System.Drawing.Point(8, 159);
            this.Copyright.Name = "Copyright";
            this.Copyright.Size = new System.Drawing.Size(142, 15);
            this.Copyright.TabIndex = 18;
            this.Copyright.Text = "Copyright Lumaris Software";
            // 
            // ApplicationTitle
            // 
            this.ApplicationTitle.AutoSize = true;
            this.ApplicationTitle.BackColor = System.Drawing.Color.Transparent;
            this.ApplicationTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ApplicationTitle.Location = new System.Drawing.Point(8, 135);
            this.ApplicationTitle.Name = "ApplicationTitle";
            this.ApplicationTitle.Size = new System.Drawing.Size(218, 24);
            this.ApplicationTitle.TabIndex = 17;
            this.ApplicationTitle.Text = "Riclassificazione Bilancio";
            this.ApplicationTitle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Timer1
            // 
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick_1);
            // 
            // openfiledialogDatabase
            // 
            this.openfiledialogDatabase.FileName = "ArchRiclBil.mdb";
            this.openfiledialogDatabase.Filter = "File Dati|*.mdb";
            // 
            // Version
            // 
            this.Version.AutoSize = true;
            this.Version.BackColor = System.Drawing.Color.Transparent;
            this.Version.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Version.Location = new System.Drawing.Point(12, 180);
            this.Version.Name = "Version";
            this.Version.Size = new System.Drawing.Size(0, 15);
            this.Version.TabIndex = 20;
            // 
            // FrmStart
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 241);
            this.ControlBox = false;
            this.Controls.Add(this.Version);
            this.Controls.Add(this.lblConversioni);
            this.Controls.Add(this.Copyright);
            this.Controls.Add(this.ApplicationTitle);
            this.Controls.Add(this.PictureBoxLogo);
            this.Controls.Add(this.PictureBoxOnda);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmStart.IconOptions.SvgImage")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Riclassificazione Bilancio";
            this.Load += new System.EventHandler(this.FrmStart_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxOnda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.PictureBox PictureBoxOnda;
        internal System.Windows.Forms.PictureBox PictureBoxLogo;
        internal System.Windows.Forms.Label lblConversioni;
        internal System.Windows.Forms.Label Copyright;
        internal System.Windows.Forms.Label ApplicationTitle;
        private System.Windows.Forms.Timer Timer1;
        internal System.Windows.Forms.OpenFileDialog openfiledialogDatabase;
        internal System.Windows.Forms.Label Version;
    }
}
