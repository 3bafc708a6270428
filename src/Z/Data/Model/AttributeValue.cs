/*
 * Maps one allowed value of an attribute, stored as text in prod.AttributeValue under its
 * AttributeId.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("AttributeValue", Schema = "prod")]
    public class AttributeValue
    {
        public int Id { get; set; }
        public int AttributeId { get; set; }
        public string Value { get; set; }
    }
}
