/*
 * Maps a named gender that employees reference through GenderId.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Gender", Schema = "dbo")]
    public class Gender
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
