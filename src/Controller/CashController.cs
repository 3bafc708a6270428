/*
 * Reads the journal entry lines posted to the cash account named by the integration accounts and
 * turns them into grid rows that carry a running balance. The constructor and the parameterless
 * grid method reload those lines ordered by header date into Cash before formatting them. The
 * overload formats a list the caller supplies, without reloading. The static method works apart
 * from Cash and sums the whole cash balance in its own context.
 */
using Advanced_JALDELIX.Model;
using System.Collections.Generic;
using System.Linq;
using Z.Data.Model;

namespace Advanced_JALDELIX.Controller
{
    class CashController
    {
        /// <summary>
        /// Filled by UpdateCashProperty in the constructor and again on each call of the
        /// parameterless grid method, so it holds the cash lines as of the last of those calls.
        /// </summary>
        public List<JournalEntryDetail> Cash { get; set; }

        public CashController()
        {
            this.UpdateCashProperty();
        }

        #region Service for DataGridView
        internal List<dgvCash> getCash_For_DataGridView()
        {
            // Reloads Cash so the rows reflect the database now and not the state at construction.
            UpdateCashProperty();
            var dgvCash = new List<dgvCash>();
            double balance = 0;

            foreach (var item in Cash)
            {
                // Running balance: each line adds Debit minus Credit, so lines (100, 0) then (0,
                // 30) give balances 100 then 70; the date order from UpdateCashProperty makes this
                // a chronological balance.
                balance += item.Debit - item.Credit;
                dgvCash.Add(new dgvCash()
                {
                    TransactionId = item.JournalEntryHeader.TransactionId.ToString(),
                    Depit = item.Debit.ToString(),
                    Credit = item.Credit.ToString(),
                    Date = item.JournalEntryHeader.Date.ToString("yyyy/MM/dd"),
                    Description = item.Description,
                    Balance = balance.ToString(),
                });
            }
            return dgvCash;
        }

        /// <summary>
        /// Uses the given list in its own order and starts the balance at zero, so the caller's
        /// choice and ordering of lines decide every balance shown.
        /// </summary>
        internal List<dgvCash> getCash_For_DataGridView(List<JournalEntryDetail> CashList)
        {
            var dgvCash = new List<dgvCash>();
            double balance = 0;

            foreach (var item in CashList)
            {
                balance += item.Debit - item.Credit;
                dgvCash.Add(new dgvCash()
                {
                    TransactionId = item.JournalEntryHeader.TransactionId.ToString(),
                    Depit = item.Debit.ToString(),
                    Credit = item.Credit.ToString(),
                    Date = item.JournalEntryHeader.Date.ToString("yyyy/MM/dd"),
                    Description = item.Description,
                    Balance = balance.ToString(),
                });
            }
            return dgvCash;
        }
        #endregion

        internal static double AmountPresentInCash()
        {
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                double balance = 0;

                IntegrationModel accounts = JournalEntryController.getIntegrationAccounts();
                var journalEntryDetailsCash = db.JournalEntryDetails
                    .Where(x => x.AccountChartId == accounts.Cash)
                    .ToList();
                // With no cash lines the balance stays 0; otherwise it is the sum of Debit minus
                // Credit over all of them.
                if (journalEntryDetailsCash.Count > 0)
                {
                    balance = journalEntryDetailsCash.Sum(x => x.Debit - x.Credit);
                }
                return balance;
            }
        }

        private void UpdateCashProperty()
        {
            var db = new AdvancedJALDELIX_WinFormsEntities();
            IntegrationModel accounts = JournalEntryController.getIntegrationAccounts();
            // Ordered by the header date so that the grid method accumulates the balance in date
            // order.
            this.Cash = db.JournalEntryDetails.Where(x => x.AccountChartId == accounts.Cash)
                            .OrderBy(x => x.JournalEntryHeader.Date).ToList();
        }

    }
}
