/*
 * Reads and maintains the chart of accounts through short-lived entity contexts: it builds
 * combo-box lists of parent and postable accounts, loads, saves and deletes single accounts, and
 * guards names against duplicates. Deletion is refused while journal entry details or integration
 * settings still point at the account. The static helpers serve other code. One sums
 * opening-balance amounts for an account, widening control accounts to their children. The other
 * derives the next account number under a parent.
 */
using System; 
using System.Collections.Generic; 
using System.Linq; 
using Z.Data; 
using Advanced_JALDELIX.Model; 
using Z.Data.Model; 
using Z.Core.Models; 

namespace Advanced_JALDELIX.Controller
{
    public class AccountChartService
    {
        internal List<ComboBoxItem<Int32>> get_ComboBox_ChartAccounts_AllowEntry()
        {
            using (AdvancedJALDELIX_WinFormsEntities imsEntities = new AdvancedJALDELIX_WinFormsEntities())
            {
                // Only accounts with IsParent false are offered, so entries can be posted only to
                // leaf accounts; the order is whatever the repository search returns.
                List<AccountChart> tblchartOfAccounts = AccountChartRepository.Search(new sAccountChart() { IsParent = false });
                return tblchartOfAccounts.Select(x => new ComboBoxItem<int>() { Display = x.Name.ToString(), Value = x.Id }).ToList();
            }
        }

        internal List<ComboBoxItem<Int32>> get_ComboBox_ChartAccounts_Parents()
        {
            using (AdvancedJALDELIX_WinFormsEntities imsEntities = new AdvancedJALDELIX_WinFormsEntities())
            {
                // Parent accounts are sorted by Number, so the list follows the chart's numbering
                // rather than names.
                return imsEntities.AccountCharts.Where(v => v.IsParent == true).OrderBy(x => x.Number).Select(x => new ComboBoxItem<int>() { Display = x.Name.ToString(), Value = x.Id }).ToList();
            }
        }

        internal List<ModelChartOfAccounts> getList_Of_ModelChartOfAccounts()
        {
            AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities();
            // ParentID and Parent both receive AccountChartId, so a tree built from this list can
            // key on either field.
            return dbe.AccountCharts.Select(x => new ModelChartOfAccounts() { ID = x.Id, ParentID = x.AccountChartId, Parent = x.AccountChartId, AccountLevel = x.Level, Number = x.Number, Name = x.Name, IsActive = x.IsActive, IsParent = x.IsParent }).ToList();
        }

        internal AccountChart Get(int AccountID)
        {
            using (AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                // Find yields null when no account has this Id, so callers must handle a null
                // result.
                return dbe.AccountCharts.Find(AccountID);
            }
        }

        /// <summary>
        /// Id above zero means an existing account: the stored row is loaded and only the listed
        /// fields are copied onto it. Id zero or less inserts the passed entity as a new row. The
        /// returned value is the account's Id in both cases.
        /// </summary>
        internal int Save(AccountChart tblchartOfAccount)
        {
            using (AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                if (tblchartOfAccount.Id > 0)
                {
                    AccountChart item = dbe.AccountCharts.Find(tblchartOfAccount.Id);
                    // If no row has this Id, nothing is written and the passed Id is still
                    // returned unchanged.
                    if (item != null)
                    {

                        item.Number = tblchartOfAccount.Number;
                        item.Name = tblchartOfAccount.Name;
                        item.Level = tblchartOfAccount.Level;
                        item.AccountChartId = tblchartOfAccount.AccountChartId;
                        item.IsActive = tblchartOfAccount.IsActive;
                        item.ShowInIncomeStatement = tblchartOfAccount.ShowInIncomeStatement;
                        item.ShowInShortFinancialPosition = tblchartOfAccount.ShowInShortFinancialPosition;
                        item.ShowInBalanceSheet = tblchartOfAccount.ShowInBalanceSheet;
                        item.AllowCostCenter = tblchartOfAccount.AllowCostCenter;
                        item.IsParent = tblchartOfAccount.IsParent;
                        item.ModifiedOn = tblchartOfAccount.ModifiedOn;
                        item.Description = tblchartOfAccount.Description;
                        item.BranchId = tblchartOfAccount.BranchId;
                        item.IsDebit = tblchartOfAccount.IsDebit;
                        dbe.SaveChanges();
                    }
                }
                else
                {
                    dbe.AccountCharts.Add(tblchartOfAccount);
                    dbe.SaveChanges();
                }
                // After an insert, SaveChanges writes the generated key back into the entity, so
                // this returns the new account's Id.
                return tblchartOfAccount.Id;
            }
        }

        internal string Delete(int AccountID)
        {
            using (AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                // Result codes are "Failed" when the account does not exist, "Success" after
                // removal, or a message when the account is still referenced.
                string msg = "Failed";
                // The account is kept if any journal entry detail or integration setting still
                // uses it, so posted amounts and integration mappings never lose their account.
                if (dbe.JournalEntryDetails.Any(x => x.AccountChartId == AccountID) ||
                    dbe.AccountIntegrations.Any(x => x.AccountChartId == AccountID))
                    msg = "لا يمكن حذف هذا السجل لأنة مرتبط بسجلات أخرى  .";
                else
                {
                    AccountChart tblchartOfAccount = dbe.AccountCharts.Find(AccountID);
                    if (tblchartOfAccount != null)
                    {
                        dbe.AccountCharts.Remove(tblchartOfAccount);
                        dbe.SaveChanges();
                        msg = "Success";
                    }
                }
                return msg;
            }
        }

        internal List<AccountIntegration> getIntegrationAccounts()
        {
            return AccountIntegrationRepository.GetAll();
        }

        internal void updateIntegrationAccounts(List<AccountIntegration> accounts)
        {
            // Each account is handed to the repository one at a time in list order; an empty list
            // changes nothing.
            foreach (AccountIntegration account in accounts)
            {
                AccountIntegrationRepository.Update(account);
            }
        }

        /// <summary>
        /// With Id zero (a new account) any account with the same name counts as a clash; otherwise
        /// the account's own row is excluded, so re-saving it with an unchanged name is allowed.
        /// </summary>
        internal bool IsNameUsed(int Id, string name)
        {
            using (AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                return dbe.AccountCharts.FirstOrDefault(x => x.Name == name && (Id == 0 || x.Id != Id)) != null;
            }
        }

        #region Helper

        #region CalcIncome
        /// <summary>
        /// For the integration Customers, Vendors or Inventory accounts, the amount is the total
        /// over the details posted to that account's direct children. Any other account takes its
        /// amount from its own detail. IsDebit picks AccountedDebit or AccountedCredit, and the
        /// result is 0 when nothing matches.
        /// </summary>
        public static double GetOpeningBalanceAccountSum(AdvancedJALDELIX_WinFormsEntities dbe, IntegrationModel accounts, IEnumerable<JournalEntryDetail> JournalEntryDetails, int accountChartId, bool IsDebit)
        {
            double sum = 0;
            if (accountChartId == accounts.Customers || accountChartId == accounts.Vendors || accountChartId == accounts.Inventory)
            {
                List<AccountChart> childAccounts = AccountChartRepository.Search(new sAccountChart() { AccountChartId = accountChartId });

                // childIDs is a deferred query over childAccounts, evaluated again for each detail
                // tested by Contains.
                IEnumerable<Int32> childIDs = childAccounts.Select(x => x.Id);
                IEnumerable<JournalEntryDetail> JournalEntryDetailbyaccounts = JournalEntryDetails.Where(x => childIDs.Contains(x.AccountChartId));
                if (JournalEntryDetailbyaccounts.Any())
                    sum = IsDebit ? JournalEntryDetailbyaccounts.Sum(y => y.AccountedDebit) : JournalEntryDetailbyaccounts.Sum(x => x.AccountedCredit);
            }
            else
            {
                // Only the first matching detail is read here, so further rows for the same
                // account are not added to the sum.
                JournalEntryDetail item = JournalEntryDetails.FirstOrDefault(x => x.AccountChartId == accountChartId);
                if (item != null)
                    sum = IsDebit ? item.AccountedDebit : item.AccountedCredit;
            }
            return sum;
        }

        /// <summary>
        /// With existing children the next number is the largest child number plus one. Without
        /// children it is the parent number with the prefix appended, plus one. For example, parent
        /// 12 with prefix "0" gives "120", so the result is 121. Text that is not numeric makes
        /// Convert.ToInt32 throw.
        /// </summary>
        public static int GetMaxChildNumber(AccountChart AccountChart, string prefex)
        {
            List<AccountChart> AccountCharts = AccountChartRepository.Search(new sAccountChart { AccountChartId = AccountChart.Id });
            if (AccountCharts.Count > 0)
                return AccountCharts.Max(x => x.Number) + 1;
            else
                return Convert.ToInt32(AccountChart.Number.ToString()  + prefex ) + 1;
        }
        #endregion
        #endregion
    }
}
