using System.Collections.Generic;
using System.Linq;
using Z.Core.Models;
using Z.Data.Model;

namespace Advanced_JALDELIX.Controller
{
    class FinancialYearController
    {
        internal List<ComboBoxItem<int>> get_ComboBox_FinancialYears()
        {
            using (AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                return dbe.Set<FinancialYear>().OrderBy(x => x.StartDate).ToList().Select(x => new ComboBoxItem<int>
                {
                    Display = x.StartDate.ToString("yyyy/MM/dd") + " - " + x.EndDate.ToString("yyyy/MM/dd"),
                    Value = x.Id
                }).ToList();
            }
        }
    }
}
