using System;
using System.Text;
using System.Net;

namespace Alvaro.Detector.Laser.RLS3060.Comm.Data 
{
    /// <summary>
    /// Request frame layout: header bytes, a one-byte section mark, a one-byte size of 2, the
    /// command bytes, optional option bytes, then a 2-byte big-endian checksum.
    /// </summary>
    public class RLS3060Request
    {
        public RLS3060RequestHeader Rls3060RequestHeader { get; set; }
        public byte[] Command { get; set; }
        public byte[] Option { get; set; }
        
        public short Checksum { get; set; }

        /// <summary>
        /// Constructor for RLS3060Request
        /// </summary>
        /// <param name="header">object of RLS3060RequestHeader</param>
        /// <param name="command">byte[] containing data stream</param>
        public RLS3060Request(RLS3060RequestHeader header, byte[] command)
        {
            Rls3060RequestHeader = header;
            Command = command;
            Option = null;
            // The checksum covers only the command bytes. The option that the second constructor
            // sets afterwards is not included.
            Checksum = CalcChecksum(Command);
        }

        /// <summary>
        /// Constructor for RLS3060Request
        /// </summary>
        /// <param name="header">object of RLS3060RequestHeader</param>
        /// <param name="command">byte[] containing data stream</param>
        /// <param name="option">byte[] containing additional data stream</param>
        public RLS3060Request(RLS3060RequestHeader header, byte[] command, byte[] option)
            : this( header, command)
        {
            Option = option;
        }
  
        /// <summary>
        /// Encodes a RLS3060 command message into a byte array
        /// </summary>
        /// <returns>byte[ ] with available encoded data</returns>
        public virtual byte[] MakeCommandBytes()
        {
            // The two 2s are the section and size bytes together, plus the checksum. An option
            // adds its own length between them.
            byte[] commandBytes = new byte[Rls3060RequestHeader.MakeHeaderBytes().Length + Command.Length + 2 + 2];

            if (Option != null)
            {
                commandBytes = new byte[Rls3060RequestHeader.MakeHeaderBytes().Length + Command.Length + 2 + Option.Length + 2];
            }
            else
            {
                commandBytes = new byte[Rls3060RequestHeader.MakeHeaderBytes().Length + Command.Length + 2 + 2];
            }

            int offset = 0;

            // Copy in the header
            Array.Copy(Rls3060RequestHeader.MakeHeaderBytes(), commandBytes, Rls3060RequestHeader.MakeHeaderBytes().Length);
            offset += Rls3060RequestHeader.MakeHeaderBytes().Length;

            // Copy section mark
            Array.Copy(RLS3060Constants.Section.SECTION, 0, commandBytes, offset, 1);
            offset += 1;

            // Copy data size mark
            Array.Copy(BitConverter.GetBytes(2), 0, commandBytes, offset, 1);
            offset += 1;

            // Copy data stream
            Int16 _temp = BitConverter.ToInt16(Command, 0);
            // Only the swapped 2-byte value is available as a source, so a Command longer than 2
            // bytes makes Array.Copy throw.
            Array.Copy(BitConverter.GetBytes(IPAddress.HostToNetworkOrder( _temp)), 0, commandBytes, offset, Command.Length);
            offset += Command.Length;

           
            if (Option != null)
            {
                // Copy data stream
                Array.Copy(Option, 0, commandBytes, offset, Option.Length);
                offset += Option.Length;
            }
            
            // Copy in the checksum
            Array.Copy(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(this.Checksum)), 0, commandBytes, offset, 2);
            offset += 2;

            return commandBytes;
        }

        /// <summary>
        /// Byte sum that wraps at 16 bits. For example, bytes 0x01 and 0x80 give 129.
        /// </summary>
        private short CalcChecksum(byte[] data)
        {
            short result = 0;

            foreach (byte b in data)
            {
                result += b;
            }

            return result;
        }
    }

    public class RequestDataParam
    {
        public bool ScanData;
        public bool DetectionArea;
        public bool Mob;
        public bool AreaConf;
        public bool UrgParam;
        public bool LevelData;
        public bool InitialScanArea;
        public bool Conf;
        public bool Mask;
    }
}
