/*
 * Recalculates the M02000 form's fields whenever Calculate is called through Lambda.ICalculate,
 * working only through the keyed items of the DataManager it is handed. The K01000_T_1_1_27 flag
 * picks one of two modes. When it equals 1, the table cells are locked read-only. Otherwise input
 * cells are reopened and derived cells are marked Calculation, with SetFieldAttribute keeping any
 * cell already marked Manual. The method then zeroes fixed rows, totals each column into row 4,
 * extracts the tax share of each amount, and combines these with a ratio read from H02000 or
 * H02200 into the three T_3 results.
 */
namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    /// Holds no fields, so each call derives its output only from the items in the DataManager
    /// passed in.
    /// </summary>
    public class CalculateM02000 : Lambda.ICalculate
    {
        /// <summary>
        /// Returns the form key M02000, the same prefix as every item key this class writes.
        /// </summary>
        public string FormName
        {
            get { return "M02000"; }
        }

        #region ICalculate メンバ

        /// <summary>
        /// Order matters: attributes first, then the zeroed input rows, then the row-4 totals, then
        /// the tax shares that read those totals, and last the T_3 results that read everything
        /// above. Moving a step earlier would make it read stale values. eventArgs_ is not read.
        /// </summary>
        public void Calculate(Lambda.DataManager D, System.EventArgs eventArgs_)
        {
            // When the flag is 1, all 32 cells T_2_r_c with r 1–4 and c 1–8 become ReadOnly,
            // including the row-4 totals and the tax-share cells.
            if (D["K01000_T_1_1_27"].C == 1)
            {
                #region
                SetFieldAttribute(D["M02000_T_2_1_1"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_2_1"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_3_1"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_4_1"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_1_3"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_2_3"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_3_3"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_4_3"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_1_5"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_2_5"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_3_5"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_4_5"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_1_7"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_2_7"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_3_7"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_4_7"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_1_2"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_2_2"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_3_2"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_4_2"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_1_4"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_2_4"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_3_4"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_4_4"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_1_6"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_2_6"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_3_6"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_4_6"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_1_8"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_2_8"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_3_8"], Lambda.FieldAttribute.ReadOnly);
                SetFieldAttribute(D["M02000_T_2_4_8"], Lambda.FieldAttribute.ReadOnly);
                #endregion
            }
            else
            {
                #region
                // Otherwise rows 1–3 of columns 1, 2 and 5–8 (18 cells) are set to Normal.
                // SetFieldAttribute never blocks Normal, so a cell marked Manual here loses that
                // mark.
                SetFieldAttribute(D["M02000_T_2_1_1"], Lambda.FieldAttribute.Normal);
                SetFieldAttribute(D["M02000_T_2_2_1"], Lambda.FieldAttribute.Normal);
                SetFieldAttribute(D["M02000_T_2_3_1"], Lambda.FieldAttribute.Normal);
                SetFieldAttribute(D["M02000_T_2_1_5"], Lambda.FieldAttribute.Normal);
                SetFieldAttribute(D["M02000_T_2_2_5"], Lambda.FieldAttribute.Normal);
                SetFieldAttribute(D["M02000_T_2_3_5"], Lambda.FieldAttribute.Normal);
                SetFieldAttribute(D["M02000_T_2_1_7"], Lambda.FieldAttribute.Normal);
                SetFieldAttribute(D["M02000_T_2_2_7"], Lambda.FieldAttribute.Normal);
                SetFieldAttribute(D["M02000_T_2_3_7"], Lambda.FieldAttribute.Normal);
                SetFieldAttribute(D["M02000_T_2_1_2"], Lambda.FieldAttribute.Normal);
                SetFieldAttribute(D["M02000_T_2_2_2"], Lambda.FieldAttribute.Normal);
                SetFieldAttribute(D["M02000_T_2_3_2"], Lambda.FieldAttribute.Normal);
                SetFieldAttribute(D["M02000_T_2_1_6"], Lambda.FieldAttribute.Normal);
                SetFieldAttribute(D["M02000_T_2_2_6"], Lambda.FieldAttribute.Normal);
                SetFieldAttribute(D["M02000_T_2_3_6"], Lambda.FieldAttribute.Normal);
                SetFieldAttribute(D["M02000_T_2_1_8"], Lambda.FieldAttribute.Normal);
                SetFieldAttribute(D["M02000_T_2_2_8"], Lambda.FieldAttribute.Normal);
                SetFieldAttribute(D["M02000_T_2_3_8"], Lambda.FieldAttribute.Normal);

                // The 14 derived cells (every row-4 cell in columns 1–8, plus rows 1–3 of columns
                // 3 and 4) are set to Calculation, except where a cell is already Manual, which
                // SetFieldAttribute leaves in place.
                SetFieldAttribute(D["M02000_T_2_4_1"], Lambda.FieldAttribute.Calculation);
                SetFieldAttribute(D["M02000_T_2_1_3"], Lambda.FieldAttribute.Calculation);
                SetFieldAttribute(D["M02000_T_2_2_3"], Lambda.FieldAttribute.Calculation);
                SetFieldAttribute(D["M02000_T_2_3_3"], Lambda.FieldAttribute.Calculation);
                SetFieldAttribute(D["M02000_T_2_4_3"], Lambda.FieldAttribute.Calculation);
                SetFieldAttribute(D["M02000_T_2_4_5"], Lambda.FieldAttribute.Calculation);
                SetFieldAttribute(D["M02000_T_2_4_7"], Lambda.FieldAttribute.Calculation);
                SetFieldAttribute(D["M02000_T_2_4_2"], Lambda.FieldAttribute.Calculation);
                SetFieldAttribute(D["M02000_T_2_1_4"], Lambda.FieldAttribute.Calculation);
                SetFieldAttribute(D["M02000_T_2_2_4"], Lambda.FieldAttribute.Calculation);
                SetFieldAttribute(D["M02000_T_2_3_4"], Lambda.FieldAttribute.Calculation);
                SetFieldAttribute(D["M02000_T_2_4_4"], Lambda.FieldAttribute.Calculation);
                SetFieldAttribute(D["M02000_T_2_4_6"], Lambda.FieldAttribute.Calculation);
                SetFieldAttribute(D["M02000_T_2_4_8"], Lambda.FieldAttribute.Calculation);
                #endregion
            }

            // 経過措置対象行は、数量・金額を0円固定とする
            D["M02000_T_2_1_1"].C = 0;
            // Together with the line above, this runs in both modes after the attribute step, so
            // the 18 cells reopened as Normal are still overwritten with 0 on every call. Columns
            // 9, 11 and 12 are not touched and keep whatever they held.
            D["M02000_T_2_2_1"].C = 0;
            D["M02000_T_2_3_1"].C = 0;
            D["M02000_T_2_1_5"].C = 0;
            D["M02000_T_2_2_5"].C = 0;
            D["M02000_T_2_3_5"].C = 0;
            D["M02000_T_2_1_7"].C = 0;
            D["M02000_T_2_2_7"].C = 0;
            D["M02000_T_2_3_7"].C = 0;
            D["M02000_T_2_1_2"].C = 0;
            D["M02000_T_2_2_2"].C = 0;
            D["M02000_T_2_3_2"].C = 0;
            D["M02000_T_2_1_6"].C = 0;
            D["M02000_T_2_2_6"].C = 0;
            D["M02000_T_2_3_6"].C = 0;
            D["M02000_T_2_1_8"].C = 0;
            D["M02000_T_2_2_8"].C = 0;
            D["M02000_T_2_3_8"].C = 0;

            // 経過措置
            D["M02000_T_2_4_1"].C = D["M02000_T_2_1_1"].C + D["M02000_T_2_2_1"].C + D["M02000_T_2_3_1"].C;
            // Each row-4 cell is the sum of rows 1–3 in its column. Because columns 1 and 2 were
            // just zeroed, those two totals come out 0, while column 9 sums what rows 1–3 hold;
            // for example, 100 + 200 + 300 gives 600.
            D["M02000_T_2_4_2"].C = D["M02000_T_2_1_2"].C + D["M02000_T_2_2_2"].C + D["M02000_T_2_3_2"].C;
            D["M02000_T_2_4_9"].C = D["M02000_T_2_1_9"].C + D["M02000_T_2_2_9"].C + D["M02000_T_2_3_9"].C;

            // 経過措置行（消費税分）
            D["M02000_T_2_1_3"].C = Lambda.Utility.RoundDown(D["M02000_T_2_1_1"].C * 0.03m / 1.03m, 0);
            // Column 3 takes column 1 × 0.03 / 1.03, column 4 takes column 2 × 0.04 / 1.05, and
            // column 10 takes column 9 × 0.063 / 1.08, each passed to RoundDown with 0. Before
            // rounding, 1030 gives 30, 1050 gives 40 and 1080 gives 63. Row 4 is derived from its
            // own total rather than by summing the rounded row cells, so it can differ from their
            // sum.
            D["M02000_T_2_2_3"].C = Lambda.Utility.RoundDown(D["M02000_T_2_2_1"].C * 0.03m / 1.03m, 0);
            D["M02000_T_2_3_3"].C = Lambda.Utility.RoundDown(D["M02000_T_2_3_1"].C * 0.03m / 1.03m, 0);
            D["M02000_T_2_4_3"].C = Lambda.Utility.RoundDown(D["M02000_T_2_4_1"].C * 0.03m / 1.03m, 0);
            D["M02000_T_2_1_4"].C = Lambda.Utility.RoundDown(D["M02000_T_2_1_2"].C * 0.04m / 1.05m, 0);
            D["M02000_T_2_2_4"].C = Lambda.Utility.RoundDown(D["M02000_T_2_2_2"].C * 0.04m / 1.05m, 0);
            D["M02000_T_2_3_4"].C = Lambda.Utility.RoundDown(D["M02000_T_2_3_2"].C * 0.04m / 1.05m, 0);
            D["M02000_T_2_4_4"].C = Lambda.Utility.RoundDown(D["M02000_T_2_4_2"].C * 0.04m / 1.05m, 0);
            D["M02000_T_2_1_10"].C = Lambda.Utility.RoundDown(D["M02000_T_2_1_9"].C * 0.063m / 1.08m, 0);
            D["M02000_T_2_2_10"].C = Lambda.Utility.RoundDown(D["M02000_T_2_2_9"].C * 0.063m / 1.08m, 0);
            D["M02000_T_2_3_10"].C = Lambda.Utility.RoundDown(D["M02000_T_2_3_9"].C * 0.063m / 1.08m, 0);
            D["M02000_T_2_4_10"].C = Lambda.Utility.RoundDown(D["M02000_T_2_4_9"].C * 0.063m / 1.08m, 0);

            // Row-4 totals for columns 5–8, 11 and 12 follow the same rule. Columns 5–8 sum zeroed
            // cells, so only columns 11 and 12 can be nonzero here.
            D["M02000_T_2_4_5"].C = D["M02000_T_2_1_5"].C + D["M02000_T_2_2_5"].C + D["M02000_T_2_3_5"].C;
            D["M02000_T_2_4_6"].C = D["M02000_T_2_1_6"].C + D["M02000_T_2_2_6"].C + D["M02000_T_2_3_6"].C;
            D["M02000_T_2_4_11"].C = D["M02000_T_2_1_11"].C + D["M02000_T_2_2_11"].C + D["M02000_T_2_3_11"].C;
            D["M02000_T_2_4_7"].C = D["M02000_T_2_1_7"].C + D["M02000_T_2_2_7"].C + D["M02000_T_2_3_7"].C;
            D["M02000_T_2_4_8"].C = D["M02000_T_2_1_8"].C + D["M02000_T_2_2_8"].C + D["M02000_T_2_3_8"].C;
            D["M02000_T_2_4_12"].C = D["M02000_T_2_1_12"].C + D["M02000_T_2_2_12"].C + D["M02000_T_2_3_12"].C;

            // ritsu stays 0 when the chosen divisor is 0. This avoids dividing by zero and makes
            // every ritsu-weighted term in the T_3 results below 0.
            decimal ritsu = 0;

            // The same flag tested at the start picks the source: H02000 items when it is 1,
            // H02200 otherwise. For example, H02000_T_1_3_4 = 800 and H02000_T_1_3_7 = 1000 give
            // 0.8.
            if (D["K01000_T_1_1_27"].C == 1)
            {
                ritsu = (D["H02000_T_1_3_7"].C == 0) ? 0 : D["H02000_T_1_3_4"].C / D["H02000_T_1_3_7"].C;
            }
            else
            {
                ritsu = (D["H02200_T_1_3_7"].C == 0) ? 0 : D["H02200_T_1_3_4"].C / D["H02200_T_1_3_7"].C;
            }

            // Stores ritsu after RoundDown with −11 as its second argument. The later lines
            // multiply by the unrounded ritsu, so this stored value does not feed them.
            D["M02000_T_3_1_1"].C = Lambda.Utility.RoundDown(ritsu, -11);
            // Row 1's tax shares and amounts count in full. Each of row 2's three groups (columns
            // 3, 5 and 7; 4, 6 and 8; 10, 11 and 12) is multiplied by ritsu and rounded down
            // separately; with ritsu 0.8, a group summing to 63 adds 50.4 before RoundDown. Row 3
            // does not enter this figure.
            D["M02000_T_3_1_2"].C =
                D["M02000_T_2_1_3"].C +
                D["M02000_T_2_1_5"].C +
                D["M02000_T_2_1_7"].C +
                D["M02000_T_2_1_4"].C +
                D["M02000_T_2_1_6"].C +
                D["M02000_T_2_1_8"].C +
                D["M02000_T_2_1_10"].C +
                D["M02000_T_2_1_11"].C +
                D["M02000_T_2_1_12"].C +
                Lambda.Utility.RoundDown(((D["M02000_T_2_2_3"].C +
                                           D["M02000_T_2_2_5"].C +
                                           D["M02000_T_2_2_7"].C) * ritsu), 0) +
                Lambda.Utility.RoundDown(((D["M02000_T_2_2_4"].C +
                                           D["M02000_T_2_2_6"].C +
                                           D["M02000_T_2_2_8"].C) * ritsu), 0) +
                Lambda.Utility.RoundDown(((D["M02000_T_2_2_10"].C +
                                           D["M02000_T_2_2_11"].C +
                                           D["M02000_T_2_2_12"].C) * ritsu), 0);
            // Applies the same three column groups to the row-4 totals, weighting all of them by
            // ritsu, so rows 1–3 feed in only through those totals.
            D["M02000_T_3_1_3"].C =
                Lambda.Utility.RoundDown(((D["M02000_T_2_4_3"].C +
                                          D["M02000_T_2_4_5"].C +
                                          D["M02000_T_2_4_7"].C) * ritsu), 0) +
                Lambda.Utility.RoundDown(((D["M02000_T_2_4_4"].C +
                                           D["M02000_T_2_4_6"].C +
                                           D["M02000_T_2_4_8"].C) * ritsu), 0) +
                Lambda.Utility.RoundDown(((D["M02000_T_2_4_10"].C +
                                           D["M02000_T_2_4_11"].C +
                                           D["M02000_T_2_4_12"].C) * ritsu), 0);
        }

        /// <summary>
        /// Sets Item_.A to Value_ with one exception: a cell already marked Manual is not switched
        /// to Calculation, so the Manual mark survives the calculation pass. Every other change
        /// goes through, including Manual to Normal or ReadOnly.
        /// </summary>
        private void SetFieldAttribute(Lambda.DataItem Item_, Lambda.FieldAttribute Value_)
        {
            if (Item_.A == Lambda.FieldAttribute.Manual && Value_ == Lambda.FieldAttribute.Calculation)
            {
                return;
            }
            Item_.A = Value_;
        }

        #endregion

    }
}
