/*
 * Computes the M01000 table in three steps: a mode flag, field attributes chosen from K01000
 * flags, then amounts. The attribute block runs before the amount block, but neither reads the
 * other's results. Within the amount block, inputs must be assigned before the rate lines read
 * them, and the rate lines must run before the difference lines. When the flag at M01000_T_1_1_1
 * reads 0, columns 1, 2 and 5 of rows 1 and 2 are divided by 1.03, 1.05 and 1.08 and passed to
 * Utility.RoundDown with 0 digits; otherwise they are copied unchanged.
 */
namespace Hand.Fendevio.Shohi26 {
	using System;
	using System.Windows.Forms;

	using Hand.Fendevio.Lambda;
	using Hand.Fendevio.Shohi26;

	public class CalculateM01000 : ICalculate {

		public string FormName {
			get {return "M01000";}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_) {
			// The flag is only ever set here; if neither condition holds, M01000_T_1_1_1 keeps the
			// value it already had.
			if (D["S01000_T_3_1_5"].C == 0 || D["K01000_T_1_1_29"].C == 1) D["M01000_T_1_1_1"].SS = "1";

			// When K01000_T_1_1_27 is 1, columns 1 to 4 of rows 1 to 3 are all disabled, and only
			// T_2_1_5 stays usable: protected when K01000 flags 28 and 29 are both 1, held
			// otherwise.
			if (D["K01000_T_1_1_27"].C == 1) {
				SetFieldAttribute(D["M01000_T_2_1_1"] , FieldAttribute.Disable);
				SetFieldAttribute(D["M01000_T_2_1_3"] , FieldAttribute.Disable);
				SetFieldAttribute(D["M01000_T_2_2_1"] , FieldAttribute.Disable);
				SetFieldAttribute(D["M01000_T_2_2_3"] , FieldAttribute.Disable);
				SetFieldAttribute(D["M01000_T_2_3_1"] , FieldAttribute.Disable);
				SetFieldAttribute(D["M01000_T_2_3_3"] , FieldAttribute.Disable);
				SetFieldAttribute(D["M01000_T_2_1_2"] , FieldAttribute.Disable);
				SetFieldAttribute(D["M01000_T_2_1_4"] , FieldAttribute.Disable);
				SetFieldAttribute(D["M01000_T_2_2_2"] , FieldAttribute.Disable);
				SetFieldAttribute(D["M01000_T_2_2_4"] , FieldAttribute.Disable);
				SetFieldAttribute(D["M01000_T_2_3_2"] , FieldAttribute.Disable);
				SetFieldAttribute(D["M01000_T_2_3_4"] , FieldAttribute.Disable);
				if (D["K01000_T_1_1_28"].C == 1 && D["K01000_T_1_1_29"].C == 1) {
					SetFieldAttribute(D["M01000_T_2_1_5"] , FieldAttribute.Protect);
				} else {
					SetFieldAttribute(D["M01000_T_2_1_5"] , FieldAttribute.Hold);
				}

			} else {
				// The same 28-and-29 test decides T_2_1_2 as well as T_2_1_5 in this branch.
				if (D["K01000_T_1_1_28"].C == 1 && D["K01000_T_1_1_29"].C == 1) {
					SetFieldAttribute(D["M01000_T_2_1_2"] , FieldAttribute.Protect);
					SetFieldAttribute(D["M01000_T_2_1_5"] , FieldAttribute.Protect);
				} else {
					SetFieldAttribute(D["M01000_T_2_1_2"] , FieldAttribute.Hold);
					SetFieldAttribute(D["M01000_T_2_1_5"] , FieldAttribute.Hold);
				}
				// Input cells stay Hold, while computed columns 3 and 4 and row 3 become Protect,
				// unless a cell is Manual.
				SetFieldAttribute(D["M01000_T_2_1_1"] , FieldAttribute.Hold);
				SetFieldAttribute(D["M01000_T_2_2_1"] , FieldAttribute.Hold);
				SetFieldAttribute(D["M01000_T_2_2_2"] , FieldAttribute.Hold);
				SetFieldAttribute(D["M01000_T_2_1_3"] , FieldAttribute.Protect);
				SetFieldAttribute(D["M01000_T_2_2_3"] , FieldAttribute.Protect);
				SetFieldAttribute(D["M01000_T_2_3_1"] , FieldAttribute.Protect);
				SetFieldAttribute(D["M01000_T_2_3_3"] , FieldAttribute.Protect);
				SetFieldAttribute(D["M01000_T_2_1_4"] , FieldAttribute.Protect);
				SetFieldAttribute(D["M01000_T_2_2_4"] , FieldAttribute.Protect);
				SetFieldAttribute(D["M01000_T_2_3_2"] , FieldAttribute.Protect);
				SetFieldAttribute(D["M01000_T_2_3_4"] , FieldAttribute.Protect);
			}

			//入力値取得
			D["M01000_T_2_1_1"].C = 0;
			//↓貸付事業用資産等取得
			D["M01000_T_2_1_2"].C = D["K01000_T_1_1_27"].C == 1 ? 0 : D["M12000_T_2_3_6"].C;
			// Column 5 takes M11000_T_2_1_17 in the flag-27 case and M12000_T_2_3_7 otherwise;
			// T_2_2_5 is never assigned here and keeps its stored value.
			D["M01000_T_2_1_5"].C = D["K01000_T_1_1_27"].C == 1 ? D["M11000_T_2_1_17"].C : D["M12000_T_2_3_7"].C;
			D["M01000_T_2_2_1"].C = 0;
			D["M01000_T_2_2_2"].C = 0;

			//率計算
			D["M01000_T_2_1_3"].C = D["M01000_T_1_1_1"].C == 0 ? Utility.RoundDown(D["M01000_T_2_1_1"].C / 1.03M , 0) : D["M01000_T_2_1_1"].C;
			D["M01000_T_2_1_4"].C = D["M01000_T_1_1_1"].C == 0 ? Utility.RoundDown(D["M01000_T_2_1_2"].C / 1.05M , 0) : D["M01000_T_2_1_2"].C;
			// Example with flag 0: a T_2_1_5 of 108000 gives a T_2_1_6 of 108000 / 1.08 = 100000;
			// with the flag nonzero T_2_1_6 would stay 108000.
			D["M01000_T_2_1_6"].C = D["M01000_T_1_1_1"].C == 0 ? Utility.RoundDown(D["M01000_T_2_1_5"].C / 1.08M , 0) : D["M01000_T_2_1_5"].C;
			D["M01000_T_2_2_3"].C = D["M01000_T_1_1_1"].C == 0 ? Utility.RoundDown(D["M01000_T_2_2_1"].C / 1.03M , 0) : D["M01000_T_2_2_1"].C;
			D["M01000_T_2_2_4"].C = D["M01000_T_1_1_1"].C == 0 ? Utility.RoundDown(D["M01000_T_2_2_2"].C / 1.05M , 0) : D["M01000_T_2_2_2"].C;
			D["M01000_T_2_2_6"].C = D["M01000_T_1_1_1"].C == 0 ? Utility.RoundDown(D["M01000_T_2_2_5"].C / 1.08M , 0) : D["M01000_T_2_2_5"].C;
			// Row 3 subtracts the two rows after each has been divided and rounded separately, so
			// columns 1, 2 and 5 here equal T_2_3_3, T_2_3_4 and T_2_3_6 below.
			D["M01000_T_2_3_1"].C = D["M01000_T_1_1_1"].C == 0 ? Utility.RoundDown(D["M01000_T_2_1_1"].C / 1.03M , 0) - Utility.RoundDown(D["M01000_T_2_2_1"].C / 1.03M , 0) : D["M01000_T_2_1_1"].C - D["M01000_T_2_2_1"].C;
			D["M01000_T_2_3_2"].C = D["M01000_T_1_1_1"].C == 0 ? Utility.RoundDown(D["M01000_T_2_1_2"].C / 1.05M , 0) - Utility.RoundDown(D["M01000_T_2_2_2"].C / 1.05M , 0) : D["M01000_T_2_1_2"].C - D["M01000_T_2_2_2"].C;
			D["M01000_T_2_3_5"].C = D["M01000_T_1_1_1"].C == 0 ? Utility.RoundDown(D["M01000_T_2_1_5"].C / 1.08M , 0) - Utility.RoundDown(D["M01000_T_2_2_5"].C / 1.08M , 0) : D["M01000_T_2_1_5"].C - D["M01000_T_2_2_5"].C;
			//差引計算
			D["M01000_T_2_3_3"].C = D["M01000_T_2_1_3"].C - D["M01000_T_2_2_3"].C;
			D["M01000_T_2_3_4"].C = D["M01000_T_2_1_4"].C - D["M01000_T_2_2_4"].C;
			D["M01000_T_2_3_6"].C = D["M01000_T_2_1_6"].C - D["M01000_T_2_2_6"].C;
		}

		/// <summary>
		/// Every attribute change in Calculate goes through this helper, never through Item_.A
		/// directly.
		/// </summary>
		private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_) {
			// A Manual cell refuses Protect but still takes Disable and Hold, so a user-entered
			// value stays editable.
			if (Item_.A == FieldAttribute.Manual && Value_ == FieldAttribute.Protect) return;
			Item_.A = Value_;
		}

	}
}
