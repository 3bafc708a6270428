/*
 * Maps a journal entry category, carrying its id and the NameAr text column.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("JournalEntryCategory", Schema = "acc")]
    public class JournalEntryCategory
    {
        public int Id { get; set; }
        public string NameAr { get; set; }
    }
}
