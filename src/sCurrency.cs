/*
 * Holds a currency's Id, name, symbol text and a nullable IsActive flag.
 */
using System;

namespace Z.Data
{
    public sealed class sCurrency
    {

        public System.Nullable<int> Id { get; set; }
        public string Name { get; set; }
        public string Symbol { get; set; }
        public System.Nullable<bool> IsActive { get; set; }
    }
}
