#region 本ソースコードについて
//=========================================================
//
//	FILE	:	DataItem.cs
//	Date	:	2005.08.22
//	Version	:	1.00
//
//	解説	:	データ項目クラスの実装。
//
//=========================================================
#endregion

using System;
using System.Data;
using System.Drawing;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    ///   １項目分の項目名とデータ内容を保持するクラスです。
    /// </summary>
    public class DataItem
    {
        /// <summary>
        /// The item name. It appears in ToString, is passed to each ListWrapper and
        /// ListViewWrapper, and is sent as the name in each change event.
        /// </summary>
        string fieldName;
        FieldAttribute attribute;
        string tag;
        /// <summary>
        /// This is only stored here and copied by CopyTo. ListWrapper gets its list name from the
        /// owner's getListNameProc instead.
        /// </summary>
        string listtag;     // リストを参照する場合のリスト名
        string listItems;   // リストを参照する場合のアイテム数
        /// <summary>
        /// This starts as string.Empty rather than null, so a fresh item reads as false, 0 or
        /// MinValue. S, SC and SS can still store null; the typed getters treat null like empty,
        /// except G and S.
        /// </summary>
        string data = string.Empty;
        // 自分が持っているデータリストのインスタンスを記憶する
        private DataManager owner;

        /// <summary>
        ///   新しくDataItemを生成します。
        /// </summary>
        /// <param name="owner_">自分が属しているDataManagerのインスタンス</param>
        /// <param name="fieldName_">項目名</param>
        public DataItem(DataManager owner_, string fieldName_)
        {
            // The owner must be non-null: every setter reads owner.IsReadOnly first, and SC, AC
            // and B also write owner.Modified.
            owner = owner_;
            fieldName = fieldName_;
        }

        /// <summary>
        /// This is the body of SC. It does nothing when the owner is read-only or the text is
        /// unchanged; the static string.Equals also treats null versus null as unchanged. Unlike S,
        /// it ignores the attribute.
        /// </summary>
        private void setData(string value_)
        {
            if (! owner.IsReadOnly &&
                !string.Equals(data, value_))
            {
                string oldData = data;
                try
                {
                    // Modified is raised before the value is stored and the event fires. If the
                    // handler throws, data is restored below but Modified stays true.
                    owner.Modified = true;
                    data = value_;

                    // The args carry the previous text, so handlers read the new value from this
                    // item. For example, going from "10" to "12" fires with oldData "10".
                    owner.OnDataItemChange(this,
                        new DataItemEventArgs(EventType.値,
                        fieldName, oldData));
                }
                catch
                {
                    // This rolls back only the text, then rethrows the original exception to the
                    // caller.
                    data = oldData;
                    throw;
                }
            }
        }

        /// <summary>
        ///   保持しているデータをターゲットインスタンスにコピーします。
        /// </summary>
        /// <param name="destItem_">データのコピー先のDataItemインスタンス</param>
        public void CopyTo(DataItem destItem_)
        {
            // Every field except owner is copied, so the destination keeps its own DataManager.
            // The copy skips the read-only and attribute checks, raises no event and leaves
            // Modified alone on both owners.
            destItem_.fieldName = this.fieldName;
            destItem_.data = this.data;
            destItem_.attribute = this.attribute;
            destItem_.tag = this.tag;
            destItem_.listtag = this.listtag;
            destItem_.listItems = this.listItems;
        }

        /// <summary>
        ///   フィールド名と内容を文字列で返します。
        /// </summary>
        /// <returns>フィールド名と属性を含んだ文字列</returns>
        public override string ToString()
        {
            // attribute.ToString gives the enum member name. A null data value concatenates as
            // empty text.
            return "field : " + fieldName + ", data : "
                + data + ", attribute : " + attribute.ToString();
        }

        /// <summary>
        ///   この項目の属性へのアクセサです。
        /// </summary>
        public FieldAttribute A
        {
            get { return attribute; }
            // When the owner is read-only, the assignment is dropped silently. Unlike AC, this
            // setter raises no event and never touches Modified.
            set { if (! owner.IsReadOnly) attribute = value; }
        }

        /// <summary>
        ///   この項目の属性へのアクセサ(Changeを発生させる)です。
        /// </summary>
        public FieldAttribute AC
        {
            set
            {
                if (!owner.IsReadOnly &&
                    attribute != value)
                {
                    FieldAttribute oldData = attribute;
                    try
                    {
                        // Modified is set only when the previous attribute was not None, so giving
                        // a first attribute to an item at None does not count as a change, though
                        // the event below still fires. The expression |= true always yields true.
                        if (attribute != FieldAttribute.None)
                        {
                            owner.Modified |= true;
                        }

                        attribute = value;

                        // The old attribute is sent as its member name string, not as the enum
                        // value.
                        owner.OnDataItemChange(this,
                            new DataItemEventArgs(EventType.属性,
                            fieldName, oldData.ToString()));
                    }
                    catch
                    {
                        attribute = oldData;
                        throw;
                    }
                }
            }
        }

        /// <summary>
        ///   この項目のデータへのアクセサです(ブール)。
        /// </summary>
        public bool B
        {
            get
            {
                try
                {
                    // Null or empty text reads as false. Other text goes through bool.Parse, which
                    // accepts "True" or "False" in any letter case and throws FormatException on
                    // anything else, such as "1". These catch blocks and the ones in the other
                    // accessors rethrow the same exception unchanged.
                    return data == null || data.Length == 0 ? false : bool.Parse(data);
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    // Typed setters write only when the owner is writable and the attribute is
                    // neither 上書入力 nor 入力. Otherwise they return without error.
                    if (!owner.IsReadOnly &&
                        attribute != FieldAttribute.上書入力 &&
                        attribute != FieldAttribute.入力)
                    {
                        // B is the only typed setter that updates Modified, and |= can set the
                        // flag but never clear it. For example, with data "True" and value true,
                        // the test "True" != "True" is false, so Modified keeps its previous
                        // value. No event is raised.
                        owner.Modified |= data != value.ToString();
                        data = value.ToString();
                    }
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        ///   この項目のデータへのアクセサです(10進数)。
        /// </summary>
        public decimal C
        {
            get
            {
                try
                {
                    // decimal.Parse uses the current culture, so text written by the setter reads
                    // back only under a culture with the same decimal separator.
                    return data == null || data.Length == 0 ? 0 : decimal.Parse(data);
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    if (!owner.IsReadOnly &&
                        attribute != FieldAttribute.上書入力 &&
                        attribute != FieldAttribute.入力)
                    {
                        // Any zero, including one with scale such as 0.00m (whose ToString is
                        // "0.00"), is stored as plain "0". Other values keep their scale, so 1.50m
                        // is stored as "1.50".
                        data = value != 0 ? value.ToString() : "0";
                    }
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        ///   この項目のデータへのアクセサです(浮動小数点)。
        /// </summary>
        public double D
        {
            get
            {
                try
                {
                    return data == null || data.Length == 0 ? 0d : double.Parse(data);
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    if (!owner.IsReadOnly &&
                        attribute != FieldAttribute.上書入力 &&
                        attribute != FieldAttribute.入力)
                    {
                        // The zero test also matches negative zero, since -0.0 != 0 is false, so
                        // -0.0 is stored as "0" whatever its own ToString would give.
                        data = value != 0 ? value.ToString() : "0";
                    }
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        ///   この項目のデータへのアクセサです(日付)。
        /// </summary>
        public DateTime DT
        {
            get
            {
                try
                {
                    // Null or empty text reads as DateTime.MinValue, so MinValue is how an unset
                    // date appears to callers.
                    return data == null || data.Length == 0 ? DateTime.MinValue : DateTime.Parse(data);
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    if (!owner.IsReadOnly &&
                        attribute != FieldAttribute.上書入力 &&
                        attribute != FieldAttribute.入力)
                    {
                        // DateTime.ToString() uses the current culture's general format, which has
                        // no fractional seconds, so milliseconds are lost on the round trip
                        // through the getter.
                        data = value.ToString();
                    }
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        ///   この項目の項目名へのアクセサです。
        /// </summary>
        public string FieldName
        {
            get { return fieldName; }
            set
            {
                // Wrappers already obtained from L or LV keep the old name after a rename.
                if (!owner.IsReadOnly) fieldName = value;
            }
        }

        /// <summary>
        ///   この項目のデータへのアクセサです(イメージ、Base64文字列で保持)。
        /// </summary>
        public Image G
        {
            get
            {
                try
                {
                    // The getter decodes data from Base64 and lets ImageConverter build an Image
                    // from the bytes. Null data makes Convert.FromBase64String throw
                    // ArgumentNullException, and non-Base64 text throws FormatException.
                    ImageConverter converter = new ImageConverter();
                    byte[] bytes = Convert.FromBase64String(data);
                    return (Image)converter.ConvertFrom(bytes);
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    // Unlike the other setters, this one checks neither IsReadOnly nor the
                    // attribute. It also raises no event and leaves Modified unchanged.
                    ImageConverter converter = new ImageConverter();

                    byte[] bytes = (byte[])converter.ConvertTo(value,
                        typeof(byte[]));

                    data = Convert.ToBase64String(bytes);
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        ///   この項目のデータへのアクセサです(整数)。
        /// </summary>
        public int I
        {
            get
            {
                try
                {
                    // With NumberStyles.Any, int.Parse accepts group separators, currency symbols
                    // and parentheses for negatives, so under a culture with comma grouping
                    // "1,234" reads as 1234 and "(5)" as -5.
                    return data == null || data.Length == 0 ? 0 : int.Parse(data, System.Globalization.NumberStyles.Any);
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    if (!owner.IsReadOnly &&
                        attribute != FieldAttribute.上書入力 &&
                        attribute != FieldAttribute.入力)
                    {
                        // For int, 0.ToString() is already "0", so both branches store the same
                        // text.
                        data = value != 0 ? value.ToString() : "0";
                    }
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        ///   この項目のリスト名へのアクセサです。
        /// </summary>
        public string LName
        {
            set { if (!owner.IsReadOnly) listtag = value; }
            get { return listtag; }
        }

        /// <summary>
        ///   この項目のリスト項目数へのアクセサです。
        /// </summary>
        public string LItems
        {
            set { if (!owner.IsReadOnly) listItems = value; }
            get { return listItems; }
        }

        /// <summary>
        ///   この項目のデータへのアクセサです(リストの場合)。
        /// </summary>
        public ListWrapper L
        {
            get
            {
                // A new wrapper is built on every read. It captures the owner and the current
                // field name, and resolves the list for each row on every index.
                return new ListWrapper(owner, fieldName);
            }
        }

        /// <summary>
        ///   DenshiMasterの一覧参照からの値をListView形式で取得
        ///   します
        ///   (ListManager.GetValue(...))
        /// </summary>
        public ListViewWrapper LV
        {
            get
            {
                // Like L, this builds a wrapper on each read, but indexing it yields one string
                // per row instead of a two-dimensional array.
                return new ListViewWrapper(owner, fieldName);
            }
        }

        /// <summary>
        ///   この項目のデータへのアクセサです（文字列）。
        /// </summary>
        public string S
        {
            get
            {
                try
                {
                    // This returns the raw text, which may be null after S, SC or SS stored null.
                    return data;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    if (!owner.IsReadOnly &&
                        attribute != FieldAttribute.上書入力 &&
                        attribute != FieldAttribute.入力)
                    {
                        // S stores any text, null included, without parsing, without touching
                        // Modified and without an event. SC is the setter that notifies.
                        data = value;
                    }
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        ///   この項目のデータへのアクセサです（文字列）。
        /// </summary>
        public string SC
        {
            set
            {
                try
                {
                    // SC skips the attribute gate that S applies, but it marks the owner modified
                    // and raises the change event through setData.
                    setData(value);
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        ///   この項目のデータへのアクセサです（文字列）。
        ///   但しSC.Setと違い例外や通知イベント等一切なし
        /// </summary>
        public string SS
        {
            set
            {
                // SS checks only IsReadOnly, so it writes even when the attribute is 上書入力 or 入力.
                if (!owner.IsReadOnly) data = value;
            }
        }

        /// <summary>
        ///   この項目のタグへのアクセサです。
        /// </summary>
        public string Tag
        {
            get { return tag; }
            set
            {
                if (!owner.IsReadOnly) tag = value;
            }
        }
    }
    /// <summary>
    ///   項目のリスト形式のデータへのアクセスを提供します
    /// </summary>
        public class ListWrapper
        {
            // コンストラクタで受け取った値の保存場所
            private string _fieldName;
            /// <summary>
            /// The owner supplies getListNameProc and getDenshiListProc, and is passed on to
            /// ListManager.
            /// </summary>
            private DataManager _owner;
            /// <summary>
            /// This and _listName are rewritten on every indexer call, so they reflect only the
            /// latest row looked up.
            /// </summary>
            private bool _isDenshi;
            private string _listName;
            // コンストラクタ
            public ListWrapper(DataManager owner_, string FieldName_)
            {
                _owner = owner_;
                _fieldName = FieldName_;
            }
            // プロパティ
            /// <summary>
            ///   指定行に対応するリストの内容を取得・設定します。
            /// </summary>
            public string[,] this[DataRow row_]
            {

                get
                {
                    if (_owner.getListNameProc != null)
                    {
                        // The flag is reset first because the delegate receives it by ref and may
                        // leave it unassigned. Without the reset, the value from the previous row
                        // would carry into this one.
                        _isDenshi = false;
                        // For each row, the delegate chooses both the list name and whether the
                        // list comes from getDenshiListProc.
                        _listName = _owner.getListNameProc(_owner, _fieldName,
                            row_, ref _isDenshi);

                        if (_isDenshi)
                        {
                            // On this branch the list name just returned is not used; the owner's
                            // getDenshiListProc builds the array from the field and row.
                            return _owner.getDenshiListProc(_owner,
                                _fieldName, row_);
                        }
                        else
                        {
                            return ListManager.GetList(_owner, _fieldName,
                                _listName);
                        }
                    }
                    // Without a getListNameProc the result is an empty 0×0 array rather than null.
                    return new string[0, 0];
                }
                set
                {
                    // Writes are dropped silently when the owner is read-only or has no
                    // getListNameProc.
                    if (!_owner.IsReadOnly && _owner.getListNameProc != null)
                    {
                        _isDenshi = false;
                        _listName = _owner.getListNameProc(_owner, _fieldName,
                            row_, ref _isDenshi);

                        if (_isDenshi)
                        {
                            // Lists that come from getDenshiListProc cannot be written through
                            // this indexer; the assigned array is discarded without error.
                            return;
                        }
                        else
                        {
                            ListManager.SetList(_owner, _fieldName, _listName, value);
                        }
                    }
                }
            }

        }
        // DenshiMasterの一覧参照からの値をListView形式で取得します
        // (ListManager.GetValue(...)）
        public class ListViewWrapper
        {
            // コンストラクタで受け取った値の保存場所
            private string _fieldName;
            private DataManager _owner;
            private bool _isDenshi;
            // コンストラクタ
            public ListViewWrapper(DataManager owner_, string FieldName_)
            {
                _owner = owner_;
                _fieldName = FieldName_;
            }
            // プロパティ
            /// <summary>
            ///   指定行に対応する一覧参照の値を取得します。
            /// </summary>
            public string this[DataRow row_]
            {
                get
                {
                    // The list name is kept in a local here, not in a field as in ListWrapper.
                    string listName;

                    if (_owner.getListNameProc != null)
                    {
                        _isDenshi = false;
                        listName = _owner.getListNameProc(_owner, _fieldName,
                            row_, ref _isDenshi);

                        if (_isDenshi)
                        {
                            // If getDenshiListViewProc is absent, the result is an empty string
                            // instead of a call through a null delegate.
                            if (_owner.getDenshiListViewProc != null)
                            {
                                return _owner.getDenshiListViewProc(_owner,
                                    _fieldName, row_);
                            }
                            else
                            {
                                return string.Empty;
                            }
                        }
                        else
                        {
                            // ListManager.GetValue also receives the row, so one list can give a
                            // different display value for each row.
                            return ListManager.GetValue(_owner, _fieldName,
                                listName, row_);
                        }
                    }

                    // An owner without getListNameProc also yields an empty string, so callers
                    // cannot tell "no list" from an empty value.
                    return string.Empty;
                }
            }
        }
}
