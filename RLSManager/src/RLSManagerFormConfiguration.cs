/*
 * Holds the main form's display and orientation settings and saves them to, or loads them from, an
 * XML file through XmlFileIO. The constructor sets the defaults, which stay in effect whenever
 * loading fails.
 */
using Alvaro.Utils.IO;

namespace RLSManager
{
    public class RLSManagerFormConfiguration
    {
        public bool ShowScanArea;
        public bool ShowDetectionArea;
        public bool ShowAreaLine;
        public bool DrawInsideMob;
        public bool UpReverse;
        public bool LeftReverse;
        public bool RotReverse;
        public bool ShowTextMO;
        public bool ShowAllTextMO;
        public int MenuSize;
        public bool ShowTextAreaName;

        public RLSManagerFormConfiguration()
        {
            ShowScanArea = true;
            ShowDetectionArea = true;
            ShowAreaLine = true;
            DrawInsideMob = true;
            UpReverse = false;
            LeftReverse = false;
            RotReverse = false;
            ShowTextMO = true;
            ShowAllTextMO = false;
            MenuSize = 0;
            ShowTextAreaName = true;
        }

        public void SaveConfiguration(string path)
        {
            // Writes the whole instance in the format ReadConfiguration reads back.
            XmlFileIO.SerializeSaveXmlToFile(path, typeof(RLSManagerFormConfiguration), this);
        }

        /// <summary>
        /// Copies each loaded field onto this instance instead of replacing it, so callers keep
        /// their reference. Any failure, such as a missing or malformed file, is swallowed and
        /// leaves the current values untouched. A new field needs both a default in the constructor
        /// and a copy line here, or its saved value is never applied.
        /// </summary>
        public void ReadConfiguration(string path)
        {
            try
            {
                RLSManagerFormConfiguration conf =
                    (RLSManagerFormConfiguration)XmlFileIO.DeserializeXmlFromFile(path, typeof(RLSManagerFormConfiguration));

                ShowScanArea = conf.ShowScanArea;
                ShowDetectionArea = conf.ShowDetectionArea;
                ShowAreaLine = conf.ShowAreaLine;
                DrawInsideMob = conf.DrawInsideMob;
                UpReverse = conf.UpReverse;
                LeftReverse = conf.LeftReverse;
                RotReverse = conf.RotReverse;
                ShowTextMO = conf.ShowTextMO;
                ShowAllTextMO = conf.ShowAllTextMO;
                MenuSize = conf.MenuSize;
                ShowTextAreaName = conf.ShowTextAreaName;
            }
            catch { }    
        }


    }
}
