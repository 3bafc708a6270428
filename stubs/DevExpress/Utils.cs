// Stand-in for DevExpress.Utils, DevExpress.LookAndFeel and DevExpress.Data (not served here):
// appearance and look-and-feel settings, the shared enums, the localizer base, the menu item
// and the workspace manager, built on Windows Forms and System.Drawing.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default = 0, True = 1 }

    /// <summary>Default is the unset value; Far is the right edge, Center the middle.</summary>
    public enum HorzAlignment { Default = 0, Center = 2, Far = 3 }

    public enum WordWrap { Default = 0, Wrap = 1 }

    /// <summary>Colours and font of an element. Assigning a value switches its Use* option on,
    /// as DevExpress does; the owner applies it to the Windows Forms control it stands on.</summary>
    public class AppearanceObject
    {
        Color backColor, backColor2, foreColor;
        Font font;

        public AppearanceObject()
        {
            Options = new AppearanceOptions(this);
            TextOptions = new TextOptions(this);
        }

        internal event EventHandler Changed;

        public Color BackColor
        {
            get => backColor;
            set { backColor = value; Options.useBackColor = !value.IsEmpty; OnChanged(); }
        }

        public Color BackColor2
        {
            get => backColor2;
            set { backColor2 = value; OnChanged(); }
        }

        public Color ForeColor
        {
            get => foreColor;
            set { foreColor = value; OnChanged(); }
        }

        public Font Font
        {
            get => font;
            set { font = value; Options.useFont = value != null; OnChanged(); }
        }

        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }

        internal bool HasBackColor => Options.UseBackColor && !backColor.IsEmpty;
        internal bool HasForeColor => !foreColor.IsEmpty;
        internal bool HasFont => Options.UseFont && font != null;

        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class AppearanceOptions
    {
        readonly AppearanceObject owner;
        internal bool useBackColor, useFont, useTextOptions;

        internal AppearanceOptions(AppearanceObject owner) { this.owner = owner; }

        public bool UseBackColor { get => useBackColor; set { useBackColor = value; owner.OnChanged(); } }
        public bool UseFont { get => useFont; set { useFont = value; owner.OnChanged(); } }
        public bool UseTextOptions { get => useTextOptions; set { useTextOptions = value; owner.OnChanged(); } }
    }

    public class TextOptions
    {
        readonly AppearanceObject owner;
        HorzAlignment hAlignment;
        WordWrap wordWrap;

        internal TextOptions(AppearanceObject owner) { this.owner = owner; }

        public HorzAlignment HAlignment
        {
            get => hAlignment;
            set { hAlignment = value; owner.Options.useTextOptions = true; owner.OnChanged(); }
        }

        public WordWrap WordWrap
        {
            get => wordWrap;
            set { wordWrap = value; owner.Options.useTextOptions = true; owner.OnChanged(); }
        }
    }

    /// <summary>Keeps the form it manages and the transition it would play between workspaces;
    /// the sources never capture or apply a workspace.</summary>
    public class WorkspaceManager : Component
    {
        public Control TargetControl { get; set; }
        public Animation.PushTransition TransitionType { get; set; }
    }

    /// <summary>Right-to-left helpers: Mono's Windows Forms does not mirror controls itself.</summary>
    internal static class Rtl
    {
        static readonly bool mono = Type.GetType("Mono.Runtime") != null;

        internal static bool IsRtl(Control c) => c.RightToLeft == RightToLeft.Yes;

        /// <summary>True where the controls must mirror themselves (Mono draws left-to-right).</summary>
        internal static bool Emulate(Control c) => mono && IsRtl(c);

        /// <summary>Mirrors x for an element of width w inside a container of width total.</summary>
        internal static int X(bool rtl, int total, int x, int w) => rtl ? total - x - w : x;
    }
}

namespace DevExpress.Utils.Animation
{
    /// <summary>The transition a WorkspaceManager plays; it holds no settings in the sources.</summary>
    public class PushTransition
    {
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ItemHorizontalAlignment { Default = 0, Center = 2 }
}

namespace DevExpress.Utils.Localization
{
    /// <summary>Base of the localizers: each string id maps to a text; the derived localizers
    /// of the project override GetLocalizedString, and the stand-in controls read their texts
    /// through the active localizer.</summary>
    public abstract class XtraLocalizer<T> where T : struct
    {
        public virtual string Language => "English";

        public virtual string GetLocalizedString(T id) => id.ToString();
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>An entry of a popup menu (see GridViewMenu): caption, image, tag, enabled.</summary>
    public class DXMenuItem
    {
        public string Caption { get; internal set; }
        public Image Image { get; internal set; }
        public object Tag { get; set; }
        public bool Enabled { get; internal set; } = true;
    }

    public class DXMenuItemCollection : Collection<DXMenuItem>
    {
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Skin settings of a form; the stand-in draws with the Windows Forms look only.</summary>
    public class UserLookAndFeel
    {
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}
