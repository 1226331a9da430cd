/*
 * Encodes a four-byte option block for a request and decodes a reply holding a record count
 * followed by that many 32-byte records into RLS2020MOData objects. The request keeps the base
 * MakeCommandBytes, which sizes the frame from Option.Length. Each record is read as sixteen
 * big-endian two-byte fields in a fixed order, the first four signed and the rest unsigned.
 */
using System;
using System.Net;

namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    public class RLS2020MORequest : RLS2020Request
    {
        private static int OPTION_SIZE = 4;

        public RLS2020MORequestParam MORequestParam { get; set; }
        public RLS2020MORequest(RLS2020RequestHeader header, RLS2020MORequestParam param) : base(header)
        {
            MORequestParam = param;
            Option = new byte[OPTION_SIZE];
            // Option layout: byte 0 operation, bytes 1 and 2 MaxCount most significant first, byte
            // 3 DetectedObjectOnly; MaxCount 258 (0x0102) comes out of GetBytes as 02 01 on a
            // little-endian host and is reversed to 01 02.
            if (BitConverter.IsLittleEndian)
            {
                // Only the first byte of the short is copied, which on this branch is its low
                // byte.
                Array.Copy(BitConverter.GetBytes((short)param.Operation), Option, 1);
                var max_count = BitConverter.GetBytes(param.MaxCount);
                Array.Reverse(max_count);
                Array.Copy(max_count, 0, Option, 1, 2);
                Array.Copy(BitConverter.GetBytes((short)param.DetectedObjectOnly), 0, Option, 3, 1);
            }
            else
            {
                Array.Copy(BitConverter.GetBytes((short)param.Operation), Option, 1);
                Array.Copy(BitConverter.GetBytes(param.MaxCount), 0, Option, 1, 2);
                Array.Copy(BitConverter.GetBytes((short)param.DetectedObjectOnly), 0, Option, 3, 1);
            }
        }

        public override byte[] MakeCommandBytes()
        {
            // The base builds header, these 4 option bytes and the footer into one frame.
            return base.MakeCommandBytes();
        }
    }



    [Serializable]
    public class RLS2020MOData : ICloneable
    {
        public Int16 CurrentX { get; set; }
        public Int16 CurrentY { get; set; }
        public Int16 OriginalX { get; set; }
        public Int16 OriginalY { get; set; }
        public UInt16 Area { get; set; }
        public UInt16 Size { get; set; }
        public UInt16 Status { get; set; }
        public UInt16 Time { get; set; }
        public UInt16 Cycle { get; set; }
        public UInt16 Step { get; set; }
        public UInt16 Distance { get; set; }
        public UInt16 SpeedX { get; set; }
        public UInt16 SpeedY { get; set; }
        public UInt16 Height { get; set; }
        public UInt16 PreStep { get; set; }
        public UInt16 PreDistance { get; set; }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }

    public class RLS2020MORequestParam
    {
        public byte Operation { get; set; }
        public UInt16 MaxCount { get; set; }
        public byte DetectedObjectOnly { get; set; }
        public RLS2020MORequestParam()
        {

        }

    }




    public class RLS2020MOResponse : RLS2020Response
    {
        public UInt16 MOCount { get; set; }

        public RLS2020MOData[] MOData { get; set; }

        /// <summary>
        /// The count sits right after the response header and the records start two bytes later.
        /// One two-byte buffer is reused for the count and every field, overwritten before each
        /// read. If data holds fewer bytes than MOCount records need, Array.Copy throws
        /// ArgumentException.
        /// </summary>
        public RLS2020MOResponse(byte[] data) : base(data)
        {
            byte[] data_byte = new byte[2];
            System.Array.Copy(data, RLS2020Constants.Size.HEADER_RESPONSE, data_byte, 0, 2);

            // A count of 0 leaves MOData as an empty array and the loop does not run.
            MOCount = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(data_byte, 0));

            int index = RLS2020Constants.Size.HEADER_RESPONSE + 2;
            //data packet
            MOData = new RLS2020MOData[MOCount];
            for (int i = 0; i < MOCount; i++)
            {
                MOData[i] = new RLS2020MOData();
                // Record i starts at index + 32 * i and its fields follow at steps of 2; record 2
                // starts 64 bytes after index, so its Area field is at index + 72.
                System.Array.Copy(data, index + (32 * i), data_byte, 0, 2);
                // The four coordinate fields stay signed, so FF FF reads as -1, while later fields
                // are cast to UInt16 and the same bytes give 65535.
                MOData[i].CurrentX = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(data_byte, 0));
                System.Array.Copy(data, index + (32 * i) + 2, data_byte, 0, 2);
                MOData[i].CurrentY = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(data_byte, 0));
                System.Array.Copy(data, index + (32 * i) + 4, data_byte, 0, 2);
                MOData[i].OriginalX = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(data_byte, 0));
                System.Array.Copy(data, index + (32 * i) + 6, data_byte, 0, 2);
                MOData[i].OriginalY = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(data_byte, 0));
                System.Array.Copy(data, index + (32 * i) + 8, data_byte, 0, 2);
                MOData[i].Area = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(data_byte, 0));
                System.Array.Copy(data, index + (32 * i) + 10, data_byte, 0, 2);
                MOData[i].Size = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(data_byte, 0));
                System.Array.Copy(data, index + (32 * i) + 12, data_byte, 0, 2);
                MOData[i].Status = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(data_byte, 0));
                System.Array.Copy(data, index + (32 * i) + 14, data_byte, 0, 2);
                MOData[i].Time = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(data_byte, 0));
                System.Array.Copy(data, index + (32 * i) + 16, data_byte, 0, 2);
                MOData[i].Cycle = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(data_byte, 0));
                System.Array.Copy(data, index + (32 * i) + 18, data_byte, 0, 2);
                MOData[i].Step = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(data_byte, 0));
                System.Array.Copy(data, index + (32 * i) + 20, data_byte, 0, 2);
                MOData[i].Distance = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(data_byte, 0));
                System.Array.Copy(data, index + (32 * i) + 22, data_byte, 0, 2);
                MOData[i].SpeedX = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(data_byte, 0));
                System.Array.Copy(data, index + (32 * i) + 24, data_byte, 0, 2);
                MOData[i].SpeedY = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(data_byte, 0));
                System.Array.Copy(data, index + (32 * i) + 26, data_byte, 0, 2);
                MOData[i].Height = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(data_byte, 0));
                System.Array.Copy(data, index + (32 * i) + 28, data_byte, 0, 2);
                MOData[i].PreStep = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(data_byte, 0));
                System.Array.Copy(data, index + (32 * i) + 30, data_byte, 0, 2);
                MOData[i].PreDistance = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(data_byte, 0));
            }

        }
    }
}
