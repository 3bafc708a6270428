/*
 * Manages income types, which are AccountChart rows whose parent is the integration OtherIncome
 * account. IncomeTypes caches these rows sorted by name and is reloaded after each add, update or
 * successful delete. Duplicate-name checks, lookups by id and index searches read only that cache.
 * Delete refuses to remove a type that any journal entry detail line still uses.
 */
using Advanced_JALDELIX.Model;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using Z.Data.Model;
using Advanced_JALDELIX.Controller;

namespace Advanced_JALDELIX.Controller
{
    class IncomeTypeController
    {
        /// <summary>
        /// Set by the constructor and replaced as a whole on each reload, never edited item by
        /// item.
        /// </summary>
        public List<AccountChart> IncomeTypes { get; set; }

        public IncomeTypeController()
        {
            UpdateIncomeTypesProperty();
        }

        internal List<dgvIncomeTypes> getAllIncomeTypes_For_DataGridView()
        {
            return IncomeTypes.Select(x => new dgvIncomeTypes()
            {
                ID = x.Id,
                Name = x.Name
            }).ToList();
        }

        internal int add(string name)
        {
            using (var context = new AdvancedJALDELIX_WinFormsEntities())
            {
                IntegrationModel integrationAccounts = JournalEntryController.getIntegrationAccounts();

                // The new type is stored as a level-2 leaf account directly under the integration
                // OtherIncome account, which is what makes the reload include it in IncomeTypes.
                AccountChart tblIncomeType = new AccountChart()
                {
                    Name = name,
                    Level = 2,
                    AccountChartId = integrationAccounts.OtherIncome,
                    IsParent = false
                };

                context.AccountCharts.Add(tblIncomeType);
                context.SaveChanges();

                UpdateIncomeTypesProperty();

                return tblIncomeType.Id;
            }
        }

        internal int Update(int IncomeTypeId, string name)
        {
            using (var context = new AdvancedJALDELIX_WinFormsEntities())
            {
                AccountChart tblIncomeType = context.AccountCharts.Find(IncomeTypeId);

                if (tblIncomeType != null)
                {
                    // Update
                    tblIncomeType.Name = name;

                    context.SaveChanges();
                    UpdateIncomeTypesProperty();
                }

                // Returns 0 when no account has this id, since nothing was updated.
                return tblIncomeType?.Id ?? 0;
            }
        }

        public string Delete(int IncomeTypeId)
        {
            using (var context = new AdvancedJALDELIX_WinFormsEntities())
            {
                string Result = "Failed";

                AccountChart tblIncomeType = context.AccountCharts.Find(IncomeTypeId);

                if (tblIncomeType != null)
                {
                    // Any journal detail line posted to this account blocks deletion. The caller
                    // then gets this Arabic message instead of "Success" or "Failed", so there are
                    // three possible results.
                    if (tblIncomeType.JournalEntryDetails.Count > 0)
                    {
                        Result = "لا يمكن حذف هذا السجل لأنة مرتبط بسجلات أخرى  .";
                    }
                    else
                    {
                        context.AccountCharts.Remove(tblIncomeType);
                        context.SaveChanges();

                        UpdateIncomeTypesProperty();
                        Result = "Success";
                    }
                }
                return Result;
            }
        }

        internal bool IsIncomeTypePresent_For_New(string name)
        {
            // Compares names with exact, case-sensitive string equality against the cached types
            // only.
            AccountChart result = IncomeTypes.Where(x => x.Name == name).FirstOrDefault();
            
            if (result != null)
            {
                return true;
            }
            return false;
        }

        internal bool IsIncomeTypePresent_For_Update(int Id, string name)
        {
            // Excludes the row being edited, so saving a type under its unchanged name does not
            // count as a duplicate.
            AccountChart result = IncomeTypes.Where(x => x.Name == name && x.Id != Id).FirstOrDefault();

            if (result != null)
            {
                return true;
            }
            return false;
        }

        internal AccountChart getIncomeTypeById(int IncomeTypeId)
        {
            return IncomeTypes.Where(x => x.Id == IncomeTypeId).FirstOrDefault();
        }

        private void UpdateIncomeTypesProperty()
        {
            using (var context = new AdvancedJALDELIX_WinFormsEntities())
            {
                IntegrationModel integrationAccounts = JournalEntryController.getIntegrationAccounts();
                // The filter must use the same parent account as add, or newly added types would
                // not show up. Sorting by Name sets the positions that getIncomeTypeIndex returns.
                IncomeTypes = context.AccountCharts.Where(x => x.AccountChartId == integrationAccounts.OtherIncome).OrderBy(x => x.Name).ToList();
            }
        }

        /// <summary>
        /// Returns the last position whose Id matches, or 0 when none matches; for example, ids [3,
        /// 8] with id 8 give 1.
        /// </summary>
        public int getIncomeTypeIndex(int IncomeTypeId)
        {
            int index = 0;
            for (int i = 0; i < IncomeTypes.Count; i++)
            {
                if (IncomeTypes[i].Id == IncomeTypeId)
                {
                    index = i;
                }
            }

            return index;
        }
    }
}
