/*
 * Decodes a settings response: after the six-byte header it reads a fixed run of big-endian 16-bit
 * values into the properties, then RelayCount groups of three values into RelaySetting objects,
 * then one optional trailing value into BorderSens. Each read copies two bytes into a shared
 * scratch buffer and converts them from network order. Two counters move in step: current is the
 * byte offset into the frame and currentPos counts 16-bit words consumed, so current always equals
 * 6 + 2 × currentPos.
 */
using System;
using System.Net;

namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    public class RLS2020SIResponse : RLS2020Response
    {
        public UInt16 StateSettingSituation { get; set; }
        public UInt16 StateSettingCustom { get; set; }
        public UInt16 DetectType { get; set; }
        public UInt16 DetectAlertMobJudgeTime { get; set; }
        public UInt16 DetectAlertMobSize { get; set; }
        public UInt16 DetectVMobHeight { get; set; }
        public UInt16 DetectMobSizeMin { get; set; }
        public UInt16 DetectMobSizeMax { get; set; }
        public UInt16 SearchBadEnv { get; set; }
        public UInt16 DetectVAnimal { get; set; }
        public UInt16 AreaAutoRefresh { get; set; }
        public UInt16 SearchVHeightLimit { get; set; }
        public UInt16 SearchHRadiusLimit { get; set; }
        public UInt16 DetectVLine { get; set; }
        public UInt16 DetectAlertMobAlarmTime { get; set; }
        public UInt16 AreaDistanceWidth { get; set; }
        public UInt16 AreaDistanceHeight { get; set; }
        public UInt16 AreaOffset { get; set; }
        public UInt16 StateMaskEnable { get; set; }
        public UInt16 StateMaskTime { get; set; }
        public UInt16 StateMaskRate { get; set; }
        public UInt16 StateMaskSens { get; set; }
        public UInt16 StateAreaChangeEnable { get; set; }
        public UInt16 StateAreaChangeTime { get; set; }
        public UInt16 StateAreaChangeSens { get; set; }
        public UInt16 StateDirtEnable { get; set; }
        public UInt16 StateDirtDetectTime { get; set; }
        public UInt16 StateDirtRate { get; set; }
        public UInt16 SOSensitivity { get; set; }
        public UInt16 StateDQOutputEnable { get; set; }
        public UInt16 StateDQOutputDelayTime { get; set; }
        public UInt16 RelayCount { get; set; }
        public RelaySetting[] Relay { get; set; }  //[RelayCount];
        /// <summary>
        /// Stays 0 when the frame has no word left for it before the terminator.
        /// </summary>
        public UInt16 BorderSens{ get; set; }   //borderSens

        /// <summary>
        /// The base constructor runs first, copying the frame and parsing the header, so a frame
        /// shorter than six bytes throws before any field here is read.
        /// </summary>
        public RLS2020SIResponse(byte[] data) :
            base(data)
        {
            // Reused scratch buffer; every field read overwrites both bytes before converting
            // them.
            byte[] tmp = new byte[2];
            // Number of 16-bit words after the header, minus one for the two-byte terminator;
            // integer division drops an odd trailing byte. Example: an 86-byte frame gives (86 −
            // 6) / 2 − 1 = 39.
            int length = (int)((data.Length - RLS2020Constants.Size.HEADER_RESPONSE) / 2) - 1; //2byte * X
            // Byte offset of the next field, starting right after the header.
            int current = RLS2020Constants.Size.HEADER_RESPONSE;
            // Count of 16-bit words read so far; compared with length to decide whether BorderSens
            // is present.
            int currentPos = 0;

            // Fields are read strictly in wire order; inserting, removing or reordering a read
            // shifts every later field. A frame that ends before a field makes Array.Copy throw.
            Array.Copy(data, current, tmp, 0, 2);
            // First fixed word, at bytes 6 to 7. Wire bytes 00 05 decode to 5: NetworkToHostOrder
            // swaps the bytes on a little-endian host and the cast to UInt16 keeps the 16 bits.
            StateSettingSituation = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            //StateSettingCustom
            Array.Copy(data, current, tmp, 0, 2);
            StateSettingCustom = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            //Detect Type
            Array.Copy(data, current, tmp, 0, 2);
            // Third fixed word, at bytes 10 to 11.
            DetectType = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            //DetectAlertMoveJudgeTime
            Array.Copy(data, current, tmp, 0, 2);
            DetectAlertMobJudgeTime = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            //DetectAlertMobSize
            Array.Copy(data, current, tmp, 0, 2);
            DetectAlertMobSize = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            //DetectVMobHeight
            Array.Copy(data, current, tmp, 0, 2);
            DetectVMobHeight = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            //DetectMobSizeMin
            Array.Copy(data, current, tmp, 0, 2);
            DetectMobSizeMin = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            //DetectMobSizeMax
            Array.Copy(data, current, tmp, 0, 2);
            DetectMobSizeMax = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            //SearchBadEnv
            Array.Copy(data, current, tmp, 0, 2);
            SearchBadEnv = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            //DetectVAnimal
            Array.Copy(data, current, tmp, 0, 2);
            DetectVAnimal = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            //AreaAutoRefresh
            Array.Copy(data, current, tmp, 0, 2);
            AreaAutoRefresh = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            //SearchVHeightLimit
            Array.Copy(data, current, tmp, 0, 2);
            SearchVHeightLimit = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            //SearchHRadiusLimit
            Array.Copy(data, current, tmp, 0, 2);
            SearchHRadiusLimit = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            //DetectVLine
            Array.Copy(data, current, tmp, 0, 2);
            DetectVLine = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            //DetectAlertMobAlarmTime
            Array.Copy(data, current, tmp, 0, 2);
            DetectAlertMobAlarmTime = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            // From here the fixed fields continue without labels; the order of the assignments
            // below is the wire order.
            Array.Copy(data, current, tmp, 0, 2);
            // AreaDistanceWidth is the 16th fixed word, at bytes 36 to 37.
            AreaDistanceWidth = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            Array.Copy(data, current, tmp, 0, 2);
            AreaDistanceHeight = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            Array.Copy(data, current, tmp, 0, 2);
            AreaOffset = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            Array.Copy(data, current, tmp, 0, 2);
            // StateMaskEnable is the 19th fixed word, at bytes 42 to 43.
            StateMaskEnable = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            Array.Copy(data, current, tmp, 0, 2);
            StateMaskTime = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            Array.Copy(data, current, tmp, 0, 2);
            StateMaskRate = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            Array.Copy(data, current, tmp, 0, 2);
            StateMaskSens = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            Array.Copy(data, current, tmp, 0, 2);
            StateAreaChangeEnable = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            Array.Copy(data, current, tmp, 0, 2);
            StateAreaChangeTime = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            Array.Copy(data, current, tmp, 0, 2);
            StateAreaChangeSens = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            Array.Copy(data, current, tmp, 0, 2);
            StateDirtEnable = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            Array.Copy(data, current, tmp, 0, 2);
            StateDirtDetectTime = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            Array.Copy(data, current, tmp, 0, 2);
            StateDirtRate = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            Array.Copy(data, current, tmp, 0, 2);
            SOSensitivity = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            Array.Copy(data, current, tmp, 0, 2);
            // StateDQOutputEnable and StateDQOutputDelayTime take bytes 64 to 65 and 66 to 67.
            StateDQOutputEnable = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            Array.Copy(data, current, tmp, 0, 2);
            StateDQOutputDelayTime = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            // RelayCount is the 32nd fixed word, at bytes 68 to 69, and sets how many three-word
            // relay groups follow from byte 70.
            Array.Copy(data, current, tmp, 0, 2);
            RelayCount = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
            current += 2;
            currentPos++;

            // The array is sized from the received count; a count of 0 gives an empty array and
            // skips the loop, and a count larger than the frame holds makes a read throw.
            Relay = new RelaySetting[RelayCount];
            for (int index = 0; index < RelayCount; index++)
            {
                // Each group is read as IO, Contact, Alarm, advancing 6 bytes and 3 words, so
                // relay i starts at byte 70 + 6 × i.
                Relay[index] = new RelaySetting();

                Array.Copy(data, current, tmp, 0, 2);
                Relay[index].IO = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
                current += 2;
                currentPos++;

                Array.Copy(data, current, tmp, 0, 2);
                Relay[index].Contact = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
                current += 2;
                currentPos++;

                Array.Copy(data, current, tmp, 0, 2);
                Relay[index].Alarm = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
                current += 2;
                currentPos++;
            }

            // BorderSens is read only if at least one word remains before the terminator. Example
            // with RelayCount 2: 32 + 6 = 38 words are consumed; an 84-byte frame gives length 38
            // and skips it, while an 86-byte frame gives 39 and reads it.
            if (length > currentPos)
            {
                //BorderSens
                Array.Copy(data, current, tmp, 0, 2);
                BorderSens = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(tmp, 0));
                current += 2;
                currentPos++;
            }

        }
    }

    /// <summary>
    /// One relay entry, filled by RLS2020SIResponse from three consecutive big-endian words in the
    /// order IO, Contact, Alarm.
    /// </summary>
    public class RelaySetting
    {
        public UInt16 IO { get; set; }
        public UInt16 Contact { get; set; }
        public UInt16 Alarm { get; set; }

        public RelaySetting()
        {
        }
    }
}
