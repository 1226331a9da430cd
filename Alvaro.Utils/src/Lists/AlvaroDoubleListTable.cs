/*
 * Keeps an ordered list of named entries that each carry two string values, found by a linear
 * search on the name. Lookups, edits and removal all go through Find, which returns the first
 * entry with a matching name, so duplicate names hide later entries. Most mutators swallow their
 * exceptions. ToListTable projects one of the two values into a single-value ListTable.
 */
using System.Collections.ObjectModel;

using System;

namespace Alvaro.Utils.Lists
{
    /// <summary>
    /// ２個パラメータ用リスト
    /// </summary>
    public class DoubleListTable : Collection<DoubleTable>
    {
        /// <summary>
        /// 初期化
        /// </summary>
        public DoubleListTable()
            : base()
        {
        }



        /// <summary>
        /// コピーコンストラクタ
        /// </summary>
        public DoubleListTable(DoubleListTable list)
            : base()
        {
            // Each entry is rebuilt as a new DoubleTable, so edits to the copy's entries leave the
            // source's entries alone; a null list throws inside the try and leaves the copy empty.
            try
            {
                Clear();
                foreach (var v in list.Items)
                {
                    Add(v.Name, v.Value1, v.Value2);
                }
            }
            catch
            {
            }
        }



        /// <summary>
        /// 要素追加
        /// </summary>
        public void Add(string name, string value1, string value2)
        {
            try
            {
                // No check for an existing name: duplicates are appended, and Find only reaches
                // the first.
                Add(new DoubleTable(name, value1, value2));
            }
            catch
            {
            }
        }




        /// <summary>
        /// 指定パラメータの前に挿入
        /// </summary>
        public void Insert(string target_name, string insert_name, string value1, string value2)
        {
            // Starting at 0 means a target_name that is not found inserts at the front, not at the
            // end.
            int index = 0;

            try
            {
                for (int i = 0; i < Items.Count; ++i)
                {
                    // CompareTo is culture-sensitive; an entry with a null Name throws here, and
                    // the catch then skips the insert.
                    if (Items[i].Name.CompareTo(target_name) == 0)
                    {
                        index = i;
                        break;
                    }
                }
                //指定パラメータの前に間挿
                Insert(index, new DoubleTable(insert_name, value1, value2));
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
            // For an unknown name Find returns null, Collection.Remove(null) finds nothing and
            // returns false, and the call does nothing.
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
        public void ChangeValue(string name, string value1, string value2)
        {
            // Skips only when both values are null; if just one is null, it is still written as
            // null.
            if (value1 == null && value2 == null)
            {
                return;
            }

            //指定パラメータ参照
            var item = Find(name);

            if (item != null)
            {
                //変数代入
                item.Value1 = value1;
                item.Value2 = value2;
            }
        }




        /// <summary>
        /// Value取得
        /// </summary>
        public string GetValue1(string name)
        {
            //指定パラメータ参照
            var item = Find(name);

            if (item == null)
            {
                return null;
            }

            return item.Value1;
        }



        /// <summary>
        /// Value取得
        /// </summary>
        public string GetValue2(string name)
        {
            //指定パラメータ参照
            var item = Find(name);

            if (item == null)
            {
                return null;
            }

            return item.Value2;
        }




        /// <summary>
        /// アイテムを参照
        /// </summary>
        public DoubleTable Find(string name)
        {
            // Linear scan in insertion order, where the first match wins; an entry with a null
            // Name throws NullReferenceException to the caller.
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
        /// SingleListTableに変換
        /// </summary>
        public ListTable ToListTable(int no)
        {
            var result = new ListTable();

            foreach (DoubleTable item in this)
            {
                // Only 1 and 2 select a value; any other number returns an empty ListTable.
                if (no == 1)
                {
                    result.Add(item.Name, item.Value1);
                }
                else if (no == 2)
                {
                    result.Add(item.Name, item.Value2);
                }
            }
            return result;
        }
    }




    /// <summary>
    /// ２個パラメータ用リスト要素用テーブル
    /// </summary>
    public class DoubleTable
    {
        /// <summary>
        /// 初期化
        /// </summary>
        public DoubleTable()
            : base()
        {
        }




        /// <summary>
        /// パラメータ指定登録用コンストラクタ
        /// </summary>
        public DoubleTable(string name, string value1, string value2)
            : base()
        {
            Name = name;
            Value1 = value1;
            Value2 = value2;
        }




        /// <summary>
        /// パラメータ名
        /// </summary>
        public string Name;




        /// <summary>
        /// パラメータ設定値
        /// </summary>
        public string Value1;
        /// <summary>
        /// Second value of the pair, read by GetValue2 and projected by ToListTable(2).
        /// </summary>
        public string Value2;
    }
}
