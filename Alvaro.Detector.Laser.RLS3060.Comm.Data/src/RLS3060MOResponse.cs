/*
 * Decodes a payload of fixed 88-byte records into MOData objects, exposed through MOs with their
 * count in MOCnt. Each record holds 21 big-endian 32-bit fields read in MOData's declared order,
 * followed by four bytes that are skipped. MOData itself is a plain value holder whose Clone
 * copies every field.
 */
using System;
using System.Net;

namespace Alvaro.Detector.Laser.RLS3060.Comm.Data
{
    public class MOData : System.ICloneable
    {
        public 	uint  Time;
        public 	int  XOrigin;
        public 	int  YOrigin;
        public 	int  XArea;
        public 	int  YArea;
        public 	int  XSpeed;        /* [mm/s] */
        public 	int  YSpeed;        /* [mm/s] */
        public 	int  X;             /* [mm] */
        public 	int  Y;             /* [mm] */
        public 	uint  Cycle;
        public 	uint  Step;
        public 	uint  Distance;
        public 	uint  PStep;
        public 	uint  PDistance;
        public 	uint  V;            /* [mm/s]Movement speed */
        public 	uint  L;            /* [mm] Maximum moving distance (radial only) */
        public 	uint  Size;         /* [mm] Size of the object */
        public 	int  DivArea;
        public 	int  Hi;
        public 	uint  FirstTime;
        public 	uint  HiTime;      /* Lasted time */

        /// <summary>
        /// All fields are value types, so the field-by-field copy gives a fully independent clone.
        /// </summary>
        public object Clone()
        {
            MOData MO = new MOData();
            MO.Time = this.Time;
            MO.XOrigin = this.XOrigin;
            MO.YOrigin = this.YOrigin;
            MO.XArea = this.XArea;
            MO.YArea = this.YArea;
            MO.XSpeed = this.XSpeed;
            MO.YSpeed = this.YSpeed;
            MO.X = this.X;
            MO.Y = this.Y;
            MO.Cycle = this.Cycle;
            MO.Step = this.Step;
            MO.Distance = this.Distance;
            MO.PStep = this.PStep;
            MO.PDistance = this.PDistance;
            MO.V = this.V;
            MO.L = this.L;
            MO.Size = this.Size;
            MO.DivArea = this.DivArea;
            MO.Hi = this.Hi;
            MO.FirstTime = this.FirstTime;
            MO.HiTime = this.HiTime;

            return MO;
        }
    }

    public class RLS3060MOResponse : RLS3060Response
    {
        public 	int MOCnt;
        public 	MOData[] MOs;	

        /// <summary>
        /// Constructor for RLS3060MOResponse structure
        /// </summary>
        /// <param name="data">data stream received</param>
        public RLS3060MOResponse(byte[] data)
        {
            byte[] buf = new byte[4];
            // Integer division drops any partial trailing record. For example, 200 bytes give
            // MOCnt 2 and the last 24 bytes are never read, while fewer than 88 bytes give an
            // empty MOs array.
            MOCnt = data.Length / 88;
            MOs = new MOData[MOCnt];
            // offset is declared alongside the loop counter and is not reset per record, so record
            // i starts at byte 88 * i; the third record, for example, starts at byte 176.
            for (int offset = 0, i = 0; i < MOCnt; i++)
            {
                MOs[i] = new MOData();
                // Fields are read straight from data with BitConverter at the running offset and
                // swapped from network order. Unsigned fields are read as signed and cast to uint,
                // keeping the bit pattern, so 0xFFFFFFFF becomes 4294967295.
                MOs[i].Time = (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(data, offset));
                offset += 4;

                MOs[i].XOrigin = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(data, offset));
                offset += 4;

                MOs[i].YOrigin = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(data, offset));
                offset += 4;

                MOs[i].XArea = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(data, offset));
                offset += 4;

                MOs[i].YArea = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(data, offset));
                offset += 4;

                MOs[i].XSpeed = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(data, offset));
                offset += 4;

                MOs[i].YSpeed = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(data, offset));
                offset += 4;

                MOs[i].X = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(data, offset));
                offset += 4;

                MOs[i].Y = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(data, offset));
                offset += 4;

                MOs[i].Cycle = (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(data, offset));
                offset += 4;

                MOs[i].Step = (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(data, offset));
                offset += 4;

                MOs[i].Distance = (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(data, offset));
                offset += 4;

                MOs[i].PStep = (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(data, offset));
                offset += 4;

                MOs[i].PDistance = (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(data, offset));
                offset += 4;

                MOs[i].V = (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(data, offset));
                offset += 4;

                MOs[i].L = (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(data, offset));
                offset += 4;

                MOs[i].Size = (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(data, offset));
                offset += 4;

                MOs[i].DivArea = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(data, offset));
                offset += 4;

                MOs[i].Hi = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(data, offset));
                offset += 4;

                // FirstTime and HiTime sit at record offsets 76 and 80, the last of the 84 decoded
                // bytes.
                MOs[i].FirstTime = (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(data, offset));
                offset += 4;
                MOs[i].HiTime = (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(data, offset));
                offset += 4;

                // Skips bytes 84 to 87 of each record, which keeps the 88-byte stride used to
                // compute MOCnt. Without it every record after the first would be misaligned.
                offset += 4;
            }

        }
    }
}
