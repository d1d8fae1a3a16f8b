namespace RiclassificazioneBilancio.Form
{
    partial class frmSchemaExcel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSchemaExcel));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItemSalva = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAnnulla = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemElimina = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemStampa = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDuplica = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlSchemaRiclassificato = new DevExpress.XtraGrid.GridControl();
            this.dataSetSchemaRiclassificato = new System.Data.DataSet();
            this.dataTableSchemaRiclassificato = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.gridViewSchemaRiclassificato = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodiceAZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodiceSC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizioneSC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCodiceSC = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDescrizioneSC = new DevExpress.XtraEditors.MemoEdit();
            this.Label1 = new System.Windows.Forms.Label();
            this.cmbAzienda = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSchemaRiclassificato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetSchemaRiclassificato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableSchemaRiclassificato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSchemaRiclassificato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceSC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizioneSC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAzienda.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonItemSalva,
            this.barButtonItemAnnulla,
            this.barButtonItemElimina,
            this.barButtonItemStampa,
            this.barButtonItemDuplica});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 6;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(782, 89);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // barButtonItemSalva
            // 
            this.barButtonItemSalva.Caption = "Salva";
            this.barButtonItemSalva.Id = 1;
            this.barButtonItemSalva.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSalva.ImageOptions.SvgImage")));
            this.barButtonItemSalva.Name = "barButtonItemSalva";
            this.barButtonItemSalva.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSalva_ItemClick);
            // 
            // barButtonItemAnnulla
            // 
            this.barButtonItemAnnulla.Caption = "Annulla";
            this.barButtonItemAnnulla.Id = 2;
            this.barButtonItemAnnulla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAnnulla.ImageOptions.SvgImage")));
            this.barButtonItemAnnulla.Name = "barButtonItemAnnulla";
            this.barButtonItemAnnulla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAnnulla_ItemClick);
            // 
            // barButtonItemElimina
            // 
            this.barButtonItemElimina.Caption = "Elimina";
            this.barButtonItemElimina.Id = 3;
            this.barButtonItemElimina.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemElimina.ImageOptions.SvgImage")));
            this.barButtonItemElimina.Name = "barButtonItemElimina";
            this.barButtonItemElimina.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemElimina_ItemClick);
            // 
            // barButtonItemStampa
            // 
            this.barButtonItemStampa.Caption = "Stampa";
            this.barButtonItemStampa.Id = 4;
            this.barButtonItemStampa.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemStampa.ImageOptions.SvgImage")));
            this.barButtonItemStampa.Name = "barButtonItemStampa";
            this.barButtonItemStampa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemStampa_ItemClick);
            // 
            // barButtonItemDuplica
            // 
            this.barButtonItemDuplica.Caption = "Dupica";
            this.barButtonItemDuplica.Id = 5;
            this.barButtonItemDuplica.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDuplica.ImageOptions.SvgImage")));
            this.barButtonItemDuplica.Name = "barButtonItemDuplica";
            this.barButtonItemDuplica.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDuplica_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Schema bilancio";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemSalva);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemAnnulla);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemElimina);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Schema bilancio";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemStampa);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemDuplica);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Schema bilancio";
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
            this.groupControl1.Controls.Add(this.gridControlSchemaRiclassificato);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.txtCodiceSC);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.txtDescrizioneSC);
            this.groupControl1.Controls.Add(this.Label1);
            this.groupControl1.Controls.Add(this.cmbAzienda);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 89);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(782, 466);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Schema bilancio";
            // 
            // gridControlSchemaRiclassificato
            // 
            this.gridControlSchemaRiclassificato.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlSchemaRiclassificato.DataMember = "SchemaRiclassificato";
            this.gridControlSchemaRiclassificato.DataSource = this.dataSetSchemaRiclassificato;
            this.gridControlSchemaRiclassificato.Location = new System.Drawing.Point(5, 98);
            this.gridControlSchemaRiclassificato.MainView = this.gridViewSchemaRiclassificato;
            this.gridControlSchemaRiclassificato.MenuManager = this.ribbon;
            this.gridControlSchemaRiclassificato.Name = "gridControlSchemaRiclassificato";
            this.gridControlSchemaRiclassificato.Size = new System.Drawing.Size(765, 362);
            this.gridControlSchemaRiclassificato.TabIndex = 6;
            this.gridControlSchemaRiclassificato.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSchemaRiclassificato});
            // 
            // dataSetSchemaRiclassificato
            // 
            this.dataSetSchemaRiclassificato.DataSetName = "NewDataSet";
            this.dataSetSchemaRiclassificato.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTableSchemaRiclassificato});
            // 
            // dataTableSchemaRiclassificato
            // 
            this.dataTableSchemaRiclassificato.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3});
            this.dataTableSchemaRiclassificato.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "CodiceAZ",
                        "CodiceSC"}, true)});
            this.dataTableSchemaRiclassificato.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn1,
        this.dataColumn2};
            this.dataTableSchemaRiclassificato.TableName = "SchemaRiclassificato";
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
            this.dataColumn2.Caption = "Voce N.";
            this.dataColumn2.ColumnName = "CodiceSC";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "Voce";
            this.dataColumn3.ColumnName = "DescrizioneSC";
            this.dataColumn3.MaxLength = 255;
            // 
            // gridViewSchemaRiclassificato
            // 
            this.gridViewSchemaRiclassificato.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodiceAZ,
            this.colCodiceSC,
            this.colDescrizioneSC});
            this.gridViewSchemaRiclassificato.GridControl = this.gridControlSchemaRiclassificato;
            this.gridViewSchemaRiclassificato.Name = "gridViewSchemaRiclassificato";
            this.gridViewSchemaRiclassificato.OptionsBehavior.Editable = false;
            this.gridViewSchemaRiclassificato.OptionsView.ShowGroupPanel = false;
            this.gridViewSchemaRiclassificato.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCodiceSC, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewSchemaRiclassificato.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewSchemaRiclassificato_FocusedRowChanged);
            // 
            // colCodiceAZ
            // 
            this.colCodiceAZ.FieldName = "CodiceAZ";
            this.colCodiceAZ.Name = "colCodiceAZ";
            // 
            // colCodiceSC
            // 
            this.colCodiceSC.FieldName = "CodiceSC";
            this.colCodiceSC.Name = "colCodiceSC";
            this.colCodiceSC.Visible = true;
            this.colCodiceSC.VisibleIndex = 0;
            this.colCodiceSC.Width = 124;
            // 
            // colDescrizioneSC
            // 
            this.colDescrizioneSC.FieldName = "DescrizioneSC";
            this.colDescrizioneSC.Name = "colDescrizioneSC";
            this.colDescrizioneSC.Visible = true;
            this.colDescrizioneSC.VisibleIndex = 1;
            this.colDescrizioneSC.Width = 616;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Voce N.:";
            // 
            // txtCodiceSC
            // 
            this.txtCodiceSC.Location = new System.Drawing.Point(60, 52);
            this.txtCodiceSC.Name = "txtCodiceSC";
            this.txtCodiceSC.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCodiceSC.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCodiceSC.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtCodiceSC.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtCodiceSC.Properties.MaskSettings.Set("mask", "d");
            this.txtCodiceSC.Properties.MaxLength = 20;
            this.txtCodiceSC.Properties.NullText = "0";
            this.txtCodiceSC.Properties.UseMaskAsDisplayFormat = true;
            this.txtCodiceSC.Size = new System.Drawing.Size(100, 20);
            this.txtCodiceSC.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(166, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Voce schema:";
            // 
            // txtDescrizioneSC
            // 
            this.txtDescrizioneSC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescrizioneSC.EditValue = "";
            this.txtDescrizioneSC.Location = new System.Drawing.Point(245, 54);
            this.txtDescrizioneSC.Name = "txtDescrizioneSC";
            this.txtDescrizioneSC.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDescrizioneSC.Properties.Appearance.Options.UseFont = true;
            this.txtDescrizioneSC.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescrizioneSC.Properties.MaxLength = 255;
            this.txtDescrizioneSC.Size = new System.Drawing.Size(525, 38);
            this.txtDescrizioneSC.TabIndex = 5;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.BackColor = System.Drawing.Color.Transparent;
            this.Label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label1.Location = new System.Drawing.Point(6, 29);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(49, 13);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Azienda:";
            // 
            // cmbAzienda
            // 
            this.cmbAzienda.Location = new System.Drawing.Point(61, 26);
            this.cmbAzienda.Name = "cmbAzienda";
            this.cmbAzienda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAzienda.Size = new System.Drawing.Size(530, 20);
            this.cmbAzienda.TabIndex = 1;
            this.cmbAzienda.SelectedIndexChanged += new System.EventHandler(this.cmbAzienda_SelectedIndexChanged);
            // 
            // frmSchemaExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 579);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmSchemaExcel.IconOptions.SvgImage")));
            this.Name = "frmSchemaExcel";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Schema bilancio";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSchemaRiclassificato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetSchemaRiclassificato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableSchemaRiclassificato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSchemaRiclassificato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceSC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizioneSC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAzienda.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSalva;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAnnulla;
        private DevExpress.XtraBars.BarButtonItem barButtonItemElimina;
        private DevExpress.XtraBars.BarButtonItem barButtonItemStampa;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDuplica;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        internal System.Windows.Forms.Label Label1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbAzienda;
        internal System.Windows.Forms.Label label2;
        internal DevExpress.XtraEditors.TextEdit txtCodiceSC;
        internal System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.MemoEdit txtDescrizioneSC;
        private DevExpress.XtraGrid.GridControl gridControlSchemaRiclassificato;
        private System.Data.DataSet dataSetSchemaRiclassificato;
        private System.Data.DataTable dataTableSchemaRiclassificato;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSchemaRiclassificato;
        private DevExpress.XtraGrid.Columns.GridColumn colCodiceAZ;
        private DevExpress.XtraGrid.Columns.GridColumn colCodiceSC;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneSC;
    }
}
