/*
 * Maps a named product state that serial rows reference through ProductStateId.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("ProductState", Schema = "prod")]
    public class ProductState
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
