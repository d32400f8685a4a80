/*
 * String-keyed record used by ProblemRepository; its Name is filled from the insert result.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;

namespace Z.Data.Model
{
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class Problem
    {
        public string Name { get; set; }
        public string Id { get; set; }
    }
}
