/*
 * Maps a photo row attached to a product through the long ProductId.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("ProductPhoto", Schema = "prod")]
    public class ProductPhoto
    {
        public int Id { get; set; }
        public long ProductId { get; set; }
    }
}
