/*
 * Maps a vendor row of ven.Vendor with its contact, correspondence, shipping and bank columns, a
 * link to an account chart, and three child collections: purchases, payable details and opening
 * balance rows. The numbered and unnumbered address columns are separate, independent columns, and
 * nothing here copies one into another. OpeningBalance is a stored figure kept beside the
 * OpeningBalanceVendors rows, and this class does not reconcile the two.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Vendor", Schema = "ven")]
    public class Vendor
    {
        public Vendor()
        {
            // All three sets start empty so callers can add without a null check. Repository turns
            // lazy loading off and uses a new context for each call. A vendor read without Include
            // therefore keeps these empty sets, which looks the same as a vendor that has no
            // purchases.
            PurchaseHeaders = new HashSet<PurchaseHeader>();
            AccountsPayableDetails = new HashSet<AccountsPayableDetail>();
            OpeningBalanceVendors = new HashSet<OpeningBalanceVendor>();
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
        public double OpeningBalance { get; set; }
        public DateTime Date { get; set; }
        public bool IsActive { get; set; }
        public int PaymentTypeId { get; set; }
        public int AccountChartId { get; set; }

        /// <summary>
        /// Null after a Repository read unless that read includes it.
        /// </summary>
        public virtual AccountChart AccountChart { get; set; }
        public virtual ICollection<PurchaseHeader> PurchaseHeaders { get; set; }
        public virtual ICollection<AccountsPayableDetail> AccountsPayableDetails { get; set; }
        public virtual ICollection<OpeningBalanceVendor> OpeningBalanceVendors { get; set; }
    }
}
