/*
 * Decides which FendevioData entries the data list shows. A FilterDetail tests one condition
 * against a header field or the version string. A FilterItem requires every detail to pass and
 * then every AddCheck handler to pass. SystemFilter holds the available conditions, starting with
 * one that sets a version minimum, and Select raises SelectedChanged so the list can refilter.
 */
using System;
using System.Collections.ObjectModel;

namespace Hand.Fendevio.Lambda
{
    /// <summary>絞り込み条件の値の種類</summary>
    public enum FilterDataType
    {
        /// <summary>見出し項目の文字列</summary>
        StringData,
        /// <summary>データの版とバージョン（IntMin 以上）</summary>
        VersionData,
    }

    /// <summary>文字列の比べ方</summary>
    public enum StringFilterType
    {
        /// <summary>CheckString と一致</summary>
        FullMatch,
        /// <summary>CheckString を "|" で区切ったいずれかと一致</summary>
        Selected,
    }

    /// <summary>絞り込み条件の１項目</summary>
    public class FilterDetail
    {
        public bool Enabled { get; set; }
        public FilterDataType DataType { get; set; }
        public StringFilterType FilterType { get; set; }
        /// <summary>比べる見出し項目の名前</summary>
        public string ITTagName { get; set; }
        public string CheckString { get; set; }
        /// <summary>VersionData の下限（Utility.VersionStringConvert の値）</summary>
        public int IntMin { get; set; }

        internal bool IsMatch(FendevioData data_)
        {
            // A disabled detail accepts every data entry, so switching a condition off never hides
            // data.
            if (!Enabled)
            {
                return true;
            }
            if (DataType == FilterDataType.VersionData)
            {
                // With IntMin left at 0, as in SystemFilter's default condition, this passes any
                // data whose converted version is not negative.
                return Utility.VersionStringConvert(data_.VersionString) >= IntMin;
            }
            // Missing header fields read as empty, so with FullMatch a CheckString of "" matches
            // data that lacks the field.
            string value = data_.ItItems[ITTagName];
            if (FilterType == StringFilterType.Selected)
            {
                // With CheckString "1|3", the values "1" and "3" match and "13" does not. A null
                // CheckString splits to a single "" and so matches only empty values.
                return Array.IndexOf((CheckString ?? string.Empty).Split('|'), value) >= 0;
            }
            // An ordinal equality test. Because value is never null, a null CheckString never
            // matches here.
            return value == CheckString;
        }
    }

    /// <summary>絞り込み条件。全ての有効な項目と AddCheck を満たすデータを残します。</summary>
    public class FilterItem
    {
        /// <summary>データを残すかを追加で判定します</summary>
        public delegate bool InvokeAddCheck(FendevioData data_);

        public event InvokeAddCheck AddCheck;

        public FilterItem()
        {
            FilterDetails = new Collection<FilterDetail>();
        }

        public Collection<FilterDetail> FilterDetails { get; private set; }

        public bool IsMatch(FendevioData data_)
        {
            // Details are checked in collection order, and the first failure stops the test.
            foreach (FilterDetail detail in FilterDetails)
            {
                if (!detail.IsMatch(data_))
                {
                    return false;
                }
            }
            if (AddCheck != null)
            {
                // Each handler is called on its own because invoking a multicast delegate returns
                // only the last handler's result. Calling them one by one lets any single false
                // reject the data.
                foreach (InvokeAddCheck check in AddCheck.GetInvocationList())
                {
                    if (!check(data_))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
    }

    /// <summary>
    ///   データ一覧の絞り込み。FilterItems[0] は版とバージョンの下限（FilterDetails[0]）を持つ標準の条件で、
    ///   Select した条件が一覧に掛かります。
    /// </summary>
    public class SystemFilter
    {
        public SystemFilter()
        {
            FilterItem item = new FilterItem();
            // This detail has DataType VersionData, so ITTagName and CheckString are never
            // consulted for it.
            item.FilterDetails.Add(new FilterDetail { Enabled = true, DataType = FilterDataType.VersionData });
            FilterItems = new Collection<FilterItem> { item };
            SelectedItem = item;
        }

        public Collection<FilterItem> FilterItems { get; private set; }
        public FilterItem SelectedItem { get; private set; }

        /// <summary>選んだ条件が変わった時</summary>
        public event EventHandler SelectedChanged;

        public void Select(FilterItem item_)
        {
            // The item does not have to be in FilterItems. Selecting the same item again still
            // raises SelectedChanged, which lets the list refilter on demand.
            SelectedItem = item_;
            if (SelectedChanged != null)
            {
                SelectedChanged(this, EventArgs.Empty);
            }
        }
    }
}
