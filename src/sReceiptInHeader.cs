/*
 * Holds a receipt header for a customer with number, date range, total paid and note.
 */
using System;

namespace Z.Data
{
    public sealed class sReceiptInHeader
    {
        public long? Id { get; set; }
        public DateTime? Date_From { get; set; }
        public DateTime? Date_To { get; set; }
        public string Number { get; set; }
        public int? CompanyId { get; set; }
        public int? BranchId { get; set; }
        public int? CustomerId { get; set; }
        public double? TotalPaid { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// IsWithoutInvoice is a nullable flag kept apart from the detail rows.
        /// </summary>
        public bool? IsWithoutInvoice { get; set; }
    }
}
