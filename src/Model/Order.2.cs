/*
 * Maps rep.Order, a named entry with four dates, a device model, free-text problem and notes, and
 * lists of problems and accessories.
 */
namespace Z.Data.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("Order", Schema = "rep")]
    public partial class Order : BaseEntity
    {
        

        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        /// <summary>
        /// All four dates are non-nullable, so each is saved as set, or as DateTime.MinValue if
        /// never assigned.
        /// </summary>
        public DateTime DateEnter { get; set; }
        public DateTime TechFinishDate { get; set; }
        public DateTime DateEpectedDeliveryDate { get; set; }
        public DateTime ActualDeliveryDate { get; set; }


        public int CategoryId { get; set; }
        public int ModelId { get; set; }
        public String ProblemExplain { get; set; }
       
        public String Notes { get; set; }
        public DeviceModel Model { get; set; }

        /// <summary>
        /// No constructor fills these, so they are null until set or included. Problem and
        /// Accessory have no link back to Order.
        /// </summary>
        public ICollection<Problem> Problems { get; set; }

        public ICollection<Accessory> Accessories { get; set; }
    }
}
