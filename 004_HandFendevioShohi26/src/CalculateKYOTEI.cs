/*
 * Fills the KYOTEI form. It fixes the kubun code to 電子通報, and routes the name fields and sets the
 * era codes the same way as the K01000 calculation. It then derives a month count and two codes
 * from it. The month count and T_3_1_11 are written only while their attribute is Calculated.
 * T_3_1_12 is mapped from whatever T_3_1_11 holds at the end: 11 gives 1, 3 gives 3, 1 gives 6,
 * and anything else gives 0.
 */
using System;
using Hand.Fendevio;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    public class CalculateKYOTEI : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "KYOTEI"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            D["X_SHINKOKUKBNkubunCD"].C = (int)ShinkokuKubunCD.電子通報;

            if (D["K01000_T_1_1_28"].C == 0)
            {
                D["X_NOZEISHAYAGOKN"].S = "";
                D["X_NOZEISHAYAGO"].S = "";
                D["X_NOZEISHANMKN"].S = D["K01000_T_1_1_8"].S;
                D["X_NOZEISHANM"].S = D["K01000_T_1_1_9"].S;
                D["X_DAIHYONMKN"].S = D["K01000_T_1_1_11"].S;
                D["X_DAIHYONM"].S = D["K01000_T_1_1_12"].S;
            }
            else
            {
                D["X_NOZEISHAYAGOKN"].S = D["K01000_T_1_1_8"].S;
                D["X_NOZEISHAYAGO"].S = D["K01000_T_1_1_9"].S;
                D["X_NOZEISHANMKN"].S = D["K01000_T_1_1_11"].S;
                D["X_NOZEISHANM"].S = D["K01000_T_1_1_12"].S;
                D["X_DAIHYONMKN"].S = "";
                D["X_DAIHYONM"].S = "";
            }

            D["X_KAZEIKIKANFROMera"].C = D["X_KAZEIKIKANFROMyy"].C != 0 ? 4 : 0;
            D["X_KAZEIKIKANTOera"].C = D["X_KAZEIKIKANTOyy"].C != 0 ? 4 : 0;

            D["K01000_T_3_1_1"].C = D["K01000_T_3_1_2"].C != 0 ? 4 : 0;
            D["K01000_T_3_1_5"].C = D["K01000_T_3_1_6"].C != 0 ? 4 : 0;
            
            // Œ↑PŒív‚ÌŒJ‰z”
            decimal Tukisuu_ = 0;
            // The count is the months from T_3_1_2/T_3_1_3 to T_3_1_6/T_3_1_7, plus 1 when T_3_1_8
            // is not below T_3_1_4. A T_3_1_8 of 0 gives 0.
            if (D["K01000_T_3_1_9"].A == FieldAttribute.Calculated)
            {
                Tukisuu_ = (D["K01000_T_3_1_6"].C - D["K01000_T_3_1_2"].C) * 12 +
                    (D["K01000_T_3_1_7"].C - D["K01000_T_3_1_3"].C);
                if (D["K01000_T_3_1_8"].C != 0)
                {
                    D["K01000_T_3_1_9"].C = Utility.NegativeToZero(D["K01000_T_3_1_8"].C >= D["K01000_T_3_1_4"].C ? Tukisuu_ + 1 : Tukisuu_);
                }
                else
                {
                    D["K01000_T_3_1_9"].C = 0;
                }
            }

            // ŠŠ”õŒË“I‹à‚Ì”õl
            if (D["K01000_T_3_1_11"].A == FieldAttribute.Calculated)
            {
                // A count of 0 gives 0, which also keeps the division below from having a zero
                // divisor.
                if (D["K01000_T_3_1_9"].C == 0)
                {
                    D["K01000_T_3_1_11"].C = 0;
                }
                else
                {
                    // Tukisuu_ is reused here for the quotient, rounded with 0 digits. Example:
                    // 6,000,000 over 12 gives 500,000; 500,000 × 3 = 1,500,000 is above 1,000,000,
                    // so the result is 3.
                    Tukisuu_ = Utility.RoundDown(D["K01000_T_3_1_10"].C / D["K01000_T_3_1_9"].C, 0);
                    D["K01000_T_3_1_11"].C = Tukisuu_ > 4000000 ? 11 :
                        Tukisuu_ * 3 > 1000000 ? 3 :
                        Tukisuu_ * 6 > 240000 ? 1 : 0;
                }
            }

            // ’ÈûŒË“I‹à‚Ì”õl
            D["K01000_T_3_1_12"].C = D["K01000_T_3_1_11"].C == 11 ? 1 : D["K01000_T_3_1_11"].C == 3 ? 3 : D["K01000_T_3_1_11"].C == 1 ? 6 : 0;


            D["X_HOJINKOJINKUBUN"].C = D["K01000_T_1_1_28"].C;
        }

        #endregion
    }
}
