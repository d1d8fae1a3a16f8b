namespace RiclassificazioneBilancio.Form
{
    partial class FrmAziende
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
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItemSalva = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAnnulla = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemElimina = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlAziende = new DevExpress.XtraGrid.GridControl();
            this.dataSetAziende = new System.Data.DataSet();
            this.dataTableAziende = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.gridViewAziende = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodiceAZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizioneAZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCodiceAZ = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDescrizioneAZ = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAziende)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetAziende)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableAziende)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAziende)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceAZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizioneAZ.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonItemSalva,
            this.barButtonItemAnnulla,
            this.barButtonItemElimina});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 4;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Size = new System.Drawing.Size(782, 89);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // barButtonItemSalva
            // 
            this.barButtonItemSalva.Caption = "Salva";
            this.barButtonItemSalva.Id = 1;
            this.barButtonItemSalva.Name = "barButtonItemSalva";
            this.barButtonItemSalva.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSalva_ItemClick);
            // 
            // barButtonItemAnnulla
            // 
            this.barButtonItemAnnulla.Caption = "Annulla";
            this.barButtonItemAnnulla.Id = 2;
            this.barButtonItemAnnulla.Name = "barButtonItemAnnulla";
            this.barButtonItemAnnulla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAnnulla_ItemClick);
            // 
            // barButtonItemElimina
            // 
            this.barButtonItemElimina.Caption = "Elimina";
            this.barButtonItemElimina.Id = 3;
            this.barButtonItemElimina.Name = "barButtonItemElimina";
            this.barButtonItemElimina.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemElimina_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Aziende";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemSalva);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemAnnulla);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemElimina);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Aziende";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 555);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(782, 24);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControlAziende);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.txtCodiceAZ);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.txtDescrizioneAZ);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 89);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(782, 466);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Aziende";
            // 
            // gridControlAziende
            // 
            this.gridControlAziende.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlAziende.DataMember = "Aziende";
            this.gridControlAziende.DataSource = this.dataSetAziende;
            this.gridControlAziende.Location = new System.Drawing.Point(5, 60);
            this.gridControlAziende.MainView = this.gridViewAziende;
            this.gridControlAziende.MenuManager = this.ribbon;
            this.gridControlAziende.Name = "gridControlAziende";
            this.gridControlAziende.Size = new System.Drawing.Size(765, 400);
            this.gridControlAziende.TabIndex = 4;
            this.gridControlAziende.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAziende});
            // 
            // dataSetAziende
            // 
            this.dataSetAziende.DataSetName = "NewDataSet";
            this.dataSetAziende.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTableAziende});
            // 
            // dataTableAziende
            // 
            this.dataTableAziende.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2});
            this.dataTableAziende.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "CodiceAZ"}, true)});
            this.dataTableAziende.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn1};
            this.dataTableAziende.TableName = "Aziende";
            // 
            // dataColumn1
            // 
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.Caption = "Codice";
            this.dataColumn1.ColumnName = "CodiceAZ";
            this.dataColumn1.MaxLength = 6;
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "Azienda";
            this.dataColumn2.ColumnName = "DescrizioneAZ";
            this.dataColumn2.MaxLength = 255;
            // 
            // gridViewAziende
            // 
            this.gridViewAziende.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodiceAZ,
            this.colDescrizioneAZ});
            this.gridViewAziende.GridControl = this.gridControlAziende;
            this.gridViewAziende.Name = "gridViewAziende";
            this.gridViewAziende.OptionsBehavior.Editable = false;
            this.gridViewAziende.OptionsView.ShowGroupPanel = false;
            this.gridViewAziende.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewAziende_FocusedRowChanged);
            // 
            // colCodiceAZ
            // 
            this.colCodiceAZ.FieldName = "CodiceAZ";
            this.colCodiceAZ.Name = "colCodiceAZ";
            this.colCodiceAZ.Visible = true;
            this.colCodiceAZ.VisibleIndex = 0;
            this.colCodiceAZ.Width = 124;
            // 
            // colDescrizioneAZ
            // 
            this.colDescrizioneAZ.FieldName = "DescrizioneAZ";
            this.colDescrizioneAZ.Name = "colDescrizioneAZ";
            this.colDescrizioneAZ.Visible = true;
            this.colDescrizioneAZ.VisibleIndex = 1;
            this.colDescrizioneAZ.Width = 616;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Codice:";
            // 
            // txtCodiceAZ
            // 
            this.txtCodiceAZ.Location = new System.Drawing.Point(60, 30);
            this.txtCodiceAZ.Name = "txtCodiceAZ";
            this.txtCodiceAZ.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodiceAZ.Properties.MaxLength = 6;
            this.txtCodiceAZ.Size = new System.Drawing.Size(100, 20);
            this.txtCodiceAZ.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(166, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Azienda:";
            // 
            // txtDescrizioneAZ
            // 
            this.txtDescrizioneAZ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescrizioneAZ.Location = new System.Drawing.Point(220, 30);
            this.txtDescrizioneAZ.Name = "txtDescrizioneAZ";
            this.txtDescrizioneAZ.Properties.MaxLength = 255;
            this.txtDescrizioneAZ.Size = new System.Drawing.Size(550, 20);
            this.txtDescrizioneAZ.TabIndex = 3;
            // 
            // FrmAziende
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 579);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "FrmAziende";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Aziende";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAziende)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetAziende)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableAziende)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAziende)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceAZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizioneAZ.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSalva;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAnnulla;
        private DevExpress.XtraBars.BarButtonItem barButtonItemElimina;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControlAziende;
        private System.Data.DataSet dataSetAziende;
        private System.Data.DataTable dataTableAziende;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAziende;
        private DevExpress.XtraGrid.Columns.GridColumn colCodiceAZ;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneAZ;
        internal System.Windows.Forms.Label label2;
        internal DevExpress.XtraEditors.TextEdit txtCodiceAZ;
        internal System.Windows.Forms.Label label4;
        internal DevExpress.XtraEditors.TextEdit txtDescrizioneAZ;
    }
}
