using System;
using System.ComponentModel;

namespace Advanced_JALDELIX.Controller
{
    public class WarrentyQueries
    {
        [DisplayName("م")]
        public Int64 ID { get; set; }
        [DisplayName(" السريل")]
        public string Serial { get; set; }
        [DisplayName("المنتج ")]
        public string ProductName { get; set; }
        [DisplayName("اسم العميل")]
        public string CustomerName { get; set; }
        [DisplayName("تاريخ الاستلام من العميل")]
        public DateTime WarrentyReciptDateFromCustomer { get; set; }
        [DisplayName("المده المتبقيه من الضمان")]
        public string AvaliableDurationInWarrentyForCustomer { get; set; }
        [DisplayName("تاريخ التسليم المتوقع للعميل")]
        public DateTime ExpectedDeliveryDateForCustomer { get; set; }
        [DisplayName("تاريخ انتهاءالضمان")]
        public DateTime WarrentyExpireDateForCustomer { get; set; }
        [DisplayName("مصاريف الشحن")]
        public double ShippingCostForCustomer { get; set; }
        [DisplayName("موظف الارسال")]
        public string EmployeeName { get; set; }
        [DisplayName("تاريخ الارسال للمورد")]
        public DateTime? WarrentySendDateToVendor { get; set; }
        [DisplayName("تكاليف الارسال اللمورد")]
        public double? WarrentySendCostToVendor { get; set; }
        [DisplayName("تاريخ الاستلام المتوقع من المورد")]
        public DateTime? ExpectedReciptDateFromVendor { get; set; }
        [DisplayName("تاريخ الاستلام من المورد")]
        public DateTime? WarrentyReciptDateFromVendor { get; set; }
        [DisplayName("تكاليف الارسال من المورد للشركه")]
        public double? WarrentySendCostsFromVendorToCompany { get; set; }
        [DisplayName("تكاليف اضافيه للصيانه للمورد")]
        public double? AdditinalMaintenanceCostsToVendor { get; set; }
        [DisplayName("تفاصيل المنتج اثناء الصيانه")]
        public string WarrentyDetailsToVendor { get; set; }
        [DisplayName("تاريخ التسليم للعميل")]
        public DateTime? WarrentyReciptDateToCustomer { get; set; }
        [DisplayName("مصاريف اضافيه للصيانه")]
        public double? AdditionalMaintenanceCostFromCustomer { get; set; }

        /// <summary>
        /// These flags default to false. Nothing here keeps them in step with the nullable dates.
        /// </summary>
        [DisplayName("هل تم ارساله للمورد ؟")]
        public bool IsSendToVendor { get; set; }
        [DisplayName("هل تم استلامه من المورد ؟")]
        public bool IsReciptFromVendor { get; set; }
        [DisplayName("هل تم تسليمه الى العميل ؟")]
        public bool IsReciptToCustomer { get; set; }
    }
}
