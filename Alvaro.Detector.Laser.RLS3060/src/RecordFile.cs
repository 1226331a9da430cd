/*
 * Turns a whole recording into bytes and back: a fixed file header, a sensor header of
 * length-prefixed strings, then one block per frame. Save walks FileHeader, SensorHeader and each
 * element of RecordDatas in order and writes every field through BitConverter. Load reads the same
 * sequence from the start of the stream, rebuilding fresh RecordData, SettingsData and MOData
 * objects as it goes. The counts it meets along the way (string sizes, TotalDataNum, StepCnt,
 * RECSize, MOCnt) decide how many bytes it takes next, so one wrong count shifts everything after
 * it. The three public fields are the only state; the path constructor fills them by running the
 * default constructor first and then Load.
 */
using Alvaro.Detector.Laser.RLS3060.Comm.Data;
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace Alvaro.Detector.Laser.RLS3060
{
    /// <summary>
    /// Reads and writes one recording as a flat little-endian binary stream with no magic number or
    /// version, so Save and Load must list the same fields in the same order and widths.
    /// </summary>
    public class RecordFile
    {
        /// <summary>
        /// Written as 16 two-byte fields, 32 bytes in all, at the very start of the file.
        /// </summary>
        public RecordFileHeader FileHeader;

        /// <summary>
        /// Written directly after the 32-byte file header. Each of its three strings has its own
        /// two-byte size in front, so this part of the file grows and shrinks with the strings.
        /// </summary>
        public RecordFileSensorHeader SensorHeader;

        /// <summary>
        /// Save writes one frame per element, but Load reads FileHeader.TotalDataNum frames, so
        /// that count must equal RecordDatas.Length for a file to reload.
        /// </summary>
        public RecordData[] RecordDatas;

        /// <summary>
        /// Both headers are created here so Load can fill their fields without null checks.
        /// </summary>
        public RecordFile()
        {
            // RecordDatas is not allocated here and stays null until Load runs or a caller assigns
            // it.
            FileHeader = new RecordFileHeader();
            SensorHeader = new RecordFileSensorHeader();
        }

        /// <summary>
        /// Loads at once; any I/O or format error comes out of the constructor.
        /// </summary>
        public RecordFile(string path) : this()
        {
            // If Load throws, the constructor never completes, so this overload never hands a
            // caller a half-loaded object.
            Load(path);
        }

        /// <summary>
        /// Saves the whole recording, replacing any file already at path. RecordDatas must not be
        /// null, and every frame needs its arrays (but the mask), REC and SettingsDatas set.
        /// </summary>
        public void Save(string path)
        {
            // The using block closes the stream even when a later field throws. The file then
            // keeps only the bytes written up to that point, which Load would read as a shorter,
            // misaligned recording.
            using (FileStream sw = File.Create(path))
            {
                // BitConverter uses the machine's byte order, little-endian on Windows, and two
                // bytes of each UInt16 are taken as they are.
                sw.Write(BitConverter.GetBytes(FileHeader.Year), 0, 2);
                sw.Write(BitConverter.GetBytes(FileHeader.Mon), 0, 2);
                sw.Write(BitConverter.GetBytes(FileHeader.Day), 0, 2);
                sw.Write(BitConverter.GetBytes(FileHeader.Hour), 0, 2);
                sw.Write(BitConverter.GetBytes(FileHeader.Min), 0, 2);
                sw.Write(BitConverter.GetBytes(FileHeader.Sec), 0, 2);
                // PlayForm divides 1000 by Fps to get its timer period, so a file saved with Fps 0
                // throws when playback starts.
                sw.Write(BitConverter.GetBytes(FileHeader.Fps), 0, 2);
                // PlayForm reads RecordDatas[PreDataNum] to fill its REC box when a file is
                // selected, so PreDataNum must be smaller than TotalDataNum for a saved file to
                // open there without error.
                sw.Write(BitConverter.GetBytes(FileHeader.TotalDataNum), 0, 2);
                sw.Write(BitConverter.GetBytes(FileHeader.PreDataNum), 0, 2);
                // The reserved fields are written with their current values, but Load sets them
                // all to 0, so they do not round-trip.
                sw.Write(BitConverter.GetBytes(FileHeader.Reserved2), 0, 2);
                sw.Write(BitConverter.GetBytes(FileHeader.Reserved3), 0, 2);
                sw.Write(BitConverter.GetBytes(FileHeader.Reserved4), 0, 2);
                sw.Write(BitConverter.GetBytes(FileHeader.Reserved5), 0, 2);
                sw.Write(BitConverter.GetBytes(FileHeader.Reserved6), 0, 2);
                sw.Write(BitConverter.GetBytes(FileHeader.Reserved7), 0, 2);
                sw.Write(BitConverter.GetBytes(FileHeader.Reserved8), 0, 2);

                // Each string goes as a two-byte length, then that many ASCII bytes. ModelSize
                // must not exceed the encoded length of Model, or Write throws; a smaller size
                // cuts the string short.
                sw.Write(BitConverter.GetBytes(SensorHeader.ModelSize), 0, 2);
                // Encoding.ASCII turns each non-ASCII character into '?', so such text does not
                // come back unchanged after a reload.
                sw.Write(Encoding.ASCII.GetBytes(SensorHeader.Model), 0, SensorHeader.ModelSize);
                sw.Write(BitConverter.GetBytes(SensorHeader.VersionSize), 0, 2);
                sw.Write(Encoding.ASCII.GetBytes(SensorHeader.Version), 0, SensorHeader.VersionSize);
                sw.Write(BitConverter.GetBytes(SensorHeader.SerialSize), 0, 2);
                sw.Write(Encoding.ASCII.GetBytes(SensorHeader.Serial), 0, SensorHeader.SerialSize);

                // The index is a ushort, so at most 65535 frames can be numbered; the frame's own
                // No field is not written.
                for (ushort index = 0; index < RecordDatas.Length; index++)
                {
                    // Load reads this value back into No.
                    sw.Write(BitConverter.GetBytes(index), 0, 2);

                    // Each frame block starts with the index, Layer and StepCnt, six bytes in all.
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].Layer), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].StepCnt), 0, 2);
                    // Load ignores DistSize and reads StepCnt values, so Distance must hold
                    // exactly StepCnt entries. The same holds for Level, DetectDistance and
                    // InitialDistance.
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].DistSize), 0, 2);
                    // Each distance takes two bytes. With StepCnt 10, the four size fields and
                    // four per-step arrays take 4*2 + 10*(2+1+2+2) = 78 bytes; Level is the only
                    // one-byte array.
                    foreach (var item in RecordDatas[index].Distance)
                    {
                        sw.Write(BitConverter.GetBytes(item), 0, 2);
                    }
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].LevelSize), 0, 2);
                    // Level holds bytes, so the low byte keeps each value whole, from 0 to 255.
                    // Load reads them back one by one with ReadByte.
                    foreach (var item in RecordDatas[index].Level)
                    {
                        // Only the low byte of each level is written, one byte per step.
                        sw.Write(BitConverter.GetBytes((Int16)item), 0, 1);
                    }
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].DetectDistanceSize), 0, 2);
                    foreach (var item in RecordDatas[index].DetectDistance)
                    {
                        sw.Write(BitConverter.GetBytes(item), 0, 2);
                    }
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].InitialDistanceSize), 0, 2);
                    foreach (var item in RecordDatas[index].InitialDistance)
                    {
                        sw.Write(BitConverter.GetBytes(item), 0, 2);
                    }
                    // The mask grid follows with no dimensions stored, and Load always reads 109
                    // by 200 bytes, so MaskData must be exactly 109 x 200 (21800 bytes), row by
                    // row. A frame from before the first mask data gets an empty grid.
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].MaskSize), 0, 2);
                    // This is the frame's own MaskEnable. SettingsDatas has a separate MaskEnable
                    // that is written later in the same block.
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].MaskEnable), 0, 2);

                    // The ?? only picks what gets written and leaves the frame's MaskData null.
                    // Load still reads the zeros back as an allocated grid, so null and all-zero
                    // frames look the same after a reload.
                    byte[,] mask = RecordDatas[index].MaskData ?? new byte[109, 200];
                    // GetUpperBound returns the last index, not the length, so the loops use <=.
                    // For 109 x 200 they cover rows 0 to 108 and columns 0 to 199.
                    int bound0 = mask.GetUpperBound(0);
                    int bound1 = mask.GetUpperBound(1);
                    for (int row = mask.GetLowerBound(0); row <= bound0; row++)
                    {
                        for (int col = mask.GetLowerBound(1); col <= bound1; col++)
                        {
                            byte item = mask[row, col];
                            // One byte per cell, taken from the low byte of the value.
                            sw.Write(BitConverter.GetBytes((Int16)item), 0, 1);
                        }
                    } 

                    sw.Write(BitConverter.GetBytes(RecordDatas[index].RECSize), 0, 2);
                    // The REC bytes are written by the string's length, not by RECSize, while Load
                    // reads RECSize bytes; the two must agree.
                    sw.Write(Encoding.ASCII.GetBytes(RecordDatas[index].REC), 0, RecordDatas[index].REC.Length);

                    // The settings block size comes from SettingsDatas.GetBytes(), cast to two
                    // bytes; Load keeps it in SettingsSize but does not use it to skip.
                    sw.Write(BitConverter.GetBytes((UInt16)RecordDatas[index].SettingsDatas.GetBytes()), 0, 2);
                    // From MinDistance to DMaskFileSelect there are 42 two-byte fields, 84 bytes,
                    // before the 10-byte name. Load assigns them in exactly this order, so adding
                    // or moving a field needs the same change in both methods.
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.MinDistance), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.MaxDistance), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.AreaResolution), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.MinAngle), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.MaxAngle), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.CenterStep), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.ScanSpeed), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.AreaType), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.StartStep), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.EndStep), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.Distance), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.StartDistance), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.Angle0), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.Angle1), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.Angle2), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.Angle3), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.Width0), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.Width1), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.Width2), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.Width3), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.AlertType), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.ObjectSize), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.DetectSens), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.AutoRefresh), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.EasyMode), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.Offset), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.SituationMode), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.CustomFlag), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.MaskEnable), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.AreaChangeEnable), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.DirtEnable), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.DQOutputEnable), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.AlertCancel), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.AlertBehindMax), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.SearchVHeightLimit), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.DetectVLine), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.Type), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.SearchHRadiusLimit), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.DMaskEnable), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.DMaskMode), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.DMaskZoneSelect), 0, 2);
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].SettingsDatas.DMaskFileSelect), 0, 2);
                    // Exactly 10 bytes are written; a shorter name is padded with spaces.
                    sw.Write(Encoding.ASCII.GetBytes(RecordDatas[index].SettingsDatas.DMaskFileName.PadRight(10)), 0, 10);
                    // Reserved is written as two-byte items; Load skips Reserved.Length * 2 bytes,
                    // so both sides depend on the length of a fresh SettingsData's Reserved array.
                    foreach (var item in RecordDatas[index].SettingsDatas.Reserved)
                    {
                        sw.Write(BitConverter.GetBytes(item), 0, 2);
                    }

                    // Load reads MOCnt objects, so MOCnt must equal the MODatas length.
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].MOSize), 0, 2);
                    // MOSize, just above, is written as set, but Load does not use it to find
                    // where the objects end. Only MOCnt counts them.
                    sw.Write(BitConverter.GetBytes(RecordDatas[index].MOCnt), 0, 2);
                    // MODatas must be non-null even when MOCnt is 0, because foreach over a null
                    // array throws.
                    foreach (MOData item in RecordDatas[index].MODatas)
                    {
                        // Each moving object is 21 four-byte fields, 84 bytes.
                        sw.Write(BitConverter.GetBytes(item.Time), 0, 4);
                        // With MOCnt 3 this loop adds 3 x 84 = 252 bytes after the two count
                        // fields. GetBytes writes the same four bytes for int and uint fields
                        // alike.
                        sw.Write(BitConverter.GetBytes(item.XOrigin), 0, 4);
                        sw.Write(BitConverter.GetBytes(item.YOrigin), 0, 4);
                        sw.Write(BitConverter.GetBytes(item.XArea), 0, 4);
                        sw.Write(BitConverter.GetBytes(item.YArea), 0, 4);
                        sw.Write(BitConverter.GetBytes(item.XSpeed), 0, 4);
                        sw.Write(BitConverter.GetBytes(item.YSpeed), 0, 4);
                        sw.Write(BitConverter.GetBytes(item.X), 0, 4);
                        sw.Write(BitConverter.GetBytes(item.Y), 0, 4);
                        sw.Write(BitConverter.GetBytes(item.Cycle), 0, 4);
                        sw.Write(BitConverter.GetBytes(item.Step), 0, 4);
                        sw.Write(BitConverter.GetBytes(item.Distance), 0, 4);
                        sw.Write(BitConverter.GetBytes(item.PStep), 0, 4);
                        sw.Write(BitConverter.GetBytes(item.PDistance), 0, 4);
                        sw.Write(BitConverter.GetBytes(item.V), 0, 4);
                        sw.Write(BitConverter.GetBytes(item.L), 0, 4);
                        sw.Write(BitConverter.GetBytes(item.Size), 0, 4);
                        sw.Write(BitConverter.GetBytes(item.DivArea), 0, 4);
                        sw.Write(BitConverter.GetBytes(item.Hi), 0, 4);
                        sw.Write(BitConverter.GetBytes(item.FirstTime), 0, 4);
                        sw.Write(BitConverter.GetBytes(item.HiTime), 0, 4);
                    }
                }
            }
        }

        /// <summary>
        /// Fills this object from path, replacing RecordDatas. Nothing checks the sizes, so a short
        /// or damaged file gives misplaced values, not an error.
        /// </summary>
        public void Load(string path)
        {
            // The catch rethrows with throw ex, which resets the stack trace to this method.
            try
            {
                // File.Open with only FileMode.Open requires the file to exist. It asks for read
                // and write access and shares nothing, so a read-only file, or one held open
                // elsewhere, fails here.
                using (FileStream sr = File.Open(path, FileMode.Open))
                {
                    // buf2 is reused for every two-byte field and buf10 for the settings name.
                    // Each value must be converted before the next Read overwrites the buffer.
                    byte[] buf2 = new byte[2];
                    byte[] buf10 = new byte[10];

                    // The return value of Read is ignored; at end of file buf2 keeps its old bytes
                    // and the field takes them again.
                    sr.Read(buf2, 0, 2);
                    // PlayForm builds a DateTime from Year through Sec. A value out of range, such
                    // as Mon 0, throws there, and its catch then disables frame stepping.
                    FileHeader.Year = BitConverter.ToUInt16(buf2, 0);
                    sr.Read(buf2, 0, 2);
                    FileHeader.Mon = BitConverter.ToUInt16(buf2, 0);
                    sr.Read(buf2, 0, 2);
                    FileHeader.Day = BitConverter.ToUInt16(buf2, 0);
                    sr.Read(buf2, 0, 2);
                    FileHeader.Hour = BitConverter.ToUInt16(buf2, 0);
                    sr.Read(buf2, 0, 2);
                    FileHeader.Min = BitConverter.ToUInt16(buf2, 0);
                    sr.Read(buf2, 0, 2);
                    FileHeader.Sec = BitConverter.ToUInt16(buf2, 0);
                    sr.Read(buf2, 0, 2);
                    FileHeader.Fps = BitConverter.ToUInt16(buf2, 0);
                    sr.Read(buf2, 0, 2);
                    FileHeader.TotalDataNum = BitConverter.ToUInt16(buf2, 0);
                    sr.Read(buf2, 0, 2);
                    FileHeader.PreDataNum = BitConverter.ToUInt16(buf2, 0);
                    // These reserved values are read past and set to 0 whatever the file holds.
                    sr.Read(buf2, 0, 2);
                    FileHeader.Reserved2 = 0;
                    sr.Read(buf2, 0, 2);
                    FileHeader.Reserved3 = 0;
                    sr.Read(buf2, 0, 2);
                    FileHeader.Reserved4 = 0;
                    sr.Read(buf2, 0, 2);
                    FileHeader.Reserved5 = 0;
                    sr.Read(buf2, 0, 2);
                    FileHeader.Reserved6 = 0;
                    sr.Read(buf2, 0, 2);
                    FileHeader.Reserved7 = 0;
                    sr.Read(buf2, 0, 2);
                    FileHeader.Reserved8 = 0;

                    // With Model "AB", Version "1.0" and Serial "X", the sensor header takes 2+2 +
                    // 2+3 + 2+1 = 12 bytes, so the first frame starts at byte offset 44.
                    sr.Read(buf2, 0, 2);
                    SensorHeader.ModelSize = BitConverter.ToUInt16(buf2, 0);
                    // A zero length gives an empty array and an empty string.
                    byte[] buf = new byte[SensorHeader.ModelSize];
                    // Near end of file Read can return fewer bytes than asked. The untouched tail
                    // of the fresh buffer stays zero, and GetString turns those bytes into '\0'
                    // characters.
                    sr.Read(buf, 0, SensorHeader.ModelSize);
                    SensorHeader.Model = Encoding.ASCII.GetString(buf, 0, SensorHeader.ModelSize);
                    sr.Read(buf2, 0, 2);
                    SensorHeader.VersionSize = BitConverter.ToUInt16(buf2, 0);
                    buf = new byte[SensorHeader.VersionSize];
                    sr.Read(buf, 0, SensorHeader.VersionSize);
                    SensorHeader.Version = Encoding.ASCII.GetString(buf, 0, SensorHeader.VersionSize);
                    sr.Read(buf2, 0, 2);
                    SensorHeader.SerialSize = BitConverter.ToUInt16(buf2, 0);
                    buf = new byte[SensorHeader.SerialSize];
                    sr.Read(buf, 0, SensorHeader.SerialSize);
                    SensorHeader.Serial = Encoding.ASCII.GetString(buf, 0, SensorHeader.SerialSize);

                    // TotalDataNum decides the frame count; when it is 0, RecordDatas is an empty
                    // array.
                    RecordDatas = new RecordData[FileHeader.TotalDataNum];

                    // Each pass builds a new RecordData, so nothing from an earlier Load on this
                    // object is reused.
                    for (int i = 0; i < FileHeader.TotalDataNum; i++)
                    {
                        // The RecordData constructor leaves every array null and REC empty. Each
                        // of them is replaced below.
                        RecordDatas[i] = new RecordData();

                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].No = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].Layer = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        // StepCnt is read before the four per-step arrays and sizes all of them. A
                        // frame with StepCnt 0 still carries its four size fields, with no values
                        // between them.
                        RecordDatas[i].StepCnt = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].DistSize = BitConverter.ToUInt16(buf2, 0);
                        // The array is sized by StepCnt, not DistSize, matching the values Save
                        // writes per step.
                        RecordDatas[i].Distance = new UInt16[RecordDatas[i].StepCnt];
                        for (int j = 0; j < RecordDatas[i].StepCnt; j++)
                        {
                            sr.Read(buf2, 0, 2);
                            RecordDatas[i].Distance[j] = BitConverter.ToUInt16(buf2, 0);
                        }

                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].LevelSize = BitConverter.ToUInt16(buf2, 0);
                        RecordDatas[i].Level = new Byte[RecordDatas[i].StepCnt];
                        for (int j = 0; j < RecordDatas[i].StepCnt; j++)
                        {
                            // ReadByte returns -1 at end of file, which the cast turns into 255.
                            RecordDatas[i].Level[j] = (byte)sr.ReadByte();
                        }

                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].DetectDistanceSize = BitConverter.ToUInt16(buf2, 0);
                        RecordDatas[i].DetectDistance = new UInt16[RecordDatas[i].StepCnt];
                        for (int j = 0; j < RecordDatas[i].StepCnt; j++)
                        {
                            sr.Read(buf2, 0, 2);
                            RecordDatas[i].DetectDistance[j] = BitConverter.ToUInt16(buf2, 0);
                        }

                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].InitialDistanceSize = BitConverter.ToUInt16(buf2, 0);
                        RecordDatas[i].InitialDistance = new UInt16[RecordDatas[i].StepCnt];
                        for (int j = 0; j < RecordDatas[i].StepCnt; j++)
                        {
                            sr.Read(buf2, 0, 2);
                            RecordDatas[i].InitialDistance[j] = BitConverter.ToUInt16(buf2, 0);
                        }

                        // MaskSize is kept as read but, like the other size fields, does not
                        // change how many bytes are consumed.
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].MaskSize = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].MaskEnable = BitConverter.ToUInt16(buf2, 0);
                        // The grid size is fixed here, as the file does not store it.
                        RecordDatas[i].MaskData = new byte[109, 200];
                        // This makes 21800 single-byte reads per frame. At end of file each
                        // returns -1, so every remaining cell becomes 255.
                        for (int row = 0; row < 109; row++)
                        {
                            for (int col = 0; col < 200; col++)
                            {
                                RecordDatas[i].MaskData[row, col] = (byte)sr.ReadByte();
                            }
                        }

                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].RECSize = BitConverter.ToUInt16(buf2, 0);
                        // RECSize alone decides how many bytes make up REC. PlayForm shows the REC
                        // of frame PreDataNum when a file is chosen.
                        buf = new byte[RecordDatas[i].RECSize];
                        sr.Read(buf, 0, RecordDatas[i].RECSize);
                        RecordDatas[i].REC = Encoding.ASCII.GetString(buf, 0, RecordDatas[i].RECSize);

                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsSize = BitConverter.ToUInt16(buf2, 0);
                        RecordDatas[i].SettingsDatas = new SettingsData();
                        sr.Read(buf2, 0, 2);
                        // The settings fields follow in the order Save writes them. Reading one
                        // out of place shifts every later value in the frame, including the
                        // mask-file name and the moving objects.
                        RecordDatas[i].SettingsDatas.MinDistance = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.MaxDistance = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.AreaResolution = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.MinAngle = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.MaxAngle = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.CenterStep = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.ScanSpeed = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.AreaType = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.StartStep = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.EndStep = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.Distance = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.StartDistance = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.Angle0 = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.Angle1 = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.Angle2 = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.Angle3 = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.Width0 = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.Width1 = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.Width2 = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.Width3 = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.AlertType = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.ObjectSize = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.DetectSens = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.AutoRefresh = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.EasyMode = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.Offset = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.SituationMode = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.CustomFlag = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.MaskEnable = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.AreaChangeEnable = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.DirtEnable = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.DQOutputEnable = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.AlertCancel = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.AlertBehindMax = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.SearchVHeightLimit = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.DetectVLine = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.Type = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.SearchHRadiusLimit = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.DMaskEnable = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.DMaskMode = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.DMaskZoneSelect = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].SettingsDatas.DMaskFileSelect = BitConverter.ToUInt16(buf2, 0);
                        // Save pads the name with spaces to 10 bytes, so "ABC" comes back as "ABC"
                        // followed by seven spaces.
                        sr.Read(buf10, 0, 10);
                        // GetString takes all 10 bytes, so any padding stays in the string.
                        RecordDatas[i].SettingsDatas.DMaskFileName = Encoding.ASCII.GetString(buf10);
                        // Reserved values are skipped, not stored; SettingsData keeps its own
                        // defaults.
                        buf = new byte[RecordDatas[i].SettingsDatas.Reserved.Length * 2];
                        // The number of bytes consumed here is twice the Reserved length; with 8
                        // items it would skip 16 bytes.
                        sr.Read(buf, 0, RecordDatas[i].SettingsDatas.Reserved.Length * 2);

                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].MOSize = BitConverter.ToUInt16(buf2, 0);
                        sr.Read(buf2, 0, 2);
                        RecordDatas[i].MOCnt = BitConverter.ToUInt16(buf2, 0);

                        // MOData fields are four bytes each, some read signed and some unsigned,
                        // matching the field types.
                        byte[] buf4 = new byte[4];
                        // MODatas is sized from MOCnt alone, and MOSize plays no part.
                        RecordDatas[i].MODatas = new MOData[RecordDatas[i].MOCnt];
                        // With MOCnt 0 the array is empty and no bytes are read, so the next frame
                        // starts right after the count.
                        for (int k = 0; k < RecordDatas[i].MOCnt; k++)
                        {
                            RecordDatas[i].MODatas[k] = new MOData();

                            sr.Read(buf4, 0, 4);
                            RecordDatas[i].MODatas[k].Time = BitConverter.ToUInt32(buf4, 0);
                            sr.Read(buf4, 0, 4);
                            RecordDatas[i].MODatas[k].XOrigin = BitConverter.ToInt32(buf4, 0);
                            sr.Read(buf4, 0, 4);
                            RecordDatas[i].MODatas[k].YOrigin = BitConverter.ToInt32(buf4, 0);
                            sr.Read(buf4, 0, 4);
                            RecordDatas[i].MODatas[k].XArea = BitConverter.ToInt32(buf4, 0);
                            sr.Read(buf4, 0, 4);
                            RecordDatas[i].MODatas[k].YArea = BitConverter.ToInt32(buf4, 0);
                            sr.Read(buf4, 0, 4);
                            RecordDatas[i].MODatas[k].XSpeed = BitConverter.ToInt32(buf4, 0);
                            sr.Read(buf4, 0, 4);
                            RecordDatas[i].MODatas[k].YSpeed = BitConverter.ToInt32(buf4, 0);
                            sr.Read(buf4, 0, 4);
                            RecordDatas[i].MODatas[k].X = BitConverter.ToInt32(buf4, 0);
                            sr.Read(buf4, 0, 4);
                            RecordDatas[i].MODatas[k].Y = BitConverter.ToInt32(buf4, 0);
                            sr.Read(buf4, 0, 4);
                            RecordDatas[i].MODatas[k].Cycle = BitConverter.ToUInt32(buf4, 0);
                            sr.Read(buf4, 0, 4);
                            RecordDatas[i].MODatas[k].Step = BitConverter.ToUInt32(buf4, 0);
                            sr.Read(buf4, 0, 4);
                            RecordDatas[i].MODatas[k].Distance = BitConverter.ToUInt32(buf4, 0);
                            sr.Read(buf4, 0, 4);
                            RecordDatas[i].MODatas[k].PStep = BitConverter.ToUInt32(buf4, 0);
                            sr.Read(buf4, 0, 4);
                            RecordDatas[i].MODatas[k].PDistance = BitConverter.ToUInt32(buf4, 0);
                            sr.Read(buf4, 0, 4);
                            RecordDatas[i].MODatas[k].V = BitConverter.ToUInt32(buf4, 0);
                            sr.Read(buf4, 0, 4);
                            RecordDatas[i].MODatas[k].L = BitConverter.ToUInt32(buf4, 0);
                            sr.Read(buf4, 0, 4);
                            RecordDatas[i].MODatas[k].Size = BitConverter.ToUInt32(buf4, 0);
                            sr.Read(buf4, 0, 4);
                            RecordDatas[i].MODatas[k].DivArea = BitConverter.ToInt32(buf4, 0);
                            sr.Read(buf4, 0, 4);
                            RecordDatas[i].MODatas[k].Hi = BitConverter.ToInt32(buf4, 0);
                            sr.Read(buf4, 0, 4);
                            RecordDatas[i].MODatas[k].FirstTime = BitConverter.ToUInt32(buf4, 0);
                            sr.Read(buf4, 0, 4);
                            RecordDatas[i].MODatas[k].HiTime = BitConverter.ToUInt32(buf4, 0);
                        }                      
                    }
                }
            }
            catch (Exception ex)
            {
                // Load writes straight into FileHeader, SensorHeader and the new RecordDatas.
                // Fields read before the exception therefore stay on this object when Load is
                // called directly rather than through the constructor.
                throw ex;
            }
        }
    }
}
