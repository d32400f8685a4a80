/*
 * Mirrors the receipt-in header but names a VendorId instead of a CustomerId.
 */
using System;

namespace Z.Data
{
    public sealed class sReceiptOutHeader
    {
        public long? Id { get; set; }
        public DateTime? Date_From { get; set; }
        public DateTime? Date_To { get; set; }
        public string Number { get; set; }
        public int? CompanyId { get; set; }
        public int? BranchId { get; set; }
        public int? VendorId { get; set; }
        public double? TotalPaid { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// IsWithoutInvoice is nullable, so it can be true, false or unset.
        /// </summary>
        public bool? IsWithoutInvoice { get; set; }
    }
}
