/*
 * Stores named string settings in order and reads or writes them as tab-separated ASCII text, one
 * entry per line. Entries are matched by name through Find, a linear search where the first match
 * wins. LoadFile replaces the contents from a file, keeping blank lines as empty entries and
 * dropping lines that start with '#'; SaveToFile writes each entry back. MergeListTable copies
 * values from another table into entries that have the same name.
 */
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
using System;

namespace Alvaro.Utils.Lists
{
    /// <summary>
    /// 設定用リスト
    /// </summary>
    public class ListTable : Collection<SingleTable>
    {
        /// <summary>
        /// 初期化
        /// </summary>
        public ListTable()
            : base()
        {
        }



        /// <summary>
        /// コピーコンストラクタ
        /// </summary>
        public ListTable(ListTable list)
            : base()
        {
            // Entries are copied as new SingleTable objects; a null list throws inside the try and
            // leaves this table empty.
            try
            {
                Clear();
                foreach (var v in list.Items)
                {
                    Add(v.Name, v.Value);
                }
            }
            catch
            {
            }
        }



        /// <summary>
        /// 要素追加
        /// </summary>
        public void Add(string name, string value)
        {
            try
            {
                // Duplicate names are appended, and only the first one is reachable through Find.
                Add(new SingleTable(name, value));
            }
            catch
            {
            }
        }




        /// <summary>
        /// 指定パラメータの前に挿入
        /// </summary>
        public void Insert(string target_name, string insert_name, string value)
        {
            // A target_name that is not found leaves index at 0, so the new entry goes to the
            // front.
            int index = 0;

            try
            {
                for (int i = 0; i < Items.Count; ++i)
                {
                    if (Items[i].Name.CompareTo(target_name) == 0)
                    {
                        index = i;
                        break;
                    }
                }
                //指定パラメータの前に間挿
                Insert(index, new SingleTable(insert_name, value));
            }
            catch
            {
            }
        }




        /// <summary>
        /// 指定パラメータ削除
        /// </summary>
        public void Remove(string name)
        {
            try
            {
                //指定パラメータ参照
                Remove(Find(name));
            }
            catch
            {
            }
        }




        /// <summary>
        /// Value変更
        /// </summary>
        public void ChangeValue(string name, string value)
        {
            // A null value is ignored but an empty string is written; an unknown name does
            // nothing.
            if (value == null)
            {
                return;
            }

            //指定パラメータ参照
            var item = Find(name);

            if (item != null)
            {
                //変数代入
                item.Value = value;
            }
        }




        /// <summary>
        /// Value取得
        /// </summary>
        public string GetValue(string name)
        {
            //指定パラメータ参照
            var item = Find(name);

            if (item == null)
            {
                return null;
            }

            return item.Value;
        }




        /// <summary>
        /// アイテムを参照
        /// </summary>
        public SingleTable Find(string name)
        {
            // CompareTo is culture-sensitive; an entry with a null Name makes this throw
            // NullReferenceException to the caller.
            for (int i = 0; i < Items.Count; ++i)
            {
                //nameが同じパラメータを見つけたら、そのパラメーター値を返却
                if (Items[i].Name.CompareTo(name) == 0)
                {
                    return Items[i];
                }
            }

            return null;
        }




        /// <summary>
        /// 設定ファイルを読み込む
        /// </summary>
        public void LoadFile(string path, int column = 1)
        {
            // A missing file returns before Clear, so the current entries stay.
            if (!File.Exists(path))
            {
                return;
            }

            Clear();
            using (var sr = new StreamReader(path, Encoding.ASCII))
            {
                // Peek returns -1 at the end of the stream, which ends the loop.
                while (sr.Peek() >= 0)
                {
                    var l_str = sr.ReadLine();
                    var s_str = l_str.Split('\t');
                    // With column 1, "Speed\t100" splits into two parts and adds Speed = 100; a
                    // line needs more than column parts to count as data, so with column 2 the
                    // same line drops to the else branch.
                    if (s_str.Length > column)
                    {
                        // Only the first character is compared with '#', so a line with tabs that
                        // starts with '#' is dropped.
                        if (0 != string.Compare(s_str[0], 0, "#", 0, 1))
                        {
                            //Add data to list
                            Add(s_str[0], s_str[column]);
                        }
                    }
                    else
                    {
                        // An empty line, or a single field without a leading '#', is stored as an
                        // empty name and value, so a line "Speed" with no tab keeps no name.
                        if (s_str.Length == 1 && (0 == string.Compare(s_str[0], 0, "#", 0, 1)))
                        {
                            //Skip comment line
                        }
                        else
                        {
                            //Add blank data
                            Add("", "");
                        }
                    }
                }
            }
        }




        /// <summary>
        /// ファイルに保存する
        /// </summary>
        public void SaveToFile(string path)
        {
            //保存用ファイル
            using (var sw = new StreamWriter(path, false, Encoding.ASCII))
            {
                foreach (var item in Items)
                {
                    string str;
                    // Blank entries, including those LoadFile made from empty lines, become empty
                    // lines again.
                    if (item.Name == "" && item.Value == "")
                    {
                        //空行
                        str = "";
                    }
                    else if (item.Value == "")
                    {
                        //コメントのみ
                        // A name that is no comment keeps its tab, so it loads back with an empty
                        // value.
                        str = (0 == string.Compare(item.Name, 0, "#", 0, 1)) ? item.Name : item.Name + "\t";
                    }
                    else
                    {
                        //コメント+データ
                        str = item.Name + "\t" + item.Value;
                    }
                    // A null Value falls through to the last branch and is written as the name
                    // followed by a tab.
                    sw.WriteLine(str);
                }
            }
        }




        /// <summary>
        /// 別なListTableのデータをマージ
        /// </summary>
        public void MergeListTable(ListTable src)
        {
            //同名要素のValueを設定
            for (int i = 0; i < Items.Count; ++i)
            {
                // Example: this table holds A=1 and B=2 and src holds B=5 and C=9; B becomes 5, A
                // stays 1 and C is not added. The break stops at the first src entry with that
                // name.
                foreach (var item in src.Items)
                {
                    //Item名が同じならValueを更新
                    if (Items[i].Name.CompareTo(item.Name) == 0)
                    {
                        //要素値が有効でない場合は更新しない
                        if (item.Value != null)
                        {
                            Items[i].Value = item.Value;
                        }
                        break;
                    }
                }
            }
        }
    }




    /// <summary>
    /// 設定用リスト要素用テーブル
    /// </summary>
    public class SingleTable
    {
        /// <summary>
        /// 初期化
        /// </summary>
        public SingleTable()
            : base()
        {
        }




        /// <summary>
        /// パラメータ指定登録用コンストラクタ
        /// </summary>
        public SingleTable(string name, string value)
            : base()
        {
            Name = name;
            Value = value;
        }




        /// <summary>
        /// パラメータ名
        /// </summary>
        public string Name;




        /// <summary>
        /// パラメータ設定値
        /// </summary>
        public string Value;
    }
}
