using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    ///   入力シートの固定の文字（見出し）です。
    ///   シートのリソースには「X,Y,幅,高さ;文字[;Center|Right]」の文字列で書きます（FixedCellConverter）。
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(FixedCellConverter))]
    public class FixedCell
    {
        /// <summary>Row の中の位置と大きさ</summary>
        public Rectangle Bounds { get; set; }

        /// <summary>表示する文字</summary>
        public string Text { get; set; }

        /// <summary>横の位置揃え</summary>
        public StringAlignment Alignment { get; set; }

        /// <summary>リソースの文字列から作ります</summary>
        public static FixedCell Parse(string text_)
        {
            string[] parts = text_.Split(';');
            FixedCell cell = new FixedCell();
            cell.Bounds = Cell.RectangleParse(parts[0]);
            cell.Text = parts[1];
            if (parts.Length > 2)
            {
                cell.Alignment = parts[2] == "Center" ? StringAlignment.Center : StringAlignment.Far;
            }
            return cell;
        }
    }

    /// <summary>
    ///   FixedCell と文字列の変換
    /// </summary>
    public class FixedCellConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context_, Type sourceType_)
        {
            return sourceType_ == typeof(string) || base.CanConvertFrom(context_, sourceType_);
        }

        public override object ConvertFrom(ITypeDescriptorContext context_, CultureInfo culture_, object value_)
        {
            string text = value_ as string;
            return text != null ? FixedCell.Parse(text) : base.ConvertFrom(context_, culture_, value_);
        }
    }
}
