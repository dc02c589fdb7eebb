/*
 * Fills the H01000 items from values already held in M01000 and H02200 items, so those must be
 * current before Calculate runs. Each block writes one row per rate (the _1_1_, _1_2_ and _1_4_
 * items for 3%, 4% and 6.3%) and then a total in a _1_3_ item. Later blocks read what earlier
 * blocks wrote, so the statement order matters. Field attributes are set first, but every value is
 * computed the same way whatever those attributes are.
 */
using System;
using Hand.Fendevio.Lambda;
using System.Data.OleDb;
using System.Management;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Xml.XPath;
using Infragistics.Win;
using Hand.Fendevio;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    /// 中間納付還付申請(控除不足額に係る計算の明細)
    /// </summary>
    public class CalculateH01000 : ICalculate
    {
        public string FormName
        {
            get
            {
                return "H01000";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // When S01000_T_3_1_5 is 1 the three tax-amount items are marked FIXED, and any other
            // value marks them ENABLED; the assignments further down overwrite them in both cases.
            if (D["S01000_T_3_1_5"].C == 1)
            {
                SetFieldAttribute(D["H01000_T_1_1_3"], FieldAttribute.FIXED);
                SetFieldAttribute(D["H01000_T_1_2_3"], FieldAttribute.FIXED);
                SetFieldAttribute(D["H01000_T_1_4_2"], FieldAttribute.FIXED);
            }
            else
            {
                SetFieldAttribute(D["H01000_T_1_1_3"], FieldAttribute.ENABLED);
                SetFieldAttribute(D["H01000_T_1_2_3"], FieldAttribute.ENABLED);
                SetFieldAttribute(D["H01000_T_1_4_2"], FieldAttribute.ENABLED);
            }
            // 課税標準額
            D["H01000_T_1_1_1"].C = D["M01000_T_2_1_3"].C;
            // SS gets a string of the amount passed through RoundDown(3), while C keeps the amount
            // exactly as copied.
            D["H01000_T_1_1_1"].SS = Convert.ToString(D["H01000_T_1_1_1"].C.RoundDown(3));
            D["H01000_T_1_2_1"].C = D["M01000_T_2_1_4"].C;
            D["H01000_T_1_2_1"].SS = Convert.ToString(D["H01000_T_1_2_1"].C.RoundDown(3));
            D["H01000_T_1_4_1"].C = D["M01000_T_2_1_6"].C;
            D["H01000_T_1_4_1"].SS = Convert.ToString(D["H01000_T_1_4_1"].C.RoundDown(3));
            D["H01000_T_1_3_3"].C = D["H01000_T_1_1_1"].C + D["H01000_T_1_2_1"].C + D["H01000_T_1_4_1"].C;
            // 課税標準額に対する税額　税額
            D["H01000_T_1_1_3"].C = D["H01000_T_1_1_1"].C * 0.03m;
            // Tax is base times rate with no rounding: a base of 1,000,000 gives 30,000, 40,000
            // and 63,000 for the 3%, 4% and 6.3% rows.
            D["H01000_T_1_2_3"].C = D["H01000_T_1_2_1"].C * 0.04m;
            D["H01000_T_1_4_2"].C = D["H01000_T_1_4_1"].C * 0.063m;
            D["H01000_T_1_3_6"].C = D["H01000_T_1_1_3"].C + D["H01000_T_1_2_3"].C + D["H01000_T_1_4_2"].C;

            // 48年、50年法律第２０号改正法附則（引上げ分）の規定により控除する税　割賦譲渡等
            D["H01000_T_1_1_5"].C = D["H02200_T_1_1_15"].C + D["H02200_T_1_1_16"].C;
            D["H01000_T_1_2_5"].C = D["H02200_T_1_2_15"].C + D["H02200_T_1_2_16"].C;
            D["H01000_T_1_4_3"].C = D["H02200_T_1_4_15"].C + D["H02200_T_1_4_16"].C;
            D["H01000_T_1_3_7"].C = D["H01000_T_1_1_5"].C + D["H01000_T_1_2_5"].C + D["H01000_T_1_4_3"].C;
            // 課税貨物
            D["H01000_T_1_1_6"].C = D["H02200_T_1_1_14"].C;
            D["H01000_T_1_2_6"].C = D["H02200_T_1_2_14"].C;
            D["H01000_T_1_4_4"].C = D["H02200_T_1_4_14"].C;
            D["H01000_T_1_3_8"].C = D["H01000_T_1_1_6"].C + D["H01000_T_1_2_6"].C + D["H01000_T_1_4_4"].C;
            // 控除不足還付税額　内訳　課税資産に係る消費税額
            D["H01000_T_1_1_7"].C = (D["M01000_T_2_2_3"].C * 3 / 100).RoundDown(0);
            // Unlike the tax lines, these scale by 3/100, 4/100 or 63/1000 and then apply
            // RoundDown(0); for example 12,345 at 63/1000 is 777.735 before rounding.
            D["H01000_T_1_2_7"].C = (D["M01000_T_2_2_4"].C * 4 / 100).RoundDown(0);
            D["H01000_T_1_4_5"].C = (D["M01000_T_2_2_6"].C * 63 / 1000).RoundDown(0);
            D["H01000_T_1_3_9"].C = D["H01000_T_1_1_7"].C + D["H01000_T_1_2_7"].C + D["H01000_T_1_4_5"].C;
            // 控除不足還付税額　内訳　立替金に係る消費税額
            D["H01000_T_1_3_10"].C = D["H01000_T_1_1_8"].C + D["H01000_T_1_2_8"].C + D["H01000_T_1_4_6"].C;
            // 控除不足還付税額　内訳　課税売上げに係る消費税額
            D["H01000_T_1_1_9"].C = D["H01000_T_1_1_6"].C + D["H01000_T_1_1_7"].C + D["H01000_T_1_1_8"].C;
            // The _1_1_8, _1_2_8 and _1_4_6 amounts are read as they stand; nothing in this class
            // writes them.
            D["H01000_T_1_2_9"].C = D["H01000_T_1_2_6"].C + D["H01000_T_1_2_7"].C + D["H01000_T_1_2_8"].C;
            D["H01000_T_1_4_7"].C = D["H01000_T_1_4_4"].C + D["H01000_T_1_4_5"].C + D["H01000_T_1_4_6"].C;
            D["H01000_T_1_3_11"].C = D["H01000_T_1_1_9"].C + D["H01000_T_1_2_9"].C + D["H01000_T_1_4_7"].C;
            // 控除不足還付税額　内訳　控除不足還付税額
            D["H01000_T_1_1_10"].C = Math.Max(D["H01000_T_1_1_9"].C - D["H01000_T_1_1_3"].C - D["H01000_T_1_1_5"].C, 0);
            // For each rate the shortfall here and the net tax below are the same difference with
            // opposite signs, each clamped at zero, so at most one of the pair is nonzero: 9,000
            // against 3,000 tax and 5,000 deducted gives 1,000 here and 0 below.
            D["H01000_T_1_2_10"].C = Math.Max(D["H01000_T_1_2_9"].C - D["H01000_T_1_2_3"].C - D["H01000_T_1_2_5"].C, 0);
            D["H01000_T_1_4_8"].C = Math.Max(D["H01000_T_1_4_7"].C - D["H01000_T_1_4_2"].C - D["H01000_T_1_4_3"].C, 0);
            D["H01000_T_1_3_12"].C = D["H01000_T_1_1_10"].C + D["H01000_T_1_2_10"].C + D["H01000_T_1_4_8"].C;
            // 控除不足還付税額　内訳　差引税額
            D["H01000_T_1_1_11"].C = Math.Max(D["H01000_T_1_1_3"].C + D["H01000_T_1_1_5"].C - D["H01000_T_1_1_9"].C, 0);
            D["H01000_T_1_2_11"].C = Math.Max(D["H01000_T_1_2_3"].C + D["H01000_T_1_2_5"].C - D["H01000_T_1_2_9"].C, 0);
            D["H01000_T_1_4_9"].C = Math.Max(D["H01000_T_1_4_2"].C + D["H01000_T_1_4_3"].C - D["H01000_T_1_4_7"].C, 0);
            D["H01000_T_1_3_13"].C = D["H01000_T_1_1_11"].C + D["H01000_T_1_2_11"].C + D["H01000_T_1_4_9"].C;
            // 控除不足還付税額　内訳　差引
            D["H01000_T_1_3_14"].C = ((D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.Kakutei || D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.Kakutei_Syuusei) ?
                D["H01000_T_1_3_13"].C - D["H01000_T_1_3_12"].C : Utility.NegativeToZero(D["H01000_T_1_3_13"].C - D["H01000_T_1_3_12"].C));
            // 控除不足還付税額　利子税	利子税の額の計算の基礎となる税額　控除不足還付税額
            D["H01000_T_1_2_12"].C = D["H01000_T_1_2_10"].C;
            // Only the 4% and 6.3% rows feed the interest-tax basis; the 3% row has no counterpart
            // in these totals.
            D["H01000_T_1_4_10"].C = D["H01000_T_1_4_8"].C;
            D["H01000_T_1_3_15"].C = D["H01000_T_1_2_12"].C + D["H01000_T_1_4_10"].C;
            // 控除不足還付税額　利子税	利子税の額の計算の基礎となる税額　差引税額
            D["H01000_T_1_2_13"].C = D["H01000_T_1_2_11"].C;
            D["H01000_T_1_4_11"].C = D["H01000_T_1_4_9"].C;
            D["H01000_T_1_3_16"].C = D["H01000_T_1_2_13"].C + D["H01000_T_1_4_11"].C;
            // This difference, like _1_3_14 and _1_3_20, stays signed when X_SHINKOKUKBNkubunCD
            // equals Kakutei or Kakutei_Syuusei, and goes through Utility.NegativeToZero for any
            // other code.
            D["H01000_T_1_3_17"].C = ((D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.Kakutei || D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.Kakutei_Syuusei) ?
                D["H01000_T_1_3_16"].C - D["H01000_T_1_3_15"].C : Utility.NegativeToZero(D["H01000_T_1_3_16"].C - D["H01000_T_1_3_15"].C));
            // 控除不足還付税額　利子税	利子税額	控除不足還付税額
            D["H01000_T_1_2_14"].C = (D["H01000_T_1_2_12"].C * 25 / 100).RoundDown(0);
            // The 6.3% basis is scaled by 17/63 and the 4% basis by 25/100 before RoundDown(0):
            // 6,300 gives 1,700 and 4,000 gives 1,000.
            D["H01000_T_1_4_12"].C = (D["H01000_T_1_4_10"].C * 17 / 63).RoundDown(0);
            D["H01000_T_1_3_18"].C = D["H01000_T_1_2_14"].C + D["H01000_T_1_4_12"].C;
            // 控除不足還付税額　利子税	利子税額	差引税額
            D["H01000_T_1_2_15"].C = (D["H01000_T_1_2_13"].C * 25 / 100).RoundDown(0);
            D["H01000_T_1_4_13"].C = (D["H01000_T_1_4_11"].C * 17 / 63).RoundDown(0);
            D["H01000_T_1_3_19"].C = D["H01000_T_1_2_15"].C + D["H01000_T_1_4_13"].C;
            // 控除不足還付税額　利子税	利子税額	差引
            D["H01000_T_1_3_20"].C = ((D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.Kakutei || D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.Kakutei_Syuusei) ?
                D["H01000_T_1_3_19"].C - D["H01000_T_1_3_18"].C : Utility.NegativeToZero(D["H01000_T_1_3_19"].C - D["H01000_T_1_3_18"].C));
        }

        /// <summary>
        /// Sets an item's attribute, except that an item whose attribute is NOT_FOUND is never made
        /// FIXED; any other value, ENABLED included, replaces NOT_FOUND.
        /// </summary>
        private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_)
        {
            if (Item_.A == FieldAttribute.NOT_FOUND && Value_ == FieldAttribute.FIXED)
            {
                return;
            }
            Item_.A = Value_;
        }
    }
}
