/*
 * Holds an id and a name, and both may stay null.
 */
namespace Z.Data {

    public sealed class sWork {
        public int? Id { get; set; }
        public string Name { get; set; }
    }
}
