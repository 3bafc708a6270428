/*
 * Maps a plain id and name row of table dbo.SocialState.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("SocialState", Schema = "dbo")]
    public class SocialState
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
