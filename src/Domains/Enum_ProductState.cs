/*
 * States a product item can be in, numbered 1 to 6; zero is unnamed.
 */
namespace Z.Data.Domains
{
    public enum Enum_ProductState
    {
        Stock = 1,
        Sold = 2,
        InOrder = 3,
        Return = 4,
        Dead = 5,
        Car = 6
    }
}
