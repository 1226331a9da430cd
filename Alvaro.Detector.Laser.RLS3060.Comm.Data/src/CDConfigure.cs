/*
 * Holds eleven 16-bit settings that RLS3060CDResponse decodes from a received byte stream, and
 * implements ICloneable by copying every field into a new instance.
 */
namespace Alvaro.Detector.Laser.RLS3060.Comm.Data
{
    public class CDConfigure : System.ICloneable
    {
        public ushort SituationMode;
        public ushort CustomFlag;
        public ushort MaskEnable;
        public ushort AreaChangeEnable;
        public ushort DirtEnable;
        public ushort DQOutputEnable;
        public ushort AlertCancel;
        public ushort AlertBehindMax;
        public ushort SearchVHeightLimit;
        public ushort DetectVLine;
        public ushort Type;
        
        /// <summary>
        /// Every field is a ushort value, so the field-by-field copy gives a clone fully
        /// independent of the source. A field added later must also be copied here, or the clone
        /// keeps its default of 0.
        /// </summary>
        public object Clone()
        {
            CDConfigure CDConf = new CDConfigure();

            CDConf.SituationMode = this.SituationMode;
            CDConf.CustomFlag = this.CustomFlag;
            CDConf.MaskEnable = this.MaskEnable;
            CDConf.AreaChangeEnable = this.AreaChangeEnable;
            CDConf.DirtEnable = this.DirtEnable;
            CDConf.DQOutputEnable = this.DQOutputEnable;
            CDConf.AlertCancel = this.AlertCancel;
            CDConf.AlertBehindMax = this.AlertBehindMax;
            CDConf.SearchVHeightLimit = this.SearchVHeightLimit;
            CDConf.DetectVLine = this.DetectVLine;
            CDConf.Type = this.Type;
  
            return CDConf;
        }
    }
}
