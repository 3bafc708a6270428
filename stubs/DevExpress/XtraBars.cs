// Stand-in for DevExpress XtraBars (not served here): bar items, the bar manager that shows its bars
// as Windows Forms ToolStrips on its form, the dock controls that hold them, and the bars' localizer.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Localization;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always = 0, Never = 1 }

    public enum BarDockStyle { Top = 0 }

    public enum BarCanDockStyle { Top = 0 }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }

        /// <summary>The item that was clicked.</summary>
        public BarItem Item { get; }
    }

    /// <summary>The Normal state's appearance of a bar or an item.</summary>
    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    /// <summary>A command shown by a ribbon group or a bar; a click on any of its buttons raises ItemClick.
    /// Visibility Never hides those buttons and Enabled = false disables them.</summary>
    public class BarItem : Component
    {
        string caption;
        Image glyph, largeGlyph;
        bool enabled = true;
        BarItemVisibility visibility;
        RibbonItemStyles ribbonStyle = RibbonItemStyles.All;

        public BarItem()
        {
            ItemAppearance.Normal.Changed += (s, e) => OnChanged();
        }

        public string Name { get; set; }
        public int Id { get; set; }

        public string Caption { get => caption; set { caption = value; OnChanged(); } }
        public Image Glyph { get => glyph; set { glyph = value; OnChanged(); } }
        public Image LargeGlyph { get => largeGlyph; set { largeGlyph = value; OnChanged(); } }
        public bool Enabled { get => enabled; set { enabled = value; OnChanged(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; OnChanged(); } }

        /// <summary>Large shows the item as a big button (LargeGlyph above the caption) in a ribbon group,
        /// SmallWithText as a row with Glyph and caption; All lets a large glyph choose large.</summary>
        public RibbonItemStyles RibbonStyle { get => ribbonStyle; set { ribbonStyle = value; OnChanged(); } }

        public StateAppearances ItemAppearance { get; } = new StateAppearances();

        public event ItemClickEventHandler ItemClick;

        internal event EventHandler Changed;

        internal bool Shown => visibility != BarItemVisibility.Never;

        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        internal void RaiseItemClick(object sender)
        {
            if (enabled) ItemClick?.Invoke(sender, new ItemClickEventArgs(this));
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    /// <summary>A bar button drawn large: LargeGlyph (or Glyph) above the caption.</summary>
    public class BarLargeButtonItem : BarButtonItem
    {
    }

    /// <summary>Declared as a field in FRM_Employee.cs; no member is used.</summary>
    public class BarSubItem : BarItem
    {
    }

    /// <summary>Declared as a field in FRM_Employee.cs; no member is used.</summary>
    public class BarListItem : BarItem
    {
    }

    /// <summary>Declared as a field in FRM_Employee.cs; no member is used.</summary>
    public class BarEditItem : BarItem
    {
    }

    /// <summary>Declared as a field in FRM_Product.cs and FRM_Employee.cs; no member is used.</summary>
    public class PopupMenu : Component
    {
    }

    /// <summary>One link of a bar to an item.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }

        internal BarItem Item { get; }
    }

    public class LinksInfo
    {
        readonly Bar bar;
        internal readonly List<LinkPersistInfo> List = new List<LinkPersistInfo>();

        internal LinksInfo(Bar bar) { this.bar = bar; }

        public void AddRange(LinkPersistInfo[] links)
        {
            List.AddRange(links);
            bar.OnChanged();
        }
    }

    public class BarOptions
    {
        readonly Bar bar;
        bool drawDragBorder = true, multiLine;

        internal BarOptions(Bar bar) { this.bar = bar; }

        public bool AllowQuickCustomization { get; set; } = true;

        /// <summary>False hides the strip's grip.</summary>
        public bool DrawDragBorder { get => drawDragBorder; set { drawDragBorder = value; bar.OnChanged(); } }

        /// <summary>True wraps the buttons onto more rows when the form is too narrow.</summary>
        public bool MultiLine { get => multiLine; set { multiLine = value; bar.OnChanged(); } }

        public bool UseWholeRow { get; set; }
    }

    /// <summary>A tool bar: its links become the buttons of a ToolStrip that its manager docks on the form.</summary>
    public class Bar
    {
        string text;

        public Bar()
        {
            LinksPersistInfo = new LinksInfo(this);
            OptionsBar = new BarOptions(this);
            BarAppearance.Normal.Changed += (s, e) => OnChanged();
        }

        internal BarManager Manager;

        public string BarName { get; set; }
        public string Text { get => text; set { text = value; OnChanged(); } }
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public LinksInfo LinksPersistInfo { get; }
        public BarOptions OptionsBar { get; }
        public StateAppearances BarAppearance { get; } = new StateAppearances();

        internal void OnChanged() => Manager?.Rebuild();
    }

    /// <summary>The place on a form where bars dock: the manager puts its top bars' ToolStrips in the top
    /// dock control, which takes their height.</summary>
    public class BarDockControl : Control
    {
        internal void Fit() => Height = Controls.OfType<ToolStrip>().Sum(s => s.Height);
    }

    public class BarPropertiesBar
    {
        public Size DefaultGlyphSize { get; set; } = new Size(16, 16);
        public Size DefaultLargeGlyphSize { get; set; } = new Size(32, 32);
    }

    /// <summary>Paint style and glyph sizes of the bars of a manager: "OfficeXP" draws the strips with the
    /// professional renderer, other styles with the system one.</summary>
    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController(IContainer container) { container?.Add(this); }

        public string PaintStyleName { get; set; }
        public BarPropertiesBar PropertiesBar { get; } = new BarPropertiesBar();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BarCollection
    {
        readonly BarManager manager;
        internal readonly List<Bar> List = new List<Bar>();

        internal BarCollection(BarManager manager) { this.manager = manager; }

        public void AddRange(Bar[] bars)
        {
            foreach (Bar b in bars)
            {
                b.Manager = manager;
                List.Add(b);
            }
            manager.Rebuild();
        }
    }

    public class BarDockControls
    {
        readonly BarManager manager;
        internal readonly List<BarDockControl> List = new List<BarDockControl>();

        internal BarDockControls(BarManager manager) { this.manager = manager; }

        public void Add(BarDockControl control)
        {
            List.Add(control);
            manager.Rebuild();
        }
    }

    public class BarManagerItems
    {
        internal readonly List<BarItem> List = new List<BarItem>();

        public void AddRange(BarItem[] items) => List.AddRange(items);
    }

    /// <summary>Shows the bars of a form: each bar becomes a ToolStrip (right to left on an Arabic form)
    /// in the form's top BarDockControl, or on the form itself; a click on a button raises the item's
    /// ItemClick with the manager as sender.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        Form form;
        Bar mainMenu;
        bool initializing;
        readonly List<ToolStrip> strips = new List<ToolStrip>();
        readonly HashSet<BarItem> watched = new HashSet<BarItem>();

        public BarManager(IContainer container)
        {
            container?.Add(this);
            Bars = new BarCollection(this);
            DockControls = new BarDockControls(this);
        }

        public BarCollection Bars { get; }
        public BarDockControls DockControls { get; }
        public BarManagerItems Items { get; } = new BarManagerItems();
        public BarAndDockingController Controller { get; set; }
        public int MaxItemId { get; set; }

        public Form Form { get => form; set { form = value; Rebuild(); } }

        /// <summary>The form's main menu bar; it is shown first.</summary>
        public Bar MainMenu
        {
            get => mainMenu;
            set
            {
                mainMenu = value;
                if (value != null && !Bars.List.Contains(value)) { value.Manager = this; Bars.List.Add(value); }
                Rebuild();
            }
        }

        public void BeginInit() => initializing = true;

        public void EndInit()
        {
            initializing = false;
            Rebuild();
        }

        internal void Rebuild()
        {
            if (initializing || form == null) return;
            foreach (ToolStrip s in strips)
            {
                s.Parent?.Controls.Remove(s);
                s.Dispose();
            }
            strips.Clear();
            foreach (BarItem item in watched) item.Changed -= OnItemChanged;
            watched.Clear();

            BarDockControl top = DockControls.List.FirstOrDefault(d => d.Dock == DockStyle.Top);
            Control host = (Control)top ?? form;
            IEnumerable<Bar> ordered = Bars.List.OrderBy(b => b == mainMenu ? 0 : 1).ThenBy(b => b.DockRow).ThenBy(b => b.DockCol);
            foreach (Bar bar in ordered.Reverse())
            {
                ToolStrip strip = BuildStrip(bar);
                strips.Add(strip);
                host.Controls.Add(strip);
                strip.SizeChanged += (s, e) => top?.Fit();
            }
            top?.Fit();
        }

        ToolStrip BuildStrip(Bar bar)
        {
            bool rtl = form.RightToLeft == RightToLeft.Yes;
            ToolStrip strip = new ToolStrip
            {
                Dock = DockStyle.Top,
                Text = bar.Text,
                GripStyle = bar.OptionsBar.DrawDragBorder ? ToolStripGripStyle.Visible : ToolStripGripStyle.Hidden,
                LayoutStyle = ToolStripLayoutStyle.Flow,
                RightToLeft = rtl ? RightToLeft.Yes : RightToLeft.No,
                Font = form.Font,
            };
            FlowLayoutSettings flow = (FlowLayoutSettings)strip.LayoutSettings;
            flow.FlowDirection = rtl ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
            flow.WrapContents = bar.OptionsBar.MultiLine;

            AppearanceObject look = bar.BarAppearance.Normal;
            if (look.HasBackColor)
            {
                strip.RenderMode = ToolStripRenderMode.System;
                strip.BackColor = look.BackColor;
            }
            else
            {
                strip.RenderMode = Controller?.PaintStyleName == "OfficeXP" ? ToolStripRenderMode.Professional : ToolStripRenderMode.System;
            }
            if (look.HasForeColor) strip.ForeColor = look.ForeColor;

            BarPropertiesBar sizes = Controller?.PropertiesBar ?? new BarPropertiesBar();
            bool anyLarge = bar.LinksPersistInfo.List.Any(l => l.Item is BarLargeButtonItem);
            strip.ImageScalingSize = anyLarge ? sizes.DefaultLargeGlyphSize : sizes.DefaultGlyphSize;

            foreach (LinkPersistInfo link in bar.LinksPersistInfo.List)
            {
                BarItem item = link.Item;
                if (item == null) continue;
                ToolStripButton button = new ToolStripButton { Tag = item, DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
                if (item is BarLargeButtonItem)
                {
                    button.TextImageRelation = TextImageRelation.ImageAboveText;
                    button.ImageScaling = ToolStripItemImageScaling.SizeToFit;
                }
                else
                {
                    button.TextImageRelation = rtl ? TextImageRelation.TextBeforeImage : TextImageRelation.ImageBeforeText;
                }
                button.Click += (s, e) => item.RaiseItemClick(this);
                UpdateButton(button);
                strip.Items.Add(button);
                if (watched.Add(item)) item.Changed += OnItemChanged;
            }
            return strip;
        }

        static void UpdateButton(ToolStripButton button)
        {
            BarItem item = (BarItem)button.Tag;
            button.Text = item.Caption;
            button.Image = item is BarLargeButtonItem ? item.LargeGlyph ?? item.Glyph : item.Glyph ?? item.LargeGlyph;
            button.Enabled = item.Enabled;
            button.Visible = item.Shown;
        }

        void OnItemChanged(object sender, EventArgs e)
        {
            foreach (ToolStrip strip in strips)
                foreach (ToolStripItem b in strip.Items)
                    if (b.Tag == sender && b is ToolStripButton button) UpdateButton(button);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (BarItem item in watched) item.Changed -= OnItemChanged;
                watched.Clear();
            }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraBars.Localization
{
    /// <summary>Localizer of the bars and the ribbon (ArBarLocalizer derives from it).</summary>
    public class BarLocalizer : XtraLocalizer<BarString>
    {
        static XtraLocalizer<BarString> active;

        public static XtraLocalizer<BarString> Active
        {
            get => active ?? (active = new BarLocalizer());
            set => active = value;
        }
    }

    public enum BarString
    {
        AddOrRemove, BarAllItems, BarUnassignedItems, CustomizeButton, CustomizeWindowCaption, MenuAnimationFade,
        MenuAnimationNone, MenuAnimationRandom, MenuAnimationSlide, MenuAnimationSystem, MenuAnimationUnfold,
        NewMenuName, NewStatusBarName, NewToolbarCaption, NewToolbarCustomNameFormat, NewToolbarName, None,
        PopupMenuEditor, RenameToolbarCaption, ResetBar, ResetBarCaption, ResetButton, RibbonAllPages,
        RibbonGalleryFilter, RibbonGalleryFilterNone, RibbonToolbarAbove, RibbonToolbarAdd, RibbonToolbarBelow,
        RibbonToolbarMinimizeRibbon, RibbonToolbarRemove, RibbonToolbarCaption, RibbonUnassignedPages, ToolbarNameCaption
    }
}
