/*
 * Fills the H04000 form's fields from values on other forms (M03000, H05200, S02000), all read and
 * written through one DataManager indexed by field name. Calculate first sets three tax fields to
 * locked or normal from an S02000 flag, then computes the rows in dependency order, so each line
 * reads fields already set above it, fields from other forms, or H04000 fields this method never
 * writes. Columns 1, 2 and 4 carry the 3%, 4% and 6.3% rates, and column 3 holds their totals.
 * Moving a line above the lines that feed it would make it read a value left from the previous
 * run.
 */
using System;
using System.Linq;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    /// Supplies the H04000 calculation step through ICalculate, identified by FormName.
    /// </summary>
    public class CalculateH04000 : ICalculate
    {
        /// <summary>
        /// The form ID this calculator answers for; it matches the prefix of every field it writes.
        /// </summary>
        public string FormName
        {
            get { return "H04000"; }
        }

        /// <summary>
        /// Runs the whole form on each call and holds no state of its own, so repeating the call
        /// with the same inputs gives the same fields.
        /// </summary>
        public void Calculate(DataManager DataManager_, EventArgs EventArgs_)
        {
            //  中間納付申告
            if (DataManager_["S02000_T_3_1_5"].C == 1)
            {
                //  経過措置の適用あり
                SetFieldAttribute(DataManager_["H04000_T_1_2_3"], FieldAttribute.Locked);
                // Locking goes through SetFieldAttribute, so a field already marked Required stays
                // Required here.
                SetFieldAttribute(DataManager_["H04000_T_1_1_3"], FieldAttribute.Locked);
                SetFieldAttribute(DataManager_["H04000_T_1_4_2"], FieldAttribute.Locked);
            }
            else
            {
                //  経過措置の適用なし
                SetFieldAttribute(DataManager_["H04000_T_1_2_3"], FieldAttribute.Normal);
                // Normal is applied unconditionally, so this branch also replaces a Required mark.
                SetFieldAttribute(DataManager_["H04000_T_1_1_3"], FieldAttribute.Normal);
                SetFieldAttribute(DataManager_["H04000_T_1_4_2"], FieldAttribute.Normal);
            }


            //  割賦払いの終了を除く課税資産の譲渡等の対価の額
            DataManager_["H04000_T_1_1_1"].C = DataManager_["M03000_T_2_1_11"].C;
            // SS stores the text itself, so the base is cut to thousands and the tax lines below
            // multiply whole thousands.
            DataManager_["H04000_T_1_1_1"].SS = System.Convert.ToString(Utility.RoundDown(DataManager_["H04000_T_1_1_1"].C, 3));
            // The same copy is made for the 4% and 6.3% columns, each reading its own M03000 row.
            DataManager_["H04000_T_1_2_1"].C = DataManager_["M03000_T_2_1_12"].C;
            DataManager_["H04000_T_1_2_1"].SS = System.Convert.ToString(Utility.RoundDown(DataManager_["H04000_T_1_2_1"].C, 3));
            DataManager_["H04000_T_1_4_1"].C = DataManager_["M03000_T_2_1_18"].C;
            DataManager_["H04000_T_1_4_1"].SS = System.Convert.ToString(Utility.RoundDown(DataManager_["H04000_T_1_4_1"].C, 3));

            // This sums the bases as cut to thousands above.
            DataManager_["H04000_T_1_3_3"].C = DataManager_["H04000_T_1_1_1"].C + DataManager_["H04000_T_1_2_1"].C + DataManager_["H04000_T_1_4_1"].C;

            // Tax is base × rate with no rounding on these three rows, unlike the rows at 61–63.
            // For example, a base of 1,000,000 gives 30,000 at 3%.
            DataManager_["H04000_T_1_1_3"].C = DataManager_["H04000_T_1_1_1"].C * 0.0300M;
            DataManager_["H04000_T_1_2_3"].C = DataManager_["H04000_T_1_2_1"].C * 0.0400M;
            DataManager_["H04000_T_1_4_2"].C = DataManager_["H04000_T_1_4_1"].C * 0.063M;

            DataManager_["H04000_T_1_3_6"].C = DataManager_["H04000_T_1_1_3"].C + DataManager_["H04000_T_1_2_3"].C + DataManager_["H04000_T_1_4_2"].C;

            // Column 3 totals the three column values of row 5, a row this method does not
            // compute.
            DataManager_["H04000_T_1_3_7"].C = DataManager_["H04000_T_1_1_5"].C + DataManager_["H04000_T_1_2_5"].C + DataManager_["H04000_T_1_4_3"].C;

            //  割賦払いの終了を含む課税資産の譲渡等の対価の額
            DataManager_["H04000_T_1_1_8"].C = DataManager_["H05200_T_1_3_5"].C + DataManager_["H05200_T_4_3_13"].C;
            DataManager_["H04000_T_1_2_6"].C = DataManager_["H05200_T_1_2_5"].C + DataManager_["H05200_T_4_2_13"].C;
            DataManager_["H04000_T_1_4_4"].C = DataManager_["H05200_T_1_4_5"].C + DataManager_["H05200_T_4_4_13"].C;
            DataManager_["H04000_T_1_3_8"].C = DataManager_["H05200_T_1_1_5"].C + DataManager_["H05200_T_4_1_13"].C;

            // Rounds the taxed amount down to whole units, as RoundDown is called with 0 digits.
            DataManager_["H04000_T_1_1_6"].C = Utility.RoundDown(DataManager_["M03000_T_2_2_11"].C * 0.0300M, 0);
            DataManager_["H04000_T_1_2_7"].C = Utility.RoundDown(DataManager_["M03000_T_2_2_12"].C * 0.0400M, 0);
            DataManager_["H04000_T_1_4_5"].C = Utility.RoundDown(DataManager_["M03000_T_2_2_18"].C * 0.0630M, 0);

            DataManager_["H04000_T_1_3_9"].C = DataManager_["H04000_T_1_1_6"].C + DataManager_["H04000_T_1_2_7"].C + DataManager_["H04000_T_1_4_5"].C;

            DataManager_["H04000_T_1_3_10"].C = DataManager_["H04000_T_1_1_7"].C + DataManager_["H04000_T_1_2_8"].C + DataManager_["H04000_T_1_4_6"].C;

            //  控除対象仕入税額
            DataManager_["H04000_T_1_1_9"].C = DataManager_["H04000_T_1_1_8"].C + DataManager_["H04000_T_1_1_6"].C + DataManager_["H04000_T_1_1_7"].C;
            DataManager_["H04000_T_1_2_9"].C = DataManager_["H04000_T_1_2_6"].C + DataManager_["H04000_T_1_2_7"].C + DataManager_["H04000_T_1_2_8"].C;
            DataManager_["H04000_T_1_4_7"].C = DataManager_["H04000_T_1_4_4"].C + DataManager_["H04000_T_1_4_5"].C + DataManager_["H04000_T_1_4_6"].C;

            DataManager_["H04000_T_1_3_11"].C = DataManager_["H04000_T_1_3_8"].C + DataManager_["H04000_T_1_3_9"].C + DataManager_["H04000_T_1_3_10"].C;

            DataManager_["H04000_T_1_1_10"].C = System.Math.Max(DataManager_["H04000_T_1_1_9"].C - DataManager_["H04000_T_1_1_3"].C - DataManager_["H04000_T_1_1_5"].C, 0);
            DataManager_["H04000_T_1_2_10"].C = System.Math.Max(DataManager_["H04000_T_1_2_9"].C - DataManager_["H04000_T_1_2_3"].C - DataManager_["H04000_T_1_2_5"].C, 0);
            DataManager_["H04000_T_1_4_8"].C = System.Math.Max(DataManager_["H04000_T_1_4_7"].C - DataManager_["H04000_T_1_4_2"].C - DataManager_["H04000_T_1_4_3"].C, 0);


            //  課税売上高に対する消費税額
            DataManager_["H04000_T_1_3_12"].C = Utility.NegativeToZero(DataManager_["H04000_T_1_3_11"].C - DataManager_["H04000_T_1_3_6"].C - DataManager_["H04000_T_1_3_7"].C);

            //  控除不足還付税額
            DataManager_["H04000_T_1_1_11"].C = System.Math.Max(DataManager_["H04000_T_1_1_3"].C + DataManager_["H04000_T_1_1_5"].C - DataManager_["H04000_T_1_1_9"].C, 0);
            DataManager_["H04000_T_1_2_11"].C = System.Math.Max(DataManager_["H04000_T_1_2_3"].C + DataManager_["H04000_T_1_2_5"].C - DataManager_["H04000_T_1_2_9"].C, 0);
            DataManager_["H04000_T_1_4_9"].C = System.Math.Max(DataManager_["H04000_T_1_4_2"].C + DataManager_["H04000_T_1_4_3"].C - DataManager_["H04000_T_1_4_7"].C, 0);

            DataManager_["H04000_T_1_3_13"].C = Utility.NegativeToZero(DataManager_["H04000_T_1_3_6"].C + DataManager_["H04000_T_1_3_7"].C - DataManager_["H04000_T_1_3_11"].C);

            // The final and amended final returns keep a negative difference. Every other code
            // floors it at zero. The local-tax differences for rows 17 and 20 below follow the
            // same rule.
            DataManager_["H04000_T_1_3_14"].C =
                ( DataManager_["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.Kakutei || DataManager_["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.Kakutei_Syuusei ?
                DataManager_["H04000_T_1_3_13"].C - DataManager_["H04000_T_1_3_12"].C :
                Utility.NegativeToZero(DataManager_["H04000_T_1_3_13"].C - DataManager_["H04000_T_1_3_12"].C));
            
            //  地方消費税
            DataManager_["H04000_T_1_2_12"].C = DataManager_["H04000_T_1_2_10"].C;
            DataManager_["H04000_T_1_4_10"].C = DataManager_["H04000_T_1_4_8"].C;

            DataManager_["H04000_T_1_3_15"].C = DataManager_["H04000_T_1_2_12"].C + DataManager_["H04000_T_1_4_10"].C;

            //  地方消費税
            DataManager_["H04000_T_1_2_13"].C = DataManager_["H04000_T_1_2_11"].C;
            DataManager_["H04000_T_1_4_11"].C = DataManager_["H04000_T_1_4_9"].C;

            DataManager_["H04000_T_1_3_16"].C = DataManager_["H04000_T_1_2_13"].C + DataManager_["H04000_T_1_4_11"].C;

            //  差引地方消費税
            DataManager_["H04000_T_1_3_17"].C =
                ( DataManager_["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.Kakutei || DataManager_["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.Kakutei_Syuusei ?
                DataManager_["H04000_T_1_3_16"].C - DataManager_["H04000_T_1_3_15"].C:
                Utility.NegativeToZero(DataManager_["H04000_T_1_3_16"].C - DataManager_["H04000_T_1_3_15"].C));

            //  譲渡割額及び還付額
            DataManager_["H04000_T_1_2_14"].C = Utility.RoundDown(DataManager_["H04000_T_1_2_12"].C * 25M / 100M, 0);
            DataManager_["H04000_T_1_4_12"].C = Utility.RoundDown(DataManager_["H04000_T_1_4_10"].C * 17M / 63M, 0);

            DataManager_["H04000_T_1_3_18"].C = DataManager_["H04000_T_1_2_14"].C + DataManager_["H04000_T_1_4_12"].C;

            DataManager_["H04000_T_1_2_15"].C = Utility.RoundDown(DataManager_["H04000_T_1_2_13"].C * 25M / 100M, 0);
            DataManager_["H04000_T_1_4_13"].C = Utility.RoundDown(DataManager_["H04000_T_1_4_11"].C * 17M / 63M, 0);

            DataManager_["H04000_T_1_3_19"].C = DataManager_["H04000_T_1_2_15"].C + DataManager_["H04000_T_1_4_13"].C;

            DataManager_["H04000_T_1_3_20"].C =
                (DataManager_["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.Kakutei || DataManager_["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.Kakutei_Syuusei ?
                DataManager_["H04000_T_1_3_19"].C - DataManager_["H04000_T_1_3_18"].C:
                Utility.NegativeToZero(DataManager_["H04000_T_1_3_19"].C - DataManager_["H04000_T_1_3_18"].C));
        }

        /// <summary>
        /// Sets a field's attribute unless the request would lock a field that is currently
        /// Required. Any other value, including Normal, overwrites Required.
        /// </summary>
        private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_)
        {
            if((Item_.A == FieldAttribute.Required) && (Value_ == FieldAttribute.Locked))
            {
                //  外部から指定された必須項目は、ロックさせない
                return;
            }

            Item_.A = Value_;
        }

    }
}
