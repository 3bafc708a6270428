/*
 * Entity Framework maps this class onto the prod.Attribute table: a name, control and data type,
 * flags and an order, plus three child sets for allowed values, linked product categories and
 * linked product options. The children refer back through their AttributeId columns.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Z.Data.Domains;

namespace Z.Data.Model
{
    [Table("Attribute", Schema = "prod")]
    public class Attribute
    {
        /// <summary>
        /// Starts each navigation collection as an empty set, so code can add children to a new
        /// Attribute before it is saved without a null check.
        /// </summary>
        public Attribute()
        {
            AttributeValues = new HashSet<AttributeValue>();
            AttributeProductCategories = new HashSet<AttributeProductCategory>();
            AttributeProductOptions = new HashSet<AttributeProductOption>();
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public string Note { get; set; }
        public EnumControlType ControlType { get; set; }
        public EnumDataType DataType { get; set; }
        public bool IsActive { get; set; }
        public bool IsRequired { get; set; }
        public bool IsUseInSearch { get; set; }
        public bool IsApplyToAllProductCategories { get; set; }
        public bool IsApplyToAllProductTypes { get; set; }
        public int Order { get; set; }

        public virtual ICollection<AttributeValue> AttributeValues { get; set; }
        public virtual ICollection<AttributeProductCategory> AttributeProductCategories { get; set; }
        public virtual ICollection<AttributeProductOption> AttributeProductOptions { get; set; }
    }
}
