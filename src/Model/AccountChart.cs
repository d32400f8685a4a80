/*
 * Maps one row of the acc.AccountChart table for Entity Framework. Data annotations set the key,
 * make Name required and cap text columns at 500 characters. Each row links to collections of
 * FinancialYear_Account and JournalEntryDetail rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("AccountChart", Schema = "acc")]
    public class AccountChart
    {
        /// <summary>
        /// Both collections start empty here, so code that adds to them on a new instance does not
        /// hit a null reference.
        /// </summary>
        public AccountChart()
        {
            this.FinancialYear_Account = new HashSet<FinancialYear_Account>();
            JournalEntryDetails = new HashSet<JournalEntryDetail>();
        }

        [Key]
        public int Id { get; set; }
        public int Number { get; set; }

        [Required]
        [StringLength(500)]
        public string Name { get; set; }
        public int Level { get; set; }
        /// <summary>
        /// Both are nullable, so a row may be stored with no AccountChartId and no BranchId.
        /// </summary>
        public Nullable<int> AccountChartId { get; set; }
        public Nullable<int> BranchId { get; set; }
        public bool IsParent { get; set; }
        public bool IsDebit { get; set; }
        public bool AllowCostCenter { get; set; }
        public bool ShowInIncomeStatement { get; set; }
        public bool ShowInBalanceSheet { get; set; }
        public bool ShowInShortFinancialPosition { get; set; }
        [StringLength(500)]
        public string Description { get; set; }

        /// <summary>
        /// Maps to a date column, so a time of day on the value is not kept in the database;
        /// ModifiedOn below works the same way.
        /// </summary>
        [Column(TypeName = "date")]
        public System.DateTime CreatedOn { get; set; }

        [Column(TypeName = "date")]
        public Nullable<System.DateTime> ModifiedOn { get; set; }
        public bool IsActive { get; set; }
        public bool IsHidden { get; set; }
        public bool CanDelete { get; set; }

        public ICollection<FinancialYear_Account> FinancialYear_Account { get; set; }
        public ICollection<JournalEntryDetail> JournalEntryDetails { get; set; }
    }
}
