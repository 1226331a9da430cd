/*
 * Keeps an in-memory list of groups that mirrors a folder of XML files, one file per group named
 * after its GroupName. The constructor fills the list from the folder straight away. Adding,
 * overwriting and deleting then change only the list. The folder is touched again only by
 * SaveAllGroupFile, SaveGroupFile or RemoveAllGroupFile. Groups are matched by name with string
 * CompareTo returning zero, and PickupGrRegInfoByName returning null is the test for "not
 * present".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using Alvaro.Utils.IO;

namespace RLSManager
{
    /// <summary>
    /// グループ情報
    /// </summary>
    public class InfoGroups
    {
        /// <summary>
        /// 保存フォルダパス
        /// </summary>
        public string FolderPath { get; set; }

        /// <summary>
        /// グループリスト
        /// </summary>
        public IList<InfoGroup> GroupList { get; set; }

        /// <summary>
        /// 型式リスト
        /// </summary>
        public List<string> ModelList { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InfoGroups(string path)
        {
            // Both lists must exist before GetAllRegisterInfo runs, because reading each file
            // appends to GroupList.
            GroupList = new List<InfoGroup>();
            ModelList = new List<string>();
            FolderPath = path;

            GetAllRegisterInfo();
        }

        public void AddGroup()
        {
            // Adds a group built by the parameterless constructor, without the name check that the
            // other overload makes.
            InfoGroup group = new InfoGroup();
            GroupList.Add(group);
        }

        public void AddGroup(InfoGroup gr)
        {
            // グループ名が同じがあったら追加しない
            if (PickupGrRegInfoByName(gr.GroupName) == null)
            {
                GroupList.Add(gr);
            }
            else
            {
                // The list is left unchanged when the name is taken, so callers must catch this to
                // tell a duplicate from a successful add.
                throw new InfoGroupsExistSameGroupException();
            }
        }

        /// <summary>
        /// 上書き追加または追加する
        /// </summary>
        /// <param name="gr"></param>
        public void OverwriteAddGroup(InfoGroup gr)
        {
            // 同じ名前のものがあれば上書きして返す
            foreach (InfoGroup item in GroupList)
            {
                for (int i = 0; i < GroupList.Count; i++)
                {
                    // The first group with the same name is replaced in place, keeping its
                    // position, and the method returns at once; only when no name matches does the
                    // add below run.
                    if (GroupList[i].GroupName.CompareTo(gr.GroupName) == 0)
                    {
                        GroupList[i] = gr;
                        return;
                    }
                }
            }

            // 同じものがない場合追加
            GroupList.Add(gr);
        }

        /// <summary>
        /// グループを削除する。
        /// </summary>
        public void DelGroup(InfoGroup gr)
        {
            // Only the list changes; the group's XML file stays in the folder until the files are
            // removed or rewritten.
            GroupList.Remove(gr);
        }

        /// <summary>
        /// グループを削除する。
        /// </summary>
        /// <param name="name"></param>
        public void DelGroup(string name)
        {
            // Looking up by name first makes an unknown name a no-op instead of an error.
            InfoGroup grRegInfo = PickupGrRegInfoByName(name);
            if (grRegInfo != null)
            {
                GroupList.Remove(grRegInfo);
            }
        }

        /// <summary>
        /// 名前と一緒のグループを摘出します。
        /// </summary>
        public InfoGroup PickupGrRegInfoByName(string name)
        {
            // Linear search that returns the first match in list order, or null when nothing
            // matches.
            foreach (InfoGroup item in GroupList)
            {
                if (item.GroupName.CompareTo(name) == 0)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// ファイルから全グループファイルを取得
        /// </summary>
        public void GetAllRegisterInfo()
        {
            // A missing folder loads no group. A file that cannot be read is shown, as a save
            // error is, and the other files still load.
            try
            {
                // Every file in the folder is read as an InfoGroup whatever its extension, and
                // results are appended, so calling this again on a filled list adds each group a
                // second time.
                string[] fileList = Directory.GetFiles(FolderPath);
                foreach (string item in fileList)
                {
                    try
                    {
                        this.ReadXMLFile(item);
                    }
                    catch (Exception ex)
                    {
                        // The message is prefixed with the file name so the user can tell which
                        // file failed.
                        MessageBox.Show(Path.GetFileName(item) + ": " + ex.Message);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 全グループファイルを削除する
        /// </summary>
        public void RemoveAllGroupFile()
        {
            try
            {
                // Deletes every file in the folder, not only group files; an error on one file
                // ends the loop, so later files stay and nothing is reported.
                string[] fileList = Directory.GetFiles(FolderPath);
                foreach (string item in fileList)
                {
                    File.Delete(item);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 全グループをファイルへ保存する
        /// </summary>
        public void SaveAllGroupFile()
        {
            foreach (InfoGroup item in GroupList)
            {
                try
                {
                    // For folder "C:\g" and group "A" the path becomes "C:\g//A.xml"; a failure
                    // for one group is shown and the loop moves on to the next.
                    XmlFileIO.SerializeSaveXmlToFile(FolderPath + "//" + item.GroupName + ".xml", typeof(InfoGroup), item);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(item.GroupName + ": " + ex.Message);
                }
            }
        }


        /// <summary>
        /// グループをファイルへ保存する
        /// </summary>
        public void SaveGroupFile(InfoGroup gr)
        {
            // Unlike SaveAllGroupFile, errors are not caught here and reach the caller.
            XmlFileIO.SerializeSaveXmlToFile(FolderPath + "//" + gr.GroupName + ".xml", typeof(InfoGroup), gr);
        }

        /// <summary>
        /// グループ情報をファイルから取得
        /// </summary>
        private void ReadXMLFile(string path)
        {
            // シリアル化
            InfoGroup grRegInfo = (InfoGroup)XmlFileIO.DeserializeXmlFromFile(path, typeof(InfoGroup));
            // Appended with no name check, so two files holding the same GroupName give two
            // entries.
            GroupList.Add(grRegInfo);
        }
    }
}
