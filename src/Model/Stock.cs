/*
 * Stock movement row in the prod schema. Each row records a product, store and unit with a price,
 * debit and credit, kept both in plain columns and in _SmallestUnit columns. Each row belongs to
 * one Transaction through TransactionId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Stock", Schema = "prod")]
    public class Stock
    {
        /// <summary>
        /// The child set starts empty so child rows can be attached before the row is saved.
        /// </summary>
        public Stock()
        {
            this.Stocks = new HashSet<Stock>();
        }

        [Key]
        public long Id { get; set; }
        public long ProductId { get; set; }
        public int StoreId { get; set; }
        public int UnitId { get; set; }
        public double Price_SmallestUnit { get; set; }
        public double Debit_SmallestUnit { get; set; }
        public double Credit_SmallestUnit { get; set; }
        public double Price { get; set; }
        public double Debit { get; set; }
        public double Credit { get; set; }
        [Column(TypeName = "date")]
        public System.DateTime Date { get; set; }
        [Required]
        public string Description { get; set; }
        public long TransactionId { get; set; }
        public Nullable<System.DateTime> ExpireDate { get; set; }
        /// <summary>
        /// Null for a row with no parent; together with StockParent and Stocks, this lets rows in
        /// the same table form a parent-child tree.
        /// </summary>
        public Nullable<long> StockParentId { get; set; }

        public Transaction Transaction { get; set; }
        public Store Store { get; set; }
        public Unit Unit { get; set; }
        public Product Product { get; set; }
        public Stock StockParent { get; set; }
        public ICollection<Stock> Stocks { get; set; }
    }
}
