/*
 * Defines plain data holders for a laser detector: per-layer readings and masks, detector
 * identity, area parameters, settings with relays, and tracked-object records. It also holds fixed
 * relative folder paths and file names. RLS2020SearchInit and RLS2020SearchSetting each map one
 * binary file onto properties. The file is read as soon as the object is built, and WriteFile
 * writes the same layout back. Both files start with the same header of eight 16-bit values, and
 * TotalStep from that header sets how many entries each table after it holds. Reads and writes
 * must keep the same field order and the same field types, or a file written by one side will no
 * longer parse on the other.
 */
using System;
using Alvaro.Detector.Laser.RLS2020.Comm.Data;

namespace Alvaro.Detector.Laser.RLS2020
{
    /// <summary>
    /// The constructor leaves both counters at zero and gives an empty LayerData, so LayerDt is
    /// non-null while every array inside it is still null.
    /// </summary>
    public class SavingData
    {
        public int Layer;
        public int Counter;
        public LayerData LayerDt;

        public SavingData()
        {
            Layer = 0;
            Counter = 0;
            LayerDt = new LayerData();
        }
    }

    /// <summary>
    /// The paths are relative and use backslash separators, while FTP_ROOT is a forward slash. The
    /// fields are static and not readonly, so any reassignment changes them for the whole process.
    /// </summary>
    public static class Directories
    {
        public static string FTP_ROOT = "/";

        public static string MODEL = "plugin\\detector\\rls2020\\model\\";

        public static string SETTINGS = "plugin\\detector\\rls2020\\settings\\";
    }

    /// <summary>
    /// EXTENSION_RECORD carries its leading dot, so it is appended directly to a base name without
    /// adding a separator.
    /// </summary>
    public static class RLS2020Names
    {
        public static string FILENAME_SEARCH_CONF = "search.conf";

        public static string FILENAME_SEARCH_USER_CONF = "search_usr.conf";

        public static string FILENAME_SEARCH_USERDEF_CONF = "search_usrdef.conf";

        public static string FILENAME_SEARCH_CUSTOM_CONF = "search_custom.conf";

        public static string FILENAME_SEARCH_COMM_CONF = "comm_usr.conf";

        public static string FILENAME_SEARCH_INFO = "search.info";

        public static string FILENAME_SEARCH_INIT = "search.init";

        public static string FILENAME_SEARCH_MASK1 = "search1.mask";

        public static string FILENAME_SEARCH_MASK2 = "search2.mask";

        public static string FILENAME_SEARCH_MASK3 = "search3.mask";

        public static string FILENAME_SEARCH_MASK4 = "search4.mask";

		public static string FILENAME_NETWORK_INTERFACES = "interfaces";

		public static string FILENAME_AUTO_FUNCTION = "2020tasf";

        public static string EXTENSION_RECORD = ".record";
    }

    /// <summary>
    /// There is no constructor, so every array is null and Size is 0 until a caller assigns them.
    /// MaskData is a rectangular two-dimensional array, not a jagged one.
    /// </summary>
    public class LayerData
    {
        public ushort[] Distance { get; set; }

        public ushort[] FirstDistance { get; set; }

        public ushort[] SecondDistance { get; set; }

        public byte[] Level { get; set; }

        public byte[] FirstLevel { get; set; }

        public byte[] SecondLevel { get; set; }

        public bool Enable { get; set; }

        public int MaskSelect { get; set; }

        public byte[,] MaskData { get; set; }

        public ushort Size { get; set; }

        public byte[] StepLevel { get; set; }
    }

    public class MaskingData
    {
        public int Row { get; set; }

        public int Column { get; set; }

        public byte[] Masking { get; set; }
    }

    /// <summary>
    /// The area codes do not follow name order: A1 is 1 and A2 is 0, A5 is 5 and A6 is 4. Code
    /// handling mask bytes should use these fields rather than work out a value from the number in
    /// a name. NONE and Mask lie above all eight area codes.
    /// </summary>
    public static class MASKING_AREA
    {
        public static byte NONE = 15;
        public static byte Mask = 14;

        public static byte A1 = 1;
        public static byte A2 = 0;
        public static byte A3 = 2;
        public static byte A4 = 3;

        public static byte A5 = 5;
        public static byte A6 = 4;
        public static byte A7 = 6;
        public static byte A8 = 7;
    }

    public class DetectorInfos
    {
        public string Model { get; set; }

        public string Version { get; set; }

        public string SerialNo { get; set; }

        public string IPAddr { get; set; }
    }

    public class AreaInfomations
    {
        public ushort Layer { get; set; }

        public double Range { get; set; }

        public ushort Step { get; set; }

        public ushort AngleResolution { get; set; }

        public ushort RotationalSpeed { get; set; }

        public ushort MinDistance { get; set; }

        public ushort MaxDistance { get; set; }

        public ushort MinStep { get; set; }

        public ushort MaxStep { get; set; }

        public ushort CenterStep { get; set; }

        public ushort IsAreaSet { get; set; }
    }

    public class RelaySettings
    {
        public ushort IO { get; set; }

        public ushort Contact { get; set; }

        public ushort Alarm { get; set; }
    }

    public class AreaSettings
    {
        public ushort Mode { get; set; }

        public ushort Custom { get; set; }

        public ushort Function { get; set; }

        public ushort Sensitivity { get; set; }

        public ushort ObjectSize { get; set; }

        public ushort ObjectHeight { get; set; }

        public ushort MinSize { get; set; }

        public ushort MaxSize { get; set; }

        public ushort BadEnvironment { get; set; }

        public ushort Animal { get; set; }

        public ushort AreaAutoRefresh { get; set; }

        public ushort AreaUpdate { get; set; }

        public ushort AreaUpdateH { get; set; }

        public ushort UpdateHeightLimit { get; set; }

        public ushort DetectVLine { get; set; }

        public ushort AlarmDuration { get; set; }

        public ushort AreaLineWidth { get; set; }

        public ushort AreaLineHeight { get; set; }

        public ushort Offset { get; set; }

        public ushort AMEnable { get; set; }

        public ushort AMTime { get; set; }

        public ushort AMRate { get; set; }

        public ushort AMSensitivity { get; set; }

        public ushort AREnable { get; set; }

        public ushort ARTime { get; set; }

        public ushort ARSensitivity { get; set; }

        public ushort SOEnable { get; set; }

        public ushort SOTime { get; set; }

        public ushort SORate { get; set; }

        public ushort SOSensitivity { get; set; }

        public ushort DQOutputEnable { get; set; }

        public ushort DQOffDelay { get; set; }

        public ushort RelayCount { get; set; }

        /// <summary>
        /// RelayCount is a separate field, and nothing here keeps it equal to the length of Relay,
        /// which stays null until assigned.
        /// </summary>
        public RelaySettings[] Relay { get; set; }

        public ushort BorderSens { get; set; }

    }

    /// <summary>
    /// The two position pairs are signed 16-bit values, while every other field is unsigned.
    /// </summary>
    public class MOData
    {
        public short CurrentX { get; set; }

        public short CurrentY { get; set; }

        public short OriginalX { get; set; }

        public short OriginalY { get; set; }

        public ushort Area { get; set; }

        public ushort Size { get; set; }

        public ushort Status { get; set; }

        public ushort Time { get; set; }

        public ushort Cycle { get; set; }

        public ushort Step { get; set; }

        public ushort Distance { get; set; }

        public ushort SpeedX { get; set; }

        public ushort SpeedY { get; set; }

        public ushort Height { get; set; }

        public ushort PreStep { get; set; }

        public ushort PreDistance { get; set; }
    }

    /// <summary>
    /// MOCount is set on its own, apart from MODt, and MODt is null until a caller assigns it.
    /// </summary>
    public class MOsData
    {
        public ushort MOCount { get; set; }

        public MOData[] MODt { get; set; }
    }

    public class RLS2020Data
    {
        public int CurrentLayer { get; set; }

        public ushort[] DetectionArea { get; set; }

        public ushort[] InitialArea { get; set; }

        public string EventCode { get; set; }

        public LayerData[] LayerDt { get; set; }

        public DetectorInfos DetectorInfo { get; set; }

        public AreaInfomations AreaInformation { get; set; }

        public AreaSettings AreaSetting { get; set; }

        public MOsData MOsDt { get; set; }

        public RLS2020Data(int layerNum)
        {
            // Four layer slots are created, and each is a fresh LayerData whose arrays are still
            // null.
            LayerDt = new LayerData[4];
            for (int i = 0; i < 4; ++i)
            {
                LayerDt[i] = new LayerData();
            }

            // DetectionArea, InitialArea and EventCode remain null. The nested objects are created
            // empty, so their own arrays, such as MODt and Relay, are still null.
            DetectorInfo = new DetectorInfos();
            AreaInformation = new AreaInfomations();
            AreaSetting = new AreaSettings();
            MOsDt = new MOsData();
        }
    }

    /// <summary>
    /// The file holds a 16-byte header, then TotalStep three-byte Gauss entries, then TotalStep
    /// four-byte distances, then TotalStep level bytes. For example, TotalStep 100 gives 16 + 300 +
    /// 400 + 100 = 916 bytes.
    /// </summary>
    public class RLS2020SearchInit
    {
        private string _filePath;

        public short Model { get; set; }

        public short Version { get; set; }

        public short TotalStep { get; set; }

        public short ActiveStep { get; set; }

        public short Reserve1 { get; set; }

        public short Reserve2 { get; set; }

        public short Reserve3 { get; set; }

        public short Reserve4 { get; set; }

        public GaussElem[] Gauss { get; set; }

        public int[] Distance { get; set; }

        public byte[] LevelNumber { get; set; }

        /// <summary>
        /// Reading happens inside the constructor, so any I/O or format error escapes from new and
        /// no instance is returned.
        /// </summary>
        public RLS2020SearchInit(string path)
        {
            _filePath = path;
            ReadFile();
        }

        public void ReadFile()
        {
            try
            {
                // File.Open with only a mode asks for read and write access with no sharing. A
                // missing file, a read-only file or one held open elsewhere makes this line throw.
                using (System.IO.BinaryReader br = new System.IO.BinaryReader(System.IO.File.Open(_filePath, System.IO.FileMode.Open)))
                {
                    // BinaryReader reads little-endian, and these eight reads consume the 16-byte
                    // header in the order WriteFile emits it.
                    this.Model = br.ReadInt16();
                    this.Version = br.ReadInt16();
                    this.TotalStep = br.ReadInt16();
                    this.ActiveStep = br.ReadInt16();
                    this.Reserve1 = br.ReadInt16();
                    this.Reserve2 = br.ReadInt16();
                    this.Reserve3 = br.ReadInt16();
                    this.Reserve4 = br.ReadInt16();

                    this.Gauss = new GaussElem[this.TotalStep];
                    // A negative TotalStep throws when the array is created.
                    for (int i = 0; i < this.TotalStep; ++i)
                    {
                        this.Gauss[i] = new GaussElem();
                        this.Gauss[i].V = br.ReadByte();
                        this.Gauss[i].D = br.ReadByte();
                        this.Gauss[i].M = br.ReadByte();
                    }

                    // Distances begin only after every Gauss triple has been read, so each table
                    // sits whole in the file rather than being interleaved step by step.
                    this.Distance = new int[this.TotalStep];
                    for (int i = 0; i < this.TotalStep; ++i)
                    {
                        this.Distance[i] = br.ReadInt32();
                    }

                    this.LevelNumber = new byte[this.TotalStep];
                    for (int i = 0; i < this.TotalStep; ++i)
                    {
                        this.LevelNumber[i] = br.ReadByte();
                    }
                }
            }
            catch
            {
                // A missing, locked or short file is passed on, so no caller goes on with tables
                // left null or partly filled.
                throw;
            }
        }

        /// <summary>
        /// File.Create makes a new file or truncates an existing one. Each table is written by its
        /// array length, not by TotalStep, so ReadFile can read the file back only when all three
        /// arrays have exactly TotalStep entries.
        /// </summary>
        public void WriteFile()
        {
            try
            {
                using (System.IO.BinaryWriter bw = new System.IO.BinaryWriter(System.IO.File.Create(_filePath)))
                {
                    // The properties are short, so these overloads write two bytes each. Changing
                    // a property type would change the header size and shift every table after it.
                    bw.Write(this.Model);
                    bw.Write(this.Version);
                    bw.Write(this.TotalStep);
                    bw.Write(this.ActiveStep);
                    bw.Write(this.Reserve1);
                    bw.Write(this.Reserve2);
                    bw.Write(this.Reserve3);
                    bw.Write(this.Reserve4);

                    foreach(var item in this.Gauss)
                    {
                        // The byte overloads write one byte per field, in the V, D, M order that
                        // ReadFile expects.
                        bw.Write(item.V);
                        bw.Write(item.D);
                        bw.Write(item.M);
                    }

                    foreach(var item in this.Distance)
                    {
                        // Each int is written as four little-endian bytes, to match ReadInt32.
                        bw.Write(item);
                    }

                    foreach(var item in this.LevelNumber)
                    {
                        bw.Write(item);
                    }
                }
            }
            catch
            {
                // A bare throw keeps the original stack trace. Because the file was already
                // truncated, a failure partway through leaves a shortened file on disk.
                throw;
                
            }
        }
    }

    /// <summary>
    /// The three fields are serialized as one byte each in declaration order, so one entry takes
    /// exactly three bytes on disk.
    /// </summary>
    public class GaussElem
    {
        public byte V;
        public byte D;
        public byte M;
    }

    /// <summary>
    /// The file holds the same 16-byte header followed by TotalStep four-byte distances. For
    /// example, TotalStep 100 gives 16 + 400 = 416 bytes.
    /// </summary>
    public class RLS2020SearchSetting
    {
        private string _filePath;

        public short Model { get; set; }

        public short Version { get; set; }

        public short TotalStep { get; set; }

        public short ActiveStep { get; set; }

        public short Reserve1 { get; set; }

        public short Reserve2 { get; set; }

        public short Reserve3 { get; set; }

        public short Reserve4 { get; set; }

        public int[] Distance { get; set; }

        /// <summary>
        /// A missing, locked or short file throws from construction, with Distance left null.
        /// </summary>
        public RLS2020SearchSetting(string path)
        {
            _filePath = path;
            ReadFile();
        }

        public void ReadFile()
        {
            try
            {
                // This open has the same access and sharing demands as the one in
                // RLS2020SearchInit, so a read-only or shared file fails here too.
                using (System.IO.BinaryReader br = new System.IO.BinaryReader(System.IO.File.Open(_filePath, System.IO.FileMode.Open)))
                {
                    this.Model = br.ReadInt16();
                    this.Version = br.ReadInt16();
                    this.TotalStep = br.ReadInt16();
                    this.ActiveStep = br.ReadInt16();
                    this.Reserve1 = br.ReadInt16();
                    this.Reserve2 = br.ReadInt16();
                    this.Reserve3 = br.ReadInt16();
                    this.Reserve4 = br.ReadInt16();

                    this.Distance = new int[this.TotalStep];
                    for (int i = 0; i < this.TotalStep; ++i)
                    {
                        this.Distance[i] = br.ReadInt32();
                    }
                }
            }
            catch
            {
                // Distance is cleared so a partly filled table is never visible. Header properties
                // read before the failure keep their values.
                this.Distance = null;
                throw;
            }
        }

        /// <summary>
        /// This loop is bounded by TotalStep rather than by the array length. Distance must hold at
        /// least TotalStep entries or indexing throws, and any entries beyond TotalStep are not
        /// written.
        /// </summary>
        public void WriteFile()
        {
            try
            {
                using (System.IO.BinaryWriter bw = new System.IO.BinaryWriter(System.IO.File.Create(_filePath)))
                {
                    bw.Write(this.Model);
                    bw.Write(this.Version);
                    bw.Write(this.TotalStep);
                    bw.Write(this.ActiveStep);
                    bw.Write(this.Reserve1);
                    bw.Write(this.Reserve2);
                    bw.Write(this.Reserve3);
                    bw.Write(this.Reserve4);

                    for (int i=0; i<this.TotalStep; ++i)
                    {
                        bw.Write(this.Distance[i]);
                    }
                }
            }
            catch
            {
                // The rethrow keeps the stack trace. As with the other writer, the file may
                // already be truncated or only partly written at this point.
                throw;
                
            }
        }
    }
}
