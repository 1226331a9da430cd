using System.Collections.Generic;

namespace RLSManager
{
    /// <summary>
    /// What InfoDetectorForm edits: the models to choose from, the group's detectors (to refuse a
    /// second detector of the same name) and the detector to edit (null adds a new one).
    /// </summary>
    public class InfoDetectorFormConfiguration
    {
        public List<string> ModelList { get; set; }
        public List<InfoDetector> InfoDetectorList { get; set; }
        public InfoDetector TargetInfoDetector { get; set; }
    }
}
