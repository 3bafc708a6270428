/*
 * Maps one link row in prod.AttributeProductOption that pairs an attribute id with a product
 * option id.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("AttributeProductOption", Schema = "prod")]
    public class AttributeProductOption
    {
        public int Id { get; set; }
        public int AttributeId { get; set; }
        public int ProductOptionId { get; set; }
    }
}
