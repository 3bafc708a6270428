/*
 * Maps a logged event about a person. The person type and person names are stored as text beside
 * their ids, with a date, the event text and a read flag.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Event", Schema = "dbo")]
    public class Event
    {
        public int Id { get; set; }
        public int PersonTypeId { get; set; }
        public string PersonTypeName { get; set; }
        public int PersonId { get; set; }
        public string PersonName { get; set; }
        public string EventType { get; set; }
        public DateTime Date { get; set; }
        public string EventText { get; set; }
        public bool IsRead { get; set; }
    }
}
