/*
 * Records and deletes sales invoice returns and keeps two in-memory caches, the return headers and
 * the product view, in step with the database. Saving a return writes its header, a "Sar"
 * transaction, stock rows offsetting the original sale's stock rows, serial state changes and
 * journal entries, all in one database transaction. Deleting a return finds the rows that were
 * written through its "Sar" transaction and its journal header and removes them. Product cost and
 * quantity figures are recomputed after each save or delete. Static helpers total what earlier
 * returns against the same sales invoice already took back.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Model;
using Z.Data.Core;
using Z.Data.Domains;
using Z.Data.Model;

namespace Advanced_JALDELIX.Controller
{
    class SalesInvoiceReturnService : BaseService
    {
        /// <summary>
        /// Cached return headers with their customer and detail products loaded, ordered by date;
        /// every public operation reloads it.
        /// </summary>
        public List<SalesInvoiceReturnHeader> SalesInvoiceReturns { get; set; }
        /// <summary>
        /// Cached product view rows, reloaded after each save or delete so callers see updated
        /// stock.
        /// </summary>
        public List<View_Product> ViewProducts { get; set; }

        /// <summary>
        /// Fills both caches at construction from a fresh context, so the lists are usable before
        /// any other call.
        /// </summary>
        public SalesInvoiceReturnService()
        {
            var db = new AdvancedJALDELIX_WinFormsEntities();
            UpdateSalesInvoiceReturnsProperty(db);
            UpdateViewProductsProperty(db);
        }

        /// <summary>
        /// Reloads the header cache and then projects it for the grid. The CustomerId column
        /// receives the customer's name, which works without extra queries because the cache loads
        /// Customer eagerly.
        /// </summary>
        internal List<dgvSalesInvoiceReturnList> getAllSalesInvoiceReturns_For_DataGridView()
        {
            var db = new AdvancedJALDELIX_WinFormsEntities();
            UpdateSalesInvoiceReturnsProperty(db);

            return SalesInvoiceReturns.Select(x => new dgvSalesInvoiceReturnList()
            {
                SalesInvoiceReturnHeaderID = x.Id,
                Number = x.Number,
                CustomerId = x.Customer.Name,
                Date = x.Date,
                Note = x.Note,
                TotalBefore = x.TotalBefore,
                TotalAfter = x.TotalAfter,
                TotalDiscount = x.TotalDiscount,
                DiscountFixed = x.DiscountFixed,
                DiscountPercent = x.DiscountPercent,
                Paid = x.Paid,
            }).ToList();
        }

        /// <summary>
        /// Saves a return with its detail lines inside one database transaction and returns the new
        /// header id, or 0 if any step throws. Ids are produced step by step: the header is saved
        /// first so its Id can go into the transaction's ActionId and into each detail. The
        /// transaction is saved next so its Id can go into the new stock rows.
        /// </summary>
        internal long add(SalesInvoiceReturnHeader sh, List<SalesInvoiceReturnDetail> sid)
        {
            using (var dbContextTransaction = UnitOfWork.Database.BeginTransaction())
                try
                {
                    #region 1.Save Invoice

                    UnitOfWork.SalesInvoiceReturnHeaders.Add(sh);
                    UnitOfWork.SaveChanges();

                    #endregion

                    #region 2.Prepare 

                    //الحساب
                    var customer = UnitOfWork.Customers.Find(sh.CustomerId);

                    // Looks up the transaction of the sales invoice being returned; its stock rows
                    // are the ones the returned quantities are offset against.
                    var salesInvoiceTransaction = UnitOfWork.Transactions
                        .FirstOrDefault(x => x.ActionType == "Sa" && x.ActionId == sh.SalesInvoiceHeaderId);
                    
                    var transaction = UnitOfWork.Transactions.Add(new Transaction
                    {
                        ActionId = sh.Id,
                        ActionType = "Sar",
                        Date = sh.Date,
                        Description = "فاتورة مردودات مبيعات - رقم  : "
                        + sh.Id + " - " + customer.Name,
                        OtherDescription = customer.Name,
                        Amount = sh.TotalAfter
                    });
                    UnitOfWork.SaveChanges();

                    // Loads the product view rows for all returned products in one query, then
                    // matches them in memory by product, store and unit.
                    var prodIds = sid.Select(x => x.ProductId).ToList();
                    var viewProduct = UnitOfWork.View_Products.Where(x => prodIds.Contains(x.ProductId)).ToList();

                    var stocks = UnitOfWork.Stocks
                        .Where(x => x.TransactionId == salesInvoiceTransaction.Id).ToList();

                    foreach (var item in sid)
                    {
                        item.SalesInvoiceReturnHeaderId = sh.Id;
                        var product = viewProduct.FirstOrDefault(x => x.ProductId == item.ProductId
                                &&
                                x.StoreId == item.StoreId
                                &&
                                x.UnitId == item.UnitId);
                        // Picks the sale's stock rows for this product, unit and store, newest
                        // first by Id, so the return offsets the most recently recorded rows
                        // before older ones.
                        var staccdetail = stocks.Where(x => x.ProductId == item.ProductId
                                        &&
                                        x.UnitId == item.UnitId
                                        &&
                                        x.StoreId == item.StoreId).OrderByDescending(x => x.Id);

                        // Quantity still to place; each offset row reduces it until it reaches 0.
                        var count = item.Count;

                        //هنخصمهم على اللي خرجوا فاتورة مبيعات
                        foreach (var oldItem in staccdetail)
                        {
                            // Each new row copies StockParentId and prices from the sale row it
                            // offsets, so the returned goods are priced as they left.
                            var stock = new Stock();
                            {
                                stock.StockParentId = oldItem.StockParentId;
                                stock.StoreId = item.StoreId;
                                stock.UnitId = item.UnitId;
                                stock.ProductId = item.ProductId;
                                stock.Date = sh.Date;
                                stock.TransactionId = transaction.Id;
                                stock.Credit = 0;
                                stock.Credit_SmallestUnit = 0;
                                stock.Price = oldItem.Price;
                                stock.Price_SmallestUnit = oldItem.Price_SmallestUnit;
                                stock.Debit = item.Count;
                                stock.Debit_SmallestUnit = item.Count * product.Unit_ValueOfSmallest;
                                stock.Description = "فاتورة مردودات مبيعات - رقم  : "
                                                 + sh.Id + " - " + customer.Name;


                                // Splits the returned count across sale rows. For example,
                                // returning 5 against rows with Credit 3 then 4 debits 3 (count
                                // left 2), then debits 2 and stops. With Unit_ValueOfSmallest 12,
                                // the second row's Debit_SmallestUnit is 2 × 12 = 24.
                                if (oldItem.Credit >= count)
                                {
                                    stock.Debit = count;
                                    stock.Debit_SmallestUnit = count * product.Unit_ValueOfSmallest;
                                    count = 0;
                                }
                                else if (oldItem.Credit < count)
                                {
                                    stock.Debit = oldItem.Credit;
                                    stock.Debit_SmallestUnit = oldItem.Credit * product.Unit_ValueOfSmallest;
                                    count -= oldItem.Credit;
                                }
                            }
                            transaction.Stocks.Add(stock);

                            if (count == 0)
                                break;
                        }

                        // Serial holds comma-separated values. Blank entries from extra commas or
                        // whitespace are skipped, and each listed serial of the same product is
                        // set back to Available.
                        var items = (item.Serial ?? string.Empty).Split(',').Select(x => x.Trim()).ToList();

                        foreach (var itemserial in items)
                        {
                            if (!string.IsNullOrEmpty(itemserial.Trim()))
                            {
                                ProductSerial ser = UnitOfWork.ProductSerials.FirstOrDefault(x => x.Serial == itemserial && x.ProductId == item.ProductId);

                                ser.ProductStateId = (int)ProductStatus.Available; // active

                            }
                        }
                    }

                    // Details are added only after the loop has set their header id. Journal
                    // entries and product figures are then built in the same unit of work, so the
                    // final SaveChanges commits them together.
                    UnitOfWork.SalesInvoiceReturnDetails.AddRange(sid);
                    JournalEntryController.PrepareJournalEntry_SalesInvoiceReturn(UnitOfWork, transaction, sh, sid);

                    ProductService.Update_Product_AverageCost_LastCost_Quantity_StockTotal(UnitOfWork, prodIds);

                    UnitOfWork.SaveChanges();

                    #endregion

                    dbContextTransaction.Commit();
                }
                catch
                {
                    // On any exception everything is rolled back and 0 is returned, so a 0 result
                    // means nothing was saved.
                    dbContextTransaction.Rollback();
                    return 0;
                }

            // Caches are refreshed only on success; after a rollback the earlier return skips this
            // step.
            UpdateSalesInvoiceReturnsProperty(UnitOfWork);
            UpdateViewProductsProperty(UnitOfWork);

            return sh.Id;
        }

        /// <summary>
        /// Removes a return and every row tied to it, with one SaveChanges at the end, then
        /// recomputes product figures and returns "Success". Exceptions are not caught here and
        /// reach the caller.
        /// </summary>
        public string Delete(int Id)
        {
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                var result = "Failed";

                var SIH = db.SalesInvoiceReturnHeaders.SingleOrDefault(x => x.Id == Id);
                // This query stays deferred and runs once for the product ids and again in the
                // removal loop.
                var SID = db.SalesInvoiceReturnDetails.Where(x => x.SalesInvoiceReturnHeaderId == Id);

                var accounts = JournalEntryController.getIntegrationAccounts();

                var prodIds = SID.Select(x => x.ProductId).ToList();

                // The return's transaction is the one with ActionType "Sar" and ActionId equal to
                // the return id, as written by add. The journal header and stock rows are found
                // through it.
                var tbltransaction = db.Transactions
                    .SingleOrDefault(x => x.ActionId == Id && x.ActionType == "Sar");

                var JEH = db.JournalEntryHeaders
                    .SingleOrDefault(x => x.TransactionId == tbltransaction.Id);

                // Journal lines posted to any store's account are treated as the inventory lines
                // of this entry.
                var storeAccounts = db.Stores.Select(x => x.AccountChartId).ToList();
                var inventory = db.JournalEntryDetails
                    .Where(x => x.JournalEntryHeaderId == JEH.Id
                    && storeAccounts.Contains(x.AccountChartId));

                var cach = db.JournalEntryDetails
                    .SingleOrDefault(x => x.JournalEntryHeaderId == JEH.Id
                                          && x.AccountChartId == accounts.Cash);

                var CostOfGoodsSold = db.JournalEntryDetails
                    .SingleOrDefault(x => x.JournalEntryHeaderId == JEH.Id
                                           && x.AccountChartId == accounts.CostofGoodsSold_Account);

                var SalesReturns = db.JournalEntryDetails
                    .SingleOrDefault(x => x.JournalEntryHeaderId == JEH.Id
                                          && x.AccountChartId == accounts.SalesReturn);

                //2. AccountReceivable
                var customer = db.Customers.Find(SIH.CustomerId);
                // The receivable detail, cash line and discount-allowed line are removed only when
                // present. The cost, sales-return and customer lines are removed without such a
                // check.
                var ARD = db.AccountsReceivableDetails.SingleOrDefault(x => x.TransactionId == tbltransaction.Id
                          && x.CustomerId == customer.Id);
                var customers = db.JournalEntryDetails
                                .SingleOrDefault(x => x.JournalEntryHeaderId == JEH.Id
                                                      && x.AccountChartId == customer.AccountChartId);

                var CustomerDiscountAllowed = db.JournalEntryDetails
                     .SingleOrDefault(x => x.JournalEntryHeaderId == JEH.Id
                                          && x.AccountChartId == accounts.CustomerDiscountAllowed);


                foreach (var Item in SID)
                {
                    // Deletes this product's stock rows written by the return's transaction. Rows
                    // of the original sale are left untouched.
                    var stockEntity = db.Stocks
                        .Where(x => x.ProductId == Item.ProductId
                        && x.TransactionId == tbltransaction.Id);

                    db.Stocks.RemoveRange(stockEntity);
                    db.SalesInvoiceReturnDetails.Remove(Item);
                }

                db.JournalEntryDetails.RemoveRange(inventory);
                db.JournalEntryDetails.Remove(CostOfGoodsSold);
                db.JournalEntryDetails.Remove(SalesReturns);

                if (ARD != null)
                    db.AccountsReceivableDetails.Remove(ARD);
                db.JournalEntryDetails.Remove(customers);
                if (cach != null)
                    db.JournalEntryDetails.Remove(cach);
                if (CustomerDiscountAllowed != null)
                    db.JournalEntryDetails.Remove(CustomerDiscountAllowed);

                // The journal header, transaction and return header are removed after their child
                // rows, and all removals are committed by the single SaveChanges below.
                db.JournalEntryHeaders.Remove(JEH);
                db.Transactions.Remove(tbltransaction);
                db.SalesInvoiceReturnHeaders.Remove(SIH);

                db.SaveChanges();

                #region  تحديث معلومات الصنف

                // Product figures are recomputed after the save, so they no longer include the
                // removed stock rows.
                ProductService.UpdateProduct_AverageCost_LastCost_Quantity(prodIds);

                ProductService.Update_StockTotal(prodIds);

                #endregion

                //refresh
                UpdateSalesInvoiceReturnsProperty(db);
                UpdateViewProductsProperty(db);

                result = "Success";

                return result;
            }

        }

        private void UpdateSalesInvoiceReturnsProperty(AdvancedJALDELIX_WinFormsEntities dbe)
        {
            // Eager-loads Customer and each detail's Product so later projections do not trigger
            // per-row loading.
            SalesInvoiceReturns = dbe.SalesInvoiceReturnHeaders
                          .Include(x => x.Customer)
                          .Include(x => x.SalesInvoiceReturnDetails.Select(c => c.Product))
                          .OrderBy(x => x.Date)
              .ToList();
        }

        private void UpdateViewProductsProperty(AdvancedJALDELIX_WinFormsEntities unitOfWork)
        {
            ViewProducts = unitOfWork.View_Products.ToList();
        }

        #region helper methods 
        /// <summary>
        /// Total count of this product already returned across all returns of the given sales
        /// invoice. For example, two earlier returns of 2 and 3 give 5. With no earlier returns it
        /// gives 0.
        /// </summary>
        internal static double GetQuantityReturnedBefore(AdvancedJALDELIX_WinFormsEntities db, long productId, long salesInvoiceId)
        {
            var result = db.SalesInvoiceReturnDetails.Include(c => c.SalesInvoiceReturnHeader)
                .Where(x => x.SalesInvoiceReturnHeader.SalesInvoiceHeaderId == salesInvoiceId
                        && x.ProductId == productId)
                .ToList();

            return result.Count > 0 ? result.Sum(x => x.Count) : 0;
        }

        /// <summary>
        /// Sum of fixed discounts on all earlier returns of the sales invoice, or 0 if there are
        /// none.
        /// </summary>
        internal static double GetDiscountFixedReturnedBefore(AdvancedJALDELIX_WinFormsEntities db, long salesInvoiceId)
        {
            var result = db.SalesInvoiceReturnHeaders
                .Where(x => x.SalesInvoiceHeaderId == salesInvoiceId)
                .ToList();

            return result.Count > 0 ? result.Sum(x => x.DiscountFixed) : 0;
        }

        /// <summary>
        /// Sum of the DiscountPercent values of earlier returns of the sales invoice. The percents
        /// are added together rather than combined, so 5 and 10 give 15.
        /// </summary>
        internal static double GetDiscountPercentReturnedBefore(long SalesInvoiceID, AdvancedJALDELIX_WinFormsEntities db)
        {
            var result = db.SalesInvoiceReturnHeaders
                .Where(x => x.SalesInvoiceHeaderId == SalesInvoiceID)
                .ToList();

            return result.Count() > 0 ? result.Sum(x => x.DiscountPercent) : 0;
        }

        #endregion

    }
}
