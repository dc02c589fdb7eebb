/*
 * Fills derived values for forms T03002 and T04000. T03002 repeats the nonzero-to-4 rule and the
 * era mapping used by T01000 and T03000. T04000 turns three choice fields into numeric codes and
 * two nonzero checks into 4 or 0. Within each method no key is both written and read.
 */
using System;
using System.Windows.Forms;
using Hand;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26 {
	public class CalculateT03002 : ICalculate {
        public string FormName { get { return "T03002"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_) {
			D["T03002_T_1_1_1"].C = D["T03002_T_1_1_2"].C != 0 ? 4 : 0;
			D["T03002_T_1_1_5"].C = D["T03002_T_1_1_6"].C != 0 ? 4 : 0;
			D["T03002_T_1_1_9"].C = D["T03002_T_1_1_10"].C != 0 ? 4 : 0;
			D["T03002_T_1_1_13"].C = D["T03002_T_1_1_14"].C != 0 ? 4 : 0;
			D["T03002_T_1_1_17"].C = D["T03002_T_1_1_18"].C != 0 ? 4 : 0;
			switch (D["T03002_T_1_1_24"].S) {
				case "平成":
				D["T03002_T_1_1_23"].C = 4; break;
				case "昭和":
				D["T03002_T_1_1_23"].C = 3; break;
				case "大正":
				D["T03002_T_1_1_23"].C = 2; break;
				case "明治":
				D["T03002_T_1_1_23"].C = 1; break;
				default:
				D["T03002_T_1_1_23"].C = 0; break;
			}
        }
    }
    public class CalculateT04000 : ICalculate {
        public string FormName { get { return "T04000"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_) {
			// 有 maps to 1 and 無 maps to 2, so 0 is left only for a value that matches neither.
			switch (D["T04000_T_1_1_1"].S) {
				case "有":
				D["T04000_T_1_1_2"].C = 1; break;
				case "無":
				D["T04000_T_1_1_2"].C = 2; break;
				default:
				D["T04000_T_1_1_2"].C = 0; break;
			}
			// These are the same merger codes as in T08000: 設立合併 is 1 and 吸収合併 is 2.
			switch (D["T04000_T_2_1_1"].S) {
				case "設立合併":
				D["T04000_T_2_1_2"].C = 1; break;
				case "吸収合併":
				D["T04000_T_2_1_2"].C = 2; break;
				default:
				D["T04000_T_2_1_2"].C = 0; break;
			}
			// Four choices are coded 1 to 4 in the listed order; anything else, including null,
			// stores 0.
			switch (D["T04000_T_3_1_1"].S) {
				case "新設分割":
				D["T04000_T_3_1_2"].C = 1; break;
				case "現物出資":
				D["T04000_T_3_1_2"].C = 2; break;
				case "事後設立":
				D["T04000_T_3_1_2"].C = 3; break;
				case "吸収分割":
				D["T04000_T_3_1_2"].C = 4; break;
				default:
				D["T04000_T_3_1_2"].C = 0; break;
			}
			D["T04000_T_4_1_1"].C = D["T04000_T_4_1_2"].C != 0 ? 4 : 0;
			D["T04000_T_4_1_5"].C = D["T04000_T_4_1_6"].C != 0 ? 4 : 0;
        }
    }
}
