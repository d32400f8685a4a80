/*
 * Holds user fields that are each nullable or strings, so any can stay unset; EnterDate appears
 * only as a From and To pair.
 */
using System;

namespace Z.Data {

    public sealed class sUser {
        public int? Id { get; set; }
        public string UserType { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool? IsActive { get; set; }
        public DateTime? EnterDate_From { get; set; }
        public DateTime? EnterDate_To { get; set; }
    }
}
