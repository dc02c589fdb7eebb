/*
 * Fills 4-or-0 values for forms T22000, T23000 and T24000. Each line sets a key to 4 when the key
 * one index higher holds a nonzero value, and to 0 when it holds 0. No method reads a key it
 * writes, so the results do not depend on line order.
 */
using System;
using System.Windows.Forms;
using Hand;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26 {
	public class CalculateT22000 : ICalculate {
        public string FormName { get { return "T22000"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_) {
			D["T22000_T_1_1_1"].C = D["T22000_T_1_1_2"].C != 0 ? 4 : 0;
			D["T22000_T_1_1_9"].C = D["T22000_T_1_1_10"].C != 0 ? 4 : 0;
			D["T22000_T_1_1_13"].C = D["T22000_T_1_1_14"].C != 0 ? 4 : 0;
        }
    }
    public class CalculateT23000 : ICalculate {
        public string FormName { get { return "T23000"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_) {
			D["T23000_T_1_1_1"].C = D["T23000_T_1_1_2"].C != 0 ? 4 : 0;
			D["T23000_T_1_1_6"].C = D["T23000_T_1_1_7"].C != 0 ? 4 : 0;
			D["T23000_T_1_1_10"].C = D["T23000_T_1_1_11"].C != 0 ? 4 : 0;
        }
    }
    public class CalculateT24000 : ICalculate {
        public string FormName { get { return "T24000"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_) {
			D["T24000_T_1_1_1"].C = D["T24000_T_1_1_2"].C != 0 ? 4 : 0;
			D["T24000_T_1_1_5"].C = D["T24000_T_1_1_6"].C != 0 ? 4 : 0;
			D["T24000_T_1_1_9"].C = D["T24000_T_1_1_10"].C != 0 ? 4 : 0;
			D["T24000_T_1_1_13"].C = D["T24000_T_1_1_14"].C != 0 ? 4 : 0;
			D["T24000_T_1_1_17"].C = D["T24000_T_1_1_18"].C != 0 ? 4 : 0;
			// The indices jump from 17 to 27, so the keys in between are left unchanged by this
			// method.
			D["T24000_T_1_1_27"].C = D["T24000_T_1_1_28"].C != 0 ? 4 : 0;
			D["T24000_T_1_1_32"].C = D["T24000_T_1_1_33"].C != 0 ? 4 : 0;
        }
    }
}
