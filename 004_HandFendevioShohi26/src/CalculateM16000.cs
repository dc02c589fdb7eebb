/*
 * Recalculates form M16000, rows 1 to 11 plus a totals row 12, in the shared DataManager. A first
 * pass uses each row's column 7 to mark columns 8 and 9 AUTO or NORMAL. A second pass then copies
 * columns 1 to 6 from the same row of M15000 table 2, refills columns 8 and 9 only where NORMAL,
 * and sets column 10 to their sum. The first pass must run first, because the second reads the
 * attributes it sets.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
	public class CalculateM16000 : ICalculate
	{
        public string FormName
        {
            get
            {
                return "M16000";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			string row;
            // i runs 0 to 10, giving row keys "1" through "11".
            for (int i = 0; i <= 10; i++)
			{
                row = Convert.ToString(1 + i);
                // Column 7 equal to 1 hands columns 8 and 9 to AUTO; any other value asks for
                // NORMAL, which a LOCK still blocks.
                if (D["M16000_T_1_" + row + "_7"].C == 1)
				{
                    SetFieldAttribute(D["M16000_T_1_" + row + "_8"], FieldAttribute.AUTO);
                    SetFieldAttribute(D["M16000_T_1_" + row + "_9"], FieldAttribute.AUTO);
				}
				else
				{
                    SetFieldAttribute(D["M16000_T_1_" + row + "_8"], FieldAttribute.NORMAL);
                    SetFieldAttribute(D["M16000_T_1_" + row + "_9"], FieldAttribute.NORMAL);
				}
			}
            for (int i = 0; i <= 10; i++)
			{
                row = Convert.ToString(1 + i);
                D["M16000_T_1_" + row + "_1"].C = D["M15000_T_2_" + row + "_2"].C;
                D["M16000_T_1_" + row + "_2"].C = D["M15000_T_2_" + row + "_3"].C;
                D["M16000_T_1_" + row + "_3"].C = D["M15000_T_2_" + row + "_4"].C;
                D["M16000_T_1_" + row + "_4"].C = D["M15000_T_2_" + row + "_6"].C;
                D["M16000_T_1_" + row + "_5"].C = D["M15000_T_2_" + row + "_7"].C;
                D["M16000_T_1_" + row + "_6"].C = D["M15000_T_2_" + row + "_8"].C;
                // Only NORMAL fields are overwritten; AUTO or LOCK fields keep their stored value.
                // If column 1 is 0, the field gets 0; otherwise it takes S03000 field 20.
                if (D["M16000_T_1_" + row + "_8"].A == FieldAttribute.NORMAL)
				{
                    D["M16000_T_1_" + row + "_8"].C = (D["M16000_T_1_" + row + "_1"].C != 0) ? D["S03000_T_1_1_20"].C : 0;
				}
                if (D["M16000_T_1_" + row + "_9"].A == FieldAttribute.NORMAL)
				{
                    D["M16000_T_1_" + row + "_9"].C = (D["M16000_T_1_" + row + "_1"].C != 0) ? D["S03000_T_1_1_21"].C : 0;
				}
                D["M16000_T_1_" + row + "_10"].C = D["M16000_T_1_" + row + "_8"].C + D["M16000_T_1_" + row + "_9"].C;
			}
            // Row 12 sums rows 1 to 11 for columns 8, 9 and 10, after every row has been
            // recomputed.
            D["M16000_T_1_12_8"].C = D["M16000_T_1_1_8"].C + D["M16000_T_1_2_8"].C + D["M16000_T_1_3_8"].C + D["M16000_T_1_4_8"].C + D["M16000_T_1_5_8"].C + D["M16000_T_1_6_8"].C + D["M16000_T_1_7_8"].C + D["M16000_T_1_8_8"].C + D["M16000_T_1_9_8"].C + D["M16000_T_1_10_8"].C + D["M16000_T_1_11_8"].C;
            D["M16000_T_1_12_9"].C = D["M16000_T_1_1_9"].C + D["M16000_T_1_2_9"].C + D["M16000_T_1_3_9"].C + D["M16000_T_1_4_9"].C + D["M16000_T_1_5_9"].C + D["M16000_T_1_6_9"].C + D["M16000_T_1_7_9"].C + D["M16000_T_1_8_9"].C + D["M16000_T_1_9_9"].C + D["M16000_T_1_10_9"].C + D["M16000_T_1_11_9"].C;
            D["M16000_T_1_12_10"].C = D["M16000_T_1_1_10"].C + D["M16000_T_1_2_10"].C + D["M16000_T_1_3_10"].C + D["M16000_T_1_4_10"].C + D["M16000_T_1_5_10"].C + D["M16000_T_1_6_10"].C + D["M16000_T_1_7_10"].C + D["M16000_T_1_8_10"].C + D["M16000_T_1_9_10"].C + D["M16000_T_1_10_10"].C + D["M16000_T_1_11_10"].C;
		}

		private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_)
		{
            // A LOCK is never reverted to NORMAL, but LOCK to AUTO is applied.
            if (Item_.A == FieldAttribute.LOCK && Value_ == FieldAttribute.NORMAL)
			{
				return;
			}
            Item_.A = Value_;
		}
	}
}
