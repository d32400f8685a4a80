/*
 * Holds one event about a person: the person's type and id alongside both names as text, so the
 * names travel with the ids, plus the event type and text, a From/To date pair and an IsRead flag.
 */
using System;

namespace Z.Data
{
    public sealed class sEvent
    {

        public System.Nullable<int> Id { get; set; }
        public System.Nullable<int> PersonTypeId { get; set; }
        public string PersonTypeName { get; set; }
        public System.Nullable<int> PersonId { get; set; }
        public string PersonName { get; set; }
        public string EventType { get; set; }
        public System.Nullable<System.DateTime> Date_From { get; set; }
        public System.Nullable<System.DateTime> Date_To { get; set; }
        public string EventText { get; set; }
        public System.Nullable<bool> IsRead { get; set; }
    }
}
