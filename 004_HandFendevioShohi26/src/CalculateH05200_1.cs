/*
 * Computes the H05200 form in place on the shared DataManager D. It reads S02000, H04000 and
 * M03000 fields and writes only H05200 fields. Calculate runs one fixed sequence: it sets field
 * attributes, then copies and nets three source groups. It sorts five M03000 sums into a code held
 * in H05200_T_2_1_1.I and scales fields by the rate that code picks. It then builds the 3_x
 * fields, their shares and weighted amounts, evaluates a direct pattern, a share check and ten
 * index-pair patterns, and uses the private Biggest to pick the index where the 4_1 fields peak.
 * IsD chooses how the 4_1 fields are formed.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
	/// <summary>
	/// 窓２６３決算書基本情報等(主要１０項目・７割判定) - 窓２６３決算書基本情報等(主要１０項目・７割判定)帳票(H05200)の計算クラスファイルです
	/// </summary>
	public class CalculateH05200_1 : Hand.Fendevio.Lambda.ICalculate
	{
		#region メンバー変数

		#endregion

		#region プロパティ
		/// <summary>
		/// Returns "H05200", the prefix every key that Calculate writes begins with.
		/// </summary>
		public string FormName
		{
			get { return "H05200"; }
		}
		#endregion

		#region 計算処理
		/// <summary>
		/// Writes H05200 fields of D in place and returns nothing; eventArgs_ is never read. Each
		/// block reads fields that earlier blocks wrote, for example the pattern blocks read the
		/// 3_1, 3_9, 3_6, 3_10 and 3_5 fields. If a block moves above the block that feeds it, it
		/// reads whatever those fields held before the call.
		/// </summary>
		public void Calculate(Hand.Fendevio.Lambda.DataManager D, System.EventArgs eventArgs_)
		{
			//計算式


			decimal share = 0;

			// Only a value of exactly 1 in S02000_T_3_1_5.C selects NoInput for the fifteen fields
			// 3_9, 3_6 and 3_10 at indexes 2 to 6; any other value, 0 included, selects Protect.
			// Only the attribute changes here, and the same fields are recomputed further down in
			// both cases.
			if (D["S02000_T_3_1_5"].C == 1)
			{
				// SetFieldAttribute refuses this NoInput request for a field that is already
				// Hidden, so hidden fields stay hidden in this branch.
				SetFieldAttribute(D["H05200_T_3_9_2"], Hand.Fendevio.Lambda.FieldAttribute.NoInput);
				SetFieldAttribute(D["H05200_T_3_9_3"], Hand.Fendevio.Lambda.FieldAttribute.NoInput);
				SetFieldAttribute(D["H05200_T_3_9_4"], Hand.Fendevio.Lambda.FieldAttribute.NoInput);
				SetFieldAttribute(D["H05200_T_3_9_5"], Hand.Fendevio.Lambda.FieldAttribute.NoInput);
				SetFieldAttribute(D["H05200_T_3_9_6"], Hand.Fendevio.Lambda.FieldAttribute.NoInput);

				SetFieldAttribute(D["H05200_T_3_6_2"], Hand.Fendevio.Lambda.FieldAttribute.NoInput);
				SetFieldAttribute(D["H05200_T_3_6_3"], Hand.Fendevio.Lambda.FieldAttribute.NoInput);
				SetFieldAttribute(D["H05200_T_3_6_4"], Hand.Fendevio.Lambda.FieldAttribute.NoInput);
				SetFieldAttribute(D["H05200_T_3_6_5"], Hand.Fendevio.Lambda.FieldAttribute.NoInput);
				SetFieldAttribute(D["H05200_T_3_6_6"], Hand.Fendevio.Lambda.FieldAttribute.NoInput);

				SetFieldAttribute(D["H05200_T_3_10_2"], Hand.Fendevio.Lambda.FieldAttribute.NoInput);
				SetFieldAttribute(D["H05200_T_3_10_3"], Hand.Fendevio.Lambda.FieldAttribute.NoInput);
				SetFieldAttribute(D["H05200_T_3_10_4"], Hand.Fendevio.Lambda.FieldAttribute.NoInput);
				SetFieldAttribute(D["H05200_T_3_10_5"], Hand.Fendevio.Lambda.FieldAttribute.NoInput);
				SetFieldAttribute(D["H05200_T_3_10_6"], Hand.Fendevio.Lambda.FieldAttribute.NoInput);
			}
			else
			{
				// SetFieldAttribute writes Protect without condition, so in this branch a Hidden
				// field becomes Protect as well.
				SetFieldAttribute(D["H05200_T_3_9_2"], Hand.Fendevio.Lambda.FieldAttribute.Protect);
				SetFieldAttribute(D["H05200_T_3_9_3"], Hand.Fendevio.Lambda.FieldAttribute.Protect);
				SetFieldAttribute(D["H05200_T_3_9_4"], Hand.Fendevio.Lambda.FieldAttribute.Protect);
				SetFieldAttribute(D["H05200_T_3_9_5"], Hand.Fendevio.Lambda.FieldAttribute.Protect);
				SetFieldAttribute(D["H05200_T_3_9_6"], Hand.Fendevio.Lambda.FieldAttribute.Protect);

				SetFieldAttribute(D["H05200_T_3_6_2"], Hand.Fendevio.Lambda.FieldAttribute.Protect);
				SetFieldAttribute(D["H05200_T_3_6_3"], Hand.Fendevio.Lambda.FieldAttribute.Protect);
				SetFieldAttribute(D["H05200_T_3_6_4"], Hand.Fendevio.Lambda.FieldAttribute.Protect);
				SetFieldAttribute(D["H05200_T_3_6_5"], Hand.Fendevio.Lambda.FieldAttribute.Protect);
				SetFieldAttribute(D["H05200_T_3_6_6"], Hand.Fendevio.Lambda.FieldAttribute.Protect);

				SetFieldAttribute(D["H05200_T_3_10_2"], Hand.Fendevio.Lambda.FieldAttribute.Protect);
				SetFieldAttribute(D["H05200_T_3_10_3"], Hand.Fendevio.Lambda.FieldAttribute.Protect);
				SetFieldAttribute(D["H05200_T_3_10_4"], Hand.Fendevio.Lambda.FieldAttribute.Protect);
				SetFieldAttribute(D["H05200_T_3_10_5"], Hand.Fendevio.Lambda.FieldAttribute.Protect);
				SetFieldAttribute(D["H05200_T_3_10_6"], Hand.Fendevio.Lambda.FieldAttribute.Protect);
			}

			//ｅｌｅｃに転記
			D["H05200_T_1_3_1"].C = D["H04000_T_1_1_3"].C;
			// Three groups of four copies fill indexes 1, 2 and 3 of the 1_3, 1_2, 1_4 and 1_1
			// fields from H04000 fields. The source keys follow no common index pattern, so check
			// each mapping one by one when editing it.
			D["H05200_T_1_2_1"].C = D["H04000_T_1_2_3"].C;
			D["H05200_T_1_4_1"].C = D["H04000_T_1_4_2"].C;
			D["H05200_T_1_1_1"].C = D["H04000_T_1_3_6"].C;

			D["H05200_T_1_3_2"].C = D["H04000_T_1_1_5"].C;
			D["H05200_T_1_2_2"].C = D["H04000_T_1_2_5"].C;
			D["H05200_T_1_4_2"].C = D["H04000_T_1_4_3"].C;
			D["H05200_T_1_1_2"].C = D["H04000_T_1_3_7"].C;

			D["H05200_T_1_3_3"].C = D["H04000_T_1_1_6"].C;
			D["H05200_T_1_2_3"].C = D["H04000_T_1_2_7"].C;
			D["H05200_T_1_4_3"].C = D["H04000_T_1_4_5"].C;
			D["H05200_T_1_1_3"].C = D["H04000_T_1_3_9"].C;

			// Index 4 is index 1 plus index 2 minus index 3, passed to Utility.NegativeToZero; for
			// example 100 + 50 - 30 gives 120. These four index-4 values are the bases that every
			// later rate multiplies.
			D["H05200_T_1_3_4"].C = Utility.NegativeToZero(D["H05200_T_1_3_1"].C + D["H05200_T_1_3_2"].C - D["H05200_T_1_3_3"].C);
			D["H05200_T_1_2_4"].C = Utility.NegativeToZero(D["H05200_T_1_2_1"].C + D["H05200_T_1_2_2"].C - D["H05200_T_1_2_3"].C);
			D["H05200_T_1_4_4"].C = Utility.NegativeToZero(D["H05200_T_1_4_1"].C + D["H05200_T_1_4_2"].C - D["H05200_T_1_4_3"].C);
			D["H05200_T_1_1_4"].C = Utility.NegativeToZero(D["H05200_T_1_1_1"].C + D["H05200_T_1_1_2"].C - D["H05200_T_1_1_3"].C);

			//７割判定を求める
			decimal sr1w_soushisanMondaiAri = D["M03000_T_2_3_1"].C + D["M03000_T_2_3_2"].C + D["M03000_T_2_3_13"].C;
			decimal sr1w_soushisanToushi = D["M03000_T_2_3_3"].C + D["M03000_T_2_3_4"].C + D["M03000_T_2_3_14"].C;
			decimal sr1w_soushisanKime = D["M03000_T_2_3_5"].C + D["M03000_T_2_3_6"].C + D["M03000_T_2_3_15"].C;
			decimal sr1w_soushisanTable = D["M03000_T_2_3_7"].C + D["M03000_T_2_3_8"].C + D["M03000_T_2_3_16"].C;
			decimal sr1w_soushisanZero = D["M03000_T_2_3_9"].C + D["M03000_T_2_3_10"].C + D["M03000_T_2_3_17"].C;
			// Each of the five sums above adds three M03000_T_2_3 fields, two from indexes 1 to 10
			// and one from 13 to 17; sr1w_soushisanMondaiAri, for instance, uses 1, 2 and 13.
			// H05200_T_2_1_1.C and H05200_T_2_1_2.C are reset to 0. H05200_T_2_1_1.I starts at 6,
			// which is what remains when none of the five sums is positive.
			D["H05200_T_2_1_1"].C = 0;
			D["H05200_T_2_1_2"].C = 0;
			D["H05200_T_2_1_1"].I = 6;
			// The five checks run one after another, each on its own. A positive sum with the
			// other four exactly zero writes its code, 1 to 5. A positive sum next to any non-zero
			// sum writes 0. A code needs its own sum to be the only non-zero one, so no two checks
			// can write different non-zero codes. Example: only sr1w_soushisanKime = 500 gives 3,
			// while Kime = 500 with Table = 20 gives 0.
			if (sr1w_soushisanMondaiAri > 0)
			{
				if (sr1w_soushisanToushi == 0 && sr1w_soushisanKime == 0 && sr1w_soushisanTable == 0 && sr1w_soushisanZero == 0)
					D["H05200_T_2_1_1"].I = 1;
				else
					D["H05200_T_2_1_1"].I = 0;
			}
			// Same test for the second sum; if the first check already wrote 1, this one leaves it
			// alone, because it only runs when its own sum is positive.
			if (sr1w_soushisanToushi > 0)
			{
				if (sr1w_soushisanMondaiAri == 0 && sr1w_soushisanKime == 0 && sr1w_soushisanTable == 0 && sr1w_soushisanZero == 0)
					D["H05200_T_2_1_1"].I = 2;
				else
					D["H05200_T_2_1_1"].I = 0;
			}
			if (sr1w_soushisanKime > 0)
			{
				if (sr1w_soushisanMondaiAri == 0 && sr1w_soushisanToushi == 0 && sr1w_soushisanTable == 0 && sr1w_soushisanZero == 0)
					D["H05200_T_2_1_1"].I = 3;
				else
					D["H05200_T_2_1_1"].I = 0;
			}
			if (sr1w_soushisanTable > 0)
			{
				if (sr1w_soushisanMondaiAri == 0 && sr1w_soushisanToushi == 0 && sr1w_soushisanKime == 0 && sr1w_soushisanZero == 0)
					D["H05200_T_2_1_1"].I = 4;
				else
					D["H05200_T_2_1_1"].I = 0;
			}
			if (sr1w_soushisanZero > 0)
			{
				if (sr1w_soushisanMondaiAri == 0 && sr1w_soushisanToushi == 0 && sr1w_soushisanKime == 0 && sr1w_soushisanTable == 0)
					D["H05200_T_2_1_1"].I = 5;
				else
					D["H05200_T_2_1_1"].I = 0;
			}
			//現金控除計の借入金以外の窓毎の計算

			switch (D["H05200_T_2_1_1"].I)
			{
				// Codes 1 to 5 multiply index 4 of the 1_3, 1_2 and 1_4 fields by 0.9, 0.8, 0.7,
				// 0.6 or 0.5 and store the result at index 5, each product passed to
				// Utility.RoundDown with 0. For code 3 and a base of 1000 the product is 700.
				// Codes 0 and 6 reach default and set all three to 0.
				case 1:
					D["H05200_T_1_3_5"].C = Utility.RoundDown(D["H05200_T_1_3_4"].C * 0.9m, 0);
					D["H05200_T_1_2_5"].C = Utility.RoundDown(D["H05200_T_1_2_4"].C * 0.9m, 0);
					D["H05200_T_1_4_5"].C = Utility.RoundDown(D["H05200_T_1_4_4"].C * 0.9m, 0);
					break;
				case 2:
					D["H05200_T_1_3_5"].C = Utility.RoundDown(D["H05200_T_1_3_4"].C * 0.8m, 0);
					D["H05200_T_1_2_5"].C = Utility.RoundDown(D["H05200_T_1_2_4"].C * 0.8m, 0);
					D["H05200_T_1_4_5"].C = Utility.RoundDown(D["H05200_T_1_4_4"].C * 0.8m, 0);
					break;
				case 3:
					D["H05200_T_1_3_5"].C = Utility.RoundDown(D["H05200_T_1_3_4"].C * 0.7m, 0);
					D["H05200_T_1_2_5"].C = Utility.RoundDown(D["H05200_T_1_2_4"].C * 0.7m, 0);
					D["H05200_T_1_4_5"].C = Utility.RoundDown(D["H05200_T_1_4_4"].C * 0.7m, 0);
					break;
				case 4:
					D["H05200_T_1_3_5"].C = Utility.RoundDown(D["H05200_T_1_3_4"].C * 0.6m, 0);
					D["H05200_T_1_2_5"].C = Utility.RoundDown(D["H05200_T_1_2_4"].C * 0.6m, 0);
					D["H05200_T_1_4_5"].C = Utility.RoundDown(D["H05200_T_1_4_4"].C * 0.6m, 0);
					break;
				case 5:
					D["H05200_T_1_3_5"].C = Utility.RoundDown(D["H05200_T_1_3_4"].C * 0.5m, 0);
					D["H05200_T_1_2_5"].C = Utility.RoundDown(D["H05200_T_1_2_4"].C * 0.5m, 0);
					D["H05200_T_1_4_5"].C = Utility.RoundDown(D["H05200_T_1_4_4"].C * 0.5m, 0);
					break;
				// Default covers both 0 (sums that are mixed) and the untouched 6 (no positive
				// sum).
				default:
					D["H05200_T_1_3_5"].C = 0;
					D["H05200_T_1_2_5"].C = 0;
					D["H05200_T_1_4_5"].C = 0;
					break;
			}
			//借入金以外の窓の合計
			if (D["H05200_T_1_1_4"].C == D["H05200_T_1_3_4"].C + D["H05200_T_1_2_4"].C + D["H05200_T_1_4_4"].C)
				D["H05200_T_1_1_5"].C = D["H05200_T_1_3_5"].C + D["H05200_T_1_2_5"].C + D["H05200_T_1_4_5"].C;
			else
			{
				// This switch runs only when 1_1_4 differs from 1_3_4 + 1_2_4 + 1_4_4. In that
				// case 1_1_4 is scaled by itself with the same rate table. When the values agree,
				// 1_1_5 is the sum of the three rounded index-5 values instead. For codes 0 and 6
				// both paths give 0.
				switch (D["H05200_T_2_1_1"].I)
				{
					case 1:
						D["H05200_T_1_1_5"].C = Utility.RoundDown(D["H05200_T_1_1_4"].C * 0.9m, 0);
						break;
					case 2:
						D["H05200_T_1_1_5"].C = Utility.RoundDown(D["H05200_T_1_1_4"].C * 0.8m, 0);
						break;
					case 3:
						D["H05200_T_1_1_5"].C = Utility.RoundDown(D["H05200_T_1_1_4"].C * 0.7m, 0);
						break;
					case 4:
						D["H05200_T_1_1_5"].C = Utility.RoundDown(D["H05200_T_1_1_4"].C * 0.6m, 0);
						break;
					case 5:
						D["H05200_T_1_1_5"].C = Utility.RoundDown(D["H05200_T_1_1_4"].C * 0.5m, 0);
						break;
					default:
						D["H05200_T_1_1_5"].C = 0;
						break;
				}
			}

			//本社借入金の窓毎の窓毎の計算
			D["H05200_T_3_7_2"].C = D["H05200_T_2_1_1"].I == 0 ? D["M03000_T_2_3_1"].C : 0;
			// The 3_7, 3_3 and 3_8 fields copy M03000 values into indexes 2 to 6 only while
			// H05200_T_2_1_1.I is 0, which happens only when a positive sum sat beside another
			// non-zero sum. For any other code they are set to 0, and the values derived from them
			// below become 0 or are skipped. The 3_7 fields take M03000 indexes 1, 3, 5, 7 and 9,
			// one from each of the five sums above.
			D["H05200_T_3_7_3"].C = D["H05200_T_2_1_1"].I == 0 ? D["M03000_T_2_3_3"].C : 0;
			D["H05200_T_3_7_4"].C = D["H05200_T_2_1_1"].I == 0 ? D["M03000_T_2_3_5"].C : 0;
			D["H05200_T_3_7_5"].C = D["H05200_T_2_1_1"].I == 0 ? D["M03000_T_2_3_7"].C : 0;
			D["H05200_T_3_7_6"].C = D["H05200_T_2_1_1"].I == 0 ? D["M03000_T_2_3_9"].C : 0;
			// Index 1 is the plain sum of indexes 2 to 6 with no clipping. IsD later checks
			// indexes 2 to 6 of these three groups for negative values.
			D["H05200_T_3_7_1"].C = D["H05200_T_3_7_2"].C + D["H05200_T_3_7_3"].C + D["H05200_T_3_7_4"].C + D["H05200_T_3_7_5"].C + D["H05200_T_3_7_6"].C;
			//金融機関借入金の窓毎の計算
			D["H05200_T_3_3_2"].C = D["H05200_T_2_1_1"].I == 0 ? D["M03000_T_2_3_2"].C : 0;
			// The 3_3 fields take the second member of each pair (2, 4, 6, 8, 10); the 3_8 fields
			// below take indexes 13 to 17. So index n of all three groups draws on the same one of
			// the five sums.
			D["H05200_T_3_3_3"].C = D["H05200_T_2_1_1"].I == 0 ? D["M03000_T_2_3_4"].C : 0;
			D["H05200_T_3_3_4"].C = D["H05200_T_2_1_1"].I == 0 ? D["M03000_T_2_3_6"].C : 0;
			D["H05200_T_3_3_5"].C = D["H05200_T_2_1_1"].I == 0 ? D["M03000_T_2_3_8"].C : 0;
			D["H05200_T_3_3_6"].C = D["H05200_T_2_1_1"].I == 0 ? D["M03000_T_2_3_10"].C : 0;
			D["H05200_T_3_3_1"].C = D["H05200_T_3_3_2"].C + D["H05200_T_3_3_3"].C + D["H05200_T_3_3_4"].C + D["H05200_T_3_3_5"].C + D["H05200_T_3_3_6"].C;
			//関係金融機関借入金の　窓毎の計算
			D["H05200_T_3_8_2"].C = D["H05200_T_2_1_1"].I == 0 ? D["M03000_T_2_3_13"].C : 0;
			D["H05200_T_3_8_3"].C = D["H05200_T_2_1_1"].I == 0 ? D["M03000_T_2_3_14"].C : 0;
			D["H05200_T_3_8_4"].C = D["H05200_T_2_1_1"].I == 0 ? D["M03000_T_2_3_15"].C : 0;
			D["H05200_T_3_8_5"].C = D["H05200_T_2_1_1"].I == 0 ? D["M03000_T_2_3_16"].C : 0;
			D["H05200_T_3_8_6"].C = D["H05200_T_2_1_1"].I == 0 ? D["M03000_T_2_3_17"].C : 0;
			D["H05200_T_3_8_1"].C = D["H05200_T_3_8_2"].C + D["H05200_T_3_8_3"].C + D["H05200_T_3_8_4"].C + D["H05200_T_3_8_5"].C + D["H05200_T_3_8_6"].C;
			//借入金のそれぞれの窓の　窓毎の計算
			D["H05200_T_3_1_2"].C = Utility.NegativeToZero(D["H05200_T_3_7_2"].C + D["H05200_T_3_3_2"].C + D["H05200_T_3_8_2"].C);
			// Indexes 2 to 6 of the 3_1 fields add the matching indexes of 3_7, 3_3 and 3_8
			// through Utility.NegativeToZero. These five values feed the shares and every pair
			// test below.
			D["H05200_T_3_1_3"].C = Utility.NegativeToZero(D["H05200_T_3_7_3"].C + D["H05200_T_3_3_3"].C + D["H05200_T_3_8_3"].C);
			D["H05200_T_3_1_4"].C = Utility.NegativeToZero(D["H05200_T_3_7_4"].C + D["H05200_T_3_3_4"].C + D["H05200_T_3_8_4"].C);
			D["H05200_T_3_1_5"].C = Utility.NegativeToZero(D["H05200_T_3_7_5"].C + D["H05200_T_3_3_5"].C + D["H05200_T_3_8_5"].C);
			D["H05200_T_3_1_6"].C = Utility.NegativeToZero(D["H05200_T_3_7_6"].C + D["H05200_T_3_3_6"].C + D["H05200_T_3_8_6"].C);
			// 3_1_1 is built from the three index-1 totals, not from 3_1_2 to 3_1_6, so it is a
			// separate value from their sum.
			D["H05200_T_3_1_1"].C = Utility.NegativeToZero(D["H05200_T_3_7_1"].C + D["H05200_T_3_3_1"].C + D["H05200_T_3_8_1"].C);
			//本社等からの借入金率の窓毎の計算
			if (D["H05200_T_3_1_1"].C != 0)
			{
				// Each share divides one index of 3_1 by 3_1_1, multiplies by 100 and passes the
				// result to Utility.RoundDown with -1. The result is stored one index lower: 3_1_2
				// feeds 3_2_1 and 3_1_6 feeds 3_2_5. Example: 800 of a 1000 total gives 80 before
				// rounding.
				share = Utility.RoundDown(D["H05200_T_3_1_2"].C / D["H05200_T_3_1_1"].C * 100, -1);
				// Any share above 100 is stored as 100. The 75 threshold used later is tested
				// against these stored values.
				D["H05200_T_3_2_1"].C = share > 100 ? 100 : share;
				share = Utility.RoundDown(D["H05200_T_3_1_3"].C / D["H05200_T_3_1_1"].C * 100, -1);
				D["H05200_T_3_2_2"].C = share > 100 ? 100 : share;
				share = Utility.RoundDown(D["H05200_T_3_1_4"].C / D["H05200_T_3_1_1"].C * 100, -1);
				D["H05200_T_3_2_3"].C = share > 100 ? 100 : share;
				share = Utility.RoundDown(D["H05200_T_3_1_5"].C / D["H05200_T_3_1_1"].C * 100, -1);
				D["H05200_T_3_2_4"].C = share > 100 ? 100 : share;
				share = Utility.RoundDown(D["H05200_T_3_1_6"].C / D["H05200_T_3_1_1"].C * 100, -1);
				D["H05200_T_3_2_5"].C = share > 100 ? 100 : share;
			}
			else
			{
				// A zero 3_1_1 sets all five shares to 0, and this branch also keeps the divisions
				// above from running with a zero divisor.
				D["H05200_T_3_2_1"].C = 0;
				D["H05200_T_3_2_2"].C = 0;
				D["H05200_T_3_2_3"].C = 0;
				D["H05200_T_3_2_4"].C = 0;
				D["H05200_T_3_2_5"].C = 0;
			}
			//除去後の窓毎の計算
			//Ａ．本社借入金
			D["H05200_T_3_9_2"].C = Utility.NegativeToZero(Utility.RoundDown(D["H05200_T_3_7_2"].C * 0.03m, 0));
			// The 3_9, 3_6 and 3_10 fields multiply 3_7, 3_3 and 3_8 index by index by 0.03, 0.04
			// and 0.063. Each product goes through Utility.RoundDown with 0 and then
			// Utility.NegativeToZero. Example: 1000 in 3_7_3 gives a product of 30.
			D["H05200_T_3_9_3"].C = Utility.NegativeToZero(Utility.RoundDown(D["H05200_T_3_7_3"].C * 0.03m, 0));
			D["H05200_T_3_9_4"].C = Utility.NegativeToZero(Utility.RoundDown(D["H05200_T_3_7_4"].C * 0.03m, 0));
			D["H05200_T_3_9_5"].C = Utility.NegativeToZero(Utility.RoundDown(D["H05200_T_3_7_5"].C * 0.03m, 0));
			D["H05200_T_3_9_6"].C = Utility.NegativeToZero(Utility.RoundDown(D["H05200_T_3_7_6"].C * 0.03m, 0));
			// Index 1 adds the finished indexes 2 to 6, so it always matches them; it is the
			// divisor for the 4_3 results below.
			D["H05200_T_3_9_1"].C = D["H05200_T_3_9_2"].C + D["H05200_T_3_9_3"].C + D["H05200_T_3_9_4"].C + D["H05200_T_3_9_5"].C + D["H05200_T_3_9_6"].C;
			//Ｂ．金融機関借入金
			D["H05200_T_3_6_2"].C = Utility.NegativeToZero(Utility.RoundDown(D["H05200_T_3_3_2"].C * 0.04m, 0));
			D["H05200_T_3_6_3"].C = Utility.NegativeToZero(Utility.RoundDown(D["H05200_T_3_3_3"].C * 0.04m, 0));
			D["H05200_T_3_6_4"].C = Utility.NegativeToZero(Utility.RoundDown(D["H05200_T_3_3_4"].C * 0.04m, 0));
			D["H05200_T_3_6_5"].C = Utility.NegativeToZero(Utility.RoundDown(D["H05200_T_3_3_5"].C * 0.04m, 0));
			D["H05200_T_3_6_6"].C = Utility.NegativeToZero(Utility.RoundDown(D["H05200_T_3_3_6"].C * 0.04m, 0));
			// 3_6_1 is the divisor for the 4_2 results below.
			D["H05200_T_3_6_1"].C = D["H05200_T_3_6_2"].C + D["H05200_T_3_6_3"].C + D["H05200_T_3_6_4"].C + D["H05200_T_3_6_5"].C + D["H05200_T_3_6_6"].C;
			//Ｃ．関係金融機関
			D["H05200_T_3_10_2"].C = Utility.NegativeToZero(Utility.RoundDown(D["H05200_T_3_8_2"].C * 0.063m, 0));
			D["H05200_T_3_10_3"].C = Utility.NegativeToZero(Utility.RoundDown(D["H05200_T_3_8_3"].C * 0.063m, 0));
			D["H05200_T_3_10_4"].C = Utility.NegativeToZero(Utility.RoundDown(D["H05200_T_3_8_4"].C * 0.063m, 0));
			D["H05200_T_3_10_5"].C = Utility.NegativeToZero(Utility.RoundDown(D["H05200_T_3_8_5"].C * 0.063m, 0));
			D["H05200_T_3_10_6"].C = Utility.NegativeToZero(Utility.RoundDown(D["H05200_T_3_8_6"].C * 0.063m, 0));
			// 3_10_1 is the divisor for the 4_4 results below.
			D["H05200_T_3_10_1"].C = D["H05200_T_3_10_2"].C + D["H05200_T_3_10_3"].C + D["H05200_T_3_10_4"].C + D["H05200_T_3_10_5"].C + D["H05200_T_3_10_6"].C;
			//Ｄ．Ａ，Ｂ，Ｃの
			D["H05200_T_3_5_2"].C = Utility.NegativeToZero(Utility.RoundDown(D["H05200_T_3_7_2"].C * 0.03m, 0) + Utility.RoundDown(D["H05200_T_3_3_2"].C * 0.04m, 0) + Utility.RoundDown(D["H05200_T_3_8_2"].C * 0.063m, 0));
			// The 3_5 fields combine all three rates at one index, but Utility.NegativeToZero
			// wraps the sum of the three rounded terms instead of each term. Example: 1000 in each
			// source gives 30 + 40 + 63 = 133.
			D["H05200_T_3_5_3"].C = Utility.NegativeToZero(Utility.RoundDown(D["H05200_T_3_7_3"].C * 0.03m, 0) + Utility.RoundDown(D["H05200_T_3_3_3"].C * 0.04m, 0) + Utility.RoundDown(D["H05200_T_3_8_3"].C * 0.063m, 0));
			D["H05200_T_3_5_4"].C = Utility.NegativeToZero(Utility.RoundDown(D["H05200_T_3_7_4"].C * 0.03m, 0) + Utility.RoundDown(D["H05200_T_3_3_4"].C * 0.04m, 0) + Utility.RoundDown(D["H05200_T_3_8_4"].C * 0.063m, 0));
			D["H05200_T_3_5_5"].C = Utility.NegativeToZero(Utility.RoundDown(D["H05200_T_3_7_5"].C * 0.03m, 0) + Utility.RoundDown(D["H05200_T_3_3_5"].C * 0.04m, 0) + Utility.RoundDown(D["H05200_T_3_8_5"].C * 0.063m, 0));
			D["H05200_T_3_5_6"].C = Utility.NegativeToZero(Utility.RoundDown(D["H05200_T_3_7_6"].C * 0.03m, 0) + Utility.RoundDown(D["H05200_T_3_3_6"].C * 0.04m, 0) + Utility.RoundDown(D["H05200_T_3_8_6"].C * 0.063m, 0));
			// 3_5_1 is the divisor for the 4_1 results when IsD is true.
			D["H05200_T_3_5_1"].C = D["H05200_T_3_5_2"].C + D["H05200_T_3_5_3"].C + D["H05200_T_3_5_4"].C + D["H05200_T_3_5_5"].C + D["H05200_T_3_5_6"].C;
			//窓毎の合計計算
			decimal sum1w = 0;
			// sum1w, sum_2W, sum3w and sum4w are scratch values used again in every pattern; each
			// is assigned just before it is read, so no value carries over from one pattern to the
			// next.
			decimal sum_2W = 0;
			decimal sum3w = 0;
			decimal sum4w = 0;
			// Applies 0.9, 0.8, 0.7, 0.6 and 0.5 to 3_9_2 through 3_9_6, each through
			// Utility.RoundDown with 0, so dividing by 3_9_1 gives an average rate. Example: 3_9_2
			// = 30 and 3_9_3 = 10 give 27 + 8 = 35 over 40, so a base of 1000 in 1_3_4 gives a
			// product of 875.
			sum1w = Utility.RoundDown(D["H05200_T_3_9_2"].C* 0.9m, 0) + Utility.RoundDown(D["H05200_T_3_9_3"].C* 0.8m, 0) + Utility.RoundDown(D["H05200_T_3_9_4"].C* 0.7m, 0) + Utility.RoundDown(D["H05200_T_3_9_5"].C* 0.6m, 0) + Utility.RoundDown(D["H05200_T_3_9_6"].C* 0.5m, 0);
			// 4_3_1 is 0 unless H05200_T_2_1_1.I is 0, and a zero 3_9_1 gives 0 instead of a
			// division. The next two statements pair 1_2_4 with the 3_6 fields into 4_2_1, and
			// 1_4_4 with the 3_10 fields into 4_4_1, in the same way.
			D["H05200_T_4_3_1"].C = (D["H05200_T_2_1_1"].I == 0) ? (D["H05200_T_3_9_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_3_4"].C * sum1w / D["H05200_T_3_9_1"].C, 0)) : 0;
			sum_2W = Utility.RoundDown(D["H05200_T_3_6_2"].C * 0.9m, 0) + Utility.RoundDown(D["H05200_T_3_6_3"].C * 0.8m, 0) + Utility.RoundDown(D["H05200_T_3_6_4"].C * 0.7m, 0) + Utility.RoundDown(D["H05200_T_3_6_5"].C * 0.6m, 0) + Utility.RoundDown(D["H05200_T_3_6_6"].C * 0.5m, 0);
			D["H05200_T_4_2_1"].C = (D["H05200_T_2_1_1"].I == 0) ? (D["H05200_T_3_6_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_2_4"].C * sum_2W / D["H05200_T_3_6_1"].C, 0)) : 0;
			sum3w = Utility.RoundDown(D["H05200_T_3_10_2"].C* 0.9m, 0) + Utility.RoundDown(D["H05200_T_3_10_3"].C* 0.8m, 0) + Utility.RoundDown(D["H05200_T_3_10_4"].C* 0.7m, 0) + Utility.RoundDown(D["H05200_T_3_10_5"].C* 0.6m, 0) + Utility.RoundDown(D["H05200_T_3_10_6"].C* 0.5m, 0);
			D["H05200_T_4_4_1"].C = (D["H05200_T_2_1_1"].I == 0) ? (D["H05200_T_3_10_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_4_4"].C * sum3w / D["H05200_T_3_10_1"].C, 0)) : 0;
			// IsD reads the 3_7, 3_3 and 3_8 fields from D, so it has to run after they are filled
			// above; it returns true if any of their indexes 2 to 6 is negative. When false, every
			// 4_1 result is the sum of the matching 4_3, 4_2 and 4_4 results. When true, each 4_1
			// result is computed directly from 1_1_4 and the 3_5 fields.
			bool bPatern_d = IsD(D);
			if (bPatern_d == false)
			{
				D["H05200_T_4_1_1"].C = D["H05200_T_4_3_1"].C + D["H05200_T_4_2_1"].C + D["H05200_T_4_4_1"].C;
			}
			else
			{
				// Same weights as sum1w, applied to the 3_5 fields with base 1_1_4; in this path
				// 4_1_1 can differ from 4_3_1 + 4_2_1 + 4_4_1.
				sum4w = Utility.RoundDown(D["H05200_T_3_5_2"].C* 0.9m, 0) + Utility.RoundDown(D["H05200_T_3_5_3"].C* 0.8m, 0) + Utility.RoundDown(D["H05200_T_3_5_4"].C* 0.7m, 0) + Utility.RoundDown(D["H05200_T_3_5_5"].C* 0.6m, 0) + Utility.RoundDown(D["H05200_T_3_5_6"].C* 0.5m, 0);
				D["H05200_T_4_1_1"].C = (D["H05200_T_2_1_1"].I == 0) ? (D["H05200_T_3_5_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_1_4"].C * sum4w / D["H05200_T_3_5_1"].C, 0)) : 0;
			}

			//２面チェックの窓毎の計算
			if (D["H05200_T_2_1_1"].I == 0)
			{
				// The first share from 3_2_1 to 3_2_5, tested in that order, that is 75 or more
				// selects one rate, 0.9 to 0.5, for all three bases and stores its position, 1 to
				// 5, in H05200_T_2_1_2.C. An earlier share wins even if a later one is larger.
				// Example: shares 40, 80, 90 choose 0.8 and store 2.
				if (D["H05200_T_3_2_1"].C >= 75)
				{
					D["H05200_T_2_1_2"].C = 1;
					D["H05200_T_4_3_2"].C = Utility.RoundDown(D["H05200_T_1_3_4"].C * 0.9m, 0);
					D["H05200_T_4_2_2"].C = Utility.RoundDown(D["H05200_T_1_2_4"].C * 0.9m, 0);
					D["H05200_T_4_4_2"].C = Utility.RoundDown(D["H05200_T_1_4_4"].C * 0.9m, 0);
				}
				else if (D["H05200_T_3_2_2"].C >= 75)
				{
					D["H05200_T_2_1_2"].C = 2;
					D["H05200_T_4_3_2"].C = Utility.RoundDown(D["H05200_T_1_3_4"].C * 0.8m, 0);
					D["H05200_T_4_2_2"].C = Utility.RoundDown(D["H05200_T_1_2_4"].C * 0.8m, 0);
					D["H05200_T_4_4_2"].C = Utility.RoundDown(D["H05200_T_1_4_4"].C * 0.8m, 0);
				}
				else if (D["H05200_T_3_2_3"].C >= 75)
				{
					D["H05200_T_2_1_2"].C = 3;
					D["H05200_T_4_3_2"].C = Utility.RoundDown(D["H05200_T_1_3_4"].C * 0.7m, 0);
					D["H05200_T_4_2_2"].C = Utility.RoundDown(D["H05200_T_1_2_4"].C * 0.7m, 0);
					D["H05200_T_4_4_2"].C = Utility.RoundDown(D["H05200_T_1_4_4"].C * 0.7m, 0);
				}
				else if (D["H05200_T_3_2_4"].C >= 75)
				{
					D["H05200_T_2_1_2"].C = 4;
					D["H05200_T_4_3_2"].C = Utility.RoundDown(D["H05200_T_1_3_4"].C * 0.6m, 0);
					D["H05200_T_4_2_2"].C = Utility.RoundDown(D["H05200_T_1_2_4"].C * 0.6m, 0);
					D["H05200_T_4_4_2"].C = Utility.RoundDown(D["H05200_T_1_4_4"].C * 0.6m, 0);
				}
				else if (D["H05200_T_3_2_5"].C >= 75)
				{
					D["H05200_T_2_1_2"].C = 5;
					D["H05200_T_4_3_2"].C = Utility.RoundDown(D["H05200_T_1_3_4"].C * 0.5m, 0);
					D["H05200_T_4_2_2"].C = Utility.RoundDown(D["H05200_T_1_2_4"].C * 0.5m, 0);
					D["H05200_T_4_4_2"].C = Utility.RoundDown(D["H05200_T_1_4_4"].C * 0.5m, 0);
				}
				else
				{
					// No share reaches 75, so the stored position and all three results are 0.
					D["H05200_T_2_1_2"].C = 0;
					D["H05200_T_4_3_2"].C = 0;
					D["H05200_T_4_2_2"].C = 0;
					D["H05200_T_4_4_2"].C = 0;
				}
			}
			else
			{
				// For any code other than 0 this check is set to 0, just as the 3_x source fields
				// are.
				D["H05200_T_2_1_2"].C = 0;
				D["H05200_T_4_3_2"].C = 0;
				D["H05200_T_4_2_2"].C = 0;
				D["H05200_T_4_4_2"].C = 0;
			}
			if (bPatern_d == false)
			{
				// 4_1_2 is the plain sum of the three results above.
				D["H05200_T_4_1_2"].C = D["H05200_T_4_3_2"].C + D["H05200_T_4_2_2"].C + D["H05200_T_4_4_2"].C;
			}
			else
			{
				// In the IsD path 4_1_2 repeats the same ordered share test but scales 1_1_4
				// directly with the rate it picks.
				if (D["H05200_T_2_1_1"].I == 0)
				{
					if (D["H05200_T_3_2_1"].C >= 75)
					{
						D["H05200_T_4_1_2"].C = Utility.RoundDown(D["H05200_T_1_1_4"].C * 0.9m, 0);
					}
					else if (D["H05200_T_3_2_2"].C >= 75)
					{
						D["H05200_T_4_1_2"].C = Utility.RoundDown(D["H05200_T_1_1_4"].C * 0.8m, 0);
					}
					else if (D["H05200_T_3_2_3"].C >= 75)
					{
						D["H05200_T_4_1_2"].C = Utility.RoundDown(D["H05200_T_1_1_4"].C * 0.7m, 0);
					}
					else if (D["H05200_T_3_2_4"].C >= 75)
					{
						D["H05200_T_4_1_2"].C = Utility.RoundDown(D["H05200_T_1_1_4"].C * 0.6m, 0);
					}
					else if (D["H05200_T_3_2_5"].C >= 75)
					{
						D["H05200_T_4_1_2"].C = Utility.RoundDown(D["H05200_T_1_1_4"].C * 0.5m, 0);
					}
					else
					{
						D["H05200_T_4_1_2"].C = 0;
					}
				}
				else
				{
					D["H05200_T_4_1_2"].C = 0;
				}
			}

			//３面チェック(パターン４)の窓毎の計算
			if (D["H05200_T_3_1_1"].C != 0 && (D["H05200_T_3_1_2"].C != 0 && D["H05200_T_3_1_3"].C != 0) && ((D["H05200_T_3_1_2"].C + D["H05200_T_3_1_3"].C) / D["H05200_T_3_1_1"].C >= 0.75m) &&
			((D["H05200_T_3_1_4"].C != 0 || D["H05200_T_3_1_5"].C != 0 || D["H05200_T_3_1_6"].C != 0)))
			{
				// Pattern 4 pairs indexes 2 and 3. It runs when 3_1_1 is non-zero, 3_1_2 and 3_1_3
				// are both non-zero, their unrounded combined share is at least 0.75 (500 + 250 of
				// 1000 passes), and at least one of indexes 4 to 6 is non-zero. 3_9_2 takes 0.9
				// and the rest of 3_9_1 takes 0.8. Example: 30 of 40 gives 27 + 8 = 35.
				sum_2W = Utility.RoundDown(D["H05200_T_3_9_2"].C* 0.9m, 0) + Utility.RoundDown((D["H05200_T_3_9_1"].C - D["H05200_T_3_9_2"].C) * 0.8m, 0);
				// Same ratio form as 4_3_1 and guarded against a zero 3_9_1, but with no
				// H05200_T_2_1_1.I test. The condition reads 3_1 fields that are built only from
				// zeros when that code is not 0.
				D["H05200_T_4_3_3"].C = (D["H05200_T_3_9_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_3_4"].C * sum_2W / D["H05200_T_3_9_1"].C, 0));
				sum3w = Utility.RoundDown(D["H05200_T_3_6_2"].C* 0.9m, 0) + Utility.RoundDown((D["H05200_T_3_6_1"].C - D["H05200_T_3_6_2"].C) * 0.8m, 0);
				D["H05200_T_4_2_3"].C = (D["H05200_T_3_6_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_2_4"].C * sum3w / D["H05200_T_3_6_1"].C, 0));
				sum4w = Utility.RoundDown(D["H05200_T_3_10_2"].C* 0.9m, 0) + Utility.RoundDown((D["H05200_T_3_10_1"].C - D["H05200_T_3_10_2"].C) * 0.8m, 0);
				D["H05200_T_4_4_3"].C = (D["H05200_T_3_10_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_4_4"].C * sum4w / D["H05200_T_3_10_1"].C, 0));
			}
			else
			{
				// A failed condition sets this pattern's three results to 0, so every pattern
				// result is written on each call.
				D["H05200_T_4_3_3"].C =  0;
				D["H05200_T_4_2_3"].C = 0;
				D["H05200_T_4_4_3"].C = 0;
			}
			if (bPatern_d == false)
			{
				// 4_1_3 is the sum of the three results for pattern 4.
				D["H05200_T_4_1_3"].C = D["H05200_T_4_3_3"].C + D["H05200_T_4_2_3"].C + D["H05200_T_4_4_3"].C;
			}
			else
			{
				// This condition copies the one above word for word. Change both copies together,
				// or 4_1_3 and the three results beside it would follow different rules.
				if (D["H05200_T_3_1_1"].C != 0 && (D["H05200_T_3_1_2"].C != 0 && D["H05200_T_3_1_3"].C != 0) && ((D["H05200_T_3_1_2"].C + D["H05200_T_3_1_3"].C) / D["H05200_T_3_1_1"].C >= 0.75m) &&
				((D["H05200_T_3_1_4"].C != 0 || D["H05200_T_3_1_5"].C != 0 || D["H05200_T_3_1_6"].C != 0)))
				{
					// The same two-rate split applied to the 3_5 fields, with 1_1_4 as base and
					// 3_5_1 as divisor.
					sum_2W = Utility.RoundDown(D["H05200_T_3_5_2"].C* 0.9m, 0) + Utility.RoundDown((D["H05200_T_3_5_1"].C - D["H05200_T_3_5_2"].C) * 0.8m, 0);
					D["H05200_T_4_1_3"].C = (D["H05200_T_3_5_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_1_4"].C * sum_2W / D["H05200_T_3_5_1"].C, 0));
				}
				else
				{
					D["H05200_T_4_1_3"].C = 0;
				}
			}

			//パターン５
			if (D["H05200_T_3_1_1"].C != 0 && (D["H05200_T_3_1_2"].C != 0 && D["H05200_T_3_1_4"].C != 0) && ((D["H05200_T_3_1_2"].C + D["H05200_T_3_1_4"].C) / D["H05200_T_3_1_1"].C >= 0.75m) &&
			((D["H05200_T_3_1_3"].C != 0 || D["H05200_T_3_1_5"].C != 0 || D["H05200_T_3_1_6"].C != 0)))
			{
				// Pattern 5 pairs indexes 2 and 4. 3_9_2 keeps 0.9 and the rest of 3_9_1 takes
				// 0.7; results go to index 4 of 4_3, 4_2 and 4_4.
				sum_2W = Utility.RoundDown(D["H05200_T_3_9_2"].C* 0.9m, 0) + Utility.RoundDown((D["H05200_T_3_9_1"].C - D["H05200_T_3_9_2"].C) * 0.7m, 0);
				D["H05200_T_4_3_4"].C = (D["H05200_T_3_9_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_3_4"].C * sum_2W / D["H05200_T_3_9_1"].C, 0));
				sum3w = Utility.RoundDown(D["H05200_T_3_6_2"].C* 0.9m, 0) + Utility.RoundDown((D["H05200_T_3_6_1"].C - D["H05200_T_3_6_2"].C) * 0.7m, 0);
				D["H05200_T_4_2_4"].C = (D["H05200_T_3_6_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_2_4"].C * sum3w / D["H05200_T_3_6_1"].C, 0));
				sum4w = Utility.RoundDown(D["H05200_T_3_10_2"].C* 0.9m, 0) + Utility.RoundDown((D["H05200_T_3_10_1"].C - D["H05200_T_3_10_2"].C) * 0.7m, 0);
				D["H05200_T_4_4_4"].C = (D["H05200_T_3_10_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_4_4"].C * sum4w / D["H05200_T_3_10_1"].C, 0));
			}
			else
			{
				// The condition failed, so index 4 of all three results is 0.
				D["H05200_T_4_3_4"].C = 0;
				D["H05200_T_4_2_4"].C = 0;
				D["H05200_T_4_4_4"].C = 0;
			}
			if (bPatern_d == false)
			{
				D["H05200_T_4_1_4"].C = D["H05200_T_4_3_4"].C + D["H05200_T_4_2_4"].C + D["H05200_T_4_4_4"].C;
			}
			else
			{
				if (D["H05200_T_3_1_1"].C != 0 && (D["H05200_T_3_1_2"].C != 0 && D["H05200_T_3_1_4"].C != 0) && ((D["H05200_T_3_1_2"].C + D["H05200_T_3_1_4"].C) / D["H05200_T_3_1_1"].C >= 0.75m) &&
				((D["H05200_T_3_1_3"].C != 0 || D["H05200_T_3_1_5"].C != 0 || D["H05200_T_3_1_6"].C != 0)))
				{
					// IsD path for pattern 5: 3_5_2 takes 0.9, the rest of 3_5_1 takes 0.7, and
					// the result scales 1_1_4.
					sum_2W = Utility.RoundDown(D["H05200_T_3_5_2"].C* 0.9m, 0) + Utility.RoundDown((D["H05200_T_3_5_1"].C - D["H05200_T_3_5_2"].C) * 0.7m, 0);
					D["H05200_T_4_1_4"].C = (D["H05200_T_3_5_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_1_4"].C * sum_2W / D["H05200_T_3_5_1"].C, 0));
				}
				else
				{
					D["H05200_T_4_1_4"].C = 0;
				}
			}

			//パターン７
			if (D["H05200_T_3_1_1"].C != 0 && (D["H05200_T_3_1_2"].C != 0 && D["H05200_T_3_1_5"].C != 0) && ((D["H05200_T_3_1_2"].C + D["H05200_T_3_1_5"].C) / D["H05200_T_3_1_1"].C >= 0.75m) &&
			((D["H05200_T_3_1_3"].C != 0 || D["H05200_T_3_1_4"].C != 0 || D["H05200_T_3_1_6"].C != 0)))
			{
				// Pattern 7 pairs indexes 2 and 5, with 0.9 for index 2 and 0.6 for the rest;
				// results go to index 5.
				sum_2W = Utility.RoundDown(D["H05200_T_3_9_2"].C* 0.9m, 0) + Utility.RoundDown((D["H05200_T_3_9_1"].C - D["H05200_T_3_9_2"].C) * 0.6m, 0);
				D["H05200_T_4_3_5"].C = (D["H05200_T_3_9_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_3_4"].C * sum_2W / D["H05200_T_3_9_1"].C, 0));
				sum3w = Utility.RoundDown(D["H05200_T_3_6_2"].C* 0.9m, 0) + Utility.RoundDown((D["H05200_T_3_6_1"].C - D["H05200_T_3_6_2"].C) * 0.6m, 0);
				D["H05200_T_4_2_5"].C = (D["H05200_T_3_6_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_2_4"].C * sum3w / D["H05200_T_3_6_1"].C, 0));
				sum4w = Utility.RoundDown(D["H05200_T_3_10_2"].C* 0.9m, 0) + Utility.RoundDown((D["H05200_T_3_10_1"].C - D["H05200_T_3_10_2"].C) * 0.6m, 0);
				D["H05200_T_4_4_5"].C = (D["H05200_T_3_10_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_4_4"].C * sum4w / D["H05200_T_3_10_1"].C, 0));
			}
			else
			{
				D["H05200_T_4_3_5"].C =  0;
				D["H05200_T_4_2_5"].C = 0;
				D["H05200_T_4_4_5"].C = 0;
			}
			if (bPatern_d == false)
			{
				D["H05200_T_4_1_5"].C = D["H05200_T_4_3_5"].C + D["H05200_T_4_2_5"].C + D["H05200_T_4_4_5"].C;
			}
			else
			{
				if (D["H05200_T_3_1_1"].C != 0 && (D["H05200_T_3_1_2"].C != 0 && D["H05200_T_3_1_5"].C != 0) && ((D["H05200_T_3_1_2"].C + D["H05200_T_3_1_5"].C) / D["H05200_T_3_1_1"].C >= 0.75m) &&
				((D["H05200_T_3_1_3"].C != 0 || D["H05200_T_3_1_4"].C != 0 || D["H05200_T_3_1_6"].C != 0)))
				{
					// Same 0.9 and 0.6 split on the 3_5 fields for 4_1_5.
					sum_2W = Utility.RoundDown(D["H05200_T_3_5_2"].C* 0.9m, 0) + Utility.RoundDown((D["H05200_T_3_5_1"].C - D["H05200_T_3_5_2"].C) * 0.6m, 0);
					D["H05200_T_4_1_5"].C = (D["H05200_T_3_5_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_1_4"].C * sum_2W / D["H05200_T_3_5_1"].C, 0));
				}
				else
				{
					D["H05200_T_4_1_5"].C = 0;
				}
			}

			//パターン８
			if (D["H05200_T_3_1_1"].C != 0 && (D["H05200_T_3_1_2"].C != 0 && D["H05200_T_3_1_6"].C != 0) && ((D["H05200_T_3_1_2"].C + D["H05200_T_3_1_6"].C) / D["H05200_T_3_1_1"].C >= 0.75m) &&
			((D["H05200_T_3_1_3"].C != 0 || D["H05200_T_3_1_4"].C != 0 || D["H05200_T_3_1_5"].C != 0)))
			{
				// Pattern 8 pairs indexes 2 and 6, with 0.9 for index 2 and 0.5 for the rest;
				// results go to index 6.
				sum_2W = Utility.RoundDown(D["H05200_T_3_9_2"].C* 0.9m, 0) + Utility.RoundDown((D["H05200_T_3_9_1"].C - D["H05200_T_3_9_2"].C) * 0.5m, 0);
				D["H05200_T_4_3_6"].C = (D["H05200_T_3_9_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_3_4"].C * sum_2W / D["H05200_T_3_9_1"].C, 0));
				sum3w = Utility.RoundDown(D["H05200_T_3_6_2"].C* 0.9m, 0) + Utility.RoundDown((D["H05200_T_3_6_1"].C - D["H05200_T_3_6_2"].C) * 0.5m, 0);
				D["H05200_T_4_2_6"].C = (D["H05200_T_3_6_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_2_4"].C * sum3w / D["H05200_T_3_6_1"].C, 0));
				sum4w = Utility.RoundDown(D["H05200_T_3_10_2"].C* 0.9m, 0) + Utility.RoundDown((D["H05200_T_3_10_1"].C - D["H05200_T_3_10_2"].C) * 0.5m, 0);
				D["H05200_T_4_4_6"].C = (D["H05200_T_3_10_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_4_4"].C * sum4w / D["H05200_T_3_10_1"].C, 0));
			}
			else
			{
				D["H05200_T_4_3_6"].C = 0;
				D["H05200_T_4_2_6"].C = 0;
				D["H05200_T_4_4_6"].C = 0;
			}
			if (bPatern_d == false)
			{
				D["H05200_T_4_1_6"].C = D["H05200_T_4_3_6"].C + D["H05200_T_4_2_6"].C + D["H05200_T_4_4_6"].C;
			}
			else
			{
				if (D["H05200_T_3_1_1"].C != 0 && (D["H05200_T_3_1_2"].C != 0 && D["H05200_T_3_1_6"].C != 0) && ((D["H05200_T_3_1_2"].C + D["H05200_T_3_1_6"].C) / D["H05200_T_3_1_1"].C >= 0.75m) &&
				((D["H05200_T_3_1_3"].C != 0 || D["H05200_T_3_1_4"].C != 0 || D["H05200_T_3_1_5"].C != 0)))
				{
					// Same 0.9 and 0.5 split on the 3_5 fields for 4_1_6.
					sum_2W = Utility.RoundDown(D["H05200_T_3_5_2"].C* 0.9m, 0) + Utility.RoundDown((D["H05200_T_3_5_1"].C - D["H05200_T_3_5_2"].C) * 0.5m, 0);
					D["H05200_T_4_1_6"].C = (D["H05200_T_3_5_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_1_4"].C * sum_2W / D["H05200_T_3_5_1"].C, 0));
				}
				else
				{
					D["H05200_T_4_1_6"].C = 0;
				}
			}

			//パターン９
			if (D["H05200_T_3_1_1"].C != 0 && (D["H05200_T_3_1_3"].C != 0 && D["H05200_T_3_1_4"].C != 0) && ((D["H05200_T_3_1_3"].C + D["H05200_T_3_1_4"].C) / D["H05200_T_3_1_1"].C >= 0.75m) &&
			((D["H05200_T_3_1_2"].C != 0 || D["H05200_T_3_1_5"].C != 0 || D["H05200_T_3_1_6"].C != 0)))
			{
				// Pattern 9 pairs indexes 3 and 4. Index 3 takes 0.8 and the rest, index 2
				// included, takes 0.7; results go to index 7. Example: 3_9_3 = 20 of 3_9_1 = 50
				// gives 16 + 21 = 37.
				sum_2W = Utility.RoundDown(D["H05200_T_3_9_3"].C* 0.8m, 0) + Utility.RoundDown((D["H05200_T_3_9_1"].C - D["H05200_T_3_9_3"].C) * 0.7m, 0);
				D["H05200_T_4_3_7"].C = (D["H05200_T_3_9_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_3_4"].C * sum_2W / D["H05200_T_3_9_1"].C, 0));
				sum3w = Utility.RoundDown(D["H05200_T_3_6_3"].C* 0.8m, 0) + Utility.RoundDown((D["H05200_T_3_6_1"].C - D["H05200_T_3_6_3"].C) * 0.7m, 0);
				D["H05200_T_4_2_7"].C = (D["H05200_T_3_6_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_2_4"].C * sum3w / D["H05200_T_3_6_1"].C, 0));
				sum4w = Utility.RoundDown(D["H05200_T_3_10_3"].C* 0.8m, 0) + Utility.RoundDown((D["H05200_T_3_10_1"].C - D["H05200_T_3_10_3"].C) * 0.7m, 0);
				D["H05200_T_4_4_7"].C = (D["H05200_T_3_10_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_4_4"].C * sum4w / D["H05200_T_3_10_1"].C, 0));
			}
			else
			{
				D["H05200_T_4_3_7"].C = 0;
				D["H05200_T_4_2_7"].C = 0;
				D["H05200_T_4_4_7"].C = 0;
			}
			if (bPatern_d == false)
			{
				D["H05200_T_4_1_7"].C = D["H05200_T_4_3_7"].C + D["H05200_T_4_2_7"].C + D["H05200_T_4_4_7"].C;
			}
			else
			{
				if (D["H05200_T_3_1_1"].C != 0 && (D["H05200_T_3_1_3"].C != 0 && D["H05200_T_3_1_4"].C != 0) && ((D["H05200_T_3_1_3"].C + D["H05200_T_3_1_4"].C) / D["H05200_T_3_1_1"].C >= 0.75m) &&
				((D["H05200_T_3_1_2"].C != 0 || D["H05200_T_3_1_5"].C != 0 || D["H05200_T_3_1_6"].C != 0)))
				{
					// Same 0.8 and 0.7 split on the 3_5 fields for 4_1_7.
					sum_2W = Utility.RoundDown(D["H05200_T_3_5_3"].C* 0.8m, 0) + Utility.RoundDown((D["H05200_T_3_5_1"].C - D["H05200_T_3_5_3"].C) * 0.7m, 0);
					D["H05200_T_4_1_7"].C = (D["H05200_T_3_5_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_1_4"].C * sum_2W / D["H05200_T_3_5_1"].C, 0));
				}
				else
				{
					D["H05200_T_4_1_7"].C = 0;
				}
			}

			//パターン１０
			if (D["H05200_T_3_1_1"].C != 0 && (D["H05200_T_3_1_3"].C != 0 && D["H05200_T_3_1_5"].C != 0) && ((D["H05200_T_3_1_3"].C + D["H05200_T_3_1_5"].C) / D["H05200_T_3_1_1"].C >= 0.75m) &&
			((D["H05200_T_3_1_2"].C != 0 || D["H05200_T_3_1_4"].C != 0 || D["H05200_T_3_1_6"].C != 0)))
			{
				// Pattern 10 pairs indexes 3 and 5, with 0.8 for index 3 and 0.6 for the rest;
				// results go to index 8.
				sum_2W = Utility.RoundDown(D["H05200_T_3_9_3"].C* 0.8m, 0) + Utility.RoundDown((D["H05200_T_3_9_1"].C - D["H05200_T_3_9_3"].C) * 0.6m, 0);
				D["H05200_T_4_3_8"].C = (D["H05200_T_3_9_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_3_4"].C * sum_2W / D["H05200_T_3_9_1"].C, 0));
				sum3w = Utility.RoundDown(D["H05200_T_3_6_3"].C* 0.8m, 0) + Utility.RoundDown((D["H05200_T_3_6_1"].C - D["H05200_T_3_6_3"].C) * 0.6m, 0);
				D["H05200_T_4_2_8"].C = (D["H05200_T_3_6_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_2_4"].C * sum3w / D["H05200_T_3_6_1"].C, 0));
				sum4w = Utility.RoundDown(D["H05200_T_3_10_3"].C* 0.8m, 0) + Utility.RoundDown((D["H05200_T_3_10_1"].C - D["H05200_T_3_10_3"].C) * 0.6m, 0);
				D["H05200_T_4_4_8"].C = (D["H05200_T_3_10_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_4_4"].C * sum4w / D["H05200_T_3_10_1"].C, 0));
			}
			else
			{
				D["H05200_T_4_3_8"].C = 0;
				D["H05200_T_4_2_8"].C = 0;
				D["H05200_T_4_4_8"].C = 0;
			}
			if (bPatern_d == false)
			{
				D["H05200_T_4_1_8"].C = D["H05200_T_4_3_8"].C + D["H05200_T_4_2_8"].C + D["H05200_T_4_4_8"].C;
			}
			else
			{
				if (D["H05200_T_3_1_1"].C != 0 && (D["H05200_T_3_1_3"].C != 0 && D["H05200_T_3_1_5"].C != 0) && ((D["H05200_T_3_1_3"].C + D["H05200_T_3_1_5"].C) / D["H05200_T_3_1_1"].C >= 0.75m) &&
				((D["H05200_T_3_1_2"].C != 0 || D["H05200_T_3_1_4"].C != 0 || D["H05200_T_3_1_6"].C != 0)))
				{
					// Same 0.8 and 0.6 split on the 3_5 fields for 4_1_8.
					sum_2W = Utility.RoundDown(D["H05200_T_3_5_3"].C* 0.8m, 0) + Utility.RoundDown((D["H05200_T_3_5_1"].C - D["H05200_T_3_5_3"].C) * 0.6m, 0);
					D["H05200_T_4_1_8"].C = (D["H05200_T_3_5_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_1_4"].C * sum_2W / D["H05200_T_3_5_1"].C, 0));
				}
				else
				{
					D["H05200_T_4_1_8"].C = 0;
				}
			}

			//パターン１１
			if (D["H05200_T_3_1_1"].C != 0 && (D["H05200_T_3_1_3"].C != 0 && D["H05200_T_3_1_6"].C != 0) && ((D["H05200_T_3_1_3"].C + D["H05200_T_3_1_6"].C) / D["H05200_T_3_1_1"].C >= 0.75m) &&
			((D["H05200_T_3_1_2"].C != 0 || D["H05200_T_3_1_4"].C != 0 || D["H05200_T_3_1_5"].C != 0)))
			{
				// Pattern 11 pairs indexes 3 and 6, with 0.8 for index 3 and 0.5 for the rest;
				// results go to index 9.
				sum_2W = Utility.RoundDown(D["H05200_T_3_9_3"].C* 0.8m, 0) + Utility.RoundDown((D["H05200_T_3_9_1"].C - D["H05200_T_3_9_3"].C) * 0.5m, 0);
				D["H05200_T_4_3_9"].C = (D["H05200_T_3_9_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_3_4"].C * sum_2W / D["H05200_T_3_9_1"].C, 0));
				sum3w = Utility.RoundDown(D["H05200_T_3_6_3"].C* 0.8m, 0) + Utility.RoundDown((D["H05200_T_3_6_1"].C - D["H05200_T_3_6_3"].C) * 0.5m, 0);
				D["H05200_T_4_2_9"].C = (D["H05200_T_3_6_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_2_4"].C * sum3w / D["H05200_T_3_6_1"].C, 0));
				sum4w = Utility.RoundDown(D["H05200_T_3_10_3"].C* 0.8m, 0) + Utility.RoundDown((D["H05200_T_3_10_1"].C - D["H05200_T_3_10_3"].C) * 0.5m, 0);
				D["H05200_T_4_4_9"].C = (D["H05200_T_3_10_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_4_4"].C * sum4w / D["H05200_T_3_10_1"].C, 0));
			}
			else
			{
				D["H05200_T_4_3_9"].C = 0;
				D["H05200_T_4_2_9"].C = 0;
				D["H05200_T_4_4_9"].C = 0;
			}
			if (bPatern_d == false)
			{
				D["H05200_T_4_1_9"].C = D["H05200_T_4_3_9"].C + D["H05200_T_4_2_9"].C + D["H05200_T_4_4_9"].C;
			}
			else
			{
				if (D["H05200_T_3_1_1"].C != 0 && (D["H05200_T_3_1_3"].C != 0 && D["H05200_T_3_1_6"].C != 0) && ((D["H05200_T_3_1_3"].C + D["H05200_T_3_1_6"].C) / D["H05200_T_3_1_1"].C >= 0.75m) &&
				((D["H05200_T_3_1_2"].C != 0 || D["H05200_T_3_1_4"].C != 0 || D["H05200_T_3_1_5"].C != 0)))
				{
					// Same 0.8 and 0.5 split on the 3_5 fields for 4_1_9.
					sum_2W = Utility.RoundDown(D["H05200_T_3_5_3"].C* 0.8m, 0) + Utility.RoundDown((D["H05200_T_3_5_1"].C - D["H05200_T_3_5_3"].C) * 0.5m, 0);
					D["H05200_T_4_1_9"].C = (D["H05200_T_3_5_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_1_4"].C * sum_2W / D["H05200_T_3_5_1"].C, 0));
				}
				else
				{
					D["H05200_T_4_1_9"].C = 0;
				}
			}

			//パターン１２
			if (D["H05200_T_3_1_1"].C != 0 && (D["H05200_T_3_1_4"].C != 0 && D["H05200_T_3_1_5"].C != 0) && ((D["H05200_T_3_1_4"].C + D["H05200_T_3_1_5"].C) / D["H05200_T_3_1_1"].C >= 0.75m) &&
			((D["H05200_T_3_1_2"].C != 0 || D["H05200_T_3_1_3"].C != 0 || D["H05200_T_3_1_6"].C != 0)))
			{
				// Pattern 12 pairs indexes 4 and 5, with 0.7 for index 4 and 0.6 for the rest;
				// results go to index 10.
				sum_2W = Utility.RoundDown(D["H05200_T_3_9_4"].C* 0.7m, 0) + Utility.RoundDown((D["H05200_T_3_9_1"].C - D["H05200_T_3_9_4"].C) * 0.6m, 0);
				D["H05200_T_4_3_10"].C = (D["H05200_T_3_9_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_3_4"].C * sum_2W / D["H05200_T_3_9_1"].C, 0));
				sum3w = Utility.RoundDown(D["H05200_T_3_6_4"].C* 0.7m, 0) + Utility.RoundDown((D["H05200_T_3_6_1"].C - D["H05200_T_3_6_4"].C) * 0.6m, 0);
				D["H05200_T_4_2_10"].C = (D["H05200_T_3_6_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_2_4"].C * sum3w / D["H05200_T_3_6_1"].C, 0));
				sum4w = Utility.RoundDown(D["H05200_T_3_10_4"].C* 0.7m, 0) + Utility.RoundDown((D["H05200_T_3_10_1"].C - D["H05200_T_3_10_4"].C) * 0.6m, 0);
				D["H05200_T_4_4_10"].C = (D["H05200_T_3_10_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_4_4"].C * sum4w / D["H05200_T_3_10_1"].C, 0));
			}
			else
			{
				D["H05200_T_4_3_10"].C = 0;
				D["H05200_T_4_2_10"].C = 0;
				D["H05200_T_4_4_10"].C = 0;
			}
			if (bPatern_d == false)
			{
				D["H05200_T_4_1_10"].C = D["H05200_T_4_3_10"].C + D["H05200_T_4_2_10"].C + D["H05200_T_4_4_10"].C;
			}
			else
			{
				if (D["H05200_T_3_1_1"].C != 0 && (D["H05200_T_3_1_4"].C != 0 && D["H05200_T_3_1_5"].C != 0) && ((D["H05200_T_3_1_4"].C + D["H05200_T_3_1_5"].C) / D["H05200_T_3_1_1"].C >= 0.75m) &&
				((D["H05200_T_3_1_2"].C != 0 || D["H05200_T_3_1_3"].C != 0 || D["H05200_T_3_1_6"].C != 0)))
				{
					// Same 0.7 and 0.6 split on the 3_5 fields for 4_1_10.
					sum_2W = Utility.RoundDown(D["H05200_T_3_5_4"].C* 0.7m, 0) + Utility.RoundDown((D["H05200_T_3_5_1"].C - D["H05200_T_3_5_4"].C) * 0.6m, 0);
					D["H05200_T_4_1_10"].C = (D["H05200_T_3_5_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_1_4"].C * sum_2W / D["H05200_T_3_5_1"].C, 0));
				}
				else
				{
					D["H05200_T_4_1_10"].C = 0;
				}
			}

			//パターン１３
			if (D["H05200_T_3_1_1"].C != 0 && (D["H05200_T_3_1_4"].C != 0 && D["H05200_T_3_1_6"].C != 0) && ((D["H05200_T_3_1_4"].C + D["H05200_T_3_1_6"].C) / D["H05200_T_3_1_1"].C >= 0.75m) &&
			((D["H05200_T_3_1_2"].C != 0 || D["H05200_T_3_1_3"].C != 0 || D["H05200_T_3_1_5"].C != 0)))
			{
				// Pattern 13 pairs indexes 4 and 6, with 0.7 for index 4 and 0.5 for the rest;
				// results go to index 11.
				sum_2W = Utility.RoundDown(D["H05200_T_3_9_4"].C* 0.7m, 0) + Utility.RoundDown((D["H05200_T_3_9_1"].C - D["H05200_T_3_9_4"].C) * 0.5m, 0);
				D["H05200_T_4_3_11"].C = (D["H05200_T_3_9_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_3_4"].C * sum_2W / D["H05200_T_3_9_1"].C, 0));
				sum3w = Utility.RoundDown(D["H05200_T_3_6_4"].C* 0.7m, 0) + Utility.RoundDown((D["H05200_T_3_6_1"].C - D["H05200_T_3_6_4"].C) * 0.5m, 0);
				D["H05200_T_4_2_11"].C = (D["H05200_T_3_6_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_2_4"].C * sum3w / D["H05200_T_3_6_1"].C, 0));
				sum4w = Utility.RoundDown(D["H05200_T_3_10_4"].C* 0.7m, 0) + Utility.RoundDown((D["H05200_T_3_10_1"].C - D["H05200_T_3_10_4"].C) * 0.5m, 0);
				D["H05200_T_4_4_11"].C = (D["H05200_T_3_10_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_4_4"].C * sum4w / D["H05200_T_3_10_1"].C, 0));
			}
			else
			{
				D["H05200_T_4_3_11"].C = 0;
				D["H05200_T_4_2_11"].C = 0;
				D["H05200_T_4_4_11"].C = 0;
			}
			if (bPatern_d == false)
			{
				D["H05200_T_4_1_11"].C = D["H05200_T_4_3_11"].C + D["H05200_T_4_2_11"].C + D["H05200_T_4_4_11"].C;
			}
			else
			{
				if (D["H05200_T_3_1_1"].C != 0 && (D["H05200_T_3_1_4"].C != 0 && D["H05200_T_3_1_6"].C != 0) && ((D["H05200_T_3_1_4"].C + D["H05200_T_3_1_6"].C) / D["H05200_T_3_1_1"].C >= 0.75m) &&
				((D["H05200_T_3_1_2"].C != 0 || D["H05200_T_3_1_3"].C != 0 || D["H05200_T_3_1_5"].C != 0)))
				{
					// Same 0.7 and 0.5 split on the 3_5 fields for 4_1_11.
					sum_2W = Utility.RoundDown(D["H05200_T_3_5_4"].C* 0.7m, 0) + Utility.RoundDown((D["H05200_T_3_5_1"].C - D["H05200_T_3_5_4"].C) * 0.5m, 0);
					D["H05200_T_4_1_11"].C = (D["H05200_T_3_5_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_1_4"].C * sum_2W / D["H05200_T_3_5_1"].C, 0));
				}
				else
				{
					D["H05200_T_4_1_11"].C = 0;
				}
			}

			//パターン１４
			if (D["H05200_T_3_1_1"].C != 0 && (D["H05200_T_3_1_5"].C != 0 && D["H05200_T_3_1_6"].C != 0) && ((D["H05200_T_3_1_5"].C + D["H05200_T_3_1_6"].C) / D["H05200_T_3_1_1"].C >= 0.75m) &&
			((D["H05200_T_3_1_2"].C != 0 || D["H05200_T_3_1_3"].C != 0 || D["H05200_T_3_1_4"].C != 0)))
			{
				// Pattern 14 pairs indexes 5 and 6, with 0.6 for index 5 and 0.5 for the rest;
				// results go to index 12, the last input to the selection below.
				sum_2W = Utility.RoundDown(D["H05200_T_3_9_5"].C* 0.6m, 0) + Utility.RoundDown((D["H05200_T_3_9_1"].C - D["H05200_T_3_9_5"].C) * 0.5m, 0);
				D["H05200_T_4_3_12"].C = (D["H05200_T_3_9_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_3_4"].C * sum_2W / D["H05200_T_3_9_1"].C, 0));
				sum3w = Utility.RoundDown(D["H05200_T_3_6_5"].C* 0.6m, 0) + Utility.RoundDown((D["H05200_T_3_6_1"].C - D["H05200_T_3_6_5"].C) * 0.5m, 0);
				D["H05200_T_4_2_12"].C = (D["H05200_T_3_6_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_2_4"].C * sum3w / D["H05200_T_3_6_1"].C, 0));
				sum4w = Utility.RoundDown(D["H05200_T_3_10_5"].C* 0.6m, 0) + Utility.RoundDown((D["H05200_T_3_10_1"].C - D["H05200_T_3_10_5"].C) * 0.5m, 0);
				D["H05200_T_4_4_12"].C = (D["H05200_T_3_10_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_4_4"].C * sum4w / D["H05200_T_3_10_1"].C, 0));
			}
			else
			{
				D["H05200_T_4_3_12"].C = 0;
				D["H05200_T_4_2_12"].C = 0;
				D["H05200_T_4_4_12"].C = 0;
			}
			if (bPatern_d == false)
			{
				D["H05200_T_4_1_12"].C = D["H05200_T_4_3_12"].C + D["H05200_T_4_2_12"].C + D["H05200_T_4_4_12"].C;
			}
			else
			{
				if (D["H05200_T_3_1_1"].C != 0 && (D["H05200_T_3_1_5"].C != 0 && D["H05200_T_3_1_6"].C != 0) && ((D["H05200_T_3_1_5"].C + D["H05200_T_3_1_6"].C) / D["H05200_T_3_1_1"].C >= 0.75m) &&
				((D["H05200_T_3_1_2"].C != 0 || D["H05200_T_3_1_3"].C != 0 || D["H05200_T_3_1_4"].C != 0)))
				{
					// Same 0.6 and 0.5 split on the 3_5 fields for 4_1_12.
					sum_2W = Utility.RoundDown(D["H05200_T_3_5_5"].C* 0.6m, 0) + Utility.RoundDown((D["H05200_T_3_5_1"].C - D["H05200_T_3_5_5"].C) * 0.5m, 0);
					D["H05200_T_4_1_12"].C = (D["H05200_T_3_5_1"].C == 0 ? 0 : Utility.RoundDown(D["H05200_T_1_1_4"].C * sum_2W / D["H05200_T_3_5_1"].C, 0));
				}
				else
				{
					D["H05200_T_4_1_12"].C = 0;
				}
			}

			//４１＜４２＜４４＜４３の界値を見つける
			D["H05200_T_4_3_13"].C = Biggest(new decimal[] { 
				D["H05200_T_4_1_1"].C, 
				D["H05200_T_4_1_2"].C, 
				D["H05200_T_4_1_3"].C, 
				D["H05200_T_4_1_4"].C, 
				D["H05200_T_4_1_5"].C, 
				D["H05200_T_4_1_6"].C, 
				D["H05200_T_4_1_7"].C, 
				D["H05200_T_4_1_8"].C, 
				D["H05200_T_4_1_9"].C, 
				D["H05200_T_4_1_10"].C, 
				D["H05200_T_4_1_11"].C, 
				D["H05200_T_4_1_12"].C 
			}, new decimal[] { 
				D["H05200_T_4_3_1"].C, 
				D["H05200_T_4_3_2"].C, 
				D["H05200_T_4_3_3"].C, 
				D["H05200_T_4_3_4"].C, 
				D["H05200_T_4_3_5"].C, 
				D["H05200_T_4_3_6"].C, 
				D["H05200_T_4_3_7"].C, 
				D["H05200_T_4_3_8"].C, 
				D["H05200_T_4_3_9"].C, 
				D["H05200_T_4_3_10"].C, 
				D["H05200_T_4_3_11"].C, 
				D["H05200_T_4_3_12"].C
			});

			// Each Biggest call finds the index, from 1 to 12, where the 4_1 results first reach
			// their maximum, and returns the value at that same index from its second array. So
			// 4_3_13, 4_2_13 and 4_4_13 all come from one index. Example: if 4_1_5 is the peak,
			// 4_2_13 is 4_2_5.
			D["H05200_T_4_2_13"].C = Biggest(new decimal[] { 
				D["H05200_T_4_1_1"].C, 
				D["H05200_T_4_1_2"].C, 
				D["H05200_T_4_1_3"].C, 
				D["H05200_T_4_1_4"].C, 
				D["H05200_T_4_1_5"].C, 
				D["H05200_T_4_1_6"].C, 
				D["H05200_T_4_1_7"].C, 
				D["H05200_T_4_1_8"].C, 
				D["H05200_T_4_1_9"].C, 
				D["H05200_T_4_1_10"].C, 
				D["H05200_T_4_1_11"].C, 
				D["H05200_T_4_1_12"].C 
			}, new decimal[] { 
				D["H05200_T_4_2_1"].C, 
				D["H05200_T_4_2_2"].C, 
				D["H05200_T_4_2_3"].C, 
				D["H05200_T_4_2_4"].C, 
				D["H05200_T_4_2_5"].C, 
				D["H05200_T_4_2_6"].C, 
				D["H05200_T_4_2_7"].C, 
				D["H05200_T_4_2_8"].C, 
				D["H05200_T_4_2_9"].C, 
				D["H05200_T_4_2_10"].C, 
				D["H05200_T_4_2_11"].C, 
				D["H05200_T_4_2_12"].C
			});

			// If two 4_1 results tie, the lower index wins, because Biggest only moves on a
			// strictly larger value.
			D["H05200_T_4_4_13"].C = Biggest(new decimal[] { 
				D["H05200_T_4_1_1"].C, 
				D["H05200_T_4_1_2"].C, 
				D["H05200_T_4_1_3"].C, 
				D["H05200_T_4_1_4"].C, 
				D["H05200_T_4_1_5"].C, 
				D["H05200_T_4_1_6"].C, 
				D["H05200_T_4_1_7"].C, 
				D["H05200_T_4_1_8"].C, 
				D["H05200_T_4_1_9"].C, 
				D["H05200_T_4_1_10"].C, 
				D["H05200_T_4_1_11"].C, 
				D["H05200_T_4_1_12"].C 
			}, new decimal[] { 
				D["H05200_T_4_4_1"].C, 
				D["H05200_T_4_4_2"].C, 
				D["H05200_T_4_4_3"].C, 
				D["H05200_T_4_4_4"].C, 
				D["H05200_T_4_4_5"].C, 
				D["H05200_T_4_4_6"].C, 
				D["H05200_T_4_4_7"].C, 
				D["H05200_T_4_4_8"].C, 
				D["H05200_T_4_4_9"].C, 
				D["H05200_T_4_4_10"].C, 
				D["H05200_T_4_4_11"].C, 
				D["H05200_T_4_4_12"].C
			});

			//金融機関等からの借入金の控除額(最終)
			if (bPatern_d == false)
			{
				// Without IsD each 4_1 result equals the sum of its three partners, so this total
				// equals the largest of 4_1_1 to 4_1_12.
				D["H05200_T_4_1_13"].C = D["H05200_T_4_3_13"].C + D["H05200_T_4_2_13"].C + D["H05200_T_4_4_13"].C;
			}
			else
			{
				// With IsD the final value comes from Utility.Biggest on the 4_1 results alone,
				// not from the two-array Biggest in this class.
				D["H05200_T_4_1_13"].C = Utility.Biggest(new decimal[] { 
					D["H05200_T_4_1_1"].C, 
					D["H05200_T_4_1_2"].C, 
					D["H05200_T_4_1_3"].C, 
					D["H05200_T_4_1_4"].C, 
					D["H05200_T_4_1_5"].C, 
					D["H05200_T_4_1_6"].C, 
					D["H05200_T_4_1_7"].C, 
					D["H05200_T_4_1_8"].C, 
					D["H05200_T_4_1_9"].C, 
					D["H05200_T_4_1_10"].C, 
					D["H05200_T_4_1_11"].C, 
					D["H05200_T_4_1_12"].C 
				});
			}

		}
		#endregion


		//一番でかい数を調べ、第二引数の配列の中から対応する数を返す
		private decimal Biggest(decimal[] list_, decimal[] list1_)
		{
			// Starting at decimal.MinValue lets the first element win the first comparison unless
			// it is MinValue itself. nRet stays 0 for an empty list_ or one that holds only
			// MinValue.
			decimal nBig = decimal.MinValue;
			decimal nRet = 0;


			// list1_ is read with the same i, so it must be at least as long as list_; any extra
			// elements are ignored.
			for (int i = 0; i < list_.Length; i++)
			{
				// The strict greater-than keeps the earliest index on ties: {5, 9, 9} returns
				// list1_[1].
				if (list_[i] > nBig)
				{
					nBig = list_[i];
					nRet = list1_[i];
				}
			}

			return nRet;
		}

		private void SetFieldAttribute(Hand.Fendevio.Lambda.DataItem Item_, Hand.Fendevio.Lambda.FieldAttribute Value_)
		{
			// Only the change from Hidden to NoInput is refused; every other pair, Hidden to
			// Protect included, is written to A.
			if (Item_.A == Hand.Fendevio.Lambda.FieldAttribute.Hidden && Value_ == Hand.Fendevio.Lambda.FieldAttribute.NoInput)
				return;
			Item_.A = Value_;
		}

		private bool IsD(Hand.Fendevio.Lambda.DataManager D_)
		{
			// Checks indexes 2 to 6 of the 3_7, 3_3 and 3_8 fields, building keys such as
			// "H05200_T_3_7_2"; index 1 is not checked.
			for (int l = 2; l <= 6; ++l)
			{
				// The first negative value found ends the search with true.
				if (D_["H05200_T_3_7_" + l].C < 0 || D_["H05200_T_3_3_" + l].C < 0 || D_["H05200_T_3_8_" + l].C < 0)
					return true;
			}
			// False when all fifteen values are zero or above, which is always the case when
			// H05200_T_2_1_1.I is not 0, because Calculate then fills these fields with 0.
			return false;
		}
	}
}
