/*
 * Checks the consumption-tax calculation end to end on small returns built by hand, asserting the
 * amounts it derives from the entered ones. NewReturn fills a DataManager from key and value
 * pairs. A test then either opens the return in a FormMain through the private SetReturn, so that
 * later edits are recalculated, or calls the calculation classes directly. The expected values are
 * worked out from the inputs; fractions are cut toward zero, to yen, thousands or hundreds, as the
 * comments show.
 */
using System;
using System.Reflection;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Shohi26;
using Xunit;

namespace Shohi26.Tests
{
    public class CalculationTests
    {
        /// <summary>
        /// Arguments alternate key and value, so an odd count throws on the missing value; values
        /// go through Convert.ToString, so ints are stored as digit strings. Every return also gets
        /// an empty "H060001" table, which only the heir test fills with columns.
        /// </summary>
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
            // If SetReturn is renamed or its signature changes, GetMethod returns null and this
            // line throws NullReferenceException; any exception thrown inside SetReturn arrives
            // wrapped in TargetInvocationException.
            typeof(FormMain).GetMethod("SetReturn", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form_, new object[] { d_ });
        }

        /// <summary>An individual, 8 % only, using the farming worksheet.</summary>
        private static DataManager Example2()
        {
            // The period 26/1/1 to 26/12/31 gives the 12 months asserted below; sales 10,800,000
            // are on M10000_T_2_2_1 and purchases 3,240,000 on M10000_T_2_2_9.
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
                // 441,000 is the 630,000 on sales less the 189,000 on purchases.
                Assert.Equal(441000m, d["S01000_T_1_1_9"].C);
                // 119,000 is 441,000 × 17/63 exactly, and 560,000 is the sum of the two.
                Assert.Equal(119000m, d["S01000_T_2_1_6"].C);
                Assert.Equal(560000m, d["S01000_T_2_1_10"].C);
                // 441,000 / 12 × 6 = 220,500 is not over 240,000: no interim returns.
                Assert.Equal("非", d["K01000_T_1_1_36"].S);

                // A rental worksheet entry reaches the sales and purchase totals at once.
                d["M08000_T_2_2_1"].SC = "1200000";
                Assert.Equal(12000000m, d["M11000_T_1_1_4"].C);
                Assert.Equal(11111111m, d["M11000_T_2_1_17"].C);
                d["M08000_T_2_2_5"].SC = "108000";
                // 3,240,000 + 108,000; then 3,348,000 × 6.3 / 108 = 195,300 exactly.
                Assert.Equal(3348000m, d["M13000_T_1_1_4"].C);
                Assert.Equal(195300m, d["M13000_T_2_1_17"].C);
                // Through to the tax: the base is cut to thousands, 11,111,000 × 6.3 % − 195,300 = 504,693 → hundreds.
                Assert.Equal(11111000m, d["S01000_T_1_1_1"].C);
                Assert.Equal(504600m, d["S01000_T_1_1_9"].C);

                // Once another return is opened, the first one is no longer recalculated.
                DataManager second = Example2();
                SetReturn(form, second);
                // This edits the first return after the second has been opened; its derived sales
                // total keeps its old value.
                d["M08000_T_2_2_1"].SC = "0";
                Assert.Equal(11111111m, d["M11000_T_2_1_17"].C);
                Assert.Equal(441000m, second["S01000_T_1_1_9"].C);
                // With purchases at zero, the second return's tax is 10,000,000 × 6.3 % = 630,000
                // with nothing deducted.
                second["M10000_T_2_2_9"].SC = "0";
                Assert.Equal(630000m, second["S01000_T_1_1_9"].C);
            }
        }

        [Fact]
        public void WorksheetRowsReachTheSalesAndPurchaseTotals()
        {
            // The rental worksheet M08000 with rows of the business worksheets M06000/M07000.
            DataManager d = NewReturn("X_KAZEIKIKANFROMyy", 26,
                "M08000_T_2_2_1", 1200000, "M08000_T_2_3_1", 200000, "M08000_T_2_2_2", 100000, "M08000_T_2_2_3", 50000,
                "M08000_T_2_3_3", 50000, "M08000_T_2_2_5", 80000, "M08000_T_2_3_5", 80000, "M08000_T_2_2_6", 30000,
                "M08000_T_2_2_7", 45000, "M08000_T_2_2_8", 150000, "M08000_T_2_2_9", 20000, "M08000_T_2_2_10", 60000,
                "M08000_T_2_2_12", 40000, "M08000_T_2_3_11", 40000, "M08000_T_2_2_13", 25000, "M08000_T_2_3_12", 5000,
                "M13000_T_2_1_13", 10800,
                "M06000_T_2_2_1", 500000, "M06000_T_2_3_1", 100000, "M06000_T_2_2_3", 300000, "M06000_T_2_2_8", 50000,
                "M06000_T_2_3_3", 10000, "M06000_T_2_2_10", 7000, "M06000_T_2_2_15", 20000,
                "M07000_T_2_3_2", 10000, "M07000_T_2_5_2", 100000, "M07000_T_2_6_2", 200000, "M07000_T_2_3_5", 1000,
                "M07000_T_2_5_6", 3000, "M07000_T_2_6_6", 4000, "M07000_T_2_3_16", 500,
                "M04001_T_4_2_1", 1000, "M04001_T_4_3_1", 100, "M04001_T_4_2_3", 500, "M04001_T_4_2_6", 2000,
                "M04001_T_4_2_8", 800, "M04001_T_4_3_8", 300);
            // A single change event, naming M06000_T_2_2_1, is enough for every worksheet total
            // asserted below.
            new CalculateMain(d).Execute(d, new DataItemEventArgs(EventType.値, "M06000_T_2_2_1", ""));

            Assert.Equal(4m, d["M08000_T_1_1_2"].C);
            Assert.Equal(1100000m, d["M08000_T_2_4_4"].C);     // 1,350,000 − 250,000
            Assert.Equal(450000m, d["M08000_T_2_2_14"].C);     // expense rows 5–13
            // 325,000 is the 450,000 of expenses less the 125,000 asserted next.
            Assert.Equal(325000m, d["M08000_T_2_3_13"].C);
            // 125,000 is 80,000 + 40,000 + 5,000 from M08000_T_2_3_5, _2_3_11 and _2_3_12; this is
            // the amount that joins the purchases below.
            Assert.Equal(125000m, d["M08000_T_2_4_11"].C);
            // 900,000 is the 1,350,000 income less the 450,000 expenses.
            Assert.Equal(900000m, d["M08000_T_2_2_15"].C);

            // M06000: sales 500,000 − 100,000; expenses A 77,000, B 30,000 (row 15 is B only), C 47,000.
            Assert.Equal(377000m, d["M13000_T_2_1_1"].C);
            Assert.Equal(30000m, d["M13000_T_2_1_2"].C);
            Assert.Equal(347000m, d["M13000_T_2_1_3"].C);
            // Sales 400,000 + 1,100,000 = 1,500,000 / 1.08; purchases 347,000 + 125,000 + 10,800 = 482,800 × 6.3/108.
            Assert.Equal(1500000m, d["M11000_T_1_1_4"].C);
            // 1,500,000 / 1.08 = 1,388,888.9, cut to whole yen.
            Assert.Equal(1388888m, d["M11000_T_2_1_17"].C);
            Assert.Equal(482800m, d["M13000_T_1_1_4"].C);
            // 482,800 × 6.3 / 108 = 28,163.3, cut to whole yen.
            Assert.Equal(28163m, d["M13000_T_2_1_17"].C);

            // M07000: C = old + new rate, A = B + C; rows 8–31 totals 8,500 / 1,500 / 7,000 / 3,000 / 4,000.
            Assert.Equal(318500m, d["M14000_T_2_1_1"].C);
            Assert.Equal(11500m, d["M14000_T_2_1_2"].C);
            Assert.Equal(307000m, d["M14000_T_2_1_3"].C);
            Assert.Equal(103000m, d["M14000_T_2_2_1"].C);
            Assert.Equal(204000m, d["M14000_T_2_3_1"].C);

            // M04001 purchase details: rows 1–4 and 6–8 to their subtotals, C = A − B.
            Assert.Equal(900m, d["M04001_T_4_4_1"].C);
            Assert.Equal(1500m, d["M04001_T_4_2_5"].C);
            Assert.Equal(1400m, d["M04001_T_4_4_5"].C);
            Assert.Equal(2800m, d["M04001_T_4_2_9"].C);
            Assert.Equal(2500m, d["M04001_T_4_4_9"].C);
        }

        /// <summary>Runs the purchase-tax forms in the program's order (H02200, M02000, H02200).</summary>
        private static DataManager Ratio(int months_, int taxable_, int exempt_)
        {
            // At 6.3/108 the three purchase columns carry 6,300,000, 3,150,000 and 630,000 of tax;
            // the taxable and exempt sales decide the ratio.
            DataManager d = NewReturn("K01000_T_1_1_35", months_, "M01000_T_2_3_5", taxable_, "H02200_T_1_3_6", exempt_,
                "M02000_T_2_1_9", 108000000, "M02000_T_2_2_9", 54000000, "M02000_T_2_3_9", 10800000);
            new CalculateH02200().Calculate(d, EventArgs.Empty);
            new CalculateM02000().Calculate(d, EventArgs.Empty);
            // The second H02200 pass is the only one that can see what M02000 computed.
            new CalculateH02200().Calculate(d, EventArgs.Empty);
            return d;
        }

        [Fact]
        public void FullDeductionNeedsNinetyFivePercentAndAtMostFiveHundredMillionAYear()
        {
            // 100 %, 303,000,000 a year: the whole purchase tax 172,800,000 × 6.3/108 = 10,080,000.
            DataManager d = Ratio(12, 303000000, 0);
            // H02200_T_1_4_1 is 0 when the whole purchase tax is deducted and 1 when it must be
            // allocated.
            Assert.Equal(100m, d["H02200_T_1_3_8"].C);
            Assert.Equal(0m, d["H02200_T_1_4_1"].C);
            Assert.Equal(10080000m, d["H02200_T_1_4_14"].C);

            // Exactly 95 % still passes; a hair below is cut to 94.99 and fails.
            Assert.Equal(0m, Ratio(12, 285000000, 15000000)["H02200_T_1_4_1"].C);
            d = Ratio(12, 285000000, 15000001);
            // 285,000,000 / 300,000,001 = 94.99999…, cut, not rounded, to two places.
            Assert.Equal(94.99m, d["H02200_T_1_3_8"].C);
            Assert.Equal(1m, d["H02200_T_1_4_1"].C);

            // 100 % over 6 months is 606,000,000 a year: individual allocation,
            // 6,300,000 + 3,150,000 × 1 (common purchases at the full ratio).
            Assert.Equal(9450000m, Ratio(6, 303000000, 0)["H02200_T_1_4_14"].C);

            // 90.99 %: 6,300,000 + 3,150,000 × 303/333 = 9,166,216; the proportional method gives 9,171,891.
            d = Ratio(6, 303000000, 30000000);
            Assert.Equal(90.99m, d["H02200_T_1_3_8"].C);
            Assert.Equal(1m, d["H02200_T_1_4_1"].C);
            // The ratio 303/333 = 0.909909… is kept here to eleven places, while the percentage
            // above is cut to 90.99.
            Assert.Equal(0.90990990990m, d["M02000_T_3_1_1"].C);
            Assert.Equal(9166216m, d["H02200_T_1_4_14"].C);
            // 3,150,000 × 303/333 = 2,866,216.2, cut to 2,866,216 and added to 6,300,000.
            Assert.Equal(9166216m, d["M02000_T_3_1_2"].C);
            // 10,080,000 × 303/333 = 9,171,891.9 is cut to 9,171,891; the deduction above takes
            // the individual figure 9,166,216 even though it is smaller.
            Assert.Equal(9171891m, d["M02000_T_3_1_3"].C);
        }

        /// <summary>An interim (予定) return: last year's tax 4,567,891 over 12 months, 3-month interval.</summary>
        private static DataManager Interim(int fromMonth_, int toMonth_)
        {
            // The period ends in year 27 when the end month is not after the start month, so
            // Interim(4, 3) spans 26/4/1 to 27/3/31 and Interim(1, 7) spans 26/1/1 to 26/7/31.
            // Last year's period is 25/4/1 to 26/3/31.
            DataManager d = NewReturn("X_SHINKOKUKBNkubunCD", 27, "X_KAZEIKIKANFROMyy", 26, "X_KAZEIKIKANFROMmm", fromMonth_,
                "X_KAZEIKIKANFROMdd", 1, "X_KAZEIKIKANTOyy", fromMonth_ < toMonth_ ? 26 : 27, "X_KAZEIKIKANTOmm", toMonth_,
                "X_KAZEIKIKANTOdd", CalculateK01000.CalcEndDay(26, toMonth_),
                "K01000_T_3_1_2", 25, "K01000_T_3_1_3", 4, "K01000_T_3_1_4", 1, "K01000_T_3_1_6", 26, "K01000_T_3_1_7", 3,
                "K01000_T_3_1_8", 31, "K01000_T_3_1_10", 4567891, "K01000_T_3_1_12", 3, "M15000_T_1_1_1", 1);
            // These two fields are the ones the test later expects as derived values: 12 months
            // and interval code 3.
            d["K01000_T_3_1_9"].A = FieldAttribute.Calculated;
            d["K01000_T_3_1_11"].A = FieldAttribute.Calculated;
            // The instance is not kept; the static AllExecute on the next line runs the
            // calculation over the whole return.
            new CalculateMain(d);
            CalculateMain.AllExecute(d, EventArgs.Empty);
            return d;
        }

        [Fact]
        public void InterimReturnTakesItsShareOfLastYearsTax()
        {
            // 12 months; 4,567,891 / 12 = 380,657 a month: over 1,000,000 a quarter, so quarterly (code 3).
            DataManager d = Interim(4, 3);
            Assert.Equal(12m, d["K01000_T_3_1_9"].C);
            Assert.Equal(3m, d["K01000_T_3_1_11"].C);
            Assert.Equal(12m, d["M15000_T_3_1_2"].C);
            Assert.Equal(2m, d["M15000_T_3_1_3"].C);       // 12 / 3 − 2 further interim periods
            // The second period (M15000_T_1_1_1 = 1): 26/7/1 – 26/9/30.
            Assert.Equal(new[] { 26m, 7m, 1m, 26m, 9m, 30m }, new[] { d["S03000_T_1_1_11"].C, d["S03000_T_1_1_12"].C,
                d["S03000_T_1_1_13"].C, d["S03000_T_1_1_15"].C, d["S03000_T_1_1_16"].C, d["S03000_T_1_1_17"].C });
            // 380,657 × 3 = 1,141,971 → 1,141,900; local share 17/63 (from 2014/4/1) = 308,131.7 → 308,100.
            Assert.Equal(1141900m, d["S03000_T_1_1_20"].C);
            Assert.Equal(308100m, d["S03000_T_1_1_21"].C);
            // 1,450,000 is 1,141,900 + 308,100.
            Assert.Equal(1450000m, d["S03000_T_1_1_22"].C);

            // A 7-month period before 2014/4/1: ceil(7 / 3) − 2 = 1 period, local share 25 % = 285,475 → 285,400.
            d = Interim(1, 7);
            Assert.Equal(1m, d["M15000_T_3_1_3"].C);
            Assert.Equal(285400m, d["S03000_T_1_1_21"].C);
        }

        [Fact]
        public void NoticeFormsMapEntriesToCodes()
        {
            DataManager d = NewReturn("X_TEISYUTSUDAYyy", 26, "K01000_T_1_1_9", "山田商店", "K01000_T_1_1_12", "山田太郎",
                "T01000_T_1_1_2", 26, "T01000_T_1_1_24", "昭和", "T01000_T_1_1_34", "合併",
                "T03000_T_1_1_24", "令和", "T03000_T_1_1_34", "合併", "T12000_T_1_1_10", "明治");
            CalculateMain calc = new CalculateMain(d);
            // One change event, on the submission year, fills every notice form asserted below.
            calc.Execute(d, new DataItemEventArgs(EventType.値, "X_TEISYUTSUDAYyy", ""));

            Assert.Equal(4m, d["T01000_T_1_1_1"].C);        // a year entered: 平成
            Assert.Equal(0m, d["T01000_T_1_1_5"].C);        // no year: no era
            Assert.Equal(3m, d["T01000_T_1_1_23"].C);       // 昭和
            Assert.Equal(0m, d["T03000_T_1_1_23"].C);       // an era the form does not list
            Assert.Equal(1m, d["T12000_T_1_1_9"].C);        // 明治
            Assert.Equal(4m, d["T01000_T_1_1_35"].C);       // 合併 is 4 on T01000 ...
            Assert.Equal(2m, d["T03000_T_1_1_35"].C);       // ... and 2 on T03000
            // The cover letter takes its era from the year it has just copied, on the first pass.
            Assert.Equal(26m, d["DSOUFU_T_1_1_2"].C);
            Assert.Equal(4m, d["DSOUFU_T_1_1_1"].C);
            // K01000_T_1_1_9 and K01000_T_1_1_12 joined with the ideographic space U+3000.
            Assert.Equal("山田商店\u3000山田太郎", d["KZTMP1_T_1_1_30"].S);

            // The fee forms alone are recalculated for the accountant's dialogs.
            d["X_DAIHYONM"].S = "山田花子";
            // The static call runs on d alone; the new X_DAIHYONM reaches KZTMP2_T_1_1_30 without
            // a full recalculation.
            CalculateMain.ZeirishiCalcExecute(d, EventArgs.Empty);
            Assert.Equal("山田商店\u3000山田花子", d["KZTMP2_T_1_1_30"].S);
        }

        [Fact]
        public void EnteredAmountsOnM01000SurviveRecalculation()
        {
            // A corporation enters tax-included sales on M01000 itself.
            DataManager d = NewReturn("K01000_T_1_1_27", 0, "S01000_T_3_1_5", 1, "M01000_T_1_1_1", 0);
            CalculateMain calc = new CalculateMain(d);
            // No FormMain is open here, so the test hooks OnDataChanged itself so that each edit
            // recalculates.
            d.DataItemChanged += calc.OnDataChanged;
            d["M01000_T_2_1_1"].SC = "1030000";
            // This later edit triggers another recalculation after the amount is entered; the
            // asserts check that the entered 1,030,000 is kept through it.
            d["K01000_T_1_1_2"].SC = "1";

            Assert.Equal(1030000m, d["M01000_T_2_1_1"].C);
            // 1,030,000 / 1.03 = 1,000,000 exactly, and 3 % of that is 30,000.
            Assert.Equal(1000000m, d["M01000_T_2_1_3"].C);  // 1,030,000 / 1.03
            Assert.Equal(30000m, d["H01000_T_1_1_3"].C);    // 3 %
        }

        [Fact]
        public void EditingAnHeirRowRecalculatesItsShare()
        {
            // H06000_T_3_1_2 holds the 1,000,000 that the heir's share is taken from.
            DataManager d = NewReturn("H06000_T_3_1_2", 1000000);
            System.Data.DataTable heirs = d.T.Tables["H060001"];
            // Columns C1 to C36 are strings defaulting to "0" and A_C1 to A_C36 are ints
            // defaulting to 0; the single row is added before the return is opened.
            for (int i = 1; i <= 36; i++)
            {
                heirs.Columns.Add("C" + i).DefaultValue = "0";
                heirs.Columns.Add("A_C" + i, typeof(int)).DefaultValue = 0;
            }
            System.Data.DataRow heir = heirs.Rows.Add();
            using (FormMain form = new FormMain())
            {
                SetReturn(form, d);
                // The cells are edited while the form is open; the asserts run after it is
                // disposed and read the values left in the DataRow.
                heir["C15"] = "1";
                heir["C16"] = "3";
                heir["C7"] = "昭";
            }
            // A third of 1,000,000, cut to hundreds as every tax payable.
            Assert.Equal(333300m, Convert.ToDecimal(heir["C18"]));
            Assert.Equal(333300m, Convert.ToDecimal(heir["C20"]));
            // "昭" gives 3, the same code 昭和 gets on T01000.
            Assert.Equal(3m, Convert.ToDecimal(heir["C6"]));
        }
    }
}
