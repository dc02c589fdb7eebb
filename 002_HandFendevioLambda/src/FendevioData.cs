/*
 * Builds one row of the data list from a return file. It records the path and last-write time,
 * loads the file into a temporary DataManager, and keeps only the string values of items whose
 * names start with X_. Lookups in ItItemCollection never return null: missing or null values read
 * as empty, so VersionString for a file without X_Ban and X_Version is " - ".
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Hand.Fendevio.Lambda
{
    /// <summary>データ一覧の１申告分。申告データファイルの見出し項目（X_ で始まる項目）を持ちます。</summary>
    public class FendevioData
    {
        /// <summary>申告データファイルを読み込みます</summary>
        public FendevioData(string fileName_)
        {
            FileName = fileName_;
            // The timestamp is read before loading, so a missing file fails here, before any
            // parsing.
            LastWriteTime = File.GetLastWriteTime(fileName_);
            ItItems = new ItItemCollection();
            DataManager d = new DataManager();
            d.Load(fileName_);
            d.EnumDataItemProc(delegate(string key_, DataItem item_)
            {
                if (key_.StartsWith("X_"))
                {
                    // Values are copied as strings; the DataManager and its items are not kept
                    // after the constructor.
                    ItItems.items[key_] = item_.S;
                }
            });
        }

        public string FileName { get; private set; }
        public DateTime LastWriteTime { get; private set; }
        /// <summary>見出し項目（項目名 → 値）</summary>
        public ItItemCollection ItItems { get; private set; }

        /// <summary>データの版とバージョン（"版 - バージョン"）</summary>
        public string VersionString
        {
            get { return ItItems["X_Ban"] + " - " + ItItems["X_Version"]; }
        }
    }

    /// <summary>見出し項目。無い項目は空文字列です。</summary>
    public class ItItemCollection
    {
        internal readonly Dictionary<string, string> items = new Dictionary<string, string>();

        public string this[string tag_]
        {
            get
            {
                string value;
                // A stored null is returned as empty as well, so callers such as the filters can
                // compare without null checks.
                return items.TryGetValue(tag_, out value) && value != null ? value : string.Empty;
            }
        }
    }
}
