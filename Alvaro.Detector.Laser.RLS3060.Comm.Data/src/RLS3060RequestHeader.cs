using System;

namespace Alvaro.Detector.Laser.RLS3060.Comm.Data
{
    /// <summary>
    /// RLS3060RequestHeader contains the headers for RLS3060 communications
    /// </summary>
    public class RLS3060RequestHeader
    {
        public byte[] Identifier { get; set; }
        public byte[] Type { get; set; }
        
        /// <summary>
        /// Assigns a new instance of this object
        /// </summary>
        /// <param name="identifier">byte[] containing identifier header</param>
        /// <param name="type">byte[] containing command type header</param>
        public RLS3060RequestHeader(byte[] identifier, byte[] type)
        {
            Identifier = identifier;
            Type = type;
        }

        /// <summary>
        /// Encodes a RLS3060 header
        /// </summary>
        /// <returns>byte[ ] with available encoded header data</returns>
        public byte[] MakeHeaderBytes()
        {
            // Temporary 1024-byte buffer. An identifier and type totalling more than 1024 bytes
            // makes Array.Copy throw.
            byte[] headerBytes = new byte[1024];

            Array.Copy(Identifier, headerBytes, Identifier.Length);

            byte[] headerbytes;
            int length = Identifier.Length;
            Array.Copy(Type, 0, headerBytes, length, Type.Length);
            length += Type.Length;

            // The result is trimmed to Identifier followed directly by Type, with nothing between
            // them. For example, lengths 3 and 2 give 5 bytes.
            headerbytes = new byte[length];
            Array.Copy(headerBytes, headerbytes, length);

            return headerbytes;
        }
    }
}
