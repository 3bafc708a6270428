// Stand-in for DevExpress XtraTab (not served here): XtraTabControl on TabControl, XtraTabPage on TabPage.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    /// <summary>A TabControl whose TabPages hold every page, shown or not: a page with
    /// PageVisible = false is taken off the strip and comes back at its place.
    /// Right to left, the strip lists the first page at the right end (on Mono, which
    /// draws tabs from the left, by listing the pages in reverse).</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage pendingSelection;
        bool initializing;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            RightToLeftLayout = true;
        }

        public new XtraTabPageCollection TabPages { get; }

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage ?? pendingSelection;
            set
            {
                if (value != null && base.TabPages.Contains(value)) SelectedTab = value;
                else pendingSelection = value;
            }
        }

        public int SelectedTabPageIndex => TabPages.IndexOf(SelectedTabPage);

        public void BeginInit() => initializing = true;

        public void EndInit()
        {
            initializing = false;
            SyncPages();
        }

        protected override void OnRightToLeftChanged(System.EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            SyncPages();
        }

        internal void SyncPages()
        {
            if (initializing) return;
            TabPage selected = pendingSelection ?? SelectedTab;
            List<XtraTabPage> shown = TabPages.Where(p => p.PageVisible).ToList();
            if (Rtl.Emulate(this)) shown.Reverse();
            bool same = base.TabPages.Count == shown.Count && shown.Select((p, i) => base.TabPages[i] == p).All(x => x);
            if (!same)
            {
                SuspendLayout();
                base.TabPages.Clear();
                base.TabPages.AddRange(shown.ToArray());
                ResumeLayout();
            }
            if (selected != null && base.TabPages.Contains(selected))
            {
                SelectedTab = selected;
                pendingSelection = null;
            }
        }
    }

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;

        internal XtraTabControl Owner;

        public bool PageVisible
        {
            get => pageVisible;
            set { pageVisible = value; Owner?.SyncPages(); }
        }
    }

    /// <summary>The pages of an XtraTabControl in their order, shown or hidden.</summary>
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly XtraTabControl owner;
        readonly List<XtraTabPage> pages = new List<XtraTabPage>();

        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public void AddRange(XtraTabPage[] items)
        {
            foreach (XtraTabPage p in items)
            {
                p.Owner = owner;
                pages.Add(p);
            }
            owner.SyncPages();
        }

        public int IndexOf(XtraTabPage page) => pages.IndexOf(page);

        /// <summary>Puts the page before the page now at newPosition (at the end past the last).</summary>
        public void Move(int newPosition, XtraTabPage page)
        {
            int old = pages.IndexOf(page);
            if (old < 0) return;
            if (newPosition < 0) newPosition = 0;
            if (newPosition > pages.Count) newPosition = pages.Count;
            if (newPosition > old) newPosition--;
            if (newPosition == old) return;
            pages.RemoveAt(old);
            pages.Insert(newPosition, page);
            owner.SyncPages();
        }

        public IEnumerator<XtraTabPage> GetEnumerator() => pages.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
