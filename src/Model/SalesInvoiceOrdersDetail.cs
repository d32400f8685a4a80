using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    /// <summary>
    /// One product line of a sales order in the "cus" schema.
    /// </summary>
    [Table("SalesInvoiceOrdersDetail", Schema = "cus")]
    public class SalesInvoiceOrdersDetail
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// ProductId and StoreId are plain ints here, without navigation properties; note that
        /// Product.Id is long.
        /// </summary>
        public int ProductId { get; set; }
        public int StoreId { get; set; }
        public double Price { get; set; }
        public double Count { get; set; }
        public int SalesInvoiceOrdersHeaderId { get; set; }

        public SalesInvoiceOrdersHeader SalesInvoiceOrdersHeader { get; set; }
    }
}
