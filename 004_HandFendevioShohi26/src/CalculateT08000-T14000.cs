/*
 * Fills derived values for forms T08000 through T14000, with one class per form name returned by
 * FormName. Most steps apply the rule that a key becomes 4 when its partner key is nonzero and 0
 * otherwise. T08000 adds a merger-type choice, T10200 a 有/無 choice, and T12000 an era choice. In
 * each method the written keys and the read keys are distinct, so reordering the steps changes
 * nothing.
 */
using System;
using System.Windows.Forms;
using Hand;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26 {
	public class CalculateT08000 : ICalculate {
        public string FormName { get { return "T08000"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_) {
			D["T08000_T_1_1_1"].C = D["T08000_T_1_1_2"].C != 0 ? 4 : 0;
			D["T08000_T_1_1_5"].C = D["T08000_T_1_1_6"].C != 0 ? 4 : 0;
			// 設立合併 maps to 1 and 吸収合併 maps to 2; any other value resets T08000_T_1_1_13 to 0.
			switch (D["T08000_T_1_1_12"].S) {
				case "設立合併":
				D["T08000_T_1_1_13"].C = 1; break;
				case "吸収合併":
				D["T08000_T_1_1_13"].C = 2; break;
				default:
				D["T08000_T_1_1_13"].C = 0; break;
			}
        }
    }
    public class CalculateT10200 : ICalculate {
        public string FormName { get { return "T10200"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_) {
			D["T10200_T_1_1_1"].C = D["T10200_T_1_1_2"].C != 0 ? 4 : 0;
			D["T10200_T_1_1_5"].C = D["T10200_T_1_1_6"].C != 0 ? 4 : 0;
			// Here the pair is 10 and 11 rather than 9 and 10, so the indices break from the
			// four-apart spacing of the two lines above.
			D["T10200_T_1_1_10"].C = D["T10200_T_1_1_11"].C != 0 ? 4 : 0;
			switch (D["T10200_T_1_1_19"].S) {
				case "有":
				D["T10200_T_1_1_20"].C = 1; break;
				case "無":
				D["T10200_T_1_1_20"].C = 2; break;
				default:
				D["T10200_T_1_1_20"].C = 0; break;
			}
			// Runs after the 有/無 switch but touches neither of its keys, so its position in the
			// method does not matter.
			D["T10200_T_1_1_21"].C = D["T10200_T_1_1_22"].C != 0 ? 4 : 0;
        }
    }
    public class CalculateT10300 : ICalculate {
        public string FormName { get { return "T10300"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_) {
			D["T10300_T_1_1_1"].C = D["T10300_T_1_1_2"].C != 0 ? 4 : 0;
			D["T10300_T_1_1_5"].C = D["T10300_T_1_1_6"].C != 0 ? 4 : 0;
			D["T10300_T_1_1_9"].C = D["T10300_T_1_1_10"].C != 0 ? 4 : 0;
        }
    }
	public class CalculateT11000 : ICalculate {
        public string FormName { get { return "T11000"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_) {
			D["T11000_T_1_1_1"].C = D["T11000_T_1_1_2"].C != 0 ? 4 : 0;
			D["T11000_T_1_1_5"].C = D["T11000_T_1_1_6"].C != 0 ? 4 : 0;
        }
    }
	public class CalculateT12000 : ICalculate {
        public string FormName { get { return "T12000"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_) {
			D["T12000_T_1_1_1"].C = D["T12000_T_1_1_2"].C != 0 ? 4 : 0;
			// The era name is read from T12000_T_1_1_10 and its code is written to T12000_T_1_1_9,
			// using the same 4-to-1 mapping as T01000; for example, 昭和 stores 3.
			switch (D["T12000_T_1_1_10"].S) {
				case "平成":
				D["T12000_T_1_1_9"].C = 4; break;
				case "昭和":
				D["T12000_T_1_1_9"].C = 3; break;
				case "大正":
				D["T12000_T_1_1_9"].C = 2; break;
				case "明治":
				D["T12000_T_1_1_9"].C = 1; break;
				default:
				D["T12000_T_1_1_9"].C = 0; break;
			}
			D["T12000_T_1_1_14"].C = D["T12000_T_1_1_15"].C != 0 ? 4 : 0;
        }
    }
    public class CalculateT13000 : ICalculate {
        public string FormName { get { return "T13000"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_) {
			D["T13000_T_1_1_1"].C = D["T13000_T_1_1_2"].C != 0 ? 4 : 0;
			// T13000 skips from index 1 to index 9 and then uses a T_4_1 group, but each line
			// still pairs a derived key with the next index.
			D["T13000_T_1_1_9"].C = D["T13000_T_1_1_10"].C != 0 ? 4 : 0;
			D["T13000_T_4_1_1"].C = D["T13000_T_4_1_2"].C != 0 ? 4 : 0;
			D["T13000_T_4_1_5"].C = D["T13000_T_4_1_6"].C != 0 ? 4 : 0;
        }
    }
    public class CalculateT14000 : ICalculate {
        public string FormName { get { return "T14000"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_) {
			D["T14000_T_1_1_1"].C = D["T14000_T_1_1_2"].C != 0 ? 4 : 0;
			D["T14000_T_1_1_9"].C = D["T14000_T_1_1_10"].C != 0 ? 4 : 0;
			D["T14000_T_4_1_1"].C = D["T14000_T_4_1_2"].C != 0 ? 4 : 0;
			D["T14000_T_4_1_5"].C = D["T14000_T_4_1_6"].C != 0 ? 4 : 0;
			// T14000 mirrors T13000 and adds a third T_4_1 pair, in which index 9 is derived from
			// index 10.
			D["T14000_T_4_1_9"].C = D["T14000_T_4_1_10"].C != 0 ? 4 : 0;
        }
    }
}
