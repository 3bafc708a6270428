/*
 * Maps a named cycle in dbo.Cycle. Employees point to it through CycleId.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Cycle", Schema = "dbo")]
    public class Cycle
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
