/*
 * Validates IPv4 address strings and classifies parsed addresses by their bytes. IsIPAddress gates
 * CheckSubnetMask, which then walks the mask bits from the most significant bit down.
 * RemoveZeroPadding normalises dotted input by parsing each part as a byte and printing the
 * address again.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Linq;

namespace Alvaro.Utils.InputCheck
{
    /// <summary>
    /// アドレスのチェック
    /// </summary>
    public static class CheckAddress
    {
        //IPアドレスチェック
        public static bool IsIPAddress(string ip)
        {
            try
            {
                string[] str = ip.Split('.');       //文字チェック
                // Requiring four dot-separated parts rejects text that IPAddress.Parse would
                // accept, such as "10.1" or IPv6 text; null input throws in Split and ends in the
                // catch.
                if (str.Length != 4)
                {
                    return false;
                }

                var ipa = IPAddress.Parse(ip);       //形式チェック
            }
            catch
            {
                return false;
            }

            return true;
        }




        //ブロードキャスト、ネットワークアドレスチェック
        public static bool IsBroadcsatOrNetworkAddr(IPAddress addr)
        {
            byte[] byte_tbl = addr.GetAddressBytes();

            if (byte_tbl[3] == 0 || byte_tbl[3] == 255)
            {
                return true;
            }

            return false;
        }




        //マルチキャストアドレスチェック
        public static bool IsMulticastAddr(IPAddress ip)
        {
            byte[] bit_tbl = ip.GetAddressBytes();

            // Masking with 0xf0 keeps the top four bits; 224 is 1110 0000, so first bytes 224 to
            // 239 return true.
            if ((bit_tbl[0] & 0xf0) == 224)
            {
                return true;
            }

            return false;
        }




        //サブネットマスク設定妥当性チェック
        public static bool CheckSubnetMask(string ip)
        {
            try
            {
                if (ip == "")
                {
                    return false;
                }

                try
                {
                    if (IsIPAddress(ip) == false)
                    {
                        return false;
                    }

                    bool onOke = false;

                    IPAddress ipa = IPAddress.Parse(ip);
                    byte[] byte_tbl = ipa.GetAddressBytes();

                    if (byte_tbl[3] == 255)
                    {
                        return false;
                    }

                    foreach (byte b in byte_tbl)
                    {
                        if (ipa.AddressFamily == AddressFamily.InterNetwork)
                        {
                            for (int i = 7; i >= 0; --i)
                            {
                                byte temp = (byte)(b >> i);

                                if ((temp & 0x01) == 1)
                                {
                                    if (onOke == true)
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    onOke = true;
                                }
                            }
                        }
                    }
                }
                catch
                {
                    return false;
                }

                return true;
            }
            catch
            {
                return false;
            }
        }




        /// <summary>
        /// Zero paddingを除去する
        /// </summary>
        public static string RemoveZeroPadding(string ip)
        {
            if (ip == "")
            {
                return ip;
            }

            IPAddress conv;
            try
            {
                conv = new IPAddress(ip.Split('.').Select(t=>byte.Parse(t)).ToArray());
            }
            catch
            {
                throw;
            }

            return conv.ToString();
        }
    }
}
