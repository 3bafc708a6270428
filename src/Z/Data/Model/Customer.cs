/*
 * Maps a customer row in the cus schema with contact, correspondence, shipping and bank details,
 * pricing and credit terms, and an opening balance. The constructor gives the income and sales
 * invoice collections empty sets, and EF can fill them through the virtual properties. Activity
 * and Balance exist only in memory and are never written to the table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Customer", Schema = "cus")]
    public class Customer
    {
        /// <summary>
        /// Empty sets let a new customer take incomes and invoices before its first save.
        /// </summary>
        public Customer()
        {
            Incomes = new HashSet<Income>();
            SalesInvoiceHeaders = new HashSet<SalesInvoiceHeader>();
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string Mobile1 { get; set; }
        public string Mobile2 { get; set; }
        public string Mail { get; set; }
        public string Telephone1 { get; set; }
        public string Telephone2 { get; set; }
        public string Area { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string ZipCode1 { get; set; }
        public string ZipCode2 { get; set; }
        public string CorrespondenceArea1 { get; set; }
        public string CorrespondenceArea2 { get; set; }
        public string CorrespondenceCity1 { get; set; }
        public string CorrespondenceCity2 { get; set; }
        public string CorrespondenceCountry1 { get; set; }
        public string CorrespondenceCountry2 { get; set; }
        public string CorrespondenceStreet1 { get; set; }
        public string CorrespondenceStreet2 { get; set; }
        public string ShippingZipCode { get; set; }
        public string ShippingZipCode1 { get; set; }
        public string ShippingArea { get; set; }
        public string ShippingArea1 { get; set; }
        public string ShippingCity { get; set; }
        public string ShippingCity1 { get; set; }
        public string ShippingCountry { get; set; }
        public string ShippingCountry1 { get; set; }
        public string ShippingStreet { get; set; }
        public string ShippingStreet1 { get; set; }
        public string ShippingMobile { get; set; }
        public string ShippingMobile1 { get; set; }
        public string ShippingTelephone { get; set; }
        public string ShippingTelephone1 { get; set; }
        public string ShippingMail { get; set; }
        public string ShippingMail1 { get; set; }
        public string BankName { get; set; }
        public string BankAccountNumber { get; set; }
        public string CompanyName { get; set; }
        /// <summary>
        /// Stored as a double with no range check here, so any value is accepted, including a
        /// negative one.
        /// </summary>
        public double AdditionalDiscountPercent { get; set; }
        public double OpeningBalance { get; set; }
        /// <summary>
        /// Date is required by its type, so an unset value is saved as DateTime.MinValue.
        /// </summary>
        public DateTime Date { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// PaymentTypeID, SalePriceLevel and AccountChartId are plain integers with no navigation
        /// property, so nothing here checks that they match an existing row.
        /// </summary>
        public int PaymentTypeID { get; set; }
        public int SalePriceLevel { get; set; }
        public int DueLimitInDays { get; set; }
        public int AccountChartId { get; set; }
        /// <summary>
        /// NotMapped keeps Activity out of queries and inserts. It reads 0 on each loaded customer
        /// until code sets it.
        /// </summary>
        [NotMapped]
        public double Activity { get; set; }
        /// <summary>
        /// Balance is also unmapped and reads 0 after a load. Only OpeningBalance is persisted.
        /// </summary>
        [NotMapped]
        public double Balance { get; set; }

        public virtual ICollection<Income> Incomes { get; set; }
        public virtual ICollection<SalesInvoiceHeader> SalesInvoiceHeaders { get; set; }
    }
}
