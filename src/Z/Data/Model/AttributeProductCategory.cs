/*
 * Maps one link row in prod.AttributeProductCategory that pairs an attribute with a product
 * category by plain integer ids.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("AttributeProductCategory", Schema = "prod")]
    public class AttributeProductCategory
    {
        public int Id { get; set; }
        public int AttributeId { get; set; }
        public int ProductCategoryId { get; set; }
    }
}
