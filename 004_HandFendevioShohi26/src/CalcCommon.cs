/*
 * Static helpers that return 0 instead of throwing: an object-to-decimal conversion and a month's
 * day count.
 */
using System;

namespace Hand.Fendevio.Shohi26
{
    public class CalcCommon
    {
        /// <summary>数字に変換、nullの場合は 0</summary>
        public static decimal ConvDeci(object col_)
        {
            try {
                if (col_ == null) return 0;
                if (col_.ToString() == string.Empty) return 0;
                return Convert.ToDecimal(col_);
            } catch {
                // Failed conversions, such as the text abc, also give 0.
                return 0;
            }
        }

        /// <summary>指定された年月の末日を返す</summary>
        public static int GetEndDay(int yy_, int mm_)
        {
            int ret = 0;

            try {
                // Month 13 makes DaysInMonth throw, which leaves ret at 0.
                ret = DateTime.DaysInMonth(yy_, mm_);
            } catch {
            }

            return ret;
        }
    }
}
