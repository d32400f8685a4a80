/*
 * Stock costing methods, first-in first-out or average, numbered 1 and 2.
 */
namespace Z.Data.Domains
{
    public enum PricingMethod
    {
        FIFO = 1,
        Average = 2
    }
}
