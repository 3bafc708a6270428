/*
 * Maps a ven.VendorProduct row that links one vendor to one product by id.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("VendorProduct", Schema = "ven")]
    public class VendorProduct
    {
        public int Id { get; set; }
        public int VendorId { get; set; }
        public long ProductId { get; set; }
    }
}
