/*
 * Maps a plain id and name row of table dbo.Work.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Work", Schema = "dbo")]
    public class Work
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
