/*
 * Parses received frames: the base RLS2020Response keeps a copy of the whole frame and splits off
 * the six-byte header, and the two derived classes decode the payload after it. Both derived
 * classes read the same layout: a big-endian layer number, a big-endian counter, then big-endian
 * 16-bit distance values up to the two-byte terminator, which is skipped.
 */
using System;
using System.Net;

namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    public class RLS2020Response
    {
        public RLS2020ResponseHeader Header { get; set; }
        public byte[] ReceiveData {get;set;}

        public RLS2020Response(byte[] data)
        {
            // ReceiveData is a separate copy, so later changes to the caller's buffer do not reach
            // it. A frame shorter than six bytes makes the header copy throw.
            ReceiveData = new byte[data.Length];
            Array.Copy(data, 0, ReceiveData, 0, data.Length);
            byte[] headerData = new byte[RLS2020Constants.Size.HEADER_RESPONSE];
            Array.Copy(data, headerData, RLS2020Constants.Size.HEADER_RESPONSE);
            // If building the header throws, the exception is dropped and Header remains null.
            try
            {
                Header = new RLS2020ResponseHeader(headerData);
            }
            catch{}
        }
    }

    /// <summary>
    /// RLS2020 Response class 
    /// </summary>
    public class RLS2020D1Response : RLS2020Response
    {
        public UInt16 LayerNumber { get; set; }
        public UInt16 Counter { get; set; }
        public UInt16[] DistanceData { get; set; }

        public RLS2020D1Response(byte[] data) :
            base(data)
        {
            byte[] bLayerNumber = new byte[2];
            byte[] bCounter = new byte[2];
            // Distance byte count is the frame length minus 6 header, 2 layer, 2 counter and 2
            // terminator bytes: a 22-byte frame leaves 10 bytes, that is five values. A frame
            // under 12 bytes gives a negative size and throws.
            byte[] bDistanceData = new byte[(data.Length-RLS2020Constants.Size.HEADER_RESPONSE-2-2-RLS2020Constants.Size.FOOTER)];

            Array.Copy(data, RLS2020Constants.Size.HEADER_RESPONSE, bLayerNumber, 0, 2);
            Array.Copy(data, RLS2020Constants.Size.HEADER_RESPONSE + 2, bCounter, 0, 2);
            Array.Copy(data, RLS2020Constants.Size.HEADER_RESPONSE + 2 + 2, bDistanceData, 0, (data.Length - RLS2020Constants.Size.HEADER_RESPONSE - 2 - 2 - RLS2020Constants.Size.FOOTER));

            // NetworkToHostOrder swaps the two bytes on a little-endian host, so wire bytes 01 2C
            // decode to 300; the cast to UInt16 keeps the 16 bits.
            LayerNumber = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(bLayerNumber, 0));
            Counter = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(bCounter, 0));
            // An odd distance byte count leaves its last byte unread.
            int distanceDataSize = bDistanceData.Length / 2;
            DistanceData = new UInt16[distanceDataSize];

            //2바이트씩 읽어 거리데이타를 뽑는다.
            byte[] temp = new byte[2];
            for (int index = 0; index < distanceDataSize; index++)
            {
                Array.Copy(bDistanceData, index * 2, temp, 0, 2);
                DistanceData[index] = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(temp, 0));
            }
        }

    }

    /// <summary>
    /// RLS2020 Response class 
    /// </summary>
    public class RLS2020D2Response : RLS2020Response
    {
        public UInt16 LayerNumber { get; set; }
        public UInt16 Counter { get; set; }
        public UInt16[] DistanceData { get; set; }

        public RLS2020D2Response(byte[] data) :
            base(data)
        {
            byte[] bLayerNumber = new byte[2];
            byte[] bCounter = new byte[2];
            // Same layout and sizes as RLS2020D1Response: frame length minus 12 bytes of distance
            // data, read two bytes per value.
            byte[] bDistanceData = new byte[(data.Length-RLS2020Constants.Size.HEADER_RESPONSE-2-2-RLS2020Constants.Size.FOOTER)];

            Array.Copy(data, RLS2020Constants.Size.HEADER_RESPONSE, bLayerNumber, 0, 2);
            Array.Copy(data, RLS2020Constants.Size.HEADER_RESPONSE + 2, bCounter, 0, 2);
            Array.Copy(data, RLS2020Constants.Size.HEADER_RESPONSE + 2 + 2, bDistanceData, 0, (data.Length - RLS2020Constants.Size.HEADER_RESPONSE - 2 - 2 - RLS2020Constants.Size.FOOTER));

            LayerNumber = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(bLayerNumber, 0));
            Counter = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(bCounter, 0));
            int distanceDataSize = bDistanceData.Length / 2;
            DistanceData = new UInt16[distanceDataSize];

            //2바이트씩 읽어 거리데이타를 뽑는다.
            byte[] temp = new byte[2];
            for (int index = 0; index < distanceDataSize; index++)
            {
                Array.Copy(bDistanceData, index * 2, temp, 0, 2);
                DistanceData[index] = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(temp, 0));
            }
        }

    }
}
