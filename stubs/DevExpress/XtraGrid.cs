// Stand-in for DevExpress XtraGrid (not served here): GridControl shows its DataSource (a list,
// a DataTable or DataView, a DataSet's first table) in a Windows Forms DataGridView through its
// GridView, with the find panel and auto filter row, and hands back rows, hit info, layout and print.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.Utils.Localization;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class ViewRepositoryCollection : IEnumerable<BaseView>
    {
        readonly List<BaseView> views = new List<BaseView>();

        public void AddRange(BaseView[] items) => views.AddRange(items.Where(v => !views.Contains(v)));

        public IEnumerator<BaseView> GetEnumerator() => views.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A grid: its DataSource's rows (one per item, a column per simple property) in a DataGridView,
    /// shown and filtered the way its MainView (a GridView) says. A double click on the rows raises
    /// DoubleClick; a mouse press raises the view's MouseDown. Right to left on Mono, which does not
    /// mirror a DataGridView, the columns are laid out last to first and right-aligned.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        internal const int InvalidRowHandle = int.MinValue;

        internal readonly DataGridView Grid;
        readonly Panel findPanel, filterRow;
        readonly TextBox findBox;
        readonly Button findButton, clearButton;
        readonly Dictionary<string, TextBox> filterBoxes = new Dictionary<string, TextBox>();
        BaseView mainView;
        object dataSource;
        IList rows;
        IBindingList watchedList;
        PropertyDescriptorCollection fields;
        List<PropertyDescriptor> columnFields = new List<PropertyDescriptor>();
        bool initializing, mirrored, loading, findShown, filterShown;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToOrderColumns = true,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                BackgroundColor = SystemColors.Window,
                BorderStyle = BorderStyle.None,
            };
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Grid.MouseDown += (s, e) => (mainView as GridView)?.RaiseMouseDown(new MouseEventArgs(e.Button, e.Clicks, e.X + Grid.Left, e.Y + Grid.Top, e.Delta));
            Grid.CellValueChanged += OnCellValueChanged;
            Grid.CellPainting += OnCellPainting;
            Grid.ColumnWidthChanged += (s, e) => PlaceFilterBoxes();
            Grid.ColumnDisplayIndexChanged += (s, e) => PlaceFilterBoxes();
            Grid.Scroll += (s, e) => PlaceFilterBoxes();
            Grid.SizeChanged += (s, e) => PlaceFilterBoxes();

            filterRow = new Panel { Dock = DockStyle.Top, Height = 22, Visible = false, BackColor = SystemColors.Control };

            findPanel = new Panel { Dock = DockStyle.Top, Height = 30, Visible = false, BackColor = Color.FromArgb(240, 243, 248) };
            findBox = new TextBox { Width = 240 };
            findBox.TextChanged += (s, e) => ApplyFilter();
            findButton = new Button { Height = 23, FlatStyle = FlatStyle.System };
            findButton.Click += (s, e) => ApplyFilter();
            clearButton = new Button { Height = 23, FlatStyle = FlatStyle.System };
            clearButton.Click += (s, e) => findBox.Text = "";
            findPanel.Controls.AddRange(new Control[] { findBox, findButton, clearButton });
            findPanel.Resize += (s, e) => PlaceFindControls();

            Controls.Add(Grid);
            Controls.Add(filterRow);
            Controls.Add(findPanel);
            ViewCollection = new ViewRepositoryCollection();
            LocalizeTexts();
        }

        public ViewRepositoryCollection ViewCollection { get; }

        /// <summary>The view that shows the data (a GridView).</summary>
        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value != null && value.GridControl != this) value.GridControl = this;
                ApplyView();
            }
        }

        /// <summary>A list of objects, a DataTable or DataView, or a DataSet (its first table).</summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                LoadRows();
            }
        }

        public void BeginInit() => initializing = true;

        public void EndInit()
        {
            initializing = false;
            ApplyView();
            LoadRows();
        }

        static IList ResolveList(object source)
        {
            if (source is DataSet ds) return ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null;
            if (source is IListSource ls) return ls.GetList();
            if (source is IList list) return list;
            if (source is IEnumerable e && !(source is string)) return e.Cast<object>().ToList();
            return null;
        }

        static bool IsSimple(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)
                || t == typeof(DateTimeOffset) || t == typeof(TimeSpan) || t == typeof(Guid) || typeof(Image).IsAssignableFrom(t);
        }

        static string Caption(PropertyDescriptor p)
        {
            if (p.DisplayName != p.Name) return p.DisplayName;
            StringBuilder sb = new StringBuilder();
            string n = p.Name;
            for (int i = 0; i < n.Length; i++)
            {
                if (i > 0 && char.IsUpper(n[i]) && (char.IsLower(n[i - 1]) || (i + 1 < n.Length && char.IsLower(n[i + 1]) && char.IsUpper(n[i - 1])))) sb.Append(' ');
                sb.Append(n[i] == '_' ? ' ' : n[i]);
            }
            return sb.ToString();
        }

        void LoadRows()
        {
            if (initializing) return;
            if (watchedList != null) watchedList.ListChanged -= OnListChanged;
            rows = ResolveList(dataSource);
            watchedList = rows as IBindingList;
            if (watchedList != null) watchedList.ListChanged += OnListChanged;
            fields = rows == null ? null : ListBindingHelper.GetListItemProperties(rows);
            List<PropertyDescriptor> shown = fields == null ? new List<PropertyDescriptor>()
                : fields.Cast<PropertyDescriptor>().Where(p => IsSimple(p.PropertyType) && p.IsBrowsable).ToList();
            bool sameColumns = shown.Select(p => p.Name).OrderBy(n => n, StringComparer.Ordinal)
                .SequenceEqual(columnFields.Select(p => p.Name).OrderBy(n => n, StringComparer.Ordinal));
            columnFields = shown;
            if (!sameColumns)
            {
                mirrored = Rtl.Emulate(this);
                BuildColumns(shown.Select(p => p.Name).ToList(), false);
            }
            FillRows();
            (mainView as GridView)?.ApplyPendingLayout();
        }

        /// <summary>Makes the columns anew in the given reading order (last to first when mirrored),
        /// keeping each column's visibility, width and filter text.</summary>
        void BuildColumns(IList<string> order, bool keep)
        {
            Dictionary<string, (bool visible, float weight)> kept = keep
                ? Grid.Columns.Cast<DataGridViewColumn>().ToDictionary(c => c.Name, c => (c.Visible, c.FillWeight))
                : new Dictionary<string, (bool, float)>();
            Dictionary<string, string> filters = filterBoxes.ToDictionary(kv => kv.Key, kv => kv.Value.Text);
            loading = true;
            Grid.Rows.Clear();
            Grid.Columns.Clear();
            foreach (string name in mirrored ? order.Reverse() : order)
            {
                PropertyDescriptor p = columnFields.FirstOrDefault(f => f.Name == name);
                if (p == null) continue;
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                DataGridViewColumn col = t == typeof(bool) ? new DataGridViewCheckBoxColumn()
                    : typeof(Image).IsAssignableFrom(t) ? (DataGridViewColumn)new DataGridViewImageColumn() : new DataGridViewTextBoxColumn();
                col.Name = p.Name;
                col.HeaderText = Caption(p);
                col.ValueType = t;
                col.ReadOnly = p.IsReadOnly;
                col.SortMode = DataGridViewColumnSortMode.Automatic;
                if (kept.TryGetValue(p.Name, out var k))
                {
                    col.Visible = k.visible;
                    col.FillWeight = k.weight;
                }
                Grid.Columns.Add(col);
            }
            foreach (TextBox t in filterBoxes.Values) t.Dispose();
            filterBoxes.Clear();
            foreach (DataGridViewColumn col in Grid.Columns)
            {
                TextBox box = new TextBox { BorderStyle = BorderStyle.FixedSingle, Text = filters.TryGetValue(col.Name, out string f) ? f : "" };
                box.TextChanged += (s, e) => ApplyFilter();
                filterBoxes[col.Name] = box;
                filterRow.Controls.Add(box);
            }
            loading = false;
            ApplyRtlLook();
        }

        void FillRows()
        {
            loading = true;
            Grid.Rows.Clear();
            if (rows != null)
            {
                List<PropertyDescriptor> byColumn = Grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.Index)
                    .Select(c => columnFields.First(f => f.Name == c.Name)).ToList();
                foreach (object item in rows)
                {
                    int i = Grid.Rows.Add(byColumn.Select(p => p.GetValue(item)).ToArray());
                    Grid.Rows[i].Tag = item;
                }
            }
            loading = false;
            ApplyFilter();
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (!loading && e.ListChangedType != ListChangedType.ItemChanged) LoadRows();
        }

        void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (loading || e.RowIndex < 0 || fields == null) return;
            DataGridViewRow row = Grid.Rows[e.RowIndex];
            PropertyDescriptor p = fields.Find(Grid.Columns[e.ColumnIndex].Name, false);
            if (row.Tag == null || p == null || p.IsReadOnly) return;
            try
            {
                loading = true;
                p.SetValue(row.Tag, row.Cells[e.ColumnIndex].Value);
            }
            catch (Exception)
            {
                row.Cells[e.ColumnIndex].Value = p.GetValue(row.Tag);
            }
            finally
            {
                loading = false;
            }
        }

        internal object RowValue(int rowHandle, string fieldName)
        {
            if (rowHandle < 0 || rowHandle >= Grid.Rows.Count) return null;
            object item = Grid.Rows[rowHandle].Tag;
            PropertyDescriptor p = fields?.Find(fieldName, false) ?? fields?.Find(fieldName, true);
            if (item != null && p != null) return p.GetValue(item);
            return Grid.Columns.Contains(fieldName) ? Grid.Rows[rowHandle].Cells[fieldName].Value : null;
        }

        /// <summary>The columns in reading order (first column first).</summary>
        internal List<DataGridViewColumn> OrderedColumns()
        {
            IEnumerable<DataGridViewColumn> cols = Grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex);
            return (mirrored ? cols.Reverse() : cols).ToList();
        }

        /// <summary>Puts the columns in the given reading order.</summary>
        internal void SetColumnOrder(IList<string> order)
        {
            BuildColumns(order, true);
            FillRows();
        }

        internal void ApplyView()
        {
            if (!(mainView is GridView view) || initializing) return;
            Grid.ReadOnly = !view.OptionsBehavior.Editable;
            findShown = view.OptionsFind.AlwaysVisible;
            filterShown = view.OptionsView.ShowAutoFilterRow;
            findPanel.Visible = findShown;
            filterRow.Visible = filterShown;
            AppearanceObject even = view.Appearance.EvenRow;
            Grid.AlternatingRowsDefaultCellStyle.BackColor = view.OptionsView.EnableAppearanceEvenRow && even.HasBackColor ? even.BackColor : Color.Empty;
            PlaceFilterBoxes();
            ApplyFilter();
        }

        void ApplyRtlLook()
        {
            Grid.RowHeadersVisible = !mirrored;
            DataGridViewContentAlignment align = mirrored ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
            Grid.DefaultCellStyle.Alignment = align;
            Grid.ColumnHeadersDefaultCellStyle.Alignment = align;
            PlaceFindControls();
            PlaceFilterBoxes();
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            if (Rtl.Emulate(this) != mirrored)
            {
                List<string> order = OrderedColumns().Select(c => c.Name).ToList();
                mirrored = !mirrored;
                SetColumnOrder(order);
            }
            ApplyRtlLook();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible) LocalizeTexts();
        }

        /// <summary>Mono ignores the header alignment: header texts are drawn here, right-aligned when mirrored.</summary>
        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex != -1 || e.ColumnIndex < 0 || !mirrored) return;
            e.PaintBackground(e.CellBounds, false);
            Rectangle r = new Rectangle(e.CellBounds.X + 2, e.CellBounds.Y, e.CellBounds.Width - 6, e.CellBounds.Height);
            TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font, r, e.CellStyle.ForeColor,
                TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.RightToLeft | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }

        void LocalizeTexts()
        {
            XtraLocalizer<GridStringId> loc = GridLocalizer.Active;
            findButton.Text = loc.GetLocalizedString(GridStringId.FindControlFindButton);
            clearButton.Text = loc.GetLocalizedString(GridStringId.FindControlClearButton);
            PlaceFindControls();
        }

        void PlaceFindControls()
        {
            bool rtl = RightToLeft == RightToLeft.Yes;
            int w = findPanel.ClientSize.Width, x = 6;
            foreach (Control c in new Control[] { findBox, findButton, clearButton })
            {
                if (c is Button b) b.Width = TextRenderer.MeasureText(b.Text ?? "", b.Font).Width + 24;
                c.Location = new Point(Rtl.X(rtl, w, x, c.Width), 4);
                x += c.Width + 6;
            }
        }

        void PlaceFilterBoxes()
        {
            if (!filterShown) return;
            foreach (DataGridViewColumn col in Grid.Columns)
            {
                if (!filterBoxes.TryGetValue(col.Name, out TextBox box)) continue;
                Rectangle r = col.Visible ? Grid.GetColumnDisplayRectangle(col.Index, false) : Rectangle.Empty;
                box.Visible = r.Width > 0;
                if (r.Width > 0) box.SetBounds(Grid.Left + r.X, 0, r.Width, filterRow.Height);
            }
        }

        /// <summary>Shows the rows whose texts hold the find panel's text (in any column) and each
        /// auto filter row text (in its column), ignoring case.</summary>
        internal void ApplyFilter()
        {
            if (loading || Grid.Columns.Count == 0) return;
            string find = findShown ? findBox.Text.Trim() : "";
            List<(int index, string text)> columnFilters = filterShown
                ? filterBoxes.Where(kv => kv.Value.Text.Trim().Length > 0 && Grid.Columns.Contains(kv.Key))
                    .Select(kv => (Grid.Columns[kv.Key].Index, kv.Value.Text.Trim())).ToList()
                : new List<(int, string)>();
            CompareInfo compare = CultureInfo.CurrentCulture.CompareInfo;
            bool Holds(object value, string text) => value != null && compare.IndexOf(Convert.ToString(value, CultureInfo.CurrentCulture), text, CompareOptions.IgnoreCase) >= 0;

            Grid.CurrentCell = null;
            DataGridViewRow first = null;
            foreach (DataGridViewRow row in Grid.Rows)
            {
                bool show = (find.Length == 0 || row.Cells.Cast<DataGridViewCell>().Any(c => Holds(c.Value, find)))
                    && columnFilters.All(f => Holds(row.Cells[f.index].Value, f.text));
                row.Visible = show;
                if (show && first == null) first = row;
            }
            DataGridViewColumn firstColumn = OrderedColumns().FirstOrDefault(c => c.Visible);
            if (first != null && firstColumn != null) Grid.CurrentCell = first.Cells[firstColumn.Index];
        }

        internal string FilterText()
        {
            List<string> parts = new List<string>();
            if (findShown && findBox.Text.Trim().Length > 0) parts.Add(findBox.Text.Trim());
            if (filterShown)
                parts.AddRange(filterBoxes.Where(kv => kv.Value.Text.Trim().Length > 0 && Grid.Columns.Contains(kv.Key))
                    .Select(kv => Grid.Columns[kv.Key].HeaderText + ": " + kv.Value.Text.Trim()));
            return string.Join("; ", parts);
        }

        internal void ClearColumnFilters()
        {
            loading = true;
            foreach (TextBox t in filterBoxes.Values) t.Text = "";
            loading = false;
            ApplyFilter();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view of a GridControl; its layout (the columns' order, width and visibility) is saved
    /// to and restored from an XML file.</summary>
    public abstract class BaseView : Component
    {
        GridControl gridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get => gridControl;
            set
            {
                gridControl = value;
                if (value != null && value.MainView == null) value.MainView = this;
            }
        }

        public abstract void SaveLayoutToXml(string xmlFile);

        public abstract void RestoreLayoutFromXml(string xmlFile);
    }
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    /// <summary>Where a point falls on a view.</summary>
    public class BaseHitInfo
    {
        public Point HitPoint { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        readonly GridView view;
        bool editable = true;

        internal GridOptionsBehavior(GridView view) { this.view = view; }

        /// <summary>False makes the grid read-only.</summary>
        public bool Editable { get => editable; set { editable = value; view.OptionsChanged(); } }
    }

    public class GridOptionsFind
    {
        readonly GridView view;
        bool alwaysVisible;

        internal GridOptionsFind(GridView view) { this.view = view; }

        /// <summary>True shows the find panel above the rows.</summary>
        public bool AlwaysVisible { get => alwaysVisible; set { alwaysVisible = value; view.OptionsChanged(); } }
    }

    public class GridOptionsLayout
    {
        /// <summary>The saved layout never holds the filters (nor does it here when true).</summary>
        public bool StoreDataSettings { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        /// <summary>
        /// Both menu options are only stored here; this stub builds none of the view's own menus.
        /// In DevExpress they decide whether summary items appear in the grid's built-in popup
        /// menus.
        /// </summary>
        public DefaultBoolean ShowAddNewSummaryItem { get; set; }
        public bool ShowGroupSummaryEditorItem { get; set; }
    }

    public class GridOptionsPrint
    {
        /// <summary>True prints the active find and filter texts above the rows.</summary>
        public bool PrintFilterInfo { get; set; }
        public bool PrintPreview { get; set; }
    }

    public class GridOptionsView
    {
        readonly GridView view;
        bool showAutoFilterRow, enableEvenRow;

        internal GridOptionsView(GridView view) { this.view = view; }

        /// <summary>True shows a row of filter boxes, one per column, under the column headers.</summary>
        public bool ShowAutoFilterRow { get => showAutoFilterRow; set { showAutoFilterRow = value; view.OptionsChanged(); } }

        /// <summary>
        /// ShowFooter is stored but read nowhere, so no footer row is ever drawn here. In
        /// DevExpress, true shows the view footer under the rows.
        /// </summary>
        public bool ShowFooter { get; set; }

        /// <summary>True paints every other row with Appearance.EvenRow.BackColor.</summary>
        public bool EnableAppearanceEvenRow { get => enableEvenRow; set { enableEvenRow = value; view.OptionsChanged(); } }
    }

    public class GridViewAppearances
    {
        internal GridViewAppearances(GridView view) { EvenRow.Changed += (s, e) => view.OptionsChanged(); }

        public AppearanceObject EvenRow { get; } = new AppearanceObject();
    }

    /// <summary>The table view of a GridControl.</summary>
    public class GridView : BaseView, ISupportInitialize
    {
        XmlDocument pendingLayout;

        public GridView()
        {
            OptionsBehavior = new GridOptionsBehavior(this);
            OptionsFind = new GridOptionsFind(this);
            OptionsView = new GridOptionsView(this);
            Appearance = new GridViewAppearances(this);
        }

        public GridOptionsBehavior OptionsBehavior { get; }
        public GridOptionsFind OptionsFind { get; }
        public GridOptionsLayout OptionsLayout { get; } = new GridOptionsLayout();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsView OptionsView { get; }
        public GridViewAppearances Appearance { get; }

        /// <summary>Raised on a mouse press over the grid, with the point in the GridControl's coordinates.</summary>
        public event MouseEventHandler MouseDown;

        public void BeginInit() { }

        public void EndInit() => OptionsChanged();

        internal void OptionsChanged()
        {
            if (GridControl?.MainView == this) GridControl.ApplyView();
        }

        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);

        /// <summary>Empties the auto filter row.</summary>
        public void ClearColumnsFilter() => GridControl?.ClearColumnFilters();

        /// <summary>The value of a field (a property or column of the row's item) at a row handle (the row's
        /// index in the grid); null for an invalid handle.</summary>
        public object GetRowCellValue(int rowHandle, string fieldName) => GridControl?.RowValue(rowHandle, fieldName);

        /// <summary>What lies under a point given in the GridControl's coordinates.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            GridHitInfo info = new GridHitInfo { View = this, HitPoint = pt, HitTest = GridHitTest.None, RowHandle = GridControl.InvalidRowHandle };
            GridControl gc = GridControl;
            if (gc == null || !gc.Grid.Bounds.Contains(pt)) return info;
            DataGridView.HitTestInfo ht = gc.Grid.HitTest(pt.X - gc.Grid.Left, pt.Y - gc.Grid.Top);
            // Only column headers, cells and row headers are told apart; any other spot, such as
            // an empty area under the rows, keeps None, and GroupPanel is never set. DevExpress
            // reports footers, the group panel and other areas with their own hit kinds.
            switch (ht.Type)
            {
                case DataGridViewHitTestType.ColumnHeader:
                    info.HitTest = GridHitTest.Column;
                    break;
                case DataGridViewHitTestType.Cell:
                    info.HitTest = GridHitTest.RowCell;
                    info.InRow = info.InRowCell = true;
                    info.RowHandle = ht.RowIndex;
                    break;
                case DataGridViewHitTestType.RowHeader:
                    info.HitTest = GridHitTest.RowIndicator;
                    info.InRow = true;
                    info.RowHandle = ht.RowIndex;
                    break;
            }
            return info;
        }

        /// <summary>Prints the shown rows and columns on the default printer (a message says so when there is none).</summary>
        public void Print()
        {
            GridControl gc = GridControl;
            if (gc == null) return;
            using (GridPrintDocument doc = new GridPrintDocument(gc, OptionsPrint.PrintFilterInfo ? gc.FilterText() : ""))
            {
                try
                {
                    doc.Print();
                }
                catch (InvalidPrinterException ex)
                {
                    MessageBox.Show(gc.FindForm(), ex.Message, doc.DocumentName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        public override void SaveLayoutToXml(string xmlFile)
        {
            XmlDocument xml = new XmlDocument();
            // The file is written in this stub's own GridLayout format, not in the layout format
            // DevExpress writes. RestoreLayoutFromXml returns without change for any root other
            // than GridLayout, so a layout saved by DevExpress is not restored here.
            XmlElement root = xml.CreateElement("GridLayout");
            xml.AppendChild(root);
            if (GridControl != null)
            {
                List<DataGridViewColumn> order = GridControl.OrderedColumns();
                for (int i = 0; i < order.Count; i++)
                {
                    XmlElement e = xml.CreateElement("Column");
                    e.SetAttribute("Name", order[i].Name);
                    e.SetAttribute("VisibleIndex", i.ToString(CultureInfo.InvariantCulture));
                    e.SetAttribute("Visible", order[i].Visible ? "true" : "false");
                    e.SetAttribute("Width", order[i].FillWeight.ToString(CultureInfo.InvariantCulture));
                    root.AppendChild(e);
                }
            }
            xml.Save(xmlFile);
        }

        public override void RestoreLayoutFromXml(string xmlFile)
        {
            XmlDocument xml = new XmlDocument { XmlResolver = null };
            using (System.IO.FileStream file = System.IO.File.OpenRead(xmlFile)) xml.Load(file); // as a path: Load(string) reads a URI, where "\" becomes "/"
            if (xml.DocumentElement?.Name != "GridLayout") return;
            pendingLayout = xml;
            ApplyPendingLayout();
        }

        internal void ApplyPendingLayout()
        {
            GridControl gc = GridControl;
            if (pendingLayout == null || gc == null || gc.Grid.Columns.Count == 0) return;
            List<string> order = gc.OrderedColumns().Select(c => c.Name).ToList();
            List<string> saved = new List<string>();
            foreach (XmlElement e in pendingLayout.DocumentElement.GetElementsByTagName("Column"))
            {
                string name = e.GetAttribute("Name");
                if (!gc.Grid.Columns.Contains(name)) continue;
                DataGridViewColumn col = gc.Grid.Columns[name];
                col.Visible = e.GetAttribute("Visible") != "false";
                if (float.TryParse(e.GetAttribute("Width"), NumberStyles.Float, CultureInfo.InvariantCulture, out float w) && w > 0) col.FillWeight = w;
                saved.Add(name);
            }
            pendingLayout = null;
            gc.SetColumnOrder(saved.Concat(order.Except(saved)).ToList());
        }
    }

    /// <summary>Prints a grid's shown columns and rows as a table, page after page.</summary>
    internal class GridPrintDocument : PrintDocument
    {
        readonly GridControl grid;
        readonly string filter;
        List<DataGridViewRow> rows;
        int next;

        internal GridPrintDocument(GridControl grid, string filter)
        {
            this.grid = grid;
            this.filter = filter;
            DocumentName = grid.FindForm()?.Text ?? grid.Name;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            rows = grid.Grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).ToList();
            next = 0;
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle area = e.MarginBounds;
            bool rtl = grid.RightToLeft == RightToLeft.Yes;
            Font font = grid.Grid.Font;
            int rowHeight = font.Height + 6, y = area.Top;
            List<DataGridViewColumn> cols = grid.OrderedColumns().Where(c => c.Visible).ToList();
            float total = cols.Sum(c => c.FillWeight);
            StringFormat format = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap | (rtl ? StringFormatFlags.DirectionRightToLeft : 0) };
            if (filter.Length > 0)
            {
                g.DrawString(filter, font, Brushes.Black, new RectangleF(area.Left, y, area.Width, rowHeight), format);
                y += rowHeight;
            }
            void Line(Func<DataGridViewColumn, string> text, bool header)
            {
                float x = 0;
                foreach (DataGridViewColumn c in cols)
                {
                    float w = area.Width * c.FillWeight / total;
                    RectangleF cell = new RectangleF(rtl ? area.Right - x - w : area.Left + x, y, w, rowHeight);
                    if (header) g.FillRectangle(Brushes.Gainsboro, cell);
                    g.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                    g.DrawString(text(c), font, Brushes.Black, new RectangleF(cell.X + 2, cell.Y, cell.Width - 4, cell.Height), format);
                    x += w;
                }
                y += rowHeight;
            }
            Line(c => c.HeaderText, true);
            while (next < rows.Count && y + rowHeight <= area.Bottom)
            {
                DataGridViewRow row = rows[next++];
                Line(c => Convert.ToString(row.Cells[c.Index].FormattedValue), false);
            }
            e.HasMorePages = next < rows.Count;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell, RowIndicator, Column, GroupPanel }

    /// <summary>Where a point falls on a GridView: a column header, a row's cell or its indicator.</summary>
    public class GridHitInfo : Views.Base.ViewInfo.BaseHitInfo
    {
        public GridHitTest HitTest { get; internal set; }
        public GridView View { get; internal set; }
        public bool InRow { get; internal set; }
        public bool InRowCell { get; internal set; }
        public int RowHandle { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Menu
{
    /// <summary>A popup menu for a GridView: Init builds its items (CreateItems), Show drops them down as
    /// a ContextMenuStrip over the grid, and a click on an entry calls OnMenuItemClick with that entry.</summary>
    public class GridViewMenu
    {
        ContextMenuStrip strip;

        public GridViewMenu(GridView view) { View = view; }

        public GridView View { get; }

        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();

        protected virtual void CreateItems() { }

        protected virtual void OnMenuItemClick(object sender, EventArgs e) { }

        protected DXMenuItem CreateMenuItem(string caption, Image image, object tag, bool enabled)
            => new DXMenuItem { Caption = caption, Image = image, Tag = tag, Enabled = enabled };

        public void Init(GridHitInfo hitInfo)
        {
            Items.Clear();
            CreateItems();
        }

        /// <summary>Shows the menu at a point in the GridControl's coordinates.</summary>
        public void Show(Point pos)
        {
            GridControl gc = View?.GridControl;
            if (gc == null) return;
            strip?.Dispose();
            strip = new ContextMenuStrip { RightToLeft = gc.RightToLeft };
            foreach (DXMenuItem item in Items)
            {
                ToolStripMenuItem entry = new ToolStripMenuItem(item.Caption, item.Image) { Enabled = item.Enabled };
                entry.Click += (s, e) => OnMenuItemClick(item, EventArgs.Empty);
                strip.Items.Add(entry);
            }
            strip.Show(gc, pos);
        }
    }
}

namespace DevExpress.XtraGrid.Localization
{
    /// <summary>Localizer of the grid (ArGridLocalizer derives from it); the find panel reads its button
    /// texts from the active one.</summary>
    public class GridLocalizer : XtraLocalizer<GridStringId>
    {
        static XtraLocalizer<GridStringId> active;

        public static XtraLocalizer<GridStringId> Active
        {
            get => active ?? (active = new GridLocalizer());
            set => active = value;
        }

        public override string GetLocalizedString(GridStringId id)
        {
            switch (id)
            {
                case GridStringId.FindControlFindButton: return "Find";
                case GridStringId.FindControlClearButton: return "Clear";
                default: return base.GetLocalizedString(id);
            }
        }
    }

    public enum GridStringId
    {
        FilterBuilderCaption, FilterBuilderOkButton, FileIsNotFoundError, SearchLookUpAddNewButton, SearchLookUpMissingRows,
        SearchForBand, ColumnViewExceptionMessage, CustomizationCaption, CustomizationColumns, CustomizationBands,
        PopupFilterAll, PopupFilterCustom, PopupFilterBlanks, PopupFilterNonBlanks, CustomFilterDialogFormCaption,
        CustomFilterDialogCaption, CustomFilterDialogRadioAnd, CustomFilterDialogRadioOr, CustomFilterDialogOkButton,
        CustomFilterDialogClearFilter, CustomFilterDialogCancelButton, CustomFilterDialog2FieldCheck,
        FilterBuilderApplyButton, FilterBuilderCancelButton, FilterPanelCustomizeButton, MenuFooterSum, MenuFooterMin,
        MenuFooterMax, MenuFooterCount, MenuFooterAverage, MenuFooterNone, MenuFooterSumFormat, MenuFooterMinFormat,
        MenuFooterMaxFormat, MenuFooterCountFormat, MenuFooterAverageFormat, MenuColumnRemoveColumn,
        MenuColumnColumnCustomization, MenuColumnBestFit, MenuColumnFilter, MenuColumnFilterEditor,
        MenuColumnAutoFilterRowShow, MenuColumnAutoFilterRowHide, MenuColumnClearFilter, MenuColumnBestFitAllColumns,
        MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnClearSorting, MenuColumnClearAllSorting,
        CardViewQuickCustomizationButtonSort, MenuColumnSortBySummaryAscending, MenuColumnSortGroupBySummaryMenu,
        MenuColumnGroupSummaryEditor, GroupSummaryEditorSummaryCount, GroupSummaryEditorSummaryMax,
        GroupSummaryEditorSummaryMin, GroupSummaryEditorSummaryAverage, GroupSummaryEditorSummarySum,
        GroupSummaryEditorFormOkButton, GroupSummaryEditorFormCancelButton, GroupSummaryEditorFormItemsTabCaption,
        GroupSummaryEditorFormOrderTabCaption, MenuColumnGroup, MenuColumnUnGroup, MenuColumnGroupBox,
        MenuGroupPanelFullExpand, MenuGroupPanelFullCollapse, MenuGroupPanelClearGrouping, GridGroupPanelText,
        MenuGroupPanelHide, MenuGroupPanelShow, PrintDesignerBandedView, PrintDesignerGridView, PrintDesignerCardView,
        PrintDesignerBandHeader, PrintDesignerDescription, CardViewNewCard, CardViewQuickCustomizationButton,
        CardViewQuickCustomizationButtonFilter, GridNewRowText, GridOutlookIntervals, FindControlClearButton,
        FindControlFindButton, FindNullPrompt, CustomFilterDialogEmptyValue, CustomFilterDialogEmptyOperator
    }
}
