/*
 * Holds a social state's id and name. Both are nullable.
 */
namespace Z.Data
{
    public sealed class sSocialState
    {
        public int? Id { get; set; }
        public string Name { get; set; }
    }
}
