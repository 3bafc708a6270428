/*
 * Checks LayoutHelper's per-user saving of grid layouts and the Arabic DevExpress localizers.
 * Screen builds a shown form that holds a GridControl with two views inside a group box, and hands
 * back the DataGridView found among the grid's child controls. The layout test hides a column,
 * saves, then restores onto a second, identical form. The localizer test runs every enum value of
 * three localizers through GetLocalizedString and compares two texts of a fourth.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Core.CustomDevExpress;
using DevExpress.Utils.Localization;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using Z.Data.Core;

namespace Advanced_JALDELIX.Tests
{
    /// <summary>The Arabic localizers and the layout that a screen's grids keep per user.</summary>
    [Collection("db")]
    public class LayoutTests
    {
        /// <summary>
        /// The grid sits inside a GroupBox, so the layout must be found one level below the form.
        /// The form is shown before the DataGridView child is looked up.
        /// </summary>
        static Form Screen(out DataGridView rows)
        {
            GridControl grid = new GridControl();
            GridView main = new GridView { Name = "gvMain" }, detail = new GridView { Name = "gvDetail" };
            grid.MainView = main;
            detail.GridControl = grid;
            grid.ViewCollection.AddRange(new BaseView[] { main, detail });
            grid.DataSource = new[] { new { Code = "1", Name = "قلم" } }.ToList();
            GroupBox box = new GroupBox();
            box.Controls.Add(grid);
            Form form = new Form();
            form.Controls.Add(box);
            form.Show();
            // Single fails unless the grid holds exactly one DataGridView child.
            rows = grid.Controls.OfType<DataGridView>().Single();
            return form;
        }

        [Fact]
        public void A_grid_in_a_group_box_keeps_its_columns_for_each_of_its_views()
        {
            string name = SignedIn.Unique("LayoutTest");
            // The first form is disposed after saving, so the restore works on a new form whose
            // Name column starts out visible.
            using (Form first = Screen(out DataGridView rows))
            {
                rows.Columns["Name"].Visible = false;
                LayoutHelper.SaveLayout(first, name);
            }
            foreach (string view in new[] { "gvMain", "gvDetail" })
            {
                // One file is expected per view, named from the user name, the layout name and the
                // view name, under LayoutGrid in the layout folder.
                string file = Path.Combine(LayoutHelper.LayoutFolder, "LayoutGrid", WorkContext.CurrentUser.UserName + "_" + name + "_" + view + ".xml");
                Assert.True(File.Exists(file), file);
            }
            using (Form again = Screen(out DataGridView rows))
            {
                LayoutHelper.RestoreLayout(again, name);
                Assert.False(rows.Columns["Name"].Visible);
                Assert.True(rows.Columns["Code"].Visible);
            }
        }

        /// <summary>
        /// Every value of the string-id enum T, each passed through the localizer.
        /// </summary>
        static IEnumerable<string> Texts<T>(XtraLocalizer<T> localizer) where T : struct => Enum.GetValues(typeof(T)).Cast<T>().Select(localizer.GetLocalizedString);

        [Fact]
        public void The_Arabic_localizers_show_no_Russian_and_name_the_not_equal_operator()
        {
            foreach (string text in Texts(new ArBarLocalizer()).Concat(Texts(new ArTreeLocalizer())).Concat(Texts(new ArVGridLocalizer())))
                Assert.DoesNotMatch("[\u0400-\u04FF]", text);
            ArLocalizer editors = new ArLocalizer();
            // Select-all and the does-not-equal filter clause must not share the same text.
            Assert.NotEqual(editors.GetLocalizedString(StringId.TextEditMenuSelectAll), editors.GetLocalizedString(StringId.FilterClauseDoesNotEqual));
        }
    }
}
