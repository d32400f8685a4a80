/*
 * Holds only an id and a product id. No image data is kept here.
 */
namespace Z.Data
{
    public sealed class sProductPhoto
    {
        public int? Id { get; set; }
        public long? ProductId { get; set; }
    }
}
