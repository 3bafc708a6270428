/*
 * Maps a named degree that employee capabilities reference by DegreeId.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Degree", Schema = "dbo")]
    public class Degree
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
