/*
 * Main menu window that opens the program's other forms. Ribbon items and the large side buttons
 * each create a new form and show it without blocking the menu. InitializeComponent must run
 * first, from the constructor. It builds the layout, loads icons and the logo from the form's
 * resources and attaches every click handler. The handler methods run only through that wiring.
 */
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace RiclassificazioneBilancio.Form
{
	public class FrmMenu : RibbonForm
	{
		public FrmMenu()
		{
			this.InitializeComponent();
		}
		private void FrmMenu_Load(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Each click creates a new instance and keeps no reference to it, so repeated clicks open
		/// several independent windows.
		/// </summary>
		private void cmdAziende_Click(object sender, EventArgs e)
		{
			new FrmAziende().Show();
		}
		private void barButtonItemAziende_ItemClick(object sender, ItemClickEventArgs e)
		{
			new FrmAziende().Show();
		}

		/// <summary>
		/// This side button opens the import form, the same one as the ribbon's "Import bilanci"
		/// item, not frmBilancioEsterno.
		/// </summary>
		private void cmdBilanciEsterni_Click(object sender, EventArgs e)
		{
			new frmImportBilancio().Show();
		}

		private void barButtonItemBilanciEsterni_ItemClick(object sender, ItemClickEventArgs e)
		{
			new frmBilancioEsterno().Show();
		}

		private void barButtonItemSchemaBilancio_ItemClick(object sender, ItemClickEventArgs e)
		{
			new frmSchemaExcel().Show();
		}

		private void barButtonItemAbbinamentoConti_ItemClick(object sender, ItemClickEventArgs e)
		{
			new frmAbbinamenti().Show();
		}

		private void cmdAbbinamentoConti_Click(object sender, EventArgs e)
		{
			new frmAbbinamenti().Show();
		}

		private void barButtonItemBilancioRiclassificato_ItemClick(object sender, ItemClickEventArgs e)
		{
			new frmBilancioRiclassificato().Show();
		}

		private void cmdBilancioRiclassificato_Click(object sender, EventArgs e)
		{
			new frmBilancioRiclassificato().Show();
		}

		private void barButtonItemImportBilanci_ItemClick(object sender, ItemClickEventArgs e)
		{
			new frmImportBilancio().Show();
		}

		private void barButtonItemInfo_ItemClick(object sender, ItemClickEventArgs e)
		{
			new frmAbout().Show();
		}

		/// <summary>
		/// The components container is disposed only on an explicit Dispose, not from the finalizer
		/// path.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Item Ids 1–7 follow the expand/collapse item's Id 0, and MaxItemId 8 is the next free
		/// Id. A new ribbon item would take Id 8 and raise MaxItemId to 9.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmMenu));
			this.ribbon = new RibbonControl();
			this.barButtonItemAziende = new BarButtonItem();
			this.barButtonItemBilanciEsterni = new BarButtonItem();
			this.barButtonItemSchemaBilancio = new BarButtonItem();
			this.barButtonItemAbbinamentoConti = new BarButtonItem();
			this.barButtonItemImportBilanci = new BarButtonItem();
			this.barButtonItemBilancioRiclassificato = new BarButtonItem();
			this.barButtonItemInfo = new BarButtonItem();
			this.ribbonPage1 = new RibbonPage();
			this.ribbonPageGroup1 = new RibbonPageGroup();
			this.ribbonStatusBar = new RibbonStatusBar();
			this.cmdAziende = new SimpleButton();
			this.cmdBilanciEsterni = new SimpleButton();
			this.cmdAbbinamentoConti = new SimpleButton();
			this.cmdBilancioRiclassificato = new SimpleButton();
			this.ApplicationTitle = new Label();
			this.PictureBoxLogo = new PictureBox();
			((ISupportInitialize)this.ribbon).BeginInit();
			((ISupportInitialize)this.PictureBoxLogo).BeginInit();
			base.SuspendLayout();
			this.ribbon.ExpandCollapseItem.Id = 0;
			this.ribbon.Items.AddRange(new BarItem[]
			{
				this.ribbon.ExpandCollapseItem,
				this.barButtonItemAziende,
				this.barButtonItemBilanciEsterni,
				this.barButtonItemSchemaBilancio,
				this.barButtonItemAbbinamentoConti,
				this.barButtonItemImportBilanci,
				this.barButtonItemBilancioRiclassificato,
				this.barButtonItemInfo
			});
			this.ribbon.Location = new Point(0, 0);
			this.ribbon.MaxItemId = 8;
			this.ribbon.Name = "ribbon";
			this.ribbon.Pages.AddRange(new RibbonPage[]
			{
				this.ribbonPage1
			});
			this.ribbon.RibbonStyle = RibbonControlStyle.Office2019;
			this.ribbon.ShowApplicationButton = DefaultBoolean.False;
			this.ribbon.ShowDisplayOptionsMenuButton = DefaultBoolean.False;
			this.ribbon.ShowExpandCollapseButton = DefaultBoolean.False;
			this.ribbon.ShowMoreCommandsButton = DefaultBoolean.False;
			this.ribbon.ShowPageHeadersInFormCaption = DefaultBoolean.False;
			this.ribbon.ShowQatLocationSelector = false;
			this.ribbon.ShowToolbarCustomizeItem = false;
			this.ribbon.Size = new Size(705, 89);
			this.ribbon.StatusBar = this.ribbonStatusBar;
			this.ribbon.Toolbar.ShowCustomizeItem = false;
			this.barButtonItemAziende.Caption = "Aziende";
			this.barButtonItemAziende.Id = 1;
			this.barButtonItemAziende.ImageOptions.SvgImage = (SvgImage)componentResourceManager.GetObject("barButtonItemAziende.ImageOptions.SvgImage");
			this.barButtonItemAziende.Name = "barButtonItemAziende";
			this.barButtonItemAziende.ItemClick += new ItemClickEventHandler(this.barButtonItemAziende_ItemClick);
			this.barButtonItemBilanciEsterni.Caption = "Bilanci esterni";
			this.barButtonItemBilanciEsterni.Id = 2;
			this.barButtonItemBilanciEsterni.ImageOptions.SvgImage = (SvgImage)componentResourceManager.GetObject("barButtonItemBilanciEsterni.ImageOptions.SvgImage");
			this.barButtonItemBilanciEsterni.Name = "barButtonItemBilanciEsterni";
			this.barButtonItemBilanciEsterni.ItemClick += new ItemClickEventHandler(this.barButtonItemBilanciEsterni_ItemClick);
			this.barButtonItemSchemaBilancio.Caption = "Schema bilancio";
			this.barButtonItemSchemaBilancio.Id = 3;
			this.barButtonItemSchemaBilancio.ImageOptions.SvgImage = (SvgImage)componentResourceManager.GetObject("barButtonItemSchemaBilancio.ImageOptions.SvgImage");
			this.barButtonItemSchemaBilancio.Name = "barButtonItemSchemaBilancio";
			this.barButtonItemSchemaBilancio.ItemClick += new ItemClickEventHandler(this.barButtonItemSchemaBilancio_ItemClick);
			this.barButtonItemAbbinamentoConti.Caption = "Abbinamento conti";
			this.barButtonItemAbbinamentoConti.Id = 4;
			this.barButtonItemAbbinamentoConti.ImageOptions.SvgImage = (SvgImage)componentResourceManager.GetObject("barButtonItemAbbinamentoConti.ImageOptions.SvgImage");
			this.barButtonItemAbbinamentoConti.Name = "barButtonItemAbbinamentoConti";
			this.barButtonItemAbbinamentoConti.ItemClick += new ItemClickEventHandler(this.barButtonItemAbbinamentoConti_ItemClick);
			this.barButtonItemImportBilanci.Caption = "Import bilanci";
			this.barButtonItemImportBilanci.Id = 5;
			this.barButtonItemImportBilanci.ImageOptions.SvgImage = (SvgImage)componentResourceManager.GetObject("barButtonItemImportBilanci.ImageOptions.SvgImage");
			this.barButtonItemImportBilanci.Name = "barButtonItemImportBilanci";
			this.barButtonItemImportBilanci.ItemClick += new ItemClickEventHandler(this.barButtonItemImportBilanci_ItemClick);
			this.barButtonItemBilancioRiclassificato.Caption = "Bilancio riclassificato";
			this.barButtonItemBilancioRiclassificato.Id = 6;
			this.barButtonItemBilancioRiclassificato.ImageOptions.SvgImage = (SvgImage)componentResourceManager.GetObject("barButtonItemBilancioRiclassificato.ImageOptions.SvgImage");
			this.barButtonItemBilancioRiclassificato.Name = "barButtonItemBilancioRiclassificato";
			this.barButtonItemBilancioRiclassificato.ItemClick += new ItemClickEventHandler(this.barButtonItemBilancioRiclassificato_ItemClick);
			this.barButtonItemInfo.Caption = "Info";
			this.barButtonItemInfo.Id = 7;
			this.barButtonItemInfo.ImageOptions.SvgImage = (SvgImage)componentResourceManager.GetObject("barButtonItemInfo.ImageOptions.SvgImage");
			this.barButtonItemInfo.Name = "barButtonItemInfo";
			this.barButtonItemInfo.ItemClick += new ItemClickEventHandler(this.barButtonItemInfo_ItemClick);
			this.ribbonPage1.Groups.AddRange(new RibbonPageGroup[]
			{
				this.ribbonPageGroup1
			});
			this.ribbonPage1.Name = "ribbonPage1";
			this.ribbonPage1.Text = "Riclassificaziono Bilancio";
			this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemAziende);
			this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemBilanciEsterni);
			this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemSchemaBilancio);
			this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemImportBilanci);
			this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemAbbinamentoConti);
			this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemBilancioRiclassificato);
			this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemInfo);
			this.ribbonPageGroup1.Name = "ribbonPageGroup1";
			this.ribbonPageGroup1.Text = "Riclassificaziono Bilancio";
			this.ribbonStatusBar.Location = new Point(0, 411);
			this.ribbonStatusBar.Name = "ribbonStatusBar";
			this.ribbonStatusBar.Ribbon = this.ribbon;
			this.ribbonStatusBar.Size = new Size(705, 24);
			this.cmdAziende.ImageOptions.SvgImage = (SvgImage)componentResourceManager.GetObject("cmdAziende.ImageOptions.SvgImage");
			this.cmdAziende.Location = new Point(12, 95);
			this.cmdAziende.Name = "cmdAziende";
			this.cmdAziende.Size = new Size(192, 72);
			this.cmdAziende.TabIndex = 2;
			this.cmdAziende.Text = "Aziende";
			this.cmdAziende.Click += new EventHandler(this.cmdAziende_Click);
			this.cmdBilanciEsterni.ImageOptions.SvgImage = (SvgImage)componentResourceManager.GetObject("cmdBilanciEsterni.ImageOptions.SvgImage");
			this.cmdBilanciEsterni.Location = new Point(12, 173);
			this.cmdBilanciEsterni.Name = "cmdBilanciEsterni";
			this.cmdBilanciEsterni.Size = new Size(192, 72);
			this.cmdBilanciEsterni.TabIndex = 3;
			this.cmdBilanciEsterni.Text = "Import bilanci esterni";
			this.cmdBilanciEsterni.Click += new EventHandler(this.cmdBilanciEsterni_Click);
			this.cmdAbbinamentoConti.ImageOptions.SvgImage = (SvgImage)componentResourceManager.GetObject("cmdAbbinamentoConti.ImageOptions.SvgImage");
			this.cmdAbbinamentoConti.Location = new Point(12, 251);
			this.cmdAbbinamentoConti.Name = "cmdAbbinamentoConti";
			this.cmdAbbinamentoConti.Size = new Size(192, 72);
			this.cmdAbbinamentoConti.TabIndex = 4;
			this.cmdAbbinamentoConti.Text = "Abbinamento conti";
			this.cmdAbbinamentoConti.Click += new EventHandler(this.cmdAbbinamentoConti_Click);
			this.cmdBilancioRiclassificato.ImageOptions.SvgImage = (SvgImage)componentResourceManager.GetObject("cmdBilancioRiclassificato.ImageOptions.SvgImage");
			this.cmdBilancioRiclassificato.Location = new Point(12, 329);
			this.cmdBilancioRiclassificato.Name = "cmdBilancioRiclassificato";
			this.cmdBilancioRiclassificato.Size = new Size(192, 72);
			this.cmdBilancioRiclassificato.TabIndex = 5;
			this.cmdBilancioRiclassificato.Text = "Crea il bilancio riclassificato";
			this.cmdBilancioRiclassificato.Click += new EventHandler(this.cmdBilancioRiclassificato_Click);
			this.ApplicationTitle.BackColor = Color.White;
			this.ApplicationTitle.BorderStyle = BorderStyle.Fixed3D;
			this.ApplicationTitle.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ApplicationTitle.Location = new Point(210, 173);
			this.ApplicationTitle.Name = "ApplicationTitle";
			this.ApplicationTitle.Size = new Size(483, 24);
			this.ApplicationTitle.TabIndex = 20;
			this.ApplicationTitle.Text = "Riclassificazione Bilancio";
			this.ApplicationTitle.TextAlign = ContentAlignment.BottomLeft;
			this.PictureBoxLogo.BackColor = Color.White;
			this.PictureBoxLogo.BorderStyle = BorderStyle.Fixed3D;
			this.PictureBoxLogo.Image = (Image)componentResourceManager.GetObject("PictureBoxLogo.Image");
			this.PictureBoxLogo.InitialImage = (Image)componentResourceManager.GetObject("PictureBoxLogo.InitialImage");
			this.PictureBoxLogo.Location = new Point(210, 95);
			this.PictureBoxLogo.Name = "PictureBoxLogo";
			this.PictureBoxLogo.Size = new Size(483, 72);
			this.PictureBoxLogo.TabIndex = 19;
			this.PictureBoxLogo.TabStop = false;
			base.Appearance.BackColor = Color.White;
			base.Appearance.Options.UseBackColor = true;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(705, 435);
			base.Controls.Add(this.ApplicationTitle);
			base.Controls.Add(this.PictureBoxLogo);
			base.Controls.Add(this.cmdBilancioRiclassificato);
			base.Controls.Add(this.cmdAbbinamentoConti);
			base.Controls.Add(this.cmdBilanciEsterni);
			base.Controls.Add(this.cmdAziende);
			base.Controls.Add(this.ribbonStatusBar);
			base.Controls.Add(this.ribbon);
			base.IconOptions.SvgImage = (SvgImage)componentResourceManager.GetObject("FrmMenu.IconOptions.SvgImage");
			this.MinimumSize = new Size(707, 436);
			base.Name = "FrmMenu";
			this.Ribbon = this.ribbon;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.StatusBar = this.ribbonStatusBar;
			this.Text = "Riclassificaziono Bilancio";
			base.Load += new EventHandler(this.FrmMenu_Load);
			((ISupportInitialize)this.ribbon).EndInit();
			((ISupportInitialize)this.PictureBoxLogo).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private RibbonControl ribbon;

		private RibbonPage ribbonPage1;

		private RibbonPageGroup ribbonPageGroup1;

		private RibbonStatusBar ribbonStatusBar;

		private BarButtonItem barButtonItemAziende;

		private BarButtonItem barButtonItemBilanciEsterni;

		private BarButtonItem barButtonItemSchemaBilancio;

		private BarButtonItem barButtonItemAbbinamentoConti;

		private BarButtonItem barButtonItemImportBilanci;

		private BarButtonItem barButtonItemBilancioRiclassificato;

		private BarButtonItem barButtonItemInfo;

		private SimpleButton cmdAziende;

		private SimpleButton cmdBilanciEsterni;

		private SimpleButton cmdAbbinamentoConti;

		private SimpleButton cmdBilancioRiclassificato;

		internal Label ApplicationTitle;

		internal PictureBox PictureBoxLogo;

		private IContainer components = null;
	}
}
