/*
 * Records cash payments to vendors in the same way as customer receipts: a header with
 * per-purchase detail lines, a Transaction row of type "Reo" with its journal entry, and each
 * referenced purchase's IsFullPaid flag. Add and Update work on the UnitOfWork context inherited
 * from BaseService, inside one database transaction, and return 0 on failure. Delete and the list
 * refresh open their own AdvancedJALDELIX_WinFormsEntities context instead. ReceiptOutList caches
 * the current branch and company's headers and is reloaded at construction, before the grid
 * projection and after each successful write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using Z.Data.Model;
using Advanced_JALDELIX.Model;
using Npgsql;
using Z.Data.Core;

namespace Advanced_JALDELIX.Controller
{
    class ReceiptOutController : BaseService
    {
        /// <summary>
        /// Vendor and each detail's PurchaseHeader are eagerly loaded, so they stay readable after
        /// the loading context is disposed.
        /// </summary>
        public List<ReceiptOutHeader> ReceiptOutList { get; set; }
        public ReceiptOutController()
        {
            UpdateReceiptOutListProperty();
        }
        /// <summary>
        /// Refreshes the cache first; the VendorId column holds the vendor's Name.
        /// </summary>
        internal List<dgvReceiptOutList> getAllReceiptOut_For_DataGridView()
        {
            UpdateReceiptOutListProperty();
            return ReceiptOutList.Select(x => new dgvReceiptOutList
            {
                ReceiptOutID = x.Id,
                Number = x.Number,
                VendorId = x.Vendor.Name,
                Date = x.Date,
                Money = x.TotalPaid,
                Note = x.Note,
            }).ToList();
        }
        /// <summary>
        /// Returns the generated header Id, or 0 after rolling back; the caught exception is not
        /// inspected.
        /// </summary>
        internal long add(ReceiptOutHeader rh, List<ReceiptOutDetail> rd)
        {
            using (var dbContextTransaction = UnitOfWork.Database.BeginTransaction())
            {
                try
                {
                    UnitOfWork.ReceiptOutHeaders.Add(rh);
                    // Saved alone first, so the generated Id can be stamped onto every detail and
                    // used as the Transaction's ActionId.
                    UnitOfWork.SaveChanges();
                    foreach (var item in rd) item.ReceiptOutHeaderId = rh.Id;
                    UnitOfWork.ReceiptOutDetails.AddRange(rd);

                    var vendor = UnitOfWork.Vendors.Find(rh.VendorId);
                    var transaction = UnitOfWork.Transactions.Add(new Transaction
                    {
                        ActionId = rh.Id,
                        ActionType = "Reo",
                        Date = rh.Date,
                        Description = "سند صرف نقدية - رقم السجل : " + rh.Id + " - رقم السند : " + rh.Number,
                        OtherDescription = vendor.Name,
                        Amount = rh.TotalPaid
                    });
                    // Gives the Transaction its Id before PrepareJournalEntry_ReceiptOut builds
                    // the entry from it.
                    UnitOfWork.SaveChanges();
                    JournalEntryController.PrepareJournalEntry_ReceiptOut(UnitOfWork, transaction, rh, vendor);
                    UnitOfWork.SaveChanges();

                    //Update IsFullPaid for Invoice
                    if (!rh.IsWithoutInvoice) UpdatePurchase_IsFullyPaid(UnitOfWork, rd.Select(x => x.PurchaseHeaderId).ToList());
                    // Writes the IsFullPaid flags set just above; payments marked IsWithoutInvoice
                    // skip that recompute.
                    UnitOfWork.SaveChanges();

                    dbContextTransaction.Commit();
                }
                catch (Exception ex)
                {
                    dbContextTransaction.Rollback();
                    return 0;
                }
            }

            UpdateReceiptOutListProperty();
            return rh.Id;
        }
        /// <summary>
        /// Each purchase's IsFullPaid becomes whether TotalAfter equals the paid total exactly:
        /// with TotalAfter 800, a paid total of 800 gives true, while 750 or 850 gives false.
        /// Unknown ids are skipped, and the caller saves. UnitOfWork is passed here as this context
        /// type.
        /// </summary>
        private void UpdatePurchase_IsFullyPaid(AdvancedJALDELIX_WinFormsEntities dbe, List<long> list)
        {
            foreach (var item in list)
            {
                var purchase = dbe.PurchaseHeaders.Find(item);
                if (purchase != null)
                {
                    purchase.IsFullPaid = purchase.TotalAfter == PurchaseService.getTotalPaidForPurchase(item, dbe);
                }
            }
        }
        /// <summary>
        /// Same steps as add's counterpart for receipts: copy header fields, reconcile lines,
        /// refresh Transaction and entry, recheck flags. Returns rh.Id after commit, or 0 after
        /// rollback.
        /// </summary>
        internal long Update(ReceiptOutHeader rh, List<ReceiptOutDetail> rd)
        {
            using (var dbContextTransaction = UnitOfWork.Database.BeginTransaction())
            {
                try
                {
                    // Gathers the purchases to recheck: every id in rd, plus those whose lines are
                    // dropped.
                    List<long> InvoiceIds = new List<long>();

                    var tblreceiptoutheader = UnitOfWork.ReceiptOutHeaders.Find(rh.Id);
                    var newVendor = UnitOfWork.Vendors.Find(rh.VendorId);
                    var oldVendor = UnitOfWork.Vendors.Find(tblreceiptoutheader.VendorId);
                    if (tblreceiptoutheader != null)
                    {
                        tblreceiptoutheader.Number = rh.Number;
                        tblreceiptoutheader.VendorId = rh.VendorId;
                        tblreceiptoutheader.Date = rh.Date;
                        tblreceiptoutheader.TotalPaid = rh.TotalPaid;
                        tblreceiptoutheader.Note = rh.Note;
                        tblreceiptoutheader.Picture = rh.Picture;

                        // The mode comes from the stored header, which is never overwritten from
                        // rh.
                        if (!tblreceiptoutheader.IsWithoutInvoice)
                        {
                            foreach (var item in rd)
                            {
                                //Add/Update
                                InvoiceIds.Add(item.PurchaseHeaderId);
                                // Matches on the incoming item's header id and purchase id.
                                // Unmatched items become new lines; matched ones only take the new
                                // Paid.
                                var tblreceiptoutdetail = UnitOfWork.ReceiptOutDetails
                                                                        .Where(x => x.ReceiptOutHeaderId == item.ReceiptOutHeaderId && x.PurchaseHeaderId == item.PurchaseHeaderId)
                                                                        .FirstOrDefault();
                                if (tblreceiptoutdetail == null)
                                {
                                    UnitOfWork.ReceiptOutDetails.Add(item);
                                }
                                else
                                {
                                    tblreceiptoutdetail.PurchaseHeaderId = item.PurchaseHeaderId;
                                    tblreceiptoutdetail.Paid = item.Paid;
                                }
                            }
                            // Read from the database, so lines just added are not seen and
                            // survive. For example, stored lines for purchases 4 and 5 with rd for
                            // 5 and 6 update 5, add 6, remove 4, and recheck 5, 6 and 4.
                            var RDs = UnitOfWork.ReceiptOutDetails.Where(x => x.ReceiptOutHeaderId == rh.Id);
                            foreach (var item in RDs)
                            {
                                if (!InvoiceIds.Contains(item.PurchaseHeaderId))
                                {
                                    //Delete
                                    UnitOfWork.ReceiptOutDetails.Remove(item);
                                    InvoiceIds.Add(item.PurchaseHeaderId);
                                }
                            }
                        }

                        // Found by ActionId plus "Reo"; when none exists, the header still changes
                        // but no journal entry is rebuilt.
                        var transaction = UnitOfWork.Transactions.Where(x => x.ActionId == tblreceiptoutheader.Id && x.ActionType == "Reo")
                                                        .FirstOrDefault();
                        if (transaction != null)
                        {
                            var companyAccounts = JournalEntryController.getIntegrationAccounts();
                            transaction.Date = tblreceiptoutheader.Date;
                            transaction.Description = "سند صرف نقدية - رقم السجل : " + tblreceiptoutheader.Id + " - رقم السند : " + tblreceiptoutheader.Number;
                            transaction.OtherDescription = newVendor.Name;
                            transaction.Amount = tblreceiptoutheader.TotalPaid;
                            // The entry is rebuilt from the incoming rh and the new vendor, so a
                            // vendor change reaches the ledger.
                            JournalEntryController.PrepareJournalEntry_ReceiptOut(UnitOfWork, transaction, rh, newVendor);
                        }
                    }
                    // Saved before the recompute, so any database query it makes sees the
                    // reconciled lines.
                    UnitOfWork.SaveChanges();

                    //Update IsFullPaid for Invoice
                    if (!tblreceiptoutheader.IsWithoutInvoice) UpdatePurchase_IsFullyPaid(UnitOfWork, InvoiceIds);
                    UnitOfWork.SaveChanges();

                    dbContextTransaction.Commit();
                }
                catch
                {
                    dbContextTransaction.Rollback();
                    return 0;
                }
            }
            UpdateReceiptOutListProperty();
            return rh.Id;
        }
        /// <summary>
        /// Removes the payment, its lines, Transaction and journal entry, then rechecks the
        /// purchases those lines referenced. It has no transaction or catch, and "Failed" means
        /// only that no header matched. Its own context holds the deletions, while the vendor is
        /// read through UnitOfWork.
        /// </summary>
        public string Delete(long ReceiptOutID)
        {
            using (var dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                var companyAccounts = JournalEntryController.getIntegrationAccounts();
                string result = "Failed";
                var tblreceiptoutheader = dbe.ReceiptOutHeaders.Find(ReceiptOutID);
                if (tblreceiptoutheader != null)
                {
                    var vendor = UnitOfWork.Vendors.Find(tblreceiptoutheader.VendorId);

                    var receiptoutdetaillist = dbe.ReceiptOutDetails
                                                .Where(x => x.ReceiptOutHeaderId == tblreceiptoutheader.Id);
                    // ToList captures the purchase ids before the lines are marked for removal.
                    var purchaseIds = receiptoutdetaillist.Select(x => x.PurchaseHeaderId).ToList();
                    dbe.ReceiptOutDetails.RemoveRange(receiptoutdetaillist);

                    var transaction = dbe.Transactions
                                            .Where(x => x.ActionId == ReceiptOutID && x.ActionType == "Reo")
                                            .FirstOrDefault();
                    if (transaction != null)
                    {
                        // Entry lines are chosen by account: the vendor's account and the Cash
                        // integration account. SingleOrDefault throws on more than one match.
                        var JEH = dbe.JournalEntryHeaders.SingleOrDefault(x => x.TransactionId == transaction.Id);
                        var JEDC = dbe.JournalEntryDetails.SingleOrDefault(x => x.JournalEntryHeaderId == JEH.Id && x.AccountChartId == vendor.AccountChartId);
                        var JEDT = dbe.JournalEntryDetails.SingleOrDefault(x => x.JournalEntryHeaderId == JEH.Id && x.AccountChartId == companyAccounts.Cash);

                        if (JEDT != null) dbe.JournalEntryDetails.Remove(JEDT);
                        dbe.JournalEntryDetails.Remove(JEDC);
                        dbe.JournalEntryHeaders.Remove(JEH);
                        dbe.Transactions.Remove(transaction);
                    }
                    dbe.ReceiptOutHeaders.Remove(tblreceiptoutheader);
                    dbe.SaveChanges();
                    UpdatePurchase_IsFullyPaid(dbe, purchaseIds);
                    dbe.SaveChanges();

                    UpdateReceiptOutListProperty();
                    result = "Success";
                }
                return result;
            }
        }
        /// <summary>
        /// Cache-only lookup: null when the id is absent or belongs to another branch or company.
        /// </summary>
        internal ReceiptOutHeader getReceiptOutById(int ReceiptOutID)
        {
            return ReceiptOutList.Where(x => x.Id == ReceiptOutID).FirstOrDefault();
        }
        /// <summary>
        /// WorkContext's current branch and company are read on every call, including from the
        /// constructor.
        /// </summary>
        private void UpdateReceiptOutListProperty()
        {
            using (var dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                ReceiptOutList = dbe.ReceiptOutHeaders
                                .Where(x => x.BranchId == WorkContext.CurrentBranch.Id && x.CompanyId == WorkContext.CurrentCompany.Id)
                                .Include(c => c.Vendor)
                                .Include(x => x.ReceiptOutDetails.Select(c => c.PurchaseHeader))
                                .OrderBy(x => x.Date)
                                .ToList();
            }
        }
        /// <summary>
        /// Keeps the last matching position; an absent id returns 0, the same as the first row.
        /// </summary>
        public int getReceiptOutIndex(long ReceiptOutId)
        {
            int index = 0;
            for (int i = 0; i < ReceiptOutList.Count; i++)
            {
                if (ReceiptOutList[i].Id == ReceiptOutId)
                {
                    index = i;
                }
            }
            return index;
        }
    }
}
