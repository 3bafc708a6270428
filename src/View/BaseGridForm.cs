/*
 * Gives list forms a shared read-only DevExpress grid built in code, with its layout kept between
 * sessions and a print menu on column headers. A subclass calls BuildComponent to create the grid
 * and hook Load, FormClosing, double-click and right-click. On load the subclass fills the data
 * source, then the layout saved under the subclass's layout name is restored; it is saved again
 * under that name when the form closes. Subclasses supply the data, the layout name and what a
 * double-click does.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.DataBaseAccess;
using Advanced_JALDELIX.Properties;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.ReportGeneration;

namespace Advanced_JALDELIX.View
{
    public abstract class BaseGridForm : XtraForm
    {
        ProductService product = new ProductService();
        internal GridControl gControl;
        internal GridView gView;
        /// <summary>
        /// Replaces the grid's built-in column menu items with two print commands; each item's tag
        /// string selects the action in OnMenuItemClick.
        /// </summary>
        public class GridViewColumnButtonMenu : GridViewMenu
        {
            public GridViewColumnButtonMenu(GridView view) : base(view){}

            protected override void CreateItems()
            {
                Items.Clear();
                Items.Add(CreateMenuItem("طباعة", Resources.print_16x16, "Print", true));
                Items.Add(CreateMenuItem("معاينة الطباعة", Resources.print_16x16, "PrintPreview", true));
            }
            protected override void OnMenuItemClick(object sender, EventArgs e)
            {
                DXMenuItem item = sender as DXMenuItem;
                // Items without a tag do nothing; the tags are the strings given in CreateItems,
                // so renaming one means changing the matching case too.
                if (item.Tag == null) return;
                switch (item.Tag.ToString())
                {
                    case "Print":
                        View.Print();
                        break;
                    case "PrintPreview":
                        // Preview builds a report from the grid's current view, with group summary
                        // footers, and shows it right-to-left in a new preview form without
                        // blocking this one.
                        FRM_Report frm = new FRM_Report();
                        ReportGenerationOptions options = new ReportGenerationOptions();
                        options.PrintGroupSummaryFooter = DefaultBoolean.True;
                        frm.dv.DocumentSource = ReportGenerator.GenerateReport(View, options);
                        frm.dv.RightToLeft = RightToLeft.Yes;
                        frm.Show();
                        break;
                }
            }
        }
        internal abstract void loadGridControl_DataSource();
        internal abstract void gControl_DoubleClick(object sender, EventArgs e);
        /// <summary>
        /// Load runs only because BuildComponent subscribes it, so a subclass that skips
        /// BuildComponent gets no data and no restored layout. The data source is set before the
        /// layout so the columns generated from it exist when the saved settings are applied.
        /// </summary>
        private void BaseGridForm_Load(object sender, EventArgs e)
        {
            loadGridControl_DataSource();
            Core.CustomDevExpress.LayoutHelper.RestoreLayout(this, getLayoutName());
        }
        internal abstract string getLayoutName();
        /// <summary>
        /// The layout name must stay the same between runs, since that same name is used to restore
        /// the layout on the next load.
        /// </summary>
        private void BaseGridForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Core.CustomDevExpress.LayoutHelper.SaveLayout(this, getLayoutName());
        }
        private void gView_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Button == MouseButtons.Right) ShowCustomMenu(view.CalcHitInfo(new Point(e.X, e.Y)));
        }
        private void ShowCustomMenu(GridHitInfo hi)
        {
            GridViewMenu menu = null;
            // Only a column header or the group panel opens this menu; right-clicks on rows or
            // elsewhere do nothing here.
            if (hi.HitTest == GridHitTest.Column || hi.HitTest == GridHitTest.GroupPanel)
            {
                menu = new GridViewColumnButtonMenu(hi.View);
                menu.Init(hi);
                menu.Show(hi.HitPoint);
            }
        }

        /// <summary>
        /// Must run before the form is shown, since gControl and gView are created and the Load and
        /// FormClosing handlers are hooked up only here.
        /// </summary>
        public void BuildComponent()
        {
            this.gControl = new DevExpress.XtraGrid.GridControl();
            this.gView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gView)).BeginInit();
            // 
            // gControl
            // 
            this.gControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gControl.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gControl.Location = new System.Drawing.Point(0, 0);
            this.gControl.MainView = this.gView;
            this.gControl.Name = "gControl";
            this.gControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gControl.Size = new System.Drawing.Size(784, 461);
            this.gControl.TabIndex = 5;
            this.gControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gView});
            this.gControl.DoubleClick += new System.EventHandler(gControl_DoubleClick);
            // 
            // gView
            // 
            this.gView.GridControl = this.gControl;
            this.gView.Name = "gView";
            // Cells cannot be edited; what happens on a double-click is left to the subclass's
            // handler wired above.
            this.gView.OptionsBehavior.Editable = false;
            this.gView.OptionsFind.AlwaysVisible = true;
            // Keeps sorting, grouping, filtering and summaries out of the saved and restored
            // layout, so those start from their defaults each time the form opens.
            this.gView.OptionsLayout.StoreDataSettings = false;
            this.gView.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
            this.gView.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gView.OptionsPrint.PrintFilterInfo = true;
            this.gView.OptionsPrint.PrintPreview = true;
            this.gView.OptionsView.ShowAutoFilterRow = true;
            this.gView.OptionsView.ShowFooter = true;
            this.gView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gView_MouseDown);
            // 
            // BaseGridForm
            // 
            this.Controls.Add(this.gControl);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BaseGridForm_FormClosing);
            this.Load += new System.EventHandler(this.BaseGridForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gView)).EndInit();
            
        }
    }
}
