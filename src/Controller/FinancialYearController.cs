/*
 * Loads and saves financial years through a new entity context per call, and keeps a list of all
 * years ordered by start date. Save checks the period against that list and Delete refuses a year
 * used by journal entry headers. Each successful Save or Delete reloads the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Z.Core.Models;
using Z.Data.Model;

namespace Advanced_JALDELIX.Controller
{
    class FinancialYearController
    {
        /// <summary>
        /// Null until FinancialYears is first read. After that it is replaced only by
        /// UpdateFinancialYears.
        /// </summary>
        private List<FinancialYear> _financialYears { get; set; }
        public List<FinancialYear> FinancialYears
        {
            get
            {
                // Lazy load: the first read fills the list from the database.
                if (_financialYears == null)
                    UpdateFinancialYears();
                return _financialYears;
            }
        }

        internal List<ComboBoxItem<int>> get_ComboBox_FinancialYears()
        {
            using (AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                // ToList runs the query first, so the date formatting happens on loaded objects in
                // memory.
                return dbe.Set<FinancialYear>().OrderBy(x => x.StartDate).ToList().Select(x => new ComboBoxItem<int>
                {
                    Display = x.StartDate.ToString("yyyy/MM/dd") + " - " + x.EndDate.ToString("yyyy/MM/dd"),
                    Value = x.Id
                }).ToList();
            }
        }

        /// <summary>The financial year open on the date (the one whose period holds it), or null.</summary>
        internal FinancialYear getFinancialYearByDate(DateTime date)
        {
            using (AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                // Only the date part is compared, and Save stores both bounds without a time, so
                // an end day counts as inside its own year.
                return dbe.Set<FinancialYear>().FirstOrDefault(x => x.StartDate <= date.Date && x.EndDate >= date.Date);
            }
        }

        internal Tuple<bool, string> Save(FinancialYear year)
        {
            // The end must fall strictly after the start, so a year that ends on its start day is
            // refused.
            if (year.EndDate.Date <= year.StartDate.Date)
                return new Tuple<bool, string>(false, "تاريخ نهاية السنة المالية لابد أن يكون بعد تاريخ بدايتها");
            // Both bounds are inclusive. An existing year of days 1 to 10 and a new one of days 10
            // to 20 overlap, because 1 <= 20 and 10 >= 10. The year being edited is left out by
            // its Id.
            if (FinancialYears.Any(x => x.Id != year.Id && x.StartDate <= year.EndDate.Date && x.EndDate >= year.StartDate.Date))
                return new Tuple<bool, string>(false, "هذه الفترة متداخلة مع سنة مالية أخرى");

            using (AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                // An Id of 0 inserts a new row. Any other Id edits the stored row, and Find gives
                // null if that row is gone.
                FinancialYear item = year.Id == 0 ? dbe.Set<FinancialYear>().Add(new FinancialYear()) : dbe.Set<FinancialYear>().Find(year.Id);
                if (item == null)
                    return new Tuple<bool, string>(false, "هذه السنة المالية غير موجودة .. قم بتحديث البيانات");
                item.StartDate = year.StartDate.Date;
                item.EndDate = year.EndDate.Date;
                dbe.SaveChanges();
                // Copies the generated Id back, so saving the same object again edits the row
                // instead of adding a new one.
                year.Id = item.Id;
            }
            UpdateFinancialYears();
            return new Tuple<bool, string>(true, "تمت العملية بنجاح");
        }

        internal Tuple<bool, string> Delete(int Id)
        {
            using (AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                if (dbe.JournalEntryHeaders.Any(x => x.FinancialYearId == Id))
                    return new Tuple<bool, string>(false, "لا يمكن حذف هذه السنة المالية لأن بها قيود يومية");
                FinancialYear item = dbe.Set<FinancialYear>().Find(Id);
                if (item == null)
                    return new Tuple<bool, string>(false, "هذه السنة المالية غير موجودة .. قم بتحديث البيانات");
                dbe.Set<FinancialYear>().Remove(item);
                dbe.SaveChanges();
            }
            UpdateFinancialYears();
            return new Tuple<bool, string>(true, "تمت العملية بنجاح");
        }

        internal int getFinancialYearIndex(int Id)
        {
            // When the Id is not found, FindIndex gives -1, which becomes 0, the first year. An
            // empty list also gives 0.
            return Math.Max(0, FinancialYears.FindIndex(x => x.Id == Id));
        }

        private void UpdateFinancialYears()
        {
            using (AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                // This is the same order as get_ComboBox_FinancialYears, so an index here matches
                // a position in that list.
                _financialYears = dbe.Set<FinancialYear>().OrderBy(x => x.StartDate).ToList();
            }
        }
    }
}
