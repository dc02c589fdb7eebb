/*
 * Derives the K01000 form's dependent items in a DataManager from the entered ones. It sets the
 * kubun code, locks or unlocks items by flags, and copies name fields into X_ items. It then
 * builds a date range that starts the day after the X_KAZEIKIKAN end date, and finally counts the
 * months in either the X_KAZEIKIKAN or the X_TYUKANKIKAN period. Order matters: attributes are set
 * before the date parts they zero, and the X_TYUKANKIKAN era codes are taken after that zeroing.
 * The public static CalcEndDay supplies month lengths.
 */
using System;
using Hand.Fendevio;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    public class CalculateK01000 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "K01000"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // This is one more than T_1_1_14, so 0 gives 1; the result is compared with
            // ShinkokuKubunCD values below.
            D["X_SHINKOKUKBNkubunCD"].C = D["K01000_T_1_1_14"].C + 1;

            // When T_1_1_28 is 0, T_1_1_29 is disabled and also zeroed, so no earlier value stays
            // behind.
            if (D["K01000_T_1_1_28"].C == 0)
            {
                D["K01000_T_1_1_29"].A = FieldAttribute.Disabled;
                D["K01000_T_1_1_29"].C = 0;
            }
            else
            {
                D["K01000_T_1_1_29"].A = FieldAttribute.Input;
            }

            // The same flag routes the names. At 0, items 8/9 fill X_NOZEISHANM* and items 11/12
            // fill X_DAIHYONM*. Otherwise items 8/9 fill X_NOZEISHAYAGO*, items 11/12 fill
            // X_NOZEISHANM*, and the X_DAIHYONM* pair is emptied.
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

            D["X_KAZEIKIKANTOKUREI"].C = D["K01000_T_1_1_31"].C;

            if (D["K01000_T_1_1_31"].C == 0)
            {
                D["K01000_T_1_1_32"].A = FieldAttribute.Input;
            }
            else
            {
                D["K01000_T_1_1_32"].A = FieldAttribute.Disabled;
                D["K01000_T_1_1_32"].S = "";
            }

            if (D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei || D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei_Syuusei)
            {
                D["X_TYUKANKIKANFROMyy"].A = FieldAttribute.Disabled;
                D["X_TYUKANKIKANFROMmm"].A = FieldAttribute.Disabled;
                D["X_TYUKANKIKANFROMdd"].A = FieldAttribute.Disabled;
                D["X_TYUKANKIKANTOyy"].A = FieldAttribute.Disabled;
                D["X_TYUKANKIKANTOmm"].A = FieldAttribute.Disabled;
                D["X_TYUKANKIKANTOdd"].A = FieldAttribute.Disabled;
            }
            else
            {
                D["X_TYUKANKIKANFROMyy"].A = FieldAttribute.Input;
                D["X_TYUKANKIKANFROMmm"].A = FieldAttribute.Input;
                D["X_TYUKANKIKANFROMdd"].A = FieldAttribute.Input;
                D["X_TYUKANKIKANTOyy"].A = FieldAttribute.Input;
                D["X_TYUKANKIKANTOmm"].A = FieldAttribute.Input;
                D["X_TYUKANKIKANTOdd"].A = FieldAttribute.Input;
            }

            D["X_KAZEIKIKANFROMera"].C = D["X_KAZEIKIKANFROMyy"].C != 0 ? 4 : 0;
            D["X_KAZEIKIKANTOera"].C = D["X_KAZEIKIKANTOyy"].C != 0 ? 4 : 0;

            // This runs after the attributes are set, so for the two Kakutei kinds all six
            // X_TYUKANKIKAN parts become 0, and their era codes below become 0 too.
            if(D["X_TYUKANKIKANFROMyy"].A != FieldAttribute.Input) D["X_TYUKANKIKANFROMyy"].C=0;
            if(D["X_TYUKANKIKANFROMmm"].A != FieldAttribute.Input) D["X_TYUKANKIKANFROMmm"].C=0;
            if(D["X_TYUKANKIKANFROMdd"].A != FieldAttribute.Input) D["X_TYUKANKIKANFROMdd"].C=0;
            if(D["X_TYUKANKIKANTOyy"].A != FieldAttribute.Input) D["X_TYUKANKIKANTOyy"].C=0;
            if(D["X_TYUKANKIKANTOmm"].A != FieldAttribute.Input) D["X_TYUKANKIKANTOmm"].C=0;
            if(D["X_TYUKANKIKANTOdd"].A != FieldAttribute.Input) D["X_TYUKANKIKANTOdd"].C=0;

            D["X_TYUKANKIKANFROMera"].C = D["X_TYUKANKIKANFROMyy"].C != 0 ? 4 : 0;
            D["X_TYUKANKIKANTOera"].C = D["X_TYUKANKIKANTOyy"].C != 0 ? 4 : 0;
            D["X_TEISYUTSUDAYera"].C = D["X_TEISYUTSUDAYyy"].C != 0 ? 4 : 0;
            
            // T_2_1_1 to T_2_1_3 form the day after the X_KAZEIKIKAN end date. 12/31 moves to the
            // next year. A month's last day moves to day 1 of the next month, with 12 wrapping to
            // 1. Any other day adds 1. Examples: 3/31 gives 4/1, and 3/15 gives 3/16.
            if (D["X_KAZEIKIKANTOmm"].C == 12 && D["X_KAZEIKIKANTOdd"].C == 31)
            {
                D["K01000_T_2_1_1"].C = D["X_KAZEIKIKANTOyy"].C + 1;
            }
            else
            {
                D["K01000_T_2_1_1"].C = D["X_KAZEIKIKANTOyy"].C;
            }

            // CalcEndDay returns 0 for a year of 0 or less, so a day of 0 then counts as month end
            // and gives day 1.
            decimal yEND_ = CalcEndDay(D["X_KAZEIKIKANTOyy"].C, D["X_KAZEIKIKANTOmm"].C);
            if (D["X_KAZEIKIKANTOdd"].C == yEND_)
            {
                D["K01000_T_2_1_2"].C = D["X_KAZEIKIKANTOmm"].C >= 12 ? 1 : D["X_KAZEIKIKANTOmm"].C + 1;
                D["K01000_T_2_1_3"].C = 1;
            }
            else
            {
                D["K01000_T_2_1_2"].C = D["X_KAZEIKIKANTOmm"].C;
                D["K01000_T_2_1_3"].C = D["X_KAZEIKIKANTOdd"].C + 1;
            }

            // T_2_1_4 and T_2_1_5 are the range's end year and month. When T_1_1_31 is 1, the end
            // is the same month one year on. For "一月ごと" it is the start month, or the next month
            // when the start day is past 1. Otherwise it is two months on, or three when the start
            // day is past 1. A month past 12 wraps into the next year.
            if (D["K01000_T_1_1_31"].C == 1)
            {
                D["K01000_T_2_1_4"].C = D["X_KAZEIKIKANTOyy"].C + 1;
            }
            else if (D["K01000_T_1_1_32"].S == "一月ごと")
            {
                D["K01000_T_2_1_4"].C = ((D["K01000_T_2_1_2"].C == 12) & (D["K01000_T_2_1_3"].C > 1)) ? D["K01000_T_2_1_1"].C + 1 : D["K01000_T_2_1_1"].C;
            }
            else if (D["K01000_T_2_1_3"].C == 1)
            {
                D["K01000_T_2_1_4"].C = (D["K01000_T_2_1_2"].C + 2 > 12) ? D["K01000_T_2_1_1"].C + 1 : D["K01000_T_2_1_1"].C;
            }
            else
            {
                D["K01000_T_2_1_4"].C = (D["K01000_T_2_1_2"].C + 3 > 12) ? D["K01000_T_2_1_1"].C + 1 : D["K01000_T_2_1_1"].C;
            }

            if (D["K01000_T_1_1_31"].I == 1)
            {
                D["K01000_T_2_1_5"].C = D["X_KAZEIKIKANTOmm"].C;
            }
            else if (D["K01000_T_1_1_32"].S == "一月ごと")
            {
                D["K01000_T_2_1_5"].C = (D["K01000_T_2_1_3"].C > 1) ? (D["K01000_T_2_1_2"].C + 1 > 12 ? 1 : D["K01000_T_2_1_2"].C + 1) : D["K01000_T_2_1_2"].C;
            }
            else
            {
                D["K01000_T_2_1_5"].C = (D["K01000_T_2_1_3"].C > 1) ? (((D["K01000_T_2_1_2"].C + 3) > 12) ? (D["K01000_T_2_1_2"].C + 3 - 12) : D["K01000_T_2_1_2"].C + 3) : (((D["K01000_T_2_1_2"].C + 2) > 12) ? (D["K01000_T_2_1_2"].C + 2 - 12) : D["K01000_T_2_1_2"].C + 2);
            }
            
            decimal Mitsumori_ = CalcEndDay(D["K01000_T_2_1_4"].C, D["K01000_T_2_1_5"].C);
            // Example: end 11/29 gives start 11/30, which falls in the last branch above, so the
            // end is month 2 of the next year. In a non-leap year that month has 28 days, so the
            // day is min(29, 28) = 28.
            D["K01000_T_2_1_6"].C = D["K01000_T_2_1_3"].C == 1 ? Mitsumori_ : ((D["K01000_T_2_1_3"].C - 1) > Mitsumori_) ? Mitsumori_ : (D["K01000_T_2_1_3"].C - 1);

            // Starts up to year 15, or in year 16 up to month 3, use the 200,000,000 limit; later
            // starts use 50,000,000. Above the limit, SS becomes "0"; otherwise it is left as is.
            if (D["X_KAZEIKIKANFROMyy"].C <= 15 || (D["X_KAZEIKIKANFROMyy"].C == 16 && D["X_KAZEIKIKANFROMmm"].C <= 3))
            {
                if (D["K01000_T_1_1_25"].C > 200000000)
                {
                    D["K01000_T_1_1_26"].SS = "0";
                }
            }
            else
            {
                if (D["K01000_T_1_1_25"].C > 50000000)
                {
                    D["K01000_T_1_1_26"].SS = "0";
                }
            }

            D["X_HOJINKOJINKUBUN"].C = D["K01000_T_1_1_28"].C;

            decimal Riekinissuu_ = 0;
            ShinkokuKubunCD ShinkokuKubunCD_ = UtilityShohi.GetShinkokuKubun(D);
            // The Kakutei kinds count the X_KAZEIKIKAN period with a cap of 12; the other kinds
            // count the X_TYUKANKIKAN period with a cap of 6.
            string UpTyuuKankan_ = ((ShinkokuKubunCD_ == ShinkokuKubunCD.Kakutei) || (ShinkokuKubunCD_ == ShinkokuKubunCD.Kakutei_Syuusei) ? "X_KAZEIKIKAN" : "X_TYUKANKIKAN");
            decimal Syoumitsukikann_ = ((ShinkokuKubunCD_ == ShinkokuKubunCD.Kakutei) || (ShinkokuKubunCD_ == ShinkokuKubunCD.Kakutei_Syuusei) ? 12 : 6);

            // Example: 4/1 to 3/31 of the next year gives 12 − 1 + 1 = 12. An end day of 0 gives
            // 0.
            Riekinissuu_ = ((D[UpTyuuKankan_ + "TOyy"].C - D[UpTyuuKankan_ + "FROMyy"].C) * 12) + (D[UpTyuuKankan_ + "TOmm"].C - D[UpTyuuKankan_ + "FROMmm"].C);
            Riekinissuu_ = Utility.NegativeToZero(Riekinissuu_ + ((D[UpTyuuKankan_ + "TOdd"].C >= D[UpTyuuKankan_ + "FROMdd"].C) ? 1 : 0));
            Riekinissuu_ = (Riekinissuu_ > Syoumitsukikann_) ? Syoumitsukikann_ : Riekinissuu_;
            D["K01000_T_1_1_35"].C = (D[UpTyuuKankan_ + "TOdd"].C == 0) ? 0 : Riekinissuu_;
        }
        
        /// <summary>
        /// Returns 0 for a year of 0 or less, and 31 or 30 for the listed months. Any other month,
        /// February or an out-of-range value, gets 29 or 28 from a leap test on Ye_ + 1988. For
        /// example, Ye_ 24 tests 2012 and gives 29.
        /// </summary>
        public static decimal CalcEndDay(decimal Ye_, decimal Mo_)
        {
            if (Ye_ <= 0)
            {
                return 0;
            }
            else if (Mo_ == 1 || Mo_ == 3 || Mo_ == 5 || Mo_ == 7 || Mo_ == 8 || Mo_ == 10 || Mo_ == 12)
            {
                return 31;
            }
            else if (Mo_ == 4 || Mo_ == 6 || Mo_ == 9 || Mo_ == 11)
            {
                return 30;
            }
            else if (DateTime.IsLeapYear(((int)Ye_) + 1988))
            {
                return 29;
            }
            else
            {
                return 28;
            }
        }

        #endregion
    }
}
