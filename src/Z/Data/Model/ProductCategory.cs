/*
 * Maps a product category with an active flag. Its Products set starts empty and gathers the
 * products whose ProductCategoryId matches.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("ProductCategory", Schema = "prod")]
    public class ProductCategory
    {
        public ProductCategory()
        {
            Products = new HashSet<Product>();
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }

        public virtual ICollection<Product> Products { get; set; }
    }
}
