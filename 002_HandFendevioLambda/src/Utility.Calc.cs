/*
 * Provides decimal rounding at a chosen power of ten, plus small guards and a conversion from
 * Japanese era dates. The three rounding methods share DigitUnit: they divide by the unit, round
 * to a whole number and multiply back.
 */
using System;

namespace Hand.Fendevio.Lambda
{
    /// <summary>計算部の共通処理</summary>
    public static partial class Utility
    {
        /// <summary>10 の digits_ 乗（負の時は小数点以下の桁）の単位</summary>
        private static decimal DigitUnit(int digits_)
        {
            decimal unit = 1m;
            for (int i = 0; i < Math.Abs(digits_); i++)
            {
                unit *= 10m;
            }
            // For example, digits_ 3 gives 1000 and -2 gives 0.01.
            return digits_ >= 0 ? unit : 1m / unit;
        }

        /// <summary>
        ///   切り捨て。10 の digits_ 乗の倍数に、０の方向へ切り捨てます
        ///   （0:１円未満、2:百円未満、3:千円未満、-2:小数点以下３桁目以降）。
        /// </summary>
        public static decimal RoundDown(this decimal value_, int digits_)
        {
            decimal unit = DigitUnit(digits_);
            // RoundDown(1234.5m, 2) truncates 12.345 to 12, giving 1200. Negative values also move
            // toward zero.
            return decimal.Truncate(value_ / unit) * unit;
        }

        /// <summary>四捨五入。桁の指定は RoundDown と同じです。</summary>
        public static decimal Round(decimal value_, int digits_)
        {
            decimal unit = DigitUnit(digits_);
            // Halves go away from zero rather than to the even neighbour, so 1250 at digits 2
            // gives 1300.
            return decimal.Round(value_ / unit, MidpointRounding.AwayFromZero) * unit;
        }

        /// <summary>切り上げ（０から遠い方へ）。桁の指定は RoundDown と同じです。</summary>
        public static decimal RoundUp(decimal value_, int digits_)
        {
            decimal unit = DigitUnit(digits_);
            decimal quotient = value_ / unit;
            decimal truncated = decimal.Truncate(quotient);
            if (truncated != quotient)
            {
                // The quotient moves outward only when there is a remainder: RoundUp(-1201m, 2)
                // turns -12.01 into -13 and returns -1300, while exactly -1200 stays.
                truncated += value_ > 0 ? 1m : -1m;
            }
            return truncated * unit;
        }

        /// <summary>負の値は０にします</summary>
        public static decimal NegativeToZero(decimal value_)
        {
            return value_ < 0 ? 0 : value_;
        }

        /// <summary>割り算。割る数が０の時は０を返します。</summary>
        public static decimal CalcDivision(decimal dividend_, decimal divisor_)
        {
            return divisor_ == 0 ? 0 : dividend_ / divisor_;
        }

        /// <summary>最大の値を返します</summary>
        public static decimal Biggest(params decimal[] values_)
        {
            // values_ must hold at least one value; an empty array fails here.
            decimal biggest = values_[0];
            foreach (decimal value in values_)
            {
                if (value > biggest)
                {
                    biggest = value;
                }
            }
            return biggest;
        }

        /// <summary>既定の元号（平成 = 4）のコード。年が未入力（０）の時は０です。</summary>
        public static int DefaultGengoSet(int year_)
        {
            return year_ != 0 ? 4 : 0;
        }

        /// <summary>和暦（元号コード 1:明治 2:大正 3:昭和 4:平成）の日付を DateTime にします</summary>
        public static DateTime WarekiToDateTime(int gengo_, int year_, int month_, int day_)
        {
            int[] baseYears = { 1867, 1911, 1925, 1988 };
            if (gengo_ < 1 || gengo_ > baseYears.Length)
            {
                throw new ArgumentOutOfRangeException("gengo_");
            }
            // The year is the era's base year plus year_, so code 2 with year 5 gives 1911 + 5 =
            // 1916. An invalid month or day makes DateTime throw.
            return new DateTime(baseYears[gengo_ - 1] + year_, month_, day_);
        }
    }
}
