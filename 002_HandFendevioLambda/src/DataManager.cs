/*
 * Holds one return's named items in a dictionary, alongside its tables T and OldT and flags such
 * as IsReadOnly and Modified. The indexer is the only way items come into being: reading an
 * unknown name creates and registers an empty item. Items report their own changes through
 * OnDataItemChange, which raises DataItemChanged synchronously on the caller's thread. Enumeration
 * works over a snapshot so callbacks may add or delete items.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Hand.Fendevio.Lambda
{
    /// <summary>リスト名を取得するコールバック</summary>
    public delegate string GetListNameProc(DataManager owner_, string fieldName_, DataRow row_, ref bool isDenshi_);
    /// <summary>電子マスタのリストを取得するコールバック</summary>
    public delegate string[,] GetDenshiListProc(DataManager owner_, string fieldName_, DataRow row_);
    /// <summary>電子マスタのリスト表示値を取得するコールバック</summary>
    public delegate string GetDenshiListViewProc(DataManager owner_, string fieldName_, DataRow row_);

    /// <summary>
    ///   １申告分の項目（DataItem）と表（T）を保持するクラスです。
    /// </summary>
    public partial class DataManager
    {
        /// <summary>EnumDataItemProc のコールバック</summary>
        public delegate void DataItemCallBackProc(string key_, DataItem item_);

        /// <summary>
        /// Keys use the default string comparer, so field names are case-sensitive and "x_a" and
        /// "X_A" are different items.
        /// </summary>
        private readonly Dictionary<string, DataItem> items = new Dictionary<string, DataItem>();

        public GetListNameProc getListNameProc;
        public GetDenshiListProc getDenshiListProc;
        public GetDenshiListViewProc getDenshiListViewProc;

        /// <summary>項目の値・属性が変わった時に同期で呼ばれます。例外は呼び出し元へ通知されます。</summary>
        public event EventHandler DataItemChanged;

        /// <summary>表データ</summary>
        public DataSet T { get; private set; }
        /// <summary>旧形式の表データ（旧DBファイルの時だけ表を持つ）</summary>
        public DataSet OldT { get; private set; }
        public bool IsReadOnly { get; set; }
        public bool Modified { get; set; }
        public bool IsHenkanMode { get; set; }
        public ProductType Product { get; set; }
        /// <summary>処理中のメッセージ表示</summary>
        public DialogProgress2 ProgressDialog2 { get; set; }
        /// <summary>製品個別のメッセージカタログ</summary>
        public MessageManager MessageManKobetu { get; set; }

        /// <summary>
        /// T and OldT start empty, so a manager that never loads still saves valid empty tables.
        /// Product defaults to ptShohi.
        /// </summary>
        public DataManager()
        {
            T = new DataSet("T");
            OldT = new DataSet("OldT");
            Product = ProductType.ptShohi;
            ProgressDialog2 = new DialogProgress2();
        }

        /// <summary>項目を返します。未登録の名前は空の項目として登録されます。</summary>
        public DataItem this[string fieldName_]
        {
            get
            {
                DataItem item;
                // Reading a name registers it, so after D["A"] is read, Contains("A") is true and
                // Save writes a Field for "A" even if it was never given a value.
                if (!items.TryGetValue(fieldName_, out item))
                {
                    item = new DataItem(this, fieldName_);
                    items.Add(fieldName_, item);
                }
                return item;
            }
        }

        /// <summary>項目が登録されているか</summary>
        public bool Contains(string fieldName_)
        {
            return items.ContainsKey(fieldName_);
        }

        /// <summary>項目を値ごと削除します</summary>
        public void DeleteField(string fieldName_)
        {
            // Modified is set only when something was actually removed; deleting an unknown name
            // changes nothing.
            if (items.Remove(fieldName_))
            {
                Modified = true;
            }
        }

        /// <summary>全項目をコールバックに渡します</summary>
        public void EnumDataItemProc(DataItemCallBackProc proc_)
        {
            // The loop runs over a copy of the entries so the callback can read new names through
            // the indexer or call DeleteField without breaking the enumeration. Items added during
            // the loop are not visited.
            foreach (KeyValuePair<string, DataItem> pair in new List<KeyValuePair<string, DataItem>>(items))
            {
                proc_(pair.Key, pair.Value);
            }
        }

        internal void OnDataItemChange(DataItem sender_, DataItemEventArgs e_)
        {
            // Copying the delegate to a local keeps it from becoming null between the check and
            // the call if the last handler unsubscribes.
            EventHandler handler = DataItemChanged;
            if (handler != null)
            {
                // The sender passed to handlers is the changed DataItem, not this manager.
                handler(sender_, e_);
            }
        }
    }
}
