/*
 * Holds a product's opening stock in one store: a unit and UnitValue, serial text, and Quantity,
 * Price and Total as separate doubles; nothing here computes Total from the others.
 */
using System;

namespace Z.Data
{
    public sealed class sOpeningBalanceProduct
    {

        public System.Nullable<int> Id { get; set; }
        public System.Nullable<int> UnitId { get; set; }
        public System.Nullable<int> StoreId { get; set; }
        public System.Nullable<long> ProductId { get; set; }
        public string Serial { get; set; }
        public System.Nullable<double> Quantity { get; set; }
        public System.Nullable<double> Price { get; set; }
        public System.Nullable<double> Total { get; set; }
        public System.Nullable<double> UnitValue { get; set; }
    }
}
