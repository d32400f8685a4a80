/*
 * Holds a journal entry category with two name strings, NameAr and NameEn.
 */
using System;

namespace Z.Data
{
    public sealed class sJournalEntryCategory
    {

        public System.Nullable<int> Id { get; set; }
        public string NameAr { get; set; }
        public string NameEn { get; set; }
    }
}
