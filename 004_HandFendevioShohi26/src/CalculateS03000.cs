/*
 * Computes a chain of up to eleven billing periods and then derives the S03000 amounts, reading
 * and writing every value through the DataManager passed to Calculate. Row 1 starts on the taxable
 * period's start date, and each later row begins right after the previous row ends. Each row spans
 * the month count held in K01000_T_3_1_12. How many rows follow row 1 depends on the taxable
 * period's length in months and on the code in K01000_T_3_1_11. The row chosen by M15000_T_1_1_1
 * is copied into the S03000 items, and then a sales share and a tax amount are computed, with the
 * rate chosen by KazeiHantei.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26 {
	/// <summary>
	/// Implements ICalculate for form S03000 and keeps no state of its own, so every input and
	/// result lives in the DataManager handed to Calculate.
	/// </summary>
	public class CalculateS03000 : ICalculate {

		#region ICalculate メンバ

		public string FormName {
			get { return "S03000"; }
		}

		/// <summary>
		/// The stages run in a fixed order (row 1, the month count, rows 2 to 11, the flag items,
		/// then the S03000 items) because each stage reads values the previous one wrote;
		/// eventArgs_ is not read.
		/// </summary>
		public void Calculate(Hand.Fendevio.Lambda.DataManager D, EventArgs eventArgs_) {
            decimal wkDate = 0;

			// A zero period length clears row 1 to zeros instead of copying it from the taxable
			// period.
			bool seikyuuflg = (D["K01000_T_3_1_12"].I == 0);

			//請求期間初日
			D["M15000_T_2_1_2"].C = (seikyuuflg) ? 0 : D["X_KAZEIKIKANFROMyy"].C;
			D["M15000_T_2_1_3"].C = (seikyuuflg) ? 0 : D["X_KAZEIKIKANFROMmm"].C;
			D["M15000_T_2_1_4"].C = (seikyuuflg) ? 0 : D["X_KAZEIKIKANFROMdd"].C;
			
            // A row starting on the 1st ends in month start + N - 1, otherwise in month start + N,
            // where N is K01000_T_3_1_12; the year advances when that month passes 12.
            D["M15000_T_2_1_6"].C = (seikyuuflg) ? 0 :
                (D["M15000_T_2_1_4"].C == 1) ? ((D["M15000_T_2_1_3"].C + D["K01000_T_3_1_12"].C - 1) > 12) ? D["M15000_T_2_1_2"].C + 1 : D["M15000_T_2_1_2"].C
                : (D["M15000_T_2_1_3"].C + D["K01000_T_3_1_12"].C > 12) ? D["M15000_T_2_1_2"].C + 1 : D["M15000_T_2_1_2"].C;

            wkDate = (D["M15000_T_2_1_3"].C + D["K01000_T_3_1_12"].C);

            // Same month arithmetic as the year above, wrapped into 1..12. Example: start 12/1
            // with N = 3 gives wkDate 15, and 15 - 1 = 14 > 12, so the end month is 15 - 13 = 2 of
            // the next year; start 5/15 with N = 1 ends in month 6 of the same year.
            D["M15000_T_2_1_7"].C = (seikyuuflg) ? 0 :
                ( D["M15000_T_2_1_4"].C == 1 ) ? (wkDate - 1) > 12 ? wkDate - 13
                                              : (wkDate - 1)
                                     : wkDate > 12 ? wkDate - 12
                                         : wkDate;


			D["M15000_T_3_1_1"].C = CalculateK01000.CalcEndDay(D["M15000_T_2_1_6"].C, D["M15000_T_2_1_7"].C);
			
			// A row starting on the 1st ends on the CalcEndDay value stored above; otherwise it
			// ends the day before its start day, capped at that value. Example: start day 15 gives
			// 14, and start day 31 with an end-month value of 30 gives 30.
			D["M15000_T_2_1_8"].C = (seikyuuflg) ? 0 :
				(D["M15000_T_2_1_4"].C == 1) ? D["M15000_T_3_1_1"].C
				: ((D["M15000_T_2_1_4"].C - 1) > D["M15000_T_3_1_1"].C) ? D["M15000_T_3_1_1"].C
				: D["M15000_T_2_1_4"].C - 1;
			
			// Without an end day the month count is 0. Otherwise, from 4/1 to next year's 3/31
			// gives 12 + (3 - 4) = 11, plus 1 because 31 >= 1, so 12.
			if (D["X_KAZEIKIKANTOdd"].C != 0) {
				D["M15000_T_3_1_2"].C = ((D["X_KAZEIKIKANTOyy"].C - D["X_KAZEIKIKANFROMyy"].C) * 12) + (D["X_KAZEIKIKANTOmm"].C - D["X_KAZEIKIKANFROMmm"].C);
				if (D["X_KAZEIKIKANTOdd"].C >= D["X_KAZEIKIKANFROMdd"].C) {
					D["M15000_T_3_1_2"].C++;
				}
				// An end date before the start date gives a negative count, which is held at zero
				// here.
				D["M15000_T_3_1_2"].C = Utility.NegativeToZero(D["M15000_T_3_1_2"].C);

			} else {
				D["M15000_T_3_1_2"].C = 0;
			}

			//合計月数を設定
			D["M15000_T_3_1_3"].C = 
                 D["K01000_T_3_1_11"].C == 11 ? Utility.NegativeToZero( D["M15000_T_3_1_2"].C - 2 )
               : D["K01000_T_3_1_11"].C ==  3 ? Utility.NegativeToZero( Utility.RoundUp(D["M15000_T_3_1_2"].C / 3, 0) - 2 )      
               : 0;


            decimal wkEndDay = 0, wkDateNisai = 0;
            string wk数 = "", wk数2 = "";

            // kazeiKikan counts down the rows still to fill after row 1. Code 11 gives months - 2,
            // code 3 gives months / 3 rounded up minus 2, each held at zero, and any other code
            // gives 0. Example: 12 months with code 3 gives 4 - 2 = 2 rows.
            decimal kazeiKikan = D["M15000_T_3_1_3"].C;

            // Row i + 2 is built from row i + 1, so at most 10 rows follow row 1; once kazeiKikan
            // reaches zero every remaining row is overwritten with zeros.
            for (int i=0; i<=9; i ++ )
            {
                wk数  = Convert.ToString( i + 1);
                wk数2 = Convert.ToString( i + 2 );

				if ( kazeiKikan != 0 )
                {
                    wkEndDay = CalculateK01000.CalcEndDay(
                                D["M15000_T_2_" + wk数 + "_6"].C, D["M15000_T_2_" + wk数 + "_7"].C);

     				// If the previous row ended on the CalcEndDay value for its end month, the
     				// next row starts on the 1st of the following month, with December rolling to
     				// January of the next year.
     				if ( D["M15000_T_2_" + wk数 + "_8"].C == wkEndDay )
                    {
                        if (D["M15000_T_2_" + wk数 + "_7"].C == 12)
                        {
                            D["M15000_T_2_" + wk数2 + "_2"].C = D["M15000_T_2_" + wk数 + "_6"].C + 1; //年
                            D["M15000_T_2_" + wk数2 + "_3"].C = 1; //月
                        }
                        else
                        {
                            D["M15000_T_2_" + wk数2 + "_2"].C = D["M15000_T_2_" + wk数 + "_6"].C; //年
                            D["M15000_T_2_" + wk数2 + "_3"].C = D["M15000_T_2_" + wk数 + "_7"].C + 1; //月
                        }
                        D["M15000_T_2_" + wk数2 + "_4"].C = 1;  //日(1日固定)

                    }
                    else
                    {
                        // Otherwise the next row starts the day after the previous end, in the
                        // same year and month.
                        D["M15000_T_2_" + wk数2 + "_2"].C = D["M15000_T_2_" + wk数 + "_6"].C; //年
                        D["M15000_T_2_" + wk数2 + "_3"].C = D["M15000_T_2_" + wk数 + "_7"].C; //月
                        D["M15000_T_2_" + wk数2 + "_4"].C = D["M15000_T_2_" + wk数 + "_8"].C + 1; //日
                    }

                    // The new row's end year, month and day follow the same rules as row 1 above,
                    // so both places must change together.
                    wkDate = (D["M15000_T_2_" + wk数2 + "_4"].C == 1) ? (D["M15000_T_2_" + wk数2 + "_3"].C + D["K01000_T_3_1_12"].C - 1)
                                                   : D["M15000_T_2_" + wk数2 + "_3"].C + D["K01000_T_3_1_12"].C;

                    if (D["M15000_T_2_" + wk数2 + "_4"].C == 1)
                    {
                        if (wkDate > 12)
                        {
                            D["M15000_T_2_" + wk数2 + "_6"].C = D["M15000_T_2_" + wk数2 + "_2"].C + 1;
                            D["M15000_T_2_" + wk数2 + "_7"].C = D["M15000_T_2_" + wk数2 + "_3"].C + D["K01000_T_3_1_12"].C - 13;
                        }
                        else
                        {
                            D["M15000_T_2_" + wk数2 + "_6"].C = D["M15000_T_2_" + wk数2 + "_2"].C;
                            D["M15000_T_2_" + wk数2 + "_7"].C = D["M15000_T_2_" + wk数2 + "_3"].C + D["K01000_T_3_1_12"].C -1;
                        }
                    }
                    else
                    {
                        if (D["M15000_T_2_" + wk数2 + "_3"].C + D["K01000_T_3_1_12"].C > 12)
                        {
                            D["M15000_T_2_" + wk数2 + "_6"].C = D["M15000_T_2_" + wk数2 + "_2"].C + 1;
                            D["M15000_T_2_" + wk数2 + "_7"].C = D["M15000_T_2_" + wk数2 + "_3"].C + D["K01000_T_3_1_12"].C - 12;
                        }
                        else
                        {
                            D["M15000_T_2_" + wk数2 + "_6"].C = D["M15000_T_2_" + wk数2 + "_2"].C;
                            D["M15000_T_2_" + wk数2 + "_7"].C = D["M15000_T_2_" + wk数2 + "_3"].C + D["K01000_T_3_1_12"].C;
                        }
                    }

                    //請求終了日
                    wkDateNisai = CalculateK01000.CalcEndDay(D["M15000_T_2_" + wk数2 + "_6"].C, D["M15000_T_2_" + wk数2 + "_7"].C);
                    if (D["M15000_T_2_" + wk数2 + "_4"].C == 1)
                    {
                        D["M15000_T_2_" + wk数2 + "_8"].C = wkDateNisai;
                    }
                    else if ((D["M15000_T_2_" + wk数2 + "_4"].C - 1) > wkDateNisai)
                    {
                        D["M15000_T_2_" + wk数2 + "_8"].C = wkDateNisai;
                    }
                    else
                    {
                        D["M15000_T_2_" + wk数2 + "_8"].C = D["M15000_T_2_" + wk数2 + "_4"].C - 1;
                    }

                    // Decremented only for filled rows, so the filled rows after row 1 match the
                    // starting count, up to 10.
                    kazeiKikan -= 1;

                } 
                else
                {
                    //合計月数が０以下の場合はゼロを埋める
                    D["M15000_T_2_" + wk数2 + "_2"].C = 0; 
                    D["M15000_T_2_" + wk数2 + "_3"].C = 0; 
                    D["M15000_T_2_" + wk数2 + "_4"].C = 0; 
                    D["M15000_T_2_" + wk数2 + "_6"].C = 0; 
                    D["M15000_T_2_" + wk数2 + "_7"].C = 0; 
                    D["M15000_T_2_" + wk数2 + "_8"].C = 0; 
                }
            }
            
            for (int i=0; i<=10; i ++ )
            {
                wk数 = Convert.ToString(1 + i);

                // For rows 1 to 11, items _1, _5 and _9 become 4 when the paired _2, _6 and _10
                // value is nonzero, and 0 otherwise.
                D["M15000_T_2_" + wk数 + "_1"].C = (D["M15000_T_2_" + wk数 + "_2"].C != 0) ? 4 : 0;
                D["M15000_T_2_" + wk数 + "_5"].C = (D["M15000_T_2_" + wk数 + "_6"].C != 0) ? 4 : 0;
                D["M15000_T_2_" + wk数 + "_9"].C = (D["M15000_T_2_" + wk数 + "_10"].C != 0) ? 4 : 0;
                
            }

			//別紙

            decimal wkLine = D["M15000_T_1_1_1"].C;

            //課税対象行数

            D["S03000_T_1_1_1"].C = D["M15000_T_2_" + Convert.ToString(wkLine + 1) + "_9"].C;
			// These copies read row wkLine + 1, so M15000_T_1_1_1 is a zero-based row index and 0
			// selects row 1.
			D["S03000_T_1_1_2"].C = D["M15000_T_2_" + Convert.ToString(wkLine + 1) + "_10"].C;
            D["S03000_T_1_1_3"].C = D["M15000_T_2_" + Convert.ToString(wkLine + 1) + "_11"].C;
            D["S03000_T_1_1_4"].C = D["M15000_T_2_" + Convert.ToString(wkLine + 1) + "_12"].C;
			// Uses the same 4-or-0 rule as the row flags, based on S03000_T_1_1_6.
			D["S03000_T_1_1_5"].C = (D["S03000_T_1_1_6"].C != 0) ? 4 : 0; // 適格請求書区分

			D["S03000_T_1_1_9"].C = D["K01000_T_3_1_10"].C;
			D["S03000_T_1_1_10"].C = D["M15000_T_2_" + Convert.ToString(wkLine + 1) + "_1"].C;
			D["S03000_T_1_1_11"].C = D["M15000_T_2_" + Convert.ToString(wkLine + 1) + "_2"].C;
			D["S03000_T_1_1_12"].C = D["M15000_T_2_" + Convert.ToString(wkLine + 1) + "_3"].C;
			D["S03000_T_1_1_13"].C = D["M15000_T_2_" + Convert.ToString(wkLine + 1) + "_4"].C;
			D["S03000_T_1_1_14"].C = D["M15000_T_2_" + Convert.ToString(wkLine + 1) + "_5"].C;
			D["S03000_T_1_1_15"].C = D["M15000_T_2_" + Convert.ToString(wkLine + 1) + "_6"].C;
			D["S03000_T_1_1_16"].C = D["M15000_T_2_" + Convert.ToString(wkLine + 1) + "_7"].C;
			D["S03000_T_1_1_17"].C = D["M15000_T_2_" + Convert.ToString(wkLine + 1) + "_8"].C;
			D["S03000_T_1_1_18"].C = D["K01000_T_3_1_12"].C;

			//課税対象期間売上
			D["S03000_T_1_1_19"].C = D["K01000_T_3_1_9"].C;

            // The zero check avoids dividing by a zero _19. The quotient is floored before
            // multiplying: _9 = 120000, _19 = 12 and _18 = 3 give 10000 * 3 = 30000.
            D["S03000_T_1_1_20"].C = D["S03000_T_1_1_19"].C == 0 ? 0
                                    : Utility.RoundDown((Math.Floor(D["S03000_T_1_1_9"].C / D["S03000_T_1_1_19"].C)) * D["S03000_T_1_1_18"].C, 2);
			//課税対象消費税計算
            //平成26年4月1日以降か否かで割合を切り替える
            if (KazeiHantei(D))
            {
				// For 30000 this gives about 8095.24 before Utility.RoundDown, while the 0.25
				// branch gives 7500.
				D["S03000_T_1_1_21"].C = Utility.RoundDown(D["S03000_T_1_1_20"].C * 17 / 63, 2);
			} else {
				D["S03000_T_1_1_21"].C = Utility.RoundDown(D["S03000_T_1_1_20"].C * 0.25m, 2);

			}
			D["S03000_T_1_1_22"].C = D["S03000_T_1_1_20"].C + D["S03000_T_1_1_21"].C;
			// _23 is rewritten through SS from its rounded C value before the next line reads C.
			D["S03000_T_1_1_23"].SS = Convert.ToString(Utility.RoundDown(D["S03000_T_1_1_23"].C, 2)); //科目の補正
			// A nonzero _23 is subtracted from _20 and the result is floored at zero; _26 does the
			// same for _21 against _25, and _27 adds the two remainders.
			D["S03000_T_1_1_24"].C = (D["S03000_T_1_1_23"].C != 0) ? Utility.NegativeToZero(D["S03000_T_1_1_20"].C - D["S03000_T_1_1_23"].C) : 0;
			D["S03000_T_1_1_25"].SS = Convert.ToString(Utility.RoundDown(D["S03000_T_1_1_25"].C, 2)); //科目の補正
			D["S03000_T_1_1_26"].C = (D["S03000_T_1_1_25"].C != 0) ? Utility.NegativeToZero(D["S03000_T_1_1_21"].C - D["S03000_T_1_1_25"].C) : 0;
			D["S03000_T_1_1_27"].C = D["S03000_T_1_1_24"].C + D["S03000_T_1_1_26"].C;
            
        }
        /// <summary>
        /// 平成26年4月1日以降か判定する。
        /// TRUE:平成26年4月1日以降
        /// FALSE:平成26年4月1日前
        /// </summary>
        /// <param name="D"></param>
        /// <returns></returns>
        private bool KazeiHantei(Hand.Fendevio.Lambda.DataManager D)
        {
            //課税期間開始日が平成26年4月1日以降か判定する
            try
            {
                // The start date is built by Utility.WarekiToDateTime from era code 4 and the
                // stored year, month and day; a start date equal to this one counts as on or after
                // it.
                DateTime WakuchuGendaiBi = new DateTime(2014, 4, 1);    // 施工日2014/4/1

                // 課税期間開始日を取得する。
                DateTime kazeiKikanFromBi = Utility.WarekiToDateTime(4
                                                            , D["X_KAZEIKIKANFROMyy"].I
                                                            , D["X_KAZEIKIKANFROMmm"].I
                                                            , D["X_KAZEIKIKANFROMdd"].I);

                if (DateTime.Compare(kazeiKikanFromBi, WakuchuGendaiBi) >= 0)
                {
                    return true;
                }
            }
            catch { }
            // Any exception from the conversion or comparison is swallowed by the empty catch, so
            // the result is false and Calculate uses the 0.25 rate.
            return false;
        }
		#endregion
	}
}
