/*
 * Maps a row that pairs the FRM_Name and ConrtolId text columns with a Description.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Explaination", Schema = "dbo")]
    public class Explaination
    {
        public int Id { get; set; }
        public string FRM_Name { get; set; }
        public string ConrtolId { get; set; }
        public string Description { get; set; }
    }
}
