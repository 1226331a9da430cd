/*
 * Splits one received byte block into fixed-width ASCII fields and exposes each field as a string.
 * The constructor copies consecutive slices of the input into twelve arrays. Each read-only
 * property decodes its slice when it is read, so no text is cached.
 */
using System;
using System.Text;

namespace Alvaro.Detector.Laser.RLS2020.Comm
{
    public struct EventCode
    {
        /// <summary>
        /// Holds the caller's whole input array by reference, including any bytes past the parsed
        /// fields. The Code setter replaces it without reparsing, so Code and the field properties
        /// can then disagree.
        /// </summary>
        private byte[] _code;

        /// <summary>
        /// The field arrays are only assigned in the constructor, so a default-initialised instance
        /// leaves them null.
        /// </summary>
        private byte[] _identifier;
        private byte[] _sensorId;
        private byte[] _masterAlarm;
        private byte[] _latestAlarm;
        private byte[] _combiAlarm;
        private byte[] _multiAlarm;
        private byte[] _dq;
        private byte[] _ar;
        private byte[] _am;
        private byte[] _tr;
        private byte[] _so;
        private byte[] _ta;

        public string Code {
            get { return Encoding.ASCII.GetString(_code); }
            set { _code = Encoding.ASCII.GetBytes(value); }
        }

        public string Identifier => Encoding.ASCII.GetString(_identifier);
        public string SensorId => Encoding.ASCII.GetString(_sensorId);
        public string MasterAlarm => Encoding.ASCII.GetString(_masterAlarm);
        public string LatestAlarm => Encoding.ASCII.GetString(_latestAlarm);
        public string CombiAlarm => Encoding.ASCII.GetString(_combiAlarm);
        public string MultiAlarm => Encoding.ASCII.GetString(_multiAlarm);
        public string DQ => Encoding.ASCII.GetString(_dq);
        public string AR => Encoding.ASCII.GetString(_ar);
        public string AM => Encoding.ASCII.GetString(_am);
        public string TR => Encoding.ASCII.GetString(_tr);
        public string SO => Encoding.ASCII.GetString(_so);
        public string TA => Encoding.ASCII.GetString(_ta);

        /// <summary>
        /// The layout needs 26 bytes: Identifier at offsets 0-2, SensorId at 3-5, then ten 2-byte
        /// fields, from MasterAlarm at 6-7 through TA at 24-25. Shorter input makes Array.Copy
        /// throw; longer input is accepted, and the extra bytes only appear through Code.
        /// </summary>
        public EventCode(byte[] data)
        {
            _identifier = new byte[3];
            _sensorId = new byte[3];
            _masterAlarm = new byte[2];
            _latestAlarm = new byte[2];
            _combiAlarm = new byte[2];
            _multiAlarm = new byte[2];
            _dq = new byte[2];
            _ar = new byte[2];
            _am = new byte[2];
            _tr = new byte[2];
            _so = new byte[2];
            _ta = new byte[2];

            _code = data;
            // pos advances by each field's length after its copy, so the order of the copy
            // statements defines the wire layout.
            int pos = 0;

            Array.Copy(data, pos, _identifier, 0, _identifier.Length);
            pos += _identifier.Length;
            Array.Copy(data, pos, _sensorId, 0, _sensorId.Length);
            pos += _sensorId.Length;
            Array.Copy(data, pos, _masterAlarm, 0, _masterAlarm.Length);
            pos += _masterAlarm.Length;
            Array.Copy(data, pos, _latestAlarm, 0, _latestAlarm.Length);
            pos += _latestAlarm.Length;
            Array.Copy(data, pos, _combiAlarm, 0, _combiAlarm.Length);
            pos += _combiAlarm.Length;
            Array.Copy(data, pos, _multiAlarm, 0, _multiAlarm.Length);
            pos += _multiAlarm.Length;
            Array.Copy(data, pos, _dq, 0, _dq.Length);
            pos += _dq.Length;
            Array.Copy(data, pos, _ar, 0, _ar.Length);
            pos += _ar.Length;
            Array.Copy(data, pos, _am, 0, _am.Length);
            pos += _am.Length;
            Array.Copy(data, pos, _tr, 0, _tr.Length);
            pos += _tr.Length;
            Array.Copy(data, pos, _so, 0, _so.Length);
            pos += _so.Length;
            Array.Copy(data, pos, _ta, 0, _ta.Length);
            pos += _ta.Length;
        }
    }
}
