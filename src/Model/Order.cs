/*
 * Property bag for an order row used by OrderRepository, keyed by a string Id that matches the
 * string-typed GetById and Delete. Name is not sent on insert but is sent on update, and the ref
 * insert overloads copy it back from the returned row.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;

namespace Z.Data.Model
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class Order
    {
        public string Name { get; set; }
        public Nullable<System.DateTime> DateEnter { get; set; }
        public Nullable<System.DateTime> TechFinishDate { get; set; }
        public Nullable<System.DateTime> DateEpectedDeliveryDate { get; set; }
        public Nullable<System.DateTime> ActualDeliveryDate { get; set; }
        public Nullable<int> CategoryId { get; set; }
        public Nullable<int> ModelId { get; set; }
        public Nullable<int> ProblemExplain { get; set; }
        public string Notes { get; set; }
        public string Id { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<System.DateTime> DeletedDate { get; set; }
    }
}
