/*
 * Recomputes the S02000 form from fields on other forms, all held in one DataManager and reached
 * through string keys. One Calculate call runs in a fixed order. First it sets each field's
 * FieldAttribute according to the K01000_T_1_1_27 flag and the ShinkokuKubunCD code. Then it
 * derives the amounts in sections 1 and 2, the five section 4 totals and shares, the section 4_3
 * visibility pair, the section 5 copies and the section 6 codes. The attribute step must come
 * first, because several later steps read A to decide whether to keep an entered value, rebuild
 * its SS text or zero it. The final step writes K01000_T_1_1_36 on another form.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    /// Has no fields of its own. Every input and result lives in the DataManager passed to
    /// Calculate, and the only per-call state is the local wk_share.
    /// </summary>
    public class CalculateS02000 : ICalculate
    {
        /// <summary>
        /// Returns the fixed key S02000, the same prefix carried by every field this class fills on
        /// its own form.
        /// </summary>
        public string FormName { get { return "S02000"; } }

        /// <summary>
        /// Each block reads results written by earlier blocks, so moving a block above the values
        /// it reads changes the output. The only early exit is the K01000_T_1_1_31 check at the
        /// end.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Scratch value for the five share blocks below; each block assigns it before reading
            // it.
            decimal wk_share;

            // The simplified branch hides the 5_2 fields and 5_3_1, and sets the 1_1 fields to
            // ReadOnly or Protect. The other branch does the reverse: it hides those 1_1 fields
            // and asks for the 5_2 fields and 5_3_1 to be ReadOnly.
            if (D["K01000_T_1_1_27"].C == 1)
            {
                // 簡易課税の場合
                SetFieldAttribute(D["S02000_T_5_2_2"], FieldAttribute.Invisible);
                SetFieldAttribute(D["S02000_T_5_2_1"], FieldAttribute.Invisible);
                SetFieldAttribute(D["S02000_T_5_2_5"], FieldAttribute.Invisible);
                SetFieldAttribute(D["S02000_T_5_2_4"], FieldAttribute.Invisible);
                SetFieldAttribute(D["S02000_T_5_3_1"], FieldAttribute.Invisible);
                // Through SetFieldAttribute, a field whose A is already Good stays Good instead of
                // becoming ReadOnly, while Protect and Invisible are always applied.
                SetFieldAttribute(D["S02000_T_1_1_1"], FieldAttribute.ReadOnly);
                SetFieldAttribute(D["S02000_T_1_1_5"], FieldAttribute.ReadOnly);
                SetFieldAttribute(D["S02000_T_1_1_3"], FieldAttribute.Protect);
                SetFieldAttribute(D["S02000_T_1_1_6"], FieldAttribute.Protect);

                // Only the values 1 and 0 change S02000_T_1_1_2 here; any other value leaves its A
                // as it was before this call.
                if (D["S02000_T_3_1_5"].C == 1)
                {
                    SetFieldAttribute(D["S02000_T_1_1_2"], FieldAttribute.ReadOnly);
                }
                else if (D["S02000_T_3_1_5"].C == 0)
                {
                    SetFieldAttribute(D["S02000_T_1_1_2"], FieldAttribute.Protect);
                }
            }
            else
            {
                // 簡易課税以外
                SetFieldAttribute(D["S02000_T_1_1_1"], FieldAttribute.Invisible);
                SetFieldAttribute(D["S02000_T_1_1_2"], FieldAttribute.Invisible);
                SetFieldAttribute(D["S02000_T_1_1_3"], FieldAttribute.Invisible);
                SetFieldAttribute(D["S02000_T_1_1_5"], FieldAttribute.Invisible);
                SetFieldAttribute(D["S02000_T_1_1_6"], FieldAttribute.Invisible);

                SetFieldAttribute(D["S02000_T_5_2_2"], FieldAttribute.ReadOnly);
                SetFieldAttribute(D["S02000_T_5_2_5"], FieldAttribute.ReadOnly);
                SetFieldAttribute(D["S02000_T_5_2_1"], FieldAttribute.ReadOnly);
                SetFieldAttribute(D["S02000_T_5_2_4"], FieldAttribute.ReadOnly);
                SetFieldAttribute(D["S02000_T_5_3_1"], FieldAttribute.ReadOnly);
            }

            // Hiding S02000_T_1_1_10 and S02000_T_2_1_5 for the two interim codes is what later
            // forces their C to 0. For every other code they are Protect and keep the entered
            // amount.
            if (D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Tyuukan || D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Tyuukan_Syuusei)
            {
                // 中間申告 or 中間修正申告の場合
                SetFieldAttribute(D["S02000_T_1_1_10"], FieldAttribute.Invisible);
                SetFieldAttribute(D["S02000_T_2_1_5"], FieldAttribute.Invisible);
            }
            else
            {
                SetFieldAttribute(D["S02000_T_1_1_10"], FieldAttribute.Protect);
                SetFieldAttribute(D["S02000_T_2_1_5"], FieldAttribute.Protect);
            }

            // The simplified branch takes its base from M03000, and the other branch takes it from
            // H04000. Either way the result also feeds S02000_T_5_2_7 further down.
            if (D["K01000_T_1_1_27"].C == 1)
            {
                // 簡易課税の場合
                D["S02000_T_1_1_1"].C = D["M03000_T_2_1_18"].C;
                // SS stores the text itself, so the base copied from M03000 is cut to thousands.
                D["S02000_T_1_1_1"].SS = System.Convert.ToString(Utility.RoundDown(D["S02000_T_1_1_1"].C, 3));
            }
            else
            {
                // 簡易課税以外
                D["S02000_T_1_1_1"].C = D["H04000_T_1_3_3"].C;
            }

            // Under simplified taxation this applies 0.063 to the base cut to thousands above, so
            // the tax is whole yen: 1,234,567 is taken as 1,234,000 and gives 77,742.
            D["S02000_T_1_1_2"].C = (D["K01000_T_1_1_27"].C == 1) ? D["S02000_T_1_1_1"].C * 0.063M : D["H04000_T_1_3_6"].C;
            D["S02000_T_1_1_3"].C = D["H04000_T_1_3_7"].C;
            D["S02000_T_1_1_4"].C = (D["K01000_T_1_1_27"].C == 1) ? D["H05000_T_1_2_5"].C + D["H05000_T_4_2_13"].C : D["H04000_T_1_3_8"].C;
            // For the simplified branch, the amount on M03000_T_2_2_18 is multiplied by 0.063
            // before RoundDown, so 1,000,000 gives 63,000 before rounding.
            D["S02000_T_1_1_5"].C = (D["K01000_T_1_1_27"].C == 1) ? Utility.RoundDown(D["M03000_T_2_2_18"].C * 0.063M, 0) : D["H04000_T_1_3_9"].C;
            D["S02000_T_1_1_6"].C = D["H04000_T_1_3_10"].C;
            // S02000_T_1_1_7 is the sum of the three amounts just written, so _4, _5 and _6 must
            // be set before it.
            D["S02000_T_1_1_7"].C = D["S02000_T_1_1_4"].C + D["S02000_T_1_1_5"].C + D["S02000_T_1_1_6"].C;
            // S02000_T_1_1_8 and _9 split the same difference by sign, so at most one of them is
            // nonzero. With _7 at 100 and _2 plus _3 at 150, _8 is 0 and _9 starts from 50 before
            // RoundDown. For any code other than the two Kakutei kinds, _8 is 0.
            D["S02000_T_1_1_8"].C = (D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei || D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei_Syuusei) ? Math.Max(D["S02000_T_1_1_7"].C - D["S02000_T_1_1_2"].C - D["S02000_T_1_1_3"].C, 0) : 0;
            D["S02000_T_1_1_9"].C = Utility.RoundDown((Math.Max(D["S02000_T_1_1_2"].C + D["S02000_T_1_1_3"].C - D["S02000_T_1_1_7"].C, 0)), 2);

            // S02000_T_1_1_10 was just set to Protect or Invisible. A shown field keeps its
            // entered C and has its SS text rebuilt from the rounded-down value. A hidden field is
            // forced to 0, so it adds nothing to _11 or _12.
            if (D["S02000_T_1_1_10"].A == FieldAttribute.Protect || D["S02000_T_1_1_10"].A == FieldAttribute.Good)
            {
                D["S02000_T_1_1_10"].SS = System.Convert.ToString(Utility.RoundDown(D["S02000_T_1_1_10"].C, 2));
            }
            else
            {
                D["S02000_T_1_1_10"].C = 0;
            }

            // Like _8 and _9, _11 and _12 split one difference by sign: _9 at 300 and _10 at 100
            // give _11 200 and _12 0.
            D["S02000_T_1_1_11"].C = Math.Max(D["S02000_T_1_1_9"].C - D["S02000_T_1_1_10"].C, 0);
            D["S02000_T_1_1_12"].C = Math.Max(D["S02000_T_1_1_10"].C - D["S02000_T_1_1_9"].C, 0);
            D["S02000_T_1_1_13"].C = 0;
            // Only the two Syuusei codes get a value here. _13 is fixed at 0 just above, so it
            // subtracts nothing.
            D["S02000_T_1_1_14"].C = (D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei_Syuusei || D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Tyuukan_Syuusei) ? Utility.RoundDown(D["S02000_T_1_1_11"].C - D["S02000_T_1_1_8"].C - D["S02000_T_1_1_12"].C - D["S02000_T_1_1_13"].C, 2) : 0;
            // The first three M03000 terms are the same total that serves as the share denominator
            // further down; M03000_T_3_1_1 is added only here.
            D["S02000_T_1_1_15"].C = D["M03000_T_2_3_11"].C + D["M03000_T_2_3_12"].C + D["M03000_T_2_3_18"].C + D["M03000_T_3_1_1"].C;
            D["S02000_T_1_1_16"].C = D["K01000_T_1_1_25"].C;
            // The simplified branch takes S02000_T_1_1_8 for the two Kakutei codes and 0
            // otherwise. The other branch passes H04000_T_1_3_17 negated for _2_1_1, and as is for
            // _2_1_2 below, each through NegativeToZero.
            if (D["K01000_T_1_1_27"].C == 1)
            {
                // 簡易課税の場合
                D["S02000_T_2_1_1"].C = (D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei || D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei_Syuusei) ? D["S02000_T_1_1_8"].C : 0;
            }
            else
            {
                // 簡易課税以外
                D["S02000_T_2_1_1"].C = Utility.NegativeToZero(D["H04000_T_1_3_17"].C * -1);
            }

            D["S02000_T_2_1_2"].C = (D["K01000_T_1_1_27"].C == 1) ? D["S02000_T_1_1_9"].C : Utility.RoundDown(Utility.NegativeToZero(D["H04000_T_1_3_17"].C), 2);
            // The simplified branch multiplies before dividing, in decimal: 6,300 * 17 / 63 gives
            // 1,700, and _2_1_4 applies the same ratio to _2_1_2. The other branch handles
            // H04000_T_1_3_20 the way _2_1_1 and _2_1_2 handle H04000_T_1_3_17.
            D["S02000_T_2_1_3"].C = (D["K01000_T_1_1_27"].C == 1) ? Utility.RoundDown(D["S02000_T_2_1_1"].C * 17 / 63, 0) : Utility.NegativeToZero(D["H04000_T_1_3_20"].C * -1);
            D["S02000_T_2_1_4"].C = (D["K01000_T_1_1_27"].C == 1) ? Utility.RoundDown(D["S02000_T_2_1_2"].C * 17 / 63, 2) : Utility.RoundDown(Utility.NegativeToZero(D["H04000_T_1_3_20"].C), 2);

            // Follows the same rule as S02000_T_1_1_10. When shown, the field keeps its value and
            // has SS rebuilt; when hidden for the interim codes, it becomes 0.
            if (D["S02000_T_2_1_5"].A == FieldAttribute.Protect || D["S02000_T_2_1_5"].A == FieldAttribute.Good)
            {
                D["S02000_T_2_1_5"].SS = System.Convert.ToString(Utility.RoundDown(D["S02000_T_2_1_5"].C, 2));
            }
            else
            {
                D["S02000_T_2_1_5"].C = 0;
            }

            // _6 and _7 split _4 minus _5 by sign, and _8 is fixed at 0. So for the Syuusei codes,
            // _9 comes out as _6 minus _3 minus _7, rounded down.
            D["S02000_T_2_1_6"].C = Math.Max(D["S02000_T_2_1_4"].C - D["S02000_T_2_1_5"].C, 0);
            D["S02000_T_2_1_7"].C = Math.Max(D["S02000_T_2_1_5"].C - D["S02000_T_2_1_4"].C, 0);
            D["S02000_T_2_1_8"].C = 0;
            D["S02000_T_2_1_9"].C = (D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei_Syuusei || D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Tyuukan_Syuusei) ? Utility.RoundDown(D["S02000_T_2_1_6"].C - D["S02000_T_2_1_3"].C - D["S02000_T_2_1_7"].C - D["S02000_T_2_1_8"].C, 2) : 0;
            // For Kakutei and Tyuukan the total is built directly from the parts. Every other
            // code, including both Syuusei kinds, takes _1_1_14 plus _2_1_9, and both of those are
            // 0 unless the code is a Syuusei kind.
            D["S02000_T_2_1_10"].C = (D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei || D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Tyuukan) ? D["S02000_T_1_1_11"].C + D["S02000_T_2_1_6"].C - D["S02000_T_1_1_8"].C - D["S02000_T_1_1_12"].C - D["S02000_T_2_1_3"].C - D["S02000_T_2_1_7"].C
                     : D["S02000_T_1_1_14"].C + D["S02000_T_2_1_9"].C;

            // Each of the five section 4_1 totals adds three M03000 fields, applies Round and then
            // NegativeToZero. Only a field whose A is Good gets its SS text rebuilt from the
            // rounded-down value; the others keep their text.
            D["S02000_T_4_1_1"].C = Utility.NegativeToZero(Utility.Round(D["M03000_T_2_3_1"].C + D["M03000_T_2_3_2"].C + D["M03000_T_2_3_13"].C, 3));
            if (D["S02000_T_4_1_1"].A == FieldAttribute.Good)
            {
                D["S02000_T_4_1_1"].SS = System.Convert.ToString(Utility.RoundDown(D["S02000_T_4_1_1"].C, 3));
            }

            D["S02000_T_4_1_2"].C = Utility.NegativeToZero(Utility.Round(D["M03000_T_2_3_3"].C + D["M03000_T_2_3_4"].C + D["M03000_T_2_3_14"].C, 3));
            if (D["S02000_T_4_1_2"].A == FieldAttribute.Good)
            {
                D["S02000_T_4_1_2"].SS = System.Convert.ToString(Utility.RoundDown(D["S02000_T_4_1_2"].C, 3));
            }

            D["S02000_T_4_1_3"].C = Utility.NegativeToZero(Utility.Round(D["M03000_T_2_3_5"].C + D["M03000_T_2_3_6"].C + D["M03000_T_2_3_15"].C, 3));
            if (D["S02000_T_4_1_3"].A == FieldAttribute.Good)
            {
                D["S02000_T_4_1_3"].SS = System.Convert.ToString(Utility.RoundDown(D["S02000_T_4_1_3"].C, 3));
            }

            D["S02000_T_4_1_4"].C = Utility.NegativeToZero(Utility.Round(D["M03000_T_2_3_7"].C + D["M03000_T_2_3_8"].C + D["M03000_T_2_3_16"].C, 3));
            if (D["S02000_T_4_1_4"].A == FieldAttribute.Good)
            {
                D["S02000_T_4_1_4"].SS = System.Convert.ToString(Utility.RoundDown(D["S02000_T_4_1_4"].C, 3));
            }

            D["S02000_T_4_1_5"].C = Utility.NegativeToZero(Utility.Round(D["M03000_T_2_3_9"].C + D["M03000_T_2_3_10"].C + D["M03000_T_2_3_17"].C, 3));
            if (D["S02000_T_4_1_5"].A == FieldAttribute.Good)
            {
                D["S02000_T_4_1_5"].SS = System.Convert.ToString(Utility.RoundDown(D["S02000_T_4_1_5"].C, 3));
            }

            // S02000_T_4_1_6 sums the three fields that serve as the share denominator below, and
            // it gets no SS update.
            D["S02000_T_4_1_6"].C = Utility.NegativeToZero(Utility.Round(D["M03000_T_2_3_11"].C + D["M03000_T_2_3_12"].C + D["M03000_T_2_3_18"].C, 3));

            // Each share divides its part by that total, multiplies by 100, rounds down and is
            // capped at 100: a part of 30 against a total of 120 gives 25 before rounding. When
            // the total after NegativeToZero is 0, the share is set to 0 and no division runs.
            if (Utility.NegativeToZero(D["M03000_T_2_3_11"].C + D["M03000_T_2_3_12"].C + D["M03000_T_2_3_18"].C) != 0)
            {
                wk_share = Utility.RoundDown(Utility.NegativeToZero(D["M03000_T_2_3_1"].C + D["M03000_T_2_3_2"].C + D["M03000_T_2_3_13"].C) / Utility.NegativeToZero(D["M03000_T_2_3_11"].C + D["M03000_T_2_3_12"].C + D["M03000_T_2_3_18"].C) * 100, -1);
                // A share above 100 arises when the part exceeds the total; the cap holds the
                // stored value at 100.
                D["S02000_T_4_2_1"].C = (wk_share > 100) ? 100 : wk_share;
            }
            else
            {
                D["S02000_T_4_2_1"].C = 0;
            }

            if (Utility.NegativeToZero(D["M03000_T_2_3_11"].C + D["M03000_T_2_3_12"].C + D["M03000_T_2_3_18"].C) != 0)
            {
                wk_share = Utility.RoundDown(Utility.NegativeToZero(D["M03000_T_2_3_3"].C + D["M03000_T_2_3_4"].C + D["M03000_T_2_3_14"].C) / Utility.NegativeToZero(D["M03000_T_2_3_11"].C + D["M03000_T_2_3_12"].C + D["M03000_T_2_3_18"].C) * 100, -1);
                D["S02000_T_4_2_2"].C = (wk_share > 100) ? 100 : wk_share;
            }
            else
            {
                D["S02000_T_4_2_2"].C = 0;
            }

            if (Utility.NegativeToZero(D["M03000_T_2_3_11"].C + D["M03000_T_2_3_12"].C + D["M03000_T_2_3_18"].C) != 0)
            {
                wk_share = Utility.RoundDown(Utility.NegativeToZero(D["M03000_T_2_3_5"].C + D["M03000_T_2_3_6"].C + D["M03000_T_2_3_15"].C) / Utility.NegativeToZero(D["M03000_T_2_3_11"].C + D["M03000_T_2_3_12"].C + D["M03000_T_2_3_18"].C) * 100, -1);
                D["S02000_T_4_2_3"].C = (wk_share > 100) ? 100 : wk_share;
            }
            else
            {
                D["S02000_T_4_2_3"].C = 0;
            }

            if (Utility.NegativeToZero(D["M03000_T_2_3_11"].C + D["M03000_T_2_3_12"].C + D["M03000_T_2_3_18"].C) != 0)
            {
                wk_share = Utility.RoundDown(Utility.NegativeToZero(D["M03000_T_2_3_7"].C + D["M03000_T_2_3_8"].C + D["M03000_T_2_3_16"].C) / Utility.NegativeToZero(D["M03000_T_2_3_11"].C + D["M03000_T_2_3_12"].C + D["M03000_T_2_3_18"].C) * 100, -1);
                D["S02000_T_4_2_4"].C = (wk_share > 100) ? 100 : wk_share;
            }
            else
            {
                D["S02000_T_4_2_4"].C = 0;
            }

            if (Utility.NegativeToZero(D["M03000_T_2_3_11"].C + D["M03000_T_2_3_12"].C + D["M03000_T_2_3_18"].C) != 0)
            {
                wk_share = Utility.RoundDown(Utility.NegativeToZero(D["M03000_T_2_3_9"].C + D["M03000_T_2_3_10"].C + D["M03000_T_2_3_17"].C) / Utility.NegativeToZero(D["M03000_T_2_3_11"].C + D["M03000_T_2_3_12"].C + D["M03000_T_2_3_18"].C) * 100, -1);
                D["S02000_T_4_2_5"].C = (wk_share > 100) ? 100 : wk_share;
            }
            else
            {
                D["S02000_T_4_2_5"].C = 0;
            }

            // S02000_T_4_3_1, _4_3_2 and _4_3_3 all follow one test. In the branch chosen by
            // K01000_T_1_1_27, it checks whether H05000_T_1_2_5 (or H05200_T_1_1_5) is 0 and the
            // following pair of fields differ. When the test holds, _4_3_1 is hidden, _4_3_2 is
            // shown and _4_3_3 is set to 1; otherwise the reverse happens and _4_3_3 is 2. The
            // three blocks must change together to stay consistent.
            if (D["K01000_T_1_1_27"].C == 1)
            {
                // 簡易課税の場合
                if (D["H05000_T_1_2_5"].C == 0)
                {
                    if (D["H05000_T_4_2_1"].C != D["H05000_T_4_2_13"].C)
                    {
                        SetFieldAttribute(D["S02000_T_4_3_1"], FieldAttribute.Invisible);
                    }
                    else
                    {
                        SetFieldAttribute(D["S02000_T_4_3_1"], FieldAttribute.Visible);
                    }
                }
                else
                {
                    SetFieldAttribute(D["S02000_T_4_3_1"], FieldAttribute.Visible);
                }
            }
            else
            {
                if (D["H05200_T_1_1_5"].C == 0)
                {
                    if (D["H05200_T_4_1_1"].C != D["H05200_T_4_1_13"].C)
                    {
                        SetFieldAttribute(D["S02000_T_4_3_1"], FieldAttribute.Invisible);
                    }
                    else
                    {
                        SetFieldAttribute(D["S02000_T_4_3_1"], FieldAttribute.Visible);
                    }
                }
                else
                {
                    SetFieldAttribute(D["S02000_T_4_3_1"], FieldAttribute.Visible);
                }
            }

            if (D["K01000_T_1_1_27"].C == 1)
            {
                // 簡易課税の場合
                if (D["H05000_T_1_2_5"].C == 0)
                {
                    if (D["H05000_T_4_2_1"].C != D["H05000_T_4_2_13"].C)
                    {
                        SetFieldAttribute(D["S02000_T_4_3_2"], FieldAttribute.Visible);
                    }
                    else
                    {
                        SetFieldAttribute(D["S02000_T_4_3_2"], FieldAttribute.Invisible);
                    }
                }

                else
                {
                    SetFieldAttribute(D["S02000_T_4_3_2"], FieldAttribute.Invisible);
                }
            }
            else
            {
                // 簡易課税計算以外
                if (D["H05200_T_1_1_5"].C == 0)
                {
                    if (D["H05200_T_4_1_1"].C != D["H05200_T_4_1_13"].C)
                    {
                        SetFieldAttribute(D["S02000_T_4_3_2"], FieldAttribute.Visible);
                    }
                    else
                    {
                        SetFieldAttribute(D["S02000_T_4_3_2"], FieldAttribute.Invisible);
                    }
                }
                else
                {
                    SetFieldAttribute(D["S02000_T_4_3_2"], FieldAttribute.Invisible);
                }
            }

            // The value 1 or 2 matches which of _4_3_1 and _4_3_2 was just made visible.
            if (D["K01000_T_1_1_27"].C == 1)
            {
                // 簡易課税の場合
                if (D["H05000_T_1_2_5"].C == 0)
                {
                    if (D["H05000_T_4_2_1"].C != D["H05000_T_4_2_13"].C)
                    {
                        D["S02000_T_4_3_3"].C = 1;
                    }
                    else
                    {
                        D["S02000_T_4_3_3"].C = 2;
                    }
                }
                else
                {
                    D["S02000_T_4_3_3"].C = 2;
                }
            }
            else
            {
                // 簡易課税以外
                if (D["H05200_T_1_1_5"].C == 0)
                {
                    if (D["H05200_T_4_1_1"].C != D["H05200_T_4_1_13"].C)
                    {
                        D["S02000_T_4_3_3"].C = 1;
                    }
                    else
                    {
                        D["S02000_T_4_3_3"].C = 2;
                    }
                }
                else
                {
                    D["S02000_T_4_3_3"].C = 2;
                }
            }

            // The simplified branch zeroes _5_2_1, _5_2_2, _5_2_4 and _5_2_5, which the first
            // block hid, and copies S02000_T_1_1_1 and _1_1_2 into _5_2_7 and _5_2_8. The other
            // branch takes all six from H04000.
            D["S02000_T_5_2_1"].C = (D["K01000_T_1_1_27"].C == 1) ? 0 : D["H04000_T_1_2_1"].C;
            // In the non-simplified branch this field was asked to become ReadOnly, so A is Good
            // here only when it was already Good; only then is SS rebuilt.
            if (D["S02000_T_5_2_1"].A == FieldAttribute.Good)
            {
                D["S02000_T_5_2_1"].SS = System.Convert.ToString(Utility.RoundDown(D["S02000_T_5_2_1"].C, 3));
            }

            D["S02000_T_5_2_2"].C = (D["K01000_T_1_1_27"].C == 1) ? 0 : D["H04000_T_1_1_1"].C;
            if (D["S02000_T_5_2_2"].A == FieldAttribute.Good)
            {
                D["S02000_T_5_2_2"].SS = System.Convert.ToString(Utility.RoundDown(D["S02000_T_5_2_2"].C, 3));
            }

            D["S02000_T_5_2_7"].C = (D["K01000_T_1_1_27"].C == 1) ? D["S02000_T_1_1_1"].C : D["H04000_T_1_4_1"].C;
            if (D["S02000_T_5_2_7"].A == FieldAttribute.Good)
            {
                D["S02000_T_5_2_7"].SS = System.Convert.ToString(Utility.RoundDown(D["S02000_T_5_2_7"].C, 3));
            }

            D["S02000_T_5_2_4"].C = (D["K01000_T_1_1_27"].C == 1) ? 0 : D["H04000_T_1_2_3"].C;
            D["S02000_T_5_2_5"].C = (D["K01000_T_1_1_27"].C == 1) ? 0 : D["H04000_T_1_1_3"].C;
            D["S02000_T_5_2_8"].C = (D["K01000_T_1_1_27"].C == 1) ? D["S02000_T_1_1_2"].C : D["H04000_T_1_4_2"].C;
            // Read the nested choices in order. The simplified branch gives 0, and the two Kakutei
            // codes give H04000_T_1_2_13 minus H04000_T_1_2_12. Any other code gives that same
            // difference, unless S02000_T_2_1_2 is 0, in which case it gives 0.
            D["S02000_T_5_3_1"].C = (D["K01000_T_1_1_27"].C == 1) ? 0 : (D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.Kakutei || D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.Kakutei_Syuusei) ? D["H04000_T_1_2_12"].C * -1 + D["H04000_T_1_2_13"].C : (D["S02000_T_2_1_2"].C == 0) ? 0 : D["H04000_T_1_2_12"].C * -1 + D["H04000_T_1_2_13"].C;
            // Has the same shape as _5_3_1 but uses the H04000_T_1_4_10 and _11 pair. Its
            // simplified branch gives S02000_T_2_1_2 minus S02000_T_2_1_1 instead of 0.
            D["S02000_T_5_3_2"].C = (D["K01000_T_1_1_27"].C == 1) ? D["S02000_T_2_1_1"].C * -1 + D["S02000_T_2_1_2"].C : (D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.Kakutei || D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.Kakutei_Syuusei) ? D["H04000_T_1_4_10"].C * -1 + D["H04000_T_1_4_11"].C : (D["S02000_T_2_1_2"].C == 0) ? 0 : D["H04000_T_1_4_10"].C * -1 + D["H04000_T_1_4_11"].C;

            // Only 0 and 1 switch between the two groups of section 6 fields. A value of 0 sets
            // the first group to Protect and hides _11 to _13, and 1 does the reverse. Any other
            // value leaves every attribute as it was.
            if (D["S02000_T_6_1_1"].C == 0)
            {
                SetFieldAttribute(D["S02000_T_6_1_2"], FieldAttribute.Protect);
                SetFieldAttribute(D["S02000_T_6_1_3"], FieldAttribute.Protect);
                SetFieldAttribute(D["S02000_T_6_1_5"], FieldAttribute.Protect);
                SetFieldAttribute(D["S02000_T_6_1_6"], FieldAttribute.Protect);
                SetFieldAttribute(D["S02000_T_6_1_8"], FieldAttribute.Protect);
                SetFieldAttribute(D["S02000_T_6_1_10"], FieldAttribute.Protect);
                SetFieldAttribute(D["S02000_T_6_1_11"], FieldAttribute.Invisible);
                SetFieldAttribute(D["S02000_T_6_1_12"], FieldAttribute.Invisible);
                SetFieldAttribute(D["S02000_T_6_1_13"], FieldAttribute.Invisible);
            }
            else if (D["S02000_T_6_1_1"].C == 1)
            {
                SetFieldAttribute(D["S02000_T_6_1_11"], FieldAttribute.Protect);
                SetFieldAttribute(D["S02000_T_6_1_12"], FieldAttribute.Protect);
                SetFieldAttribute(D["S02000_T_6_1_13"], FieldAttribute.Protect);
                SetFieldAttribute(D["S02000_T_6_1_2"], FieldAttribute.Invisible);
                SetFieldAttribute(D["S02000_T_6_1_3"], FieldAttribute.Invisible);
                SetFieldAttribute(D["S02000_T_6_1_5"], FieldAttribute.Invisible);
                SetFieldAttribute(D["S02000_T_6_1_6"], FieldAttribute.Invisible);
                SetFieldAttribute(D["S02000_T_6_1_8"], FieldAttribute.Invisible);
                SetFieldAttribute(D["S02000_T_6_1_10"], FieldAttribute.Invisible);
            }

            // Hidden fields have their text cleared before the lookups below, so a hidden field
            // maps to code 0 instead of keeping an earlier code.
            if (D["S02000_T_6_1_2"].A == FieldAttribute.Invisible) D["S02000_T_6_1_2"].S = "";
            if (D["S02000_T_6_1_3"].A == FieldAttribute.Invisible) D["S02000_T_6_1_3"].S = "";

            // This maps the institution type text to a code. Text not listed leaves the previous
            // code in place. Only a hidden field's text is cleared just above, which gives 0.
            switch (D["S02000_T_6_1_3"].S)
            {
                case "":
                    D["S02000_T_6_1_4"].C = 0;
                    break;
                case "銀行":
                    D["S02000_T_6_1_4"].C = 1;
                    break;
                case "金庫":
                    D["S02000_T_6_1_4"].C = 2;
                    break;
                case "組合":
                    D["S02000_T_6_1_4"].C = 3;
                    break;
                case "農協":
                    D["S02000_T_6_1_4"].C = 4;
                    break;
                case "漁協":
                    D["S02000_T_6_1_4"].C = 5;
                    break;
            }

            if (D["S02000_T_6_1_5"].A == FieldAttribute.Invisible) D["S02000_T_6_1_5"].S = "";
            if (D["S02000_T_6_1_6"].A == FieldAttribute.Invisible) D["S02000_T_6_1_6"].S = "";

            // Uses the same mapping rule: text that is not listed keeps the previous
            // S02000_T_6_1_7 code.
            switch (D["S02000_T_6_1_6"].S)
            {
                case "":
                    D["S02000_T_6_1_7"].C = 0;
                    break;
                case "本店":
                    D["S02000_T_6_1_7"].C = 1;
                    break;
                case "支店":
                    D["S02000_T_6_1_7"].C = 2;
                    break;
                case "本所":
                    D["S02000_T_6_1_7"].C = 3;
                    break;
                case "支所":
                    D["S02000_T_6_1_7"].C = 4;
                    break;
                case "出張所":
                    D["S02000_T_6_1_7"].C = 5;
                    break;
                case "上記以外":
                    D["S02000_T_6_1_7"].C = 9;
                    break;
            }

            if (D["S02000_T_6_1_8"].A == FieldAttribute.Invisible) D["S02000_T_6_1_8"].S = "";

            // Uses the same rule for S02000_T_6_1_9: unlisted text keeps the earlier code, and
            // hidden, cleared text gives 0.
            switch (D["S02000_T_6_1_8"].S)
            {
                case "":
                    D["S02000_T_6_1_9"].C = 0;
                    break;
                case "普通":
                    D["S02000_T_6_1_9"].C = 1;
                    break;
                case "当座":
                    D["S02000_T_6_1_9"].C = 2;
                    break;
                case "納税準備":
                    D["S02000_T_6_1_9"].C = 3;
                    break;
                case "通知":
                    D["S02000_T_6_1_9"].C = 4;
                    break;
                case "別段":
                    D["S02000_T_6_1_9"].C = 5;
                    break;
                case "貯蓄":
                    D["S02000_T_6_1_9"].C = 6;
                    break;
                case "その他":
                    D["S02000_T_6_1_9"].C = 9;
                    break;
            }

            // These four fields have no code field and are only cleared when hidden.
            if (D["S02000_T_6_1_10"].A == FieldAttribute.Invisible) D["S02000_T_6_1_10"].S = "";
            if (D["S02000_T_6_1_11"].A == FieldAttribute.Invisible) D["S02000_T_6_1_11"].S = "";
            if (D["S02000_T_6_1_12"].A == FieldAttribute.Invisible) D["S02000_T_6_1_12"].S = "";
            if (D["S02000_T_6_1_13"].A == FieldAttribute.Invisible) D["S02000_T_6_1_13"].S = "";

            // When K01000_T_1_1_31 is 0, K01000_T_1_1_36 becomes 非 and the method returns. The
            // early return skips only the threshold check below.
            if (D["K01000_T_1_1_31"].I == 0)
            {
                // ’該当あり’でない場合
                D["K01000_T_1_1_36"].S = "非";
                return;
            }

            // When K01000_T_1_1_26 is 0, K01000_T_1_1_36 keeps whatever text it had before this
            // call.
            if (D["K01000_T_1_1_26"].I != 0)
            {
                // 2400000 / 10 is integer division, giving 240,000. The CalcDivision result is
                // rounded down and multiplied by 6. A quotient of 40,000 gives 240,000, which is
                // not greater, so the field gets 非; 40,001 gives 240,006, so it gets 要.
                if (Utility.RoundDown(Utility.CalcDivision(D["S02000_T_1_1_9"].C, D["K01000_T_1_1_35"].C), 0) * 6.0M > 2400000 / 10)
                {
                    D["K01000_T_1_1_36"].S = "要";
                }
                else
                {
                    D["K01000_T_1_1_36"].S = "非";
                }
            }
        }

        /// <summary>
        /// フィールド属性をセットする
        /// </summary>
        /// <param name="Item_">項目</param>
        /// <param name="Value_">設定する属性値</param>
        private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_)
        {
            // Blocks only the change from Good to ReadOnly; every other request, including Good to
            // Protect or Invisible, overwrites A. This is why the later checks for Good can still
            // succeed on fields the first block asked to make ReadOnly.
            if (Item_.A == FieldAttribute.Good && Value_ == FieldAttribute.ReadOnly)
            {
                return;
            }
            Item_.A = Value_;
        }
    }
}
