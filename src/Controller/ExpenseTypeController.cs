/*
 * Manages expense types, which are AccountChart rows whose parent is the integration Expenses
 * account. ExpenseTypes caches these rows sorted by name and is reloaded after each add, update or
 * successful delete. Duplicate-name checks, lookups by id and index searches read only that cache.
 * Delete refuses to remove a type that any journal entry detail line still uses.
 */
using Advanced_JALDELIX.Model;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using Z.Data.Model;

namespace Advanced_JALDELIX.Controller
{
    class ExpenseTypeController
    {
        /// <summary>
        /// Set by the constructor and replaced as a whole on each reload, never edited item by
        /// item.
        /// </summary>
        public List<AccountChart> ExpenseTypes { get; set; }

        public ExpenseTypeController()
        {
            UpdateExpenseTypesProperty();
        }

        internal List<dgvExpenseTypes> getAllExpenseTypes_For_DataGridView()
        {
            return ExpenseTypes.Select(x => new dgvExpenseTypes()
            {
                ID = x.Id,
                Name = x.Name
            }).ToList();
        }

        internal int add(string name)
        {
            using (var context = new AdvancedJALDELIX_WinFormsEntities())
            {
                // The new type is stored as a level-3 leaf account directly under the integration
                // Expenses account, which is what puts it in ExpenseTypes and the expense combo
                // box.
                AccountChart tblExpenseType = new AccountChart()
                {
                    Name = name,
                    Level = 3,
                    AccountChartId = JournalEntryController.getIntegrationAccounts().Expenses,
                    IsParent = false
                };

                context.AccountCharts.Add(tblExpenseType);
                context.SaveChanges();

                UpdateExpenseTypesProperty();

                return tblExpenseType.Id;
            }
        }

        internal int Update(int ExpenseTypeId, string name)
        {
            using (var context = new AdvancedJALDELIX_WinFormsEntities())
            {
                AccountChart tblExpenseType = context.AccountCharts.Find(ExpenseTypeId);

                if (tblExpenseType != null)
                {
                    // Update
                    tblExpenseType.Name = name;

                    context.SaveChanges();
                    UpdateExpenseTypesProperty();
                }

                // Returns 0 when no account has this id, since nothing was updated.
                return tblExpenseType?.Id ?? 0;
            }
        }

        public string Delete(int ExpenseTypeId)
        {
            using (var context = new AdvancedJALDELIX_WinFormsEntities())
            {
                string Result = "Failed";

                AccountChart tblExpenseType = context.AccountCharts.Find(ExpenseTypeId);

                if (tblExpenseType != null)
                {
                    // Any journal detail line posted to this account blocks deletion. The caller
                    // then gets this Arabic message instead of "Success" or "Failed", so there are
                    // three possible results.
                    if (tblExpenseType.JournalEntryDetails.Count > 0)
                    {
                        Result = "لا يمكن حذف هذا السجل لأنة مرتبط بسجلات أخرى  .";
                    }
                    else
                    {
                        context.AccountCharts.Remove(tblExpenseType);
                        context.SaveChanges();

                        UpdateExpenseTypesProperty();
                        Result = "Success";
                    }
                }
                return Result;
            }
        }

        /// <summary>
        /// Compares names with exact, case-sensitive string equality against the cached types only.
        /// </summary>
        internal bool IsExpenseTypePresent_For_New(string name)
        {
            AccountChart result = ExpenseTypes.Where(x => x.Name == name).FirstOrDefault();

            if (result != null)
            {
                return true;
            }
            return false;
        }

        internal bool IsExpenseTypePresent_For_Update(int Id, string name)
        {
            // Excludes the row being edited, so saving a type under its unchanged name does not
            // count as a duplicate.
            AccountChart result = ExpenseTypes.Where(x => x.Name == name && x.Id != Id).FirstOrDefault();

            if (result != null)
            {
                return true;
            }
            return false;
        }

        internal AccountChart getExpenseTypeById(int ExpenseTypeId)
        {
            return ExpenseTypes.Where(x => x.Id == ExpenseTypeId).FirstOrDefault();
        }

        private void UpdateExpenseTypesProperty()
        {
            using (var context = new AdvancedJALDELIX_WinFormsEntities())
            {
                IntegrationModel integrationAccounts = JournalEntryController.getIntegrationAccounts();
                // Sorting by Name sets the positions that getExpenseTypeIndex returns.
                ExpenseTypes = context.AccountCharts.Where(x => x.AccountChartId == integrationAccounts.Expenses).OrderBy(x => x.Name).ToList();
            }
        }

        /// <summary>
        /// Returns the last position whose Id matches, or 0 when none matches.
        /// </summary>
        public int getExpenseTypeIndex(int ExpenseTypeId)
        {
            int index = 0;
            for (int i = 0; i < ExpenseTypes.Count; i++)
            {
                if (ExpenseTypes[i].Id == ExpenseTypeId)
                {
                    index = i;
                }
            }

            return index;
        }
    }
}
