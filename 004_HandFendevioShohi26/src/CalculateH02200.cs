/*
 * Fills the H02200 fields of a shared DataManager from fields of other forms (M01000, M02000,
 * M14000, K01000). The fields are read and written by string key, in a fixed order so that each
 * formula sees values already updated earlier in the same pass. Calculate first builds the ratio
 * block (T_1_3_1 to T_1_3_8). It then sets the flag T_1_4_1 using MathAlpha and marks field
 * attributes through SetFieldAttribute according to that flag. Finally it fills rows 2 to 16, each
 * with three columns (T_1_1_n, T_1_2_n, T_1_4_n) whose total goes to a T_1_3_* field.
 */
using System;

using Hand;
using Hand.Fendevio;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Shohi26;

namespace Hand.Fendevio.Shohi26
{
    #region メインEvent(Calculate)
    /// <summary>
    /// Keeps no fields of its own; every input and result lives in the DataManager passed to
    /// Calculate, so repeated calls on the same data give the same values.
    /// </summary>
    public class CalculateH02200 : ICalculate
    {
        #region ICalculate メンバ
        /// <summary>
        /// Returns "H02200", the same prefix carried by every key that Calculate writes.
        /// </summary>
        public string FormName
        {
            get
            {
                return "H02200";
            }
        }

        /// <summary>
        /// Recomputes every derived H02200 value on each call. T_1_3_3, T_1_3_6 and rows 12, 13 and
        /// 16 are read as they stand in D and never written here. In rows not open to comment: row
        /// 3 applies the rates 3/103, 4/105 and 6.3/108 to row 2, truncated, when the flag is 0,
        /// and otherwise copies the M02000 values. Row 7 equals row 6 when the flag is 0 and is 0
        /// when it is 1. Rows 8 and 9 hold M02000 sums only when the flag is 1 and M02000_T_1_1_1
        /// is 0, and are 0 otherwise.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            //T_1_1_1 ↑M01000_T_2_3_1
            D["H02200_T_1_1_1"].C = D["M01000_T_2_3_1"].C;
            //T_1_2_1 ↑M01000_T_2_3_2
            D["H02200_T_1_2_1"].C = D["M01000_T_2_3_2"].C;
            //T_1_4_17 ↑M01000_T_2_3_5
            D["H02200_T_1_4_17"].C = D["M01000_T_2_3_5"].C;
            //T_1_3_1 （１＋２＋４）
            D["H02200_T_1_3_1"].C = D["H02200_T_1_1_1"].C + D["H02200_T_1_2_1"].C + D["H02200_T_1_4_17"].C;
            //T_1_3_2 ↑M01000_T_3_1_1
            D["H02200_T_1_3_2"].C = D["M01000_T_3_1_1"].C;
            //T_1_3_4 T_1_3_1 + T_1_3_2 + T_1_3_3
            D["H02200_T_1_3_4"].C = D["H02200_T_1_3_1"].C + D["H02200_T_1_3_2"].C + D["H02200_T_1_3_3"].C;
            //T_1_3_5
            /// = T_1_3_4  
            D["H02200_T_1_3_5"].C = D["H02200_T_1_3_4"].C;
            //T_1_3_7 T_1_3_5 + T_1_3_6
            D["H02200_T_1_3_7"].C = D["H02200_T_1_3_5"].C + D["H02200_T_1_3_6"].C;
            //T_1_3_8 割合（自動計算） [④／⑦]
            D["H02200_T_1_3_8"].C = D["H02200_T_1_3_7"].C != 0 ? Utility.RoundDown(D["H02200_T_1_3_4"].C / D["H02200_T_1_3_7"].C * 100M, -2) : 0M;
            //T_1_4_1 年換算額が５億円以下かつ割合が９５％以上⇒０／それ以外⇒１
            D["H02200_T_1_4_1"].C = MathAlpha(D) <= 500000000 && D["H02200_T_1_3_8"].C >= 95M ? 0M : 1M;
            // The flag T_1_4_1 is 0 only when MathAlpha is at most 500000000 and the ratio T_1_3_8
            // is at least 95. For example, T_1_3_4 = 950 and T_1_3_7 = 1000 give 950 / 1000 × 100
            // = 95, which passes, while 949 gives 94.9, which fails. A T_1_3_7 of 0 sets the ratio
            // to 0, which always forces the flag to 1.
            if (D["H02200_T_1_4_1"].C == 1)
            {
                //横２
                SetFieldAttribute(D["H02200_T_1_1_2"], FieldAttribute.NotSError);
                // With the flag at 1, rows 2, 4 and 5 get NotSError in all three columns.
                // SetFieldAttribute does not apply that value to a field already marked NotSEntry.
                SetFieldAttribute(D["H02200_T_1_2_2"], FieldAttribute.NotSError);
                SetFieldAttribute(D["H02200_T_1_4_2"], FieldAttribute.NotSError);
                //横４
                SetFieldAttribute(D["H02200_T_1_1_4"], FieldAttribute.NotSError);
                SetFieldAttribute(D["H02200_T_1_2_4"], FieldAttribute.NotSError);
                SetFieldAttribute(D["H02200_T_1_4_4"], FieldAttribute.NotSError);
                //横５
                SetFieldAttribute(D["H02200_T_1_1_5"], FieldAttribute.NotSError);
                // Rows 8 to 11 depend on M02000_T_1_1_1. A value of 0 marks rows 8 to 10 NotSError
                // and row 11 NotSChange, and 1 does the reverse. Any other value leaves the
                // attributes of these rows as they were before this call.
                SetFieldAttribute(D["H02200_T_1_2_5"], FieldAttribute.NotSError);
                SetFieldAttribute(D["H02200_T_1_4_5"], FieldAttribute.NotSError);

                //if M02000_T_1_1_1 ＝ ０
                if (D["M02000_T_1_1_1"].C == 0)
                {
                    //横８
                    SetFieldAttribute(D["H02200_T_1_1_8"], FieldAttribute.NotSError);
                    // These attributes match the values set below: with M02000_T_1_1_1 at 0, rows
                    // 8 to 10 receive computed amounts and row 11 is forced to 0.
                    SetFieldAttribute(D["H02200_T_1_2_8"], FieldAttribute.NotSError);
                    SetFieldAttribute(D["H02200_T_1_4_8"], FieldAttribute.NotSError);
                    //横９
                    SetFieldAttribute(D["H02200_T_1_1_9"], FieldAttribute.NotSError);
                    SetFieldAttribute(D["H02200_T_1_2_9"], FieldAttribute.NotSError);
                    SetFieldAttribute(D["H02200_T_1_4_9"], FieldAttribute.NotSError);
                    //横10
                    SetFieldAttribute(D["H02200_T_1_1_10"], FieldAttribute.NotSError);
                    SetFieldAttribute(D["H02200_T_1_2_10"], FieldAttribute.NotSError);
                    SetFieldAttribute(D["H02200_T_1_4_10"], FieldAttribute.NotSError);
                    //横11
                    SetFieldAttribute(D["H02200_T_1_1_11"], FieldAttribute.NotSChange);
                    SetFieldAttribute(D["H02200_T_1_2_11"], FieldAttribute.NotSChange);
                    SetFieldAttribute(D["H02200_T_1_4_11"], FieldAttribute.NotSChange);
                }
                //if M02000_T_1_1_1 ＝ １
                else if (D["M02000_T_1_1_1"].C == 1)
                {
                    //横８
                    SetFieldAttribute(D["H02200_T_1_1_8"], FieldAttribute.NotSChange);
                    // With M02000_T_1_1_1 at 1, row 11 is computed from row 6 and the ratio, and
                    // rows 8 to 10 are forced to 0.
                    SetFieldAttribute(D["H02200_T_1_2_8"], FieldAttribute.NotSChange);
                    SetFieldAttribute(D["H02200_T_1_4_8"], FieldAttribute.NotSChange);
                    //横９
                    SetFieldAttribute(D["H02200_T_1_1_9"], FieldAttribute.NotSChange);
                    SetFieldAttribute(D["H02200_T_1_2_9"], FieldAttribute.NotSChange);
                    SetFieldAttribute(D["H02200_T_1_4_9"], FieldAttribute.NotSChange);
                    //横10
                    SetFieldAttribute(D["H02200_T_1_1_10"], FieldAttribute.NotSChange);
                    SetFieldAttribute(D["H02200_T_1_2_10"], FieldAttribute.NotSChange);
                    SetFieldAttribute(D["H02200_T_1_4_10"], FieldAttribute.NotSChange);
                    //横11
                    SetFieldAttribute(D["H02200_T_1_1_11"], FieldAttribute.NotSError);
                    SetFieldAttribute(D["H02200_T_1_2_11"], FieldAttribute.NotSError);
                    SetFieldAttribute(D["H02200_T_1_4_11"], FieldAttribute.NotSError);
                }
            }
            //上記以外
            else
            {
                // The flag is 0 here. Row 2 in columns 2 and 4 stays NotSError only when
                // K01000_T_1_1_28 and K01000_T_1_1_29 are both 1. That is the same condition under
                // which T_1_2_2 and T_1_4_2 are taken from M14000 further down; in every other
                // case those two fields become NotEntry.
                if (D["K01000_T_1_1_28"].C == 1 && D["K01000_T_1_1_29"].C == 1)
                {
                    //横２
                    SetFieldAttribute(D["H02200_T_1_2_2"], FieldAttribute.NotSError);
                    SetFieldAttribute(D["H02200_T_1_4_2"], FieldAttribute.NotSError);
                }
                else
                {
                    //横２
                    SetFieldAttribute(D["H02200_T_1_2_2"], FieldAttribute.NotEntry);
                    SetFieldAttribute(D["H02200_T_1_4_2"], FieldAttribute.NotEntry);
                }
                //横２
                SetFieldAttribute(D["H02200_T_1_1_2"], FieldAttribute.NotEntry);
                //横４
                SetFieldAttribute(D["H02200_T_1_1_4"], FieldAttribute.NotEntry);
                // Rows 4 and 5 are marked NotEntry here, but their values are still copied from
                // M02000_T_2_4_5 through M02000_T_2_4_12 later in the method, whatever the flag.
                SetFieldAttribute(D["H02200_T_1_2_4"], FieldAttribute.NotEntry);
                SetFieldAttribute(D["H02200_T_1_4_4"], FieldAttribute.NotEntry);
                //横５
                SetFieldAttribute(D["H02200_T_1_1_5"], FieldAttribute.NotEntry);
                SetFieldAttribute(D["H02200_T_1_2_5"], FieldAttribute.NotEntry);
                SetFieldAttribute(D["H02200_T_1_4_5"], FieldAttribute.NotEntry);
                //横８
                SetFieldAttribute(D["H02200_T_1_1_8"], FieldAttribute.NotSChange);
                // All three columns of rows 8 to 11 become NotSChange, which fits with their
                // values being forced to 0 below whenever the flag is 0.
                SetFieldAttribute(D["H02200_T_1_2_8"], FieldAttribute.NotSChange);
                SetFieldAttribute(D["H02200_T_1_4_8"], FieldAttribute.NotSChange);
                //横９
                SetFieldAttribute(D["H02200_T_1_1_9"], FieldAttribute.NotSChange);
                SetFieldAttribute(D["H02200_T_1_2_9"], FieldAttribute.NotSChange);
                SetFieldAttribute(D["H02200_T_1_4_9"], FieldAttribute.NotSChange);
                //横10
                SetFieldAttribute(D["H02200_T_1_1_10"], FieldAttribute.NotSChange);
                SetFieldAttribute(D["H02200_T_1_2_10"], FieldAttribute.NotSChange);
                SetFieldAttribute(D["H02200_T_1_4_10"], FieldAttribute.NotSChange);
                //横11
                SetFieldAttribute(D["H02200_T_1_1_11"], FieldAttribute.NotSChange);
                SetFieldAttribute(D["H02200_T_1_2_11"], FieldAttribute.NotSChange);
                SetFieldAttribute(D["H02200_T_1_4_11"], FieldAttribute.NotSChange);
            }

            //横２ ↑M02000_T_2_4_1
            D["H02200_T_1_1_2"].C = D["M02000_T_2_4_1"].C;
            //T_1_2_2
            D["H02200_T_1_2_2"].C = D["K01000_T_1_1_28"].C == 1 && D["K01000_T_1_1_29"].C == 1 && D["H02200_T_1_4_1"].C == 0 ? D["M14000_T_1_1_4"].C : D["M02000_T_2_4_2"].C;
            //T_1_4_2
            D["H02200_T_1_4_2"].C = D["K01000_T_1_1_28"].C == 1 && D["K01000_T_1_1_29"].C == 1 && D["H02200_T_1_4_1"].C == 0 ? D["M14000_T_1_1_6"].C : D["M02000_T_2_4_9"].C;
            //横２ （１）＋（２）＋（４）
            D["H02200_T_1_3_9"].C = D["H02200_T_1_1_2"].C + D["H02200_T_1_2_2"].C + D["H02200_T_1_4_2"].C;
            //横３ T_1_1_3
            /// 横２の３／１０３（１円未満切り捨て）
            D["H02200_T_1_1_3"].C = D["H02200_T_1_4_1"].C == 0 ? Utility.RoundDown(D["H02200_T_1_1_2"].C * 3M / 103M, 0) : D["M02000_T_2_4_3"].C;
            //T_1_2_3
            /// 横２の４／１０５（１円未満切り捨て）
            D["H02200_T_1_2_3"].C = D["H02200_T_1_4_1"].C == 0 ? Utility.RoundDown(D["H02200_T_1_2_2"].C * 4M / 105M, 0) : D["M02000_T_2_4_4"].C;
            ///T_1_4_3 横２の６．３／１０８（１円未満切り捨て）yoko2*6.3/108
            D["H02200_T_1_4_3"].C = D["H02200_T_1_4_1"].C == 0 ? Utility.RoundDown(D["H02200_T_1_4_2"].C * 6.3M / 108M, 0) : D["M02000_T_2_4_10"].C;
            //横３（計）
            D["H02200_T_1_3_10"].C = D["H02200_T_1_1_3"].C + D["H02200_T_1_2_3"].C + D["H02200_T_1_4_3"].C;
            //横４
            //T_1_1_4  
            D["H02200_T_1_1_4"].C = D["M02000_T_2_4_5"].C;
            //T_1_2_4  
            D["H02200_T_1_2_4"].C = D["M02000_T_2_4_6"].C;
            //T_1_4_4  
            D["H02200_T_1_4_4"].C = D["M02000_T_2_4_11"].C;
            //横４（計）
            D["H02200_T_1_3_11"].C = D["H02200_T_1_1_4"].C + D["H02200_T_1_2_4"].C + D["H02200_T_1_4_4"].C;
            //横５
            //T_1_1_5
            D["H02200_T_1_1_5"].C = D["M02000_T_2_4_7"].C;
            //T_1_2_5
            D["H02200_T_1_2_5"].C = D["M02000_T_2_4_8"].C;
            //T_1_4_5
            D["H02200_T_1_4_5"].C = D["M02000_T_2_4_12"].C;
            //横５（計）
            D["H02200_T_1_3_12"].C = D["H02200_T_1_1_5"].C + D["H02200_T_1_2_5"].C + D["H02200_T_1_4_5"].C;
            //横６
            /// （３）＋（４）＋（５）
            //T_1_1_6
            D["H02200_T_1_1_6"].C = D["H02200_T_1_1_3"].C + D["H02200_T_1_1_4"].C + D["H02200_T_1_1_5"].C;
            //T_1_2_6
            D["H02200_T_1_2_6"].C = D["H02200_T_1_2_3"].C + D["H02200_T_1_2_4"].C + D["H02200_T_1_2_5"].C;
            //T_1_4_6
            D["H02200_T_1_4_6"].C = D["H02200_T_1_4_3"].C + D["H02200_T_1_4_4"].C + D["H02200_T_1_4_5"].C;
            //横６（計）
            D["H02200_T_1_3_13"].C = D["H02200_T_1_1_6"].C + D["H02200_T_1_2_6"].C + D["H02200_T_1_4_6"].C;
            //（７）
            //T_1_1_7 （６）
            D["H02200_T_1_1_7"].C = D["H02200_T_1_4_1"].C == 1 ? 0 : D["H02200_T_1_1_6"].C;
            //T_1_2_7 （６）
            D["H02200_T_1_2_7"].C = D["H02200_T_1_4_1"].C == 1 ? 0 : D["H02200_T_1_2_6"].C;
            //T_1_4_7 （６）
            D["H02200_T_1_4_7"].C = D["H02200_T_1_4_1"].C == 1 ? 0 : D["H02200_T_1_4_6"].C;
            //横７（計）
            D["H02200_T_1_3_14"].C = D["H02200_T_1_1_7"].C + D["H02200_T_1_2_7"].C + D["H02200_T_1_4_7"].C;
            //（８）
            //T_1_1_8 
            D["H02200_T_1_1_8"].C = D["H02200_T_1_4_1"].C == 1 && D["M02000_T_1_1_1"].C == 0 ? D["M02000_T_2_1_3"].C + D["M02000_T_2_1_5"].C + D["M02000_T_2_1_7"].C : 0;
            //T_1_2_8
            D["H02200_T_1_2_8"].C = D["H02200_T_1_4_1"].C == 1 && D["M02000_T_1_1_1"].C == 0 ? D["M02000_T_2_1_4"].C + D["M02000_T_2_1_6"].C + D["M02000_T_2_1_8"].C : 0;
            //T_1_4_8 
            D["H02200_T_1_4_8"].C = D["H02200_T_1_4_1"].C == 1 && D["M02000_T_1_1_1"].C == 0 ? D["M02000_T_2_1_10"].C + D["M02000_T_2_1_11"].C + D["M02000_T_2_1_12"].C : 0;
            //横８（計）
            D["H02200_T_1_3_15"].C = D["H02200_T_1_1_8"].C + D["H02200_T_1_2_8"].C + D["H02200_T_1_4_8"].C;
            //（９）
            //T_1_1_9
            D["H02200_T_1_1_9"].C = D["H02200_T_1_4_1"].C == 1 && D["M02000_T_1_1_1"].C == 0 ? D["M02000_T_2_2_3"].C + D["M02000_T_2_2_5"].C + D["M02000_T_2_2_7"].C : 0;
            //T_1_2_9
            D["H02200_T_1_2_9"].C = D["H02200_T_1_4_1"].C == 1 && D["M02000_T_1_1_1"].C == 0 ? D["M02000_T_2_2_4"].C + D["M02000_T_2_2_6"].C + D["M02000_T_2_2_8"].C : 0;
            //T_1_4_9
            D["H02200_T_1_4_9"].C = D["H02200_T_1_4_1"].C == 1 && D["M02000_T_1_1_1"].C == 0 ? D["M02000_T_2_2_10"].C + D["M02000_T_2_2_11"].C + D["M02000_T_2_2_12"].C : 0;
            //横９（計）
            D["H02200_T_1_3_16"].C = D["H02200_T_1_1_9"].C + D["H02200_T_1_2_9"].C + D["H02200_T_1_4_9"].C;
            //（１０）（８）＋（９）×④／⑦
            if (D["H02200_T_1_4_1"].C == 1 && D["M02000_T_1_1_1"].C == 0)
            {
                // Row 10 adds row 9, scaled by T_1_3_4 / T_1_3_7, to row 8, then truncates. C#
                // evaluates the multiplication before the division. For example, (8) = 1000, (9) =
                // 500, T_1_3_4 = 950 and T_1_3_7 = 1000 give 1000 + 500 × 950 / 1000 = 1475.
                if (D["H02200_T_1_3_7"].C != 0)
                {
                    //T_1_1_10
                    D["H02200_T_1_1_10"].C = Utility.RoundDown(D["H02200_T_1_1_8"].C + D["H02200_T_1_1_9"].C * D["H02200_T_1_3_4"].C / D["H02200_T_1_3_7"].C, 0);
                }
                else
                {
                    // When T_1_3_7 is 0 the scaled term is dropped to avoid dividing by zero, so
                    // row 10 becomes row 8 alone, truncated.
                    D["H02200_T_1_1_10"].C = Utility.RoundDown(D["H02200_T_1_1_8"].C, 0);
                }
            }
            else 
            {
                // Any other combination of the flag and M02000_T_1_1_1 gives 0, which matches the
                // NotSChange attribute this row receives in those cases.
                D["H02200_T_1_1_10"].C = 0;
            }
            // Column 2 repeats the column 1 logic, using T_1_2_8 and T_1_2_9 with the same ratio
            // and the same zero-divisor fallback.
            if (D["H02200_T_1_4_1"].C == 1 && D["M02000_T_1_1_1"].C == 0)
            {
                if (D["H02200_T_1_3_7"].C != 0)
                {
                    //T_1_2_10
                    D["H02200_T_1_2_10"].C = Utility.RoundDown(D["H02200_T_1_2_8"].C + D["H02200_T_1_2_9"].C * D["H02200_T_1_3_4"].C / D["H02200_T_1_3_7"].C, 0);
                }
                else
                {
                    D["H02200_T_1_2_10"].C = Utility.RoundDown(D["H02200_T_1_2_8"].C, 0);
                }
            }
            else
            {
                D["H02200_T_1_2_10"].C = 0;
            }
            // Column 4 repeats the same logic, using T_1_4_8 and T_1_4_9.
            if (D["H02200_T_1_4_1"].C == 1 && D["M02000_T_1_1_1"].C == 0)
            {
                if (D["H02200_T_1_3_7"].C != 0)
                {
                    //T_1_4_10
                    D["H02200_T_1_4_10"].C = Utility.RoundDown(D["H02200_T_1_4_8"].C + D["H02200_T_1_4_9"].C * D["H02200_T_1_3_4"].C / D["H02200_T_1_3_7"].C, 0);
                }
                else
                {
                    D["H02200_T_1_4_10"].C = Utility.RoundDown(D["H02200_T_1_4_8"].C, 0);
                }
            }
            else
            {
                D["H02200_T_1_4_10"].C = 0;
            }
            //横１０（計）
            D["H02200_T_1_3_17"].C = D["H02200_T_1_1_10"].C + D["H02200_T_1_2_10"].C + D["H02200_T_1_4_10"].C;
            //（１１）
            //if M02000_T_1_1_1 ＝ １
            if (D["H02200_T_1_4_1"].C == 1 && D["M02000_T_1_1_1"].C == 1)
            {
                //T_1_1_11 （６）×④／⑦
                D["H02200_T_1_1_11"].C = D["H02200_T_1_3_7"].C != 0 ? Utility.RoundDown(D["H02200_T_1_1_6"].C * D["H02200_T_1_3_4"].C / D["H02200_T_1_3_7"].C, 0) : 0M;
            }
            else
            {
                // Row 11 is nonzero only when the flag is 1 and M02000_T_1_1_1 is 1. There it is
                // row 6 × T_1_3_4 / T_1_3_7, truncated; for example, (6) = 2000 with 950 / 1000
                // gives 1900. A T_1_3_7 of 0 yields 0.
                D["H02200_T_1_1_11"].C = 0;
            }
            // Column 2 follows the column 1 rule, with T_1_2_6 as the base.
            if (D["H02200_T_1_4_1"].C == 1 && D["M02000_T_1_1_1"].C == 1)
            {
                //T_1_2_11 （６）×④／⑦
                D["H02200_T_1_2_11"].C = D["H02200_T_1_3_7"].C != 0 ? Utility.RoundDown(D["H02200_T_1_2_6"].C * D["H02200_T_1_3_4"].C / D["H02200_T_1_3_7"].C, 0) : 0M;
            }
            else
            {
                D["H02200_T_1_2_11"].C = 0;
            }
            // Column 4 follows the column 1 rule, with T_1_4_6 as the base.
            if (D["H02200_T_1_4_1"].C == 1 && D["M02000_T_1_1_1"].C == 1)
            {
                //T_1_4_11 （６）×④／⑦
                D["H02200_T_1_4_11"].C = D["H02200_T_1_3_7"].C != 0 ? Utility.RoundDown(D["H02200_T_1_4_6"].C * D["H02200_T_1_3_4"].C / D["H02200_T_1_3_7"].C, 0) : 0M;
            }
            else
            {
                D["H02200_T_1_4_11"].C = 0;
            }
            //横１１（計）
            D["H02200_T_1_3_18"].C = D["H02200_T_1_1_11"].C + D["H02200_T_1_2_11"].C + D["H02200_T_1_4_11"].C;
            //（１２）
            //横１２（計）
            D["H02200_T_1_3_19"].C = D["H02200_T_1_1_12"].C + D["H02200_T_1_2_12"].C + D["H02200_T_1_4_12"].C;
            //（１３）
            //横１３（計）
            D["H02200_T_1_3_20"].C = D["H02200_T_1_1_13"].C + D["H02200_T_1_2_13"].C + D["H02200_T_1_4_13"].C;

            //（１４）７＋１０＋１１＋１２＋１３の金額（０を下回る場合は０）
            D["H02200_T_1_1_14"].C = Math.Max(D["H02200_T_1_1_7"].C + D["H02200_T_1_1_10"].C + D["H02200_T_1_1_11"].C + D["H02200_T_1_1_12"].C + D["H02200_T_1_1_13"].C, 0M);
            // Each column of row 14 is the sum of rows 7, 10, 11, 12 and 13, floored at 0. A sum
            // of 500 gives 500, while a sum of −300 gives 0. Rows 12 and 13 come in as stored
            // values, since this method never writes them.
            D["H02200_T_1_2_14"].C = Math.Max(D["H02200_T_1_2_7"].C + D["H02200_T_1_2_10"].C + D["H02200_T_1_2_11"].C + D["H02200_T_1_2_12"].C + D["H02200_T_1_2_13"].C, 0M);
            D["H02200_T_1_4_14"].C = Math.Max(D["H02200_T_1_4_7"].C + D["H02200_T_1_4_10"].C + D["H02200_T_1_4_11"].C + D["H02200_T_1_4_12"].C + D["H02200_T_1_4_13"].C, 0M);
            //横１４（計）
            D["H02200_T_1_3_21"].C = D["H02200_T_1_1_14"].C + D["H02200_T_1_2_14"].C + D["H02200_T_1_4_14"].C;
            //（１５）７＋１０＋１１＋１２＋１３の金額が０を下回る場合のその符号を反転した額
            D["H02200_T_1_1_15"].C = Math.Max((D["H02200_T_1_1_7"].C + D["H02200_T_1_1_10"].C + D["H02200_T_1_1_11"].C + D["H02200_T_1_1_12"].C + D["H02200_T_1_1_13"].C) * -1M, 0M);
            // Row 15 negates the same five-row sum and then floors it at 0. A sum of −300
            // therefore gives 300 and a sum of 500 gives 0, so in any column at most one of rows
            // 14 and 15 is nonzero. Any change to the row 14 sum must be mirrored here.
            D["H02200_T_1_2_15"].C = Math.Max((D["H02200_T_1_2_7"].C + D["H02200_T_1_2_10"].C + D["H02200_T_1_2_11"].C + D["H02200_T_1_2_12"].C + D["H02200_T_1_2_13"].C) * -1M, 0M);
            D["H02200_T_1_4_15"].C = Math.Max((D["H02200_T_1_4_7"].C + D["H02200_T_1_4_10"].C + D["H02200_T_1_4_11"].C + D["H02200_T_1_4_12"].C + D["H02200_T_1_4_13"].C) * -1M, 0M);
            //横１５（計）
            D["H02200_T_1_3_22"].C = D["H02200_T_1_1_15"].C + D["H02200_T_1_2_15"].C + D["H02200_T_1_4_15"].C;
            //（１６）
            D["H02200_T_1_3_23"].C = D["H02200_T_1_1_16"].C + D["H02200_T_1_2_16"].C + D["H02200_T_1_4_16"].C;
        }
        #endregion

        #region 汎用メソッド
        /// <summary>
        /// フィールドの属性を設定する
        /// </summary>
        /// <param name="Item_"></param>
        /// <param name="Value_"></param>
        private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_)
        {
            //数値入力不可を数値未入力可で上書きしないための回避策
            if (Item_.A == FieldAttribute.NotSEntry && Value_ == FieldAttribute.NotSError)
                return;

            // Every request overwrites the attribute except NotSError aimed at a field already
            // marked NotSEntry. NotEntry and NotSChange still replace NotSEntry.
            Item_.A = Value_;
        }
        #endregion

        #region 計算_利用項目
        /// <summary>
        /// T_1_3_1 と T_1_3_2 の合計を、月数が１２でない場合は年額に換算して返す（５億円以下かの判定に使用）
        /// </summary>
        /// <param name="D_"></param>
        /// <returns></returns>
        private decimal MathAlpha(DataManager D_)
        {
            // Reads T_1_3_1 and T_1_3_2, so Calculate must assign both before calling this. Their
            // sum is the amount that Calculate compares against 500000000.
            decimal te_ = D_["H02200_T_1_3_1"].C + D_["H02200_T_1_3_2"].C;
            // When K01000_T_1_1_35 is anything other than 12, the sum is divided by it, truncated
            // to an integer and then multiplied by 12. For example, 60000000 over 6 gives 10000000
            // × 12 = 120000000, and 100 over 7 gives 14 × 12 = 168. Because the truncation happens
            // before the multiplication, the result is always a multiple of 12.
            if (D_["K01000_T_1_1_35"].C != 12M)
            {
                te_ = Utility.RoundDown(Utility.CalcDivision(te_, D_["K01000_T_1_1_35"].C), 0) * 12M;
            }
            // When K01000_T_1_1_35 is exactly 12, the unscaled sum is returned as it is.
            return te_;
        }
        #endregion
    }
    #endregion
}
