/*
 * Keeps the develop-mode view, save and communication switches as public fields that XmlFileIO
 * writes to and reads from an XML file. The constructor sets the defaults, SaveConfiguration
 * writes the whole object to a path, and ReadConfiguration hands back either the object read from
 * that path or a new default one. Any field the constructor leaves alone starts as false, 0 or
 * null.
 */
using Alvaro.Utils.IO;

namespace RLSManager
{
    /// <summary>
    /// Develop mode settings, edited by DevelopModeForm and kept in conf\devConfig.xml.
    /// ViewMode 1 shows one view, 4 shows four views. The step lists hold step numbers.
    /// </summary>
    public class DevelopModeFormConfig
    {
        public int ViewMode;
        public bool IsMultiLayer;
        public bool EnableLayer1;
        public bool EnableLayer2;
        public bool EnableLayer3;
        public bool EnableLayer4;
        public bool LimitDistance;
        public bool ShowMenu;
        public bool ShowMeasure;
        public bool IAView;
        public bool LVView;
        public bool LVShowEdge;
        public bool RDFirst;
        public bool RDSecond;
        public bool RDFirstSecond;
        public bool RDLast;
        public bool LVFirst;
        public bool LVSecond;
        public bool ShowEachStep;
        public int[] ShowStep;
        public bool EnhancedEachStep;
        public int[] EnhancedStep;
        public bool MOColor;
        public bool DetectMOView;
        public bool NonDetectMOView;
        public bool RDLVTextView;
        public int[] RDLVTextViewList;
        public bool EventCodeView;
        public bool DrawBoth;
        public int SaveCount;
        public int SaveStatus;
        public bool SaveRDEnable;
        public bool SaveD1Enable;
        public bool SaveD2Enable;
        public bool SaveL1Enable;
        public bool SaveL2Enable;
        public bool SaveLayer1Enable;
        public bool SaveLayer2Enable;
        public bool SaveLayer3Enable;
        public bool SaveLayer4Enable;
        public bool SaveSameFile;
        public bool CommRDEnable;
        public bool CommD1Enable;
        public bool CommD2Enable;
        public bool CommLVEnable;
        public bool CommL2Enable;

        public DevelopModeFormConfig()
        {
            ViewMode = 1;
            // All four layers start enabled, while IsMultiLayer itself stays false until it is
            // set.
            EnableLayer1 = EnableLayer2 = EnableLayer3 = EnableLayer4 = true;
            ShowMenu = true;
            RDFirst = true;
            ShowEachStep = true;
            // The step lists start as empty arrays rather than null, so a default object gives
            // zero-length lists.
            ShowStep = new int[0];
            EnhancedEachStep = true;
            EnhancedStep = new int[0];
            DetectMOView = true;
            NonDetectMOView = true;
            RDLVTextViewList = new int[] { 1, 190, 380, 570, 760 };
            SaveCount = 1;
            SaveRDEnable = true;
            SaveLayer1Enable = SaveLayer2Enable = SaveLayer3Enable = SaveLayer4Enable = true;
            // Of the five Comm flags, only CommRDEnable starts true; the other four start false.
            CommRDEnable = true;
        }

        public void SaveConfiguration(string path)
        {
            // Writes the public fields of this instance to the given path.
            XmlFileIO.SerializeSaveXmlToFile(path, typeof(DevelopModeFormConfig), this);
        }

        /// <summary>
        /// Reads the file; a missing or invalid file leaves the defaults.
        /// </summary>
        public static DevelopModeFormConfig ReadConfiguration(string path)
        {
            // The bare catch takes any exception, whether from reading or from the cast. A bad
            // path, an unreadable file and XML of another shape all return the same default
            // object, and the caller cannot tell which one happened.
            try
            {
                return (DevelopModeFormConfig)XmlFileIO.DeserializeXmlFromFile(path, typeof(DevelopModeFormConfig));
            }
            catch
            {
                return new DevelopModeFormConfig();
            }
        }
    }
}
