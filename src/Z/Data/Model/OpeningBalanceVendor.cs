/*
 * Maps an opening balance row for one vendor, keyed by a long and linked by VendorId.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("OpeningBalanceVendor", Schema = "ven")]
    public class OpeningBalanceVendor
    {
        public long Id { get; set; }
        public int VendorId { get; set; }
    }
}
