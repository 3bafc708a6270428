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


        #region  Loyot Use
        private static string _p;
        public static string p
        {
            get {
                if (!String.IsNullOrEmpty(_p))return _p;
                _p = WorkContext.SysSetting.LayoutReportFolderPath;
                if (String.IsNullOrEmpty(_p))
                    _p = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
        
                if (!System.IO.Directory.Exists(_p)) System.IO.Directory.CreateDirectory(_p);
                return _p; }
        }
        static private string getLayoutFile(Control c, string _name)
        {
            string folder = string.Empty;
            _name = Combine_UserName(_name);
            if (c.GetType() == typeof(GridControl)) folder = Path.Combine(p, "LayoutGrid");
            else if (c.GetType() == typeof(TreeList)) folder = Path.Combine(p, "LayoutTreeList");
            else if (c.GetType() == typeof(NavBarControl)) folder = Path.Combine(p, "LayoutNavBar");
            else if (c.GetType() == typeof(RibbonControl)) folder = Path.Combine(p, "LayoutRibbon");
            else if (c.GetType() == typeof(TabPageControl)) folder = Path.Combine(p, "LayoutTabPage");
            if (!string.IsNullOrEmpty(folder) && !Directory.Exists(folder)) Directory.CreateDirectory(folder);
            return Path.Combine(folder, _name + ".xml");
        }

        static private string Combine_UserName(string _name )
        {

            return WorkContext.CurrentUser.UserName +"_"+ _name ;
        }

        static public void SaveLayout(Control _control, string _name)
        {
            foreach (Control c in _control.Controls)
            {
                string file = getLayoutFile(c,_name);

                if (c.GetType() == typeof(Panel)) SaveLayout((Control)c, _name);
                if (c.GetType() == typeof(GridControl))
                {
                    GridControl gc = (GridControl)c;
                    foreach (DevExpress.XtraGrid.Views.Base.BaseView view in gc.ViewCollection)
                    {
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
                    r.Toolbar.SaveLayoutToXml(file);
                }
                else if (c.GetType() == typeof(TabPageControl))
                {
                    TabPageControl r = (TabPageControl)c;
                    r.SaveLayoutToXml(file);
                }

                if (c.GetType() != typeof(Panel) && c.GetType().BaseType != typeof(Form))
                    SaveLayout(c, _name);

            }
        }

        static public void RestoreLayout(Control _control, string _name)
        {

            
                 ArLocalizer.Active = (DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraEditors.Controls.StringId>)new ArLocalizer();
                        DevExpress.XtraGrid.Localization.GridLocalizer .Active = (DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraGrid.Localization.GridStringId>)new ArGridLocalizer();
                        DevExpress.XtraVerticalGrid.Localization.VGridLocalizer .Active = (DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraVerticalGrid.Localization.VGridStringId>)new ArVGridLocalizer();
                        DevExpress.XtraTreeList.Localization.TreeListLocalizer .Active = (DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraTreeList.Localization.TreeListStringId>)new ArTreeLocalizer();

            restoreLayout(_control, _name);

        }

       static private  void restoreLayout(Control _control, string _name)
        {
            foreach (Control c in _control.Controls)
            {
                string file = getLayoutFile(c,_name);
                if (c.GetType() == typeof(Panel)) restoreLayout((Control)c, _name);

                if (c.GetType() == typeof(GridControl))
                {
                    GridControl gc = (GridControl)c;
                    foreach (DevExpress.XtraGrid.Views.Base.BaseView view in gc.ViewCollection)
                    {
                        string viewFile = getLayoutFile(c, _name + "_" + view.Name);
                        if (File.Exists(viewFile)) view.RestoreLayoutFromXml(viewFile);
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
                    TabPageControl r = (TabPageControl)c;
                    r.RestoreLayoutFromXml(file);
                }
                if (c.GetType() == typeof(RibbonControl))
                {
                    RibbonControl r = (RibbonControl)c;
                    if (File.Exists(file)) r.Toolbar.RestoreLayoutFromXml(file);
                }
                if (c.GetType() != typeof(Panel))
                    restoreLayout(c, _name);
            }

        }
        #endregion

    }

}
