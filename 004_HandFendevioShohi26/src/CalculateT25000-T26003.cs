/*
 * Sets each target field's C value to 4 when its paired source field, numbered one higher, holds a
 * nonzero C, and to 0 otherwise, for forms T25000, T26002 and T26003. Each class reports its form
 * through FormName and does all its work in Calculate, which reads and writes only fields of its
 * own form in D. Every target depends only on its own source, so calling Calculate again with
 * unchanged data gives the same results.
 */
using System;
using System.Windows.Forms;
using Hand;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26 {
	/// <summary>
	/// Seven flags. The spacing shifts to five between 18 and 22, then back to four.
	/// </summary>
	public class CalculateT25000 : ICalculate {
        public string FormName { get { return "T25000"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_) {
			// Example: if T25000_T_1_1_2 holds 7 or -1, T25000_T_1_1_1 becomes 4; if it holds 0,
			// it becomes 0. The eventArgs_ argument is never read.
			D["T25000_T_1_1_1"].C = D["T25000_T_1_1_2"].C != 0 ? 4 : 0;
			D["T25000_T_1_1_5"].C = D["T25000_T_1_1_6"].C != 0 ? 4 : 0;
			D["T25000_T_1_1_9"].C = D["T25000_T_1_1_10"].C != 0 ? 4 : 0;
			D["T25000_T_1_1_13"].C = D["T25000_T_1_1_14"].C != 0 ? 4 : 0;
			D["T25000_T_1_1_17"].C = D["T25000_T_1_1_18"].C != 0 ? 4 : 0;
			// Here the source is 23 and the target 22, so fields 19 to 21 are neither read nor
			// written by this method.
			D["T25000_T_1_1_22"].C = D["T25000_T_1_1_23"].C != 0 ? 4 : 0;
			D["T25000_T_1_1_26"].C = D["T25000_T_1_1_27"].C != 0 ? 4 : 0;
        }
    }
    /// <summary>
    /// Seven flags on evenly spaced pairs, four fields apart, unlike T25000's spacing.
    /// </summary>
    public class CalculateT26002 : ICalculate {
        public string FormName { get { return "T26002"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_) {
			D["T26002_T_1_1_1"].C = D["T26002_T_1_1_2"].C != 0 ? 4 : 0;
			D["T26002_T_1_1_5"].C = D["T26002_T_1_1_6"].C != 0 ? 4 : 0;
			D["T26002_T_1_1_9"].C = D["T26002_T_1_1_10"].C != 0 ? 4 : 0;
			D["T26002_T_1_1_13"].C = D["T26002_T_1_1_14"].C != 0 ? 4 : 0;
			D["T26002_T_1_1_17"].C = D["T26002_T_1_1_18"].C != 0 ? 4 : 0;
			D["T26002_T_1_1_21"].C = D["T26002_T_1_1_22"].C != 0 ? 4 : 0;
			D["T26002_T_1_1_25"].C = D["T26002_T_1_1_26"].C != 0 ? 4 : 0;
        }
    }
    /// <summary>
    /// Nine flags, extending T26002's pattern with pairs at 29 and 33.
    /// </summary>
    public class CalculateT26003 : ICalculate {
        public string FormName { get { return "T26003"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_) {
			D["T26003_T_1_1_1"].C = D["T26003_T_1_1_2"].C != 0 ? 4 : 0;
			D["T26003_T_1_1_5"].C = D["T26003_T_1_1_6"].C != 0 ? 4 : 0;
			D["T26003_T_1_1_9"].C = D["T26003_T_1_1_10"].C != 0 ? 4 : 0;
			D["T26003_T_1_1_13"].C = D["T26003_T_1_1_14"].C != 0 ? 4 : 0;
			D["T26003_T_1_1_17"].C = D["T26003_T_1_1_18"].C != 0 ? 4 : 0;
			D["T26003_T_1_1_21"].C = D["T26003_T_1_1_22"].C != 0 ? 4 : 0;
			D["T26003_T_1_1_25"].C = D["T26003_T_1_1_26"].C != 0 ? 4 : 0;
			// These two pairs exist only in T26003. Adding a pair means adding a line whose target
			// number is one below its source number.
			D["T26003_T_1_1_29"].C = D["T26003_T_1_1_30"].C != 0 ? 4 : 0;
			D["T26003_T_1_1_33"].C = D["T26003_T_1_1_34"].C != 0 ? 4 : 0;
        }
    }
}
