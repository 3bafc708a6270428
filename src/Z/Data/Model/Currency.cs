/*
 * Maps a currency row with its name, symbol and active flag. Companies and journal lines refer to
 * it by id.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Currency", Schema = "dbo")]
    public class Currency
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Symbol { get; set; }
        public bool IsActive { get; set; }
    }
}
