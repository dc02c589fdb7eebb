/*
 * Reads and writes one return as an XML file, moving data between that file and the manager's
 * items dictionary and its tables T and OldT. Load(Stream) first clears the items and rebuilds T
 * from the template's structure. It then walks the root's children: each Field element fills one
 * item through the indexer, a T block is read into its own DataSet and merged into T, and an OldT
 * block is read straight into OldT. Save writes the same layout back, stamped with the running
 * product's Edition and Version rather than the loaded file's. Both end by clearing Modified.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    ///   申告データファイルの読み書き。１申告が１ファイルで、形式は次の XML です。
    ///   &lt;Return Edition="年度" Version="バージョン"&gt; の中に項目（&lt;Field Name Text Attribute&gt;）、
    ///   表データ T（DataSet の XML、スキーマ付き）、旧DBファイルの時だけ旧形式の表 OldT を持ちます。
    /// </summary>
    public partial class DataManager
    {
        private const string RootElement = "Return";
        private const string FieldElement = "Field";

        /// <summary>実行中の製品の年度（西暦）</summary>
        public int Edition { get; set; }
        /// <summary>実行中の製品の版</summary>
        public string Ban { get; set; } = string.Empty;
        /// <summary>実行中の製品のバージョン</summary>
        public string Version { get; set; } = string.Empty;

        /// <summary>読み込んだファイルを保存した製品の年度</summary>
        public string FileEdition { get; private set; } = string.Empty;
        /// <summary>読み込んだファイルを保存した製品のバージョン</summary>
        public string FileVersion { get; private set; } = string.Empty;
        /// <summary>新規作成の雛形の表。読み込んだ T はいつもこの表を持ち、ファイルの行はこの表に入ります。</summary>
        public DataSet TemplateT { get; set; }
        /// <summary>申告データファイル（まだ保存していなければ null）</summary>
        public string FileName { get; private set; }

        /// <summary>申告データファイルを読み込みます</summary>
        public void Load(string fileName_)
        {
            using (FileStream stream = File.OpenRead(fileName_))
            {
                Load(stream);
            }
            // This runs after Load(Stream), which sets FileName to null, so a successful load from
            // a path ends with the path recorded; if loading throws, FileName stays null.
            FileName = fileName_;
        }

        /// <summary>申告データ（ファイル形式の XML）を読み込みます。読み込み後は未変更です。</summary>
        public void Load(Stream stream_)
        {
            // IsReadOnly is switched off while the file fills the items and is put back in the
            // finally block, also when the root check fails or parsing throws.
            bool isReadOnly = IsReadOnly;
            IsReadOnly = false;
            try
            {
                // Clearing first means fields missing from the file do not survive from earlier
                // data. By the time a wrong root element is detected, items, T and OldT have
                // already been reset.
                items.Clear();
                // DataSet.Clone copies only the template's tables and columns, not its rows, so T
                // starts empty but with the template's shape.
                T = TemplateT == null ? new DataSet("T") : TemplateT.Clone();
                OldT = new DataSet("OldT");
                using (XmlReader reader = XmlReader.Create(stream_, new XmlReaderSettings { IgnoreWhitespace = true }))
                {
                    // MoveToContent skips the XML declaration and whitespace so the reader stands
                    // on the root element.
                    reader.MoveToContent();
                    if (reader.Name != RootElement)
                    {
                        throw new LambdaException("申告データファイルではありません");
                    }
                    FileEdition = reader.GetAttribute("Edition") ?? string.Empty;
                    FileVersion = reader.GetAttribute("Version") ?? string.Empty;
                    // Read steps to the root's first child. The loop runs only while it stands on
                    // an element, so it stops at the root's end tag, or at end of input for an
                    // empty <Return/>.
                    reader.Read();
                    while (reader.NodeType == XmlNodeType.Element)
                    {
                        if (reader.Name == FieldElement)
                        {
                            // The indexer registers the field if it is new, so every Field element
                            // in the file becomes an item.
                            DataItem item = this[reader.GetAttribute("Name")];
                            item.SS = reader.GetAttribute("Text") ?? string.Empty;
                            string attribute = reader.GetAttribute("Attribute");
                            // Enum.Parse accepts any enum name, so an alias written by Save (for
                            // example "Input" or "入力") maps back to the same number, 1. A missing
                            // attribute means None.
                            item.A = attribute == null ? FieldAttribute.None
                                : (FieldAttribute)Enum.Parse(typeof(FieldAttribute), attribute);
                            // Skip moves past this element and anything inside it to the next
                            // sibling.
                            reader.Skip();
                        }
                        else if (reader.Name == "T" || reader.Name == "OldT")
                        {
                            bool isT = reader.Name == "T";
                            // T is read into a fresh DataSet so its rows can be merged into the
                            // template-shaped T. OldT has no template and is read directly.
                            DataSet set = isT ? new DataSet("T") : OldT;
                            using (XmlReader subtree = reader.ReadSubtree())
                            {
                                // ReadSchema uses the inline schema that Save writes with
                                // WriteSchema to rebuild the columns before reading the rows.
                                set.ReadXml(subtree, XmlReadMode.ReadSchema);
                            }
                            // Disposing the subtree reader leaves the outer reader on this
                            // element's end tag, and Skip then moves on to the next sibling.
                            reader.Skip();
                            if (isT)
                            {
                                // Merge adds the file's rows to T's matching tables. Tables the
                                // template lacks are added as well, because Merge's default
                                // handling of missing schema adds them.
                                T.Merge(set);
                            }
                        }
                        else
                        {
                            // Unknown elements are passed over, so extra content in the file does
                            // not stop loading.
                            reader.Skip();
                        }
                    }
                }
            }
            finally
            {
                IsReadOnly = isReadOnly;
            }
            // A stream has no file name, and Modified is cleared last so the load itself leaves
            // the data unchanged.
            FileName = null;
            Modified = false;
        }

        /// <summary>
        ///   申告データファイルに保存します。ファイルには実行中の製品の年度とバージョンを記録し、
        ///   保存後は未変更になります。
        /// </summary>
        public void Save(string fileName_)
        {
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true };
            using (XmlWriter writer = XmlWriter.Create(fileName_, settings))
            {
                writer.WriteStartElement(RootElement);
                // The running product's Edition is written, not FileEdition, so saving an older
                // file restamps it with the current year and version.
                writer.WriteAttributeString("Edition", Edition.ToString());
                writer.WriteAttributeString("Version", Version);
                // Items are written in the dictionary's enumeration order, one Field element per
                // registered name, including empty items that were only read through the indexer.
                foreach (KeyValuePair<string, DataItem> pair in items)
                {
                    writer.WriteStartElement(FieldElement);
                    writer.WriteAttributeString("Name", pair.Key);
                    writer.WriteAttributeString("Text", pair.Value.S ?? string.Empty);
                    // None is left out, and Load turns a missing Attribute back into None.
                    if (pair.Value.A != FieldAttribute.None)
                    {
                        // For aliased values ToString gives one of the names sharing that number;
                        // because they share it, Load's Enum.Parse restores the same value.
                        writer.WriteAttributeString("Attribute", pair.Value.A.ToString());
                    }
                    writer.WriteEndElement();
                }
                // Writing with the schema lets Load rebuild the columns with ReadSchema.
                T.WriteXml(writer, XmlWriteMode.WriteSchema);
                // OldT is written only when it has tables. Load leaves OldT empty when the file
                // has no OldT element, so such files round-trip without one.
                if (OldT.Tables.Count > 0)
                {
                    OldT.WriteXml(writer, XmlWriteMode.WriteSchema);
                }
                writer.WriteEndElement();
            }
            // These are set only after the writer has been disposed without error. A failed write
            // leaves FileName, FileEdition, FileVersion and Modified as they were.
            FileName = fileName_;
            FileEdition = Edition.ToString();
            FileVersion = Version;
            Modified = false;
        }
    }
}
