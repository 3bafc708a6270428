/*
 * Maps the com.Company row that holds contact details, logo bytes and a start date. CurrencyId
 * keys the company's currency, which EF can load through the virtual Currency property.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Company", Schema = "com")]
    public class Company
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string Telephone1 { get; set; }
        public string Telephone2 { get; set; }
        public string Fax { get; set; }
        public string Mail { get; set; }
        public string Website { get; set; }
        public string FaceBook { get; set; }
        public string Twitter { get; set; }
        public string Field { get; set; }
        public string Licence { get; set; }
        public int CurrencyId { get; set; }
        /// <summary>
        /// Logo holds the image as a raw byte array and may be null.
        /// </summary>
        public byte[] Logo { get; set; }
        public string Country { get; set; }
        public DateTime BeginDate { get; set; }

        public virtual Currency Currency { get; set; }
    }
}
