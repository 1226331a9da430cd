/*
 * Holds one detection-area setup, filled in by RLS3060ACResponse from a received byte stream, and
 * can make an independent copy of itself through ICloneable. The scalar fields are plain values.
 * Angle and Width are arrays that the parser sizes to four entries each.
 */
namespace Alvaro.Detector.Laser.RLS3060.Comm.Data
{
    public class AreaConfiguration : System.ICloneable
    {
        public int  AreaType;
        public ulong  StartStep;
        public ulong  EndStep;
        public ulong  Distance;
        public ulong  StartDistance;
        public int [] Angle;
        public ulong [] Width;
        public int  AlertType;     /* Warn or Danger  */
        public int  ObjectSize;    /* Minimum Object Size */ 
        public int  DetectSens;    /* Detection Sensitivity */
        public int  AutoRefresh;
        public int  EasyMode;
        public ulong  Offset;

        /// <summary>
        /// Scalars are assigned directly, while Angle and Width are rebuilt as new arrays copied
        /// element by element, so editing the clone's arrays never touches the original. An
        /// instance whose Angle or Width is still null makes this throw NullReferenceException.
        /// </summary>
        public object Clone()
        {
            AreaConfiguration AreaConf = new AreaConfiguration();
            AreaConf.AreaType = this.AreaType;
            AreaConf.StartStep = this.StartStep;
            AreaConf.EndStep = this.EndStep;
            AreaConf.Distance = this.Distance;
            AreaConf.StartDistance = this.StartDistance;

            AreaConf.Angle = new int [this.Angle.Length];
            for (int i = 0; i < this.Angle.Length; i++)
            {
                AreaConf.Angle[i] = this.Angle[i];
            }

            AreaConf.Width = new ulong[this.Width.Length];
            for (int i = 0; i < this.Width.Length; i++)
            {
                AreaConf.Width[i] = this.Width[i];
            }

            AreaConf.AlertType = this.AlertType;
            AreaConf.ObjectSize = this.ObjectSize;
            AreaConf.DetectSens = this.DetectSens;
            AreaConf.AutoRefresh = this.AutoRefresh;
            AreaConf.EasyMode = this.EasyMode;
            AreaConf.Offset = this.Offset;

            return AreaConf;
        }
    }
}
