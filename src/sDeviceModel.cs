/*
 * Holds a model name with nullable long Id and DeviceTypeId values.
 */
using System;

namespace Z.Data
{
    public sealed class sDeviceModel
    {

        public string Name { get; set; }
        public System.Nullable<long> DeviceTypeId { get; set; }
        public System.Nullable<long> Id { get; set; }
    }
}
