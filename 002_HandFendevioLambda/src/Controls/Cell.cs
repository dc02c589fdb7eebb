using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    ///   入力シートの１セルの定義です。
    ///   シートのリソースには「項目名;X,Y,幅,高さ;オプション;...」の文字列で書きます（CellConverter）。
    ///   オプションは Number（数値）、Calc（計算結果の表示だけ）、MaxInt=桁数、
    ///   Control=コントロール名（値を入出力するシート上の la* コントロール）、Items=選択肢/選択肢（コンボボックス）です。
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(CellConverter))]
    public class Cell
    {
        /// <summary>最大入力桁数（Shift_JIS のバイト数）。０は制限なし。</summary>
        public int MaxInt { get; set; }

        /// <summary>項目名</summary>
        public string FNo { get; set; }

        /// <summary>Row の中の位置と大きさ</summary>
        public Rectangle Bounds { get; set; }

        /// <summary>数値（桁区切りで右寄せに表示し、数値だけを受け付けます）</summary>
        public bool IsNumber { get; set; }

        /// <summary>計算結果を表示するだけのセル（入力できません）</summary>
        public bool IsCalc { get; set; }

        /// <summary>値を入出力する la* コントロールの名前（null なら Row が表示・入力します）</summary>
        public string ControlName { get; set; }

        /// <summary>コンボボックスの選択肢</summary>
        public string[] Items { get; set; }

        /// <summary>リソースの文字列からセルを作ります</summary>
        public static Cell Parse(string text_)
        {
            string[] parts = text_.Split(';');
            Cell cell = new Cell();
            cell.FNo = parts[0].Trim();
            cell.Bounds = RectangleParse(parts[1]);
            for (int i = 2; i < parts.Length; i++)
            {
                string option = parts[i].Trim();
                int eq = option.IndexOf('=');
                string name = eq < 0 ? option : option.Substring(0, eq);
                string value = eq < 0 ? null : option.Substring(eq + 1);
                switch (name)
                {
                    case "Number":
                        cell.IsNumber = true;
                        break;
                    case "Calc":
                        cell.IsCalc = true;
                        break;
                    case "MaxInt":
                        cell.MaxInt = int.Parse(value, CultureInfo.InvariantCulture);
                        break;
                    case "Control":
                        cell.ControlName = value;
                        break;
                    case "Items":
                        cell.Items = value.Split('/');
                        break;
                    default:
                        throw new FormatException("セルのオプションが正しくありません: " + option);
                }
            }
            return cell;
        }

        /// <summary>「X,Y,幅,高さ」を読みます</summary>
        internal static Rectangle RectangleParse(string text_)
        {
            string[] values = text_.Split(',');
            return new Rectangle(int.Parse(values[0], CultureInfo.InvariantCulture), int.Parse(values[1], CultureInfo.InvariantCulture),
                                 int.Parse(values[2], CultureInfo.InvariantCulture), int.Parse(values[3], CultureInfo.InvariantCulture));
        }
    }

    /// <summary>
    ///   Cell と文字列の変換（シートのリソースはセルを文字列で持ちます）
    /// </summary>
    public class CellConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context_, Type sourceType_)
        {
            return sourceType_ == typeof(string) || base.CanConvertFrom(context_, sourceType_);
        }

        public override object ConvertFrom(ITypeDescriptorContext context_, CultureInfo culture_, object value_)
        {
            string text = value_ as string;
            return text != null ? Cell.Parse(text) : base.ConvertFrom(context_, culture_, value_);
        }
    }
}
