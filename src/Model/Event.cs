/*
 * Maps an event record that stores a person's type and id as plain integers next to copies of the
 * type name and person name. It also holds a required event type and text, a timestamp and an
 * IsRead flag. No navigation is declared, so this class does not keep the copied names in step
 * with any other table.
 */
namespace Z.Data.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("Event", Schema = "emp")]
    public class Event
    {
        [Key]
        public int Id { get; set; }

        public int PersonTypeId { get; set; }

        [Required]
        [StringLength(50)]
        public string PersonTypeName { get; set; }

        public int PersonId { get; set; }

        [Required]
        [StringLength(200)]
        public string PersonName { get; set; }

        [Required]
        [StringLength(500)]
        public string EventType { get; set; }

        public DateTime Date { get; set; }

        [Required]
        public string EventText { get; set; }

        public bool IsRead { get; set; }
    }
}
