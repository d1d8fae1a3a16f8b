using System.Data;
using System.Windows.Forms;

namespace RiclassificazioneBilancio.Form
{
    partial class frmBilancioEsterno
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form
        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBilancioEsterno));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItemSalva = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAnnulla = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemElimina = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemStampa = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExcel = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmdNewAnnoMese = new DevExpress.XtraEditors.SimpleButton();
            this.cmbAnnoMese = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.cmbAzienda = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlBilancioImport = new DevExpress.XtraGrid.GridControl();
            this.dataSetBilancioImport = new System.Data.DataSet();
            this.dataTableBilancioImport = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.gridViewBilancioImport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodiceAZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMese = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContoPDC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizionePDC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportoD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportoA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.cmdSalva = new DevExpress.XtraEditors.SimpleButton();
            this.txtAvere = new DevExpress.XtraEditors.TextEdit();
            this.txtDare = new DevExpress.XtraEditors.TextEdit();
            this.Label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtContoPDC = new DevExpress.XtraEditors.TextEdit();
            this.Label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDescrizionePDC = new DevExpress.XtraEditors.MemoEdit();
            this.SaveFileDialogExcel = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAnnoMese.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAzienda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBilancioImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetBilancioImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableBilancioImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBilancioImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvere.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDare.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContoPDC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizionePDC.Properties)).BeginInit();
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
            this.barButtonItemExcel});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 6;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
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
            // barButtonItemSalva
            // 
            this.barButtonItemSalva.Caption = "Salva conto";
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
            this.barButtonItemElimina.Caption = "Elimina conto";
            this.barButtonItemElimina.Id = 3;
            this.barButtonItemElimina.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemElimina.ImageOptions.SvgImage")));
            this.barButtonItemElimina.Name = "barButtonItemElimina";
            this.barButtonItemElimina.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemElimina_ItemClick);
            // 
            // barButtonItemStampa
            // 
            this.barButtonItemStampa.Caption = "Stampa bilancio";
            this.barButtonItemStampa.Id = 4;
            this.barButtonItemStampa.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemStampa.ImageOptions.SvgImage")));
            this.barButtonItemStampa.Name = "barButtonItemStampa";
            this.barButtonItemStampa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemStampa_ItemClick);
            // 
            // barButtonItemExcel
            // 
            this.barButtonItemExcel.Caption = "Esporta bilancio";
            this.barButtonItemExcel.Id = 5;
            this.barButtonItemExcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemExcel.ImageOptions.SvgImage")));
            this.barButtonItemExcel.Name = "barButtonItemExcel";
            this.barButtonItemExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExcel_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Bilancio esterno";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemSalva);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemAnnulla);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemElimina);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Bilancio esterno";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemStampa);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemExcel);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Bilancio";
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
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupControl1.Controls.Add(this.cmdNewAnnoMese);
            this.groupControl1.Controls.Add(this.cmbAnnoMese);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.Label1);
            this.groupControl1.Controls.Add(this.cmbAzienda);
            this.groupControl1.Location = new System.Drawing.Point(5, 26);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1238, 52);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Riferimenti";
            // 
            // cmdNewAnnoMese
            // 
            this.cmdNewAnnoMese.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdNewAnnoMese.ImageOptions.Image")));
            this.cmdNewAnnoMese.Location = new System.Drawing.Point(845, 27);
            this.cmdNewAnnoMese.Name = "cmdNewAnnoMese";
            this.cmdNewAnnoMese.Size = new System.Drawing.Size(149, 19);
            this.cmdNewAnnoMese.TabIndex = 8;
            this.cmdNewAnnoMese.Text = "Crea un nuovo periodo";
            this.cmdNewAnnoMese.Click += new System.EventHandler(this.cmdNewAnnoMese_Click);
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
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControlBilancioImport);
            this.groupControl2.Controls.Add(this.groupControl3);
            this.groupControl2.Controls.Add(this.groupControl1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 89);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1248, 466);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "Bilancio esterno";
            // 
            // gridControlBilancioImport
            // 
            this.gridControlBilancioImport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlBilancioImport.DataMember = "BilancioImport";
            this.gridControlBilancioImport.DataSource = this.dataSetBilancioImport;
            this.gridControlBilancioImport.Location = new System.Drawing.Point(5, 174);
            this.gridControlBilancioImport.MainView = this.gridViewBilancioImport;
            this.gridControlBilancioImport.MenuManager = this.ribbon;
            this.gridControlBilancioImport.Name = "gridControlBilancioImport";
            this.gridControlBilancioImport.Size = new System.Drawing.Size(1238, 286);
            this.gridControlBilancioImport.TabIndex = 5;
            this.gridControlBilancioImport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBilancioImport});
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
            // gridViewBilancioImport
            // 
            this.gridViewBilancioImport.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridViewBilancioImport.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewBilancioImport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodiceAZ,
            this.colMese,
            this.colAnno,
            this.colContoPDC,
            this.colDescrizionePDC,
            this.colImportoD,
            this.colImportoA});
            this.gridViewBilancioImport.GridControl = this.gridControlBilancioImport;
            this.gridViewBilancioImport.Name = "gridViewBilancioImport";
            this.gridViewBilancioImport.OptionsBehavior.Editable = false;
            this.gridViewBilancioImport.OptionsView.ShowFooter = true;
            this.gridViewBilancioImport.OptionsView.ShowGroupPanel = false;
            this.gridViewBilancioImport.OptionsView.ShowViewCaption = true;
            this.gridViewBilancioImport.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colContoPDC, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewBilancioImport.ViewCaption = "Bilancio esterno";
            this.gridViewBilancioImport.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewBilancioImport_FocusedRowChanged);
            // 
            // colCodiceAZ
            // 
            this.colCodiceAZ.FieldName = "CodiceAZ";
            this.colCodiceAZ.Name = "colCodiceAZ";
            // 
            // colMese
            // 
            this.colMese.FieldName = "Mese";
            this.colMese.Name = "colMese";
            // 
            // colAnno
            // 
            this.colAnno.FieldName = "Anno";
            this.colAnno.Name = "colAnno";
            // 
            // colContoPDC
            // 
            this.colContoPDC.Caption = "Conto";
            this.colContoPDC.FieldName = "ContoPDC";
            this.colContoPDC.Name = "colContoPDC";
            this.colContoPDC.Visible = true;
            this.colContoPDC.VisibleIndex = 0;
            this.colContoPDC.Width = 296;
            // 
            // colDescrizionePDC
            // 
            this.colDescrizionePDC.Caption = "Descizione conto";
            this.colDescrizionePDC.FieldName = "DescrizionePDC";
            this.colDescrizionePDC.Name = "colDescrizionePDC";
            this.colDescrizionePDC.Visible = true;
            this.colDescrizionePDC.VisibleIndex = 1;
            this.colDescrizionePDC.Width = 893;
            // 
            // colImportoD
            // 
            this.colImportoD.Caption = "Dare";
            this.colImportoD.DisplayFormat.FormatString = "{0:n2}";
            this.colImportoD.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImportoD.FieldName = "ImportoD";
            this.colImportoD.Name = "colImportoD";
            this.colImportoD.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImportoD", "{0:n2}")});
            this.colImportoD.Visible = true;
            this.colImportoD.VisibleIndex = 2;
            this.colImportoD.Width = 211;
            // 
            // colImportoA
            // 
            this.colImportoA.Caption = "Avere";
            this.colImportoA.DisplayFormat.FormatString = "{0:n2}";
            this.colImportoA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImportoA.FieldName = "ImportoA";
            this.colImportoA.Name = "colImportoA";
            this.colImportoA.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImportoA", "{0:n2}")});
            this.colImportoA.Visible = true;
            this.colImportoA.VisibleIndex = 3;
            this.colImportoA.Width = 215;
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupControl3.Controls.Add(this.cmdSalva);
            this.groupControl3.Controls.Add(this.txtAvere);
            this.groupControl3.Controls.Add(this.txtDare);
            this.groupControl3.Controls.Add(this.Label6);
            this.groupControl3.Controls.Add(this.label3);
            this.groupControl3.Controls.Add(this.txtContoPDC);
            this.groupControl3.Controls.Add(this.Label5);
            this.groupControl3.Controls.Add(this.label4);
            this.groupControl3.Controls.Add(this.txtDescrizionePDC);
            this.groupControl3.Location = new System.Drawing.Point(5, 84);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(1238, 84);
            this.groupControl3.TabIndex = 4;
            this.groupControl3.Text = "Conto";
            // 
            // cmdSalva
            // 
            this.cmdSalva.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdSalva.ImageOptions.Image")));
            this.cmdSalva.Location = new System.Drawing.Point(426, 52);
            this.cmdSalva.Name = "cmdSalva";
            this.cmdSalva.Size = new System.Drawing.Size(136, 21);
            this.cmdSalva.TabIndex = 19;
            this.cmdSalva.Text = "Salva conto";
            this.cmdSalva.Click += new System.EventHandler(this.cmdSalva_Click);
            // 
            // txtAvere
            // 
            this.txtAvere.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAvere.EditValue = "0,00";
            this.txtAvere.Location = new System.Drawing.Point(261, 52);
            this.txtAvere.Name = "txtAvere";
            this.txtAvere.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtAvere.Properties.Appearance.Options.UseFont = true;
            this.txtAvere.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAvere.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAvere.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtAvere.Properties.MaskSettings.Set("mask", "n2");
            this.txtAvere.Properties.MaskSettings.Set("hideInsignificantZeros", false);
            this.txtAvere.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtAvere.Properties.MaskSettings.Set("autoHideDecimalSeparator", false);
            this.txtAvere.Properties.MaskSettings.Set("valueAfterDelete", DevExpress.Data.Mask.NumericMaskManager.ValueAfterDelete.Null);
            this.txtAvere.Properties.MaskSettings.Set("valueType", typeof(double));
            this.txtAvere.Properties.NullText = "0";
            this.txtAvere.Properties.NullValuePrompt = "0";
            this.txtAvere.Properties.UseMaskAsDisplayFormat = true;
            this.txtAvere.Size = new System.Drawing.Size(80, 20);
            this.txtAvere.TabIndex = 18;
            // 
            // txtDare
            // 
            this.txtDare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDare.EditValue = "0,00";
            this.txtDare.Location = new System.Drawing.Point(89, 52);
            this.txtDare.Name = "txtDare";
            this.txtDare.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtDare.Properties.Appearance.Options.UseFont = true;
            this.txtDare.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDare.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDare.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtDare.Properties.MaskSettings.Set("mask", "n2");
            this.txtDare.Properties.MaskSettings.Set("hideInsignificantZeros", false);
            this.txtDare.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtDare.Properties.MaskSettings.Set("autoHideDecimalSeparator", false);
            this.txtDare.Properties.MaskSettings.Set("valueAfterDelete", DevExpress.Data.Mask.NumericMaskManager.ValueAfterDelete.Null);
            this.txtDare.Properties.MaskSettings.Set("valueType", typeof(double));
            this.txtDare.Properties.NullText = "0";
            this.txtDare.Properties.NullValuePrompt = "0";
            this.txtDare.Properties.UseMaskAsDisplayFormat = true;
            this.txtDare.Size = new System.Drawing.Size(80, 20);
            this.txtDare.TabIndex = 16;
            // 
            // Label6
            // 
            this.Label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(175, 55);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(80, 13);
            this.Label6.TabIndex = 17;
            this.Label6.Text = "Importo AVERE";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Importo DARE";
            // 
            // txtContoPDC
            // 
            this.txtContoPDC.Location = new System.Drawing.Point(57, 26);
            this.txtContoPDC.Name = "txtContoPDC";
            this.txtContoPDC.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContoPDC.Properties.MaxLength = 50;
            this.txtContoPDC.Size = new System.Drawing.Size(505, 20);
            this.txtContoPDC.TabIndex = 5;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(8, 29);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(40, 13);
            this.Label5.TabIndex = 4;
            this.Label5.Text = "Conto:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(568, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Descrizione conto:";
            // 
            // txtDescrizionePDC
            // 
            this.txtDescrizionePDC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtDescrizionePDC.EditValue = "";
            this.txtDescrizionePDC.Location = new System.Drawing.Point(669, 28);
            this.txtDescrizionePDC.Name = "txtDescrizionePDC";
            this.txtDescrizionePDC.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDescrizionePDC.Properties.Appearance.Options.UseFont = true;
            this.txtDescrizionePDC.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescrizionePDC.Properties.MaxLength = 255;
            this.txtDescrizionePDC.Size = new System.Drawing.Size(562, 47);
            this.txtDescrizionePDC.TabIndex = 7;
            // 
            // frmBilancioEsterno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1248, 579);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmBilancioEsterno.IconOptions.SvgImage")));
            this.Name = "frmBilancioEsterno";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Bilancio esterno";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAnnoMese.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAzienda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBilancioImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetBilancioImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableBilancioImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBilancioImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvere.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDare.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContoPDC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizionePDC.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        //Ribbon control

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSalva;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAnnulla;
        private DevExpress.XtraBars.BarButtonItem barButtonItemElimina;
        private DevExpress.XtraBars.BarButtonItem barButtonItemStampa;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExcel;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;

        private DevExpress.XtraEditors.GroupControl groupControl1;

        internal Label label2;
        internal Label Label1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbAzienda;

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        internal DevExpress.XtraEditors.TextEdit txtContoPDC;
        internal Label Label5;
        internal Label label4;
        private DevExpress.XtraEditors.MemoEdit txtDescrizionePDC;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbAnnoMese;
        private DevExpress.XtraEditors.SimpleButton cmdSalva;
        internal DevExpress.XtraEditors.TextEdit txtAvere;
        internal DevExpress.XtraEditors.TextEdit txtDare;
        internal Label Label6;
        internal Label label3;
        private DataSet dataSetBilancioImport;
        private DataTable dataTableBilancioImport;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DevExpress.XtraGrid.GridControl gridControlBilancioImport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBilancioImport;
        private DevExpress.XtraGrid.Columns.GridColumn colCodiceAZ;
        private DevExpress.XtraGrid.Columns.GridColumn colMese;
        private DevExpress.XtraGrid.Columns.GridColumn colAnno;
        private DevExpress.XtraGrid.Columns.GridColumn colContoPDC;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizionePDC;
        private DevExpress.XtraGrid.Columns.GridColumn colImportoD;
        private DevExpress.XtraGrid.Columns.GridColumn colImportoA;
        internal SaveFileDialog SaveFileDialogExcel;
        private DevExpress.XtraEditors.SimpleButton cmdNewAnnoMese;
    }
}
