/*
 * Holds an order with a name, CategoryId and ModelId, problem explanation and notes as text, and a
 * long Id placed last.
 */
using System;

namespace Z.Data
{
    public sealed class sOrder
    {

        public string Name { get; set; }
        /// <summary>
        /// Each of the four dates (entered, tech finish, expected delivery and actual delivery) is
        /// a From/To pair, so the object carries eight date bounds, all null until set.
        /// </summary>
        public System.Nullable<System.DateTime> DateEnter_From { get; set; }
        public System.Nullable<System.DateTime> DateEnter_To { get; set; }
        public System.Nullable<System.DateTime> TechFinishDate_From { get; set; }
        public System.Nullable<System.DateTime> TechFinishDate_To { get; set; }
        public System.Nullable<System.DateTime> DateEpectedDeliveryDate_From { get; set; }
        public System.Nullable<System.DateTime> DateEpectedDeliveryDate_To { get; set; }
        public System.Nullable<System.DateTime> ActualDeliveryDate_From { get; set; }
        public System.Nullable<System.DateTime> ActualDeliveryDate_To { get; set; }
        public System.Nullable<int> CategoryId { get; set; }
        public System.Nullable<int> ModelId { get; set; }
        public string ProblemExplain { get; set; }
        public string Notes { get; set; }
        public System.Nullable<long> Id { get; set; }
    }
}
