namespace RiclassificazioneBilancio.Form
{
    partial class frmBilancioRiclassificato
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBilancioRiclassificato));
            this.gridViewBilancioRiclassificatoDettaglio = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colContoPDC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizionePDC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDare1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvere1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaldo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlBilancioRiclassificato = new DevExpress.XtraGrid.GridControl();
            this.dataSetBilancioRiclassificato = new System.Data.DataSet();
            this.dataTableBilancioRiclassificato = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataTableBilancioRiclassificatoDettaglio = new System.Data.DataTable();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.gridViewBilancioRiclassificato = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodiceSC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizioneSC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDare = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvere = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItemStampa = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCSV = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.cmbAnnoMese = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.cmbAzienda = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.SaveFileDialogExcel = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBilancioRiclassificatoDettaglio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBilancioRiclassificato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetBilancioRiclassificato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableBilancioRiclassificato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableBilancioRiclassificatoDettaglio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBilancioRiclassificato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAnnoMese.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAzienda.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewBilancioRiclassificatoDettaglio
            // 
            this.gridViewBilancioRiclassificatoDettaglio.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContoPDC,
            this.colDescrizionePDC,
            this.colDare1,
            this.colAvere1,
            this.colSaldo1});
            this.gridViewBilancioRiclassificatoDettaglio.GridControl = this.gridControlBilancioRiclassificato;
            this.gridViewBilancioRiclassificatoDettaglio.Name = "gridViewBilancioRiclassificatoDettaglio";
            this.gridViewBilancioRiclassificatoDettaglio.OptionsBehavior.Editable = false;
            this.gridViewBilancioRiclassificatoDettaglio.OptionsView.ShowFooter = true;
            this.gridViewBilancioRiclassificatoDettaglio.OptionsView.ShowGroupPanel = false;
            // 
            // colContoPDC
            // 
            this.colContoPDC.Caption = "Conto";
            this.colContoPDC.FieldName = "ContoPDC";
            this.colContoPDC.Name = "colContoPDC";
            this.colContoPDC.Visible = true;
            this.colContoPDC.VisibleIndex = 0;
            this.colContoPDC.Width = 192;
            // 
            // colDescrizionePDC
            // 
            this.colDescrizionePDC.Caption = "Descrizione conto";
            this.colDescrizionePDC.FieldName = "DescrizionePDC";
            this.colDescrizionePDC.Name = "colDescrizionePDC";
            this.colDescrizionePDC.Visible = true;
            this.colDescrizionePDC.VisibleIndex = 1;
            this.colDescrizionePDC.Width = 509;
            // 
            // colDare1
            // 
            this.colDare1.DisplayFormat.FormatString = "{0:n2}";
            this.colDare1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDare1.FieldName = "Dare";
            this.colDare1.Name = "colDare1";
            this.colDare1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Dare", "{0:n2}")});
            this.colDare1.Visible = true;
            this.colDare1.VisibleIndex = 2;
            this.colDare1.Width = 168;
            // 
            // colAvere1
            // 
            this.colAvere1.DisplayFormat.FormatString = "{0:n2}";
            this.colAvere1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAvere1.FieldName = "Avere";
            this.colAvere1.Name = "colAvere1";
            this.colAvere1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Avere", "{0:n2}")});
            this.colAvere1.Visible = true;
            this.colAvere1.VisibleIndex = 3;
            this.colAvere1.Width = 168;
            // 
            // colSaldo1
            // 
            this.colSaldo1.DisplayFormat.FormatString = "{0:n2}";
            this.colSaldo1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSaldo1.FieldName = "Saldo";
            this.colSaldo1.Name = "colSaldo1";
            this.colSaldo1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Saldo", "{0:n2}")});
            this.colSaldo1.Visible = true;
            this.colSaldo1.VisibleIndex = 4;
            this.colSaldo1.Width = 176;
            // 
            // gridControlBilancioRiclassificato
            // 
            this.gridControlBilancioRiclassificato.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlBilancioRiclassificato.DataMember = "BilancioRiclassificato";
            this.gridControlBilancioRiclassificato.DataSource = this.dataSetBilancioRiclassificato;
            gridLevelNode1.LevelTemplate = this.gridViewBilancioRiclassificatoDettaglio;
            gridLevelNode1.RelationName = "Relation1";
            this.gridControlBilancioRiclassificato.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlBilancioRiclassificato.Location = new System.Drawing.Point(5, 84);
            this.gridControlBilancioRiclassificato.MainView = this.gridViewBilancioRiclassificato;
            this.gridControlBilancioRiclassificato.MenuManager = this.ribbon;
            this.gridControlBilancioRiclassificato.Name = "gridControlBilancioRiclassificato";
            this.gridControlBilancioRiclassificato.Size = new System.Drawing.Size(1238, 377);
            this.gridControlBilancioRiclassificato.TabIndex = 4;
            this.gridControlBilancioRiclassificato.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBilancioRiclassificato,
            this.gridViewBilancioRiclassificatoDettaglio});
            // 
            // dataSetBilancioRiclassificato
            // 
            this.dataSetBilancioRiclassificato.DataSetName = "NewDataSet";
            this.dataSetBilancioRiclassificato.Relations.AddRange(new System.Data.DataRelation[] {
            new System.Data.DataRelation("Relation1", "BilancioRiclassificato", "BilancioRiclassificatoDettaglio", new string[] {
                        "CodiceSC"}, new string[] {
                        "CodiceSC"}, false)});
            this.dataSetBilancioRiclassificato.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTableBilancioRiclassificato,
            this.dataTableBilancioRiclassificatoDettaglio});
            // 
            // dataTableBilancioRiclassificato
            // 
            this.dataTableBilancioRiclassificato.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5});
            this.dataTableBilancioRiclassificato.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "CodiceSC"}, true)});
            this.dataTableBilancioRiclassificato.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn1};
            this.dataTableBilancioRiclassificato.TableName = "BilancioRiclassificato";
            // 
            // dataColumn1
            // 
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.Caption = "Codice Voce";
            this.dataColumn1.ColumnName = "CodiceSC";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "Voce";
            this.dataColumn2.ColumnName = "DescrizioneSC";
            this.dataColumn2.MaxLength = 255;
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "Dare";
            this.dataColumn3.DataType = typeof(decimal);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "Avere";
            this.dataColumn4.DataType = typeof(decimal);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "Saldo";
            this.dataColumn5.DataType = typeof(decimal);
            // 
            // dataTableBilancioRiclassificatoDettaglio
            // 
            this.dataTableBilancioRiclassificatoDettaglio.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11});
            this.dataTableBilancioRiclassificatoDettaglio.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "CodiceSC",
                        "ContoPDC"}, true),
            new System.Data.ForeignKeyConstraint("Relation1", "BilancioRiclassificato", new string[] {
                        "CodiceSC"}, new string[] {
                        "CodiceSC"}, System.Data.AcceptRejectRule.None, System.Data.Rule.Cascade, System.Data.Rule.Cascade)});
            this.dataTableBilancioRiclassificatoDettaglio.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn6,
        this.dataColumn7};
            this.dataTableBilancioRiclassificatoDettaglio.TableName = "BilancioRiclassificatoDettaglio";
            // 
            // dataColumn6
            // 
            this.dataColumn6.AllowDBNull = false;
            this.dataColumn6.ColumnName = "CodiceSC";
            this.dataColumn6.DataType = typeof(int);
            // 
            // dataColumn7
            // 
            this.dataColumn7.AllowDBNull = false;
            this.dataColumn7.Caption = "Conto";
            this.dataColumn7.ColumnName = "ContoPDC";
            this.dataColumn7.MaxLength = 50;
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "Descrizione conto";
            this.dataColumn8.ColumnName = "DescrizionePDC";
            this.dataColumn8.MaxLength = 255;
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "Dare";
            this.dataColumn9.DataType = typeof(decimal);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "Avere";
            this.dataColumn10.DataType = typeof(decimal);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "Saldo";
            this.dataColumn11.DataType = typeof(decimal);
            // 
            // gridViewBilancioRiclassificato
            // 
            this.gridViewBilancioRiclassificato.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridViewBilancioRiclassificato.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewBilancioRiclassificato.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodiceSC,
            this.colDescrizioneSC,
            this.colDare,
            this.colAvere,
            this.colSaldo});
            this.gridViewBilancioRiclassificato.GridControl = this.gridControlBilancioRiclassificato;
            this.gridViewBilancioRiclassificato.Name = "gridViewBilancioRiclassificato";
            this.gridViewBilancioRiclassificato.OptionsBehavior.Editable = false;
            this.gridViewBilancioRiclassificato.OptionsDetail.ShowDetailTabs = false;
            this.gridViewBilancioRiclassificato.OptionsView.ShowFooter = true;
            this.gridViewBilancioRiclassificato.OptionsView.ShowGroupPanel = false;
            this.gridViewBilancioRiclassificato.OptionsView.ShowViewCaption = true;
            this.gridViewBilancioRiclassificato.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCodiceSC, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewBilancioRiclassificato.ViewCaption = "Bilancio riclassificato";
            // 
            // colCodiceSC
            // 
            this.colCodiceSC.FieldName = "CodiceSC";
            this.colCodiceSC.Name = "colCodiceSC";
            this.colCodiceSC.Visible = true;
            this.colCodiceSC.VisibleIndex = 0;
            // 
            // colDescrizioneSC
            // 
            this.colDescrizioneSC.FieldName = "DescrizioneSC";
            this.colDescrizioneSC.Name = "colDescrizioneSC";
            this.colDescrizioneSC.Visible = true;
            this.colDescrizioneSC.VisibleIndex = 1;
            // 
            // colDare
            // 
            this.colDare.DisplayFormat.FormatString = "{0:n2}";
            this.colDare.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDare.FieldName = "Dare";
            this.colDare.Name = "colDare";
            this.colDare.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Dare", "{0:n2}")});
            this.colDare.Visible = true;
            this.colDare.VisibleIndex = 2;
            // 
            // colAvere
            // 
            this.colAvere.DisplayFormat.FormatString = "{0:n2}";
            this.colAvere.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAvere.FieldName = "Avere";
            this.colAvere.Name = "colAvere";
            this.colAvere.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Avere", "{0:n2}")});
            this.colAvere.Visible = true;
            this.colAvere.VisibleIndex = 3;
            // 
            // colSaldo
            // 
            this.colSaldo.DisplayFormat.FormatString = "{0:n2}";
            this.colSaldo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSaldo.FieldName = "Saldo";
            this.colSaldo.Name = "colSaldo";
            this.colSaldo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Saldo", "{0:n2}")});
            this.colSaldo.Visible = true;
            this.colSaldo.VisibleIndex = 4;
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonItemStampa,
            this.barButtonItemExcel,
            this.barButtonItemCSV});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 4;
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
            this.ribbon.Size = new System.Drawing.Size(1248, 89);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // barButtonItemStampa
            // 
            this.barButtonItemStampa.Caption = "Stampa";
            this.barButtonItemStampa.Id = 1;
            this.barButtonItemStampa.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemStampa.ImageOptions.SvgImage")));
            this.barButtonItemStampa.Name = "barButtonItemStampa";
            this.barButtonItemStampa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemStampa_ItemClick);
            // 
            // barButtonItemExcel
            // 
            this.barButtonItemExcel.Caption = "Crea file Excel";
            this.barButtonItemExcel.Id = 2;
            this.barButtonItemExcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemExcel.ImageOptions.SvgImage")));
            this.barButtonItemExcel.Name = "barButtonItemExcel";
            this.barButtonItemExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExcel_ItemClick);
            // 
            // barButtonItemCSV
            // 
            this.barButtonItemCSV.Caption = "Crea file CSV";
            this.barButtonItemCSV.Id = 3;
            this.barButtonItemCSV.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCSV.ImageOptions.SvgImage")));
            this.barButtonItemCSV.Name = "barButtonItemCSV";
            this.barButtonItemCSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCSV_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Bilancio riclassificato";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemStampa);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemExcel);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemCSV);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Bilancio riclassificato";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 555);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1248, 24);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControlBilancioRiclassificato);
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 89);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1248, 466);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "Bilancio riclassificato";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.cmbAnnoMese);
            this.groupControl2.Controls.Add(this.label2);
            this.groupControl2.Controls.Add(this.Label1);
            this.groupControl2.Controls.Add(this.cmbAzienda);
            this.groupControl2.Location = new System.Drawing.Point(5, 26);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1238, 52);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "Riferimenti";
            // 
            // cmbAnnoMese
            // 
            this.cmbAnnoMese.Location = new System.Drawing.Point(688, 26);
            this.cmbAnnoMese.Name = "cmbAnnoMese";
            this.cmbAnnoMese.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAnnoMese.Size = new System.Drawing.Size(151, 20);
            this.cmbAnnoMese.TabIndex = 7;
            this.cmbAnnoMese.SelectedIndexChanged += new System.EventHandler(this.cmbAnnoMese_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(621, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Anno/Mese:";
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
            this.cmbAzienda.SelectedIndexChanged += new System.EventHandler(this.cmbAzienda_SelectedIndexChanged);
            // 
            // frmBilancioRiclassificato
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1248, 579);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmBilancioRiclassificato.IconOptions.SvgImage")));
            this.Name = "frmBilancioRiclassificato";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Bilancio riclassificato";
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBilancioRiclassificatoDettaglio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBilancioRiclassificato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetBilancioRiclassificato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableBilancioRiclassificato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableBilancioRiclassificatoDettaglio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBilancioRiclassificato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAnnoMese.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAzienda.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemStampa;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExcel;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCSV;
        private System.Data.DataSet dataSetBilancioRiclassificato;
        private System.Data.DataTable dataTableBilancioRiclassificato;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbAnnoMese;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label Label1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbAzienda;
        private System.Data.DataTable dataTableBilancioRiclassificatoDettaglio;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private DevExpress.XtraGrid.GridControl gridControlBilancioRiclassificato;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBilancioRiclassificato;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBilancioRiclassificatoDettaglio;
        private DevExpress.XtraGrid.Columns.GridColumn colCodiceSC;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneSC;
        private DevExpress.XtraGrid.Columns.GridColumn colDare;
        private DevExpress.XtraGrid.Columns.GridColumn colAvere;
        private DevExpress.XtraGrid.Columns.GridColumn colSaldo;
        private DevExpress.XtraGrid.Columns.GridColumn colContoPDC;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizionePDC;
        private DevExpress.XtraGrid.Columns.GridColumn colDare1;
        private DevExpress.XtraGrid.Columns.GridColumn colAvere1;
        private DevExpress.XtraGrid.Columns.GridColumn colSaldo1;
        internal System.Windows.Forms.SaveFileDialog SaveFileDialogExcel;
    }
}
