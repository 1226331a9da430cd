/*
 * Serves as the base class for the payload decoders here, holding an optional decoded header and a
 * private copy of received bytes. The subclass constructors shown chain to the parameterless
 * constructor, so they leave Header null.
 */
using System;

namespace Alvaro.Detector.Laser.RLS3060.Comm.Data
{
    public class RLS3060Response
    {
        private byte[] _receiveData;

        public RLS3060ResponseHeader Header { get; set; }
        public byte[] ReceiveData {
            get
            {
                return _receiveData;
            }
            set
            {
                // The setter stores its own copy, so later changes to the caller's array do not
                // alter ReceiveData.
                _receiveData = new byte[value.Length];
                Array.Copy(value, 0, _receiveData, 0, value.Length);
            }
        }
        /// <summary>
        /// Constructor for RLS3060Response
        /// </summary>
        public RLS3060Response()
        {
        }

        /// <summary>
        /// Constructor for RLS3060Response
        /// </summary>
        /// <param name="header">byte[] containing header data</param>
        public RLS3060Response(byte[] header)
        {
            // Input shorter than 8 bytes leaves Header null, and longer input has only its first 8
            // bytes passed on.
            if ( header.Length < 8)
            {
            }
            else
            {
                byte[] headerBytes = new byte[8];
                Array.Copy(header, 0, headerBytes, 0, 8);
                Header = new RLS3060ResponseHeader(headerBytes);
            }
        }
    }
}
