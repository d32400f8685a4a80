using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace Z.Core.IO
{
    /// <summary>
    /// Identity of this machine as the licensing service knows it. Each part is read from what the
    /// system offers (network interfaces, /sys and /proc on Linux) and is an empty string where
    /// nothing can be read.
    /// </summary>
    public static class SystemInfo
    {
        public static Machine getMachineInfo()
        {
            return new Machine()
            {
                MacAddress = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(x => x.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    .Select(x => x.GetPhysicalAddress().ToString())
                    .FirstOrDefault(x => x.Length > 0 && x.Any(c => c != '0')) ?? string.Empty,
                HardDrive = new HardDrive() { SerialNumber = readFirst(Directory.Exists("/sys/block") ? Directory.GetDirectories("/sys/block").SelectMany(x => new[] { x + "/device/serial", x + "/serial" }).ToArray() : new string[0]) },
                MotherBoard = new MotherBoard() { SerialNumber = readFirst("/sys/class/dmi/id/board_serial", "/sys/class/dmi/id/product_uuid") },
                Processor = new Processor() { ProcessorId = cpuInfo() }
            };
        }

        /// <summary>
        /// A key for this machine: the SHA-256 of its identity parts, in hexadecimal.
        /// </summary>
        public static string getSerialKey()
        {
            Machine machine = getMachineInfo();
            string identity = string.Join("|", machine.MacAddress, machine.HardDrive.SerialNumber, machine.MotherBoard.SerialNumber, machine.Processor.ProcessorId, Environment.MachineName);
            using (SHA256 sha = SHA256.Create())
            {
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(identity))).Replace("-", string.Empty);
            }
        }

        static string readFirst(params string[] paths)
        {
            foreach (string path in paths)
            {
                try
                {
                    string value = File.ReadAllText(path).Trim();
                    if (value.Length > 0)
                    {
                        return value;
                    }
                }
                catch (Exception) { }
            }
            return string.Empty;
        }

        /// <summary>
        /// The processor's vendor, family, model and stepping as /proc/cpuinfo gives them.
        /// </summary>
        static string cpuInfo()
        {
            string[] lines = readFirst("/proc/cpuinfo").Split('\n');
            string[] keys = { "vendor_id", "cpu family", "model", "stepping" };
            return string.Join("-", keys.Select(k => lines.Where(l => l.Split(':')[0].Trim() == k).Select(l => l.Split(':')[1].Trim()).FirstOrDefault()).Where(v => v != null));
        }
    }

    public class Machine
    {
        public string MacAddress { get; set; }
        public HardDrive HardDrive { get; set; }
        public MotherBoard MotherBoard { get; set; }
        public Processor Processor { get; set; }
    }

    public class HardDrive
    {
        public string SerialNumber { get; set; }
    }

    public class MotherBoard
    {
        public string SerialNumber { get; set; }
    }

    public class Processor
    {
        public string ProcessorId { get; set; }
    }
}
