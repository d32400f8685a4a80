/*
 * User account in the com schema with a type, name, password and entry date, linked to roles
 * through UserRole and to PurchaseOrderHeaders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("User", Schema = "com")]
    public class User
    {
        /// <summary>
        /// Both collections start empty; because they are virtual, EF can override them for lazy
        /// loading.
        /// </summary>
        public User()
        {
            this.PurchaseOrderHeaders = new HashSet<PurchaseOrderHeader>();
            this.UserRoles = new HashSet<UserRole>();
        }

        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(256)]
        public string UserType { get; set; }
        [Required]
        [StringLength(256)]
        public string UserName { get; set; }
        [Required]
        [StringLength(256)]
        public string Password { get; set; }
        /// <summary>
        /// False on a new instance, so a user created in code starts inactive until this is set.
        /// </summary>
        public bool IsActive { get; set; }
        [Column(TypeName = "date")]
        public System.DateTime EnterDate { get; set; }

        public virtual ICollection<PurchaseOrderHeader> PurchaseOrderHeaders { get; set; }
        public virtual ICollection<UserRole> UserRoles { get; set; }
    }
}
