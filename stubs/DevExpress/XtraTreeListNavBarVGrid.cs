// Stand-in for DevExpress XtraTreeList, XtraNavBar, XtraVerticalGrid and XtraLayout (not served here):
// the two controls that LayoutHelper saves and restores (built on Windows Forms TreeView and Panel),
// the tree list's and vertical grid's localizers.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils.Localization;

namespace DevExpress.XtraTreeList
{
    /// <summary>A TreeView whose layout (the expanded nodes, by path) is saved to and restored from XML.</summary>
    public class TreeList : TreeView
    {
        static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
            => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(All(n.Nodes)));

        /// <summary>
        /// This stub saves only the full paths of the expanded nodes, unlike DevExpress TreeList,
        /// whose saved layout holds its columns and their settings.
        /// </summary>
        public void SaveLayoutToXml(string xmlFile)
        {
            XmlDocument xml = new XmlDocument();
            XmlElement root = xml.CreateElement("TreeListLayout");
            xml.AppendChild(root);
            foreach (TreeNode n in All(Nodes).Where(n => n.IsExpanded))
            {
                XmlElement e = xml.CreateElement("Expanded");
                e.SetAttribute("Path", n.FullPath);
                root.AppendChild(e);
            }
            xml.Save(xmlFile);
        }

        public void RestoreLayoutFromXml(string xmlFile)
        {
            XmlDocument xml = new XmlDocument { XmlResolver = null };
            using (System.IO.FileStream file = System.IO.File.OpenRead(xmlFile)) xml.Load(file);
            if (xml.DocumentElement?.Name != "TreeListLayout") return;
            HashSet<string> expanded = new HashSet<string>(xml.DocumentElement.GetElementsByTagName("Expanded").Cast<XmlElement>().Select(e => e.GetAttribute("Path")));
            foreach (TreeNode n in All(Nodes))
            {
                if (expanded.Contains(n.FullPath)) n.Expand();
                else n.Collapse(true);
            }
        }
    }
}

namespace DevExpress.XtraTreeList.Localization
{
    /// <summary>Localizer of the tree list (ArTreeLocalizer derives from it).</summary>
    public class TreeListLocalizer : XtraLocalizer<TreeListStringId>
    {
        static XtraLocalizer<TreeListStringId> active;

        public static XtraLocalizer<TreeListStringId> Active
        {
            get => active ?? (active = new TreeListLocalizer());
            set => active = value;
        }
    }

    public enum TreeListStringId
    {
        MenuFooterSum, MenuFooterMin, MenuFooterMax, MenuFooterCount, MenuFooterAverage, MenuFooterNone,
        MenuFooterAllNodes, MenuFooterSumFormat, MenuFooterMinFormat, MenuFooterMaxFormat, MenuFooterCountFormat,
        MenuFooterAverageFormat, MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnColumnCustomization,
        MenuColumnBestFit, MenuColumnBestFitAllColumns, ColumnCustomizationText, ColumnNamePrefix, PrintDesignerHeader,
        PrintDesignerDescription, InvalidNodeExceptionText, MultiSelectMethodNotSupported
    }
}

namespace DevExpress.XtraNavBar
{
    /// <summary>A side panel whose layout (its width) is saved to and restored from XML.</summary>
    public class NavBarControl : Panel
    {
        public void SaveToXml(string xmlFile)
        {
            XmlDocument xml = new XmlDocument();
            XmlElement root = xml.CreateElement("NavBarLayout");
            root.SetAttribute("Width", Width.ToString(CultureInfo.InvariantCulture));
            xml.AppendChild(root);
            xml.Save(xmlFile);
        }

        /// <summary>
        /// Only the panel's width is saved and restored in this stub, unlike DevExpress
        /// NavBarControl, whose XML layout holds its groups and items.
        /// </summary>
        public void RestoreFromXml(string xmlFile)
        {
            XmlDocument xml = new XmlDocument { XmlResolver = null };
            using (System.IO.FileStream file = System.IO.File.OpenRead(xmlFile)) xml.Load(file);
            if (xml.DocumentElement?.Name == "NavBarLayout"
                && int.TryParse(xml.DocumentElement.GetAttribute("Width"), NumberStyles.Integer, CultureInfo.InvariantCulture, out int width) && width > 0)
                Width = width;
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Localization
{
    /// <summary>Localizer of the vertical grid (ArVGridLocalizer derives from it).</summary>
    public class VGridLocalizer : XtraLocalizer<VGridStringId>
    {
        static XtraLocalizer<VGridStringId> active;

        public static XtraLocalizer<VGridStringId> Active
        {
            get => active ?? (active = new VGridLocalizer());
            set => active = value;
        }
    }

    public enum VGridStringId
    {
        RowCustomizationText, RowCustomizationNewCategoryFormText, RowCustomizationNewCategoryFormLabelText,
        RowCustomizationNewCategoryText, RowCustomizationDeleteCustomCategoryText, InvalidRecordExceptionText,
        RowCustomizationTabPageCategoriesText, RowCustomizationTabPageRowsText, StyleCreatingMessageErrorText
    }
}
