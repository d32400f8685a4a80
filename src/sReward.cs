/*
 * Holds a reward's number, name, amount, description and active flag. It also has a cycle id and a
 * double cycle duration.
 */
namespace Z.Data
{
    public sealed class sReward
    {
        public int? Id { get; set; }
        public string Number { get; set; }
        public string Name { get; set; }
        public int? CycleId { get; set; }
        public double? CycleDuration { get; set; }
        public double? Amount { get; set; }
        public string Description { get; set; }
        public bool? IsActive { get; set; }
    }
}
