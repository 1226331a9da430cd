/*
 * Reads and writes two small device network files as text: a line of keyword/value words for the
 * interface, and a one-line gateway address. Each class loads in its path constructor or in
 * LoadFile and keeps the values in public string fields. SaveFile rewrites the whole file from
 * those fields. Clone makes a shallow field copy.
 */
using System;
using System.IO;
using System.Linq;

namespace Alvaro.Detector.Laser.RLS3060
{
    /// <summary>
    /// The device's interface file (ifconfig.mpc52fec0), one line of ifconfig words:
    /// "inet ADDRESS netmask MASK mtu MTU".
    /// </summary>
    public class NetworkInterfaceFile : ICloneable
    {
        public string Eth0v4Addr;
        public string Eth0v4Subnet;
        public string Eth0v4Mtu;

        public NetworkInterfaceFile() { }

        public NetworkInterfaceFile(string path)
        {
            LoadFile(path);
        }

        public void LoadFile(string path)
        {
            // Splitting on spaces, tabs and line breaks, with empty entries removed, accepts the
            // keywords on any line and with any spacing.
            string[] words = File.ReadAllText(path).Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            Eth0v4Addr = ValueAfter(words, "inet");
            Eth0v4Subnet = ValueAfter(words, "netmask");
            Eth0v4Mtu = ValueAfter(words, "mtu");
        }

        public void SaveFile(string path)
        {
            string line = "inet " + Eth0v4Addr + " netmask " + Eth0v4Subnet;
            // A null or empty MTU is left out, so the file loads back with the MTU null.
            if (!string.IsNullOrEmpty(Eth0v4Mtu))
            {
                line += " mtu " + Eth0v4Mtu;
            }
            File.WriteAllText(path, line + "\n");
        }

        public object Clone()
        {
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Returns the word right after the first exact, case-sensitive match of key. A missing
        /// key, or a key that is the last word, gives null: "inet A netmask M" leaves the MTU null.
        /// </summary>
        private static string ValueAfter(string[] words, string key)
        {
            int index = Array.IndexOf(words, key);
            return (index >= 0 && index + 1 < words.Length) ? words[index + 1] : null;
        }
    }

    /// <summary>
    /// The device's default gateway file (mygate), one line holding the gateway address.
    /// </summary>
    public class NetworkGatewayFile : ICloneable
    {
        public string Eth0v4Gateway;

        public NetworkGatewayFile() { }

        public NetworkGatewayFile(string path)
        {
            LoadFile(path);
        }

        public void LoadFile(string path)
        {
            // Trim drops the trailing newline that SaveFile writes, so saving and then loading
            // returns the same value.
            Eth0v4Gateway = File.ReadAllText(path).Trim();
        }

        public void SaveFile(string path)
        {
            File.WriteAllText(path, Eth0v4Gateway + "\n");
        }

        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
