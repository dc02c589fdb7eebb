/*
 * Holds what one printable field needs: its print condition, its number format, and the
 * OutRecClass record with the formatted text lines, rectangle, font and alignment.
 */
using System.Drawing;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>項目の印刷条件（レイアウトの個別判定要素）</summary>
    public class JyokenClass
    {
        public JyokenClass(string kobetsu_)
        {
            // A null argument becomes an empty string, so the condition text is never null.
            個別判定要素 = kobetsu_ ?? string.Empty;
        }

        /// <summary>個別判定要素（"元号"、"確定"、"カンマ"、判定に使う項目名など）</summary>
        public string 個別判定要素 { get; private set; }
    }

    /// <summary>項目の出力書式</summary>
    public class OutFormatClass
    {
        /// <summary>数値の項目か</summary>
        public bool 数値 { get; set; }
        /// <summary>数値を 3 桁ごとにカンマで区切るか</summary>
        public bool カンマ区切り { get; set; }
        /// <summary>小数点以下の桁数（切り捨て）</summary>
        public int 小数以下桁数 { get; set; }
        /// <summary>切り捨ての単位（1000 なら千円単位で印刷）</summary>
        public int 切捨単位 { get; set; }
    }

    /// <summary>
    ///   印刷する項目１つ分の出力レコードです。書式を当てた文字列、位置、フォントを持ち、
    ///   DrawClass.onJudgeJyoken で書き換えられた後に印刷されます。
    /// </summary>
    public class OutRecClass
    {
        public OutRecClass(FieldNameClass fieldName_, JyokenClass jyoken_, OutFormatClass outFormat_,
            string[] text_, RectangleF range_, Font font_, StringFormat position_)
        {
            FieldName = fieldName_;
            Jyoken = jyoken_;
            OutFormat = outFormat_;
            Text = text_;
            Range = range_;
            Font = font_;
            Position = position_;
            // Every record starts out printable. IsPrint and Range are the only members that can
            // change after construction, so later steps can hide or move a record but not change
            // its text or font.
            IsPrint = true;
        }

        public FieldNameClass FieldName { get; private set; }
        public JyokenClass Jyoken { get; private set; }
        public OutFormatClass OutFormat { get; private set; }
        /// <summary>書式を当てた文字列（行ごと）</summary>
        public string[] Text { get; private set; }
        /// <summary>印刷する範囲（ポイント）</summary>
        public RectangleF Range { get; set; }
        public Font Font { get; private set; }
        /// <summary>範囲の中での文字の配置</summary>
        public StringFormat Position { get; private set; }
        /// <summary>印刷するか</summary>
        public bool IsPrint { get; set; }
    }
}
