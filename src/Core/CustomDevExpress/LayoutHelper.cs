/*
 * Saves and restores per-user layouts as XML files for DevExpress grids, tree lists, nav bars,
 * ribbon quick access toolbars and TabPageControl tabs. SaveLayout and RestoreLayout walk a form's
 * control tree recursively and match each control by its exact runtime type, so subclasses of
 * these controls are not handled. getLayoutFile builds a path under LayoutFolder from the control
 * type, the current user name and a caller-supplied name. Both directions share that path, so the
 * same name must be passed to save and to restore. RestoreLayout also installs the Arabic
 * localizers globally before it restores.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Z.Data.Core;
using System.IO;

namespace Advanced_JALDELIX.Core.CustomDevExpress
{
    public class LayoutHelper
    {


        #region  Layout Use
        /// <summary>
        /// Cached once resolved. After that, every call returns the cached non-empty value, so a
        /// changed setting is not picked up while the process runs.
        /// </summary>
        private static string _layoutFolder;
        public static string LayoutFolder
        {
            get {
                if (!String.IsNullOrEmpty(_layoutFolder))return _layoutFolder;
                _layoutFolder = WorkContext.SysSetting.LayoutReportFolderPath;
                // Without a configured path, layouts are stored next to the executing assembly.
                if (String.IsNullOrEmpty(_layoutFolder))
                    _layoutFolder = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
        
                if (!System.IO.Directory.Exists(_layoutFolder)) System.IO.Directory.CreateDirectory(_layoutFolder);
                return _layoutFolder; }
        }
        static private string getLayoutFile(Control c, string _name)
        {
            string folder = string.Empty;
            _name = Combine_UserName(_name);
            if (c.GetType() == typeof(GridControl)) folder = Path.Combine(LayoutFolder, "LayoutGrid");
            else if (c.GetType() == typeof(TreeList)) folder = Path.Combine(LayoutFolder, "LayoutTreeList");
            else if (c.GetType() == typeof(NavBarControl)) folder = Path.Combine(LayoutFolder, "LayoutNavBar");
            else if (c.GetType() == typeof(RibbonControl)) folder = Path.Combine(LayoutFolder, "LayoutRibbon");
            else if (c.GetType() == typeof(TabPageControl)) folder = Path.Combine(LayoutFolder, "LayoutTabPage");
            if (!string.IsNullOrEmpty(folder) && !Directory.Exists(folder)) Directory.CreateDirectory(folder);
            return Path.Combine(folder, _name + ".xml");
        }

        static private string Combine_UserName(string _name )
        {

            // Requires WorkContext.CurrentUser to be set. The user name prefix keeps each user's
            // layouts in separate files.
            return WorkContext.CurrentUser.UserName +"_"+ _name ;
        }

        static public void SaveLayout(Control _control, string _name)
        {
            foreach (Control c in _control.Controls)
            {
                string file = getLayoutFile(c,_name);

                // Panels are recursed here and excluded from the general recursion at the end, so
                // their children are visited only once.
                if (c.GetType() == typeof(Panel)) SaveLayout(c, _name);
                if (c.GetType() == typeof(GridControl))
                {
                    GridControl gc = (GridControl)c;
                    foreach (DevExpress.XtraGrid.Views.Base.BaseView view in gc.ViewCollection)
                    {
                        // Each grid view gets its own file, named by appending the view name, for
                        // example u1_Orders_gridView1.xml under LayoutGrid.
                        view.SaveLayoutToXml(getLayoutFile(c, _name + "_" + view.Name));
                    }
                }
                else if (c.GetType() == typeof(TreeList))
                {
                    TreeList t = (TreeList)c;
                    t.SaveLayoutToXml(file);
                }
                else if (c.GetType() == typeof(NavBarControl))
                {
                    NavBarControl n = (NavBarControl)c;
                    n.SaveToXml(file);
                }
                else if (c.GetType() == typeof(RibbonControl))
                {
                    RibbonControl r = (RibbonControl)c;
                    // Only the ribbon's quick access toolbar is persisted, not the ribbon pages.
                    r.Toolbar.SaveLayoutToXml(file);
                }
                else if (c.GetType() == typeof(TabPageControl))
                {
                    TabPageControl tabs = (TabPageControl)c;
                    tabs.SaveLayoutToXml(file);
                }

                // Descends into every other control except those whose immediate base class is
                // Form.
                if (c.GetType() != typeof(Panel) && c.GetType().BaseType != typeof(Form))
                    SaveLayout(c, _name);

            }
        }

        static public void RestoreLayout(Control _control, string _name)
        {

            
                 // These assignments replace the process-wide active localizers. They affect every
                 // grid, vertical grid and tree list, not only the controls under _control.
                 ArLocalizer.Active = new ArLocalizer();
                        DevExpress.XtraGrid.Localization.GridLocalizer .Active = new ArGridLocalizer();
                        DevExpress.XtraVerticalGrid.Localization.VGridLocalizer .Active = new ArVGridLocalizer();
                        DevExpress.XtraTreeList.Localization.TreeListLocalizer .Active = new ArTreeLocalizer();

            restoreLayout(_control, _name);

        }

       static private  void restoreLayout(Control _control, string _name)
        {
            foreach (Control c in _control.Controls)
            {
                string file = getLayoutFile(c,_name);
                if (c.GetType() == typeof(Panel)) restoreLayout(c, _name);

                if (c.GetType() == typeof(GridControl))
                {
                    GridControl gc = (GridControl)c;
                    foreach (DevExpress.XtraGrid.Views.Base.BaseView view in gc.ViewCollection)
                    {
                        string viewFile = getLayoutFile(c, _name + "_" + view.Name);
                        // A file is applied only if it exists, so a user with no saved layout
                        // keeps the designer layout.
                        if (File.Exists(viewFile)) view.RestoreLayoutFromXml(viewFile);
                        // Runs after the restore so it overrides whatever was saved. Even rows are
                        // shaded RGB 242,242,242 and column filters are cleared, so saved filters
                        // do not survive a restore.
                        if (view is DevExpress.XtraGrid.Views.Grid.GridView)
                        {
                            (view as DevExpress.XtraGrid.Views.Grid.GridView).OptionsView.EnableAppearanceEvenRow = true;
                            (view as DevExpress.XtraGrid.Views.Grid.GridView).Appearance.EvenRow.BackColor = Color.FromArgb(242, 242, 242);
                            (view as DevExpress.XtraGrid.Views.Grid.GridView).Appearance.EvenRow.BackColor2 = Color.FromArgb(242, 242, 242);

                            (view as DevExpress.XtraGrid.Views.Grid.GridView).ClearColumnsFilter();
                        }
                    }
                }
                if (c.GetType() == typeof(TreeList))
                {
                    TreeList t = (TreeList)c;
                    if (File.Exists(file)) t.RestoreLayoutFromXml(file);
                }
                if (c.GetType() == typeof(NavBarControl))
                {
                    NavBarControl n = (NavBarControl)c;
                    if (File.Exists(file)) n.RestoreFromXml(file);
                }
                 
                if (c.GetType() == typeof(TabPageControl))
                {
                    TabPageControl tabs = (TabPageControl)c;
                    // No existence check here, because TabPageControl.RestoreLayoutFromXml returns
                    // early when the file is missing.
                    tabs.RestoreLayoutFromXml(file);
                }
                if (c.GetType() == typeof(RibbonControl))
                {
                    RibbonControl r = (RibbonControl)c;
                    if (File.Exists(file)) r.Toolbar.RestoreLayoutFromXml(file);
                }
                // Unlike saving, restoring also descends into controls based on Form.
                if (c.GetType() != typeof(Panel))
                    restoreLayout(c, _name);
            }

        }
        #endregion

    }

}
