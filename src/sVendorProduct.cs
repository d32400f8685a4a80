/*
 * Holds optional product and vendor link fields, and each one may stay null.
 */
namespace Z.Data {

    public sealed class sVendorProduct {
        public long? Id { get; set; }
        public long? ProductId { get; set; }
        public int? VendorId { get; set; }
    }
}
