/*
 * Maps a dbo.Warrenty row that follows one product serial for a customer. It carries dates, costs
 * and flags for sending the item to a vendor, receiving it back, and handing it to the customer.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Warrenty", Schema = "dbo")]
    public class Warrenty
    {
        public int Id { get; set; }
        public int CustomerId { get; set; }
        public long ProductId { get; set; }
        /// <summary>
        /// Nullable, so a row may have no employee; the Employee navigation is then null, as it
        /// also is after any Repository read that does not include it.
        /// </summary>
        public int? EmployeeId { get; set; }
        public string Serial { get; set; }
        public DateTime WarrentyReciptDateFromCustomer { get; set; }
        public string AvaliableDurationInWarrentyForCustomer { get; set; }
        public DateTime ExpectedDeliveryDateForCustomer { get; set; }
        public DateTime WarrentyExpireDateForCustomer { get; set; }
        public double ShippingCostForCustomer { get; set; }
        public bool IsSendToVendor { get; set; }
        /// <summary>
        /// This and the other non-nullable dates always hold a value, so a row whose matching flag
        /// is still false stores DateTime.MinValue if nothing set the date.
        /// </summary>
        public DateTime WarrentySendDateToVendor { get; set; }
        public double? WarrentySendCostToVendor { get; set; }
        public DateTime? ExpectedReciptDateFromVendor { get; set; }
        public bool IsReciptFromVendor { get; set; }
        public DateTime WarrentyReciptDateFromVendor { get; set; }
        public double? WarrentySendCostsFromVendorToCompany { get; set; }
        public double? AdditinalMaintenanceCostsToVendor { get; set; }
        public string WarrentyDetailsToVendor { get; set; }
        public bool IsReciptToCustomer { get; set; }
        public DateTime WarrentyReciptDateToCustomer { get; set; }
        public double AdditionalMaintenanceCostFromCustomer { get; set; }

        public virtual Product Product { get; set; }
        public virtual Customer Customer { get; set; }
        public virtual Employee Employee { get; set; }
    }
}
