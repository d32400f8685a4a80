/*
 * Holds a transformation with a From/To date pair, a money amount, a type id, a note and a number.
 */
using System;

namespace Z.Data
{
    public sealed class sTransformation
    {
        public int? Id { get; set; }
        public DateTime? Date_From { get; set; }
        public DateTime? Date_To { get; set; }
        public double? Money { get; set; }
        public int? TransformationTypeId { get; set; }
        public string Note { get; set; }
        public string Number { get; set; }
    }
}
