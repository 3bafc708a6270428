/*
 * Records events about a person and mirrors each event in the Transactions table as a zero-amount
 * entry with ActionType "EV" and ActionId set to the event Id. Add, Update and Delete keep each
 * event and its transaction in step. Each reloads the Id-ordered Events cache when it finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Advanced_JALDELIX.Model;
using Advanced_JALDELIX.Tables;
using Z.Data.Model;
using Z.Core.Models;

namespace Advanced_JALDELIX.Controller
{
    internal class EventController
    {
        public List<Event> Events { get; set; }

        public EventController()
        {
            UpdateEventsProperty();
        }


        /// <summary>
        /// Builds one option for every Enum_PersonType value in declaration order, showing the
        /// member name and storing its integer value.
        /// </summary>
        internal List<ComboBoxItem<int>> get_ComboBox_PersonType()
        {
            return Enum.GetValues(typeof(Enum_PersonType))
                    .Cast<Enum_PersonType>()
                    .Select(x => new ComboBoxItem<int>
                    {
                        Display = x.ToString(),
                        Value = (int)x,
                    }).ToList();
        }

        /// <summary>
        /// Saves twice. The first SaveChanges gives the event its Id, which the transaction needs
        /// as ActionId. The second saves the transaction. Returns the event Id.
        /// </summary>
        internal long add(int PersonTypeId, string PersonTypeName, int PersonId, string PersonName, string EventType, DateTime Date, string EventText)
        {
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                var tblEvent = new Event
                {
                    PersonTypeId = PersonTypeId,
                    PersonTypeName = PersonTypeName,
                    PersonId = PersonId,
                    PersonName = PersonName,
                    EventType = EventType,
                    Date = Date,
                    EventText = EventText,
                    IsRead = false
                };
                db.Events.Add(tblEvent);
                db.SaveChanges();

                // The pair "EV" plus event Id is the only link to the event; Update and Delete
                // find the transaction by this pair.
                Transaction EventsTransaction = new Transaction();
                EventsTransaction.ActionId = tblEvent.Id;
                EventsTransaction.ActionType = "EV";
                EventsTransaction.Date = tblEvent.Date;
                EventsTransaction.Amount = 0;
                // Update builds the same text, so change both places together to keep descriptions
                // consistent.
                EventsTransaction.Description = "-  حدث - " + tblEvent.EventType + " - " + tblEvent.PersonTypeName + " : " + tblEvent.PersonName;
                EventsTransaction.OtherDescription = tblEvent.EventText;
                db.Transactions.Add(EventsTransaction);
                db.SaveChanges();

                UpdateEventsProperty();
                return tblEvent.Id;
            }
        }

        internal long Update(int EventID, int PersonTypeId, string PersonTypeName, int PersonId, string PersonName, string EventType, DateTime Date, string EventText)
        {
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                var tblevent = db.Events.Find(EventID);
                if (tblevent != null)
                {
                    tblevent.PersonTypeId = PersonTypeId;
                    tblevent.PersonTypeName = PersonTypeName;
                    tblevent.PersonId = PersonId;
                    tblevent.PersonName = PersonName;
                    tblevent.EventType = EventType;
                    tblevent.Date = Date;
                    tblevent.EventText = EventText;
                    // Editing resets IsRead, so an edited event counts as unread again.
                    tblevent.IsRead = false;

                    // If no linked transaction exists, the event is still saved and no transaction
                    // is created.
                    var tblEventTransaction = db.Transactions.Where(x => x.ActionType == "EV" && x.ActionId == tblevent.Id).FirstOrDefault();
                    if (tblEventTransaction != null)
                    {
                        tblEventTransaction.Date = Date;
                        tblEventTransaction.Amount = 0;
                        tblEventTransaction.Description = "-  حدث - " + tblevent.EventType + " - " + tblevent.PersonTypeName + " : " + tblevent.PersonName;
                        tblEventTransaction.OtherDescription = tblevent.EventText;
                    }
                    db.SaveChanges();
                }
                // Runs even when no event was found. In that case the method returns 0.
                UpdateEventsProperty();
                return tblevent != null ? tblevent.Id : 0;
            }
        }

        /// <summary>
        /// Removes the linked transaction, if any, and the event in a single SaveChanges. Returns
        /// "Failed" when the Id is unknown.
        /// </summary>
        public string Delete(int eventId)
        {
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                string result = "Failed";
                var tblevent = db.Events.Find(eventId);
                if (tblevent != null)
                {
                    var tblEventTransaction = db.Transactions.Where(x => x.ActionType == "EV" && x.ActionId == tblevent.Id).FirstOrDefault();
                    if (tblEventTransaction != null)
                    {
                        db.Transactions.Remove(tblEventTransaction);
                    }
                    db.Events.Remove(tblevent);
                    db.SaveChanges();
                    UpdateEventsProperty();
                    result = "Success";
                }

                return result;
            }
        }



        private void UpdateEventsProperty()
        {
            using var db = new AdvancedJALDELIX_WinFormsEntities();
            // Ordered by Id, so positions returned by getEventIndex follow Id order.
            Events = db.Events.OrderBy(x => x.Id).ToList();
        }
        /// <summary>
        /// Returns the event's position in the cache. The last match wins, and 0 is returned when
        /// none match, the same as the first item.
        /// </summary>
        public int getEventIndex(long EventId)
        {
            var index = 0;
            for (int i = 0; i < Events.Count; i++)
            {
                if (Events[i].Id == EventId)
                {
                    index = i;
                }
            }
            return index;
        }
    }
}
