// Stand-in for DevExpress XtraReports and XtraPrinting (not served here), a plain one: a report keeps
// its data source, data member, parameters and detail bands; ReportGenerator turns a grid view's rows
// into such a report; DocumentViewer (a Windows Forms control) shows a report's data in grids.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    /// <summary>The parameters of a report by name; naming one that is not there adds it.</summary>
    public class ParameterCollection : IEnumerable<Parameter>
    {
        readonly List<Parameter> list = new List<Parameter>();

        public Parameter this[string name]
        {
            get
            {
                Parameter p = list.FirstOrDefault(x => x.Name == name);
                if (p == null) list.Add(p = new Parameter { Name = name });
                return p;
            }
        }

        public IEnumerator<Parameter> GetEnumerator() => list.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace DevExpress.XtraReports.UI
{
    public abstract class XRControl : Component
    {
        public string Name { get; set; }
    }

    public abstract class Band : XRControl
    {
    }

    public class BandCollection : IEnumerable<Band>
    {
        readonly List<Band> list = new List<Band>();

        public void Add(Band band) => list.Add(band);

        public void AddRange(Band[] bands) => list.AddRange(bands);

        public IEnumerator<Band> GetEnumerator() => list.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A report or a detail report: a data source (a DataSet, DataTable or list), the member
    /// (table) of it, and its bands.</summary>
    public abstract class XtraReportBase : Band
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public BandCollection Bands { get; } = new BandCollection();

        /// <summary>The band of this name among the bands, at any depth; null if there is none.</summary>
        public XRControl FindControl(string name, bool ignoreCase)
        {
            StringComparison cmp = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            foreach (Band b in Bands)
            {
                if (string.Equals(b.Name, name, cmp)) return b;
                if (b is XtraReportBase inner && inner.FindControl(name, ignoreCase) is XRControl found) return found;
            }
            return null;
        }
    }

    public class DetailReportBand : XtraReportBase
    {
    }

    public class XtraReport : XtraReportBase
    {
        public ParameterCollection Parameters { get; } = new ParameterCollection();

        /// <summary>Reads a report layout saved as XML (.repx): the report's name, data member, parameter
        /// values and the names of its detail report bands.</summary>
        public void LoadLayout(string fileName)
        {
            XmlDocument xml = new XmlDocument { XmlResolver = null };
            using (System.IO.FileStream file = System.IO.File.OpenRead(fileName)) xml.Load(file);
            XmlElement root = xml.DocumentElement;
            if (root.HasAttribute("Name")) Name = root.GetAttribute("Name");
            if (root.HasAttribute("DataMember")) DataMember = root.GetAttribute("DataMember");
            foreach (XmlElement p in (root["Parameters"]?.ChildNodes.OfType<XmlElement>() ?? Enumerable.Empty<XmlElement>()))
                if (p.HasAttribute("Name")) Parameters[p.GetAttribute("Name")].Value = p.HasAttribute("ValueInfo") ? p.GetAttribute("ValueInfo") : null;
            foreach (XmlElement b in (root["Bands"]?.ChildNodes.OfType<XmlElement>() ?? Enumerable.Empty<XmlElement>()))
                if (b.GetAttribute("ControlType").EndsWith("DetailReportBand", StringComparison.Ordinal) && FindControl(b.GetAttribute("Name"), false) == null)
                    Bands.Add(new DetailReportBand { Name = b.GetAttribute("Name"), DataMember = b.GetAttribute("DataMember") });
        }
    }
}

namespace DevExpress.XtraReports.ReportGeneration
{
    public class ReportGenerationOptions
    {
        public DefaultBoolean PrintGroupSummaryFooter { get; set; }
    }

    public static class ReportGenerator
    {
        /// <summary>A report holding the view's shown rows and columns, in their order, as a DataTable. The stand-in's
        /// grid groups no rows, so the options' group summary footers have nothing to print.</summary>
        public static XtraReport GenerateReport(GridView view, ReportGenerationOptions options)
        {
            DataTable table = new DataTable(view.Name ?? "GridView") { Locale = CultureInfo.CurrentCulture };
            GridControl gc = view.GridControl;
            if (gc != null)
            {
                List<DataGridViewColumn> cols = gc.OrderedColumns().Where(c => c.Visible).ToList();
                foreach (DataGridViewColumn c in cols)
                {
                    string name = c.HeaderText;
                    for (int n = 2; table.Columns.Contains(name); n++) name = c.HeaderText + " " + n;
                    table.Columns.Add(name, c.ValueType ?? typeof(object));
                }
                foreach (DataGridViewRow row in gc.Grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible))
                    table.Rows.Add(cols.Select(c => row.Cells[c.Index].Value ?? DBNull.Value).ToArray());
            }
            return new XtraReport { Name = gc?.FindForm()?.Text ?? view.Name, DataSource = table, DataMember = table.TableName };
        }
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    /// <summary>Shows a report: its name, its parameter values, and the rows of its data member (a DataSet's
    /// table of that name, else its first table; a DataTable; a list) in a grid, with one tab per detail
    /// report band that has data of its own.</summary>
    public class DocumentViewer : Control
    {
        object documentSource;

        public object DocumentSource
        {
            get => documentSource;
            set
            {
                documentSource = value;
                ShowDocument();
            }
        }

        static object Rows(object source, string member)
        {
            if (source is DataSet ds)
            {
                if (!string.IsNullOrEmpty(member) && ds.Tables.Contains(member)) return ds.Tables[member];
                return ds.Tables.Count > 0 ? ds.Tables[0] : null;
            }
            return source;
        }

        static IEnumerable<DetailReportBand> Details(XtraReportBase report)
            => report.Bands.OfType<DetailReportBand>().SelectMany(d => new[] { d }.Concat(Details(d)));

        static GridControl Grid(object rows)
        {
            GridView view = new GridView();
            view.OptionsBehavior.Editable = false;
            GridControl grid = new GridControl { Dock = DockStyle.Fill, MainView = view };
            grid.DataSource = rows;
            return grid;
        }

        void ShowDocument()
        {
            SuspendLayout();
            foreach (Control c in Controls.Cast<Control>().ToList()) c.Dispose();
            if (documentSource is XtraReport report)
            {
                List<(string caption, object rows)> sections = new List<(string, object)>();
                if (report.DataSource != null) sections.Add((report.Name ?? report.GetType().Name, Rows(report.DataSource, report.DataMember)));
                foreach (DetailReportBand d in Details(report).Where(d => d.DataSource != null))
                    sections.Add((d.Name, Rows(d.DataSource, d.DataMember)));

                Control body;
                if (sections.Count == 1) body = Grid(sections[0].rows);
                else
                {
                    TabControl tabs = new TabControl { Dock = DockStyle.Fill };
                    foreach ((string caption, object rows) in sections)
                    {
                        TabPage page = new TabPage(caption);
                        page.Controls.Add(Grid(rows));
                        tabs.TabPages.Add(page);
                    }
                    body = tabs;
                }
                string parameters = string.Join("    ", report.Parameters.Where(p => p.Value != null)
                    .Select(p => p.Name + ": " + Convert.ToString(p.Value, CultureInfo.CurrentCulture)));
                Label info = new Label { Dock = DockStyle.Top, Text = parameters, AutoSize = false, Height = parameters.Length > 0 ? 22 : 0, Padding = new Padding(6, 4, 6, 0) };
                Label title = new Label
                {
                    Dock = DockStyle.Top, Text = report.Name ?? report.GetType().Name, Height = 30, Padding = new Padding(6, 6, 6, 0),
                    Font = new Font(Font.FontFamily, Font.Size + 3, FontStyle.Bold),
                };
                bool rtl = RightToLeft == RightToLeft.Yes;
                info.TextAlign = title.TextAlign = rtl ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
                Controls.Add(body);
                Controls.Add(info);
                Controls.Add(title);
            }
            ResumeLayout();
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            ShowDocument();
        }
    }
}
