// Stand-in for DevExpress (a commercial library no registry serves), written from this project's callers only:
// the print preview behind GridControl.ShowRibbonPrintPreview(), a plain renderer that draws the grid's
// main view on A4 pages and shows them in a window. No printer is involved.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraPrinting
{
    /// <summary>A window with the pages of a grid view: view caption, column captions, rows and footer sums.</summary>
    public class GridPrintPreview : Form
    {
        private const int PageWidth = 794, PageHeight = 1123, PageMargin = 48; // A4 at 96 dpi

        internal GridPrintPreview(GridView view)
        {
            Text = "Anteprima di stampa";
            Size = new Size(PageWidth + 80, 900);
            StartPosition = FormStartPosition.CenterScreen;
            var pages = new FlowLayoutPanel
            {
                Dock = DockStyle.Fill,
                AutoScroll = true,
                FlowDirection = FlowDirection.TopDown,
                WrapContents = false,
                BackColor = Color.DimGray,
            };
            foreach (var page in DrawPages(view))
                pages.Controls.Add(new PictureBox { Image = page, Size = page.Size, Margin = new Padding(16) });
            Controls.Add(pages);
        }

        internal static List<Bitmap> DrawPages(GridView view)
        {
            var pages = new List<Bitmap>();
            var columns = view.ShownColumns();
            int totalWidth = 0;
            foreach (var column in columns) totalWidth += Math.Max(column.Width, 1);
            var widths = columns.ConvertAll(c => (PageWidth - 2 * PageMargin) * Math.Max(c.Width, 1) / Math.Max(totalWidth, 1));

            using (var font = new Font("Tahoma", 8f))
            using (var bold = new Font("Tahoma", 8f, FontStyle.Bold))
            using (var title = new Font("Tahoma", 11f, FontStyle.Bold))
            {
                int rowHeight = font.Height + 6;
                int row = 0;
                bool footerDone = !view.OptionsView.ShowFooter;
                do
                {
                    var page = new Bitmap(PageWidth, PageHeight);
                    using (var g = Graphics.FromImage(page))
                    {
                        g.Clear(Color.White);
                        int y = PageMargin;
                        if (pages.Count == 0 && view.ViewCaption.Length > 0)
                        {
                            TextRenderer.DrawText(g, view.ViewCaption, title, new Rectangle(PageMargin, y, PageWidth - 2 * PageMargin, title.Height + 8), Color.Black,
                                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                            y += title.Height + 14;
                        }
                        g.FillRectangle(Brushes.Gainsboro, PageMargin, y, PageWidth - 2 * PageMargin, rowHeight);
                        DrawLine(g, view, columns, widths, bold, y, rowHeight, c => view.ColumnCaption(c));
                        y += rowHeight;
                        int bottom = PageHeight - PageMargin - 2 * rowHeight;
                        for (; row < view.RowCount && y + rowHeight <= bottom; row++, y += rowHeight)
                        {
                            int r = row;
                            DrawLine(g, view, columns, widths, font, y, rowHeight, c => view.DisplayText(r, c));
                            g.DrawLine(Pens.Gainsboro, PageMargin, y + rowHeight - 1, PageWidth - PageMargin, y + rowHeight - 1);
                        }
                        if (row >= view.RowCount && !footerDone)
                        {
                            g.DrawLine(Pens.Black, PageMargin, y + 1, PageWidth - PageMargin, y + 1);
                            DrawLine(g, view, columns, widths, bold, y + 2, rowHeight, c => view.FooterText(c));
                            footerDone = true;
                        }
                        TextRenderer.DrawText(g, "Pagina " + (pages.Count + 1), font, new Rectangle(PageMargin, PageHeight - PageMargin, PageWidth - 2 * PageMargin, rowHeight),
                            Color.Gray, TextFormatFlags.Right);
                    }
                    pages.Add(page);
                } while (row < view.RowCount || !footerDone);
            }
            return pages;
        }

        private static void DrawLine(Graphics g, GridView view, List<GridColumn> columns, List<int> widths, Font font, int y, int height,
            Func<GridColumn, string> text)
        {
            int x = PageMargin;
            for (int i = 0; i < columns.Count; i++)
            {
                var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine;
                if (view.IsNumeric(columns[i])) flags |= TextFormatFlags.Right;
                TextRenderer.DrawText(g, text(columns[i]), font, new Rectangle(x + 2, y, widths[i] - 4, height), Color.Black, flags);
                x += widths[i];
            }
        }
    }
}
