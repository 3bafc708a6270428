/*
 * Records, edits and deletes purchase invoices while keeping their stock rows, product serials and
 * journal entries in step, and caches purchase headers and product views for lookups. `add` and
 * `Update` work inside one database transaction on the shared `UnitOfWork`. They write the header
 * and its details, a "Pu" `Transaction` holding one `Stock` row per detail line, and serial
 * records. They then call the journal-entry, product-cost and vendor-product helpers, and finish
 * with a single `SaveChanges` and commit. On any exception they roll back, detach every tracked
 * entity and return 0. `Delete` works on its own new context. After each successful write, both
 * caches are reloaded.
 */
using Advanced_JALDELIX.Model;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Z.Data;
using Z.Data.Core;
using Z.Data.Domains;
using Z.Data.Model;

namespace Advanced_JALDELIX.Controller
{
    /// <summary>
    /// Holds two lazily filled caches that the public properties and lookup methods read, and that
    /// each successful write refreshes.
    /// </summary>
    internal class PurchaseService : BaseService
    {
        /// <summary>
        /// Stays null until `Purchases` is first read or `UpdatePurchasesProperty` runs.
        /// </summary>
        private List<View_PurchaseHeader> _purchases { get; set; }
        private List<View_Product> _viewProducts { get; set; }

        /// <summary>
        /// On first read, loads every product view row through `View_ProductRepository.GetAll`. A
        /// product can appear in several rows, for different stores and units.
        /// </summary>
        public List<View_Product> ViewProducts
        {
            get
            {
                if (_viewProducts == null)
                    UpdateViewProductsProperty();
                return _viewProducts;
            }
            set { _viewProducts = value; }
        }

        /// <summary>
        /// On first read, loads the current branch's and company's purchase headers, ordered by
        /// `Id`.
        /// </summary>
        public List<View_PurchaseHeader> Purchases
        {
            get
            {
                if (_purchases == null)
                    UpdatePurchasesProperty();
                return _purchases;
            }
            set { _purchases = value; }
        }

        /// <summary>
        /// Overwrites the caller's `BranchId` and `CompanyId` with the current context, so only the
        /// active branch and company are listed. The grid's `VendorId` column receives the vendor
        /// name. `Remained` is derived, e.g. `TotalAfter` 500 and `Paid` 200 give 300.
        /// </summary>
        internal List<dgvPurchaseList> getAllPurchases_For_DataGridView(sView_PurchaseHeader search)
        {
            search.BranchId = WorkContext.CurrentBranch.Id;
            search.CompanyId = WorkContext.CurrentCompany.Id;
            return View_PurchaseHeaderRepository.Search(search)
                .Select(x => new dgvPurchaseList()
                {
                    PurchaseHeaderID = x.Id,
                    Number = x.Number,
                    VendorId = x.VendorName,
                    Date = x.Date,
                    TotalDiscount = x.TotalDiscount,
                    Note = x.Note,
                    TotalBefore = x.TotalBefore,
                    TotalAfter = x.TotalAfter,
                    DiscountFixed = x.DiscountFixed,
                    DiscountPercent = x.DiscountPercent,
                    Paid = x.Paid,
                    Remained = x.TotalAfter - x.Paid
                })
                .ToList();
        }

        /// <summary>
        /// A null `Unit` matches any unit and returns the first row for the product in cache order.
        /// Unit 3 matches only rows with `UnitId` 3. Returns null when nothing matches.
        /// </summary>
        internal View_Product getViewProductById_ForPurchase(long ProductId, int? Unit)
        {
            return ViewProducts.Where(x => x.ProductId == ProductId && ((x.UnitId == Unit && Unit != null) || Unit == null)).FirstOrDefault();
        }

        /// <summary>
        /// Same matching as the id lookup, but on product code: a null unit accepts any unit, and
        /// the first match or null is returned.
        /// </summary>
        internal View_Product getViewProductByCode_ForPurchase(string Code, int? Unit)
        {
            return ViewProducts.Where(x => x.ProductCode == Code && ((x.UnitId == Unit && Unit != null) || Unit == null)).FirstOrDefault();
        }

        /// <summary>
        /// Returns the new header id, or 0 if any step throws; in that case nothing is committed
        /// and the caches are not refreshed.
        /// </summary>
        internal long add(PurchaseHeader ph, List<PurchaseDetail> pd)
        {
            using (var dbContextTransaction = UnitOfWork.Database.BeginTransaction())
            {
                try
                {
                    // Saving the header first assigns `ph.Id`. The transaction's `ActionId`, both
                    // descriptions and each detail's `PurchaseHeaderId` depend on that generated
                    // key.
                    UnitOfWork.PurchaseHeaders.Add(ph);
                    UnitOfWork.SaveChanges();
                    var vendor = UnitOfWork.Vendors.Find(ph.VendorId);

                    // The pair `ActionId` = header id and `ActionType` "Pu" is how `Update` and
                    // `Delete` find this transaction again, so the two values must stay in step.
                    Transaction tbltransaction = UnitOfWork.Transactions.Add(new Transaction
                    {
                        ActionId = ph.Id,
                        ActionType = "Pu",
                        Date = ph.Date,
                        Description = "فاتورة شراء - رقم السجل : " + ph.Id + " - رقم الفاتورة : " + ph.Number,
                        OtherDescription = vendor.Name,
                        Amount = ph.TotalAfter,
                    });

                    List<long> prodIds = pd.Select(x => x.ProductId).ToList();
                    // Loads the view rows for all products in one query instead of one query per
                    // line.
                    List<View_Product> viewProducts = UnitOfWork.View_Products.Where(x => prodIds.Contains(x.ProductId)).ToList();

                    foreach (PurchaseDetail item in pd)
                    {
                        // Needs a view row with the same product, store and unit. If none exists,
                        // reading `Unit_ValueOfSmallest` throws and the whole add rolls back.
                        var viewProd = viewProducts
                            .FirstOrDefault(x => x.ProductId == item.ProductId && x.StoreId == item.StoreId && x.UnitId == item.UnitId);
                        // Quantities are recorded in the entered unit and in the smallest unit.
                        // E.g. Count 2 of a 12-piece unit, Price 60, Discount 6 gives `Price` 54,
                        // `Debit_SmallestUnit` 24 and `Price_SmallestUnit` 4.5.
                        tbltransaction.Stocks.Add(new Stock
                        {
                            StockParentId = null,
                            StoreId = item.StoreId,
                            UnitId = item.UnitId,
                            ProductId = item.ProductId,
                            Date = ph.Date,
                            Debit = item.Count,
                            Credit = 0,
                            Price = item.Price - item.Discount,

                            Debit_SmallestUnit = item.Count * viewProd.Unit_ValueOfSmallest,
                            Credit_SmallestUnit = 0,
                            Price_SmallestUnit = (item.Price - item.Discount) / viewProd.Unit_ValueOfSmallest,

                            Description = "فاتورة شراء رقم " + ph.Id + " - " + vendor.Name
                        });

                        // A new detail is built from the incoming item and tied to the header
                        // through `PurchaseHeaderId`; the incoming object itself is not attached.
                        UnitOfWork.PurchaseDetails.Add(new PurchaseDetail()
                        {
                            ProductId = item.ProductId,
                            Count = item.Count,
                            Discount = item.Discount,
                            DiscountPercent = item.DiscountPercent,
                            StoreId = item.StoreId,
                            UnitId = item.UnitId,
                            Price = item.Price,
                            PurchaseHeaderId = ph.Id,
                            Serial = item.Serial,
                            Total = item.Total,
                            Bonus = item.Bonus
                        });

                        // `Serial` is a comma-separated list and must not be null. Entries that
                        // are blank after trimming are skipped, and each other entry is stored
                        // untrimmed as an Available serial for the same product, store and unit.
                        List<string> detailSerials = item.Serial.Split(',').ToList();
                        foreach (string sn in detailSerials)
                        {
                            if (!string.IsNullOrEmpty(sn.Trim()))
                            {
                                UnitOfWork.ProductSerials.Add(new ProductSerial() { ProductId = item.ProductId, StoreId = item.StoreId, UnitId = item.UnitId, ProductStateId = (int)ProductStatus.Available, Serial = sn });
                            }
                        }
                    }

                    // The journal entry, the recalculation of product cost and quantity, and the
                    // vendor-product links all use this `UnitOfWork`. The final `SaveChanges`
                    // therefore commits them together with the invoice, or none of them.
                    JournalEntryController.PrepareJournalEntry_Purchase(UnitOfWork, tbltransaction, ph, pd, vendor);
                    ProductService.Update_Product_AverageCost_LastCost_Quantity_StockTotal(UnitOfWork, prodIds);
                    VendorProductController.AddRange(UnitOfWork, prodIds, ph.VendorId);
                    UnitOfWork.SaveChanges();
                    dbContextTransaction.Commit();
                }
                catch (Exception)
                {
                    // Detaching every tracked entry after rollback keeps the half-added entities
                    // on the shared `UnitOfWork` out of its next `SaveChanges`.
                    dbContextTransaction.Rollback();
                    UnitOfWork.ChangeTracker.Entries().ToList().ForEach(x => x.State = EntityState.Detached);
                    return 0;
                }
            }
            // Reached only on success, so the caches show the new invoice and the changed stock.
            UpdatePurchasesProperty();
            UpdateViewProductsProperty();
            return ph.Id;
        }

        /// <summary>
        /// Matches incoming lines to existing ones by the key (`ProductId`, `StoreId`, `UnitId`).
        /// Matching lines are updated, new keys are added, and keys that are no longer present are
        /// removed. Returns the header id, or 0 after a rollback.
        /// </summary>
        internal long Update(PurchaseHeader ph, List<PurchaseDetail> pd)
        {
            List<long> updatedProdIds = new List<long>();

            using (var dbContextTransaction = UnitOfWork.Database.BeginTransaction())
            {
                try
                {
                    #region "UPDATE"

                    // Starts with the incoming product ids; ids from the old lines are added
                    // later, so products dropped from the invoice are also recalculated.
                    updatedProdIds.AddRange(pd.Select(x => x.ProductId));

                    // Details are loaded with the header so they can be compared and edited. A
                    // missing header gives null, which throws and returns 0.
                    PurchaseHeader purchaseHeader = UnitOfWork.PurchaseHeaders.Include(x => x.PurchaseDetails).FirstOrDefault(x => x.Id == ph.Id);
                    var vendor = UnitOfWork.Vendors.Find(ph.VendorId);

                    purchaseHeader.Id = ph.Id;
                    purchaseHeader.VendorId = ph.VendorId;
                    purchaseHeader.Date = ph.Date;
                    purchaseHeader.Number = ph.Number;
                    purchaseHeader.Note = ph.Note;
                    purchaseHeader.TotalAfter = ph.TotalAfter;
                    purchaseHeader.TotalBefore = ph.TotalBefore;
                    purchaseHeader.DiscountFixed = ph.DiscountFixed;
                    purchaseHeader.DiscountPercent = ph.DiscountPercent;
                    purchaseHeader.TotalDiscount = ph.TotalDiscount;
                    purchaseHeader.Paid = ph.Paid;

                    // Finds the "Pu" transaction that `add` created for this header, together with
                    // its stock rows.
                    Transaction tbltransaction = UnitOfWork.Transactions.Include(x => x.Stocks).FirstOrDefault(x => x.ActionId == ph.Id && x.ActionType == "Pu");
                    tbltransaction.Date = ph.Date;
                    tbltransaction.Description = "فاتورة شراء - رقم السجل : " + ph.Id + " - رقم الفاتورة : " + ph.Number;
                    tbltransaction.OtherDescription = vendor.Name;
                    tbltransaction.Amount = ph.TotalAfter;

                    // Collects the keys still on the invoice, so the cleanup loop below can tell
                    // which old lines were removed.
                    List<ItemStock> currentItemStock = new List<ItemStock>();
                    List<long> prodIds = pd.Select(x => x.ProductId).ToList();
                    List<View_Product> viewProducts = UnitOfWork.View_Products.Where(x => prodIds.Contains(x.ProductId)).ToList();

                    foreach (PurchaseDetail item in pd)
                    {
                        currentItemStock.Add(new ItemStock() { ProductId = item.ProductId, StoreId = item.StoreId, UnitId = item.UnitId });

                        var viewProd = viewProducts.FirstOrDefault(x => x.ProductId == item.ProductId && x.StoreId == item.StoreId && x.UnitId == item.UnitId);
                        // A null result means this key is new to the invoice, so the new stock
                        // row, detail and serials are created as in `add`.
                        Stock stk = tbltransaction.Stocks.FirstOrDefault(x => x.ProductId == item.ProductId && x.StoreId == item.StoreId && x.UnitId == item.UnitId);

                        if (stk == null)
                        {
                            tbltransaction.Stocks.Add(new Stock
                            {
                                StockParentId = null,
                                ProductId = item.ProductId,
                                UnitId = item.UnitId,
                                Description = "فاتورة شراء رقم " + ph.Id + " - " + vendor.Name,
                                Date = ph.Date,
                                StoreId = item.StoreId,
                                Debit = item.Count,
                                Credit = 0,
                                Price = item.Price - item.Discount,

                                Debit_SmallestUnit = item.Count * viewProd.Unit_ValueOfSmallest,
                                Credit_SmallestUnit = 0,
                                Price_SmallestUnit = (item.Price - item.Discount) / viewProd.Unit_ValueOfSmallest
                            });

                            // Added through the header's collection, so the foreign key is set
                            // from the navigation when saving.
                            purchaseHeader.PurchaseDetails.Add(new PurchaseDetail()
                            {
                                StoreId = item.StoreId,
                                UnitId = item.UnitId,
                                ProductId = item.ProductId,
                                Count = item.Count,
                                Price = item.Price,
                                Serial = item.Serial,
                                Total = item.Total,
                                Discount = item.Discount,
                                DiscountPercent = item.DiscountPercent,
                                Bonus = item.Bonus
                            });

                            // Same serial handling as in `add`: blank entries after trimming are
                            // skipped.
                            List<string> detailSerials = item.Serial.Split(',').ToList();
                            foreach (string sn in detailSerials)
                            {
                                if (!string.IsNullOrEmpty(sn.Trim()))
                                {
                                    UnitOfWork.ProductSerials.Add(new ProductSerial()
                                    {
                                        ProductId = item.ProductId,
                                        StoreId = item.StoreId,
                                        UnitId = item.UnitId,
                                        ProductStateId = (int)ProductStatus.Available,
                                        Serial = sn
                                    });
                                }
                            }
                        }
                        else
                        {
                            // Existing key: the stock row is overwritten with the new count and
                            // price, using the same smallest-unit conversion as for new lines.
                            stk.Date = ph.Date;
                            stk.Description = "فاتورة شراء رقم " + ph.Id + " - " + vendor.Name;
                            stk.Debit = item.Count;
                            stk.Credit = 0;
                            stk.Price = item.Price - item.Discount;

                            stk.Debit_SmallestUnit = item.Count * viewProd.Unit_ValueOfSmallest;
                            stk.Credit_SmallestUnit = 0;
                            stk.Price_SmallestUnit = (item.Price - item.Discount) / viewProd.Unit_ValueOfSmallest;

                            var purDetail = purchaseHeader.PurchaseDetails
                                .FirstOrDefault(x => x.ProductId == item.ProductId && x.UnitId == item.UnitId && x.StoreId == item.StoreId);
                            // The old serial list must be read before `purDetail.Serial` is
                            // overwritten below; it drives the removal pass.
                            List<string> oldSerials = purDetail.Serial.Split(',').ToList();

                            purDetail.Count = item.Count;
                            purDetail.Discount = item.Discount;
                            purDetail.DiscountPercent = item.DiscountPercent;
                            purDetail.Price = item.Price;
                            purDetail.Serial = item.Serial;
                            purDetail.Total = item.Total;
                            purDetail.Bonus = item.Bonus;

                            #region "ProductSerial"

                            // ADD
                            List<string> allCurrentSerials = new List<string>();
                            // Each non-empty new serial is recorded, and a serial record is
                            // inserted only if none exists yet for this serial, product, store and
                            // unit, so kept serials are not duplicated.
                            List<string> newDetailSerials = item.Serial.Split(',').ToList();
                            foreach (string sn in newDetailSerials)
                            {
                                if (!string.IsNullOrEmpty(sn))
                                {
                                    allCurrentSerials.Add(sn);

                                    var currentProdSerial = UnitOfWork.ProductSerials
                                        .FirstOrDefault(x => x.Serial == sn && x.ProductId == item.ProductId && x.StoreId == item.StoreId && x.UnitId == item.UnitId);

                                    if (currentProdSerial == null)
                                    {
                                        UnitOfWork.ProductSerials.Add(new ProductSerial()
                                        {
                                            ProductId = item.ProductId,
                                            StoreId = item.StoreId,
                                            UnitId = item.UnitId,
                                            ProductStateId = (int)ProductStatus.Available,
                                            Serial = sn
                                        });
                                    }
                                }
                            }

                            //REMOVE
                            foreach (string oldSn in oldSerials)
                            {
                                // Removes the records of serials that were dropped. E.g. old "A,B"
                                // and new "B,C": C is added, A is removed and B is left as it is.
                                if (!string.IsNullOrEmpty(oldSn) && !allCurrentSerials.Contains(oldSn))
                                {
                                    var serialRecord = UnitOfWork.ProductSerials
                                        .FirstOrDefault(x => x.Serial == oldSn && x.ProductId == item.ProductId && x.StoreId == item.StoreId && x.UnitId == item.UnitId);
                                    if (serialRecord != null)
                                        UnitOfWork.ProductSerials.Remove(serialRecord);
                                }
                            }
                            #endregion
                        }
                    }

                    // A snapshot is taken because removals change the collection. Lines added
                    // above are in it as well, but their keys are in `currentItemStock`, so they
                    // survive.
                    List<PurchaseDetail> prevDetails = purchaseHeader.PurchaseDetails.ToList();
                    foreach (PurchaseDetail oldItem in prevDetails)
                    {
                        // Every old product id is included, so quantities and costs are
                        // recalculated for products that left the invoice.
                        if (!updatedProdIds.Contains(oldItem.ProductId))
                            updatedProdIds.Add(oldItem.ProductId);

                        // For a removed key, deletes its stock row, up to one serial record per
                        // listed serial (`Take(1)`), and the detail itself.
                        if (!currentItemStock.Any(x => x.ProductId == oldItem.ProductId && x.StoreId == oldItem.StoreId && x.UnitId == oldItem.UnitId))
                        {
                            Stock stock = tbltransaction.Stocks.FirstOrDefault(x => x.ProductId == oldItem.ProductId && x.StoreId == oldItem.StoreId && x.UnitId == oldItem.UnitId);
                            UnitOfWork.Stocks.Remove(stock);
                            foreach (string sn in oldItem.Serial.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                                UnitOfWork.ProductSerials.RemoveRange(UnitOfWork.ProductSerials.Where(x => x.Serial == sn && x.ProductId == oldItem.ProductId && x.StoreId == oldItem.StoreId && x.UnitId == oldItem.UnitId).Take(1));
                            UnitOfWork.PurchaseDetails.Remove(oldItem);
                        }
                    }

                    // The helpers receive the incoming header and lines, plus the merged list of
                    // product ids, before the single save and commit.
                    JournalEntryController.PrepareJournalEntry_Purchase(UnitOfWork, tbltransaction, ph, pd, vendor);
                    ProductService.Update_Product_AverageCost_LastCost_Quantity_StockTotal(UnitOfWork, updatedProdIds);
                    VendorProductController.AddRange(UnitOfWork, updatedProdIds, ph.VendorId);

                    UnitOfWork.SaveChanges();
                    dbContextTransaction.Commit();

                    #endregion
                }
                catch
                {
                    // Same recovery as in `add`: roll back, detach everything that is tracked, and
                    // report 0.
                    dbContextTransaction.Rollback();
                    UnitOfWork.ChangeTracker.Entries().ToList().ForEach(x => x.State = EntityState.Detached);
                    return 0;
                }
            }

            UpdatePurchasesProperty();
            UpdateViewProductsProperty();
            return ph.Id;
        }

        /// <summary>
        /// Works on a new context of its own rather than the shared `UnitOfWork`. Exceptions are
        /// not caught here and reach the caller; on completion it returns "Success".
        /// </summary>
        public string Delete(int Id)
        {
            using (var dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                string returnStatus = "Failed";
                // Every store is loaded so that the journal line posted to each store's account
                // can be looked up and removed.
                List<Store> stores = dbe.Stores.ToList();
                PurchaseHeader purchaseHeader = dbe.PurchaseHeaders
                    .Include(x => x.Vendor)
                    .Where(c => c.Id == Id).FirstOrDefault();
                var purchaseDetail = dbe.PurchaseDetails.Where(c => c.PurchaseHeaderId == Id);
                IntegrationModel accounts = JournalEntryController.getIntegrationAccounts();

                var productsFromPurchaseDetails = purchaseDetail.Select(x => x.ProductId).ToList();
                // `SingleOrDefault` throws if more than one transaction or journal header matches
                // this purchase.
                Transaction tbltransaction = dbe.Transactions.SingleOrDefault(x => x.ActionId == Id && x.ActionType == "Pu");
                JournalEntryHeader JEH = dbe.JournalEntryHeaders.SingleOrDefault(x => x.TransactionId == tbltransaction.Id);

                // Removes the journal line for each store account that exists in this entry;
                // stores with no line are skipped.
                foreach (var store in stores)
                {
                    JournalEntryDetail journalEntryDetail_Store = dbe.JournalEntryDetails.SingleOrDefault(x => x.JournalEntryHeaderId == JEH.Id && x.AccountChartId == store.AccountChartId);
                    if (journalEntryDetail_Store != null)
                        dbe.JournalEntryDetails.Remove(journalEntryDetail_Store);
                }

                // The cash, vendor and acquired-discount lines are looked up by the integration
                // accounts. Only the vendor line is removed without a null check.
                JournalEntryDetail journalEntryDetail_Payment = dbe.JournalEntryDetails.SingleOrDefault(x => x.JournalEntryHeaderId == JEH.Id && x.AccountChartId == accounts.Cash);
                Vendor vendor = dbe.Vendors.Find(purchaseHeader.VendorId);
                JournalEntryDetail journalEntryDetail_Vendor = dbe.JournalEntryDetails.SingleOrDefault(x => x.JournalEntryHeaderId == JEH.Id && x.AccountChartId == purchaseHeader.Vendor.AccountChartId);
                JournalEntryDetail journalEntryDetail_VendorAcquiredDiscount = dbe.JournalEntryDetails.SingleOrDefault(x => x.JournalEntryHeaderId == JEH.Id && x.AccountChartId == accounts.VendorAcquiredDiscount);
                // For each detail, removes the stock row in this transaction that has the same
                // key, one serial record per listed serial, and the detail.
                foreach (var item in purchaseDetail)
                {
                    Stock stocks = dbe.Stocks
                        .Where(x => x.ProductId == item.ProductId && x.StoreId == item.StoreId && x.UnitId == item.UnitId && x.TransactionId == tbltransaction.Id)
                        .FirstOrDefault();
                    dbe.Stocks.Remove(stocks);
                    foreach (string sn in item.Serial.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                        dbe.ProductSerials.RemoveRange(dbe.ProductSerials.Where(x => x.Serial == sn && x.ProductId == item.ProductId && x.StoreId == item.StoreId && x.UnitId == item.UnitId).Take(1));
                    dbe.PurchaseDetails.Remove(item);
                }


                dbe.JournalEntryDetails.Remove(journalEntryDetail_Vendor);

                if (journalEntryDetail_Payment != null)
                    dbe.JournalEntryDetails.Remove(journalEntryDetail_Payment);
                if (journalEntryDetail_VendorAcquiredDiscount != null)
                    dbe.JournalEntryDetails.Remove(journalEntryDetail_VendorAcquiredDiscount);


                // The parents are removed after their journal lines, stock rows and details have
                // been queued for removal.
                dbe.JournalEntryHeaders.Remove(JEH);
                dbe.Transactions.Remove(tbltransaction);
                dbe.PurchaseHeaders.Remove(purchaseHeader);
                // The first save deletes the invoice. The product figures are then recalculated
                // for the affected product ids and saved by the second call.
                dbe.SaveChanges();

                ProductService.Update_Product_AverageCost_LastCost_Quantity_StockTotal(dbe, productsFromPurchaseDetails);
                dbe.SaveChanges();

                UpdatePurchasesProperty();
                UpdateViewProductsProperty();

                returnStatus = "Success";
                return returnStatus;
            }

        }

        /// <summary>
        /// Total = the header's `Paid` plus the sum of `Paid` over receipt-out details for this
        /// purchase. E.g. 100 with 50 and 25 gives 175. A missing purchase makes `Find` return null
        /// and throws.
        /// </summary>
        internal static double getTotalPaidForPurchase(long PurchaseId, AdvancedJALDELIX_WinFormsEntities dbe = null)
        {
            double TotalPaid = 0.0;
            if (dbe == null)
                dbe = new AdvancedJALDELIX_WinFormsEntities();

            TotalPaid += dbe.PurchaseHeaders.Find(PurchaseId).Paid;

            var returnOutDetials = dbe.ReceiptOutDetails.Where(x => x.PurchaseHeaderId == PurchaseId);
            // The count check keeps `Sum` from running on an empty set, where LINQ to Entities
            // yields null, which cannot be returned as a double.
            if (returnOutDetials.Count() > 0)
                TotalPaid += returnOutDetials.Sum(x => x.Paid);

            return TotalPaid;
        }

        /// <summary>
        /// Limits the cache to the current branch and company and orders it by `Id`, so the
        /// positions from `getPurchaseIndex` follow id order.
        /// </summary>
        private void UpdatePurchasesProperty()
        {
            List<View_PurchaseHeader> ph = View_PurchaseHeaderRepository.Search(new sView_PurchaseHeader
            {
                BranchId = WorkContext.CurrentBranch.Id,
                CompanyId = WorkContext.CurrentCompany.Id
            });
            _purchases = ph.OrderBy(x => x.Id).ToList();
        }

        /// <summary>
        /// Public, so callers can reload the product views on demand; it replaces the whole cached
        /// list.
        /// </summary>
        public void UpdateViewProductsProperty()
        {
            _viewProducts = View_ProductRepository.GetAll();
        }

        /// <summary>
        /// Returns the position of the last header with this id in `Purchases`, or 0 when there is
        /// none, which cannot be told apart from the first position. E.g. ids [4, 7, 9] and `Id` 7
        /// give 1.
        /// </summary>
        public int getPurchaseIndex(long Id)
        {
            var index = 0;
            for (int i = 0; i < Purchases.Count; i++)
            {
                if (Purchases[i].Id == Id)
                {
                    index = i;
                }
            }
            return index;
        }

        /// <summary>
        /// Returns every vendor from the repository, with no branch or company filter applied here.
        /// </summary>
        internal List<Vendor> getPurchaseHeaderVendors()
        {
            return VendorRepository.GetAll();
        }

        /// <summary>
        /// Reads the cached, branch-scoped `Purchases` and returns only the header ids for the
        /// given vendor.
        /// </summary>
        internal List<dgvPurchaseOrderPrepares> getPurchaseHeaderIDs(int vendorId)
        {
            return Purchases
                .Where(s => s.VendorId == vendorId)
                .Select(x => new dgvPurchaseOrderPrepares { PurchaseHeaderID = x.Id })
                .ToList();
        }

        /// <summary>
        /// Queries the database directly in a short-lived context and returns the product id and
        /// price of each detail line of the header that has the given product.
        /// </summary>
        internal List<dgvPurchaseOrderPrepares> getPurchaseDetailsIDs(int purchaseHeaderId, int ProductId)
        {
            using (var dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                return dbe.PurchaseDetails
                .Where(s => s.PurchaseHeaderId == purchaseHeaderId && s.ProductId == ProductId)
                .Select(x => new dgvPurchaseOrderPrepares { ProductID = x.ProductId, Price = x.Price })
                .ToList();
            }
        }
    }
}
