using System;
using System.Reflection;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Shohi26;
using Xunit;

namespace Shohi26.Tests
{
    public class CalculationTests
    {
        private static DataManager NewReturn(params object[] fields_)
        {
            DataManager d = new DataManager();
            d.T.Tables.Add("H060001");
            for (int i = 0; i < fields_.Length; i += 2)
            {
                d[(string)fields_[i]].S = Convert.ToString(fields_[i + 1]);
            }
            return d;
        }

        private static void SetReturn(FormMain form_, DataManager d_)
        {
            typeof(FormMain).GetMethod("SetReturn", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form_, new object[] { d_ });
        }

        /// <summary>An individual, 8 % only, using the farming worksheet (gaps/calc.md §6 example 2).</summary>
        private static DataManager Example2()
        {
            return NewReturn("K01000_T_1_1_14", 0, "K01000_T_1_1_27", 1, "K01000_T_1_1_28", 1, "K01000_T_1_1_29", 1,
                "K01000_T_1_1_31", 1, "S01000_T_3_1_5", 1, "S02000_T_3_1_5", 1,
                "X_KAZEIKIKANFROMyy", 26, "X_KAZEIKIKANFROMmm", 1, "X_KAZEIKIKANFROMdd", 1,
                "X_KAZEIKIKANTOyy", 26, "X_KAZEIKIKANTOmm", 12, "X_KAZEIKIKANTOdd", 31,
                "M10000_T_2_2_1", 10800000, "M10000_T_2_2_9", 3240000);
        }

        [Fact]
        public void OpenedReturnIsCalculatedWholeAndAgainOnEveryChange()
        {
            using (FormMain form = new FormMain())
            {
                DataManager d = Example2();
                SetReturn(form, d);

                // Sales 10,800,000 / 1.08 = 10,000,000 at 6.3 % = 630,000; purchases 3,240,000 × 6.3/108 = 189,000.
                Assert.Equal(1, d["X_SHINKOKUKBNkubunCD"].I);
                Assert.Equal(12m, d["K01000_T_1_1_35"].C);
                Assert.Equal(10000000m, d["M11000_T_2_1_17"].C);
                Assert.Equal(189000m, d["M13000_T_2_1_17"].C);
                Assert.Equal(630000m, d["H01000_T_1_4_2"].C);
                Assert.Equal(189000m, d["H02000_T_1_2_14"].C);
                Assert.Equal(441000m, d["S01000_T_1_1_9"].C);
                Assert.Equal(119000m, d["S01000_T_2_1_6"].C);
                Assert.Equal(560000m, d["S01000_T_2_1_10"].C);
                // 441,000 / 12 × 6 = 220,500 is not over 240,000: no interim returns.
                Assert.Equal("非", d["K01000_T_1_1_36"].S);

                // A rental worksheet entry reaches the sales and purchase totals at once.
                d["M08000_T_2_2_1"].SC = "1200000";
                Assert.Equal(12000000m, d["M11000_T_1_1_4"].C);
                Assert.Equal(11111111m, d["M11000_T_2_1_17"].C);
                d["M08000_T_2_2_5"].SC = "108000";
                Assert.Equal(3348000m, d["M13000_T_1_1_4"].C);
                Assert.Equal(195300m, d["M13000_T_2_1_17"].C);
                // Through to the tax: the base is cut to thousands, 11,111,000 × 6.3 % − 195,300 = 504,693 → hundreds.
                Assert.Equal(11111000m, d["S01000_T_1_1_1"].C);
                Assert.Equal(504600m, d["S01000_T_1_1_9"].C);

                // Once another return is opened, the first one is no longer recalculated.
                DataManager second = Example2();
                SetReturn(form, second);
                d["M08000_T_2_2_1"].SC = "0";
                Assert.Equal(11111111m, d["M11000_T_2_1_17"].C);
                Assert.Equal(441000m, second["S01000_T_1_1_9"].C);
                second["M10000_T_2_2_9"].SC = "0";
                Assert.Equal(630000m, second["S01000_T_1_1_9"].C);
            }
        }
    }
}
