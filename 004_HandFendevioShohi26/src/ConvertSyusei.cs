/*
 * Turns a return into its amended form. Four tax-excluded amount fields are set to
 * FieldAttribute.Normal and filled from other fields, then the return-kind code is advanced so
 * that it stays in step with X_SHINKOKUKBNkubunCD. Any failure is rethrown as a LambdaException.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    public static class ConvertSyusei
    {
        /// <summary>
        /// Adds the tax-excluded fields and moves the return type one step: 0 (確定) becomes 2 (修正),
        /// and 1 (中間) becomes 3 (修正中間).
        /// </summary>
        public static void Execute(DataManager D)
        {
            try
            {
                //税抜用　新加
                D["S01000_T_1_1_13"].A = FieldAttribute.Normal;
                D["S01000_T_2_1_8"].A = FieldAttribute.Normal;
                D["S02000_T_1_1_13"].A = FieldAttribute.Normal;
                D["S02000_T_2_1_8"].A = FieldAttribute.Normal;
                
                // Each new value is the first source minus the other two. For example, T_1_1_11 =
                // 1000, T_1_1_12 = 100 and T_1_1_8 = 80 give "820".
                D["S01000_T_1_1_13"].SS =
                    Convert.ToString(D["S01000_T_1_1_11"].C - D["S01000_T_1_1_12"].C - D["S01000_T_1_1_8"].C);
                D["S01000_T_2_1_8"].SS =
                     Convert.ToString(D["S01000_T_2_1_6"].C - D["S01000_T_2_1_7"].C - D["S01000_T_2_1_3"].C);
                D["S02000_T_1_1_13"].SS =
                     Convert.ToString(D["S02000_T_1_1_11"].C - D["S02000_T_1_1_12"].C - D["S02000_T_1_1_8"].C);
                D["S02000_T_2_1_8"].SS =
                     Convert.ToString(D["S02000_T_2_1_6"].C - D["S02000_T_2_1_7"].C - D["S02000_T_2_1_3"].C);

                // D["X_SHINKOKUKBNkubunCD"] をあわせる
                if (D["K01000_T_1_1_14"].S == "0")
                {
                    // Only the stored strings "0" and "1" are moved, so "2", "3" or any other
                    // value passes through unchanged. A second run therefore does not move a
                    // return past the amended kinds.
                    D["K01000_T_1_1_14"].SS = "2";
                    D["X_SHINKOKUKBNkubunCD"].SS = Convert.ToString((int)ShinkokuKubunCD.Kakutei_Syuusei);
                }
                else if (D["K01000_T_1_1_14"].S == "1")
                {
                    D["K01000_T_1_1_14"].SS = "3";
                    D["X_SHINKOKUKBNkubunCD"].SS = Convert.ToString((int)ShinkokuKubunCD.Tyuukan_Syuusei);
                }
                else
                {
                    // 0→2 1→3 以外は放っておく
                }
            }
            catch (Exception e)
            {
                // The original exception is kept as the inner exception.
                throw new LambdaException("データ変換エラー <ConvertSyusei>", e);
            }
        }
    }
}
