/*
 * Reads and writes a binary file in a fixed layout: a header of sixteen 16-bit words, then three
 * length-prefixed ASCII strings, then one variable-length block per record. Each record block
 * carries per-step arrays, a mask grid, a text field, a run of settings words and a list of object
 * entries. Save writes FileHeader, SensorHeader and RecordDatas in a strict order, and Load reads
 * that same order back into the same three fields, so any field added, removed or moved in one
 * must change the same way in the other. Every multi-byte value goes through BitConverter and so
 * uses the host's byte order. Save stamps a version word into FileHeader.Reserved2, and Load
 * checks that word to decide whether one optional settings word is present.
 */
using Alvaro.Detector.Laser.RLS2020.Comm.Data;
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace Alvaro.Detector.Laser.RLS2020
{
    /// <summary>
    /// Holds one file's contents in three public fields that Save serializes and Load fills.
    /// Nothing here checks that the count and size fields agree with the arrays they describe, so
    /// callers must keep them consistent before Save.
    /// </summary>
    public class RecordFile
    {
        /// <summary>
        /// Sixteen 16-bit words at the start of the file. TotalDataNum decides how many records
        /// Load reads, and Reserved2 carries the version stamp.
        /// </summary>
        public RecordFileHeader FileHeader;
        /// <summary>
        /// Three ASCII strings, each preceded by a byte count that Save and Load both trust as the
        /// exact length.
        /// </summary>
        public RecordFileSensorHeader SensorHeader;
        /// <summary>
        /// One entry per record. It is null after the default constructor, so it must be assigned
        /// before Save, whose loop reads its Length.
        /// </summary>
        public RecordData[] RecordDatas;

        /// <summary>
        /// Creates both headers so that Load can assign into them and Save can read from them
        /// without null checks. RecordDatas stays unset until Load or the caller fills it.
        /// </summary>
        public RecordFile()
        {
            this.FileHeader = new RecordFileHeader();
            this.SensorHeader = new RecordFileSensorHeader();
        }

        /// <summary>
        /// Chains to the parameterless constructor first because Load writes straight into
        /// FileHeader and SensorHeader fields. Any exception from Load propagates out of this
        /// constructor.
        /// </summary>
        public RecordFile(string path) : this()
        {
            this.Load(path);
        }

        /// <summary>
        /// Writes the whole file, replacing any existing file at path. For Load to read the result
        /// back, several counts must match their data. FileHeader.TotalDataNum must equal
        /// RecordDatas.Length. In each record, StepCnt must equal the lengths of the four per-step
        /// arrays, MaskSize must equal the mask cell count, RECSize must equal REC.Length, and
        /// MOCnt must equal MODatas.Length. This is because Save writes whole arrays while Load
        /// sizes them from these fields.
        /// </summary>
        public void Save(string path)
        {
            // Stamping the version here makes every saved file declare the layout that includes
            // ObjectHeight, which Save always writes. Load compares Reserved2 against this same
            // constant.
            this.FileHeader.Reserved2 = RecordVersion.MORETHAN8310;
            // File.Create truncates an existing file first, so an exception partway through leaves
            // only the bytes written so far at path.
            using (var fs = System.IO.File.Create(path))
            {
                // Each header value is narrowed to UInt16 and written as exactly two bytes, so a
                // wider value keeps only its low 16 bits. Together these sixteen writes form a
                // 32-byte header.
                fs.Write(System.BitConverter.GetBytes((UInt16)this.FileHeader.Year), 0, 2);
                fs.Write(System.BitConverter.GetBytes((UInt16)this.FileHeader.Mon), 0, 2);
                fs.Write(System.BitConverter.GetBytes((UInt16)this.FileHeader.Day), 0, 2);
                fs.Write(System.BitConverter.GetBytes((UInt16)this.FileHeader.Hour), 0, 2);
                fs.Write(System.BitConverter.GetBytes((UInt16)this.FileHeader.Min), 0, 2);
                fs.Write(System.BitConverter.GetBytes((UInt16)this.FileHeader.Sec), 0, 2);
                fs.Write(System.BitConverter.GetBytes((UInt16)this.FileHeader.Fps), 0, 2);
                fs.Write(System.BitConverter.GetBytes((UInt16)this.FileHeader.TotalDataNum), 0, 2);
                fs.Write(System.BitConverter.GetBytes((UInt16)this.FileHeader.PreDataNum), 0, 2);
                fs.Write(System.BitConverter.GetBytes((UInt16)this.FileHeader.Reserved2), 0, 2);
                fs.Write(System.BitConverter.GetBytes((UInt16)this.FileHeader.Reserved3), 0, 2);
                fs.Write(System.BitConverter.GetBytes((UInt16)this.FileHeader.Reserved4), 0, 2);
                fs.Write(System.BitConverter.GetBytes((UInt16)this.FileHeader.Reserved5), 0, 2);
                fs.Write(System.BitConverter.GetBytes((UInt16)this.FileHeader.Reserved6), 0, 2);
                fs.Write(System.BitConverter.GetBytes((UInt16)this.FileHeader.Reserved7), 0, 2);
                fs.Write(System.BitConverter.GetBytes((UInt16)this.FileHeader.Reserved8), 0, 2);

                // Each string is a 2-byte length followed by that many ASCII bytes with no
                // terminator. Load reads the length first and then exactly that many bytes.
                fs.Write(System.BitConverter.GetBytes((UInt16)this.SensorHeader.ModelSize), 0, 2);
                // Writes ModelSize bytes of the encoded text. A smaller size drops the tail of the
                // string, and a larger size makes Stream.Write throw, so ModelSize should equal
                // Model.Length. The same holds for Version and Serial below.
                fs.Write(System.Text.Encoding.ASCII.GetBytes(this.SensorHeader.Model), 0, this.SensorHeader.ModelSize);
                fs.Write(System.BitConverter.GetBytes((UInt16)this.SensorHeader.VersionSize), 0, 2);
                fs.Write(System.Text.Encoding.ASCII.GetBytes(this.SensorHeader.Version), 0, this.SensorHeader.VersionSize);
                fs.Write(System.BitConverter.GetBytes((UInt16)this.SensorHeader.SerialSize), 0, 2);
                fs.Write(System.Text.Encoding.ASCII.GetBytes(this.SensorHeader.Serial), 0, this.SensorHeader.SerialSize);

                // Records are written back to back with no separators, so Load can only find each
                // one by consuming every field of the previous one in this order.
                for (UInt16 i = 0; i < this.RecordDatas.Length; i++)
                {
                    // The loop index is written in the slot Load reads as No, so a saved file
                    // numbers its records 0, 1, 2 and so on, whatever No values were held in
                    // memory.
                    fs.Write(System.BitConverter.GetBytes((UInt16)i), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].Layer), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].StepCnt), 0, 2);

                    // DistSize is stored as given, but Load sizes Distance from StepCnt and keeps
                    // DistSize only as a value. The number of elements written here must therefore
                    // equal StepCnt; the same applies to Level, DetectDistance and InitialDistance
                    // below.
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].DistSize), 0, 2);
                    foreach (UInt16 dat in this.RecordDatas[i].Distance) fs.Write(System.BitConverter.GetBytes((UInt16)dat), 0, 2);

                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].LevelSize), 0, 2);
                    // Level takes one byte per step. Each write keeps the first of the two bytes
                    // BitConverter produces, which on a little-endian host is the level value
                    // itself: 200 converts to bytes C8 00, and only C8 is written.
                    foreach (byte dat in this.RecordDatas[i].Level) fs.Write(System.BitConverter.GetBytes((Int16)dat), 0, 1);

                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].DetectDistanceSize), 0, 2);
                    foreach (UInt16 dat in this.RecordDatas[i].DetectDistance) fs.Write(System.BitConverter.GetBytes((UInt16)dat), 0, 2);

                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].InitialDistanceSize), 0, 2);
                    foreach (UInt16 dat in this.RecordDatas[i].InitialDistance) fs.Write(System.BitConverter.GetBytes((UInt16)dat), 0, 2);

                    // Mask block layout: MaskSize, then MaskEnable, then every mask cell as one
                    // byte in row-major order.
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].MaskSize), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].MaskEnable), 0, 2);
                    // A null mask is treated as an empty 0 by 0 grid, so no cell bytes follow.
                    // MaskSize should then be 0; otherwise Load would read the following fields'
                    // bytes as mask cells.
                    var datas = this.RecordDatas[i].MaskData ?? new byte[0, 0];
                    int row0 = datas.GetUpperBound(0);
                    int col0 = datas.GetUpperBound(1);
                    // Walks rows, then columns, between the array's actual bounds. This matches
                    // Load, which fills MaskData[row, column] in the same order: a 3 by 3 grid
                    // writes [0,0], [0,1], [0,2], [1,0] and so on.
                    for (int y = datas.GetLowerBound(0); y <= row0; y++)
                    {
                        for (int x = datas.GetLowerBound(1); x <= col0; x++)
                        {
                            Byte dat = datas[y, x];
                            fs.Write(System.BitConverter.GetBytes((Int16)dat), 0, 1);
                        }
                    }

                    // RECSize is written as given, but the text that follows is REC.Length ASCII
                    // bytes, while Load reads RECSize bytes. The two must match for later fields
                    // to line up.
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].RECSize), 0, 2);
                    fs.Write(System.Text.Encoding.ASCII.GetBytes(this.RecordDatas[i].REC), 0, this.RecordDatas[i].REC.Length);

                    // The size word here is the result of SettingsDatas.GetBytes() cast to UInt16.
                    // Load reads it back into SettingsSize but does not use it to skip or bound
                    // the settings block.
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.GetBytes()), 0, 2);
                    // The settings block is a fixed sequence of 16-bit words. Load reads them in
                    // this same order, and ObjectHeight is the only word it may skip.
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.Layer), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.Step), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.RotationalSpeed), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.MinDistance), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.MaxDistance), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.MinStep), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.MaxStep), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.CenterStep), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.Mode), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.Custom), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.Function), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.Sensitivity), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.ObjectSize), 0, 2);
                    // Always written, because Save stamped the version above. Load reads it only
                    // when Reserved2 is at least that version.
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.ObjectHeight), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.MinSize), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.MaxSize), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.BadEnv), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.Animal), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.AreaAutoRefresh), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.AreaUpdate), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.AreaUpdateH), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.DetectVLine), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.AlarmDuration), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.AreaLineH), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.AreaLineV), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.Offset), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.AMEnable), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.AMTime), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.AMRate), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.AMSensitivity), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.AREnable), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.ARTime), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.ARRate), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.SOEnable), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.SOTime), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.SORate), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.SOSensitivity), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.DQOutputEnable), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.DQOffDelay), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.RelayCount), 0, 2);
                    // Four relays follow, three words each, in IO, Contact, Alarm order.
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.Relay1.IO), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.Relay1.Contact), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.Relay1.Alarm), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.Relay2.IO), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.Relay2.Contact), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.Relay2.Alarm), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.Relay3.IO), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.Relay3.Contact), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.Relay3.Alarm), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.Relay4.IO), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.Relay4.Contact), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].SettingsDatas.Relay4.Alarm), 0, 2);
                    // Every Reserved element is written, so the file holds Reserved.Length words
                    // here. Load skips a number of words based on the Reserved length of a freshly
                    // created SettingsData, so the two lengths must agree.
                    foreach (UInt16 reserved in this.RecordDatas[i].SettingsDatas.Reserved) fs.Write(System.BitConverter.GetBytes((UInt16)reserved), 0, 2);

                    // Object block layout: MOSize, MOCnt, then 16 words (32 bytes) for each
                    // element of MODatas. Load reads MOCnt elements, so MOCnt must equal
                    // MODatas.Length.
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].MOSize), 0, 2);
                    fs.Write(System.BitConverter.GetBytes((UInt16)this.RecordDatas[i].MOCnt), 0, 2);
                    foreach (RLS2020MOData moData in this.RecordDatas[i].MODatas)
                    {
                        // The coordinates are cast to UInt16, which keeps their two's-complement
                        // bits, and Load reads them back as Int16. For example, -5 is stored as
                        // 65531 (bytes FB FF) and comes back as -5.
                        fs.Write(System.BitConverter.GetBytes((UInt16)moData.CurrentX), 0, 2);
                        fs.Write(System.BitConverter.GetBytes((UInt16)moData.CurrentY), 0, 2);
                        fs.Write(System.BitConverter.GetBytes((UInt16)moData.OriginalX), 0, 2);
                        fs.Write(System.BitConverter.GetBytes((UInt16)moData.OriginalY), 0, 2);
                        fs.Write(System.BitConverter.GetBytes((UInt16)moData.Area), 0, 2);
                        fs.Write(System.BitConverter.GetBytes((UInt16)moData.Size), 0, 2);
                        fs.Write(System.BitConverter.GetBytes((UInt16)moData.Status), 0, 2);
                        fs.Write(System.BitConverter.GetBytes((UInt16)moData.Time), 0, 2);
                        fs.Write(System.BitConverter.GetBytes((UInt16)moData.Cycle), 0, 2);
                        fs.Write(System.BitConverter.GetBytes((UInt16)moData.Step), 0, 2);
                        fs.Write(System.BitConverter.GetBytes((UInt16)moData.Distance), 0, 2);
                        fs.Write(System.BitConverter.GetBytes((UInt16)moData.SpeedX), 0, 2);
                        fs.Write(System.BitConverter.GetBytes((UInt16)moData.SpeedY), 0, 2);
                        fs.Write(System.BitConverter.GetBytes((UInt16)moData.Height), 0, 2);
                        fs.Write(System.BitConverter.GetBytes((UInt16)moData.PreStep), 0, 2);
                        fs.Write(System.BitConverter.GetBytes((UInt16)moData.PreDistance), 0, 2);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the file at path into this instance, overwriting the header fields and replacing
        /// RecordDatas. The file must follow the exact order Save writes. No field is checked
        /// against the remaining file length, so the size and count fields read here drive every
        /// later read.
        /// </summary>
        public void Load(string path)
        {
            try
            {
                // FileMode.Open requires the file to exist. The stream is closed when the block
                // exits, including when an exception is thrown.
                using (var fs = System.IO.File.Open(path, FileMode.Open))
                {
                    // One 2-byte buffer is reused for every 16-bit field. Each value is decoded
                    // immediately after its read, before the next read overwrites the buffer.
                    byte[] bytes = new byte[2];
                    fs.Read(bytes, 0, 2); this.FileHeader.Year = System.BitConverter.ToUInt16(bytes, 0);
                    fs.Read(bytes, 0, 2); this.FileHeader.Mon = System.BitConverter.ToUInt16(bytes, 0);
                    fs.Read(bytes, 0, 2); this.FileHeader.Day = System.BitConverter.ToUInt16(bytes, 0);
                    fs.Read(bytes, 0, 2); this.FileHeader.Hour = System.BitConverter.ToUInt16(bytes, 0);
                    fs.Read(bytes, 0, 2); this.FileHeader.Min = System.BitConverter.ToUInt16(bytes, 0);
                    fs.Read(bytes, 0, 2); this.FileHeader.Sec = System.BitConverter.ToUInt16(bytes, 0);
                    fs.Read(bytes, 0, 2); this.FileHeader.Fps = System.BitConverter.ToUInt16(bytes, 0);
                    fs.Read(bytes, 0, 2); this.FileHeader.TotalDataNum = System.BitConverter.ToUInt16(bytes, 0);
                    fs.Read(bytes, 0, 2); this.FileHeader.PreDataNum = System.BitConverter.ToUInt16(bytes, 0);
                    fs.Read(bytes, 0, 2); this.FileHeader.Reserved2 = System.BitConverter.ToUInt16(bytes, 0);
                    // Reserved3 to Reserved8 are read only to advance the stream past them; their
                    // stored values are discarded and the fields are set to 0.
                    fs.Read(bytes, 0, 2); this.FileHeader.Reserved3 = 0;
                    fs.Read(bytes, 0, 2); this.FileHeader.Reserved4 = 0;
                    fs.Read(bytes, 0, 2); this.FileHeader.Reserved5 = 0;
                    fs.Read(bytes, 0, 2); this.FileHeader.Reserved6 = 0;
                    fs.Read(bytes, 0, 2); this.FileHeader.Reserved7 = 0;
                    fs.Read(bytes, 0, 2); this.FileHeader.Reserved8 = 0;
                    // Each string's size is read first and used both to allocate the buffer and as
                    // the byte count, so a size of 0 gives an empty string and reads nothing.
                    fs.Read(bytes, 0, 2); this.SensorHeader.ModelSize = System.BitConverter.ToUInt16(bytes, 0);
                    byte[] textBytes = new byte[this.SensorHeader.ModelSize];
                    fs.Read(textBytes, 0, this.SensorHeader.ModelSize);
                    this.SensorHeader.Model = System.Text.Encoding.ASCII.GetString(textBytes, 0, this.SensorHeader.ModelSize);
                    fs.Read(bytes, 0, 2); this.SensorHeader.VersionSize = System.BitConverter.ToUInt16(bytes, 0);
                    textBytes = new byte[this.SensorHeader.VersionSize];
                    fs.Read(textBytes, 0, this.SensorHeader.VersionSize);
                    this.SensorHeader.Version = System.Text.Encoding.ASCII.GetString(textBytes, 0, this.SensorHeader.VersionSize);
                    fs.Read(bytes, 0, 2); this.SensorHeader.SerialSize = System.BitConverter.ToUInt16(bytes, 0);
                    textBytes = new byte[this.SensorHeader.SerialSize];
                    fs.Read(textBytes, 0, this.SensorHeader.SerialSize);
                    this.SensorHeader.Serial = System.Text.Encoding.ASCII.GetString(textBytes, 0, this.SensorHeader.SerialSize);
                    // The record count comes from the header, not from the data. For example,
                    // TotalDataNum 3 allocates three records and reads three blocks in sequence.
                    this.RecordDatas = new RecordData[this.FileHeader.TotalDataNum];
                    for (int i = 0; i < this.FileHeader.TotalDataNum; i++)
                    {
                        this.RecordDatas[i] = new RecordData();
                        // No is restored from the file, whereas Save rewrites it as the record's
                        // index.
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].No = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].Layer = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].StepCnt = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].DistSize = System.BitConverter.ToUInt16(bytes, 0);
                        // All four per-step arrays are sized by StepCnt; DistSize, LevelSize,
                        // DetectDistanceSize and InitialDistanceSize are only stored. With StepCnt
                        // 4, Distance takes 8 bytes, Level 4 bytes, and DetectDistance and
                        // InitialDistance 8 bytes each.
                        this.RecordDatas[i].Distance = new UInt16[this.RecordDatas[i].StepCnt];
                        for (int j = 0; j < this.RecordDatas[i].StepCnt; j++)
                        {
                            fs.Read(bytes, 0, 2); this.RecordDatas[i].Distance[j] = System.BitConverter.ToUInt16(bytes, 0);
                        }
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].LevelSize = System.BitConverter.ToUInt16(bytes, 0);
                        this.RecordDatas[i].Level = new byte[this.RecordDatas[i].StepCnt];
                        for (int j = 0; j < this.RecordDatas[i].StepCnt; j++)
                        {
                            // Level values are single bytes read one at a time, matching the one
                            // byte per value that Save writes.
                            this.RecordDatas[i].Level[j] = (byte)fs.ReadByte();
                        }
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].DetectDistanceSize = System.BitConverter.ToUInt16(bytes, 0);
                        this.RecordDatas[i].DetectDistance = new UInt16[this.RecordDatas[i].StepCnt];
                        for (int j = 0; j < this.RecordDatas[i].StepCnt; j++)
                        {
                            fs.Read(bytes, 0, 2); this.RecordDatas[i].DetectDistance[j] = System.BitConverter.ToUInt16(bytes, 0);
                        }
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].InitialDistanceSize = System.BitConverter.ToUInt16(bytes, 0);
                        this.RecordDatas[i].InitialDistance = new UInt16[this.RecordDatas[i].StepCnt];
                        for (int j = 0; j < this.RecordDatas[i].StepCnt; j++)
                        {
                            fs.Read(bytes, 0, 2); this.RecordDatas[i].InitialDistance[j] = System.BitConverter.ToUInt16(bytes, 0);
                        }
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].MaskSize = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].MaskEnable = System.BitConverter.ToUInt16(bytes, 0);
                        // The mask is a square grid of MaskSize cells (105 by 105 on the device).
                        int side = (int)Math.Sqrt(this.RecordDatas[i].MaskSize);
                        // The side is the integer square root of MaskSize, so a non-square size
                        // reads fewer cells than MaskSize. For example, MaskSize 50 gives side 7
                        // and reads 49 bytes.
                        this.RecordDatas[i].MaskData = new byte[side, side]; 
                        for (int j = 0; j < side; j++)
                        {
                            for (int k = 0; k < side; k++)
                            {
                                this.RecordDatas[i].MaskData[j, k] = (byte)fs.ReadByte();
                            }
                        }
                        // RECSize bytes of ASCII are read and decoded, so the resulting text
                        // length equals RECSize.
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].RECSize = System.BitConverter.ToUInt16(bytes, 0);
                        textBytes = new byte[this.RecordDatas[i].RECSize];
                        fs.Read(textBytes, 0, this.RecordDatas[i].RECSize);
                        this.RecordDatas[i].REC = System.Text.Encoding.ASCII.GetString(textBytes, 0, this.RecordDatas[i].RECSize);

                        // SettingsSize is stored but not used to position the stream; the settings
                        // fields below are read one by one in the fixed order Save uses.
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsSize = System.BitConverter.ToUInt16(bytes, 0);
                        // Fields are assigned into a fresh SettingsData, so the Reserved length
                        // used to skip bytes below is whatever the new instance carries.
                        this.RecordDatas[i].SettingsDatas = new SettingsData();
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.Layer = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.Step = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.RotationalSpeed = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.MinDistance = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.MaxDistance = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.MinStep = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.MaxStep = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.CenterStep = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.Mode = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.Custom = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.Function = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.Sensitivity = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.ObjectSize = System.BitConverter.ToUInt16(bytes, 0);
                        // ObjectHeight exists only in files whose version word is at least
                        // RecordVersion.MORETHAN8310. For lower values this read is skipped,
                        // ObjectHeight keeps the value the new SettingsData gives it, and every
                        // later settings word starts two bytes earlier.
                        if (FileHeader.Reserved2 >= RecordVersion.MORETHAN8310)
                        {
                            fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.ObjectHeight = System.BitConverter.ToUInt16(bytes, 0);
                        }
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.MinSize = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.MaxSize = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.BadEnv = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.Animal = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.AreaAutoRefresh = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.AreaUpdate = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.AreaUpdateH = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.DetectVLine = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.AlarmDuration = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.AreaLineH = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.AreaLineV = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.Offset = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.AMEnable = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.AMTime = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.AMRate = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.AMSensitivity = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.AREnable = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.ARTime = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.ARRate = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.SOEnable = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.SOTime = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.SORate = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.SOSensitivity = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.DQOutputEnable = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.DQOffDelay = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.RelayCount = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.Relay1.IO = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.Relay1.Contact = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.Relay1.Alarm = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.Relay2.IO = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.Relay2.Contact = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.Relay2.Alarm = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.Relay3.IO = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.Relay3.Contact = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.Relay3.Alarm = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.Relay4.IO = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.Relay4.Contact = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].SettingsDatas.Relay4.Alarm = System.BitConverter.ToUInt16(bytes, 0);
                        // The reserved words are read into a local buffer only to move past them;
                        // SettingsDatas.Reserved is not filled from the file.
                        byte[] settingsReservedBytes = new byte[this.RecordDatas[i].SettingsDatas.Reserved.Length * 2];
                        fs.Read(settingsReservedBytes, 0, this.RecordDatas[i].SettingsDatas.Reserved.Length * 2);

                        fs.Read(bytes, 0, 2); this.RecordDatas[i].MOSize = System.BitConverter.ToUInt16(bytes, 0);
                        fs.Read(bytes, 0, 2); this.RecordDatas[i].MOCnt = System.BitConverter.ToUInt16(bytes, 0);
                        // MOCnt sets both the array length and the number of 32-byte entries read;
                        // MOSize is only stored.
                        this.RecordDatas[i].MODatas = new Comm.Data.RLS2020MOData[this.RecordDatas[i].MOCnt];
                        for (int j = 0; j < this.RecordDatas[i].MOCnt; j++)
                        {
                            this.RecordDatas[i].MODatas[j] = new Comm.Data.RLS2020MOData();
                            // The four coordinate fields are decoded as signed 16-bit values,
                            // which restores negative values that Save wrote through a UInt16
                            // cast. The remaining fields are decoded as unsigned.
                            fs.Read(bytes, 0, 2); this.RecordDatas[i].MODatas[j].CurrentX = System.BitConverter.ToInt16(bytes, 0);
                            fs.Read(bytes, 0, 2); this.RecordDatas[i].MODatas[j].CurrentY = System.BitConverter.ToInt16(bytes, 0);
                            fs.Read(bytes, 0, 2); this.RecordDatas[i].MODatas[j].OriginalX = System.BitConverter.ToInt16(bytes, 0);
                            fs.Read(bytes, 0, 2); this.RecordDatas[i].MODatas[j].OriginalY = System.BitConverter.ToInt16(bytes, 0);
                            fs.Read(bytes, 0, 2); this.RecordDatas[i].MODatas[j].Area = System.BitConverter.ToUInt16(bytes, 0);
                            fs.Read(bytes, 0, 2); this.RecordDatas[i].MODatas[j].Size = System.BitConverter.ToUInt16(bytes, 0);
                            fs.Read(bytes, 0, 2); this.RecordDatas[i].MODatas[j].Status = System.BitConverter.ToUInt16(bytes, 0);
                            fs.Read(bytes, 0, 2); this.RecordDatas[i].MODatas[j].Time = System.BitConverter.ToUInt16(bytes, 0);
                            fs.Read(bytes, 0, 2); this.RecordDatas[i].MODatas[j].Cycle = System.BitConverter.ToUInt16(bytes, 0);
                            fs.Read(bytes, 0, 2); this.RecordDatas[i].MODatas[j].Step = System.BitConverter.ToUInt16(bytes, 0);
                            fs.Read(bytes, 0, 2); this.RecordDatas[i].MODatas[j].Distance = System.BitConverter.ToUInt16(bytes, 0);
                            fs.Read(bytes, 0, 2); this.RecordDatas[i].MODatas[j].SpeedX = System.BitConverter.ToUInt16(bytes, 0);
                            fs.Read(bytes, 0, 2); this.RecordDatas[i].MODatas[j].SpeedY = System.BitConverter.ToUInt16(bytes, 0);
                            fs.Read(bytes, 0, 2); this.RecordDatas[i].MODatas[j].Height = System.BitConverter.ToUInt16(bytes, 0);
                            fs.Read(bytes, 0, 2); this.RecordDatas[i].MODatas[j].PreStep = System.BitConverter.ToUInt16(bytes, 0);
                            fs.Read(bytes, 0, 2); this.RecordDatas[i].MODatas[j].PreDistance = System.BitConverter.ToUInt16(bytes, 0);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from opening or reading is passed on to the caller. Fields filled
                // before the failure keep their new values.
                throw ex;
            }
        }
    }
}
