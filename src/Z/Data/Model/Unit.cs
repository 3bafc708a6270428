/*
 * Maps a plain id and name row of table prod.Unit.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Unit", Schema = "prod")]
    public class Unit
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
