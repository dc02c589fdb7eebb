/*
 * Recomputes the M03000 form in place on the shared DataManager, reading one field each from the
 * S02000 and K01000 forms and writing only M03000 fields. Calculate first may set the flag field
 * M03000_T_1_1_1, then sets entry attributes on the grid by the K01000_T_1_1_27 value, then clears
 * entry cells and derives totals and row 3 differences, in that order. Columns are grouped: odd
 * columns 1 to 9 total into column 11 with divisor 1.03, even columns 2 to 10 into column 12 with
 * 1.05, and columns 13 to 17 into column 18 with 1.08. The flag's numeric value decides whether
 * those divisors apply or plain sums are kept. Every attribute change goes through
 * SetFieldAttribute, which keeps a Lock when asked for EnableProxy.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    /// Holds no state of its own; every value lives in the DataManager passed to Calculate, so
    /// running it again on the same data repeats the same writes.
    /// </summary>
    public class CalculateM03000 : ICalculate
    {
		#region ICalculate メンバ

		/// <summary>
		/// Form key this calculator answers for; every field the class writes carries this same
		/// prefix.
		/// </summary>
		public string FormName
		{ get {return "M03000" ;} }

		/// <summary>
		/// D is read and written in place; eventArgs_ is not used.
		/// </summary>
		public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
		{
			//消費税区分が「非課税」なら、補正できない（補正したら課税になってしまう）
			if ( D["S02000_T_3_1_5"].C == 0m )
			{
				// Runs before the totals below, which read this field's C value to choose between
				// dividing sums and keeping them; when the S02000 value is nonzero the field is
				// left as it was.
				D["M03000_T_1_1_1"].SS = "1";
			}

			//事業により売上金額を影響を受ける事業は入力不可
			if ( D["K01000_T_1_1_27"].C == 1 )
			{
				// A value of 1 opens all 36 cells of rows 1 to 3, columns 1 to 12, including the
				// total columns and the whole of row 3; Input also replaces a Lock, since
				// SetFieldAttribute keeps Lock only against EnableProxy.
				SetFieldAttribute( D["M03000_T_2_1_1"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_1_3"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_1_5"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_1_7"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_1_9"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_1_11"], FieldAttribute.Input );	//合計（税込み）
				SetFieldAttribute( D["M03000_T_2_2_1"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_2_3"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_2_5"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_2_7"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_2_9"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_2_11"], FieldAttribute.Input );	//合計（税込み）
				SetFieldAttribute( D["M03000_T_2_3_1"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_3_3"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_3_5"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_3_7"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_3_9"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_3_11"], FieldAttribute.Input );	//合計（税込み）
				SetFieldAttribute( D["M03000_T_2_1_2"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_1_4"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_1_6"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_1_8"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_1_10"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_1_12"], FieldAttribute.Input );	//合計（税抜き）
				SetFieldAttribute( D["M03000_T_2_2_2"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_2_4"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_2_6"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_2_8"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_2_10"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_2_12"], FieldAttribute.Input );	//合計（税抜き）
				SetFieldAttribute( D["M03000_T_2_3_2"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_3_4"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_3_6"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_3_8"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_3_10"], FieldAttribute.Input );
				SetFieldAttribute( D["M03000_T_2_3_12"], FieldAttribute.Input );	//合計（税抜き）
			}
			else
			{
				// Any other value closes the entry cells, columns 1 to 10 of rows 1 and 2; columns
				// 13 to 18 are left untouched in both branches.
				SetFieldAttribute( D["M03000_T_2_1_1"], FieldAttribute.NoInput );
				SetFieldAttribute( D["M03000_T_2_1_3"], FieldAttribute.NoInput );
				SetFieldAttribute( D["M03000_T_2_1_5"], FieldAttribute.NoInput );
				SetFieldAttribute( D["M03000_T_2_1_7"], FieldAttribute.NoInput );
				SetFieldAttribute( D["M03000_T_2_1_9"], FieldAttribute.NoInput );
				SetFieldAttribute( D["M03000_T_2_2_1"], FieldAttribute.NoInput );
				SetFieldAttribute( D["M03000_T_2_2_3"], FieldAttribute.NoInput );
				SetFieldAttribute( D["M03000_T_2_2_5"], FieldAttribute.NoInput );
				SetFieldAttribute( D["M03000_T_2_2_7"], FieldAttribute.NoInput );
				SetFieldAttribute( D["M03000_T_2_2_9"], FieldAttribute.NoInput );
				SetFieldAttribute( D["M03000_T_2_1_2"], FieldAttribute.NoInput );
				SetFieldAttribute( D["M03000_T_2_1_4"], FieldAttribute.NoInput );
				SetFieldAttribute( D["M03000_T_2_1_6"], FieldAttribute.NoInput );
				SetFieldAttribute( D["M03000_T_2_1_8"], FieldAttribute.NoInput );
				SetFieldAttribute( D["M03000_T_2_1_10"], FieldAttribute.NoInput );
				SetFieldAttribute( D["M03000_T_2_2_2"], FieldAttribute.NoInput );
				SetFieldAttribute( D["M03000_T_2_2_4"], FieldAttribute.NoInput );
				SetFieldAttribute( D["M03000_T_2_2_6"], FieldAttribute.NoInput );
				SetFieldAttribute( D["M03000_T_2_2_8"], FieldAttribute.NoInput );
				SetFieldAttribute( D["M03000_T_2_2_10"], FieldAttribute.NoInput );
			
				// Totals of rows 1 and 2 and all of row 3 get EnableProxy instead, which a field
				// currently locked ignores.
				SetFieldAttribute( D["M03000_T_2_1_11"], FieldAttribute.EnableProxy );	//合計（税込み）
				SetFieldAttribute( D["M03000_T_2_2_11"], FieldAttribute.EnableProxy );	//合計（税込み）
				SetFieldAttribute( D["M03000_T_2_3_1"], FieldAttribute.EnableProxy );
				SetFieldAttribute( D["M03000_T_2_3_3"], FieldAttribute.EnableProxy );
				SetFieldAttribute( D["M03000_T_2_3_5"], FieldAttribute.EnableProxy );
				SetFieldAttribute( D["M03000_T_2_3_7"], FieldAttribute.EnableProxy );
				SetFieldAttribute( D["M03000_T_2_3_9"], FieldAttribute.EnableProxy );
				SetFieldAttribute( D["M03000_T_2_3_11"], FieldAttribute.EnableProxy );	//合計（税込み）
				SetFieldAttribute( D["M03000_T_2_1_12"], FieldAttribute.EnableProxy );	//合計（税抜き）
				SetFieldAttribute( D["M03000_T_2_2_12"], FieldAttribute.EnableProxy );	//合計（税抜き）
				SetFieldAttribute( D["M03000_T_2_3_2"], FieldAttribute.EnableProxy );
				SetFieldAttribute( D["M03000_T_2_3_4"], FieldAttribute.EnableProxy );
				SetFieldAttribute( D["M03000_T_2_3_6"], FieldAttribute.EnableProxy );
				SetFieldAttribute( D["M03000_T_2_3_8"], FieldAttribute.EnableProxy );
				SetFieldAttribute( D["M03000_T_2_3_10"], FieldAttribute.EnableProxy );
				SetFieldAttribute( D["M03000_T_2_3_12"], FieldAttribute.EnableProxy );	//合計（税抜き）
			}

            // Columns 1 to 10 of rows 1 and 2 are reset to zero on every run, after the attributes
            // are set and before any total reads them, so the column 11 and 12 totals and row 3
            // columns 1 to 10 are built from zeros, while columns 13 to 17 keep their values and
            // alone feed column 18.
            D["M03000_T_2_1_1"].C = 0m;
            D["M03000_T_2_1_3"].C = 0m;
            D["M03000_T_2_1_5"].C = 0m;
            D["M03000_T_2_1_7"].C = 0m;
            D["M03000_T_2_1_9"].C = 0m;

            D["M03000_T_2_2_1"].C = 0m;
            D["M03000_T_2_2_3"].C = 0m;
            D["M03000_T_2_2_5"].C = 0m;
            D["M03000_T_2_2_7"].C = 0m;
            D["M03000_T_2_2_9"].C = 0m;

            D["M03000_T_2_1_2"].C = 0m;
            D["M03000_T_2_1_4"].C = 0m;
            D["M03000_T_2_1_6"].C = 0m;
            D["M03000_T_2_1_8"].C = 0m;
            D["M03000_T_2_1_10"].C = 0m;

            D["M03000_T_2_2_2"].C = 0m;
            D["M03000_T_2_2_4"].C = 0m;
            D["M03000_T_2_2_6"].C = 0m;
            D["M03000_T_2_2_8"].C = 0m;
            D["M03000_T_2_2_10"].C = 0m;

            // Row 1 totals: when the flag's C is zero, the group sum is divided and passed to
            // Utility.RoundDown with 0 digits, e.g. 10300 / 1.03 = 10000 exactly; any other flag
            // value keeps the plain sum, 10300.
            D["M03000_T_2_1_11"].C = (D["M03000_T_1_1_1"].C == 0m) ? Utility.RoundDown((D["M03000_T_2_1_1"].C + D["M03000_T_2_1_3"].C + D["M03000_T_2_1_5"].C + D["M03000_T_2_1_7"].C + D["M03000_T_2_1_9"].C) / 1.03m, 0) : D["M03000_T_2_1_1"].C + D["M03000_T_2_1_3"].C + D["M03000_T_2_1_5"].C + D["M03000_T_2_1_7"].C + D["M03000_T_2_1_9"].C;
            // Same rule for the even columns with 1.05: a sum of 10500 gives 10000 under a zero
            // flag and 10500 otherwise.
            D["M03000_T_2_1_12"].C = (D["M03000_T_1_1_1"].C == 0m) ? Utility.RoundDown((D["M03000_T_2_1_2"].C + D["M03000_T_2_1_4"].C + D["M03000_T_2_1_6"].C + D["M03000_T_2_1_8"].C + D["M03000_T_2_1_10"].C) / 1.05m, 0) : D["M03000_T_2_1_2"].C + D["M03000_T_2_1_4"].C + D["M03000_T_2_1_6"].C + D["M03000_T_2_1_8"].C + D["M03000_T_2_1_10"].C;
            // Columns 13 to 17 are not cleared above, so this total reflects values held in the
            // data: 5400 + 5400 gives 10800 / 1.08 = 10000 under a zero flag.
            D["M03000_T_2_1_18"].C = (D["M03000_T_1_1_1"].C == 0m) ? Utility.RoundDown((D["M03000_T_2_1_13"].C + D["M03000_T_2_1_14"].C + D["M03000_T_2_1_15"].C + D["M03000_T_2_1_16"].C + D["M03000_T_2_1_17"].C) / 1.08m, 0) : D["M03000_T_2_1_13"].C + D["M03000_T_2_1_14"].C + D["M03000_T_2_1_15"].C + D["M03000_T_2_1_16"].C + D["M03000_T_2_1_17"].C;

            // Row 2 totals mirror row 1 with the same divisors; they must be set before the row 3
            // totals at the end read them.
            D["M03000_T_2_2_11"].C = (D["M03000_T_1_1_1"].C == 0m) ? Utility.RoundDown((D["M03000_T_2_2_1"].C + D["M03000_T_2_2_3"].C + D["M03000_T_2_2_5"].C + D["M03000_T_2_2_7"].C + D["M03000_T_2_2_9"].C) / 1.03m, 0) : D["M03000_T_2_2_1"].C + D["M03000_T_2_2_3"].C + D["M03000_T_2_2_5"].C + D["M03000_T_2_2_7"].C + D["M03000_T_2_2_9"].C;
            D["M03000_T_2_2_12"].C = (D["M03000_T_1_1_1"].C == 0m) ? Utility.RoundDown((D["M03000_T_2_2_2"].C + D["M03000_T_2_2_4"].C + D["M03000_T_2_2_6"].C + D["M03000_T_2_2_8"].C + D["M03000_T_2_2_10"].C) / 1.05m, 0) : D["M03000_T_2_2_2"].C + D["M03000_T_2_2_4"].C + D["M03000_T_2_2_6"].C + D["M03000_T_2_2_8"].C + D["M03000_T_2_2_10"].C;
            D["M03000_T_2_2_18"].C = (D["M03000_T_1_1_1"].C == 0m) ? Utility.RoundDown((D["M03000_T_2_2_13"].C + D["M03000_T_2_2_14"].C + D["M03000_T_2_2_15"].C + D["M03000_T_2_2_16"].C + D["M03000_T_2_2_17"].C) / 1.08m, 0) : D["M03000_T_2_2_13"].C + D["M03000_T_2_2_14"].C + D["M03000_T_2_2_15"].C + D["M03000_T_2_2_16"].C + D["M03000_T_2_2_17"].C;

            // Row 3 per-column values divide each side separately and then subtract, e.g. 2060 in
            // row 1 and 1030 in row 2 give 2000 - 1000 = 1000 under a zero flag; because rounding
            // happens per side, they need not add up to the row 3 totals, which subtract already
            // divided sums.
            D["M03000_T_2_3_1"].C = (D["M03000_T_1_1_1"].C == 0m) ? Utility.RoundDown(D["M03000_T_2_1_1"].C / 1.03m, 0) - Utility.RoundDown(D["M03000_T_2_2_1"].C / 1.03m, 0) : D["M03000_T_2_1_1"].C - D["M03000_T_2_2_1"].C;
            D["M03000_T_2_3_2"].C = (D["M03000_T_1_1_1"].C == 0m) ? Utility.RoundDown(D["M03000_T_2_1_2"].C / 1.05m, 0) - Utility.RoundDown(D["M03000_T_2_2_2"].C / 1.05m, 0) : D["M03000_T_2_1_2"].C - D["M03000_T_2_2_2"].C;
            // Same per-column rule with 1.08; columns 13 to 17 are the only row 3 differences
            // built from values that were not just cleared.
            D["M03000_T_2_3_13"].C = (D["M03000_T_1_1_1"].C == 0m) ? Utility.RoundDown(D["M03000_T_2_1_13"].C / 1.08m, 0) - Utility.RoundDown(D["M03000_T_2_2_13"].C / 1.08m, 0) : D["M03000_T_2_1_13"].C - D["M03000_T_2_2_13"].C;

            D["M03000_T_2_3_3"].C = (D["M03000_T_1_1_1"].C == 0m) ? Utility.RoundDown(D["M03000_T_2_1_3"].C / 1.03m, 0) - Utility.RoundDown(D["M03000_T_2_2_3"].C / 1.03m, 0) : D["M03000_T_2_1_3"].C - D["M03000_T_2_2_3"].C;
            D["M03000_T_2_3_4"].C = (D["M03000_T_1_1_1"].C == 0m) ? Utility.RoundDown(D["M03000_T_2_1_4"].C / 1.05m, 0) - Utility.RoundDown(D["M03000_T_2_2_4"].C / 1.05m, 0) : D["M03000_T_2_1_4"].C - D["M03000_T_2_2_4"].C;
            D["M03000_T_2_3_14"].C = (D["M03000_T_1_1_1"].C == 0m) ? Utility.RoundDown(D["M03000_T_2_1_14"].C / 1.08m, 0) - Utility.RoundDown(D["M03000_T_2_2_14"].C / 1.08m, 0) : D["M03000_T_2_1_14"].C - D["M03000_T_2_2_14"].C;

            D["M03000_T_2_3_5"].C = (D["M03000_T_1_1_1"].C == 0m) ? Utility.RoundDown(D["M03000_T_2_1_5"].C / 1.03m, 0) - Utility.RoundDown(D["M03000_T_2_2_5"].C / 1.03m, 0) : D["M03000_T_2_1_5"].C - D["M03000_T_2_2_5"].C;
            D["M03000_T_2_3_6"].C = (D["M03000_T_1_1_1"].C == 0m) ? Utility.RoundDown(D["M03000_T_2_1_6"].C / 1.05m, 0) - Utility.RoundDown(D["M03000_T_2_2_6"].C / 1.05m, 0) : D["M03000_T_2_1_6"].C - D["M03000_T_2_2_6"].C;
            D["M03000_T_2_3_15"].C = (D["M03000_T_1_1_1"].C == 0m) ? Utility.RoundDown(D["M03000_T_2_1_15"].C / 1.08m, 0) - Utility.RoundDown(D["M03000_T_2_2_15"].C / 1.08m, 0) : D["M03000_T_2_1_15"].C - D["M03000_T_2_2_15"].C;

            D["M03000_T_2_3_7"].C = (D["M03000_T_1_1_1"].C == 0m) ? Utility.RoundDown(D["M03000_T_2_1_7"].C / 1.03m, 0) - Utility.RoundDown(D["M03000_T_2_2_7"].C / 1.03m, 0) : D["M03000_T_2_1_7"].C - D["M03000_T_2_2_7"].C;
            D["M03000_T_2_3_8"].C = (D["M03000_T_1_1_1"].C == 0m) ? Utility.RoundDown(D["M03000_T_2_1_8"].C / 1.05m, 0) - Utility.RoundDown(D["M03000_T_2_2_8"].C / 1.05m, 0) : D["M03000_T_2_1_8"].C - D["M03000_T_2_2_8"].C;
            D["M03000_T_2_3_16"].C = (D["M03000_T_1_1_1"].C == 0m) ? Utility.RoundDown(D["M03000_T_2_1_16"].C / 1.08m, 0) - Utility.RoundDown(D["M03000_T_2_2_16"].C / 1.08m, 0) : D["M03000_T_2_1_16"].C - D["M03000_T_2_2_16"].C;

            D["M03000_T_2_3_9"].C = (D["M03000_T_1_1_1"].C == 0m) ? Utility.RoundDown(D["M03000_T_2_1_9"].C / 1.03m, 0) - Utility.RoundDown(D["M03000_T_2_2_9"].C / 1.03m, 0) : D["M03000_T_2_1_9"].C - D["M03000_T_2_2_9"].C;
            D["M03000_T_2_3_10"].C = (D["M03000_T_1_1_1"].C == 0m) ? Utility.RoundDown(D["M03000_T_2_1_10"].C / 1.05m, 0) - Utility.RoundDown(D["M03000_T_2_2_10"].C / 1.05m, 0) : D["M03000_T_2_1_10"].C - D["M03000_T_2_2_10"].C;
            D["M03000_T_2_3_17"].C = (D["M03000_T_1_1_1"].C == 0m) ? Utility.RoundDown(D["M03000_T_2_1_17"].C / 1.08m, 0) - Utility.RoundDown(D["M03000_T_2_2_17"].C / 1.08m, 0) : D["M03000_T_2_1_17"].C - D["M03000_T_2_2_17"].C;


            // Row 3 totals subtract the row 2 total from the row 1 total with no divisor, since
            // both inputs were already divided or not by the flag rule; e.g. 10000 - 4000 = 6000.
            D["M03000_T_2_3_11"].C = D["M03000_T_2_1_11"].C - D["M03000_T_2_2_11"].C;
            D["M03000_T_2_3_12"].C = D["M03000_T_2_1_12"].C - D["M03000_T_2_2_12"].C;
            D["M03000_T_2_3_18"].C = D["M03000_T_2_1_18"].C - D["M03000_T_2_2_18"].C;
		}

		#endregion

		//フィールド属性を指定した値に変更
		private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_)
		{
			// Lock wins only over EnableProxy; Input and NoInput replace a Lock like any other
			// value.
			if ( Item_.A == FieldAttribute.Lock && Value_ == FieldAttribute.EnableProxy )
			{
				return;
			}

			// Reached for every other combination, including setting the value a field already
			// has.
			Item_.A = Value_;
		}
	}
}
