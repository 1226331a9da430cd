/*
 * Holds a named group of detector records in a plain list, with add, remove and name lookup over
 * that list. Every name-based operation goes through PickupDetInfoByName, which scans the list
 * from the start. Only the AddDetector overload that takes a record keeps names unique; the
 * parameterless overload and direct list access do not check names.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System;
namespace RLSManager
{
    /// <summary>検出器情報グループ</summary>
    public class InfoGroup
    {
        /// <summary>名称</summary>
        public string GroupName { get; set; }

        /// <summary>検出器情報リスト</summary>
        public List<InfoDetector> DetectorList { get; set; }

        ///<summary>コンストラクタ</summary>
        public InfoGroup()
        {
            // This parameterless constructor is the one XmlSerializer needs when the groups form
            // imports a group from a file.
            DetectorList = new List<InfoDetector>();
        }

        ///<summary>コンストラクタ</summary>
        ///<param name="name">名称</param>
        public InfoGroup(string name)
        {
            GroupName = name;
            DetectorList = new List<InfoDetector>();
        }

        ///<summary>検出器情報追加</summary>
        public void AddDetector()
        {
            InfoDetector det = new InfoDetector();
            DetectorList.Add(det);
        }

        ///<summary>検出器情報追加</summary>
        ///<param name="detRegInfo">検出器情報</param>
        public void AddDetector(InfoDetector detRegInfo)
        {
            // A name that is already present makes this call a silent no-op: the caller gets no
            // error and the list stays unchanged.
            if (PickupDetInfoByName(detRegInfo.DetectorName) == null)
            {
                DetectorList.Add(detRegInfo);
            }
            else
            {
                // 名称登録不可
            }
        }

        ///<summary>検出器情報削除</summary>
        ///<param name="detInfo">検出器情報</param>
        public void DelDetector(InfoDetector detInfo)
        {
            DetectorList.Remove(detInfo);
        }

        ///<summary>検出器情報削除</summary>
        ///<param name="name">検出器名称</param>
        public void DelDetector(string name)
        {
            InfoDetector info = PickupDetInfoByName(name);
            if (info != null)
            {
                DetectorList.Remove(info);
            }
        }

        ///<summary>検出器情報抽出 検出器名称で抽出</summary>
        ///<param name="name">検出器名称</param>
        ///<returns>検出器情報</returns>
        public InfoDetector PickupDetInfoByName(string name)
        {
            foreach (InfoDetector det in DetectorList)
            {
                // String.CompareTo compares by the current culture and is case-sensitive, so the
                // first detector whose name compares equal is returned; for example, "Det1" does
                // not match "det1".
                if (det.DetectorName.CompareTo(name) == 0)
                {
                    return det;
                }
            }
            return null;
        }
    }
}
