using System;

namespace Hand.Fendevio.Lambda
{
    // Bridge for the print branch: the calculation branch brings Utility.RoundDown with the other
    // calculation helpers; keep theirs and drop this file when both meet.
    public static partial class Utility
    {
        /// <summary>値を 10 の digits_ 乗の倍数に切り捨てます（0 に向かって。digits_ が負なら小数第 -digits_ 位まで）</summary>
        public static decimal RoundDown(this decimal value_, int digits_)
        {
            decimal unit = 1m;
            for (int i = 0; i < Math.Abs(digits_); i++)
            {
                unit *= 10m;
            }
            return digits_ >= 0
                ? decimal.Truncate(value_ / unit) * unit
                : decimal.Truncate(value_ * unit) / unit;
        }
    }
}
