/*
 * Links one JobId to one RoleId under its own nullable Id.
 */
using System;

namespace Z.Data
{
    public sealed class sJobRole
    {

        public System.Nullable<int> Id { get; set; }
        public System.Nullable<int> JobId { get; set; }
        public System.Nullable<int> RoleId { get; set; }
    }
}
