/*
 * Fills the H05000 form's fields in a DataManager from values under S02000 and M03000 keys: a net
 * amount, a single-category reduced amount, per-category points, shares and quantities, twelve
 * candidate return amounts, and the largest of them. Calculate runs top to bottom in one pass, and
 * each section reads fields written by the one before, so the order of statements is the order of
 * dependencies. The local flag set in section (2) gates sections (3) and (4): when exactly one
 * category is positive, those sections write zeros. SetFieldAttribute only changes how five
 * quantity fields are shown, and it never replaces an ALL attribute with DIS_YELLOW.
 */
namespace Hand.Fendevio.Shohi26
{
	using System;
	using Hand.Fendevio.Lambda;

	// 計算
	public class CalculateH05000 : ICalculate
	{
		/// <summary>
		/// 自身のフォーム名
		/// </summary>
		public string FormName
		{
			get
			{
				// Matches the H05000_ prefix of every key that Calculate writes.
				return "H05000";
			}
		}

		/// <summary>
		/// 計算を実行します。
		/// </summary>
		public void Calculate( DataManager D , EventArgs eventArgs_ )
		{
//--変数宣言--//
			decimal Sum  = 0;
//--------------------//

			if( D[ "S02000_T_3_1_5" ].C == 1 )
			{
				// When S02000_T_3_1_5 is 1, the five quantity fields of section (3) get
				// DIS_YELLOW; otherwise they get TXT_NUM_AVAIL. This only sets attributes, and the
				// values of these fields are still recomputed further down in either case.
				SetFieldAttribute( D[ "H05000_T_3_6_2" ] , FieldAttribute.DIS_YELLOW );
				SetFieldAttribute( D[ "H05000_T_3_6_3" ] , FieldAttribute.DIS_YELLOW );
				SetFieldAttribute( D[ "H05000_T_3_6_4" ] , FieldAttribute.DIS_YELLOW );
				SetFieldAttribute( D[ "H05000_T_3_6_5" ] , FieldAttribute.DIS_YELLOW );
				SetFieldAttribute( D[ "H05000_T_3_6_6" ] , FieldAttribute.DIS_YELLOW );
			}
			else
			{
				SetFieldAttribute( D[ "H05000_T_3_6_2" ] , FieldAttribute.TXT_NUM_AVAIL );
				SetFieldAttribute( D[ "H05000_T_3_6_3" ] , FieldAttribute.TXT_NUM_AVAIL );
				SetFieldAttribute( D[ "H05000_T_3_6_4" ] , FieldAttribute.TXT_NUM_AVAIL );
				SetFieldAttribute( D[ "H05000_T_3_6_5" ] , FieldAttribute.TXT_NUM_AVAIL );
				SetFieldAttribute( D[ "H05000_T_3_6_6" ] , FieldAttribute.TXT_NUM_AVAIL );
			}

			// （１）件数と金額
			// 件数(Ａ＋Ｂ－Ｃ)
			D[ "H05000_T_1_2_1" ].C = D[ "S02000_T_1_1_2" ].C;
			// 金額(Ａ＋Ｂ－Ｃ)
			D[ "H05000_T_1_2_2" ].C = D[ "S02000_T_1_1_3" ].C;
			// 金額(Ｃ－Ａ)
			D[ "H05000_T_1_2_3" ].C = D[ "S02000_T_1_1_5" ].C;
			// 金額＝金額(Ａ＋Ｂ－Ｃ)金額(Ａ＋Ｂ－Ｃ)－金額(Ｃ－Ａ)
			D[ "H05000_T_1_2_4" ].C = Utility.NegativeToZero( D[ "H05000_T_1_2_1" ].C + D[ "H05000_T_1_2_2" ].C - D[ "H05000_T_1_2_3" ].C );

			// （２）返戻事項
			// 諸費用ⅠＡ
			decimal A = Utility.NegativeToZero( D[ "M03000_T_2_3_13" ].C );
			// 諸費用ⅠＢ
			decimal B = Utility.NegativeToZero( D[ "M03000_T_2_3_14" ].C );
			// 諸費用ⅠＣ
			decimal C = Utility.NegativeToZero( D[ "M03000_T_2_3_15" ].C );
			// 諸費用ⅠＥ
			decimal E = Utility.NegativeToZero( D[ "M03000_T_2_3_16" ].C );
			// 諸費用ⅠＦ
			decimal F = Utility.NegativeToZero( D[ "M03000_T_2_3_17" ].C );

			// フラグ
			bool isSingleCategory_ = false;

			// Both code fields are reset because T_2_1_1 is written only in a single-category
			// branch and T_2_1_2 only in section (4)'s 75 check. Without the reset, a code from an
			// earlier run would survive. T_1_2_5 needs no reset, because every branch below writes
			// it.
			D[ "H05000_T_2_1_1" ].C = 0;
			D[ "H05000_T_2_1_2" ].C = 0;

			// A single-category rate applies only when exactly one of A, B, C, E, F is positive.
			// They were clamped at zero, so "<= 0" here means zero. For example, with only B = 500
			// and H05000_T_1_2_4 = 1234, the amount is floor(1234 × 0.8) = 987 and the code is 2.
			// Any mix of categories leaves isSingleCategory_ false, which zeroes this amount and
			// hands the work to sections (3) and (4).
			if( A > 0 )
			{
				// Each positive variable is tested against the other four. A second positive value
				// fails this test wherever it falls in the else-if order, so the order only
				// decides which test runs.
				if( B <= 0 && C <= 0 && E<= 0 && F <= 0 )
				{
					// The category-to-rate pairing A 0.9, B 0.8, C 0.7, E 0.6, F 0.5 is the same
					// one used by the weighted sums and the 75 checks in section (4).
					D[ "H05000_T_1_2_5" ].C = Utility.RoundDown( D[ "H05000_T_1_2_4" ].C * 0.9M , 0 );
					isSingleCategory_ = true;
					// T_2_1_1 records which single category matched, 1 for A through 5 for F. In
					// every other case it keeps the 0 from the reset.
					D[ "H05000_T_2_1_1" ].C = 1;
				}
				else
				{
					D[ "H05000_T_1_2_5" ].C = 0;
				}
			}
			else if( B > 0 )
			{
				if( A <= 0 && C <= 0 && E <= 0 && F <= 0 )
				{
					D[ "H05000_T_1_2_5" ].C = Utility.RoundDown( D[ "H05000_T_1_2_4" ].C * 0.8M , 0 );
					isSingleCategory_ = true;
					D[ "H05000_T_2_1_1" ].C = 2;
				}
				else
				{
					D[ "H05000_T_1_2_5" ].C = 0;
				}
			}
			else if( C > 0 )
			{
				if( A <= 0 && B <= 0 && E <= 0 && F <= 0 )
				{
					D[ "H05000_T_1_2_5" ].C = Utility.RoundDown( D[ "H05000_T_1_2_4" ].C * 0.7M , 0 );
					isSingleCategory_ = true;
					D[ "H05000_T_2_1_1" ].C = 3;
				}
				else
				{
					D[ "H05000_T_1_2_5" ].C = 0;
				}
			}
			else if( E > 0 )
			{
				if( A <= 0 && B <= 0 && C <= 0 && F <= 0 )
				{
					D[ "H05000_T_1_2_5" ].C = Utility.RoundDown( D[ "H05000_T_1_2_4" ].C * 0.6M , 0 );
					isSingleCategory_ = true;
					D[ "H05000_T_2_1_1" ].C = 4;
				}
				else
				{
					D[ "H05000_T_1_2_5" ].C = 0;
				}
			}
			else if( F > 0 )
			{
				if( A <= 0 && B <= 0 && C <= 0 && E <= 0 )
				{
					D[ "H05000_T_1_2_5" ].C = Utility.RoundDown( D[ "H05000_T_1_2_4" ].C * 0.5M , 0 );
					isSingleCategory_ = true;
					D[ "H05000_T_2_1_1" ].C = 5;
				}
				else
				{
					D[ "H05000_T_1_2_5" ].C = 0;
				}
			}
			else
			{
				// Reached when A, B, C, E and F are all zero. The amount is 0 and the flag stays
				// false, so sections (3) and (4) run on all-zero points and every amount they
				// write, including the final maximum, comes out 0.
				D[ "H05000_T_1_2_5" ].C = 0;
			}

			// （３）診療報酬点数から本体分を控除して算定した減額
			// 請求点数(医科物件)
			D[ "H05000_T_3_3_2" ].C = ( isSingleCategory_ == false ) ? A : 0;
			// 請求点数(医科医学管理)
			D[ "H05000_T_3_3_3" ].C = ( isSingleCategory_ == false ) ? B : 0;
			// 請求点数(歯科物件)
			D[ "H05000_T_3_3_4" ].C = ( isSingleCategory_ == false ) ? C : 0;
			// 請求点数(調剤)
			D[ "H05000_T_3_3_5" ].C = ( isSingleCategory_ == false ) ? E : 0;
			// 請求点数(施術)
			D[ "H05000_T_3_3_6" ].C = ( isSingleCategory_ == false ) ? F : 0;
			// 請求点数(合計)
			D[ "H05000_T_3_3_1" ].C = D[ "H05000_T_3_3_2" ].C + D[ "H05000_T_3_3_3" ].C + D[ "H05000_T_3_3_4" ].C + D[ "H05000_T_3_3_5" ].C + D[ "H05000_T_3_3_6" ].C;
			// ％(医科物件)
			D[ "H05000_T_3_4_1" ].C = ( D[ "H05000_T_3_3_1" ].C != 0 ) ? Utility.RoundDown( ( D[ "H05000_T_3_3_2" ].C / D[ "H05000_T_3_3_1" ].C ) * 100 , -1 ) : 0;
			// ％(医科医学管理)
			D[ "H05000_T_3_4_2" ].C = ( D[ "H05000_T_3_3_1" ].C != 0 ) ? Utility.RoundDown( ( D[ "H05000_T_3_3_3" ].C / D[ "H05000_T_3_3_1" ].C ) * 100 , -1 ) : 0;
			// ％(歯科物件)
			D[ "H05000_T_3_4_3" ].C = ( D[ "H05000_T_3_3_1" ].C != 0 ) ? Utility.RoundDown( ( D[ "H05000_T_3_3_4" ].C / D[ "H05000_T_3_3_1" ].C ) * 100 , -1 ) : 0;
			// ％(調剤)
			D[ "H05000_T_3_4_4" ].C = ( D[ "H05000_T_3_3_1" ].C != 0 ) ? Utility.RoundDown( ( D[ "H05000_T_3_3_5" ].C / D[ "H05000_T_3_3_1" ].C ) * 100 , -1 ) : 0;
			// ％(施術)
			D[ "H05000_T_3_4_5" ].C = ( D[ "H05000_T_3_3_1" ].C != 0 ) ? Utility.RoundDown( ( D[ "H05000_T_3_3_6" ].C / D[ "H05000_T_3_3_1" ].C ) * 100 , -1 ) : 0;
			// 請求点数の数量(医科物件)
			D[ "H05000_T_3_6_2" ].C = ( isSingleCategory_ == false ) ? Utility.NegativeToZero( Math.Floor( A * 0.063M ) ) : 0;
			// 請求点数の数量(医科医学管理)
			D[ "H05000_T_3_6_3" ].C = ( isSingleCategory_ == false ) ? Utility.NegativeToZero( Math.Floor( B * 0.063M ) ) : 0;
			// 請求点数の数量(歯科物件)
			D[ "H05000_T_3_6_4" ].C = ( isSingleCategory_ == false ) ? Utility.NegativeToZero( Math.Floor( C * 0.063M ) ) : 0;
			// 請求点数の数量(調剤)
			D[ "H05000_T_3_6_5" ].C = ( isSingleCategory_ == false ) ? Utility.NegativeToZero( Math.Floor( E * 0.063M ) ) : 0;
			// 請求点数の数量(施術)
			D[ "H05000_T_3_6_6" ].C = ( isSingleCategory_ == false ) ? Utility.NegativeToZero( Math.Floor( F * 0.063M ) ) : 0;
			// 請求点数の数量(合計)
			D[ "H05000_T_3_6_1" ].C = D[ "H05000_T_3_6_2" ].C + D[ "H05000_T_3_6_3" ].C + D[ "H05000_T_3_6_4" ].C + D[ "H05000_T_3_6_5" ].C + D[ "H05000_T_3_6_6" ].C;

			// Each quantity is floor(points × 0.063), so any category under 16 points gives 0 (15
			// × 0.063 = 0.945). Sum weights each quantity by its category rate and floors each
			// term separately. Example: A = B = 1000 gives quantities 63 and 63, and Sum =
			// floor(56.7) + floor(50.4) = 56 + 50 = 106.
			Sum = Utility.RoundDown( D[ "H05000_T_3_6_2" ].C * 0.9M, 0 ) + Utility.RoundDown( D[ "H05000_T_3_6_3" ].C * 0.8M, 0 ) + Utility.RoundDown( D[ "H05000_T_3_6_4" ].C * 0.7M, 0 ) + Utility.RoundDown( D[ "H05000_T_3_6_5" ].C * 0.6M, 0 ) + Utility.RoundDown( D[ "H05000_T_3_6_6" ].C * 0.5M, 0 );

			// Guards the division. T_3_6_1 is 0 in the single-category case, and also when every
			// positive category is under 16 points. Continuing the example, T_3_6_1 = 126 and
			// T_1_2_4 = 1234 give floor(1234 × 106 / 126) = floor(1038.13) = 1038.
			if( D[ "H05000_T_3_6_1" ].C != 0 )
			{
				// 返戻額(医科物件を優先して控除)
				D[ "H05000_T_4_2_1" ].C = ( isSingleCategory_ == false ) ? Utility.RoundDown( D[ "H05000_T_1_2_4" ].C * Sum / D[ "H05000_T_3_6_1" ].C,0 ) : 0;
			}
			else
			{
				// Covers both the single-category case and mixed points whose quantities all floor
				// to 0.
				D[ "H05000_T_4_2_1" ].C = 0;
			}
			// 返戻額(100分の75以上の項目から控除)-1
			if( isSingleCategory_ == false )
			{
				// Checks the percentages from section (3) in the order A, B, C, E, F, and the
				// first one reaching 75 is used. Its rate is applied to the whole of T_1_2_4, and
				// its code, 1 to 5, goes to T_2_1_2.
				if( D[ "H05000_T_3_4_1" ].C >= 75 )
				{
					D[ "H05000_T_4_2_2" ].C = Utility.RoundDown( D[ "H05000_T_1_2_4" ].C * 0.9M , 0 );
					D[ "H05000_T_2_1_2" ].C = 1;
				}
				else if( D[ "H05000_T_3_4_2" ].C >= 75 )
				{
					D[ "H05000_T_4_2_2" ].C = Utility.RoundDown( D[ "H05000_T_1_2_4" ].C * 0.8M , 0 );
					D[ "H05000_T_2_1_2" ].C = 2;
				}
				else if( D[ "H05000_T_3_4_3" ].C >= 75 )
				{
					D[ "H05000_T_4_2_2" ].C = Utility.RoundDown( D[ "H05000_T_1_2_4" ].C * 0.7M , 0 );
					D[ "H05000_T_2_1_2" ].C = 3;
				}
				else if( D[ "H05000_T_3_4_4" ].C >= 75 )
				{
					D[ "H05000_T_4_2_2" ].C = Utility.RoundDown( D[ "H05000_T_1_2_4" ].C * 0.6M , 0 );
					D[ "H05000_T_2_1_2" ].C = 4;
				}
				else if( D[ "H05000_T_3_4_5" ].C >= 75 )
				{
					D[ "H05000_T_4_2_2" ].C = Utility.RoundDown( D[ "H05000_T_1_2_4" ].C * 0.5M , 0 );
					D[ "H05000_T_2_1_2" ].C = 5;
				}
				else
				{
					// No percentage reaches 75, so the amount is 0 and T_2_1_2 keeps the 0 set
					// before section (2).
					D[ "H05000_T_4_2_2" ].C = 0;
				}
			}
			else
			{
				D[ "H05000_T_4_2_2" ].C = 0;
			}
			// 返戻額（医科別掲＋１００分の７５以上項目１００％減額請求項目を優先して控除）-①
			if( isSingleCategory_ == false )
			{
				// Blocks ① to ⑩ cover the ten pairs drawn from the five categories in the order
				// A-B, A-C, A-E, A-F, B-C, B-E, B-F, C-E, C-F, E-F, and write T_4_2_3 to T_4_2_12.
				// A pair qualifies when both its points are non-zero and their combined exact
				// ratio to the total, not the percentages from section (3), is at least 0.75. The
				// && chain evaluates left to right, so the division runs only after the total is
				// found non-zero.
				if( D[ "H05000_T_3_3_2" ].C != 0 && D[ "H05000_T_3_3_3" ].C != 0 && D[ "H05000_T_3_3_1" ].C != 0 && ( ( D[ "H05000_T_3_3_2" ].C + D[ "H05000_T_3_3_3" ].C ) / D[ "H05000_T_3_3_1" ].C >= 0.75M ) )
				{
					// A qualifying pair still gives 0 unless at least one of the other three
					// categories has points. Points made up only of the pair's two categories
					// therefore produce nothing in these blocks.
					if( D[ "H05000_T_3_3_4" ].C != 0 || D[ "H05000_T_3_3_5" ].C != 0 || D[ "H05000_T_3_3_6" ].C != 0 )
					{
						// Sum is reused here, and T_4_2_1 is already stored, so overwriting it
						// loses nothing. The pair's first category keeps its own rate (A at 0.9),
						// and every other quantity, inside or outside the pair, takes the second
						// category's rate (B at 0.8). Example: A = 800, B = 100, C = 100 gives
						// ratio 0.9, quantities 50, 6 and 6, and T_3_6_1 = 62. Then Sum = 45 +
						// floor(12 × 0.8) = 54, and T_1_2_4 = 1000 yields floor(54000 / 62) = 870.
						Sum = Utility.RoundDown( D[ "H05000_T_3_6_2" ].C * 0.9M , 0 ) + Utility.RoundDown((D[ "H05000_T_3_6_1" ].C - D[ "H05000_T_3_6_2" ].C) * 0.8M , 0 );
						// The T_3_6_1 check still matters after the pair test, because points
						// under 16 leave quantities at 0 even when the points themselves are
						// non-zero.
						D[ "H05000_T_4_2_3" ].C = ( D[ "H05000_T_3_6_1" ].C != 0 ) ? Utility.RoundDown( D[ "H05000_T_1_2_4" ].C * Sum / D[ "H05000_T_3_6_1" ].C,0 ) : 0;
					}
					else
					{
						D[ "H05000_T_4_2_3" ].C = 0;
					}
				}
				else
				{
					D[ "H05000_T_4_2_3" ].C = 0;
				}
			}
			else
			{
				D[ "H05000_T_4_2_3" ].C = 0;
			}
			// 返戻額（医科別掲＋１００分の７５以上項目１００％減額請求項目を優先して控除）-②
			if( isSingleCategory_ == false )
			{
				if( D[ "H05000_T_3_3_2" ].C != 0 && D[ "H05000_T_3_3_4" ].C != 0 && D[ "H05000_T_3_3_1" ].C != 0 && ( ( D[ "H05000_T_3_3_2" ].C + D[ "H05000_T_3_3_4" ].C ) / D[ "H05000_T_3_3_1" ].C >= 0.75M ) )
				{
					if( D[ "H05000_T_3_3_3" ].C  != 0 || D[ "H05000_T_3_3_5" ].C != 0 || D[ "H05000_T_3_3_6" ].C != 0 )
					{
						// Same split as block ①: A's quantity is taken at 0.9 and all the rest at
						// C's rate, 0.7.
						Sum = Utility.RoundDown( D[ "H05000_T_3_6_2" ].C * 0.9M , 0 ) + Utility.RoundDown( ( D[ "H05000_T_3_6_1" ].C - D[ "H05000_T_3_6_2" ].C) * 0.7M , 0 );
						D[ "H05000_T_4_2_4" ].C = ( D[ "H05000_T_3_6_1" ].C != 0 ) ? Utility.RoundDown( D[ "H05000_T_1_2_4" ].C * Sum / D[ "H05000_T_3_6_1" ].C,0 ) : 0;
					}
					else
					{
						D[ "H05000_T_4_2_4" ].C = 0;
					}
				}
				else
				{
					D[ "H05000_T_4_2_4" ].C = 0;
				}
			}
			else
			{
				D[ "H05000_T_4_2_4" ].C = 0;
			}
			// 返戻額（医科別掲＋１００分の７５以上項目１００％減額請求項目を優先して控除）-③
			if( isSingleCategory_ == false )
			{
				if( D[ "H05000_T_3_3_2" ].C != 0 && D[ "H05000_T_3_3_5" ].C != 0 && D[ "H05000_T_3_3_1" ].C != 0 && ( ( D[ "H05000_T_3_3_2" ].C + D[ "H05000_T_3_3_5" ].C ) / D[ "H05000_T_3_3_1" ].C >= 0.75M ) )
				{
					if( D[ "H05000_T_3_3_3" ].C != 0 || D[ "H05000_T_3_3_4" ].C != 0 || D[ "H05000_T_3_3_6" ].C != 0 )
					{
						Sum = Utility.RoundDown( D[ "H05000_T_3_6_2" ].C * 0.9M , 0 ) + Utility.RoundDown( ( D[ "H05000_T_3_6_1" ].C - D[ "H05000_T_3_6_2" ].C) * 0.6M , 0 );
						D[ "H05000_T_4_2_5" ].C = ( D[ "H05000_T_3_6_1" ].C != 0 ) ? Utility.RoundDown( D[ "H05000_T_1_2_4" ].C * Sum / D[ "H05000_T_3_6_1" ].C,0 ) : 0;
					}
					else
					{
						D[ "H05000_T_4_2_5" ].C = 0;
					}
				}
				else
				{
					D[ "H05000_T_4_2_5" ].C = 0;
				}
			}
			else
			{
				D[ "H05000_T_4_2_5" ].C = 0;
			}
			// 返戻額（医科別掲＋１００分の７５以上項目１００％減額請求項目を優先して控除）-④
			if( isSingleCategory_ == false )
			{
				if( D[ "H05000_T_3_3_2" ].C != 0 && D[ "H05000_T_3_3_6" ].C != 0 && D[ "H05000_T_3_3_1" ].C != 0 && ( ( D[ "H05000_T_3_3_2" ].C + D[ "H05000_T_3_3_6" ].C ) / D[ "H05000_T_3_3_1" ].C >= 0.75M ) )
				{
					if( D[ "H05000_T_3_3_3" ].C != 0 || D[ "H05000_T_3_3_4" ].C != 0 || D[ "H05000_T_3_3_5" ].C != 0 )
					{
						Sum = Utility.RoundDown( D[ "H05000_T_3_6_2" ].C * 0.9M , 0 ) + Utility.RoundDown( ( D[ "H05000_T_3_6_1" ].C - D[ "H05000_T_3_6_2" ].C) * 0.5M , 0 );
						D[ "H05000_T_4_2_6" ].C = ( D[ "H05000_T_3_6_1" ].C != 0 ) ? Utility.RoundDown( D[ "H05000_T_1_2_4" ].C * Sum / D[ "H05000_T_3_6_1" ].C,0 ) : 0;
					}
					else
					{
						D[ "H05000_T_4_2_6" ].C = 0;
					}
				}
				else
				{
					D[ "H05000_T_4_2_6" ].C = 0;
				}
			}
			else
			{
				D[ "H05000_T_4_2_6" ].C = 0;
			}
			// 返戻額（医科別掲＋１００分の７５以上項目１００％減額請求項目を優先して控除）-⑤
			if( isSingleCategory_ == false )
			{
				if( D[ "H05000_T_3_3_3" ].C != 0 && D[ "H05000_T_3_3_4" ].C != 0 && D[ "H05000_T_3_3_1" ].C != 0 && ( ( D[ "H05000_T_3_3_3" ].C + D[ "H05000_T_3_3_4" ].C ) / D[ "H05000_T_3_3_1" ].C >= 0.75M ) )
				{
					if( D[ "H05000_T_3_3_2" ].C != 0 || D[ "H05000_T_3_3_5" ].C != 0 || D[ "H05000_T_3_3_6" ].C != 0 )
					{
						// From block ⑤ on, the pair starts with B, so T_3_6_3 is the quantity kept
						// at its own rate, 0.8, and the remainder takes the second category's
						// rate.
						Sum = Utility.RoundDown( D[ "H05000_T_3_6_3" ].C * 0.8M , 0 ) + Utility.RoundDown( ( D[ "H05000_T_3_6_1" ].C - D[ "H05000_T_3_6_3" ].C) * 0.7M , 0 );
						D[ "H05000_T_4_2_7" ].C = ( D[ "H05000_T_3_6_1" ].C != 0 ) ? Utility.RoundDown( D[ "H05000_T_1_2_4" ].C * Sum / D[ "H05000_T_3_6_1" ].C,0 ) : 0;
					}
					else
					{
						D[ "H05000_T_4_2_7" ].C = 0;
					}
				}
				else
				{
					D[ "H05000_T_4_2_7" ].C = 0;
				}
			}
			else
			{
				D[ "H05000_T_4_2_7" ].C = 0;
			}
			// 返戻額（医科別掲＋１００分の７５以上項目１００％減額請求項目を優先して控除）-⑥
			if( isSingleCategory_ == false )
			{
				if( D[ "H05000_T_3_3_3" ].C != 0 && D[ "H05000_T_3_3_5" ].C != 0 && D[ "H05000_T_3_3_1" ].C != 0 && ( ( D[ "H05000_T_3_3_3" ].C + D[ "H05000_T_3_3_5" ].C ) / D[ "H05000_T_3_3_1" ].C >= 0.75M ) )
				{
					if( D[ "H05000_T_3_3_2" ].C != 0 || D[ "H05000_T_3_3_4" ].C != 0 || D[ "H05000_T_3_3_6" ].C != 0 )
					{
						Sum = Utility.RoundDown( D[ "H05000_T_3_6_3" ].C * 0.8M , 0 ) + Utility.RoundDown( ( D[ "H05000_T_3_6_1" ].C - D[ "H05000_T_3_6_3" ].C) * 0.6M , 0 );
						D[ "H05000_T_4_2_8" ].C = ( D[ "H05000_T_3_6_1" ].C != 0 ) ? Utility.RoundDown( D[ "H05000_T_1_2_4" ].C * Sum / D[ "H05000_T_3_6_1" ].C,0 ) : 0;
					}
					else
					{
						D[ "H05000_T_4_2_8" ].C = 0;
					}
				}
				else
				{
					D[ "H05000_T_4_2_8" ].C = 0;
				}
			}
			else
			{
				D[ "H05000_T_4_2_8" ].C = 0;
			}
			// 返戻額（医科別掲＋１００分の７５以上項目１００％減額請求項目を優先して控除）-⑦
			if( isSingleCategory_ == false )
			{
				if( D[ "H05000_T_3_3_3" ].C != 0 && D[ "H05000_T_3_3_6" ].C != 0 && D[ "H05000_T_3_3_1" ].C != 0 && ( ( D[ "H05000_T_3_3_3" ].C + D[ "H05000_T_3_3_6" ].C ) / D[ "H05000_T_3_3_1" ].C >= 0.75M ) )
				{
					if( D[ "H05000_T_3_3_2" ].C != 0 || D[ "H05000_T_3_3_4" ].C != 0 || D[ "H05000_T_3_3_5" ].C != 0 )
					{
						Sum = Utility.RoundDown( D[ "H05000_T_3_6_3" ].C * 0.8M , 0 ) + Utility.RoundDown( ( D[ "H05000_T_3_6_1" ].C - D[ "H05000_T_3_6_3" ].C) * 0.5M , 0 );
						D[ "H05000_T_4_2_9" ].C = ( D[ "H05000_T_3_6_1" ].C != 0 ) ? Utility.RoundDown( D[ "H05000_T_1_2_4" ].C * Sum / D[ "H05000_T_3_6_1" ].C,0 ) : 0;
					}
					else
					{
						D[ "H05000_T_4_2_9" ].C = 0;
					}
				}
				else
				{
					D[ "H05000_T_4_2_9" ].C = 0;
				}
			}
			else
			{
				D[ "H05000_T_4_2_9" ].C = 0;
			}
			// 返戻額（医科別掲＋１００分の７５以上項目１００％減額請求項目を優先して控除）-⑧
			if( isSingleCategory_ == false )
			{
				if( D[ "H05000_T_3_3_4" ].C != 0 && D[ "H05000_T_3_3_5" ].C != 0 && D[ "H05000_T_3_3_1" ].C != 0 && ( ( D[ "H05000_T_3_3_4" ].C + D[ "H05000_T_3_3_5" ].C ) / D[ "H05000_T_3_3_1" ].C >= 0.75M ) )
				{
					if( D[ "H05000_T_3_3_2" ].C != 0 || D[ "H05000_T_3_3_3" ].C != 0 || D[ "H05000_T_3_3_6" ].C != 0 )
					{
						// In blocks ⑧ and ⑨ the pair starts with C, whose quantity T_3_6_4 keeps
						// 0.7.
						Sum = Utility.RoundDown( D[ "H05000_T_3_6_4" ].C * 0.7M , 0 ) + Utility.RoundDown( ( D[ "H05000_T_3_6_1" ].C - D[ "H05000_T_3_6_4" ].C) * 0.6M , 0 );
						D[ "H05000_T_4_2_10" ].C = ( D[ "H05000_T_3_6_1" ].C != 0 ) ? Utility.RoundDown( D[ "H05000_T_1_2_4" ].C * Sum / D[ "H05000_T_3_6_1" ].C,0 ) : 0;
					}
					else
					{
						D[ "H05000_T_4_2_10" ].C = 0;
					}
				}
				else
				{
					D[ "H05000_T_4_2_10" ].C = 0;
				}
			}
			else
			{
				D[ "H05000_T_4_2_10" ].C = 0;
			}
			// 返戻額（医科別掲＋１００分の７５以上項目１００％減額請求項目を優先して控除）-⑨
			if( isSingleCategory_ == false )
			{
				if( D[ "H05000_T_3_3_4" ].C != 0 && D[ "H05000_T_3_3_6" ].C != 0 && D[ "H05000_T_3_3_1" ].C != 0 && ( ( D[ "H05000_T_3_3_4" ].C + D[ "H05000_T_3_3_6" ].C ) / D[ "H05000_T_3_3_1" ].C >= 0.75M ) )
				{
					if( D[ "H05000_T_3_3_2" ].C != 0 || D[ "H05000_T_3_3_3" ].C != 0 || D[ "H05000_T_3_3_5" ].C != 0 )
					{
						Sum = Utility.RoundDown( D[ "H05000_T_3_6_4" ].C * 0.7M , 0 ) + Utility.RoundDown( ( D[ "H05000_T_3_6_1" ].C - D[ "H05000_T_3_6_4" ].C) * 0.5M , 0 );
						D[ "H05000_T_4_2_11" ].C = ( D[ "H05000_T_3_6_1" ].C != 0 ) ? Utility.RoundDown( D[ "H05000_T_1_2_4" ].C * Sum / D[ "H05000_T_3_6_1" ].C,0 ) : 0;
					}
					else
					{
						D[ "H05000_T_4_2_11" ].C = 0;
					}
				}
				else
				{
					D[ "H05000_T_4_2_11" ].C = 0;
				}
			}
			else
			{
				D[ "H05000_T_4_2_11" ].C = 0;
			}
			// 返戻額（医科別掲＋１００分の７５以上項目１００％減額請求項目を優先して控除）-⑩
			if( isSingleCategory_ == false )
			{
				if( D[ "H05000_T_3_3_5" ].C != 0 && D[ "H05000_T_3_3_6" ].C != 0 && D[ "H05000_T_3_3_1" ].C != 0 && ( ( D[ "H05000_T_3_3_5" ].C + D[ "H05000_T_3_3_6" ].C ) / D[ "H05000_T_3_3_1" ].C >= 0.75M ) )
				{
					if( D[ "H05000_T_3_3_2" ].C != 0 || D[ "H05000_T_3_3_3" ].C != 0 || D[ "H05000_T_3_3_4" ].C != 0 )
					{
						// In the last pair, E's quantity keeps 0.6 and everything else, including
						// A, B and C, is taken at F's 0.5.
						Sum = Utility.RoundDown( D[ "H05000_T_3_6_5" ].C * 0.6M , 0 ) + Utility.RoundDown( ( D[ "H05000_T_3_6_1" ].C - D[ "H05000_T_3_6_5" ].C) * 0.5M , 0 );
						D[ "H05000_T_4_2_12" ].C = ( D[ "H05000_T_3_6_1" ].C != 0 ) ? Utility.RoundDown( D[ "H05000_T_1_2_4" ].C * Sum / D[ "H05000_T_3_6_1" ].C,0 ) : 0;
					}
					else
					{
						D[ "H05000_T_4_2_12" ].C = 0;
					}
				}
				else
				{
					D[ "H05000_T_4_2_12" ].C = 0;
				}
			}
			else
			{
				D[ "H05000_T_4_2_12" ].C = 0;
			}

			// 返戻算定金額
			D[ "H05000_T_4_2_13" ].C = 0;

			// T_4_2_13 was set to 0 just above because Math.Max includes its current value;
			// without that reset, a larger amount left from an earlier run would persist. The
			// result is the largest of the twelve candidates, or 0 when all are 0.
			for( int i = 1 ; i <= 12 ; i++ )
			{
				// Keys T_4_2_1 through T_4_2_12 are built from i. The single-category amount
				// T_1_2_5 is not among them, so in the single-category case, where sections (3)
				// and (4) write zeros, this total is 0.
				D[ "H05000_T_4_2_13" ].C = Math.Max( D[ "H05000_T_4_2_13" ].C , D[ "H05000_T_4_2_" + Convert.ToString( i ) ].C );
			}
		}

		/// <summary>
		/// 項目の属性を設定します。
		/// ALLの項目は黄色の入力不可にはしません。
		/// </summary>
		private void SetFieldAttribute( DataItem Item_ , FieldAttribute Value_ )
		{
			// ALLの場合は黄色の入力不可を代入しない
			if( Item_.A == FieldAttribute.ALL && Value_ == FieldAttribute.DIS_YELLOW)
			{
				// An item already marked ALL keeps that attribute when DIS_YELLOW is requested.
				// Any other requested value, including TXT_NUM_AVAIL, overwrites ALL in the
				// assignment below.
				return;
			}
			Item_.A = Value_;
		}
	}
}
