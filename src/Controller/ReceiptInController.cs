/*
 * Manages customer receipts. Each receipt is a header with per-invoice detail lines, a linked
 * Transaction row of type "Rei" and a journal entry, and the code keeps each referenced sales
 * invoice's IsFullPaid flag in step with what has been paid. Add and Update run inside one
 * database transaction and return 0 on failure. Delete saves without a transaction and returns
 * "Success" or "Failed". ReceiptInList is an in-memory cache for the current branch and company;
 * it is reloaded at construction, before the grid projection and after each successful write, and
 * the lookup methods read only from it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Entity;
using Z.Data.Model;
using Advanced_JALDELIX.Model;
using Z.Data.Core;
using Npgsql;

namespace Advanced_JALDELIX.Controller
{
    class ReceiptInController
    {
        /// <summary>
        /// Cached headers are ordered by Date and have Customer and each detail's
        /// SalesInvoiceHeader eagerly loaded, so these can be read after the context that loaded
        /// them is disposed.
        /// </summary>
        public List<ReceiptInHeader> ReceiptInList { get; set; }
        public ReceiptInController()
        {
            UpdateReceiptInListProperty();
        }
        /// <summary>
        /// Reloads the cache first, so the grid reflects the database; the CustomerId column
        /// carries the customer's Name, not its key.
        /// </summary>
        internal List<dgvReceiptInList> getAllReceiptIn_For_DataGridView()
        {
            UpdateReceiptInListProperty();
            return ReceiptInList.Select(x => new dgvReceiptInList
            {
                ReceiptInID = x.Id,
                Number = x.Number,
                CustomerId = x.Customer.Name,
                Date = x.Date,
                Money = x.TotalPaid,
                Note = x.Note,
            }).ToList();
        }

        /// <summary>
        /// IsFullPaid becomes true only when TotalAfter equals the paid total exactly: with
        /// TotalAfter 500, a paid total of 500 gives true, while 300 or 600 gives false. Ids with
        /// no invoice are skipped, and repeated ids recompute the same value. Nothing is saved
        /// here; the caller's SaveChanges writes the flags.
        /// </summary>
        private void UpdateSalesInvoices_IsFullyPaid(AdvancedJALDELIX_WinFormsEntities dbe, List<long> list)
        {
            foreach (var item in list)
            {
                var SIH = dbe.SalesInvoiceHeaders.Find(item);
                if (SIH != null) SIH.IsFullPaid = ( SIH.TotalAfter == SalesInvoiceService.getTotalPaidForInvoice(dbe, SIH) ) ;
            }
        }
        /// <summary>
        /// Returns the generated header Id, or 0 after rolling back when any step throws.
        /// </summary>
        internal long add(ReceiptInHeader rh, List<ReceiptInDetail> rd)
        {
            using (var dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                using (var dbContextTransaction = dbe.Database.BeginTransaction())
                {
                    try
                    {
                        dbe.ReceiptInHeaders.Add(rh);
                        // The header is saved on its own first, so its generated Id exists before
                        // the details and the Transaction row refer to it.
                        dbe.SaveChanges();
                        foreach (var item in rd) item.ReceiptInHeaderId = rh.Id;
                        dbe.ReceiptInDetails.AddRange(rd);

                        var customer = dbe.Customers.Find(rh.CustomerId);
                        // ActionId (the header Id) and ActionType "Rei" link this row to the
                        // receipt; Update and Delete find it again by that pair.
                        var transaction = dbe.Transactions.Add(new Transaction
                        {
                            ActionId = rh.Id,
                            ActionType = "Rei",
                            Date = rh.Date,
                            Description = "سند قبض - رقم السجل : " + rh.Id + " - رقم السند : " + rh.Number,
                            OtherDescription = customer.Name,
                            Amount = rh.TotalPaid
                        });
                        // Saving here gives the Transaction its Id before the journal entry is
                        // built from it.
                        dbe.SaveChanges();
                        JournalEntryController.PrepareJournalEntry_ReceiptIn(dbe, transaction, rh, customer);
                        dbe.SaveChanges();
                        //Update IsFullPaid for Invoice
                        if (!rh.IsWithoutInvoice) UpdateSalesInvoices_IsFullyPaid(dbe, rd.Select(x => x.SalesInvoiceHeaderId).ToList());
                        dbe.SaveChanges();

                        dbContextTransaction.Commit();
                    }
                    catch
                    {
                        dbContextTransaction.Rollback();
                        return 0;
                    }
                }
            }
            // The cache is refreshed only after a commit, because the failure path returns
            // earlier.
            UpdateReceiptInListProperty();
            return rh.Id;
        }
        /// <summary>
        /// Copies the edited header fields, reconciles the stored detail lines against rd,
        /// refreshes the linked Transaction and journal entry, then recomputes paid flags. Returns
        /// rh.Id, or 0 after rollback.
        /// </summary>
        internal long Update(ReceiptInHeader rh, List<ReceiptInDetail> rd)
        {
            using (var dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                using (var dbContextTransaction = dbe.Database.BeginTransaction())
                {
                    try
                    {
                        // Collects every invoice whose paid total may change: each invoice in rd,
                        // plus those whose lines are removed below.
                        List<long> InvoiceIds = new List<long>();

                        var tblreceiptinheader = dbe.ReceiptInHeaders.Find(rh.Id);
                        var newCustomer = dbe.Customers.Find(rh.CustomerId);
                        var oldCustomer = dbe.Customers.Find(tblreceiptinheader.CustomerId);
                        if (tblreceiptinheader != null)
                        {
                            tblreceiptinheader.Number = rh.Number;
                            tblreceiptinheader.CustomerId = rh.CustomerId;
                            tblreceiptinheader.Date = rh.Date;
                            tblreceiptinheader.TotalPaid = rh.TotalPaid;
                            tblreceiptinheader.Note = rh.Note;
                            tblreceiptinheader.Picture = rh.Picture;

                            // The stored flag decides this, and it is never copied from rh, so a
                            // receipt keeps its invoice mode across edits.
                            if (!tblreceiptinheader.IsWithoutInvoice)
                            {
                                foreach (var item in rd)
                                {
                                    //Add/Update
                                    InvoiceIds.Add(item.SalesInvoiceHeaderId);
                                    // An existing line is matched by the incoming item's header id
                                    // and invoice id. With no match, the item is added; otherwise
                                    // only its Paid changes.
                                    var tblreceiptindetail = dbe.ReceiptInDetails.Where(x => x.ReceiptInHeaderId == item.ReceiptInHeaderId && x.SalesInvoiceHeaderId == item.SalesInvoiceHeaderId)
                                                                            .FirstOrDefault();
                                    if (tblreceiptindetail == null)
                                    {
                                        dbe.ReceiptInDetails.Add(item);
                                    }
                                    else
                                    {
                                        tblreceiptindetail.SalesInvoiceHeaderId = item.SalesInvoiceHeaderId;
                                        tblreceiptindetail.Paid = item.Paid;
                                    }
                                }
                                // This query reads the database, so lines added above are not
                                // returned and survive. Example: stored lines for invoices 7 and 9
                                // with rd for 7 and 12 update 7, add 12 and remove 9, leaving
                                // InvoiceIds as 7, 12, 9.
                                var RDs = dbe.ReceiptInDetails.Where(x => x.ReceiptInHeaderId == rh.Id);
                                foreach (var item in RDs)
                                {
                                    if (!InvoiceIds.Contains(item.SalesInvoiceHeaderId))
                                    {
                                        //Delete
                                        dbe.ReceiptInDetails.Remove(item);
                                        // A removed invoice is still rechecked, since losing this
                                        // payment can clear its flag.
                                        InvoiceIds.Add(item.SalesInvoiceHeaderId);
                                    }
                                }
                            }




                            var companyAccounts = JournalEntryController.getIntegrationAccounts();
                            var transaction = dbe.Transactions.Where(x => x.ActionId == tblreceiptinheader.Id && x.ActionType == "Rei")
                                                            .FirstOrDefault();
                            if (transaction != null)
                            {
                                transaction.Date = tblreceiptinheader.Date;
                                transaction.Description = "سند قبض - رقم السجل : " + tblreceiptinheader.Id + " - رقم السند : " + tblreceiptinheader.Number;
                                transaction.OtherDescription = newCustomer.Name;
                                transaction.Amount = tblreceiptinheader.TotalPaid;
                                // The entry is rebuilt from the incoming rh and the new customer;
                                // when no Transaction matches, no entry is rebuilt.
                                JournalEntryController.PrepareJournalEntry_ReceiptIn(dbe, transaction, rh, newCustomer);
                            }
                        }
                        // Saved before the flags are recomputed, so any database query made during
                        // the recompute sees the reconciled lines.
                        dbe.SaveChanges();
                        //Update IsFullPaid for Invoice
                        if (!tblreceiptinheader.IsWithoutInvoice) UpdateSalesInvoices_IsFullyPaid(dbe, InvoiceIds);
                        dbe.SaveChanges();

                        dbContextTransaction.Commit();
                    }
                    catch
                    {
                        dbContextTransaction.Rollback();
                        return 0;
                    }
                }
            }
            UpdateReceiptInListProperty();
            return rh.Id;
        }
        /// <summary>
        /// Opens no explicit transaction and catches nothing, so exceptions reach the caller.
        /// "Failed" means only that no header has this id.
        /// </summary>
        public string Delete(long ReceiptInID)
        {
            using (var dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                string result = "Failed";
                var tblreceiptinheader = dbe.ReceiptInHeaders.Find(ReceiptInID);
                if (tblreceiptinheader != null)
                {
                    var customer = dbe.Customers.Find(tblreceiptinheader.CustomerId);

                    var receiptindetaillist = dbe.ReceiptInDetails
                                                .Where(x => x.ReceiptInHeaderId == tblreceiptinheader.Id);
                    // ToList captures the invoice ids before the lines are marked for removal.
                    var invoiceIds = receiptindetaillist.Select(x => x.SalesInvoiceHeaderId).ToList();
                    dbe.ReceiptInDetails.RemoveRange(receiptindetaillist);

                    var transaction = dbe.Transactions
                                            .Where(x => x.ActionId == ReceiptInID && x.ActionType == "Rei")
                                            .FirstOrDefault();
                    if (transaction != null)
                    {
                        var companyAccounts = JournalEntryController.getIntegrationAccounts();
                        // Entry lines are picked by account: the customer's account and the Cash
                        // integration account. SingleOrDefault throws if more than one row
                        // matches.
                        var JEH = dbe.JournalEntryHeaders.SingleOrDefault(x => x.TransactionId == transaction.Id);
                        var JEDC = dbe.JournalEntryDetails.SingleOrDefault(x => x.JournalEntryHeaderId == JEH.Id && x.AccountChartId == customer.AccountChartId);
                        var JEDT = dbe.JournalEntryDetails.SingleOrDefault(x => x.JournalEntryHeaderId == JEH.Id && x.AccountChartId == companyAccounts.Cash);

                        if (JEDT != null) dbe.JournalEntryDetails.Remove(JEDT);
                        dbe.JournalEntryDetails.Remove(JEDC);
                        dbe.JournalEntryHeaders.Remove(JEH);
                        dbe.Transactions.Remove(transaction);
                    }
                    dbe.ReceiptInHeaders.Remove(tblreceiptinheader);
                    dbe.SaveChanges();
                    // Runs regardless of IsWithoutInvoice, over the ids captured from the removed
                    // lines.
                    UpdateSalesInvoices_IsFullyPaid(dbe, invoiceIds);
                    dbe.SaveChanges();

                    UpdateReceiptInListProperty();
                    result = "Success";
                }
                return result;
            }
        }
        /// <summary>
        /// Searches only the cache, so an id outside the current branch or company, or one added
        /// since the last refresh, yields null.
        /// </summary>
        internal ReceiptInHeader getReceiptInById(int ReceiptInID)
        {
            return ReceiptInList.Where(x => x.Id == ReceiptInID).FirstOrDefault();
        }
        private void UpdateReceiptInListProperty()
        {
            using (var dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                ReceiptInList = dbe.ReceiptInHeaders
                                    .Where(x => x.BranchId == WorkContext.CurrentBranch.Id && x.CompanyId == WorkContext.CurrentCompany.Id)
                                    .Include(c => c.Customer)
                                    .Include(x => x.ReceiptInDetails.Select(c => c.SalesInvoiceHeader))
                                    .OrderBy(x => x.Date)
                                    .ToList();
            }
        }
        /// <summary>
        /// Scans the whole list and keeps the last match; an absent id also yields 0, the same as
        /// the first row.
        /// </summary>
        public int getReceiptInIndex(long ReceiptInId)
        {
            int index = 0;
            for (int i = 0; i < ReceiptInList.Count; i++)
            {
                if (ReceiptInList[i].Id == ReceiptInId)
                {
                    index = i;
                }
            }
            return index;
        }
    }
}
