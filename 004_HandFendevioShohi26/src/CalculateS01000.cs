/*
 * Fills the S01000 form in one pass over the DataManager it is given. It first switches field
 * attributes by the K01000_T_1_1_27 flag and the X_SHINKOKUKBNkubunCD filing class, then copies or
 * derives amounts from K01000, M01000, M02000, H01000, H02000 and H02200 fields, maps payment text
 * choices to codes, and finally writes 要 or 非 into K01000_T_1_1_36. For the amounts that depend on
 * the flag, a value of 1 builds them from M01000 and H02000 fields with fixed factors such as
 * 0.063 and 17 / 63, and any other value takes them from H01000 and H02200 fields. Every attribute
 * change passes through SetFieldAttribute, which refuses to turn a NotNull field into NormalInput.
 * Later steps read fields written by earlier ones and test attributes set at the start, so the
 * order of the blocks matters.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    /// Implements ICalculate for the form named by FormName. It declares no fields, so every value
    /// it reads or writes lives in the DataManager passed to Calculate.
    /// </summary>
    public class CalculateS01000 : ICalculate
    {
        public string FormName
        {
            // Fixed key that matches the S01000_ prefix of most fields this class writes.
            get { return "S01000"; }
        }

        /// <summary>
        /// eventArgs_ is never read. Each run rewrites the computed fields from current inputs, so
        /// an amount typed directly into a computed field such as S01000_T_1_1_1 is replaced on the
        /// next call.
        /// </summary>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            //仮払税額等の計算(2)

            //1.【本体】 
            //　(1) 基準期間の課税売上高が1,000万円以下で、資産の譲渡等がない場合
            if (D["K01000_T_1_1_27"].C == 1)
            {
                // With the flag at 1, the five part 5 amount fields become outputs, and the 6.
                // block further down writes 0 into them on its own flag test. The part 1 base and
                // tax fields open for input instead.
                SetFieldAttribute(D["S01000_T_5_2_2"], FieldAttribute.Item_NormalOutput); //【課税売上高】
                SetFieldAttribute(D["S01000_T_5_2_1"], FieldAttribute.Item_NormalOutput); //【内　標準税率対象額】
                SetFieldAttribute(D["S01000_T_5_2_5"], FieldAttribute.Item_NormalOutput); //【非課　売上高】
                SetFieldAttribute(D["S01000_T_5_2_4"], FieldAttribute.Item_NormalOutput); //【内　軽減税率対象額】
                SetFieldAttribute(D["S01000_T_5_3_1"], FieldAttribute.Item_NormalOutput); //【課税仕入等の税額】
                // A field already marked NotNull stays NotNull despite this NormalInput request,
                // because SetFieldAttribute refuses that change.
                SetFieldAttribute(D["S01000_T_1_1_1"], FieldAttribute.Item_NormalInput); //【基準期間の課税売上高】
                SetFieldAttribute(D["S01000_T_1_1_5"], FieldAttribute.Item_NormalInput); //【課税標準額】
                // Locked here, yet (9) below still copies H01000_T_1_3_10 into this field on both
                // paths.
                SetFieldAttribute(D["S01000_T_1_1_6"], FieldAttribute.Item_NotInput); //【免税売上に係る消費税額等として提出する金額】
                // Only the values 1 and 0 are handled. Any other value leaves the attribute of
                // S01000_T_1_1_2 as it was before this call.
                if (D["S01000_T_3_1_5"].C == 1) //【取引金額に軽減税率が適用されていますか】が「する：1」 
                {
                    SetFieldAttribute(D["S01000_T_1_1_2"], FieldAttribute.Item_NormalInput); //【控除【仕入れ税額　欄の内　軽減税率対象額】】
                }
                else if (D["S01000_T_3_1_5"].C == 0)  //【取引金額に軽減税率が適用されていますか】が「しない:0」 
                {
                    SetFieldAttribute(D["S01000_T_1_1_2"], FieldAttribute.Item_NotInput); //【控除【仕入れ税額　欄の内　軽減税率対象額】】
                }
            }
            else  //　(2) 基準期間の課税売上高が1,000万円を超え、資産の譲渡等が著しく増加した場合
            {
                //【課税売上高】から【免税売上に係る消費税額等として提出する金額】
                SetFieldAttribute(D["S01000_T_1_1_1"], FieldAttribute.Item_NormalOutput);
                // On the other path the part 1 amounts become outputs, because the 項目設定 block
                // fills them from H01000 fields. The part 5 fields open for input, the reverse of
                // the branch above.
                SetFieldAttribute(D["S01000_T_1_1_2"], FieldAttribute.Item_NormalOutput);
                SetFieldAttribute(D["S01000_T_1_1_5"], FieldAttribute.Item_NormalOutput);
                SetFieldAttribute(D["S01000_T_1_1_6"], FieldAttribute.Item_NormalOutput);

                SetFieldAttribute(D["S01000_T_5_2_2"], FieldAttribute.Item_NormalInput); //【課税売上高】
                SetFieldAttribute(D["S01000_T_5_2_5"], FieldAttribute.Item_NormalInput); //【非課　売上高】
                SetFieldAttribute(D["S01000_T_5_2_1"], FieldAttribute.Item_NormalInput); //【内　標準税率対象額】
                SetFieldAttribute(D["S01000_T_5_2_4"], FieldAttribute.Item_NormalInput); //【内　軽減税率対象額】
                SetFieldAttribute(D["S01000_T_5_3_1"], FieldAttribute.Item_NormalInput); //【課税仕入等の税額】
            }

            #region 非表示設定
            //(4)
            if (D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Tyuukan || D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Tyuukan_Syuusei) //【申告区分】が「2：中間申告」または「4：中間修正申告」
            {
                // Interim and amended interim filings make T_1_1_10 and T_2_1_5 outputs. (13) and
                // its twin in section 2 test these attributes to decide whether the entered
                // amounts count, so this block must stay ahead of them.
                SetFieldAttribute(D["S01000_T_1_1_10"], FieldAttribute.Item_NormalOutput);
                SetFieldAttribute(D["S01000_T_2_1_5"], FieldAttribute.Item_NormalOutput);
            }
            else
            {
                // Every other filing class gets NotInput, under which the later steps keep the
                // entered amounts.
                SetFieldAttribute(D["S01000_T_1_1_10"], FieldAttribute.Item_NotInput);
                SetFieldAttribute(D["S01000_T_2_1_5"], FieldAttribute.Item_NotInput);
            }
            #endregion
            #region 項目設定
            //基本情報の該当フラグを見て、非営業者か営業者か計算式を使い分ける
            if (D["K01000_T_1_1_27"].C == 1)//非営業者は仮払後、それ以外は納税後の値
            {
                // With the flag at 1 the base comes from M01000_T_2_1_6 and its rounded text is
                // written into SS, while the other branch copies the H01000 value and leaves SS
                // alone. (5) then multiplies this base by 0.063 on the same path, so 1,000,000
                // becomes 63,000 in T_1_1_2.
                D["S01000_T_1_1_1"].C = D["M01000_T_2_1_6"].C;
                // SS stores the text itself, so the base is cut to thousands for recalculation.
                D["S01000_T_1_1_1"].SS = Convert.ToString(Utility.RoundDown(D["S01000_T_1_1_1"].C, 3));//再計算用資産の譲渡等による対価の額

            }
            else
            {
                // Copied as is from H01000_T_1_3_3, whatever that field holds when this runs.
                D["S01000_T_1_1_1"].C = D["H01000_T_1_3_3"].C;
            }



            //(5)
            D["S01000_T_1_1_2"].C = (D["K01000_T_1_1_27"].C == 1) ? D["S01000_T_1_1_1"].C * 0.063M : D["H01000_T_1_3_6"].C;
            //(6)
            D["S01000_T_1_1_3"].C = (D["K01000_T_1_1_27"].C == 1) ? D["H02000_T_1_2_15"].C + D["H02000_T_1_2_16"].C : D["H01000_T_1_3_7"].C;
            //(7)
            D["S01000_T_1_1_4"].C = (D["K01000_T_1_1_27"].C == 1) ? D["H02000_T_1_2_14"].C : D["H01000_T_1_3_8"].C;
            //(8)
            D["S01000_T_1_1_5"].C = (D["K01000_T_1_1_27"].C == 1) ? Utility.RoundDown((D["M01000_T_2_2_6"].C * 0.063M), 0) : D["H01000_T_1_3_9"].C;
            //(9)
            D["S01000_T_1_1_6"].C = D["H01000_T_1_3_10"].C;
            //(10)
            D["S01000_T_1_1_7"].C = D["S01000_T_1_1_4"].C + D["S01000_T_1_1_5"].C + D["S01000_T_1_1_6"].C;
            //(11)
            D["S01000_T_1_1_8"].C = ((D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei || D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei_Syuusei)) ? Math.Max(D["S01000_T_1_1_7"].C - D["S01000_T_1_1_2"].C - D["S01000_T_1_1_3"].C, 0) : 0;
            //(12)
            D["S01000_T_1_1_9"].C = Utility.RoundDown(Math.Max(D["S01000_T_1_1_2"].C + D["S01000_T_1_1_3"].C - D["S01000_T_1_1_7"].C, 0), 2);
            //(13)
            if (D["S01000_T_1_1_10"].A == FieldAttribute.Item_NotInput || D["S01000_T_1_1_10"].A == FieldAttribute.Item_NotNull)
            {
                // Reached outside interim filings, where the block above set NotInput, so the
                // entered amount stays and only its text is refreshed. It is then netted against
                // T_1_1_9 from (12), which is RoundDown(max(T_1_1_2 + T_1_1_3 - T_1_1_7, 0), 2).
                // With T_1_1_9 = 50 and T_1_1_10 = 30, (14) gives 20 and (15) gives 0, and
                // swapping the two moves the 20 into (15).
                D["S01000_T_1_1_10"].SS = Convert.ToString(Utility.RoundDown(D["S01000_T_1_1_10"].C, 2));
            }
            else
            {
                // Interim filings reach here with NormalOutput, so T_1_1_10 counts as 0. (14) then
                // reduces to max(T_1_1_9, 0), and (15) is 0 whenever T_1_1_9 is not negative.
                D["S01000_T_1_1_10"].C = 0;
            }
            //(14)
            D["S01000_T_1_1_11"].C = Math.Max(D["S01000_T_1_1_9"].C - D["S01000_T_1_1_10"].C, 0);
            //(15)
            D["S01000_T_1_1_12"].C = Math.Max(D["S01000_T_1_1_10"].C - D["S01000_T_1_1_9"].C, 0);
            //(16)
            D["S01000_T_1_1_13"].C = 0;             //計徴　７実際控除対象仕入税額
            //(17)
            D["S01000_T_1_1_14"].C = (D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei_Syuusei || D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Tyuukan_Syuusei) ? Utility.RoundDown(D["S01000_T_1_1_11"].C - D["S01000_T_1_1_8"].C - D["S01000_T_1_1_12"].C - D["S01000_T_1_1_13"].C, 2) : 0;
            //(18)
            D["S01000_T_1_1_15"].C = (D["K01000_T_1_1_27"].C == 1) ? D["H02000_T_1_3_4"].C : D["H02200_T_1_3_4"].C;
            //(19)
            D["S01000_T_1_1_16"].C = (D["K01000_T_1_1_27"].C == 1) ? D["H02000_T_1_3_7"].C : D["H02200_T_1_3_7"].C;

            //2.控除不足還付額の計算 
            //(1) 
            if (D["K01000_T_1_1_27"].C == 1)
            {
                // T_2_1_1 takes (11) only in final and amended final filings, the same classes in
                // which (11) can be non-zero. (11) is max(T_1_1_7 - T_1_1_2 - T_1_1_3, 0), e.g.
                // 100 - 60 - 10 = 30. (3) scales T_2_1_1 by 17 / 63 with RoundDown to 0 places, so
                // 6,300 gives 1,700, and (4) applies the same ratio to T_2_1_2 with 2 places.
                D["S01000_T_2_1_1"].C = (D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei || D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei_Syuusei) ? D["S01000_T_1_1_8"].C : 0;
            }
            else
            {
                // The other path feeds H01000_T_1_3_17 here multiplied by -1 and into (2) without
                // the -1. (3) and (4) pair H01000_T_1_3_20 the same way.
                D["S01000_T_2_1_1"].C = Utility.NegativeToZero(-1 * D["H01000_T_1_3_17"].C);
            }
            //(2)
            D["S01000_T_2_1_2"].C = (D["K01000_T_1_1_27"].C == 1) ? D["S01000_T_1_1_9"].C : Utility.NegativeToZero(Utility.RoundDown(D["H01000_T_1_3_17"].C, 2));
            //(3)
            D["S01000_T_2_1_3"].C = (D["K01000_T_1_1_27"].C == 1) ? Utility.RoundDown(D["S01000_T_2_1_1"].C * 17 / 63, 0) : Utility.NegativeToZero(-1 * D["H01000_T_1_3_20"].C);
            //(4)
            D["S01000_T_2_1_4"].C = (D["K01000_T_1_1_27"].C == 1) ? Utility.RoundDown(D["S01000_T_2_1_2"].C * 17 / 63, 2) : Utility.NegativeToZero(Utility.RoundDown(D["H01000_T_1_3_20"].C, 2));

            // Same rule as (13), applied to T_2_1_5: kept outside interim filings and zeroed
            // otherwise. (6) and (7) then split T_2_1_4 - T_2_1_5 into its positive and negative
            // parts, so 10 and 4 give 6 and 0.
            if (D["S01000_T_2_1_5"].A == FieldAttribute.Item_NotInput || D["S01000_T_2_1_5"].A == FieldAttribute.Item_NotNull)
            {
                D["S01000_T_2_1_5"].SS = Convert.ToString(Utility.RoundDown(D["S01000_T_2_1_5"].C, 2));
            }
            else
            {
                // (10) below adds up both sections. Final or interim filings get T_1_1_11 +
                // T_2_1_6 - T_1_1_8 - T_1_1_12 - T_2_1_3 - T_2_1_7, and any other class gets
                // T_1_1_14 + T_2_1_9. With T_1_1_11 = 20, T_2_1_6 = 6 and the rest 0, the first
                // form gives 26.
                D["S01000_T_2_1_5"].C = 0;
            }

            //(6)
            D["S01000_T_2_1_6"].C = Math.Max(D["S01000_T_2_1_4"].C - D["S01000_T_2_1_5"].C, 0);
            //(7)
            D["S01000_T_2_1_7"].C = Math.Max(D["S01000_T_2_1_5"].C - D["S01000_T_2_1_4"].C, 0);
            //(8)
            D["S01000_T_2_1_8"].C = 0;         //課 控除しきれない額（計徴実控除対象仕入税額） 
                                               //(9)
            D["S01000_T_2_1_9"].C = (D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei_Syuusei || D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Tyuukan_Syuusei) ? Utility.RoundDown(D["S01000_T_2_1_6"].C - D["S01000_T_2_1_3"].C - D["S01000_T_2_1_7"].C - D["S01000_T_2_1_8"].C, 2) : 0;
                                                                                                                                                                                                      //(10)
            D["S01000_T_2_1_10"].C = (D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei || D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Tyuukan) ? D["S01000_T_1_1_11"].C + D["S01000_T_2_1_6"].C - D["S01000_T_1_1_8"].C - D["S01000_T_1_1_12"].C - D["S01000_T_2_1_3"].C - D["S01000_T_2_1_7"].C : D["S01000_T_1_1_14"].C + D["S01000_T_2_1_9"].C;

            #region 仮払・納税
            //3.仮払記載
            if (D["K01000_T_1_1_27"].C == 1)
            {
                //(1)　課税期間に係る仮払いを中間申告書第一表で行っている場合
                if (D["H02000_T_1_4_1"].C == 1 && D["M02000_T_1_1_1"].C == 0)
                {
                    //課税期間に係る仮払いを中間申告書第一表で行っている場合
                    SetFieldAttribute(D["S01000_T_4_1_1"], FieldAttribute.Item_NormalOutput);
                    //選択肢値　1：仮払あり
                    D["S01000_T_4_1_4"].C = 1;
                }//(2)　課税期間に係る仮払いを中間申告書第二表又は「地方消費税の課税標準となる消費税額の計算書」で行っている場合
                else
                {
                    //課税期間に係る仮払いを中間申告書第二表又は「地方消費税の課税標準となる消費税額の計算書」で行っている場合
                    SetFieldAttribute(D["S01000_T_4_1_1"], FieldAttribute.Item_Hidden);
                    //選択肢値　2：仮払いなし
                    D["S01000_T_4_1_4"].C = 2;
                }
                //(1)　課税期間に係る仮払いを中間申告書第一表で行っている場合および(2)消費税の仮払いの場合のに対する回答
                if (D["H02000_T_1_4_1"].C == 1 && D["M02000_T_1_1_1"].C == 1)
                {
                    //(1)　課税期間に係る仮払いを中間申告書第一表で行っている場合
                    SetFieldAttribute(D["S01000_T_4_1_2"], FieldAttribute.Item_NormalOutput);
                    //選択肢値　1：仮払あり
                    D["S01000_T_4_1_5"].C = 1;
                }//(2)　課税期間に係る仮払いを中間申告書第二表又は「地方消費税の課税標準となる消費税額の計算書」で行っている場合および(2)消費税の仮払いの場合のに対する回答
                else
                {
                    //課税期間に係る仮払いを中間申告書第二表又は「地方消費税の課税標準となる消費税額の計算書」で行っている場合
                    SetFieldAttribute(D["S01000_T_4_1_2"], FieldAttribute.Item_Hidden);
                    //選択肢値　2：仮払いなし
                    D["S01000_T_4_1_5"].C = 2;
                }
                //(1)　課税期間に係る仮払いを中間申告書第一表で行っている場合および(2)消費税の仮払いの場合のに対する回答
                if (D["H02000_T_1_4_1"].C == 0)
                {
                    //(1)　課税期間に係る仮払いを中間申告書第一表で行っている場合
                    SetFieldAttribute(D["S01000_T_4_1_3"], FieldAttribute.Item_NormalOutput);
                    // Each of the three tests in this block writes its own field pair: T_4_1_1 and
                    // T_4_1_4 when H02000_T_1_4_1 is 1 and M02000_T_1_1_1 is 0, T_4_1_2 and
                    // T_4_1_5 when both are 1, and T_4_1_3 and T_4_1_6 when H02000_T_1_4_1 is 0. A
                    // match shows the field and writes 1, and a miss hides it and writes 2. So
                    // H02000_T_1_4_1 = 1 with M02000_T_1_1_1 = 0 shows only the first, and a value
                    // of H02000_T_1_4_1 other than 0 or 1 hides all three.
                    D["S01000_T_4_1_6"].C = 1;
                }//(2)　課税期間に係る仮払いを中間申告書第二表又は「地方消費税の課税標準となる消費税額の計算書」で行っている場合
                else
                {
                    SetFieldAttribute(D["S01000_T_4_1_3"], FieldAttribute.Item_Hidden);
                    //表示項目は非表示とする
                    D["S01000_T_4_1_6"].C = 2;
                }

            }
            else
            {
                //(1)　課税期間に係る仮払いを中間申告書第一表で行っている場合
                if (D["H02200_T_1_4_1"].C == 1 && D["M02000_T_1_1_1"].C == 0)
                {
                    //表示項目は「課税期間に係る仮払いを中間申告書第一表で行っている場合」
                    SetFieldAttribute(D["S01000_T_4_1_1"], FieldAttribute.Item_NormalOutput);
                    //選択肢値　1：仮払あり
                    D["S01000_T_4_1_4"].C = 1;
                }//(2)　課税期間に係る仮払いを中間申告書第二表又は「地方消費税の課税標準となる消費税額の計算書」で行っている場合
                else
                {
                    // The flag-0 path repeats the same three tests but reads H02200_T_1_4_1 in
                    // place of H02000_T_1_4_1. M02000_T_1_1_1 is shared by both paths.
                    SetFieldAttribute(D["S01000_T_4_1_1"], FieldAttribute.Item_Hidden);//表示項目は非表示とする
                    D["S01000_T_4_1_4"].C = 2;
                }
                //(1)　課税期間に係る仮払いを中間申告書第一表で行っている場合の場合
                if (D["H02200_T_1_4_1"].C == 1 && D["M02000_T_1_1_1"].C == 1)
                {
                    //表示項目は「課税期間に係る仮払いを中間申告書第一表で行っている場合」
                    SetFieldAttribute(D["S01000_T_4_1_2"], FieldAttribute.Item_NormalOutput);
                    //選択肢値　1：仮払あり
                    D["S01000_T_4_1_5"].C = 1;
                }//(2)　消費税の仮払いの場合
                else
                {
                    SetFieldAttribute(D["S01000_T_4_1_2"], FieldAttribute.Item_Hidden);//表示項目は非表示とする
                    // Both outcomes assign T_4_1_5, so after this block it holds 1 or 2 rather
                    // than a value left from an earlier call.
                    D["S01000_T_4_1_5"].C = 2;
                }
                //課税期間に係る仮払いを中間申告書第一表で行っている場合
                if (D["H02200_T_1_4_1"].C == 0)
                {
                    //表示項目は「課税期間に係る仮払いを中間申告書第一表で行っている場合」
                    SetFieldAttribute(D["S01000_T_4_1_3"], FieldAttribute.Item_NormalOutput);
                    //選択肢値　1：仮払あり
                    D["S01000_T_4_1_6"].C = 1;
                }
                else
                {
                    SetFieldAttribute(D["S01000_T_4_1_3"], FieldAttribute.Item_Hidden);//表示項目は非表示とする
                    D["S01000_T_4_1_6"].C = 2;
                }
            }

            //6.【控（納）付税額等の計算】 
            D["S01000_T_5_2_1"].C = (D["K01000_T_1_1_27"].C == 1) ? 0 : D["H01000_T_1_2_1"].C;
            // SS is refreshed only when the field is NotNull. With the flag at 1 the first branch
            // made it NormalOutput, which SetFieldAttribute always applies, so the refresh happens
            // only on the other path, for a field that was already NotNull before this call.
            if (D["S01000_T_5_2_1"].A == FieldAttribute.Item_NotNull)
            {
                D["S01000_T_5_2_1"].SS = Convert.ToString(Utility.RoundDown(D["S01000_T_5_2_1"].C, 3));
            }
            D["S01000_T_5_2_2"].C = (D["K01000_T_1_1_27"].C == 1) ? 0 : D["H01000_T_1_1_1"].C;
            if (D["S01000_T_5_2_2"].A == FieldAttribute.Item_NotNull)
            {
                D["S01000_T_5_2_2"].SS = Convert.ToString(Utility.RoundDown(D["S01000_T_5_2_2"].C, 3));
            }
            // With the flag at 1 this repeats T_1_1_1 from part 1, so it must follow the
            // assignment of that field; otherwise H01000_T_1_4_1 is used. This method never sets
            // an attribute on T_5_2_8, so its text refresh depends on the attribute the field
            // already carries.
            D["S01000_T_5_2_8"].C = (D["K01000_T_1_1_27"].I == 1) ? D["S01000_T_1_1_1"].C : D["H01000_T_1_4_1"].C; //※
            if (D["S01000_T_5_2_8"].A == FieldAttribute.Item_NotNull)
            {
                D["S01000_T_5_2_8"].SS = Convert.ToString(Utility.RoundDown(D["S01000_T_5_2_8"].C, 3));
            }

            D["S01000_T_5_2_4"].C = (D["K01000_T_1_1_27"].C == 1) ? 0 : D["H01000_T_1_2_3"].C;
            D["S01000_T_5_2_5"].C = (D["K01000_T_1_1_27"].C == 1) ? 0 : D["H01000_T_1_1_3"].C;
            // Likewise, T_5_2_9 repeats T_1_1_2 from (5) under the flag, e.g. 63,000 for a base of
            // 1,000,000.
            D["S01000_T_5_2_9"].C = (D["K01000_T_1_1_27"].I == 1) ? D["S01000_T_1_1_2"].C : D["H01000_T_1_4_2"].C;//※
            // The two lines below pick between the flag case, the H01000 difference in final and
            // amended final filings, and, for other classes, 0 when T_2_1_2 is 0 or else the same
            // difference. Under the flag, T_5_3_1 is 0 and T_5_3_2 is T_2_1_2 - T_2_1_1. With
            // H01000_T_1_2_12 = 300 and H01000_T_1_2_13 = 500, the difference is 200.
            D["S01000_T_5_2_7"].C = D["K01000_T_1_1_25"].C;//課税売上割合 
                                                           //(2)
            D["S01000_T_5_3_1"].C = (D["K01000_T_1_1_27"].I == 1) ? 0 : ((D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.Kakutei || D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.Kakutei_Syuusei) ? D["H01000_T_1_2_12"].C * -1 + D["H01000_T_1_2_13"].C : ((D["S01000_T_2_1_2"].C == 0) ? 0 : D["H01000_T_1_2_12"].C * -1 + D["H01000_T_1_2_13"].C));
            //(3)
            D["S01000_T_5_3_2"].C = (D["K01000_T_1_1_27"].C == 1) ? D["S01000_T_2_1_1"].C * -1 + D["S01000_T_2_1_2"].C : ((D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.Kakutei || D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.Kakutei_Syuusei) ? D["H01000_T_1_4_10"].C * -1 + D["H01000_T_1_4_11"].C : ((D["S01000_T_2_1_2"].C == 0) ? 0 : D["H01000_T_1_4_10"].C * -1 + D["H01000_T_1_4_11"].C));

            //(1) 
            if (D["S01000_T_6_1_1"].C == 0)
            {
                //該当なしの場合
                SetFieldAttribute(D["S01000_T_6_1_2"], FieldAttribute.Item_NotInput);
                // Value 0 locks T_6_1_2 to T_6_1_10 and turns T_6_1_11 to T_6_1_13 into outputs,
                // and value 1 reverses both groups. Any other value leaves all nine attributes
                // unchanged.
                SetFieldAttribute(D["S01000_T_6_1_3"], FieldAttribute.Item_NotInput);
                SetFieldAttribute(D["S01000_T_6_1_5"], FieldAttribute.Item_NotInput);
                SetFieldAttribute(D["S01000_T_6_1_6"], FieldAttribute.Item_NotInput);
                SetFieldAttribute(D["S01000_T_6_1_8"], FieldAttribute.Item_NotInput);
                SetFieldAttribute(D["S01000_T_6_1_10"], FieldAttribute.Item_NotInput);
                SetFieldAttribute(D["S01000_T_6_1_11"], FieldAttribute.Item_NormalOutput);
                SetFieldAttribute(D["S01000_T_6_1_12"], FieldAttribute.Item_NormalOutput);
                SetFieldAttribute(D["S01000_T_6_1_13"], FieldAttribute.Item_NormalOutput);
            }
            else if (D["S01000_T_6_1_1"].C == 1)
            {
                //中間納付税額の記載を行う場合
                SetFieldAttribute(D["S01000_T_6_1_11"], FieldAttribute.Item_NotInput);
                SetFieldAttribute(D["S01000_T_6_1_12"], FieldAttribute.Item_NotInput);
                SetFieldAttribute(D["S01000_T_6_1_13"], FieldAttribute.Item_NotInput);
                SetFieldAttribute(D["S01000_T_6_1_2"], FieldAttribute.Item_NormalOutput);
                SetFieldAttribute(D["S01000_T_6_1_3"], FieldAttribute.Item_NormalOutput);
                SetFieldAttribute(D["S01000_T_6_1_5"], FieldAttribute.Item_NormalOutput);
                SetFieldAttribute(D["S01000_T_6_1_6"], FieldAttribute.Item_NormalOutput);
                SetFieldAttribute(D["S01000_T_6_1_8"], FieldAttribute.Item_NormalOutput);
                SetFieldAttribute(D["S01000_T_6_1_10"], FieldAttribute.Item_NormalOutput);
            }
            //4.面倒な変換
            //納付場所　
            if (D["S01000_T_6_1_2"].A == FieldAttribute.Item_NormalOutput) D["S01000_T_6_1_2"].S = "";//地方税務署
            //納付場所　
            if (D["S01000_T_6_1_3"].A == FieldAttribute.Item_NormalOutput) D["S01000_T_6_1_3"].S = "";
            //納付種類選択肢の変換
            switch (D["S01000_T_6_1_3"].S)
            {
                // T_6_1_3 is blanked just above whenever it is NormalOutput, as it is when T_6_1_1
                // is 1, so in that case this switch takes the empty case and writes 0. Text that
                // matches no case leaves T_6_1_4 holding its earlier code.
                case "":
                    D["S01000_T_6_1_4"].C = 0;
                    break;
                case "銀行":
                    D["S01000_T_6_1_4"].C = 1;
                    break;
                case "金庫":
                    D["S01000_T_6_1_4"].C = 2;
                    break;
                case "組合":
                    D["S01000_T_6_1_4"].C = 3;
                    break;
                case "農協":
                    D["S01000_T_6_1_4"].C = 4;
                    break;
                case "漁協":
                    D["S01000_T_6_1_4"].C = 5;
                    break;
            }
            //総合振込指定番号
            if (D["S01000_T_6_1_5"].A == FieldAttribute.Item_NormalOutput) D["S01000_T_6_1_5"].S = "";
            //納付先
            if (D["S01000_T_6_1_6"].A == FieldAttribute.Item_NormalOutput) D["S01000_T_6_1_6"].S = "";
            //納付先選択肢の変換
            switch (D["S01000_T_6_1_6"].S)
            {
                // Codes run 1 to 5, then 9 for 上記以外. As with the switch above, a blanked field
                // gives 0 and unmatched text leaves T_6_1_7 unchanged.
                case "":
                    D["S01000_T_6_1_7"].C = 0;
                    break;
                case "本店":
                    D["S01000_T_6_1_7"].C = 1;
                    break;
                case "支店":
                    D["S01000_T_6_1_7"].C = 2;
                    break;
                case "本所":
                    D["S01000_T_6_1_7"].C = 3;
                    break;
                case "支所":
                    D["S01000_T_6_1_7"].C = 4;
                    break;
                case "出張所":
                    D["S01000_T_6_1_7"].C = 5;
                    break;
                case "上記以外":
                    D["S01000_T_6_1_7"].C = 9;
                    break;
            }

            //口座種類
            if (D["S01000_T_6_1_8"].A == FieldAttribute.Item_NormalOutput) D["S01000_T_6_1_8"].S = "";
            //口座種類選択肢の変換
            switch (D["S01000_T_6_1_8"].S)
            {
                // Same pattern for T_6_1_9: 1 to 6, 9 for その他, 0 for blank, and no change for
                // anything else.
                case "":
                    D["S01000_T_6_1_9"].C = 0;
                    break;
                case "普通":
                    D["S01000_T_6_1_9"].C = 1;
                    break;
                case "当座":
                    D["S01000_T_6_1_9"].C = 2;
                    break;
                case "納税準備":
                    D["S01000_T_6_1_9"].C = 3;
                    break;
                case "通知":
                    D["S01000_T_6_1_9"].C = 4;
                    break;
                case "別段":
                    D["S01000_T_6_1_9"].C = 5;
                    break;
                case "貯蓄":
                    D["S01000_T_6_1_9"].C = 6;
                    break;
                case "その他":
                    D["S01000_T_6_1_9"].C = 9;
                    break;
            }

            //口座番号
            if (D["S01000_T_6_1_10"].A == FieldAttribute.Item_NormalOutput) D["S01000_T_6_1_10"].S = "";
            //記号・番号
            if (D["S01000_T_6_1_11"].A == FieldAttribute.Item_NormalOutput) D["S01000_T_6_1_11"].S = "";
            //納付地
            if (D["S01000_T_6_1_12"].A == FieldAttribute.Item_NormalOutput) D["S01000_T_6_1_12"].S = "";
            //預金者
            if (D["S01000_T_6_1_13"].A == FieldAttribute.Item_NormalOutput) D["S01000_T_6_1_13"].S = "";
            #endregion
            #endregion

            // When K01000_T_1_1_31 is 0, the text is set to 非 and the method ends before the ratio
            // test.
            if (D["K01000_T_1_1_31"].I == 0)
            {
                D["K01000_T_1_1_36"].S = "非";
                return;
            }
            // T_1_1_9 is divided by K01000_T_1_1_35 through Utility.CalcDivision, rounded down to
            // 0 places, multiplied by 6 and compared with 240,000. A quotient of 40,000 gives
            // exactly 240,000 and so 非, while 40,001 gives 240,006 and so 要.
            if (Utility.RoundDown(Utility.CalcDivision(D["S01000_T_1_1_9"].C, D["K01000_T_1_1_35"].C), 0) * 6.0M > 240000.0M)
            {
                D["K01000_T_1_1_36"].S = "要";
            }
            else
            {
                D["K01000_T_1_1_36"].S = "非";
            }
        }

        /// <summary>
        /// Refuses exactly one change, NotNull to NormalInput, and leaves the item untouched in
        /// that case. Every other request, including NotNull to NormalOutput, NotInput or Hidden,
        /// overwrites A.
        /// </summary>
        private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_)
        {
            if (Item_.A == FieldAttribute.Item_NotNull
                && Value_ == FieldAttribute.Item_NormalInput)
            {
                return;
            }
            Item_.A = Value_;
        }
    }
}
