/*
 * Sets three derived keys of form T06000 to 4 or 0, depending on whether the next-numbered key is
 * nonzero; each call recomputes them from scratch.
 */
using System;
using System.Windows.Forms;
using Hand;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26 {
	public class CalculateT06000 : ICalculate {
        public string FormName { get { return "T06000"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_) {
			D["T06000_T_1_1_1"].C = D["T06000_T_1_1_2"].C != 0 ? 4 : 0;
			D["T06000_T_1_1_5"].C = D["T06000_T_1_1_6"].C != 0 ? 4 : 0;
			D["T06000_T_1_1_9"].C = D["T06000_T_1_1_10"].C != 0 ? 4 : 0;
        }
    }
}
