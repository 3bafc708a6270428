/*
 * Caches the purchase orders of the current branch and company, with vendor, user and detail
 * products loaded, and writes orders through short-lived contexts. Each order also has a
 * Transaction row, found by ActionId equal to the order id and ActionType "PuO", which add
 * creates, Update rewrites and Delete removes. After add, Update and Delete the cached list is
 * reloaded, but SetPurchaseIsFinished_true does not reload it. WorkContext must hold a current
 * branch and company before construction, because the constructor loads the list.
 */
using System.Collections.Generic;
using System.Linq;
using Advanced_JALDELIX.Model;
using Z.Data.Model;
using System;
using System.Data.Entity;
using Z.Data.Core;

namespace Advanced_JALDELIX.Controller
{
    class PurchaseOrderController
    {
        /// <summary>
        /// Ordered by Date and limited to the branch and company WorkContext held at the last
        /// reload.
        /// </summary>
        public List<PurchaseOrderHeader> Purchases { get; set; }

        public PurchaseOrderController()
        {
            UpdatePurchaseOrdersProperty();
        }
        internal List<dgvPurchaseOrderList> getAllPurchases_For_DataGridView()
        {
            // Reloads first, so the grid shows the database as it is now rather than as of this
            // instance's last write.
            UpdatePurchaseOrdersProperty();
            // The grid's VendorId column receives the vendor's name, not its id, which depends on
            // the reload having included Vendor.
            return Purchases.Select(x => new dgvPurchaseOrderList()
            {
                PurchaseOrderHeaderID = x.Id,
                Number = x.Number,
                VendorId = x.Vendor.Name,
                Date = x.Date,
                TotalDiscount = x.TotalDiscount,
                Note = x.Note,
                TotalBefore = x.TotalBefore,
                TotalAfter = x.TotalAfter,
                DiscountFixed = x.DiscountFixed,
                DiscountPercent = x.DiscountPercent,
                UserID = x.UserId,
            }).ToList();
        }

        internal int add(PurchaseOrderHeader ph, List<PurchaseOrderDetail> pd)
        {
            using (AdvancedJALDELIX_WinFormsEntities entity = new AdvancedJALDELIX_WinFormsEntities())
            {

                entity.PurchaseOrderHeaders.Add(ph);
                // This first save is needed to get the generated header id, which the detail lines
                // and the transaction then refer to.
                entity.SaveChanges();
                foreach (PurchaseOrderDetail item in pd)
                {
                    // Writes the new id back into the caller's own detail objects; those objects
                    // are never attached to this context.
                    item.PurchaseOrderHeaderId = ph.Id;
                }
                // Only the vendor's name is used, as the transaction's OtherDescription.
                Vendor vendor = entity.Vendors.Find(ph.VendorId);
                Transaction transaction = new Transaction {
                    ActionId = ph.Id,
                    ActionType = "PuO", // PuO == Purchase Order
                    Date = ph.Date,
                    Description = "طلبيه شراء - رقم السجل : " + ph.Id + " - رقم الطلبيه : " + ph.Number,
                    OtherDescription= vendor.Name,
                    Amount = ph.TotalAfter,
                };
                entity.Transactions.Add(transaction);
                foreach (PurchaseOrderDetail item in pd)
                {
                    // Fresh copies are added instead of the caller's objects, so only these listed
                    // fields and the header id are stored for each line.
                    PurchaseOrderDetail pdtemp = new PurchaseOrderDetail
                    {
                        ProductId = item.ProductId,
                        Count = item.Count,
                        Discount = item.Discount,
                        UnitId = item.UnitId,
                        StoreId = item.StoreId,
                        Price = item.Price,
                        PurchaseOrderHeaderId = ph.Id,
                    };
                    entity.PurchaseOrderDetails.Add(pdtemp);
                }
              
                // A single save stores the transaction and all detail lines together.
                entity.SaveChanges();
                UpdatePurchaseOrdersProperty();
                return ph.Id;
            }
        }

        internal int Update(PurchaseOrderHeader ph, List<PurchaseOrderDetail> pd)
        {
            using (AdvancedJALDELIX_WinFormsEntities entity = new AdvancedJALDELIX_WinFormsEntities())
            {
                PurchaseOrderHeader entitiPh = entity.PurchaseOrderHeaders.Find(ph.Id);
                if (entitiPh != null)
                {
                    Vendor vendorold = entity.Vendors.Find(entitiPh.VendorId);
                    Vendor vendor = entity.Vendors.Find(ph.VendorId);
                    entitiPh.Id = ph.Id;
                    entitiPh.VendorId = ph.VendorId;
                    entitiPh.Date = ph.Date;
                    entitiPh.Number = ph.Number;
                    entitiPh.Note = ph.Note;
                    entitiPh.TotalAfter = ph.TotalAfter;
                    entitiPh.TotalBefore = ph.TotalBefore;
                    entitiPh.DiscountFixed = ph.DiscountFixed;
                    entitiPh.DiscountPercent = ph.DiscountPercent;
                    entitiPh.TotalDiscount = ph.TotalDiscount;
                    entitiPh.UserId = ph.UserId;
                    // Expects the transaction written by add. The description is rebuilt in the
                    // same format, so it follows a changed order number, and Amount follows
                    // TotalAfter.
                    Transaction transaction = entity.Transactions.Where(x => x.ActionId == ph.Id && x.ActionType== "PuO").FirstOrDefault();
                    transaction.Date = ph.Date;
                    transaction.Description = "طلبيه شراء - رقم السجل : " + ph.Id + " - رقم الطلبيه : " + ph.Number;
                    transaction.OtherDescription = vendor.Name;
                    transaction.Amount = ph.TotalAfter;


                    // Collects every product still on the order, so the pass below can tell which
                    // stored lines to drop.
                    List<long> productIds = new List<long>();

                    foreach (var item in pd)
                    {
                        {
                            productIds.Add(item.ProductId);
                            // Lines are matched by product within this order, not by line id. The
                            // query reads the database, so a product listed twice updates one
                            // existing row with the later values, while a new product listed twice
                            // is added twice.
                            PurchaseOrderDetail entitiyPd = entity.PurchaseOrderDetails
                                            .Where(x => x.ProductId == item.ProductId && x.PurchaseOrderHeaderId == ph.Id)
                                            .FirstOrDefault();

                            if (entitiyPd != null)
                            {
                                entitiyPd.Count = item.Count;
                                entitiyPd.Discount = item.Discount;
                                entitiyPd.Price = item.Price;
                                entitiyPd.StoreId = item.StoreId;
                                entitiyPd.UnitId = item.UnitId;
                            }
                            else
                            {
                                PurchaseOrderDetail newPd = new PurchaseOrderDetail
                                {
                                    ProductId = item.ProductId,
                                    Count = item.Count,
                                    Discount = item.Discount,
                                    UnitId = item.UnitId,
                                    StoreId = item.StoreId,
                                    Price = item.Price,
                                    PurchaseOrderHeaderId = ph.Id,
                                };
                                entity.PurchaseOrderDetails.Add(newPd);
                            }
                        }
                    }
                    // Worked example: with stored products 1 and 2 and pd holding 2 and 3, product
                    // 2 is updated, 3 is added and 1 is removed. Rows added above are not yet
                    // saved, so this query does not return them.
                    var dbpd = entity.PurchaseOrderDetails.Where(x => x.PurchaseOrderHeaderId == ph.Id);

                    foreach (var item in dbpd)
                    {
                        if (!productIds.Contains(item.ProductId))
                        {
                            PurchaseOrderDetail delete = entity.PurchaseOrderDetails.Find(item.Id);
                            entity.PurchaseOrderDetails.Remove(delete);
                        }
                    }

                    entity.SaveChanges();
                    UpdatePurchaseOrdersProperty();
                }
                // Returns 0 when the order does not exist, and nothing is saved.
                return entitiPh != null ? entitiPh.Id : 0;
            }
        }

        public string Delete(int Id)
        {
            using (AdvancedJALDELIX_WinFormsEntities entity = new AdvancedJALDELIX_WinFormsEntities())
            {
                string returnStatus = "Failed";
                PurchaseOrderHeader ph = entity.PurchaseOrderHeaders.Where(c => c.Id == Id).FirstOrDefault();
                IQueryable<PurchaseOrderDetail> pd = entity.PurchaseOrderDetails.Where(c => c.PurchaseOrderHeaderId == Id);
                Transaction transaction = entity.Transactions.Where(x => x.ActionId == Id && x.ActionType == "PuO").FirstOrDefault();
                // Nothing is removed when the header is missing, and the caller gets "Failed".
                if (ph == null)
                    return returnStatus;
                foreach (PurchaseOrderDetail item in pd)
                {
                    entity.PurchaseOrderDetails.Remove(item);
                }
                if (transaction != null)
                    entity.Transactions.Remove(transaction);
                // Details, transaction and header are removed in one SaveChanges, and a missing
                // transaction does not stop the delete.
                entity.PurchaseOrderHeaders.Remove(ph);
                entity.SaveChanges();
                UpdatePurchaseOrdersProperty();
                returnStatus = "Success";
                return returnStatus;
            }
        }
        internal void SetPurchaseIsFinished_true(int PurchaseId)
        {
            using (AdvancedJALDELIX_WinFormsEntities entity = new AdvancedJALDELIX_WinFormsEntities())
            {
                // Only IsFinished changes here. Purchases is not reloaded, so it keeps the old
                // flag until the next reload.
                entity.PurchaseOrderHeaders.Where(u => u.Id == PurchaseId).ToList().ForEach(u => u.IsFinished = true);
                entity.SaveChanges();
            }
        }
        void UpdatePurchaseOrdersProperty()
        {
            using (AdvancedJALDELIX_WinFormsEntities entity = new AdvancedJALDELIX_WinFormsEntities())
            {
                Purchases = entity.PurchaseOrderHeaders.Where(x =>
                 x.BranchId == WorkContext.CurrentBranch.Id && x.CompanyId == WorkContext.CurrentCompany.Id)
                    .Include(x => x.Vendor).Include(x => x.User).Include(x => x.PurchaseOrderDetails.Select(c => c.Product))
                    .OrderBy(x => x.Date)
                    .ToList();
            }
        }
        /// <summary>
        /// Gives the order's position in the date-ordered cache. The last match wins, and 0 is
        /// returned when nothing matches, so 0 is also what an unknown id gives.
        /// </summary>
        public int getPurchaseIndex(int Id)
        {
            int index = 0;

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
        /// Reads PurchaseDetails through their PurchaseHeader, not the purchase-order tables above,
        /// and is not limited to the current branch or company. It returns null when this vendor
        /// has no line for the product, otherwise the lowest Price; for example, prices 12.5, 10
        /// and 11 give 10.
        /// </summary>
        public static double? getMinPriceForVendor(int VendorId,long ProductId)
        {
            double? result = null;
            using (AdvancedJALDELIX_WinFormsEntities entity = new AdvancedJALDELIX_WinFormsEntities())
            {
                var items = entity.PurchaseDetails.Where(x => x.PurchaseHeader.VendorId == VendorId && x.ProductId == ProductId);
               
                if (items.Count() > 0)
                {
                    result = items.Min(x => x.Price);
                }
            }
            return result;
        }
    }
}
