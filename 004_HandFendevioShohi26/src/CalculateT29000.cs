/*
 * Sets three values of form T29000, at indices 1, 8 and 12, to 4 when the next index holds a
 * nonzero value and to 0 otherwise; for example, a 0 in T29000_T_1_1_9 leaves T29000_T_1_1_8 at 0.
 */
using System;
using System.Windows.Forms;
using Hand;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26 {
	public class CalculateT29000 : ICalculate {
        public string FormName { get { return "T29000"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_) {
			D["T29000_T_1_1_1"].C = D["T29000_T_1_1_2"].C != 0 ? 4 : 0;
			D["T29000_T_1_1_8"].C = D["T29000_T_1_1_9"].C != 0 ? 4 : 0;
			D["T29000_T_1_1_12"].C = D["T29000_T_1_1_13"].C != 0 ? 4 : 0;
        }
    }
}
