/*
 * Prints one layout page at a time. A constructor loads the layout from the print DLL and, for
 * list output, collects the table rows and the page count. Targets gives the copies to print, and
 * Draw renders one page for one copy: it sets the page and transforms, then DrawForm draws the
 * fixed form, DrawField draws each field value and DrawTable draws this page's list rows. Values
 * pass through FormatNumber and the two events, so handlers decide zero printing and per-field
 * printing. Fonts are shared by all instances through a locked static cache.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    ///   帳票（レイアウト）１つを印刷するクラスです。レイアウトを印刷データの DLL から読み、
    ///   項目ごとに値を申告データ（または明細行）から取って書式を当て、0 の扱い（onJyokenZero）と
    ///   個別の印刷条件（onJudgeJyoken）を通してから描きます。
    /// </summary>
    public class DrawClass
    {
        /// <summary>1mm のポイント数</summary>
        private const float MM = 72f / 25.4f;
        private static string fontFamilyName;
        /// <summary>
        /// A static cache keyed by size, shared by every instance; GetFont guards it and
        /// fontFamilyName with one lock.
        /// </summary>
        private static readonly Dictionary<float, Font> fonts = new Dictionary<float, Font>();

        private readonly PrintLayout layout;
        private readonly DataManager dataManager;
        /// <summary>
        /// Only one of dataManager and dataSet is set, depending on the public constructor used.
        /// </summary>
        private readonly DataSet dataSet;

        /// <summary>項目ごとの印刷条件を判定します</summary>
        public event judgeJyoken onJudgeJyoken;
        /// <summary>値が 0 の項目を印刷するかを判定します（登録がなければ 0 は印刷しません）</summary>
        public event JyokenZero onJyokenZero;

        /// <summary>申告データの帳票</summary>
        public DrawClass(string id_, string printDll_, DataManager dm_)
            : this(id_, printDll_)
        {
            // Field values come from the DataManager by field name; DataRows stays null unless the
            // caller sets it.
            dataManager = dm_;
        }

        /// <summary>一覧（DataSet の表）の帳票。明細は表の全行です</summary>
        public DrawClass(string id_, string printDll_, DataSet ds_)
            : this(id_, printDll_)
        {
            dataSet = ds_;
            // The table index comes from the layout; if the DataSet lacks that table, DataRows
            // stays null and the page count stays 1.
            if (layout.Table != null && ds_.Tables.Count > layout.Table.Table)
            {
                DataRows = new DataRow[][] { ds_.Tables[layout.Table.Table].Select() };
                // The page count is rows divided by RowsPerPage, rounded up and at least 1: 45
                // rows at 20 per page gives 3, and 0 rows gives 1.
                MaxPageNo = Math.Max(1, (DataRows[0].Length + layout.RowsPerPage - 1) / layout.RowsPerPage);
            }
        }

        private DrawClass(string id_, string printDll_)
        {
            ID = id_;
            // The layout is loaded first, because the public constructors and the properties read
            // it.
            layout = PrintLayout.Load(printDll_, id_);
            DocumentName = layout.Name;
            MaxPageNo = 1;
            CurPageNo = 1;
        }

        /// <summary>帳票ID（レイアウトのID）</summary>
        public string ID { get; private set; }
        /// <summary>帳票の名前</summary>
        public string DocumentName { get; set; }
        /// <summary>帳票全体をずらす量（mm）</summary>
        public PointF Margin { get; set; }
        /// <summary>この帳票のページ数</summary>
        public int MaxPageNo { get; set; }
        /// <summary>描いているページ（1 から）</summary>
        public int CurPageNo { get; private set; }
        /// <summary>明細行。表ごとに印刷順の行の配列</summary>
        public DataRow[][] DataRows { get; set; }
        /// <summary>１ページの明細の行数（レイアウトから）</summary>
        public int RowsPerPage { get { return layout.RowsPerPage; } }
        /// <summary>この帳票が用意している控え</summary>
        public TargetClass Target { get { return layout.Target; } }
        /// <summary>印刷する控え：1 提出用、2 入力用、4 控用、8 OCR（カラー用紙の帳票では 1 カラー、4 白黒）。0 なら最初の控え</summary>
        public int TargetFlags { get; set; }
        /// <summary>税務署が印字する項目を除くか（OCR 印刷）</summary>
        public bool IsZeimu { get; set; }
        /// <summary>横向きの帳票か</summary>
        public bool Landscape { get { return layout.Landscape; } }

        /// <summary>用意している最初の控え</summary>
        internal int DefaultTarget
        {
            // Checks 提出用, 入力用 and 控用 in that order and returns 1, 2 or 4; a layout offering none
            // gives 1.
            get { return layout.Target.提出用 ? 1 : layout.Target.入力用 ? 2 : layout.Target.控用 ? 4 : 1; }
        }

        /// <summary>印刷する控えの並び（TargetFlags のうち帳票が用意しているもの）</summary>
        internal List<int> Targets(PrintMode mode_)
        {
            List<int> targets = new List<int>();
            // OCR mode or flag 8 prints only the OCR copy and ignores the other flags.
            if (mode_ == PrintMode.OCRPrint || (TargetFlags & 8) != 0)
            {
                targets.Add(8);
            }
            else if (mode_ != PrintMode.Preview)
            {
                // Flags for copies the layout lacks are dropped; for example, TargetFlags 6 on a
                // layout with only 控用 gives [4].
                if ((TargetFlags & 1) != 0 && layout.Target.提出用) targets.Add(1);
                if ((TargetFlags & 2) != 0 && layout.Target.入力用) targets.Add(2);
                if ((TargetFlags & 4) != 0 && layout.Target.控用) targets.Add(4);
            }
            // An empty list, as with TargetFlags 0 or any Preview, falls back to the first copy
            // the layout offers, so a preview shows one copy.
            if (targets.Count == 0)
            {
                targets.Add(DefaultTarget);
            }
            return targets;
        }

        /// <summary>
        ///   ページ pageNo_ を控え target_ で描きます。offset_ は用紙の原点のずれ（ポイント）。
        ///   rotate_ なら横向きの帳票を縦向きの用紙に 90 度回して描きます。
        /// </summary>
        internal void Draw(Graphics g_, int pageNo_, int target_, PointF offset_, bool rotate_, bool preview_)
        {
            // Set first, because DrawField and DrawTable pick their rows from CurPageNo.
            CurPageNo = pageNo_;
            // Save and Restore keep this unit and these transforms from carrying over into the
            // next page or copy drawn on the same Graphics.
            System.Drawing.Drawing2D.GraphicsState state = g_.Save();
            try
            {
                // 座標とフォントの大きさはポイントです。プレビューの画像は 1/100 インチの単位から拡大し、
                // プリンタはポイントの単位で描きます（Mono の libgdiplus は文字の位置をこの組み合わせでだけ正しく描きます）
                if (preview_)
                {
                    g_.PageUnit = GraphicsUnit.Display;
                    // 100/72 converts points to hundredths of an inch.
                    g_.ScaleTransform(100f / 72f, 100f / 72f);
                }
                else
                {
                    g_.PageUnit = GraphicsUnit.Point;
                }
                // offset_ is already in points, while Margin is in mm and is converted with MM
                // (about 2.835), so a 10 mm margin shifts the drawing by about 28.35 points.
                g_.TranslateTransform(offset_.X + Margin.X * MM, offset_.Y + Margin.Y * MM);
                if (rotate_)
                {
                    // The rotation applies before the shift, so a layout point (x, y) lands at (y,
                    // W - x), where W is the layout width; the layout's left edge runs along the
                    // bottom of the paper.
                    g_.TranslateTransform(0, layout.PageSize.Width);
                    g_.RotateTransform(-90f);
                }
                // The OCR copy draws only values (fields and table cells), with no form, captions
                // or frames.
                bool ocr = target_ == 8;
                // カラー用紙の帳票は 1 をカラー、4 を白黒で、その他は黒で様式を描きます
                Color formColor = target_ == 1 && !layout.Color.IsEmpty ? layout.Color : Color.Black;
                if (!ocr)
                {
                    DrawForm(g_, target_, formColor);
                }
                foreach (LayoutField field in layout.Fields)
                {
                    DrawField(g_, field);
                }
                if (layout.Table != null)
                {
                    DrawTable(g_, formColor, ocr);
                }
            }
            finally
            {
                g_.Restore(state);
            }
        }

        /// <summary>様式（題名、控えの別、項目の見出しと枠）を描きます</summary>
        private void DrawForm(Graphics g_, int target_, Color color_)
        {
            using (Brush brush = new SolidBrush(color_))
            using (Pen pen = new Pen(color_, 0.5f))
            using (StringFormat center = new StringFormat())
            {
                center.Alignment = StringAlignment.Center;
                // The title is centred across the page width in a 24-point band starting 30 points
                // from the top.
                g_.DrawString(DocumentName, GetFont(14f), brush, new RectangleF(0, 30f, layout.PageSize.Width, 24f), center);
                // Copy marks appear only on layouts without a form colour, and only for copies 2
                // and 4; 提出用 gets no mark.
                string copy = layout.Color.IsEmpty ? (target_ == 2 ? "入力用" : target_ == 4 ? "控用" : string.Empty) : string.Empty;
                if (copy.Length > 0)
                {
                    // The mark box is 54 wide starting at width - 90, so its right edge is 36
                    // points in from the page edge.
                    RectangleF mark = new RectangleF(layout.PageSize.Width - 90f, 24f, 54f, 18f);
                    g_.DrawRectangle(pen, mark.X, mark.Y, mark.Width, mark.Height);
                    g_.DrawString(copy, GetFont(10f), brush, mark, center);
                }
                Font labelFont = GetFont(6.5f);
                foreach (LayoutField field in layout.Fields)
                {
                    g_.DrawString(field.Label, labelFont, brush, new RectangleF(field.Box.X + 1f, field.Box.Y, field.Box.Width - 2f, 8f));
                    // The frame starts 1 point left of Range and is 1 point wider, so its right
                    // edge matches Range's right edge.
                    g_.DrawRectangle(pen, field.Range.X - 1f, field.Range.Y, field.Range.Width + 1f, field.Range.Height);
                }
            }
        }

        /// <summary>項目１つの値を取り、書式を当て、条件を通して描きます</summary>
        private void DrawField(Graphics g_, LayoutField field_)
        {
            int recno = 0;
            string raw = string.Empty;
            if (field_.Kind == DataKind.Read)
            {
                // This is the field's row for the current page: page 2 with 20 rows per page and
                // field Row 3 gives recno 23.
                recno = (CurPageNo - 1) * layout.RowsPerPage + field_.Row;
                // A missing table, row or column leaves raw empty, which a numeric field then
                // treats as 0.
                if (DataRows != null && field_.Table < DataRows.Length && DataRows[field_.Table] != null
                    && recno < DataRows[field_.Table].Length && DataRows[field_.Table][recno].Table.Columns.Contains(field_.Column))
                {
                    raw = Convert.ToString(DataRows[field_.Table][recno][field_.Column]);
                }
            }
            else if (dataManager != null && dataManager.Contains(field_.Name))
            {
                // For fields that are not of kind Read, recno stays 0, and the callbacks receive
                // that 0.
                raw = dataManager[field_.Name].S ?? string.Empty;
            }
            if (field_.Text.Length > 0)
            {
                // 印はレイアウトの文字を印刷します
                raw = field_.Text;
            }

            string text = raw;
            decimal value;
            // Parsing uses the current culture's number style, so "1,234" and a sign are accepted;
            // a numeric field whose text does not parse skips the zero test and prints that text
            // as is.
            if (field_.Format.数値 && decimal.TryParse(raw, NumberStyles.Number, CultureInfo.CurrentCulture, out value))
            {
                text = FormatNumber(value, field_.Format, out value);
                // Zero is tested after truncation: 800 with 切捨単位 1000 becomes 0, so it prints only
                // if onJyokenZero returns true.
                if (value == 0)
                {
                    JyokenZero zero = onJyokenZero;
                    if (zero == null || !zero(field_.FieldName, dataManager, recno))
                    {
                        return;
                    }
                }
            }
            else if (field_.Format.数値 && raw.Length == 0)
            {
                // 入力のない数値は 0 と同じ扱いです
                JyokenZero zero = onJyokenZero;
                if (zero == null || !zero(field_.FieldName, dataManager, recno))
                {
                    return;
                }
                // The value is formatted only after the handler allows it, so an allowed empty
                // field prints 0 in the field's format.
                text = FormatNumber(0m, field_.Format, out value);
            }

            StringFormat position = new StringFormat();
            position.Alignment = field_.Align;
            position.LineAlignment = StringAlignment.Near;
            OutRecClass outrec = new OutRecClass(field_.FieldName, new JyokenClass(field_.Condition), field_.Format,
                text.Split('\n'), field_.Range, GetFont(field_.Size), position);
            outrec.IsPrint = !(IsZeimu && field_.Zeimu);

            judgeJyoken judge = onJudgeJyoken;
            if (judge != null)
            {
                // The handler gets outrec by ref and may change or replace it; drawing uses
                // whatever it leaves.
                judge(ref outrec, dataManager, recno);
            }
            // 税務署印字項目を除く時は、個別の印刷条件の後でも印刷しません
            if (outrec.IsPrint && !(IsZeimu && field_.Zeimu))
            {
                // The range height is split evenly among lines: a range 20 points high with two
                // lines gives 10 points per line.
                float lineHeight = outrec.Range.Height / outrec.Text.Length;
                for (int i = 0; i < outrec.Text.Length; i++)
                {
                    RectangleF line = new RectangleF(outrec.Range.X, outrec.Range.Y + lineHeight * i, outrec.Range.Width, lineHeight);
                    g_.DrawString(outrec.Text[i], outrec.Font, Brushes.Black, line, outrec.Position);
                }
            }
            position.Dispose();
        }

        /// <summary>数値を切捨単位と小数以下桁数で切り捨て、書式の文字列にします</summary>
        internal static string FormatNumber(decimal value_, OutFormatClass format_, out decimal cut_)
        {
            // Division by 切捨単位 truncates toward zero: 12345 with a unit of 1000 gives 12, and
            // -1500 gives -1.
            decimal v = format_.切捨単位 > 1 ? decimal.Truncate(value_ / format_.切捨単位) : value_;
            decimal scale = 1m;
            for (int i = 0; i < format_.小数以下桁数; i++)
            {
                scale *= 10m;
            }
            // Keeps 小数以下桁数 decimals by truncation: 12.345 with 2 digits gives 1234 / 100 = 12.34,
            // and that truncated value is what the zero test sees through cut_.
            cut_ = decimal.Truncate(v * scale) / scale;
            // The pattern is "#,##0" or "0", plus "." and one 0 per decimal; for example, comma
            // grouping with 2 decimals gives "#,##0.00".
            string pattern = (format_.カンマ区切り ? "#,##0" : "0")
                + (format_.小数以下桁数 > 0 ? "." + new string('0', format_.小数以下桁数) : string.Empty);
            return cut_.ToString(pattern, CultureInfo.CurrentCulture);
        }

        /// <summary>明細の表（一覧）のこのページの行を、表の全列の見出しとともに描きます</summary>
        private void DrawTable(Graphics g_, Color color_, bool ocr_)
        {
            // Drawing needs rows, the DataSet from the list constructor and the layout's table;
            // without them nothing is drawn.
            if (DataRows == null || DataRows.Length == 0 || dataSet == null || dataSet.Tables.Count <= layout.Table.Table)
            {
                return;
            }
            DataTable table = dataSet.Tables[layout.Table.Table];
            List<DataColumn> columns = new List<DataColumn>();
            foreach (DataColumn column in table.Columns)
            {
                // Columns mapped as Hidden get neither a header nor printed cells.
                if (column.ColumnMapping != MappingType.Hidden)
                {
                    columns.Add(column);
                }
            }
            if (columns.Count == 0)
            {
                return;
            }
            // Only the first row array is drawn; the list constructor puts all the table's rows
            // there.
            DataRow[] rows = DataRows[0];
            // 列幅は見出しと値の長さに合わせて割り振ります
            float[] weights = new float[columns.Count];
            float total = 0f;
            for (int c = 0; c < columns.Count; c++)
            {
                // The weight is the longest of the caption (at least 2) and the first 200 values,
                // capped at 30: a caption of length 2 with a 40-character value gives 30.
                int length = Math.Max(2, columns[c].Caption.Length);
                for (int r = 0; r < rows.Length && r < 200; r++)
                {
                    length = Math.Max(length, Convert.ToString(rows[r][columns[c]]).Length);
                }
                weights[c] = Math.Min(length, 30);
                total += weights[c];
            }
            LayoutTable t = layout.Table;
            Font font = GetFont(t.Size);
            Font bold = GetFont(t.Size + 0.5f);
            int first = (CurPageNo - 1) * layout.RowsPerPage;
            // These are the rows on this page: 45 rows at 20 per page gives 20, 20 and 5, and a
            // page past the end gives 0.
            int count = Math.Max(0, Math.Min(layout.RowsPerPage, rows.Length - first));
            using (Pen pen = new Pen(color_, 0.5f))
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
            {
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisCharacter;
                float x = t.Area.X;
                for (int c = 0; c < columns.Count; c++)
                {
                    // Each column gets its weight's share of the area width, and x moves right by
                    // that width.
                    float width = t.Area.Width * weights[c] / total;
                    if (!ocr_)
                    {
                        g_.DrawString(columns[c].Caption, bold, Brushes.Black, new RectangleF(x + 2f, t.Area.Y, width - 4f, t.RowHeight), format);
                        // The column frame covers the header and every row on the page, which is
                        // count + 1 row heights.
                        g_.DrawRectangle(pen, x, t.Area.Y, width, t.RowHeight * (count + 1));
                    }
                    // 各セルも明細の項目（列名）として印刷条件を通します
                    FieldNameClass fieldName = new FieldNameClass(columns[c].ColumnName, null, DataKind.Read);
                    for (int r = 0; r < count; r++)
                    {
                        OutRecClass outrec = new OutRecClass(fieldName, new JyokenClass(null), new OutFormatClass(),
                            new string[] { Convert.ToString(rows[first + r][columns[c]]) },
                            new RectangleF(x + 2f, t.Area.Y + t.RowHeight * (r + 1), width - 4f, t.RowHeight), font, format);
                        judgeJyoken judge = onJudgeJyoken;
                        if (judge != null)
                        {
                            // The index passed is the row's position in the whole list, not its
                            // position within the page.
                            judge(ref outrec, dataManager, first + r);
                        }
                        if (outrec.IsPrint)
                        {
                            // Lines are joined with spaces because each cell is a single NoWrap
                            // row; text that is too long ends in an ellipsis.
                            g_.DrawString(string.Join(" ", outrec.Text), outrec.Font, Brushes.Black, outrec.Range, outrec.Position);
                        }
                    }
                    x += width;
                }
                if (!ocr_)
                {
                    for (int r = 1; r <= count; r++)
                    {
                        // These rules mark the top of each data row; the bottom edge comes from
                        // the column frames.
                        g_.DrawLine(pen, t.Area.X, t.Area.Y + t.RowHeight * r, t.Area.Right, t.Area.Y + t.RowHeight * r);
                    }
                }
            }
        }

        /// <summary>印刷のフォント（日本語の字形を持つゴシック体。大きさはポイントの座標で）</summary>
        private static Font GetFont(float size_)
        {
            lock (fonts)
            {
                if (fontFamilyName == null)
                {
                    // Chosen once per process: the first installed family from the list, or else
                    // the generic sans-serif family.
                    fontFamilyName = FontFamily.GenericSansSerif.Name;
                    using (InstalledFontCollection installed = new InstalledFontCollection())
                    {
                        foreach (string name in new string[] { "IPAGothic", "IPAexGothic", "MS Gothic", "ＭＳ ゴシック" })
                        {
                            if (Array.Exists(installed.Families, delegate (FontFamily f) { return f.Name == name; }))
                            {
                                fontFamilyName = name;
                                break;
                            }
                        }
                    }
                }
                Font font;
                if (!fonts.TryGetValue(size_, out font))
                {
                    // GraphicsUnit.World makes the size follow the page transforms, so the font
                    // size is in points on both the preview and the printer.
                    font = new Font(fontFamilyName, size_, GraphicsUnit.World);
                    fonts.Add(size_, font);
                }
                return font;
            }
        }
    }
}
