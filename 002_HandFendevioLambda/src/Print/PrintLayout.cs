/*
 * Reads the layout of one form from XML embedded in a print-data DLL and works out where each
 * field goes on the page, all in points. Load finds and caches the DLL, and Read then fills the
 * page, targets, colour, fields and table from the root element. Place then lays out the fields
 * that had no coordinates and derives each field's value rectangle. Place depends on what Read has
 * set, so the two always run in that order. LayoutField holds one field's settings, and
 * LayoutTable holds the data-list area.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Xml;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>帳票が用意している控え</summary>
    public class TargetClass
    {
        public bool 提出用 { get; set; }
        public bool 入力用 { get; set; }
        public bool 控用 { get; set; }
    }

    /// <summary>レイアウトの項目１つ</summary>
    internal class LayoutField
    {
        public FieldNameClass FieldName;
        public string Name;
        public string Label;
        public string Condition = string.Empty;
        /// <summary>印（"確定" や "○" など）。あれば申告データの値の代わりにこの文字を印刷します（印刷するかは条件で決まります）</summary>
        public string Text = string.Empty;
        public OutFormatClass Format = new OutFormatClass();
        public DataKind Kind = DataKind.Field;
        /// <summary>明細の表の番号と列名、ページの中の行（Kind が Read の時）</summary>
        public int Table;
        public string Column;
        public int Row;
        /// <summary>税務署が印字する項目（OCR 印刷で「税務署印字項目を除く」時に印刷しない）</summary>
        public bool Zeimu;
        public StringAlignment Align = StringAlignment.Near;
        public float Size = 10f;
        /// <summary>項目の枠（ポイント）。値はその中の Range に印刷します</summary>
        public RectangleF Box;
        /// <summary>
        /// Place derives this from Box: it is what remains after the heading strip and the gap on
        /// the left.
        /// </summary>
        public RectangleF Range;
        /// <summary>
        /// This is set when the element had an X attribute; Place positions only the fields where
        /// it is false.
        /// </summary>
        public bool Placed;
    }

    /// <summary>明細の一覧（データ一覧など）：表の全列を見出しと行で印刷します</summary>
    internal class LayoutTable
    {
        public int Table;
        /// <summary>
        /// These are the list's row height and font size. Place divides the area by RowHeight to
        /// get RowsPerPage.
        /// </summary>
        public float RowHeight = 14f;
        public float Size = 8f;
        public RectangleF Area;
    }

    /// <summary>
    ///   帳票１つのレイアウト。印刷データの DLL に "帳票ID.xml" の名前で埋め込まれた XML から読みます。
    ///   位置を持たない項目は、題名の下に列を作って上から順に並べます（枠の上に見出し、枠の中に値）。
    /// </summary>
    internal class PrintLayout
    {
        /// <summary>用紙の余白（ポイント）と題名の高さ</summary>
        private const float MARGIN = 36f;
        private const float TITLE = 40f;

        public string ID;
        public string Name;
        public bool Landscape;
        /// <summary>
        /// The page is A4 portrait in points by default; Read swaps width and height for landscape.
        /// </summary>
        public SizeF PageSize = new SizeF(595f, 842f);
        public TargetClass Target = new TargetClass();
        /// <summary>カラー用紙の様式の色（空ならカラー・白黒の区別のない帳票）</summary>
        public Color Color = Color.Empty;
        public readonly List<LayoutField> Fields = new List<LayoutField>();
        public LayoutTable Table;
        /// <summary>１ページの明細の行数</summary>
        public int RowsPerPage = 1;

        /// <summary>
        /// This cache is shared by all layouts and keyed by DLL name without regard to case, so
        /// Load loads each DLL only once.
        /// </summary>
        private static readonly Dictionary<string, Assembly> assemblies = new Dictionary<string, Assembly>(StringComparer.OrdinalIgnoreCase);

        /// <summary>印刷データの DLL（printDll_）から帳票 id_ のレイアウトを読みます</summary>
        public static PrintLayout Load(string printDll_, string id_)
        {
            Assembly assembly;
            if (!assemblies.TryGetValue(printDll_, out assembly))
            {
                // 拡張子の大文字小文字に関わらず、アプリケーションのフォルダから読みます
                assembly = Assembly.Load(Path.GetFileNameWithoutExtension(printDll_));
                // The assembly is stored under the name as it was passed, so a later call with
                // different capitalisation still finds it.
                assemblies[printDll_] = assembly;
            }
            // The resource is looked up by exactly the ID plus ".xml"; if it is missing, a
            // LambdaException naming the ID and the DLL is thrown.
            using (Stream stream = assembly.GetManifestResourceStream(id_ + ".xml"))
            {
                if (stream == null)
                {
                    throw new LambdaException("帳票のレイアウトがありません: " + id_ + " (" + printDll_ + ")");
                }
                XmlDocument xml = new XmlDocument();
                xml.Load(stream);
                PrintLayout layout = new PrintLayout();
                layout.Read(xml.DocumentElement);
                // Place runs after Read because it needs the swapped page size, the table, and
                // each field's Placed flag.
                layout.Place();
                return layout;
            }
        }

        private void Read(XmlElement root_)
        {
            ID = root_.GetAttribute("ID");
            Name = root_.GetAttribute("Name");
            Landscape = root_.GetAttribute("Landscape") == "true";
            if (Landscape)
            {
                PageSize = new SizeF(PageSize.Height, PageSize.Width);
            }
            // Targets are matched as substrings. Without the attribute, 提出用 and 控用 are on and 入力用
            // is off.
            string targets = root_.HasAttribute("Targets") ? root_.GetAttribute("Targets") : "提出用 控用";
            Target.提出用 = targets.Contains("提出用");
            Target.入力用 = targets.Contains("入力用");
            Target.控用 = targets.Contains("控用");
            if (root_.HasAttribute("Color"))
            {
                // ColorTranslator.FromHtml reads HTML colour text such as a #RRGGBB value. Without
                // the attribute, Color stays Empty.
                Color = ColorTranslator.FromHtml(root_.GetAttribute("Color"));
            }
            foreach (XmlNode node in root_.ChildNodes)
            {
                XmlElement e = node as XmlElement;
                if (e == null)
                {
                    continue;
                }
                // Child elements other than these four are ignored, and so are comments and text
                // nodes.
                switch (e.Name)
                {
                    case "Field":
                        Fields.Add(ReadField(e, e.GetAttribute("Name"), DataKind.Field, 0));
                        break;
                    case "Fields":
                        // 空白で区切った項目名の並び（見出しは項目名）
                        foreach (string name in e.InnerText.Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            Fields.Add(ReadField(e, name, DataKind.Field, 0));
                        }
                        break;
                    case "Rows":
                        // 明細の表の列（空白区切り）を Count 行分。項目名は "Prefix_列名"
                        int count = int.Parse(e.GetAttribute("Count"));
                        // Count is required, because int.Parse has no default. Place replaces this
                        // value when the layout also has a Table.
                        RowsPerPage = count;
                        string[] columns = e.InnerText.Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                        for (int row = 0; row < count; row++)
                        {
                            foreach (string column in columns)
                            {
                                // For example, Count 2, Prefix P and columns "A B" give P_A and
                                // P_B for row 0, then P_A and P_B for row 1, labelled "1: A", "1:
                                // B", "2: A" and "2: B".
                                LayoutField f = ReadField(e, e.GetAttribute("Prefix") + "_" + column, DataKind.Read, row);
                                f.Column = column;
                                f.Label = (row + 1) + ": " + column;
                                Fields.Add(f);
                            }
                        }
                        break;
                    case "Table":
                        Table = new LayoutTable();
                        // Only the table number is read here; the area and the rows per page come
                        // from Place.
                        Table.Table = IntAttribute(e, "Table", 0);
                        break;
                }
            }
        }

        private static LayoutField ReadField(XmlElement e_, string name_, DataKind kind_, int row_)
        {
            LayoutField f = new LayoutField();
            f.Name = name_;
            f.Kind = kind_;
            f.Row = row_;
            f.Table = IntAttribute(e_, "Table", 0);
            // Only a single Field element can set Label; names listed in Fields or Rows use the
            // name itself as the label.
            f.Label = e_.Name == "Field" && e_.HasAttribute("Label") ? e_.GetAttribute("Label") : name_;
            f.Condition = e_.GetAttribute("Condition");
            f.Text = e_.GetAttribute("Text");
            f.Zeimu = e_.GetAttribute("Zeimu") == "1";
            string format = e_.GetAttribute("Format");
            // Format N means numeric with thousands commas, D means numeric without them, and
            // anything else is text.
            f.Format.数値 = format == "N" || format == "D";
            f.Format.カンマ区切り = format == "N";
            f.Format.小数以下桁数 = IntAttribute(e_, "Decimals", 0);
            // Cut defaults to 1.
            f.Format.切捨単位 = IntAttribute(e_, "Cut", 1);
            // Numbers align to the far side and text to the near side, unless Align names Near,
            // Center or Far; any other value keeps this default.
            f.Align = f.Format.数値 ? StringAlignment.Far : StringAlignment.Near;
            switch (e_.GetAttribute("Align"))
            {
                case "Near": f.Align = StringAlignment.Near; break;
                case "Center": f.Align = StringAlignment.Center; break;
                case "Far": f.Align = StringAlignment.Far; break;
            }
            if (e_.HasAttribute("Size"))
            {
                // Size and coordinates are parsed with the invariant culture, so a decimal point
                // reads the same on any system.
                f.Size = float.Parse(e_.GetAttribute("Size"), System.Globalization.CultureInfo.InvariantCulture);
            }
            if (e_.HasAttribute("X"))
            {
                // An X attribute switches on fixed placement. Y, W and H must then all be present,
                // because FloatAttribute has no default.
                f.Box = new RectangleF(FloatAttribute(e_, "X"), FloatAttribute(e_, "Y"), FloatAttribute(e_, "W"), FloatAttribute(e_, "H"));
                f.Placed = true;
            }
            f.FieldName = new FieldNameClass(name_, e_.GetAttribute("要素3"), kind_);
            return f;
        }

        private static int IntAttribute(XmlElement e_, string name_, int default_)
        {
            return e_.HasAttribute(name_) ? int.Parse(e_.GetAttribute(name_)) : default_;
        }

        private static float FloatAttribute(XmlElement e_, string name_)
        {
            return float.Parse(e_.GetAttribute(name_), System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>位置を持たない項目を列に並べ、値の範囲を決めます</summary>
        private void Place()
        {
            // This is the usable area below the title. For portrait A4 it starts at X 36 and Y 76,
            // with width 523 and height 842 - 72 - 40 = 730.
            RectangleF area = new RectangleF(MARGIN, MARGIN + TITLE, PageSize.Width - MARGIN * 2, PageSize.Height - MARGIN * 2 - TITLE);
            if (Table != null)
            {
                Table.Area = area;
                // With 14 pt rows, 730 / 14 gives 52 whole rows, and one less leaves 51 rows per
                // page; the result is never below 1.
                RowsPerPage = Math.Max(1, (int)(area.Height / Table.RowHeight) - 1);
            }
            List<LayoutField> flow = Fields.FindAll(delegate (LayoutField f) { return !f.Placed; });
            if (flow.Count > 0)
            {
                // There are at least two columns, and one more for each further 40 fields: 50
                // fields give 2 columns of 25 rows, and 100 fields give 3 columns of 34.
                int columns = Math.Max(2, (flow.Count + 39) / 40);
                int rows = (flow.Count + columns - 1) / columns;
                float width = area.Width / columns;
                // Row height is capped at 26 pt; for 100 fields in portrait it is 730 / 34, about
                // 21.5. The font cap below is then about 9.2, and at 26 pt it is 12.8, so the
                // default size of 10 stays.
                float height = Math.Min(26f, area.Height / rows);
                for (int i = 0; i < flow.Count; i++)
                {
                    // Fields fill each column from top to bottom before moving right. A 4 pt gap
                    // separates columns and a 2 pt gap separates rows.
                    flow[i].Box = new RectangleF(area.X + width * (i / rows), area.Y + height * (i % rows), width - 4f, height - 2f);
                    // 枠が低い時は文字を小さくします
                    flow[i].Size = Math.Min(flow[i].Size, (height - 10f) * 0.8f);
                }
            }
            // For example, a 257.5 by 24 box at (36, 76) gives a value range of (76, 84, 215.5,
            // 16). The 1 pt minimum keeps very small boxes from getting a zero or negative size.
            foreach (LayoutField f in Fields)
            {
                // 枠の上の 8pt が見出し、その下の左 40pt を空けた所が値
                f.Range = new RectangleF(f.Box.X + 40f, f.Box.Y + 8f, Math.Max(1f, f.Box.Width - 42f), Math.Max(1f, f.Box.Height - 8f));
            }
        }
    }
}
