/*
 * Computes the derived cells of form M10001 in the shared DataManager, where each cell is looked
 * up by a string key and holds a numeric value in C. Calculate runs one straight pass that reads
 * input cells and overwrites derived cells, so the order of its statements matters: a cell must be
 * written before a later line reads it. In the main table, column 4 cells are column 5 plus column
 * 6, and column 2 cells combine column 3 and/or column 4. Column totals and two final differences
 * are computed last from those cells.
 */
using System;

namespace Hand.Fendevio.Shohi26 {
    public class CalculateM10001 : Lambda.ICalculate {

        public string FormName { get { return "M10001"; } }

        /// <summary>
        /// Every derived cell is recomputed on each call, whichever input changed, and each is
        /// overwritten rather than added to, so repeated calls with the same inputs give the same
        /// outputs.
        /// </summary>
        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_) {
            D["M10001_T_1_1_1"].C = D["X_KAZEIKIKANFROMyy"].C;

            // Gives 4 when the copied value is non-zero and 0 otherwise, so an input of 5 yields
            // 4.
            D["M10001_T_1_1_2"].C = D["M10001_T_1_1_1"].C != 0 ? 4 : 0;

            D["M10001_T_2_4_1"].C = D["M10001_T_2_5_1"].C + D["M10001_T_2_6_1"].C;
            D["M10001_T_2_2_1"].C = D["M10001_T_2_3_1"].C + D["M10001_T_2_4_1"].C;
            D["M10001_T_2_4_2"].C = D["M10001_T_2_5_2"].C + D["M10001_T_2_6_2"].C;
            // Row 2 of column 2 has no column 3 term, so it copies column 4 alone.
            D["M10001_T_2_2_2"].C = D["M10001_T_2_4_2"].C;

            D["M10001_T_2_4_3"].C = D["M10001_T_2_5_3"].C + D["M10001_T_2_6_3"].C;
            D["M10001_T_2_2_3"].C = D["M10001_T_2_3_2"].C + D["M10001_T_2_4_3"].C;
            D["M10001_T_2_4_4"].C = D["M10001_T_2_5_4"].C + D["M10001_T_2_6_4"].C;
            D["M10001_T_2_2_4"].C = D["M10001_T_2_3_3"].C + D["M10001_T_2_4_4"].C;
            D["M10001_T_2_4_5"].C = D["M10001_T_2_5_5"].C + D["M10001_T_2_6_5"].C;
            D["M10001_T_2_2_5"].C = D["M10001_T_2_2_1"].C + D["M10001_T_2_2_2"].C + D["M10001_T_2_2_3"].C + D["M10001_T_2_2_4"].C;
            D["M10001_T_2_3_4"].C = D["M10001_T_2_3_1"].C + D["M10001_T_2_3_2"].C + D["M10001_T_2_3_3"].C;
            D["M10001_T_2_4_6"].C = D["M10001_T_2_4_1"].C + D["M10001_T_2_4_2"].C + D["M10001_T_2_4_3"].C + D["M10001_T_2_4_4"].C + D["M10001_T_2_4_5"].C;
            D["M10001_T_2_5_6"].C = D["M10001_T_2_5_1"].C + D["M10001_T_2_5_2"].C + D["M10001_T_2_5_3"].C + D["M10001_T_2_5_4"].C + D["M10001_T_2_5_5"].C;
            D["M10001_T_2_6_6"].C = D["M10001_T_2_6_1"].C + D["M10001_T_2_6_2"].C + D["M10001_T_2_6_3"].C + D["M10001_T_2_6_4"].C + D["M10001_T_2_6_5"].C;
            // T_2_2_6 and T_2_2_7 are never written here, so they act as inputs; for example 1000
            // - 200 + 50 gives 850.
            D["M10001_T_2_2_8"].C = D["M10001_T_2_2_5"].C - D["M10001_T_2_2_6"].C + D["M10001_T_2_2_7"].C;

            
            D["M10001_T_2_4_7"].C = D["M10001_T_2_5_7"].C + D["M10001_T_2_6_7"].C;
            // In this block the column 3 index runs behind the column 2 index (row 9 uses
            // T_2_3_5). The gap widens whenever a row takes column 4 only, as in rows 14 to 17 and
            // 19.
            D["M10001_T_2_2_9"].C = D["M10001_T_2_3_5"].C + D["M10001_T_2_4_7"].C;
            D["M10001_T_2_4_8"].C = D["M10001_T_2_5_8"].C + D["M10001_T_2_6_8"].C;
            D["M10001_T_2_2_10"].C = D["M10001_T_2_3_6"].C + D["M10001_T_2_4_8"].C;
            D["M10001_T_2_4_9"].C = D["M10001_T_2_5_9"].C + D["M10001_T_2_6_9"].C;
            D["M10001_T_2_2_11"].C = D["M10001_T_2_3_7"].C + D["M10001_T_2_4_9"].C;
            D["M10001_T_2_4_10"].C = D["M10001_T_2_5_10"].C + D["M10001_T_2_6_10"].C;
            D["M10001_T_2_2_12"].C = D["M10001_T_2_3_8"].C + D["M10001_T_2_4_10"].C;
            D["M10001_T_2_4_11"].C = D["M10001_T_2_5_11"].C + D["M10001_T_2_6_11"].C;
            D["M10001_T_2_2_13"].C = D["M10001_T_2_3_9"].C + D["M10001_T_2_4_11"].C;
            D["M10001_T_2_4_12"].C = D["M10001_T_2_5_12"].C + D["M10001_T_2_6_12"].C;
            D["M10001_T_2_2_14"].C = D["M10001_T_2_4_12"].C;
            D["M10001_T_2_4_13"].C = D["M10001_T_2_5_13"].C + D["M10001_T_2_6_13"].C;
            D["M10001_T_2_2_15"].C = D["M10001_T_2_4_13"].C;
            D["M10001_T_2_4_14"].C = D["M10001_T_2_5_14"].C + D["M10001_T_2_6_14"].C;
            D["M10001_T_2_2_16"].C = D["M10001_T_2_4_14"].C;
            D["M10001_T_2_4_15"].C = D["M10001_T_2_5_15"].C + D["M10001_T_2_6_15"].C;
            D["M10001_T_2_2_17"].C = D["M10001_T_2_4_15"].C;
            D["M10001_T_2_4_16"].C = D["M10001_T_2_5_16"].C + D["M10001_T_2_6_16"].C;
            D["M10001_T_2_2_18"].C = D["M10001_T_2_3_10"].C + D["M10001_T_2_4_16"].C;
            D["M10001_T_2_4_17"].C = D["M10001_T_2_5_17"].C + D["M10001_T_2_6_17"].C;
            D["M10001_T_2_2_19"].C = D["M10001_T_2_4_17"].C;
            // Rows 20, 21, 24 and 27 copy column 3 alone, with no column 4 term.
            D["M10001_T_2_2_20"].C = D["M10001_T_2_3_11"].C;
            D["M10001_T_2_2_21"].C = D["M10001_T_2_3_12"].C;
            D["M10001_T_2_4_18"].C = D["M10001_T_2_5_18"].C + D["M10001_T_2_6_18"].C;
            D["M10001_T_2_2_22"].C = D["M10001_T_2_3_13"].C + D["M10001_T_2_4_18"].C;
            D["M10001_T_2_4_19"].C = D["M10001_T_2_5_19"].C + D["M10001_T_2_6_19"].C;
            D["M10001_T_2_2_23"].C = D["M10001_T_2_3_14"].C + D["M10001_T_2_4_19"].C;
            D["M10001_T_2_2_24"].C = D["M10001_T_2_3_15"].C;
            D["M10001_T_2_4_20"].C = D["M10001_T_2_5_20"].C + D["M10001_T_2_6_20"].C;
            D["M10001_T_2_2_25"].C = D["M10001_T_2_3_16"].C + D["M10001_T_2_4_20"].C;
            D["M10001_T_2_4_21"].C = D["M10001_T_2_5_21"].C + D["M10001_T_2_6_21"].C;
            D["M10001_T_2_2_26"].C = D["M10001_T_2_3_17"].C + D["M10001_T_2_4_21"].C;
            D["M10001_T_2_2_27"].C = D["M10001_T_2_3_18"].C;
            D["M10001_T_2_4_22"].C = D["M10001_T_2_5_22"].C + D["M10001_T_2_6_22"].C;
            D["M10001_T_2_2_28"].C = D["M10001_T_2_3_19"].C + D["M10001_T_2_4_22"].C;
            D["M10001_T_2_4_23"].C = D["M10001_T_2_5_23"].C + D["M10001_T_2_6_23"].C;
            D["M10001_T_2_2_29"].C = D["M10001_T_2_3_20"].C + D["M10001_T_2_4_23"].C;
            D["M10001_T_2_4_24"].C = D["M10001_T_2_5_24"].C + D["M10001_T_2_6_24"].C;
            D["M10001_T_2_2_30"].C = D["M10001_T_2_3_21"].C + D["M10001_T_2_4_24"].C;
            D["M10001_T_2_4_25"].C = D["M10001_T_2_5_25"].C + D["M10001_T_2_6_25"].C;
            D["M10001_T_2_2_31"].C = D["M10001_T_2_3_22"].C + D["M10001_T_2_4_25"].C;
            
            decimal result;

            result = 0;
            for (int i = 9; i <= 31; i++)
                result += D[string.Format("M10001_T_2_2_{0}", i)].C;
            D["M10001_T_2_2_32"].C = result;

            result = 0;
            for (int i = 5; i <= 22; i++)
                result += D[string.Format("M10001_T_2_3_{0}", i)].C;
            D["M10001_T_2_3_23"].C = result;

            result = 0;
            // Column 4 uses the same index range, 7 to 25, as columns 5 and 6, and each of those
            // cells was set above to column 5 plus column 6. T_2_4_26 therefore equals T_2_5_26
            // plus T_2_6_26.
            for (int i = 7; i <= 25; i++)
                result += D[string.Format("M10001_T_2_4_{0}", i)].C;
            D["M10001_T_2_4_26"].C = result;

            result = 0;
            for (int i = 7; i <= 25; i++)
                result += D[string.Format("M10001_T_2_5_{0}", i)].C;
            D["M10001_T_2_5_26"].C = result;

            result = 0;
            for (int i = 7; i <= 25; i++)
                result += D[string.Format("M10001_T_2_6_{0}", i)].C;
            D["M10001_T_2_6_26"].C = result;
            
            // T_2_2_33, T_2_2_34 and T_2_2_35 are inputs that adjust the column 2 total.
            D["M10001_T_2_2_36"].C = D["M10001_T_2_2_32"].C + D["M10001_T_2_2_33"].C - D["M10001_T_2_2_34"].C - D["M10001_T_2_2_35"].C;
            // The difference is not clamped, so it can be negative; for example 850 - 600 gives
            // 250, and 600 - 850 gives -250.
            D["M10001_T_2_2_37"].C = D["M10001_T_2_2_8"].C - D["M10001_T_2_2_36"].C;
        }
    }
}
