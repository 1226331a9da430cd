using System;
using Alvaro.Utils.Lists;

namespace Alvaro.Detector.Laser.RLS2020
{
    /// <summary>
    /// comm_usr.conf (SEARCHCOMM_NAMES keys) as ImExportXML stores it: the table of the file.
    /// </summary>
    public class CommUsrConfFile : ICloneable
    {
        public ListTable ConfList;

        public object Clone()
        {
            CommUsrConfFile NewObj = new CommUsrConfFile();
            NewObj.ConfList = new ListTable(this.ConfList);
            return NewObj;
        }
    }
}
