namespace RiclassificazioneBilancio.Form
{
    partial class frmImportBilancio
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportBilancio));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.udMese = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.udAnno = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.cmbAzienda = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.chkIntestazioneSuPrimaRigaCSV = new DevExpress.XtraEditors.CheckEdit();
            this.cmdImporta = new DevExpress.XtraEditors.SimpleButton();
            this.cmdGeneraFileEsempio = new DevExpress.XtraEditors.SimpleButton();
            this.OpenFileDialogCSV = new System.Windows.Forms.OpenFileDialog();
            this.SaveFileDialogCSV = new System.Windows.Forms.SaveFileDialog();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.label4 = new System.Windows.Forms.Label();
            this.dataSetBilancioImport = new System.Data.DataSet();
            this.dataTableBilancioImport = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udMese)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udAnno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAzienda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIntestazioneSuPrimaRigaCSV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetBilancioImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableBilancioImport)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.udMese);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.udAnno);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.Label1);
            this.groupControl1.Controls.Add(this.cmbAzienda);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(620, 82);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Riferimenti";
            // 
            // udMese
            // 
            this.udMese.Location = new System.Drawing.Point(170, 51);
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
            this.udMese.Size = new System.Drawing.Size(53, 21);
            this.udMese.TabIndex = 5;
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
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(128, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Mese:";
            // 
            // udAnno
            // 
            this.udAnno.Location = new System.Drawing.Point(60, 51);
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
            this.udAnno.Size = new System.Drawing.Size(63, 21);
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
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(5, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Anno:";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.BackColor = System.Drawing.Color.Transparent;
            this.Label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label1.Location = new System.Drawing.Point(5, 29);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(49, 13);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Azienda:";
            // 
            // cmbAzienda
            // 
            this.cmbAzienda.Location = new System.Drawing.Point(60, 26);
            this.cmbAzienda.Name = "cmbAzienda";
            this.cmbAzienda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAzienda.Size = new System.Drawing.Size(555, 20);
            this.cmbAzienda.TabIndex = 1;
            // 
            // chkIntestazioneSuPrimaRigaCSV
            // 
            this.chkIntestazioneSuPrimaRigaCSV.EditValue = true;
            this.chkIntestazioneSuPrimaRigaCSV.Location = new System.Drawing.Point(305, 159);
            this.chkIntestazioneSuPrimaRigaCSV.Name = "chkIntestazioneSuPrimaRigaCSV";
            this.chkIntestazioneSuPrimaRigaCSV.Properties.Caption = "Escludi prima riga (Titoli dei campi)";
            this.chkIntestazioneSuPrimaRigaCSV.Size = new System.Drawing.Size(184, 20);
            this.chkIntestazioneSuPrimaRigaCSV.TabIndex = 1;
            // 
            // cmdImporta
            // 
            this.cmdImporta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdImporta.Location = new System.Drawing.Point(495, 159);
            this.cmdImporta.Name = "cmdImporta";
            this.cmdImporta.Size = new System.Drawing.Size(137, 23);
            this.cmdImporta.TabIndex = 2;
            this.cmdImporta.Text = "Importa";
            this.cmdImporta.Click += new System.EventHandler(this.cmdImporta_Click);
            // 
            // cmdGeneraFileEsempio
            // 
            this.cmdGeneraFileEsempio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGeneraFileEsempio.Location = new System.Drawing.Point(495, 100);
            this.cmdGeneraFileEsempio.Name = "cmdGeneraFileEsempio";
            this.cmdGeneraFileEsempio.Size = new System.Drawing.Size(137, 23);
            this.cmdGeneraFileEsempio.TabIndex = 4;
            this.cmdGeneraFileEsempio.Text = "Genera file vuoto";
            this.cmdGeneraFileEsempio.Click += new System.EventHandler(this.cmdGeneraFileEsempio_Click);
            // 
            // OpenFileDialogCSV
            // 
            this.OpenFileDialogCSV.Filter = "Testo delimitato (*.csv; *.txt)|*.csv; *.txt";
            // 
            // SaveFileDialogCSV
            // 
            this.SaveFileDialogCSV.Filter = "Testo delimitato (*.csv)|*.csv";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.label4);
            this.groupControl2.Location = new System.Drawing.Point(12, 100);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(477, 53);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "Struttura tracciato (usare carattere punto e virgola come separatore di campo)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(57, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(328, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Conto;Descrizione Conto;Importo Dare(0,00);Importo Avere(0,00)";
            // 
            // dataSetBilancioImport
            // 
            this.dataSetBilancioImport.DataSetName = "NewDataSet";
            this.dataSetBilancioImport.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTableBilancioImport});
            // 
            // dataTableBilancioImport
            // 
            this.dataTableBilancioImport.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7});
            this.dataTableBilancioImport.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "Anno",
                        "CodiceAZ",
                        "ContoPDC",
                        "Mese"}, true)});
            this.dataTableBilancioImport.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn3,
        this.dataColumn1,
        this.dataColumn4,
        this.dataColumn2};
            this.dataTableBilancioImport.TableName = "BilancioImport";
            // 
            // dataColumn1
            // 
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.ColumnName = "CodiceAZ";
            this.dataColumn1.MaxLength = 6;
            // 
            // dataColumn2
            // 
            this.dataColumn2.AllowDBNull = false;
            this.dataColumn2.ColumnName = "Mese";
            this.dataColumn2.DataType = typeof(short);
            // 
            // dataColumn3
            // 
            this.dataColumn3.AllowDBNull = false;
            this.dataColumn3.ColumnName = "Anno";
            this.dataColumn3.DataType = typeof(short);
            // 
            // dataColumn4
            // 
            this.dataColumn4.AllowDBNull = false;
            this.dataColumn4.ColumnName = "ContoPDC";
            this.dataColumn4.MaxLength = 50;
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "DescrizionePDC";
            this.dataColumn5.MaxLength = 255;
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "ImportoD";
            this.dataColumn6.DataType = typeof(double);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "ImportoA";
            this.dataColumn7.DataType = typeof(double);
            // 
            // frmImportBilancio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 194);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.cmdImporta);
            this.Controls.Add(this.cmdGeneraFileEsempio);
            this.Controls.Add(this.chkIntestazioneSuPrimaRigaCSV);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmImportBilancio.IconOptions.SvgImage")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportBilancio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import bilancio CSV";
            this.Load += new System.EventHandler(this.frmImportBilancio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udMese)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udAnno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAzienda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIntestazioneSuPrimaRigaCSV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetBilancioImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableBilancioImport)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label Label1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbAzienda;
        private System.Windows.Forms.NumericUpDown udMese;
        internal System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown udAnno;
        internal DevExpress.XtraEditors.CheckEdit chkIntestazioneSuPrimaRigaCSV;
        internal DevExpress.XtraEditors.SimpleButton cmdImporta;
        internal DevExpress.XtraEditors.SimpleButton cmdGeneraFileEsempio;
        internal System.Windows.Forms.OpenFileDialog OpenFileDialogCSV;
        internal System.Windows.Forms.SaveFileDialog SaveFileDialogCSV;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        internal System.Windows.Forms.Label label4;
        private System.Data.DataSet dataSetBilancioImport;
        private System.Data.DataTable dataTableBilancioImport;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
    }
}
