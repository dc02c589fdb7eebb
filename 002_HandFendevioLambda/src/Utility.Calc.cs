using System;

namespace Hand.Fendevio.Lambda
{
    /// <summary>計算で使う共通処理</summary>
    public static partial class Utility
    {
        /// <summary>10 の digits_ 乗の倍数に切り捨てます（0 に向けて）。digits_ が負なら小数点以下の桁を残します。</summary>
        public static decimal RoundDown(this decimal value_, int digits_)
        {
            decimal unit = 1m;
            for (int i = 0; i < Math.Abs(digits_); i++)
            {
                unit *= 10m;
            }
            return digits_ >= 0 ? decimal.Truncate(value_ / unit) * unit : decimal.Truncate(value_ * unit) / unit;
        }

        /// <summary>負の値を 0 にします</summary>
        public static decimal NegativeToZero(decimal value_)
        {
            return value_ < 0 ? 0 : value_;
        }

        /// <summary>割り算。割る数が 0 の時は 0 を返します。</summary>
        public static decimal CalcDivision(decimal value_, decimal divisor_)
        {
            return divisor_ == 0 ? 0 : value_ / divisor_;
        }
    }
}
