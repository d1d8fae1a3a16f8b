// Stand-in for DevExpress (a commercial library no registry serves), written from this project's callers only:
// a data grid over a DataTable of the form's DataSet, built on System.Windows.Forms' DataGridView,
// with view caption, footer sums, a master-detail level and export to .xlsx (ClosedXML) and .csv.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }
    }

    /// <summary>A detail level: LevelTemplate shows the child rows of the master's focused row through RelationName.</summary>
    public class GridLevelNode
    {
        public string RelationName { get; set; } = "";
        public BaseView LevelTemplate { get; set; }
    }

    public class GridLevelTree
    {
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }

    /// <summary>
    /// Shows DataSource (a DataSet, with DataMember naming its table, or a DataTable) through MainView.
    /// A LevelTree node adds, below the master rows, the template view with the focused master row's children.
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        private object dataSource;
        private string dataMember = "";
        private BaseView mainView;
        private DataTable boundTable;
        private GridView boundView;
        private bool laidOut;

        public GridControl() => Size = new Size(400, 200);

        public object DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is DataSet oldSet) oldSet.Tables.CollectionChanged -= OnTablesChanged;
                dataSource = value;
                if (dataSource is DataSet newSet) newSet.Tables.CollectionChanged += OnTablesChanged;
                Bind();
            }
        }

        public string DataMember { get => dataMember; set { dataMember = value ?? ""; Bind(); } }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value != null) value.GridControl = this;
                Bind();
            }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public object MenuManager { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            LayOut();
            Bind();
        }

        /// <summary>Opens a window with the main view drawn on pages (no printer needed).</summary>
        public void ShowRibbonPrintPreview()
        {
            Bind();
            if (MainView is GridView view) new GridPrintPreview(view).Show(FindForm());
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            LayOut();
            Bind();
        }

        private void OnTablesChanged(object sender, CollectionChangeEventArgs e) => Bind();

        /// <summary>Hands the data source's table to the main view, once it and the table are there.</summary>
        internal void Bind()
        {
            var table = dataSource is DataSet set ? (set.Tables.Contains(dataMember) ? set.Tables[dataMember] : null)
                      : dataSource as DataTable;
            var view = MainView as GridView;
            if (table == boundTable && view == boundView) return;
            boundTable = table;
            boundView = view;
            view?.SetData(table == null ? null : new DataView(table));
        }

        private void LayOut()
        {
            if (laidOut || !(MainView is GridView main)) return;
            laidOut = true;
            main.Panel.Dock = DockStyle.Fill;
            Controls.Add(main.Panel);
            // This stub takes only the first node whose template is a GridView. It lays that node
            // out once, as a pane under the master rows that follows the focused row. DevExpress
            // instead opens each master row's details inline below that row.
            var node = LevelTree.Nodes.FirstOrDefault(n => n.LevelTemplate is GridView);
            if (node == null) return;
            var detail = (GridView)node.LevelTemplate;
            detail.Panel.Dock = DockStyle.Bottom;
            detail.Panel.Height = Math.Max(Height * 2 / 5, 120);
            Controls.Add(new Splitter { Dock = DockStyle.Bottom });
            Controls.Add(detail.Panel);
            main.FocusedRowChanged += (s, e) => ShowDetail(main, detail, node.RelationName);
            ShowDetail(main, detail, node.RelationName);
        }

        private static void ShowDetail(GridView main, GridView detail, string relationName)
        {
            var master = main.GetRow(main.FocusedRowHandle) as DataRowView;
            detail.SetData(master?.CreateChildView(relationName));
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Name { get; set; } = "";
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();
    }

    public class GridColumnSortInfo
    {
        /// <summary>Sorts ascending by the column; the designers set only ColumnSortOrder.Ascending.</summary>
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) => Column = column;

        public GridColumn Column { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int focusedRowHandle) => FocusedRowHandle = focusedRowHandle;

        public int FocusedRowHandle { get; }
    }

    public abstract class BaseView : ISupportInitialize
    {
        public string Name { get; set; } = "";
        public GridControl GridControl { get; set; }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsView
    {
        public bool ShowFooter { get; set; }
        /// <summary>
        /// This stub only stores the flag: it draws no group panel and cannot group rows, unlike
        /// DevExpress, which shows the panel when this is true.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowViewCaption { get; set; }
    }

    public class GridOptionsDetail
    {
        /// <summary>
        /// This stub only stores the flag: detail rows sit in a pane below the master with no tabs,
        /// unlike DevExpress, which puts tabs over a row's detail views when this is true.
        /// </summary>
        public bool ShowDetailTabs { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
    }

    /// <summary>
    /// Rows of a DataView sorted by SortInfo; a row handle is the row's position as shown.
    /// The focused row is kept by position: new data puts it on the first row, and FocusedRowChanged fires
    /// whenever the focused handle or the row at it changes.
    /// </summary>
    public class GridView : BaseView
    {
        private DataView data;
        private int focusedHandle = -1;
        private DataRow focusedRow;
        private string viewCaption = "";
        private GridViewPanel panel;

        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();

        public string ViewCaption
        {
            get => viewCaption;
            set { viewCaption = value ?? ""; panel?.RefreshCaption(); }
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;

        public object GetRow(int rowHandle)
        {
            GridControl?.Bind();
            return GetRowCore(rowHandle);
        }

        public int[] GetSelectedRows()
        {
            GridControl?.Bind();
            return focusedHandle >= 0 ? new[] { focusedHandle } : new int[0];
        }

        public object GetFocusedRowCellValue(string fieldName) => GetDataRow(focusedHandle)?[fieldName];

        public void RefreshData()
        {
            GridControl?.Bind();
            OnDataChanged(false);
        }

        /// <summary>Writes the shown columns' captions and rows to a workbook; numbers stay numbers.</summary>
        public void ExportToXlsx(string filePath)
        {
            GridControl?.Bind();
            var columns = ShownColumns();
            using (var book = new XLWorkbook())
            {
                var sheet = book.Worksheets.Add("Foglio1");
                for (int c = 0; c < columns.Count; c++)
                {
                    sheet.Cell(1, c + 1).Value = ColumnCaption(columns[c]);
                    sheet.Cell(1, c + 1).Style.Font.Bold = true;
                    string numberFormat = ExcelNumberFormat(columns[c].DisplayFormat.FormatString);
                    for (int r = 0; r < RowCount; r++)
                    {
                        object value = CellValue(r, columns[c]);
                        var cell = sheet.Cell(r + 2, c + 1);
                        if (value == null || value is DBNull) continue;
                        if (IsNumber(value.GetType()))
                        {
                            cell.Value = Convert.ToDouble(value);
                            if (numberFormat != null) cell.Style.NumberFormat.Format = numberFormat;
                        }
                        else cell.Value = Convert.ToString(value);
                    }
                }
                book.SaveAs(filePath);
            }
        }

        /// <summary>Writes the shown columns' captions and rows, as shown, as ';'-separated text.</summary>
        public void ExportToCsv(string filePath)
        {
            GridControl?.Bind();
            var columns = ShownColumns();
            var lines = new List<string> { string.Join(";", columns.Select(c => CsvField(ColumnCaption(c)))) };
            for (int r = 0; r < RowCount; r++)
                lines.Add(string.Join(";", columns.Select(c => CsvField(DisplayText(r, c)))));
            File.WriteAllLines(filePath, lines, new UTF8Encoding(true));
        }

        public override void EndInit()
        {
            if (data != null) data.Sort = SortExpression(data.Table);
        }

        internal int FocusedRowHandle => focusedHandle;
        internal int RowCount => data?.Count ?? 0;
        internal GridViewPanel Panel => panel ?? (panel = new GridViewPanel(this));

        internal List<GridColumn> ShownColumns() =>
            Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();

        internal string ColumnCaption(GridColumn column)
        {
            if (!string.IsNullOrEmpty(column.Caption)) return column.Caption;
            var dataColumn = DataColumnOf(column);
            return dataColumn != null ? dataColumn.Caption : column.FieldName;
        }

        internal bool IsNumeric(GridColumn column)
        {
            var dataColumn = DataColumnOf(column);
            return dataColumn != null && IsNumber(dataColumn.DataType);
        }

        internal object CellValue(int rowHandle, GridColumn column) =>
            DataColumnOf(column) != null && rowHandle >= 0 && rowHandle < RowCount ? data[rowHandle][column.FieldName] : null;

        internal string DisplayText(int rowHandle, GridColumn column) => column.DisplayFormat.Format(CellValue(rowHandle, column));

        /// <summary>The column's Sum summary over the shown rows, in its format; empty when it has none.</summary>
        internal string FooterText(GridColumn column)
        {
            // This stub computes only a Sum item, and any other summary type gives an empty
            // footer. DevExpress also computes types such as Count, Average, Min and Max.
            var item = column.Summary.FirstOrDefault(s => s.SummaryType == SummaryItemType.Sum);
            if (item == null || data == null) return "";
            string field = string.IsNullOrEmpty(item.FieldName) ? column.FieldName : item.FieldName;
            if (!data.Table.Columns.Contains(field)) return "";
            decimal sum = 0;
            foreach (DataRowView row in data)
                if (!(row[field] is DBNull)) sum += Convert.ToDecimal(row[field]);
            return string.Format(string.IsNullOrEmpty(item.DisplayFormat) ? "{0}" : item.DisplayFormat, sum);
        }

        internal void SetData(DataView view)
        {
            var oldTable = data?.Table;
            if (data != null)
            {
                data.ListChanged -= OnListChanged;
                oldTable.Columns.CollectionChanged -= OnColumnsChanged;
                data.Dispose(); // the view made it for this grid: stop it following the table
            }
            data = view;
            if (data != null)
            {
                data.Sort = SortExpression(data.Table);
                data.ListChanged += OnListChanged;
                data.Table.Columns.CollectionChanged += OnColumnsChanged;
            }
            if (data?.Table != oldTable) panel?.RefreshLayout();
            OnDataChanged(true);
        }

        // A table still in its designer's BeginInit gets its columns only at its EndInit.
        private void OnColumnsChanged(object sender, CollectionChangeEventArgs e)
        {
            data.Sort = SortExpression(data.Table);
            panel?.RefreshLayout();
        }

        /// <summary>Moves the focus to a row handle (-1: none), raising FocusedRowChanged if it moved.</summary>
        internal void SetFocus(int rowHandle)
        {
            var row = (GetRowCore(rowHandle))?.Row;
            panel?.ShowFocus(rowHandle);
            if (rowHandle == focusedHandle && row == focusedRow) return;
            focusedHandle = rowHandle;
            focusedRow = row;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(rowHandle));
        }

        private DataRowView GetRowCore(int rowHandle) => data != null && rowHandle >= 0 && rowHandle < data.Count ? data[rowHandle] : null;

        private void OnListChanged(object sender, ListChangedEventArgs e) => OnDataChanged(false);

        private void OnDataChanged(bool newData)
        {
            int count = RowCount;
            panel?.RefreshRows(count);
            SetFocus(count == 0 ? -1 : newData || focusedHandle < 0 ? 0 : Math.Min(focusedHandle, count - 1));
        }

        private DataColumn DataColumnOf(GridColumn column) =>
            data != null && data.Table.Columns.Contains(column.FieldName) ? data.Table.Columns[column.FieldName] : null;

        private string SortExpression(DataTable table) => string.Join(", ", SortInfo
            .Where(s => table.Columns.Contains(s.Column.FieldName)).Select(s => "[" + s.Column.FieldName + "] ASC"));

        private static bool IsNumber(Type type) =>
            type == typeof(double) || type == typeof(decimal) || type == typeof(float) || type == typeof(int)
            || type == typeof(short) || type == typeof(long) || type == typeof(byte);

        private static string ExcelNumberFormat(string formatString)
        {
            var match = Regex.Match(formatString ?? "", @"^\{0:[nN](\d*)\}$");
            if (!match.Success) return null;
            int decimals = match.Groups[1].Value.Length > 0 ? int.Parse(match.Groups[1].Value) : 2;
            return decimals > 0 ? "#,##0." + new string('0', decimals) : "#,##0";
        }

        private static string CsvField(string text) =>
            text.IndexOfAny(new[] { ';', '"', '\r', '\n' }) < 0 ? text : "\"" + text.Replace("\"", "\"\"") + "\"";
    }

    /// <summary>What a GridView shows: its caption, a DataGridView of its rows (virtual mode) and the footer sums.</summary>
    internal class GridViewPanel : Control
    {
        private readonly GridView view;
        private readonly Label caption = new Label { Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleCenter };
        private readonly Panel footer = new Panel { Dock = DockStyle.Bottom, Height = 22, BackColor = SystemColors.Control };
        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            VirtualMode = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false,
            RowHeadersWidth = 24,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            BackgroundColor = SystemColors.Window,
            BorderStyle = BorderStyle.FixedSingle,
        };
        private List<GridColumn> columns = new List<GridColumn>();
        private bool syncing;

        internal GridViewPanel(GridView view)
        {
            this.view = view;
            grid.CellValueNeeded += (s, e) =>
            {
                if (e.ColumnIndex < columns.Count) e.Value = view.DisplayText(e.RowIndex, columns[e.ColumnIndex]);
            };
            grid.CurrentCellChanged += (s, e) =>
            {
                if (!syncing && grid.CurrentCell != null) view.SetFocus(grid.CurrentCell.RowIndex);
            };
            grid.ColumnWidthChanged += (s, e) => footer.Invalidate();
            grid.Scroll += (s, e) => footer.Invalidate();
            grid.Resize += (s, e) => footer.Invalidate();
            footer.Paint += PaintFooter;
            Controls.Add(grid);
            Controls.Add(footer);
            Controls.Add(caption);
            RefreshLayout();
        }

        /// <summary>Columns, caption, footer and read-only state from the view's settings.</summary>
        internal void RefreshLayout()
        {
            syncing = true;
            try
            {
                if (grid.RowCount > 0) grid.RowCount = 0;
                grid.Columns.Clear();
                columns = view.ShownColumns();
                foreach (var column in columns)
                {
                    // Headers here are not sortable, so clicking one does nothing, unlike
                    // DevExpress, where clicking a column header sorts by it.
                    var gridColumn = new DataGridViewTextBoxColumn
                    {
                        Name = column.FieldName,
                        HeaderText = view.ColumnCaption(column),
                        FillWeight = Math.Max(column.Width, 1),
                        SortMode = DataGridViewColumnSortMode.NotSortable,
                    };
                    if (view.IsNumeric(column)) gridColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    grid.Columns.Add(gridColumn);
                }
                // The grid runs in virtual mode with no handler that pushes values, so text typed
                // into a cell never reaches the DataRow. DevExpress, by contrast, saves edits to
                // the data source.
                grid.ReadOnly = !view.OptionsBehavior.Editable;
            }
            finally { syncing = false; }
            footer.Visible = view.OptionsView.ShowFooter;
            RefreshCaption();
            RefreshRows(view.RowCount);
            ShowFocus(view.FocusedRowHandle);
        }

        internal void RefreshCaption()
        {
            var look = view.Appearance.ViewCaption;
            caption.Visible = view.OptionsView.ShowViewCaption;
            caption.Text = view.ViewCaption;
            caption.Font = look.Options.UseFont && look.Font != null ? look.Font : Font;
        }

        internal void RefreshRows(int count)
        {
            syncing = true;
            try
            {
                if (grid.ColumnCount > 0 && grid.RowCount != count) grid.RowCount = count;
                grid.Invalidate();
            }
            finally { syncing = false; }
            footer.Invalidate();
        }

        internal void ShowFocus(int rowHandle)
        {
            if (grid.ColumnCount == 0) return;
            syncing = true;
            try
            {
                if (rowHandle < 0 || rowHandle >= grid.RowCount) grid.CurrentCell = null;
                else if (grid.CurrentCell == null || grid.CurrentCell.RowIndex != rowHandle)
                {
                    grid.CurrentCell = grid.Rows[rowHandle].Cells[0];
                    grid.ClearSelection();
                    grid.Rows[rowHandle].Selected = true;
                }
            }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }

        private void PaintFooter(object sender, PaintEventArgs e)
        {
            int x = (grid.RowHeadersVisible ? grid.RowHeadersWidth : 0) - grid.HorizontalScrollingOffset + 1;
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, footer.Width, 0);
            for (int i = 0; i < columns.Count && i < grid.ColumnCount; i++)
            {
                int width = grid.Columns[i].Width;
                string text = view.FooterText(columns[i]);
                if (text.Length > 0)
                    TextRenderer.DrawText(e.Graphics, text, Font, new Rectangle(x + 2, 1, width - 6, footer.Height - 2), ForeColor,
                        TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                x += width;
            }
        }
    }
}
