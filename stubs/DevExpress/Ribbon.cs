// Stand-in for DevExpress (a commercial library no registry serves), written from this project's callers only:
// bar items and a plain ribbon, built on System.Windows.Forms, that shows its item links as buttons.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// Carries nothing here, whereas DevExpress's ItemClickEventArgs also gives the clicked item
    /// and its link.
    /// </summary>
    public class ItemClickEventArgs : EventArgs { }

    public class BarItemImageOptions
    {
        public SvgImage SvgImage { get; set; }
    }

    public class BarItem
    {
        public string Caption { get; set; } = "";
        public int Id { get; set; }
        public string Name { get; set; } = "";
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();

        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick, as a click on the item's ribbon button does.</summary>
        public void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs());
    }

    public class BarButtonItem : BarItem { }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Office2019, MacOffice }

    public class RibbonPage
    {
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
    }

    public class RibbonPageGroup
    {
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
    }

    public class RibbonToolbar
    {
        public bool ShowCustomizeItem { get; set; } = true;
    }

    /// <summary>
    /// A strip docked at the top: the first page's name as a tab and, under it, that page's groups,
    /// each with a button per item link (named as the item, captioned by it) and the group's name beneath.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private const int TabHeight = 24, ButtonHeight = 40, GroupCaptionHeight = 18;
        private readonly List<int> separators = new List<int>();

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = TabHeight + ButtonHeight + GroupCaptionHeight + 8;
            BackColor = Color.WhiteSmoke;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public int MaxItemId { get; set; }
        /// <summary>
        /// RibbonStyle and the Show settings from here to Toolbar are kept but never read when
        /// building or painting, whereas in DevExpress they change what the ribbon shows.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public DefaultBoolean ShowMoreCommandsButton { get; set; }
        public DefaultBoolean ShowPageHeadersInFormCaption { get; set; }
        public bool ShowQatLocationSelector { get; set; } = true;
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonToolbar Toolbar { get; } = new RibbonToolbar();

        public void BeginInit() { }
        /// <summary>
        /// Buttons are built only here or when the control is created, so pages, groups or items
        /// added later stay hidden until EndInit runs again; DevExpress's ribbon follows changes to
        /// its collections.
        /// </summary>
        public void EndInit() => BuildButtons();

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Controls.Count == 0) BuildButtons();
        }

        private void BuildButtons()
        {
            foreach (Control old in Controls.Cast<Control>().ToList()) old.Dispose();
            separators.Clear();
            if (Pages.Count == 0) return;
            int x = 4;
            // Only the first page is laid out, and each button shows its caption with no SvgImage,
            // whereas DevExpress's ribbon gives every page a tab, switches between them and draws
            // the items' images.
            foreach (var group in Pages[0].Groups)
            {
                int start = x;
                foreach (var item in group.ItemLinks)
                {
                    var button = new Button
                    {
                        Name = item.Name,
                        Text = item.Caption,
                        FlatStyle = FlatStyle.Flat,
                        BackColor = Color.White,
                        Location = new Point(x, TabHeight + 4),
                        Size = new Size(CaptionWidth(item.Caption) + 16, ButtonHeight),
                    };
                    button.FlatAppearance.BorderColor = Color.LightGray;
                    button.Click += (s, e) => item.PerformClick();
                    Controls.Add(button);
                    x += button.Width + 2;
                }
                int width = Math.Max(x - start, TextRenderer.MeasureText(group.Text, Font).Width + 8);
                Controls.Add(new Label
                {
                    Text = group.Text,
                    ForeColor = SystemColors.GrayText,
                    TextAlign = ContentAlignment.MiddleCenter,
                    Location = new Point(start, TabHeight + ButtonHeight + 6),
                    Size = new Size(width, GroupCaptionHeight),
                });
                x = start + width + 6;
                separators.Add(x - 3);
            }
            Invalidate();
        }

        // Long captions go on two lines, as under a ribbon's large button.
        private int CaptionWidth(string caption)
        {
            int width = TextRenderer.MeasureText(caption, Font).Width;
            return width <= 70 ? width : Math.Max(TextRenderer.MeasureText(caption, Font, new Size(width / 2 + 10, 0), TextFormatFlags.WordBreak).Width, 70);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.FillRectangle(Brushes.White, 0, 0, Width, TabHeight);
            if (Pages.Count > 0)
            {
                var tab = new Rectangle(4, 2, TextRenderer.MeasureText(Pages[0].Text, Font).Width + 20, TabHeight - 2);
                g.FillRectangle(Brushes.WhiteSmoke, tab);
                g.DrawRectangle(SystemPens.ControlDark, tab.X, tab.Y, tab.Width, tab.Height + 1);
                TextRenderer.DrawText(g, Pages[0].Text, Font, tab, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            g.DrawLine(SystemPens.ControlDark, 0, TabHeight, Width, TabHeight);
            foreach (int s in separators) g.DrawLine(SystemPens.ControlDark, s, TabHeight + 4, s, Height - 4);
            g.DrawLine(SystemPens.ControlDark, 0, Height - 1, Width, Height - 1);
        }
    }

    /// <summary>A plain strip docked at the bottom of the form.</summary>
    public class RibbonStatusBar : Control
    {
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 24;
            BackColor = Color.WhiteSmoke;
        }

        public RibbonControl Ribbon { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, Width, 0);
        }
    }

    /// <summary>An XtraForm with a ribbon and a status bar.</summary>
    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }
}
