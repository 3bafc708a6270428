/*
 * Records, lists and deletes purchase returns. add saves the return header, then inside one
 * database transaction on the inherited UnitOfWork writes a "Pur" transaction whose stock rows
 * credit each returned item against the original purchase's stock rows, plus the details, the
 * journal entry and recomputed product totals. Delete removes the same set of records by return id
 * in its own context and then recomputes product totals. PurchaseReturns is a date-ordered cache,
 * loaded on first read and reloaded after add and Delete; the grid and index methods read it.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Z.Data.Model;
using Advanced_JALDELIX.Model;
using Z.Core.Models;

namespace Advanced_JALDELIX.Controller
{
    class PurchaseReturnService : Z.Data.Core.BaseService
    {
        /// <summary>
        /// Backing cache for PurchaseReturns; null means it has not been loaded yet.
        /// </summary>
        List<PurchaseReturnHeader> _PurchaseReturns { get; set; }
        public List<PurchaseReturnHeader> PurchaseReturns
        {
            get
            {
                if (_PurchaseReturns == null)
                {
                    using (var db = new AdvancedJALDELIX_WinFormsEntities())
                    {
                        // Vendor and the details' products are loaded eagerly, so the grid mapping
                        // can read Vendor.Name after the context is disposed at the end of this
                        // block.
                        _PurchaseReturns = db.PurchaseReturnHeaders.Include(x=>x.Vendor)
                            .Include(x => x.PurchaseReturnDetails.Select(c=>c.Product)).OrderBy(x => x.Date).ToList();
                    }
                }
                return _PurchaseReturns;
            }
            set { _PurchaseReturns = value; }
        }


        #region Combo_box Element
        /// <summary>
        /// Fill ComboBox by Product
        /// </summary>
        internal List<ComboBoxItem<long>> get_ComboBox_Products_For_Return(int VendorId)
        {
            // The using declaration disposes the context when the method returns.
            using var db = new AdvancedJALDELIX_WinFormsEntities();

            // Takes products from every purchase detail whose purchase belongs to this vendor;
            // Distinct on the projected name and id shows a product bought several times only
            // once.
            return db.PurchaseDetails.Where(x=>x.PurchaseHeader.VendorId == VendorId).Select(x => new ComboBoxItem<long>() { Display = x.Product.Name.ToString(), Value = x.Product.Id }).Distinct().ToList();
        }
        #endregion

        #region Service for DataGridView
        internal List<dgvPurchaseReturnList> getAllPurchaseReturns_For_DataGridView()
        {
            // Remained is TotalAfter minus Paid, e.g. 500 and 200 give 300; the VendorId column
            // holds the vendor's name, not its id.
            return PurchaseReturns.Select(x => new dgvPurchaseReturnList()
            {
                PurchaseReturnHeaderID = x.Id,
                Number = x.Number,
                VendorId = x.Vendor.Name,
                Date = x.Date,
                TotalDiscount = x.TotalDiscount,
                Note = x.Note,
                TotalBefore = x.TotalBefore,
                TotalAfter = x.TotalAfter,
                DiscountFixed = x.DiscountFixed,
                DiscountPercent = x.DiscountPercent,
                Paid = x.Paid,
                Remained = x.TotalAfter - x.Paid,
            }).ToList();
        }
        #endregion

        /// <summary>
        /// Returns the id of the new return header, or 0 when any step throws and the database
        /// transaction is rolled back.
        /// </summary>
        internal long add(PurchaseReturnHeader ph, List<PurchaseReturnDetail> pd)
        {
            using (var DBtr = UnitOfWork.Database.BeginTransaction())
            {
                try
                {
                    #region الملخص
                    UnitOfWork.PurchaseReturnHeaders.Add(ph);

                    // Saving the header first gives ph.Id its value, which the return's
                    // transaction, the descriptions and each detail's PurchaseReturnHeaderId all
                    // need.
                    UnitOfWork.SaveChanges();
                    #endregion

                    #region تسجيل الحركات في المخزن
                    // get transaction of purchase order
                    var transaction = UnitOfWork.Transactions.Include(x => x.Stocks)
                        .FirstOrDefault(x => x.ActionType == "Pu" && x.ActionId == ph.PurchaseHeaderId);

                    // get vendor for transaction to add tra. for. view
                    var vendor = UnitOfWork.Vendors.Find(ph.VendorId);

                    #region Create Transaction and Add to UnitOfWork
                    // The purchase's own transaction (ActionType "Pu", ActionId equal to the
                    // purchase header id) supplies the parent stock rows; the return gets a
                    // separate transaction typed "Pur" whose ActionId is the return id and whose
                    // Amount is TotalAfter.
                    var tbltransaction = new Transaction() // adding transaction
                    {
                        ActionId = ph.Id,
                        ActionType = "Pur",
                        Date = ph.Date,
                        Description = "فاتورة مردودات مشتريات - رقم السجل : " + ph.Id + " - رقم الفاتورة : " + ph.Number,
                        OtherDescription = vendor.Name,
                        Amount = ph.TotalAfter,
                    };

                    UnitOfWork.Transactions.Add(tbltransaction);
                    #endregion

                    #region المنتجات الخاصة بالفاتورة
                    List<long> prodIds = pd.Select(x=>x.ProductId).ToList();
                    // Product view rows for all products in the return; the lookup below matches
                    // them by product, store and unit to read Unit_ValueOfSmallest.
                    var products = UnitOfWork.View_Products.Where(x => prodIds.Contains(x.ProductId)).ToList();
                    #endregion

                    #region تعديل الحركات الخاصة بالفاتورة - إضافة حركة جديدة في الجدول
                    //to detect the parent stock record of the purchase
                    var purchaseStocks = (from x in transaction.Stocks select x).ToList();
                    foreach (var item in pd)
                    {
                        item.PurchaseReturnHeaderId = ph.Id;

                        // The view row gives the unit conversion, and currStock is the purchase's
                        // stock row for the same product, store and unit, which becomes the parent
                        // of the new row. The new row is a credit (goods leaving stock): e.g.
                        // Count 3 of a unit worth 12 smallest units at Price 60 gives Credit 3,
                        // Credit_SmallestUnit 36 and Price_SmallestUnit 5.
                        var prod = products.FirstOrDefault(x => x.ProductId == item.ProductId && x.StoreId == item.StoreId && x.UnitId == item.UnitId);

                        var currStock = purchaseStocks.FirstOrDefault(x => x.ProductId == item.ProductId
                                                    && x.StoreId == item.StoreId && x.UnitId == item.UnitId);
                        //add new record in stock with result
                        Stock new_Stock = new Stock()
                        {
                            StockParentId = currStock.Id,
                            ProductId = item.ProductId,
                            StoreId = item.StoreId,
                            UnitId = item.UnitId,
                            Date = ph.Date,
                            TransactionId = tbltransaction.Id,
                            //add value
                            Debit = 0,
                            Credit = item.Count,   //العملية الحسابية
                            Description = "فاتورة مردودات مشتريات رقم " + ph.Id + " - " + vendor.Name,
                            Price = item.Price,
                            //add value with smallest
                            Debit_SmallestUnit = 0,
                            Credit_SmallestUnit = item.Count * prod.Unit_ValueOfSmallest,   //العملية الحسابية
                            Price_SmallestUnit = item.Price / prod.Unit_ValueOfSmallest,
                        };
                        // tbltransaction is not saved yet, so its Id is still the default; adding
                        // the stock through the transaction's Stocks collection lets the context
                        // link the two when it saves.
                        tbltransaction.Stocks.Add(new_Stock);
                    }
                    #endregion

                    #region Add PurchaseReturnDetails and journal entry
                    // Each detail already got PurchaseReturnHeaderId in the loop above.
                    UnitOfWork.PurchaseReturnDetails.AddRange(pd);//add list of purchase return detail

                    // The journal entry is prepared on the same UnitOfWork, so it is saved and
                    // committed, or rolled back, together with the stock rows.
                    JournalEntryController.PrepareJournalEntry_PurchaseReturn(UnitOfWork, tbltransaction, ph, pd, vendor);
                    #endregion

                    // Recomputes average cost, last cost, quantity and stock total for the
                    // returned products inside the same transaction, before the final save.
                    ProductService.Update_Product_AverageCost_LastCost_Quantity_StockTotal(UnitOfWork, prodIds);

                    UnitOfWork.SaveChanges(); //حفظ الحركات

                    DBtr.Commit();
                    #endregion
                }
                catch (Exception)
                {
                    // On this path the cache is left as it was and 0 tells the caller nothing was
                    // recorded.
                    DBtr.Rollback();
                    return 0;
                }
            }
            // Reloads the cache only after a successful commit, so it includes the new return.
            this.UpdatePurchaseReturnsProperty(UnitOfWork);

            return ph.Id;
        }

        #region حذف
        /// <summary>
        /// Works in its own context with no explicit database transaction: every removal is written
        /// by the single SaveChanges, and product totals are recomputed after it. Returns "Success"
        /// once the save completes; exceptions go to the caller.
        /// </summary>
        public string Delete(int Id)
        {
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                string msg = "Failed";
                PurchaseReturnHeader PurchaseReturnHeader = db.PurchaseReturnHeaders.Where(c => c.Id == Id).FirstOrDefault();
                // A query, not a list; it runs when read for productsId and again when enumerated
                // in the loop.
                IQueryable<PurchaseReturnDetail> PurchaseReturnDetails = db.PurchaseReturnDetails.Where(c => c.PurchaseReturnHeaderId == Id);

                IntegrationModel accounts = JournalEntryController.getIntegrationAccounts();
                // Product ids are captured before anything is removed, because the details are
                // gone once the changes are saved.
                var productsId = PurchaseReturnDetails.Select(x => x.ProductId).ToList();

                // الترانزكشن الخاصه بها
                var transaction = db.Transactions.Where(x => x.ActionId == Id && x.ActionType == "Pur").FirstOrDefault();

                // The journal entry header is found through the return's transaction;
                // SingleOrDefault expects at most one per transaction.
                var JEH = db.JournalEntryHeaders.SingleOrDefault(x => x.TransactionId == transaction.Id);
                //قيد اصول المخزن في الحساب المقابل
                var storeAccounts = db.Stores.Select(x => x.AccountChartId).ToList();
                // Inventory lines are those posted to any store's account, so a return spread over
                // several stores has all its lines removed.
                var entryDetailInventory = db.JournalEntryDetails.Where(x => x.JournalEntryHeaderId == JEH.Id && storeAccounts.Contains(x.AccountChartId)).ToList();
                //قيد الصندوق
                var entryDetailCash = db.JournalEntryDetails.Where(x => x.JournalEntryHeaderId == JEH.Id && x.AccountChartId == accounts.Cash).FirstOrDefault();
                //قيد الذمم الدائنة
                var accountPayable = db.AccountsPayableDetails.Where(x => x.TransactionId == transaction.Id && x.VendorId == PurchaseReturnHeader.VendorId).FirstOrDefault();
                //قيد الموردين
                var entryDetailVendor = db.JournalEntryDetails.Where(x => x.JournalEntryHeaderId == JEH.Id && x.AccountChartId == PurchaseReturnHeader.Vendor.AccountChartId).FirstOrDefault();
                //قيد خصم مكتسب من المورد
                var entryDetailVendorAcquired = db.JournalEntryDetails.Where(x => x.JournalEntryHeaderId == JEH.Id && x.AccountChartId == accounts.VendorAcquiredDiscount).FirstOrDefault();

                //حذف جميع الحركات و تفاصيل المنتجات و تفاصيل الفاتورة
                foreach (var item in PurchaseReturnDetails)
                {
                    // Each detail's stock row is the one with its product, store and unit under
                    // the return's transaction.
                    var stock = db.Stocks.Where(x => x.ProductId == item.ProductId && x.StoreId == item.StoreId && x.UnitId == item.UnitId && x.TransactionId == transaction.Id).FirstOrDefault();
                    db.Stocks.Remove(stock);
                    db.PurchaseReturnDetails.Remove(item);
                }

                //حذف من جدول القيود
                db.JournalEntryDetails.RemoveRange(entryDetailInventory);
                // The payable, cash and acquired-discount rows are removed only when they exist;
                // the inventory and vendor lines are removed in every case.
                if (accountPayable != null)
                    db.AccountsPayableDetails.Remove(accountPayable);//حذف من جدول الحسابات الواجبة الدفع
                db.JournalEntryDetails.Remove(entryDetailVendor);

                if (entryDetailCash != null)
                    db.JournalEntryDetails.Remove(entryDetailCash);
                if (entryDetailVendorAcquired != null)
                    db.JournalEntryDetails.Remove(entryDetailVendorAcquired);

                // Header, transaction and return header are removed after their child rows in the
                // same save.
                db.JournalEntryHeaders.Remove(JEH);
                db.Transactions.Remove(transaction);
                db.PurchaseReturnHeaders.Remove(PurchaseReturnHeader); // delete purchase return

                db.SaveChanges();

                // Runs after SaveChanges so the recalculation no longer sees the deleted stock
                // rows.
                ProductService.UpdateProduct_AverageCost_LastCost_Quantity(productsId);
                ProductService.Update_StockTotal(productsId);

                // Refreshes the cache from the same context so the deleted return drops out of it.
                this.UpdatePurchaseReturnsProperty(db);

                msg = "Success";

                return msg;
            }
        }
        #endregion


        #region Navigator Method
        /// <summary>
        /// Get purchase return Index By Id
        /// </summary>
        /// <param name="Id">Purchase Return Id</param>
        /// <returns>Int Index</returns>
        public int getPurchaseReturnIndex(long Id)
        {
            // Keeps the last matching position; when no return has this id the result is 0, the
            // same as for the first return.
            int index = 0;
            for (int i = 0; i < PurchaseReturns.Count; i++)
            {
                if (PurchaseReturns[i].Id == Id)
                {
                    index = i;
                }
            }
            return index;
        }
        #endregion

        #region Custom Methods
        /// <summary>
        /// Sums the counts already returned for one product across all returns of one purchase,
        /// e.g. earlier returns of 2 and 3 give 5; 0 when there are none. Uses the caller's
        /// context.
        /// </summary>
        internal static double GetQuantityReturnedBefore(long ProductId, long PurchaseID, AdvancedJALDELIX_WinFormsEntities db)
        {
            var purchaseReturnDetails = db.PurchaseReturnDetails.Include(c => c.PurchaseReturnHeader)
                .Where(x => x.PurchaseReturnHeader.PurchaseHeaderId == PurchaseID && x.ProductId == ProductId).ToList();

            return purchaseReturnDetails.Count() > 0 ? purchaseReturnDetails.Sum(x => x.Count) : 0;
        }

        private void UpdatePurchaseReturnsProperty(AdvancedJALDELIX_WinFormsEntities dbe)
        {
            // Loads the same shape as the lazy getter: vendor and the details' products included,
            // ordered by date.
            this.PurchaseReturns = dbe.PurchaseReturnHeaders.Include(x => x.Vendor)
                            .Include(x => x.PurchaseReturnDetails.Select(c => c.Product)).OrderBy(x => x.Date).ToList();
        }
        #endregion
    }
}
