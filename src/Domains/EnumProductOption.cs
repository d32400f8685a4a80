/*
 * Stock or group, with or without serial, plus service; numbered 1 to 5.
 */
namespace Z.Data.Domains
{
    public enum EnumProductOption
    {
        StockWithoutSerial = 1,
        GroupWithoutSerial = 2,
        StockWithSerial = 3,
        GroupWithSerial = 4,
        Service = 5,
    }
}
