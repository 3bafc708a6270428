/*
 * Moves warranty claims through four stages using the IsSendToVendor, IsReciptFromVendor and
 * IsReciptToCustomer flags on each Warrenty row: received from the customer, sent to the vendor,
 * received back from the vendor, and delivered to the customer. The constructor and the write
 * methods load every warranty with Employee, Customer and Product into tblWarrenties, and the
 * lookup, grid and index methods read that in-memory list rather than the database. Each write
 * opens its own context. add also records a WTY transaction and Delete removes it, while the three
 * stage deletes each clear one stage's fields and flag. Two static methods search sales invoice
 * lines whose product has IsWarrenty set.
 */
using Advanced_JALDELIX.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Z.Core;
using Z.Core.Models;
using Z.Data.Model;

namespace Advanced_JALDELIX.Controller
{
    class WarrentyController
    {
        /// <summary>
        /// Loaded snapshot; the grid projections read Product, Customer and Employee from these
        /// objects, which the Include calls fill before the loading context is disposed.
        /// </summary>
        public List<Warrenty> tblWarrenties { get; set; }

        public WarrentyController()
        {
            UpdatetblWarrentiesProperty();
        }

        /// <summary>
        /// Searches the snapshot only; SingleOrDefault gives null when no row has the id and throws
        /// if more than one does.
        /// </summary>
        internal Warrenty getWarrenty_ByWarrentyID(int WarrentyID)
        {
            return tblWarrenties.Where(s => s.Id == WarrentyID).SingleOrDefault();
        }

        internal List<dgvCategories_Warrenty_Recipt> getAllWarrentReciptNotDeliverdToVendor_For_DataGridView()
        {
            // First stage: claims not yet sent to the vendor and not delivered; the Date column is
            // the day the claim came in from the customer.
            return tblWarrenties.Where(s => s.IsSendToVendor == false && s.IsSendToVendor == false && s.IsReciptToCustomer == false)
                .Select(x => new dgvCategories_Warrenty_Recipt()
                {
                    ID = x.Id,
                    ProductName = x.Product.Name,
                    Serial = x.Serial,
                    CustomerName = x.Customer.Name.ToString(),
                    Date = x.WarrentyReciptDateFromCustomer
                }).ToList();
        }

        internal List<dgvCategories_Warrenty_Send> getAllWarrentSendNotReciptFromVendor_For_DataGridView()
        {
            // Second stage: sent to the vendor and not yet back, with the Date column taken from
            // the send date.
            return tblWarrenties.Where(s => s.IsSendToVendor == true && s.IsReciptFromVendor == false)
                                .Select(x => new dgvCategories_Warrenty_Send()
                                {
                                    ID = x.Id,
                                    ProductName = x.Product.Name,
                                    Serial = x.Serial,
                                    CustomerName = x.Customer.Name,
                                    EmployeeName = x.Employee.Name,
                                    Date = x.WarrentySendDateToVendor
                                }).ToList();
        }
        internal List<dgvCategories_Warrenty_Recipt> getAllWarrentReciptNotSendToCustomer_For_DataGridView()
        {
            // Third stage: back from the vendor and still awaiting delivery, dated by the vendor
            // receipt.
            return tblWarrenties.Where(s => s.IsReciptFromVendor == true && s.IsReciptToCustomer == false)
                    .Select(x => new dgvCategories_Warrenty_Recipt()
                    {
                        ID = x.Id,
                        ProductName = x.Product.Name,
                        Serial = x.Serial,
                        CustomerName = x.Customer.Name.ToString(),
                        Date = x.WarrentyReciptDateFromVendor
                    })
                    .ToList();
        }

        internal List<dgvCategories_Warrenty_Recipt_To_Customer> getAllWarrenttReciptToCustomer_For_DataGridView()
        {
           // Final stage: delivered to the customer, showing the delivery date and any extra
           // maintenance cost charged to the customer.
           return  tblWarrenties.Where(s => s.IsReciptToCustomer == true)
                    .Select(x => new dgvCategories_Warrenty_Recipt_To_Customer()
                    {
                        ID = x.Id,
                        ProductName = x.Product.Name,
                        Serial = x.Serial,
                        CustomerName = x.Customer.Name,
                        Date = x.WarrentyReciptDateToCustomer,
                        AdditionalMaintenanceCostFromCustomer = x.AdditionalMaintenanceCostFromCustomer
                    })
                    .ToList();
        }

        internal List<WarrentyQueries> get_AllWarrentyQueries()
        {
           // Projects every warranty whatever its stage. Employee can be null, since
           // Delete_WarrentSendNotReciptFromVendor clears EmployeeId, and a null employee becomes
           // an empty name here.
           return tblWarrenties.Select(x => new WarrentyQueries()
           {
                    ID = x.Id,
                    ProductName = x.Product.Name,
                    Serial = x.Serial,
                    CustomerName = x.Customer.Name.ToString(),
                    EmployeeName = x.Employee != null ? x.Employee.Name : "",
                    WarrentyReciptDateFromCustomer = x.WarrentyReciptDateFromCustomer,
                    AvaliableDurationInWarrentyForCustomer = x.AvaliableDurationInWarrentyForCustomer,
                    ExpectedDeliveryDateForCustomer = x.ExpectedDeliveryDateForCustomer,
                    WarrentyExpireDateForCustomer = x.WarrentyExpireDateForCustomer,
                    ShippingCostForCustomer = x.ShippingCostForCustomer,
                    WarrentySendDateToVendor = x.WarrentySendDateToVendor,
                    WarrentySendCostToVendor = x.WarrentySendCostToVendor,
                    ExpectedReciptDateFromVendor = x.ExpectedReciptDateFromVendor,
                    WarrentyReciptDateFromVendor = x.WarrentyReciptDateFromVendor,
                    WarrentySendCostsFromVendorToCompany = x.WarrentySendCostsFromVendorToCompany,
                    AdditinalMaintenanceCostsToVendor = x.AdditinalMaintenanceCostsToVendor,
                    WarrentyDetailsToVendor = x.WarrentyDetailsToVendor,
                    WarrentyReciptDateToCustomer = x.WarrentyReciptDateToCustomer,
                    AdditionalMaintenanceCostFromCustomer = x.AdditionalMaintenanceCostFromCustomer,
                    IsReciptFromVendor = x.IsReciptFromVendor,
                    IsReciptToCustomer = x.IsReciptToCustomer,
                    IsSendToVendor = x.IsSendToVendor
           }) .ToList();
        }

        /// <summary>
        /// The first SaveChanges assigns wy.Id, which the transaction needs for ActionId and its
        /// description, so the two saves must stay in this order. The transaction is dated with the
        /// customer receipt date, carries ShippingCostForCustomer as Amount, and uses a description
        /// built from a fixed Arabic label, the id and the customer name.
        /// </summary>
        internal long add(Warrenty wy)
        {
            using (AdvancedJALDELIX_WinFormsEntities context = new AdvancedJALDELIX_WinFormsEntities())
            {
                context.Warrenties.Add(wy);
                context.SaveChanges();
                Customer customer = context.Customers.Find(wy.CustomerId);
                Transaction transaction = new Transaction()
                {
                    ActionId = wy.Id,
                    ActionType = "WTY",
                    Date = wy.WarrentyReciptDateFromCustomer,
                    Description = "ضمان رقم السجل : " + wy.Id + " - للعميل : " + customer.Name,
                    OtherDescription = customer.Name,
                    Amount = wy.ShippingCostForCustomer
                };
                context.Transactions.Add(transaction);
                context.SaveChanges();
                this.UpdatetblWarrentiesProperty();
                return wy.Id;
            }
        }

        /// <summary>
        /// Detaching the loaded row lets wy, a separate instance, be attached as Modified without a
        /// duplicate-key conflict in the same context. Every column of wy is then written, and the
        /// row updated is the one whose key wy carries, so wy.Id must equal warrentId.
        /// </summary>
        internal long Update(int warrentId, Warrenty wy)
        {
            using (AdvancedJALDELIX_WinFormsEntities context = new AdvancedJALDELIX_WinFormsEntities())
            {
                Warrenty oldWarrenty = context.Warrenties.Find(warrentId);

                if (oldWarrenty != null)
                {
                    context.Entry(oldWarrenty).State = EntityState.Detached;
                    context.Entry(wy).State = EntityState.Modified;
                    context.SaveChanges();
                }
                this.UpdatetblWarrentiesProperty();

                return oldWarrenty.Id;
            }
        }

        /// <summary>
        /// Removes the warranty and its WTY transaction in one SaveChanges, so both are deleted
        /// together or neither is; when no exception occurs the result is Success.
        /// </summary>
        public string Delete(int Id)
        {
            using (AdvancedJALDELIX_WinFormsEntities context = new AdvancedJALDELIX_WinFormsEntities())
            {
                string Result = "Failed";

                Warrenty warrenty = context.Warrenties.Where(c => c.Id == Id).FirstOrDefault();
                Transaction transaction = context.Transactions.Where(x => x.ActionId == Id && x.ActionType == "WTY").FirstOrDefault();
                context.Transactions.Remove(transaction);
                context.Warrenties.Remove(warrenty);
                context.SaveChanges();
                this.UpdatetblWarrentiesProperty();
                Result = "Success";
                return Result;
            }
        }
        /// <summary>
        /// Undoes the send-to-vendor stage by clearing the employee and cost, setting both dates to
        /// DateTime.MinValue and resetting IsSendToVendor, which puts the claim back in the
        /// first-stage list. Returns Failed when Id is not found, though the snapshot is reloaded
        /// either way.
        /// </summary>
        public string Delete_WarrentSendNotReciptFromVendor(int Id)
        {
            using (AdvancedJALDELIX_WinFormsEntities context = new AdvancedJALDELIX_WinFormsEntities())
            {
                string Result = "Failed";

                Warrenty item = context.Warrenties.Find(Id);

                if (item != null)
                {
                    item.EmployeeId = null;
                    item.ExpectedReciptDateFromVendor = DateTime.MinValue;
                    item.WarrentySendCostToVendor = 0;
                    item.WarrentySendDateToVendor = DateTime.MinValue;
                    item.IsSendToVendor = false;
                    context.SaveChanges();
                    Result = "Success";
                }
                this.UpdatetblWarrentiesProperty();
                return Result;
            }
        }
        /// <summary>
        /// Undoes the vendor receipt; IsSendToVendor stays true, so the claim returns to the
        /// second-stage list. The snapshot is reloaded only when a row was changed.
        /// </summary>
        public string Delete_WarrentReciptNotSendToCustomer(int Id)
        {
            using (AdvancedJALDELIX_WinFormsEntities context = new AdvancedJALDELIX_WinFormsEntities())
            {
                string Result = "Failed";

                Warrenty item = context.Warrenties.Find(Id);

                if (item != null)
                {
                    item.IsReciptFromVendor = false;
                    item.WarrentyDetailsToVendor = string.Empty;
                    item.AdditinalMaintenanceCostsToVendor = 0;
                    item.WarrentySendCostsFromVendorToCompany = 0;
                    item.WarrentyReciptDateFromVendor = DateTime.MinValue;
                    context.SaveChanges();
                    this.UpdatetblWarrentiesProperty();
                    Result = "Success";
                }

                return Result;
            }
        }
        /// <summary>
        /// Undoes delivery; IsReciptFromVendor stays true, so the claim returns to the third-stage
        /// list.
        /// </summary>
        public string Delete_WarrentReciptToCustomer(int Id)
        {
            using (AdvancedJALDELIX_WinFormsEntities context = new AdvancedJALDELIX_WinFormsEntities())
            {
                string Result = "Failed";

                Warrenty item = context.Warrenties.Find(Id);

                if (item != null)
                {
                    item.IsReciptToCustomer = false;
                    item.AdditionalMaintenanceCostFromCustomer = 0;
                    item.WarrentyReciptDateToCustomer = DateTime.MinValue;
                    context.SaveChanges();
                    this.UpdatetblWarrentiesProperty();
                    Result = "Success";
                }

                return Result;
            }
        }

        /// <summary>
        /// Ordering by Id fixes each warranty's position in the list, which is the position
        /// getWarrentyIndex reports.
        /// </summary>
        private void UpdatetblWarrentiesProperty()
        {
            using (AdvancedJALDELIX_WinFormsEntities context = new AdvancedJALDELIX_WinFormsEntities())
            {
                tblWarrenties = context.Warrenties.Include(f => f.Employee).Include(s => s.Customer).Include(x => x.Product).OrderBy(x=>x.Id).ToList();
            }
        }


        /// <summary>
        /// Linear scan over the snapshot that keeps the last match. With ids 3, 7 and 9 loaded, Id
        /// 9 gives 2 and Id 5 gives 0, the same result as Id 3, so a miss cannot be told apart from
        /// the first row.
        /// </summary>
        public int getWarrentyIndex(long Id)
        {
            int index = 0;
            for (int i = 0; i < tblWarrenties.Count; i++)
            {
                if (tblWarrenties[i].Id == Id)
                {
                    index = i;
                }
            }

            return index;
        }

        /// <summary>
        /// Runs in the database and matches any serial containing the text, so a partial serial can
        /// return several lines. Only products with IsWarrenty set are included, with the product
        /// and the invoice header's customer loaded.
        /// </summary>
        internal static List<SalesInvoiceDetail> getSalesInvoiceDetailBySerialNo(string serial)
        {
            using AdvancedJALDELIX_WinFormsEntities context = new AdvancedJALDELIX_WinFormsEntities();
            return context.SalesInvoiceDetails
                .Include(c => c.Product)
                .Include(x => x.SalesInvoiceHeader.Customer)
                .Where(x => x.Serial.Contains(serial) && x.Product.IsWarrenty == true).ToList();
        }

        /// <summary>
        /// Loads every warranty-product invoice line, then narrows the list in memory with optional
        /// filters: a CustomerId of zero or less, a null or empty productName, or either date left
        /// null each skip their filter. The name test is string.Contains, which is ordinal and
        /// case-sensitive, and the date range includes both ends.
        /// </summary>
        internal static List<SalesInvoiceDetail> getSalesInvoiceDetailBy_ProductName_CustomerId_Date(string productName, long CustomerId, DateTime? DateFrom, DateTime? DateTo)
        {
            using AdvancedJALDELIX_WinFormsEntities context = new AdvancedJALDELIX_WinFormsEntities();

            List<SalesInvoiceDetail> Result = 
                context.SalesInvoiceDetails
                .Include(c => c.Product)
                .Include(x => x.SalesInvoiceHeader.Customer)
                .Where(x =>x.Product.IsWarrenty == true).ToList();

            if (CustomerId > 0)
                Result = Result.Where(x => x.SalesInvoiceHeader.CustomerId == CustomerId).ToList();
            if (!string.IsNullOrEmpty(productName))
                Result = Result.Where(x => x.Product.Name.Contains(productName)).ToList();
            if (DateFrom != null && DateTo != null)
                Result = Result.Where(x => x.SalesInvoiceHeader.Date >= DateFrom && x.SalesInvoiceHeader.Date <= DateTo).ToList();

            return Result;
        }
    }
}
