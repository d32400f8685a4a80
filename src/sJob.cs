/*
 * Holds a job's nullable Id, its name and description text.
 */
using System;

namespace Z.Data
{
    public sealed class sJob
    {

        public System.Nullable<int> Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
