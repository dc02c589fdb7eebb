/*
 * Computes the H02000 lines from M01000, M02000, M13000 and K01000 items, which must hold current
 * values before Calculate runs. A ratio and an amount annualized by MathAlpha give the 0-or-1 flag
 * H02000_T_1_4_1. That flag, with M02000_T_1_1_1 and the K01000_T_1_1_28/29 pair, picks both the
 * field attributes and the formula for each later line. The run ends by splitting one signed sum
 * into a nonnegative tax and a nonnegative shortfall.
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
    /// 一般用途用明細
    /// </summary>
    public class CalculateH02000 : ICalculate
    {
        public string FormName
        {
            get
            {
                return "H02000";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // 税額計算

            // 納付税額の計算
            // 課税売上高に係る消費税額の合算額
            D["H02000_T_1_2_1"].C = D["M01000_T_2_3_5"].C;
            // 貸倒れに係る消費税額
            D["H02000_T_1_3_2"].C = D["M01000_T_3_1_1"].C;
            // H02000_T_1_3_3 here and H02000_T_1_3_6 below are only read; this class never writes
            // them.
            D["H02000_T_1_3_4"].C = D["H02000_T_1_2_1"].C + D["H02000_T_1_3_2"].C + D["H02000_T_1_3_3"].C;
            D["H02000_T_1_3_5"].C = D["H02000_T_1_3_4"].C; //【経過税額】
            D["H02000_T_1_3_7"].C = D["H02000_T_1_3_5"].C + D["H02000_T_1_3_6"].C;

            // 売上げに係る対価の返還等を行ったことによります控除
            // 控除割合
            D["H02000_T_1_3_8"].C = D["H02000_T_1_3_7"].C != 0 ? (D["H02000_T_1_3_4"].C / D["H02000_T_1_3_7"].C * 100).RoundDown(-2) : 0;
            // 割戻し計算し控除する
            D["H02000_T_1_4_1"].C = (MathAlpha(D) <= 500000000 && D["H02000_T_1_3_8"].C >= 95) ? 0 : 1;

            if (D["H02000_T_1_4_1"].C == 1)
            {
                SetFieldAttribute(D["H02000_T_1_2_2"], FieldAttribute.FIXED);
                SetFieldAttribute(D["H02000_T_1_2_4"], FieldAttribute.FIXED);
                SetFieldAttribute(D["H02000_T_1_2_5"], FieldAttribute.FIXED);
                // Only M02000_T_1_1_1 values 0 and 1 change these four attributes; any other value
                // leaves them as they were.
                if (D["M02000_T_1_1_1"].C == 0)
                {
                    SetFieldAttribute(D["H02000_T_1_2_8"], FieldAttribute.FIXED);
                    SetFieldAttribute(D["H02000_T_1_2_9"], FieldAttribute.FIXED);
                    SetFieldAttribute(D["H02000_T_1_2_10"], FieldAttribute.FIXED);
                    SetFieldAttribute(D["H02000_T_1_2_11"], FieldAttribute.NORMAL);
                }
                else if (D["M02000_T_1_1_1"].C == 1)
                {
                    SetFieldAttribute(D["H02000_T_1_2_8"], FieldAttribute.NORMAL);
                    SetFieldAttribute(D["H02000_T_1_2_9"], FieldAttribute.NORMAL);
                    SetFieldAttribute(D["H02000_T_1_2_10"], FieldAttribute.NORMAL);
                    SetFieldAttribute(D["H02000_T_1_2_11"], FieldAttribute.FIXED);
                }
            }
            else
            {
                // With the flag 0, H02000_T_1_2_2 is locked only when both K01000_T_1_1_28 and
                // K01000_T_1_1_29 are 1, the same test that below takes its value from
                // M13000_T_1_1_4.
                if (D["K01000_T_1_1_28"].C == 1 && D["K01000_T_1_1_29"].C == 1)
                {
                    SetFieldAttribute(D["H02000_T_1_2_2"], FieldAttribute.FIXED);
                }
                else
                {
                    SetFieldAttribute(D["H02000_T_1_2_2"], FieldAttribute.ENABLED);
                }
                SetFieldAttribute(D["H02000_T_1_2_4"], FieldAttribute.ENABLED);
                SetFieldAttribute(D["H02000_T_1_2_5"], FieldAttribute.ENABLED);
                SetFieldAttribute(D["H02000_T_1_2_8"], FieldAttribute.NORMAL);
                SetFieldAttribute(D["H02000_T_1_2_9"], FieldAttribute.NORMAL);
                SetFieldAttribute(D["H02000_T_1_2_10"], FieldAttribute.NORMAL);
                SetFieldAttribute(D["H02000_T_1_2_11"], FieldAttribute.NORMAL);
            }
            // 貸倒れに係る税額
            D["H02000_T_1_2_2"].C = D["K01000_T_1_1_28"].C == 1 && D["K01000_T_1_1_29"].C == 1 && D["H02000_T_1_4_1"].C == 0
                 ? D["M13000_T_1_1_4"].C : D["M02000_T_2_4_9"].C;
            // 控除過大調整税額
            D["H02000_T_1_2_3"].C = (D["H02000_T_1_4_1"].C == 1) ? D["M02000_T_2_4_10"].C 
                : (D["H02000_T_1_2_2"].C * 6.3m / 108).RoundDown(0);
            D["H02000_T_1_2_4"].C = D["M02000_T_2_4_11"].C;
            D["H02000_T_1_2_5"].C = D["M02000_T_2_4_12"].C;
            // With the flag 0, H02000_T_1_2_3 is H02000_T_1_2_2 times 6.3/108, so 108,000 gives
            // 6,300 before RoundDown(0).
            D["H02000_T_1_2_6"].C = D["H02000_T_1_2_3"].C + D["H02000_T_1_2_4"].C + D["H02000_T_1_2_5"].C;
            D["H02000_T_1_3_13"].C = D["H02000_T_1_1_6"].C + D["H02000_T_1_2_6"].C;
            // 特定課税仕入れに係る消費税額
            D["H02000_T_1_2_7"].C = D["H02000_T_1_4_1"].C == 1 ? 0 : D["H02000_T_1_2_6"].C;
            // 売上げに係る対価の返還等を行ったことによります控除
            D["H02000_T_1_2_8"].C = D["H02000_T_1_4_1"].C == 1 && D["M02000_T_1_1_1"].C == 0 
                ? D["M02000_T_2_1_10"].C + D["M02000_T_2_1_11"].C + D["M02000_T_2_1_12"].C : 0;
            // 売上げに係る対価の返還等の税額
            D["H02000_T_1_2_9"].C = D["H02000_T_1_4_1"].C == 1 && D["M02000_T_1_1_1"].C == 0
                ? D["M02000_T_2_2_10"].C + D["M02000_T_2_2_11"].C + D["M02000_T_2_2_12"].C : 0;
            // 割戻し計算を行っていない場合
            if (D["H02000_T_1_4_1"].C == 1 && D["M02000_T_1_1_1"].C == 0)
            {
                // 売上げに係る対価の返還等の控除
                if (D["H02000_T_1_3_7"].C != 0)
                {
                    // Only the H02000_T_1_2_9 term is prorated, since * and / bind before +: 100
                    // plus 1,000 × 80 / 100 gives 900 before RoundDown(0).
                    D["H02000_T_1_2_10"].C = (D["H02000_T_1_2_8"].C + D["H02000_T_1_2_9"].C * D["H02000_T_1_3_4"].C / D["H02000_T_1_3_7"].C).RoundDown(0);
                }
                else
                {
                    D["H02000_T_1_2_10"].C = (D["H02000_T_1_2_8"].C).RoundDown(0);
                }
            }
            else
            {
                // Outside that case the line is zeroed, so a value left from an earlier run never
                // reaches the final sums.
                D["H02000_T_1_2_10"].C = 0;
            }
            // 割戻し計算を行っている場合
            if (D["H02000_T_1_4_1"].C == 1 && D["M02000_T_1_1_1"].C == 1)
            {
                // This line gets a value only when the flag and M02000_T_1_1_1 are both 1, so it
                // and H02000_T_1_2_10 are never both nonzero.
                if (D["H02000_T_1_3_7"].C != 0)
                {
                    D["H02000_T_1_2_11"].C = (D["H02000_T_1_2_6"].C * D["H02000_T_1_3_4"].C / D["H02000_T_1_3_7"].C).RoundDown(0);
                }
                else
                {
                    D["H02000_T_1_2_11"].C = 0;
                }
            }
            else
            {
                D["H02000_T_1_2_11"].C = 0;
            }
            // 差引税額
            D["H02000_T_1_2_14"].C = System.Math.Max(D["H02000_T_1_2_7"].C + D["H02000_T_1_2_10"].C + D["H02000_T_1_2_11"].C + D["H02000_T_1_2_12"].C + D["H02000_T_1_2_13"].C, 0);
            // 控除不足還付税額
            D["H02000_T_1_2_15"].C = System.Math.Max((D["H02000_T_1_2_7"].C + D["H02000_T_1_2_10"].C + D["H02000_T_1_2_11"].C + D["H02000_T_1_2_12"].C + D["H02000_T_1_2_13"].C) * (-1), 0);

        }

        /// <summary>
        /// A NOT_FOUND item is never made FIXED, while NORMAL or ENABLED always replace the current
        /// attribute.
        /// </summary>
        private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_)
        {
            if (Item_.A == FieldAttribute.NOT_FOUND && Value_ == FieldAttribute.FIXED)
            {
                return;
            }
            Item_.A = Value_;
        }

        /// <summary>
        /// Annualizes H02000_T_1_2_1 plus H02000_T_1_3_2: when K01000_T_1_1_35 is not 12, the sum
        /// is divided by it through Utility.CalcDivision, passed through RoundDown(0) and
        /// multiplied by 12, so 30,000,000 over 6 gives 60,000,000; at 12 the sum is returned
        /// unchanged.
        /// </summary>
        private decimal MathAlpha(DataManager D_)
        {
            decimal amount_ = D_["H02000_T_1_2_1"].C + D_["H02000_T_1_3_2"].C;
            if (D_["K01000_T_1_1_35"].C != 12)
            {
                amount_ = (Utility.CalcDivision(amount_, D_["K01000_T_1_1_35"].C)).RoundDown(0) * 12.0m;
            }
            return amount_;
        }
    }
}
