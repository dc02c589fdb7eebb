/*
 * Rewrites the fields of a DataManager so that a loaded declaration becomes a Kakutei declaration.
 * Some values are kept or recomputed, others are reset to zero, and many fields get FieldAttribute
 * values or are passed to DeleteField. Kurikoshi first reads the kind code X_SHINKOKUKBNkubunCD
 * and flag K01000_T_1_1_31 to choose period dates, amounts and a ratio. It then resets, marks,
 * deletes and clears rows of table H060001, and rewrites the kind code only at the very end, so
 * statement order matters. PreExecute assigns attributes and sets flag 31 to "1"; run first on the
 * same DataManager, it sends each flag-31 test in Kurikoshi down its ==1 path.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26 {
	/// <summary>
	/// Has no fields or instance members; both static methods act only on the DataManager they are
	/// given, so every result depends on what that object already holds when the call starts.
	/// </summary>
	public class ConvertKurikoshi {
		/// <summary>
		/// Expects a non-null DataManager whose T data set contains a table named H060001; with no
		/// such table the Tables lookup yields null and the first row loop throws a
		/// NullReferenceException. Every read of X_SHINKOKUKBNkubunCD in this method happens before
		/// the final assignment, so each one sees the kind as loaded, never the Kakutei value
		/// written at the end.
		/// </summary>
		public static void Kurikoshi(DataManager D) {
			// Steps run in place on D with no rollback: if a conversion or lookup throws partway,
			// whatever was already reset, marked or deleted stays that way, and the exception
			// leaves through the bare rethrow in the catch.
			try {
				// 内部
				D["K01000_T_1_1_14"].SS = "0";	// 課税取引金額計算表による計算を行うかの初期化

				// 課税期間
				D["X_KAZEIKIKANFROMyy"].SS = ((D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei) || (D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei_Syuusei)) ? Convert.ToString(D["K01000_T_2_1_1"].C) : D["X_KAZEIKIKANFROMyy"].S;
				// The six period fields follow one rule, starting with the year just above. For
				// kind Kakutei or Kakutei_Syuusei, the value comes from K01000_T_2_1_1 to
				// K01000_T_2_1_6 in order, read through C and written with Convert.ToString, so a
				// month of 4 becomes "4" with no leading zero. For any other kind, the field's own
				// S text is written back unchanged. The kind code is not altered until the
				// method's end, so all six lines test the same kind.
				D["X_KAZEIKIKANFROMmm"].SS = ((D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei) || (D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei_Syuusei)) ? Convert.ToString(D["K01000_T_2_1_2"].C) : D["X_KAZEIKIKANFROMmm"].S;
				// Start-date day comes from K01000_T_2_1_3 under the same two-kind test; for
				// example, 15 is written as "15".
				D["X_KAZEIKIKANFROMdd"].SS = ((D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei) || (D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei_Syuusei)) ? Convert.ToString(D["K01000_T_2_1_3"].C) : D["X_KAZEIKIKANFROMdd"].S;
				// End-date year comes from K01000_T_2_1_4; a non-Kakutei kind keeps the year text
				// it already holds, even when that text is empty.
				D["X_KAZEIKIKANTOyy"].SS = ((D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei) || (D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei_Syuusei)) ? Convert.ToString(D["K01000_T_2_1_4"].C) : D["X_KAZEIKIKANTOyy"].S;
				// End-date month comes from K01000_T_2_1_5 under the same kind test.
				D["X_KAZEIKIKANTOmm"].SS = ((D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei) || (D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei_Syuusei)) ? Convert.ToString(D["K01000_T_2_1_5"].C) : D["X_KAZEIKIKANTOmm"].S;
				// End-date day comes from K01000_T_2_1_6; each date part is copied on its own from
				// its own source field, with no conversion or cross-check between year, month and
				// day.
				D["X_KAZEIKIKANTOdd"].SS = ((D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei) || (D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei_Syuusei)) ? Convert.ToString(D["K01000_T_2_1_6"].C) : D["X_KAZEIKIKANTOdd"].S;

				// 課税標準額
				if ((D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei) || (D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei_Syuusei)) {
					// This reads K01000_T_1_1_34 before the ratio block below overwrites it, so it sees the
					// value from before the carry-over. If this is moved below the ratio block, it
					// picks up the recomputed value instead. Example: flag 31 = 1, old _34 = 1500,
					// _25 = 900 gives "1500". With flag 31 ≠ 1, _25 stays at 900.
					D["K01000_T_1_1_25"].SS = Convert.ToString((D["K01000_T_1_1_31"].I == 1) ? D["K01000_T_1_1_34"].C : D["K01000_T_1_1_25"].C);
				} else {
					// For every kind other than the two Kakutei ones, flag 31 is not consulted and
					// _34 plays no part: the field is read through C and written back as text, so
					// a stored 900 stays "900".
					D["K01000_T_1_1_25"].SS = Convert.ToString(D["K01000_T_1_1_25"].C);
				}

				// Ｓ２は、別表受け渡し１０が“課税売上割合３の出力あり”を選択した時のみ出力とする仕様へ変更の為、課税税売上合計を取得するフィールドを配置
				if (D["X_SHINKOKUKBNkubunCD"].C != (int)ShinkokuKubunCD.電子通報) {
					// The test uses !=, so every kind except 電子通報 sends both S02000 total fields
					// to DeleteField, and only 電子通報 keeps them and fills them from M16000.
					D.DeleteField("S02000_T_1_1_10");
					D.DeleteField("S02000_T_2_1_5");
				} else {
					// Under 電子通報 the two fields take the M16000 row-12 totals from columns 8 and
					// 9; for example, 12_8 = 5000000 writes "5000000". Row 12 lies outside rows 1
					// to 11, which are reset and marked below, so these sources keep their loaded
					// values.
					D["S02000_T_1_1_10"].SS = Convert.ToString(D["M16000_T_1_12_8"].C);
					D["S02000_T_2_1_5"].SS = Convert.ToString(D["M16000_T_1_12_9"].C);
				}

				// 数値に変更
				D["M16000_T_1_1_7"].SS = "0";
				// Together with the first row just above, column 7 of M16000 rows 1 to 11 is set
				// to "0" for every kind and edition; row 12, read for the S02000 totals and later
				// for the S01000 totals, is left untouched.
				D["M16000_T_1_2_7"].SS = "0";
				D["M16000_T_1_3_7"].SS = "0";
				D["M16000_T_1_4_7"].SS = "0";
				D["M16000_T_1_5_7"].SS = "0";
				D["M16000_T_1_6_7"].SS = "0";
				D["M16000_T_1_7_7"].SS = "0";
				D["M16000_T_1_8_7"].SS = "0";
				D["M16000_T_1_9_7"].SS = "0";
				D["M16000_T_1_10_7"].SS = "0";
				D["M16000_T_1_11_7"].SS = "0";
				// The first three M04001_T_1_1 fields are reset to "0", while the fourth,
				// M04001_T_1_1_4, is passed to DeleteField further down.
				D["M04001_T_1_1_1"].SS = "0";
				D["M04001_T_1_1_2"].SS = "0";
				D["M04001_T_1_1_3"].SS = "0";
				// M05001 mirrors M04001 here: fields 1 to 3 become "0", and M05001_T_1_1_4 goes to
				// DeleteField later with the rest of that sheet.
				D["M05001_T_1_1_1"].SS = "0";
				D["M05001_T_1_1_2"].SS = "0";
				D["M05001_T_1_1_3"].SS = "0";
				// Copies the text of M06000_T_2_2_5 into M06000_T_2_2_2. The source is passed to
				// DeleteField further down, so this copy has to stay ahead of that call to see the
				// loaded value; a source of "120000" ends up in _2_2_2.
				D["M06000_T_2_2_2"].SS = D["M06000_T_2_2_5"].S;
				// M06000_T_2_2_10 is sent to DeleteField here, separately from the large M06000
				// deletion block further down that handles the other row-2 fields.
				D.DeleteField("M06000_T_2_2_10");
				// Same copy-then-delete pairing for M07000: _2_2_5 is read here and is handed to
				// DeleteField in the M07000 block later.
				D["M07000_T_2_2_2"].SS = D["M07000_T_2_2_5"].S;
				// M10000_T_2_2_7 feeds _2_2_6 and is itself passed to DeleteField further down;
				// reversing that order would read the source only after DeleteField had already
				// been called on it.
				D["M10000_T_2_2_6"].SS = D["M10000_T_2_2_7"].S;
				// Likewise, _2_2_34 feeds _2_2_33 before M10000_T_2_2_34 goes to DeleteField near
				// the end of the M10000 deletions.
				D["M10000_T_2_2_33"].SS = D["M10000_T_2_2_34"].S;
				// M10001 repeats the M10000 pattern with the same field numbers: _2_2_7 goes into
				// _2_2_6, and next _2_2_34 goes into _2_2_33, and both sources are deleted later.
				D["M10001_T_2_2_6"].SS = D["M10001_T_2_2_7"].S;
				D["M10001_T_2_2_33"].SS = D["M10001_T_2_2_34"].S;
				// H06000_T_2_3_6 is kept and zeroed, while its neighbours _2_3_2 to _2_3_5 are
				// passed to DeleteField later.
				D["H06000_T_2_3_6"].SS = "0";

				// Walks every row of table H060001 in D.T and zeroes column C24; an empty table
				// makes this a no-op. C24 is not in the later column-clearing loop, so this is the
				// only step that resets it.
				foreach (DataRow DR in D.T.Tables["H060001"].Rows) {
					DR["C24"] = 0;
				}

				// T02000_T_1_1_31 is zeroed and kept, while most other T02000_T_1_1 fields go to
				// DeleteField further down.
				D["T02000_T_1_1_31"].SS = "0";
				// Fields 5 and 6 of T33000 and T34000 are zeroed here and are absent from the
				// later T33000 and T34000 deletion lists, so they survive holding "0".
				D["T33000_T_1_1_5"].SS = "0";
				D["T33000_T_1_1_6"].SS = "0";
				D["T34000_T_1_1_5"].SS = "0";
				D["T34000_T_1_1_6"].SS = "0";
				// KZKIHO_T_1_1_11 is the only KZKIHO field this method touches.
				D["KZKIHO_T_1_1_11"].SS = "0";

				// FileEdition must equal "2012" exactly, since C# string == is an ordinal match.
				// Any other edition skips KZDAIR_T_5_3_1 and both source flags, leaving them as
				// loaded.
				if (D.FileEdition == "2012") {
					D["KZDAIR_T_5_3_1"].SS = "1";
					// 元データが国税なのか地方税なのかフラグを立てる
					D["X_KokuzeiCheck"].SS = (D.Product != ProductType.Shohi26Tihozei) ? "1" : "0";
					// The two flags are complementary. For Shohi26Tihozei, Kokuzei reads "0" and
					// Tihozei reads "1"; for any other product they read "1" and "0". Inside the
					// 2012 branch, exactly one of them is therefore "1".
					D["X_TihozeiCheck"].SS = (D.Product != ProductType.Shohi26Tihozei) ? "0" : "1";
				}

				// 項目設定属性を変更
				D["KZDAIR_T_1_1_16"].A = FieldAttribute.True;
				// KZDAIR_T_1_1_16 to _18 are marked True for every edition and kind, outside the
				// 2012 branch above.
				D["KZDAIR_T_1_1_17"].A = FieldAttribute.True;
				D["KZDAIR_T_1_1_18"].A = FieldAttribute.True;

				//--------------------課税売上割合の計算方法の選択--------------------
				decimal myE = 0;
				// Flag 31, read through I, gates the ratio value. Any value other than 1,
				// including 0, leaves myE at 0, so K01000_T_1_1_34 ends as "0". PreExecute sets
				// this flag to "1" when it runs on D first.
				if (D["K01000_T_1_1_31"].I == 1) {
					// With the flag set, the two Kakutei kinds compute a fresh value, while every
					// other kind keeps the _34 already stored.
					if ((D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei) || (D["X_SHINKOKUKBNkubunCD"].C == (int)ShinkokuKubunCD.Kakutei_Syuusei)) {
						// K01000_T_1_1_26 equal to 0 selects a sum from the H02000 or H02200
						// sheets; any nonzero value takes the single amount in S02000_T_1_1_15
						// instead.
						if (D["K01000_T_1_1_26"].I == 0) {
							// K01000_T_1_1_27 equal to 1 sums H02000_T_1_2_1 and H02000_T_1_3_2,
							// for example 800000 + 200000 = 1000000. Any other value, 0 included,
							// sums H02200_T_1_3_1 and H02200_T_1_3_2. The 2012 reset of _27 to "0"
							// comes after this block, so it does not affect the choice made here.
							if (D["K01000_T_1_1_27"].I == 1) {
								// 合計額把握あり
								myE = D["H02000_T_1_2_1"].C + D["H02000_T_1_3_2"].C;
							} else {
								// 合計額把握なし
								myE = D["H02200_T_1_3_1"].C + D["H02200_T_1_3_2"].C;
							}
						} else {
							// S02000_T_1_1_15 is not among the S02000 fields deleted in this
							// method, and it is read here before any deletion runs.
							myE = D["S02000_T_1_1_15"].C;
						}
					} else {
						// Non-Kakutei kinds with the flag set pass the existing _34 straight
						// through, so its number is only rewritten in text form; for example, 1200
						// stays "1200".
						myE = D["K01000_T_1_1_34"].C;
					}
				} else {
					// A flag other than 1 gives an explicit zero, the same value myE was
					// initialised with.
					myE = 0;
				}
				// Writes the chosen value as text, overwriting the _34 that the _25 step read
				// earlier. Trace: flag 1, kind Kakutei, _26 = 0, _27 = 0, H02200_T_1_3_1 = 300 and
				// H02200_T_1_3_2 = 700 give "1000".
				D["K01000_T_1_1_34"].SS = Convert.ToString(myE);		// 課税売上割合比率

				//--------------------項目属性該当箇所--------------------
				//Ｐ（４）
				D["K01000_T_3_1_9"].A = FieldAttribute.True;																		// Ａ２２
				// Of the K01000_T_3_1 fields, only _9 and _11 are marked True; _2, _3, _4, _6, _7,
				// _8 and _10 go to DeleteField further down.
				D["K01000_T_3_1_11"].A = FieldAttribute.True;																		// Ｃ２５

				//Ｓ１
				D["S01000_T_1_1_1"].A = FieldAttribute.True;																		// Ａ１
				// S01000 fields receive FieldAttribute.True, except S01000_T_1_1_13 and
				// S01000_T_2_1_8 just below, which are the only S01000 fields set to False.
				D["S01000_T_1_1_2"].A = FieldAttribute.True;																		// Ａ２
				D["S01000_T_1_1_5"].A = FieldAttribute.True;																		// Ａ７
				D["S01000_T_1_1_13"].A = FieldAttribute.False;																		// Ｃ１
				D["S01000_T_2_1_8"].A = FieldAttribute.False;																		// Ｃ２
				D["S01000_T_5_2_2"].A = FieldAttribute.True;																		// Ａ２３
				D["S01000_T_5_2_1"].A = FieldAttribute.True;																		// Ａ２４
				D["S01000_T_5_2_8"].A = FieldAttribute.True;																		// Ａ２５
				D["S01000_T_5_2_5"].A = FieldAttribute.True;																		// Ａ２６
				D["S01000_T_5_2_4"].A = FieldAttribute.True;																		// Ａ２７
				D["S01000_T_5_2_9"].A = FieldAttribute.True;																		// Ａ２８
				D["S01000_T_5_3_1"].A = FieldAttribute.True;																		// B２５
				D["S01000_T_5_3_2"].A = FieldAttribute.True;																		// B２６

				//Ｓ２
				D["S02000_T_1_1_1"].A = FieldAttribute.True;																		// Ａ１
				// S02000 follows the S01000 pattern, including False for T_1_1_13 and T_2_1_8, and
				// adds a section-4 grid and section-5 fields of its own.
				D["S02000_T_1_1_2"].A = FieldAttribute.True;																		// Ａ２
				D["S02000_T_1_1_5"].A = FieldAttribute.True;																		// Ａ７
				D["S02000_T_1_1_13"].A = FieldAttribute.False;																		// Ｃ１
				D["S02000_T_2_1_8"].A = FieldAttribute.False;																		// Ｃ２
				// The section-4 fields alternate between columns 1 and 2 for rows 1 to 5, and take
				// only column 1 for row 6.
				D["S02000_T_4_1_1"].A = FieldAttribute.True;																		// Ａ１３
				D["S02000_T_4_2_1"].A = FieldAttribute.True;																		// Ａ１４
				D["S02000_T_4_1_2"].A = FieldAttribute.True;																		// Ａ１５
				D["S02000_T_4_2_2"].A = FieldAttribute.True;																		// Ａ１６
				D["S02000_T_4_1_3"].A = FieldAttribute.True;																		// Ａ１７
				D["S02000_T_4_2_3"].A = FieldAttribute.True;																		// Ａ１８
				D["S02000_T_4_1_4"].A = FieldAttribute.True;																		// Ａ２０
				D["S02000_T_4_2_4"].A = FieldAttribute.True;																		// Ａ２１
				D["S02000_T_4_1_5"].A = FieldAttribute.True;																		// Ａ２２
				D["S02000_T_4_2_5"].A = FieldAttribute.True;																		// Ａ２３
				D["S02000_T_4_1_6"].A = FieldAttribute.True;																		// Ａ２４
				D["S02000_T_5_2_2"].A = FieldAttribute.True;																		// Ａ２６
				D["S02000_T_5_2_1"].A = FieldAttribute.True;																		// Ａ２７
				D["S02000_T_5_2_7"].A = FieldAttribute.True;																		// Ａ２８
				D["S02000_T_5_2_5"].A = FieldAttribute.True;																		// Ａ２９
				D["S02000_T_5_2_4"].A = FieldAttribute.True;																		// Ａ３０
				D["S02000_T_5_2_8"].A = FieldAttribute.True;																		// Ａ３１
				D["S02000_T_5_3_1"].A = FieldAttribute.True;																		// B２７
				D["S02000_T_5_3_2"].A = FieldAttribute.True;																		// B２８

				//Ｓ３
				D["S03000_T_1_1_9"].A = FieldAttribute.True;																		// Ａ１７
				// Three S03000 fields are marked True; S03000_T_1_1_6 to _8, _23 and _25 are sent
				// to DeleteField later, and these three are not among them.
				D["S03000_T_1_1_20"].A = FieldAttribute.True;																		// C８
				D["S03000_T_1_1_21"].A = FieldAttribute.True;																		// D４

				//M16000
				D["M16000_T_1_1_8"].A = FieldAttribute.True;
				// Columns 8 and 9 of M16000 rows 1 to 11 are marked True; these are the same rows
				// whose column 7 was reset to "0" earlier, and row 12 gets no attribute here.
				D["M16000_T_1_1_9"].A = FieldAttribute.True;
				D["M16000_T_1_2_8"].A = FieldAttribute.True;
				D["M16000_T_1_2_9"].A = FieldAttribute.True;
				D["M16000_T_1_3_8"].A = FieldAttribute.True;
				D["M16000_T_1_3_9"].A = FieldAttribute.True;
				D["M16000_T_1_4_8"].A = FieldAttribute.True;
				D["M16000_T_1_4_9"].A = FieldAttribute.True;
				D["M16000_T_1_5_8"].A = FieldAttribute.True;
				D["M16000_T_1_5_9"].A = FieldAttribute.True;
				D["M16000_T_1_6_8"].A = FieldAttribute.True;
				D["M16000_T_1_6_9"].A = FieldAttribute.True;
				D["M16000_T_1_7_8"].A = FieldAttribute.True;
				D["M16000_T_1_7_9"].A = FieldAttribute.True;
				D["M16000_T_1_8_8"].A = FieldAttribute.True;
				D["M16000_T_1_8_9"].A = FieldAttribute.True;
				D["M16000_T_1_9_8"].A = FieldAttribute.True;
				D["M16000_T_1_9_9"].A = FieldAttribute.True;
				D["M16000_T_1_10_8"].A = FieldAttribute.True;
				D["M16000_T_1_10_9"].A = FieldAttribute.True;
				D["M16000_T_1_11_8"].A = FieldAttribute.True;
				D["M16000_T_1_11_9"].A = FieldAttribute.True;

				//H1
				D["H01000_T_1_1_1"].A = FieldAttribute.True;																		// Ａ１
				// H01000 fields marked True; the sheet's deletion list further down also contains
				// T_1_1_8, T_1_2_8 and T_1_4_6, which are not marked here.
				D["H01000_T_1_2_1"].A = FieldAttribute.True;																		// Ａ２
				D["H01000_T_1_4_1"].A = FieldAttribute.True;																		// Ａ２６
				D["H01000_T_1_1_3"].A = FieldAttribute.True;																		// Ａ４
				D["H01000_T_1_2_3"].A = FieldAttribute.True;																		// Ａ５
				D["H01000_T_1_4_2"].A = FieldAttribute.True;																		// Ａ２８
				D["H01000_T_1_1_7"].A = FieldAttribute.True;																		// Ａ７
				D["H01000_T_1_2_7"].A = FieldAttribute.True;																		// Ａ８
				D["H01000_T_1_4_5"].A = FieldAttribute.True;																		// Ａ３１

				//H2
				D["H02000_T_1_2_1"].A = FieldAttribute.True;																		// Ａ２
				// H02000_T_1_2_1 and H02000_T_1_3_2, the pair summed for the ratio when _27 is 1,
				// are marked True and are not deleted later.
				D["H02000_T_1_3_2"].A = FieldAttribute.True;																		// Ａ３
				D["H02000_T_1_3_8"].A = FieldAttribute.True;
				D["H02000_T_1_2_2"].A = FieldAttribute.True;																		// Ａ７
				D["H02000_T_1_2_3"].A = FieldAttribute.True;																		// Ａ８
				D["H02000_T_1_2_4"].A = FieldAttribute.True;																		// Ａ９
				D["H02000_T_1_2_5"].A = FieldAttribute.True;																		// Ａ１０
				D["H02000_T_1_2_8"].A = FieldAttribute.True;																		// Ａ１３
				D["H02000_T_1_2_9"].A = FieldAttribute.True;																		// Ａ１４
				D["H02000_T_1_2_10"].A = FieldAttribute.True;																		// Ａ１５
				D["H02000_T_1_2_11"].A = FieldAttribute.True;																		// Ａ１６
				D["H02000_T_1_2_14"].A = FieldAttribute.True;																		// Ａ１９
				D["H02000_T_1_2_15"].A = FieldAttribute.True;																		// Ａ２０

				//H2-2
				D["H02200_T_1_1_1"].A = FieldAttribute.True;																		//Ａ１
				// H02200 fields in columns 1, 2 and 4 for most row numbers, plus T_1_3_2 and
				// T_1_3_8, are marked True; T_1_3_2 is one of the two amounts summed for the ratio
				// when _27 is not 1.
				D["H02200_T_1_2_1"].A = FieldAttribute.True;																		//Ａ２
				D["H02200_T_1_4_17"].A = FieldAttribute.True;																		//Ａ３５
				D["H02200_T_1_4_1"].A = FieldAttribute.True;																		//Ａ３６
				D["H02200_T_1_3_2"].A = FieldAttribute.True;																		//Ａ３
				D["H02200_T_1_3_8"].A = FieldAttribute.True;
				D["H02200_T_1_1_2"].A = FieldAttribute.True;																		//Ａ４
				D["H02200_T_1_2_2"].A = FieldAttribute.True;																		//Ａ５
				D.DeleteField("H02200_T_1_2_2");
				D["H02200_T_1_4_2"].A = FieldAttribute.True;																		//Ａ３７
				D["H02200_T_1_1_3"].A = FieldAttribute.True;																		//Ａ５
				D["H02200_T_1_2_3"].A = FieldAttribute.True;																		//Ａ６
				D["H02200_T_1_4_3"].A = FieldAttribute.True;																		//Ａ３８
				D["H02200_T_1_1_4"].A = FieldAttribute.True;																		//Ａ６
				D["H02200_T_1_2_4"].A = FieldAttribute.True;																		//Ａ７
				D["H02200_T_1_4_4"].A = FieldAttribute.True;																		//Ａ３９
				D["H02200_T_1_1_5"].A = FieldAttribute.True;																		//Ａ７
				D["H02200_T_1_2_5"].A = FieldAttribute.True;																		//Ａ８
				D["H02200_T_1_4_5"].A = FieldAttribute.True;																		//Ａ４０
				D["H02200_T_1_1_8"].A = FieldAttribute.True;																		//Ａ１１
				D["H02200_T_1_2_8"].A = FieldAttribute.True;																		//Ａ１２
				D["H02200_T_1_4_8"].A = FieldAttribute.True;																		//Ａ４３
				D["H02200_T_1_1_9"].A = FieldAttribute.True;																		//Ａ１２
				D["H02200_T_1_2_9"].A = FieldAttribute.True;																		//Ａ１３
				D["H02200_T_1_4_9"].A = FieldAttribute.True;																		//Ａ４４
				D["H02200_T_1_1_10"].A = FieldAttribute.True;																		//Ａ１３
				D["H02200_T_1_2_10"].A = FieldAttribute.True;																		//Ａ１４
				D["H02200_T_1_4_10"].A = FieldAttribute.True;																		//Ａ４５
				D["H02200_T_1_1_11"].A = FieldAttribute.True;																		//Ａ１４
				D["H02200_T_1_2_11"].A = FieldAttribute.True;																		//Ａ１５
				D["H02200_T_1_4_11"].A = FieldAttribute.True;																		//Ａ４６
				D["H02200_T_1_1_14"].A = FieldAttribute.True;																		//Ａ１７
				D["H02200_T_1_2_14"].A = FieldAttribute.True;																		//Ａ１８
				D["H02200_T_1_4_14"].A = FieldAttribute.True;																		//Ａ４９
				D["H02200_T_1_1_15"].A = FieldAttribute.True;																		//Ａ１８
				D["H02200_T_1_2_15"].A = FieldAttribute.True;																		//Ａ１９
				D["H02200_T_1_4_15"].A = FieldAttribute.True;																		//Ａ５０

				//H4
				D["H04000_T_1_1_1"].A = FieldAttribute.True;																		// Ａ１
				// H04000 fields marked True; T_1_1_5, T_1_2_5, T_1_4_3, T_1_1_7, T_1_2_8 and
				// T_1_4_6 appear in the later H04000 deletion list but not here.
				D["H04000_T_1_2_1"].A = FieldAttribute.True;																		// Ａ２
				D["H04000_T_1_4_1"].A = FieldAttribute.True;																		// Ａ２６
				D["H04000_T_1_1_3"].A = FieldAttribute.True;																		// Ａ４
				D["H04000_T_1_2_3"].A = FieldAttribute.True;																		// Ａ６
				D["H04000_T_1_4_2"].A = FieldAttribute.True;																		// Ａ２８
				D["H04000_T_1_1_6"].A = FieldAttribute.True;																		// Ａ６
				D["H04000_T_1_2_7"].A = FieldAttribute.True;																		// Ａ９
				D["H04000_T_1_4_5"].A = FieldAttribute.True;																		// Ａ３１

				//H5
				D["H05000_T_1_2_5"].A = FieldAttribute.True;																		// Ａ１
				// H05000 section 3 column 3 rows 1 to 6 and column 4 rows 1 to 5 are all marked
				// True, listed in alternating order.
				D["H05000_T_3_3_1"].A = FieldAttribute.True;																		// Ａ３
				D["H05000_T_3_3_2"].A = FieldAttribute.True;																		// Ａ５
				D["H05000_T_3_4_1"].A = FieldAttribute.True;																		// Ａ５
				D["H05000_T_3_3_3"].A = FieldAttribute.True;																		// Ａ５
				D["H05000_T_3_4_2"].A = FieldAttribute.True;																		// Ａ６
				D["H05000_T_3_3_4"].A = FieldAttribute.True;																		// Ａ６
				D["H05000_T_3_4_3"].A = FieldAttribute.True;																		// Ａ７
				D["H05000_T_3_3_5"].A = FieldAttribute.True;																		// Ａ７
				D["H05000_T_3_4_4"].A = FieldAttribute.True;																		// Ａ８
				D["H05000_T_3_3_6"].A = FieldAttribute.True;																		// Ａ８
				D["H05000_T_3_4_5"].A = FieldAttribute.True;																		// Ａ９
				// All six H05000_T_3_6 fields are marked True; numbers 2 to 6 also go to
				// DeleteField further down, while T_3_6_1 is not in that list.
				D["H05000_T_3_6_1"].A = FieldAttribute.True;																		// Ｄ２
				D["H05000_T_3_6_2"].A = FieldAttribute.True;																		// Ｄ２
				D["H05000_T_3_6_3"].A = FieldAttribute.True;																		// Ｄ２
				D["H05000_T_3_6_4"].A = FieldAttribute.True;																		// Ｄ２
				D["H05000_T_3_6_5"].A = FieldAttribute.True;																		// Ｄ２
				D["H05000_T_3_6_6"].A = FieldAttribute.True;																		// Ｄ２
				// H05000 section 4, column 2, rows 1 to 13 are marked True.
				D["H05000_T_4_2_1"].A = FieldAttribute.True;																		// Ａ１１
				D["H05000_T_4_2_2"].A = FieldAttribute.True;																		// Ａ１１
				D["H05000_T_4_2_3"].A = FieldAttribute.True;																		// Ａ１２
				D["H05000_T_4_2_4"].A = FieldAttribute.True;																		// Ａ１２
				D["H05000_T_4_2_5"].A = FieldAttribute.True;																		// Ａ１３
				D["H05000_T_4_2_6"].A = FieldAttribute.True;																		// Ａ１３
				D["H05000_T_4_2_7"].A = FieldAttribute.True;																		// Ａ１４
				D["H05000_T_4_2_8"].A = FieldAttribute.True;																		// Ａ１４
				D["H05000_T_4_2_9"].A = FieldAttribute.True;																		// Ａ１５
				D["H05000_T_4_2_10"].A = FieldAttribute.True;																		// Ａ１５
				D["H05000_T_4_2_11"].A = FieldAttribute.True;																		// Ａ１６
				D["H05000_T_4_2_12"].A = FieldAttribute.True;																		// Ａ１６
				D["H05000_T_4_2_13"].A = FieldAttribute.True;																		// Ａ１７

				//H5-2
				D["H05200_T_1_3_5"].A = FieldAttribute.True;																		// Ａ１
				// H05200 section 1 row 5 is marked True in columns 3, 2, 4 and 1.
				D["H05200_T_1_2_5"].A = FieldAttribute.True;																		// Ａ１３
				D["H05200_T_1_4_5"].A = FieldAttribute.True;																		// Ａ６１
				D["H05200_T_1_1_5"].A = FieldAttribute.True;																		// Ａ１３
				// H5-2 (3)
				D["H05200_T_3_7_1"].A = FieldAttribute.True;																		// Ａ７
				// H05200 section 3 rows 1 to 6 in columns 7, 3, 1 and 8 are marked True, listed
				// four per row; none of these columns appear in the later H05200 deletions.
				D["H05200_T_3_3_1"].A = FieldAttribute.True;																		// Ａ８
				D["H05200_T_3_1_1"].A = FieldAttribute.True;																		// Ａ７
				D["H05200_T_3_8_1"].A = FieldAttribute.True;																		// Ａ７
				D["H05200_T_3_7_2"].A = FieldAttribute.True;																		// Ａ７
				D["H05200_T_3_3_2"].A = FieldAttribute.True;																		// Ａ９
				D["H05200_T_3_1_2"].A = FieldAttribute.True;																		// Ａ７
				D["H05200_T_3_8_2"].A = FieldAttribute.True;																		// Ａ７
				D["H05200_T_3_7_3"].A = FieldAttribute.True;																		// Ａ７
				D["H05200_T_3_3_3"].A = FieldAttribute.True;																		// Ａ１０
				D["H05200_T_3_1_3"].A = FieldAttribute.True;																		// Ａ７
				D["H05200_T_3_8_3"].A = FieldAttribute.True;																		// Ａ８
				D["H05200_T_3_7_4"].A = FieldAttribute.True;																		// Ａ８
				D["H05200_T_3_3_4"].A = FieldAttribute.True;																		// Ａ１１
				D["H05200_T_3_1_4"].A = FieldAttribute.True;																		// Ａ８
				D["H05200_T_3_8_4"].A = FieldAttribute.True;																		// Ａ８
				D["H05200_T_3_7_5"].A = FieldAttribute.True;																		// Ａ８
				D["H05200_T_3_3_5"].A = FieldAttribute.True;																		// Ａ１２
				D["H05200_T_3_1_5"].A = FieldAttribute.True;																		// Ａ８
				D["H05200_T_3_8_5"].A = FieldAttribute.True;																		// Ａ９
				D["H05200_T_3_7_6"].A = FieldAttribute.True;																		// Ａ９
				D["H05200_T_3_3_6"].A = FieldAttribute.True;																		// Ａ１３
				D["H05200_T_3_1_6"].A = FieldAttribute.True;																		// Ａ８
				D["H05200_T_3_8_6"].A = FieldAttribute.True;																		// Ａ９

				// H5-2 (3)  以下(2)
				D["H05200_T_3_2_1"].A = FieldAttribute.True;																		// Ａ１
				// H05200 section 3 columns 2, 9, 6, 10 and 5 are marked for rows 1 to 6, with
				// column 2 stopping at row 5. Columns 9, 6 and 10 for rows 2 to 6 are then passed
				// to DeleteField further down.
				D["H05200_T_3_9_1"].A = FieldAttribute.True;																		// Ａ１
				D["H05200_T_3_6_1"].A = FieldAttribute.True;																		// Ａ１
				D["H05200_T_3_10_1"].A = FieldAttribute.True;																		// Ａ１
				D["H05200_T_3_5_1"].A = FieldAttribute.True;																		// Ａ１
				D["H05200_T_3_2_2"].A = FieldAttribute.True;																		// Ａ２
				D["H05200_T_3_9_2"].A = FieldAttribute.True;																		// Ａ２
				D["H05200_T_3_6_2"].A = FieldAttribute.True;																		// Ａ２
				D["H05200_T_3_10_2"].A = FieldAttribute.True;																		// Ａ２
				D["H05200_T_3_5_2"].A = FieldAttribute.True;																		// Ａ２
				D["H05200_T_3_2_3"].A = FieldAttribute.True;																		// Ａ３
				D["H05200_T_3_9_3"].A = FieldAttribute.True;																		// Ａ３
				D["H05200_T_3_6_3"].A = FieldAttribute.True;																		// Ａ３
				D["H05200_T_3_10_3"].A = FieldAttribute.True;																		// Ａ３
				D["H05200_T_3_5_3"].A = FieldAttribute.True;																		// Ａ３
				D["H05200_T_3_2_4"].A = FieldAttribute.True;																		// Ａ４
				D["H05200_T_3_9_4"].A = FieldAttribute.True;																		// Ａ４
				D["H05200_T_3_6_4"].A = FieldAttribute.True;																		// Ａ４
				D["H05200_T_3_10_4"].A = FieldAttribute.True;																		// Ａ４
				D["H05200_T_3_5_4"].A = FieldAttribute.True;																		// Ａ４
				D["H05200_T_3_2_5"].A = FieldAttribute.True;																		// Ａ５
				D["H05200_T_3_9_5"].A = FieldAttribute.True;																		// Ａ５
				D["H05200_T_3_6_5"].A = FieldAttribute.True;																		// Ａ５
				D["H05200_T_3_10_5"].A = FieldAttribute.True;																		// Ａ５
				D["H05200_T_3_5_5"].A = FieldAttribute.True;																		// Ａ５
				D["H05200_T_3_9_6"].A = FieldAttribute.True;																		// Ａ６
				D["H05200_T_3_6_6"].A = FieldAttribute.True;																		// Ａ６
				D["H05200_T_3_10_6"].A = FieldAttribute.True;																		// Ａ６
				D["H05200_T_3_5_6"].A = FieldAttribute.True;																		// Ａ６
				//H5-2 ４
				D["H05200_T_4_3_1"].A = FieldAttribute.True;																		// Ａ１１
				// H05200 section 4 rows 1 to 13 in columns 3, 2, 4 and 1 are all marked True.
				D["H05200_T_4_2_1"].A = FieldAttribute.True;																		// Ａ１１
				D["H05200_T_4_4_1"].A = FieldAttribute.True;																		// Ａ１１
				D["H05200_T_4_1_1"].A = FieldAttribute.True;																		// Ａ１１
				D["H05200_T_4_3_2"].A = FieldAttribute.True;																		// Ａ１１
				D["H05200_T_4_2_2"].A = FieldAttribute.True;																		// Ａ１２
				D["H05200_T_4_4_2"].A = FieldAttribute.True;																		// Ａ１１
				D["H05200_T_4_1_2"].A = FieldAttribute.True;																		// Ａ１１
				D["H05200_T_4_3_3"].A = FieldAttribute.True;																		// Ａ１２
				D["H05200_T_4_2_3"].A = FieldAttribute.True;																		// Ａ１３
				D["H05200_T_4_4_3"].A = FieldAttribute.True;																		// Ａ１１
				D["H05200_T_4_1_3"].A = FieldAttribute.True;																		// Ａ１１
				D["H05200_T_4_3_4"].A = FieldAttribute.True;																		// Ａ１３
				D["H05200_T_4_2_4"].A = FieldAttribute.True;																		// Ａ１４
				D["H05200_T_4_4_4"].A = FieldAttribute.True;																		// Ａ１１
				D["H05200_T_4_1_4"].A = FieldAttribute.True;																		// Ａ１１
				D["H05200_T_4_3_5"].A = FieldAttribute.True;																		// Ａ１４
				D["H05200_T_4_2_5"].A = FieldAttribute.True;																		// Ａ１５
				D["H05200_T_4_4_5"].A = FieldAttribute.True;																		// Ａ１１
				D["H05200_T_4_1_5"].A = FieldAttribute.True;																		// Ａ１１
				D["H05200_T_4_3_6"].A = FieldAttribute.True;																		// Ａ１５
				D["H05200_T_4_2_6"].A = FieldAttribute.True;																		// Ａ１６
				D["H05200_T_4_4_6"].A = FieldAttribute.True;																		// Ａ１１
				D["H05200_T_4_1_6"].A = FieldAttribute.True;																		// Ａ１１
				D["H05200_T_4_3_7"].A = FieldAttribute.True;																		// Ａ１６
				D["H05200_T_4_2_7"].A = FieldAttribute.True;																		// Ａ１７
				D["H05200_T_4_4_7"].A = FieldAttribute.True;																		// Ａ１１
				D["H05200_T_4_1_7"].A = FieldAttribute.True;																		// Ａ１１
				D["H05200_T_4_3_8"].A = FieldAttribute.True;																		// Ａ１７
				D["H05200_T_4_2_8"].A = FieldAttribute.True;																		// Ａ１８
				D["H05200_T_4_4_8"].A = FieldAttribute.True;																		// Ａ１１
				D["H05200_T_4_1_8"].A = FieldAttribute.True;																		// Ａ１１
				D["H05200_T_4_3_9"].A = FieldAttribute.True;																		// Ａ１８
				D["H05200_T_4_2_9"].A = FieldAttribute.True;																		// Ａ１９
				D["H05200_T_4_4_9"].A = FieldAttribute.True;																		// Ａ１１
				D["H05200_T_4_1_9"].A = FieldAttribute.True;																		// Ａ１１
				D["H05200_T_4_3_10"].A = FieldAttribute.True;																		// Ａ１９
				D["H05200_T_4_2_10"].A = FieldAttribute.True;																		// Ａ２０
				D["H05200_T_4_4_10"].A = FieldAttribute.True;																		// Ａ１１
				D["H05200_T_4_1_10"].A = FieldAttribute.True;																		// Ａ１１
				D["H05200_T_4_3_11"].A = FieldAttribute.True;																		// Ａ２０
				D["H05200_T_4_2_11"].A = FieldAttribute.True;																		// Ａ２１
				D["H05200_T_4_4_11"].A = FieldAttribute.True;																		// Ａ１１
				D["H05200_T_4_1_11"].A = FieldAttribute.True;																		// Ａ１１
				D["H05200_T_4_3_12"].A = FieldAttribute.True;																		// Ａ２１
				D["H05200_T_4_2_12"].A = FieldAttribute.True;																		// Ａ２２
				D["H05200_T_4_4_12"].A = FieldAttribute.True;																		// Ａ１１
				D["H05200_T_4_1_12"].A = FieldAttribute.True;																		// Ａ１１
				D["H05200_T_4_3_13"].A = FieldAttribute.True;																		// Ａ２２
				D["H05200_T_4_2_13"].A = FieldAttribute.True;																		// Ａ２３
				D["H05200_T_4_4_13"].A = FieldAttribute.True;																		// Ａ１１
				D["H05200_T_4_1_13"].A = FieldAttribute.True;																		// Ａ１１

				//M1
				D["M01000_T_2_1_1"].A = FieldAttribute.True;																		// Ａ１
				// M01000 section 2 fields are marked True. The later M01000 deletion list also
				// names T_2_1_1 and T_2_1_2, next to T_2_1_5, T_2_2_1, T_2_2_2, T_2_2_5 and
				// T_3_1_1.
				D["M01000_T_2_1_2"].A = FieldAttribute.True;																		// Ａ１
				D["M01000_T_2_1_3"].A = FieldAttribute.True;																		// Ａ１
				D["M01000_T_2_1_4"].A = FieldAttribute.True;																		// Ａ１
				D["M01000_T_2_1_6"].A = FieldAttribute.True;																		// Ａ２２
				D["M01000_T_2_2_3"].A = FieldAttribute.True;																		// Ｂ１
				D["M01000_T_2_2_4"].A = FieldAttribute.True;																		// Ｂ１
				D["M01000_T_2_2_6"].A = FieldAttribute.True;																		// Ｂ２３
				D["M01000_T_2_3_1"].A = FieldAttribute.True;																		// Ｃ２
				D["M01000_T_2_3_2"].A = FieldAttribute.True;																		// Ｃ３
				D["M01000_T_2_3_5"].A = FieldAttribute.True;																		// Ｃ５
				D["M01000_T_2_3_3"].A = FieldAttribute.True;																		// Ｃ６
				D["M01000_T_2_3_4"].A = FieldAttribute.True;																		// Ｃ７
				D["M01000_T_2_3_6"].A = FieldAttribute.True;																		// Ｃ２４

				//M2
				D["M02000_T_2_1_3"].A = FieldAttribute.True;																		// Ａ２
				// M02000 columns 3, 4 and 10 of rows 1 to 3 and all listed columns of row 4 are
				// marked True. Columns 1, 2, 5 to 9, 11 and 12 of rows 1 to 3 go to DeleteField
				// later.
				D["M02000_T_2_1_4"].A = FieldAttribute.True;																		// Ａ３
				D["M02000_T_2_1_10"].A = FieldAttribute.True;																		// Ｄ６
				D["M02000_T_2_2_3"].A = FieldAttribute.True;																		// Ｂ１
				D["M02000_T_2_2_4"].A = FieldAttribute.True;																		// Ｂ２
				D["M02000_T_2_2_10"].A = FieldAttribute.True;																		// Ｂ８
				D["M02000_T_2_3_3"].A = FieldAttribute.True;																		// Ｃ１
				D["M02000_T_2_3_4"].A = FieldAttribute.True;																		// Ｃ２
				D["M02000_T_2_3_10"].A = FieldAttribute.True;																		// Ｃ７
				D["M02000_T_2_4_1"].A = FieldAttribute.True;																		// Ａ１
				D["M02000_T_2_4_2"].A = FieldAttribute.True;																		// Ａ２
				D["M02000_T_2_4_9"].A = FieldAttribute.True;																		// Ａ２７
				D["M02000_T_2_4_3"].A = FieldAttribute.True;																		// Ａ４
				D["M02000_T_2_4_4"].A = FieldAttribute.True;																		// Ａ５
				D["M02000_T_2_4_10"].A = FieldAttribute.True;																		// Ａ２８
				D["M02000_T_2_4_5"].A = FieldAttribute.True;																		// Ａ７
				D["M02000_T_2_4_6"].A = FieldAttribute.True;																		// Ａ８
				D["M02000_T_2_4_11"].A = FieldAttribute.True;																		// Ａ２９
				D["M02000_T_2_4_7"].A = FieldAttribute.True;																		// Ａ９
				D["M02000_T_2_4_8"].A = FieldAttribute.True;																		// Ａ１０
				D["M02000_T_2_4_12"].A = FieldAttribute.True;																		// Ａ３０

				//M3
				D["M03000_T_2_1_11"].A = FieldAttribute.True;																		// Ａ１
				// In M03000, rows 1 and 2 mark columns 11, 12 and 18 True and row 3 marks columns
				// 1 to 18; columns 1 to 10 and 13 to 17 of rows 1 and 2 go to DeleteField later.
				D["M03000_T_2_1_12"].A = FieldAttribute.True;																		// Ａ１
				D["M03000_T_2_1_18"].A = FieldAttribute.True;																		// Ａ２６
				D["M03000_T_2_2_11"].A = FieldAttribute.True;																		// Ｂ１
				D["M03000_T_2_2_12"].A = FieldAttribute.True;																		// Ｂ１
				D["M03000_T_2_2_18"].A = FieldAttribute.True;																		// Ｂ２６
				D["M03000_T_2_3_1"].A = FieldAttribute.True;																		// Ｃ１
				D["M03000_T_2_3_2"].A = FieldAttribute.True;																		// Ｃ２
				D["M03000_T_2_3_13"].A = FieldAttribute.True;																		// Ｃ２７
				D["M03000_T_2_3_3"].A = FieldAttribute.True;																		// Ｃ３
				D["M03000_T_2_3_4"].A = FieldAttribute.True;																		// Ｃ４
				D["M03000_T_2_3_14"].A = FieldAttribute.True;																		// Ｃ２８
				D["M03000_T_2_3_5"].A = FieldAttribute.True;																		// Ｃ５
				D["M03000_T_2_3_6"].A = FieldAttribute.True;																		// Ｃ６
				D["M03000_T_2_3_15"].A = FieldAttribute.True;																		// Ｃ２９
				D["M03000_T_2_3_7"].A = FieldAttribute.True;																		// Ｃ７
				D["M03000_T_2_3_8"].A = FieldAttribute.True;																		// Ｃ８
				D["M03000_T_2_3_16"].A = FieldAttribute.True;																		// Ｃ３０
				D["M03000_T_2_3_9"].A = FieldAttribute.True;																		// Ｃ９
				D["M03000_T_2_3_10"].A = FieldAttribute.True;																		// Ｃ１０
				D["M03000_T_2_3_17"].A = FieldAttribute.True;																		// Ｃ３１
				D["M03000_T_2_3_11"].A = FieldAttribute.True;																		// Ｃ１１
				D["M03000_T_2_3_12"].A = FieldAttribute.True;																		// Ｃ１２
				D["M03000_T_2_3_18"].A = FieldAttribute.True;																		// Ｃ３２

				//H6
				foreach (DataRow DR in D.T.Tables["H060001"].Rows) {
					// For the row-based table H060001, FieldAttribute.True is stored in the A_C18
					// and A_C19 columns of every row; C18 and C19 themselves are not cleared in
					// the row loop further down.
					DR["A_C18"] = FieldAttribute.True;
					DR["A_C19"] = FieldAttribute.True;
				}

				//D1
				D["KZDAIR_T_1_1_5"].A = FieldAttribute.True;																		// Ａ３
				// KZDAIR sections 1, 2 and 5 are marked True here, joining T_1_1_16 to _18 marked
				// earlier; none of these appear in the later KZDAIR deletions.
				D["KZDAIR_T_1_1_6"].A = FieldAttribute.True;																		// Ａ４
				D["KZDAIR_T_1_1_7"].A = FieldAttribute.True;																		// Ａ５
				D["KZDAIR_T_1_1_8"].A = FieldAttribute.True;																		// Ａ６
				D["KZDAIR_T_1_1_9"].A = FieldAttribute.True;																		// Ａ７
				D["KZDAIR_T_1_1_10"].A = FieldAttribute.True;																		// Ａ８
				D["KZDAIR_T_1_1_11"].A = FieldAttribute.True;																		// Ａ９

				D["KZDAIR_T_2_1_6"].A = FieldAttribute.True;																		// Ａ３
				D["KZDAIR_T_2_1_7"].A = FieldAttribute.True;																		// Ａ６
				D["KZDAIR_T_2_1_8"].A = FieldAttribute.True;																		// Ａ７
				D["KZDAIR_T_2_1_9"].A = FieldAttribute.True;																		// Ａ８
				D["KZDAIR_T_2_1_10"].A = FieldAttribute.True;																		// Ａ９

				D["KZDAIR_T_5_3_3"].A = FieldAttribute.True;																		// Ａ１０
				D["KZDAIR_T_5_3_4"].A = FieldAttribute.True;																		// Ａ１１
				D["KZDAIR_T_5_3_5"].A = FieldAttribute.True;																		// Ａ１２
				D["KZDAIR_T_5_3_7"].A = FieldAttribute.True;																		// Ａ１３
				D["KZDAIR_T_5_3_8"].A = FieldAttribute.True;																		// Ａ１４
				D["KZDAIR_T_5_3_9"].A = FieldAttribute.True;																		// Ａ１５

				//D3
				D["KZTMP1_T_1_1_39"].A = FieldAttribute.True;																		// Ａ３
				// KZTMP1 and KZTMP2 receive identical True sets: field 39, then fields 14 to 27
				// and 30 to 34 of T_1_1.
				D["KZTMP1_T_1_1_14"].A = FieldAttribute.True;																		// Ａ１
				D["KZTMP1_T_1_1_15"].A = FieldAttribute.True;																		// Ａ２
				D["KZTMP1_T_1_1_16"].A = FieldAttribute.True;																		// Ａ３
				D["KZTMP1_T_1_1_17"].A = FieldAttribute.True;																		// Ａ４
				D["KZTMP1_T_1_1_18"].A = FieldAttribute.True;																		// Ａ５
				D["KZTMP1_T_1_1_19"].A = FieldAttribute.True;																		// Ａ６
				D["KZTMP1_T_1_1_20"].A = FieldAttribute.True;																		// Ａ７
				D["KZTMP1_T_1_1_21"].A = FieldAttribute.True;																		// Ａ８
				D["KZTMP1_T_1_1_22"].A = FieldAttribute.True;																		// Ａ９
				D["KZTMP1_T_1_1_23"].A = FieldAttribute.True;																		// Ａ１０
				D["KZTMP1_T_1_1_24"].A = FieldAttribute.True;																		// Ａ１１
				D["KZTMP1_T_1_1_25"].A = FieldAttribute.True;																		// Ａ１２
				D["KZTMP1_T_1_1_26"].A = FieldAttribute.True;																		// Ａ１３
				D["KZTMP1_T_1_1_27"].A = FieldAttribute.True;																		// Ａ１４
				D["KZTMP1_T_1_1_30"].A = FieldAttribute.True;																		// Ａ１７
				D["KZTMP1_T_1_1_31"].A = FieldAttribute.True;																		// Ａ１８
				D["KZTMP1_T_1_1_32"].A = FieldAttribute.True;																		// Ａ１９
				D["KZTMP1_T_1_1_33"].A = FieldAttribute.True;																		// Ａ２０
				D["KZTMP1_T_1_1_34"].A = FieldAttribute.True;																		// Ａ２１

				// KZTMP2 repeats the KZTMP1 list field for field, so a change to one list usually
				// has to be mirrored in the other to keep the two sheets alike.
				D["KZTMP2_T_1_1_39"].A = FieldAttribute.True;																		// Ａ３
				D["KZTMP2_T_1_1_14"].A = FieldAttribute.True;																		// Ａ１
				D["KZTMP2_T_1_1_15"].A = FieldAttribute.True;																		// Ａ２
				D["KZTMP2_T_1_1_16"].A = FieldAttribute.True;																		// Ａ３
				D["KZTMP2_T_1_1_17"].A = FieldAttribute.True;																		// Ａ４
				D["KZTMP2_T_1_1_18"].A = FieldAttribute.True;																		// Ａ５
				D["KZTMP2_T_1_1_19"].A = FieldAttribute.True;																		// Ａ６
				D["KZTMP2_T_1_1_20"].A = FieldAttribute.True;																		// Ａ７
				D["KZTMP2_T_1_1_21"].A = FieldAttribute.True;																		// Ａ８
				D["KZTMP2_T_1_1_22"].A = FieldAttribute.True;																		// Ａ９
				D["KZTMP2_T_1_1_23"].A = FieldAttribute.True;																		// Ａ１０
				D["KZTMP2_T_1_1_24"].A = FieldAttribute.True;																		// Ａ１１
				D["KZTMP2_T_1_1_25"].A = FieldAttribute.True;																		// Ａ１２
				D["KZTMP2_T_1_1_26"].A = FieldAttribute.True;																		// Ａ１３
				D["KZTMP2_T_1_1_27"].A = FieldAttribute.True;																		// Ａ１４
				D["KZTMP2_T_1_1_30"].A = FieldAttribute.True;																		// Ａ１７
				D["KZTMP2_T_1_1_31"].A = FieldAttribute.True;																		// Ａ１８
				D["KZTMP2_T_1_1_32"].A = FieldAttribute.True;																		// Ａ１９
				D["KZTMP2_T_1_1_33"].A = FieldAttribute.True;																		// Ａ２０
				D["KZTMP2_T_1_1_34"].A = FieldAttribute.True;																		// Ａ２１

				//D4
				D["DSOUFU_T_1_1_2"].A = FieldAttribute.True;																		// 申告書別表６（１４）の転記（課税売上げ）
				// DSOUFU fields 2 to 5 are marked True; fields 6 and 7 are the last fields sent to
				// DeleteField in this method.
				D["DSOUFU_T_1_1_3"].A = FieldAttribute.True;																		// 申告書別表６（１４）の転記（非課税売上げ）
				D["DSOUFU_T_1_1_4"].A = FieldAttribute.True;																		// 申告書別表６（１４）の転記（免税売上げ）
				D["DSOUFU_T_1_1_5"].A = FieldAttribute.True;																		// 申告書別表６（１４）の転記（売上げの合計）
				// The three X_TEISYUTSUDAY parts (yy, mm, dd) go to DeleteField together for every
				// kind and edition.
				D.DeleteField("X_TEISYUTSUDAYyy");
				D.DeleteField("X_TEISYUTSUDAYmm");
				D.DeleteField("X_TEISYUTSUDAYdd");
				// These seven K01000_T_3_1 deletions are the counterpart of _9 and _11, which were
				// marked True earlier.
				D.DeleteField("K01000_T_3_1_2");
				D.DeleteField("K01000_T_3_1_3");
				D.DeleteField("K01000_T_3_1_4");
				D.DeleteField("K01000_T_3_1_6");
				D.DeleteField("K01000_T_3_1_7");
				D.DeleteField("K01000_T_3_1_8");
				D.DeleteField("K01000_T_3_1_10");
				// Ｐ４の１０行目以前経過措置と認められる取引の金額記載欄
				if (D.FileEdition == "2012") {
					// Resets K01000_T_1_1_27 for the 2012 edition only, after the ratio block has
					// already used its loaded value. Moving this above that block would force the
					// H02200 sum path for 2012 files whenever flag 31 is 1, the kind is Kakutei
					// and _26 is 0.
					D["K01000_T_1_1_27"].SS = "0";
				}
				//Ｓ１
				D.DeleteField("S01000_T_1_1_2");
				D.DeleteField("S01000_T_1_1_6");
				// Ｓ１も同様
				if (D["X_SHINKOKUKBNkubunCD"].C != (int)ShinkokuKubunCD.電子通報) {
					// Same kind test as for S02000: every kind except 電子通報 deletes these two
					// S01000 fields.
					D.DeleteField("S01000_T_1_1_10");
					D.DeleteField("S01000_T_2_1_5");
				} else {
					// Under 電子通報, S01000 takes the same M16000 row-12 totals as S02000, so the two
					// sheets end with matching values in these fields.
					D["S01000_T_1_1_10"].SS = Convert.ToString(D["M16000_T_1_12_8"].C);
					D["S01000_T_2_1_5"].SS = Convert.ToString(D["M16000_T_1_12_9"].C);
				}


				//Ｓ２
				D.DeleteField("S02000_T_1_1_2");															// Ａ２
				D.DeleteField("S02000_T_1_1_3");															// Ａ３
				D.DeleteField("S02000_T_1_1_6");															// Ａ６

				//Ｓ３

				D.DeleteField("M15000_T_2_1_10");															// Ａ３
				D.DeleteField("M15000_T_2_1_11");															// Ａ４
				D.DeleteField("M15000_T_2_1_12");															// Ａ５
				D.DeleteField("M15000_T_2_2_11");															// Ｂ４
				D.DeleteField("M15000_T_2_2_12");															// Ｂ５
				D.DeleteField("M15000_T_2_3_1");															// Ｂ６
				D.DeleteField("M15000_T_2_3_10");															// Ｃ１
				D.DeleteField("M15000_T_2_3_11");															// Ｃ２
				D.DeleteField("M15000_T_2_3_12");															// Ｃ３
				D.DeleteField("M15000_T_2_4_10");															// Ｃ８
				D.DeleteField("M15000_T_2_4_11");															// Ｃ９
				D.DeleteField("M15000_T_2_4_12");															// Ｃ１０
				D.DeleteField("M15000_T_2_5_10");															// Ｃ１５
				D.DeleteField("M15000_T_2_5_11");															// Ｃ１６
				D.DeleteField("M15000_T_2_5_12");															// Ｃ１７
				D.DeleteField("M15000_T_2_6_10");															// Ｃ２２
				D.DeleteField("M15000_T_2_6_11");															// Ｃ２３
				D.DeleteField("M15000_T_2_6_12");															// Ｃ２４
				D.DeleteField("M15000_T_2_7_10");															// Ｃ２９
				D.DeleteField("M15000_T_2_7_11");															// Ｃ３０
				D.DeleteField("M15000_T_2_7_12");															// Ｃ３１
				D.DeleteField("M15000_T_2_8_10");															// Ｃ３６
				D.DeleteField("M15000_T_2_8_11");															// Ｃ３７
				D.DeleteField("M15000_T_2_8_12");															// Ｃ３８
				D.DeleteField("M15000_T_2_9_10");															// Ｃ４３
				D.DeleteField("M15000_T_2_9_11");															// Ｃ４４
				D.DeleteField("M15000_T_2_9_12");															// Ｃ４５
				D.DeleteField("M15000_T_2_10_10");														// Ｃ５０
				D.DeleteField("M15000_T_2_10_11");														// Ｃ５１
				D.DeleteField("M15000_T_2_10_12");														// Ｃ５２
				D.DeleteField("M15000_T_2_11_10");														// Ｃ５７
				D.DeleteField("M15000_T_2_11_11");														// Ｃ５８
				D.DeleteField("M15000_T_2_11_12");														// Ｃ５９

				// S03000 deletions; S03000_T_1_1_9, _20 and _21, marked True earlier, are not in
				// this list.
				D.DeleteField("S03000_T_1_1_6");															// Ａ２
				D.DeleteField("S03000_T_1_1_7");															// Ａ３
				D.DeleteField("S03000_T_1_1_8");															// Ａ５
				D.DeleteField("S03000_T_1_1_23");															// Ａ2３
				D.DeleteField("S03000_T_1_1_25");															// Ｃ１

				//H1

				D.DeleteField("H01000_T_1_1_3");															// Ａ２
				D.DeleteField("H01000_T_1_2_3");															// Ａ４
				D.DeleteField("H01000_T_1_4_2");															// Ａ２４
				D.DeleteField("H01000_T_1_1_8");															// Ａ５
				D.DeleteField("H01000_T_1_2_8");															// Ａ６
				D.DeleteField("H01000_T_1_4_6");															// Ａ２９
				// The H02000 deletions leave H02000_T_1_2_1 and H02000_T_1_3_2 in place; both were
				// already read for the ratio before this point.
				D.DeleteField("H02000_T_1_3_3");
				D.DeleteField("H02000_T_1_3_6");
				D.DeleteField("H02000_T_1_2_2");
				D.DeleteField("H02000_T_1_2_4");
				D.DeleteField("H02000_T_1_2_5");
				D.DeleteField("H02000_T_1_2_12");
				D.DeleteField("H02000_T_1_2_13");
				D.DeleteField("H02000_T_1_2_16");
				// H02200 deletions; H02200_T_1_3_1 and H02200_T_1_3_2, the other ratio pair, are
				// not among them.
				D.DeleteField("H02200_T_1_3_3");															// Ａ３
				D.DeleteField("H02200_T_1_3_6");															// Ａ６
				D.DeleteField("H02200_T_1_1_2");															// Ａ２
				D.DeleteField("H02200_T_1_2_2");															// Ａ５
				D.DeleteField("H02200_T_1_4_2");															// Ａ２６
				D.DeleteField("H02200_T_1_1_4");															// Ａ５
				D.DeleteField("H02200_T_1_2_4");															// Ａ６
				D.DeleteField("H02200_T_1_4_4");															// Ａ２８
				D.DeleteField("H02200_T_1_1_5");															// Ａ６
				D.DeleteField("H02200_T_1_2_5");															// Ａ７
				D.DeleteField("H02200_T_1_4_5");															// Ａ２９
				D.DeleteField("H02200_T_1_1_12");															// Ａ１５
				D.DeleteField("H02200_T_1_2_12");															// Ａ１６取引割合の調整計算
				D.DeleteField("H02200_T_1_4_12");															// Ａ５２
				D.DeleteField("H02200_T_1_1_13");															// Ａ１６
				D.DeleteField("H02200_T_1_2_13");															// Ａ１７取引割合の調整計算
				D.DeleteField("H02200_T_1_4_13");															// Ａ５３
				D.DeleteField("H02200_T_1_1_16");															// Ａ２０取引割合の調整計算
				D.DeleteField("H02200_T_1_2_16");															// Ａ２１取引割合の調整計算
				D.DeleteField("H02200_T_1_4_16");															// Ａ５６
				// H04000 deletions come in groups of three, covering columns 1, 2 and 4.
				D.DeleteField("H04000_T_1_1_3");															// Ａ２
				D.DeleteField("H04000_T_1_2_3");															// Ａ４
				D.DeleteField("H04000_T_1_4_2");															// Ａ２４
				D.DeleteField("H04000_T_1_1_5");															// Ａ４
				D.DeleteField("H04000_T_1_2_5");															// Ａ５
				D.DeleteField("H04000_T_1_4_3");															// Ａ２５
				D.DeleteField("H04000_T_1_1_7");															// Ａ５
				D.DeleteField("H04000_T_1_2_8");															// Ａ６
				D.DeleteField("H04000_T_1_4_6");															// Ａ２９
				// H05000 T_3_6 numbers 2 to 6 go to DeleteField, and T_3_6_1 stays.
				D.DeleteField("H05000_T_3_6_2");
				D.DeleteField("H05000_T_3_6_3");
				D.DeleteField("H05000_T_3_6_4");
				D.DeleteField("H05000_T_3_6_5");
				D.DeleteField("H05000_T_3_6_6");
				// H05200 section 3 columns 9, 6 and 10 for rows 2 to 6 go to DeleteField. Row 1 of
				// those columns and all of columns 2, 3, 5, 7, 1 and 8 are left.
				D.DeleteField("H05200_T_3_9_2");															// Ａ２
				D.DeleteField("H05200_T_3_6_2");															// Ａ２
				D.DeleteField("H05200_T_3_10_2");															// Ａ２
				D.DeleteField("H05200_T_3_9_3");															// Ａ３
				D.DeleteField("H05200_T_3_6_3");															// Ａ３
				D.DeleteField("H05200_T_3_10_3");															// Ａ３
				D.DeleteField("H05200_T_3_9_4");															// Ａ４
				D.DeleteField("H05200_T_3_9_4");															// Ａ４
				D.DeleteField("H05200_T_3_6_4");															// Ａ４
				D.DeleteField("H05200_T_3_10_4");															// Ａ４
				D.DeleteField("H05200_T_3_9_5");															// Ａ５
				D.DeleteField("H05200_T_3_6_5");															// Ａ５
				D.DeleteField("H05200_T_3_10_5");															// Ａ５
				D.DeleteField("H05200_T_3_9_6");															// Ａ６
				D.DeleteField("H05200_T_3_6_6");															// Ａ６
				D.DeleteField("H05200_T_3_10_6");															// Ａ６
				// M01000 deletions; columns 3, 4 and 6 of T_2_2 and the whole of T_2_3 are not in
				// this list.
				D.DeleteField("M01000_T_2_1_1");															// Ａ１
				D.DeleteField("M01000_T_2_1_2");															// Ａ１
				D.DeleteField("M01000_T_2_1_5");															// Ａ１
				D.DeleteField("M01000_T_2_2_1");															// Ｂ１
				D.DeleteField("M01000_T_2_2_2");															// Ｂ１
				D.DeleteField("M01000_T_2_2_5");															// Ａ２３
				D.DeleteField("M01000_T_3_1_1");															// Ｂ２
				// M02000 deletions for rows 1 to 3, listed in groups of three that match the
				// columns not marked True earlier.
				D.DeleteField("M02000_T_2_1_1");															// Ａ１
				D.DeleteField("M02000_T_2_1_2");															// Ａ２
				D.DeleteField("M02000_T_2_1_9");															// Ａ２７
				D.DeleteField("M02000_T_2_1_5");															// Ａ５
				D.DeleteField("M02000_T_2_1_6");															// Ａ６
				D.DeleteField("M02000_T_2_1_11");															// Ａ２９
				D.DeleteField("M02000_T_2_1_7");															// Ａ７
				D.DeleteField("M02000_T_2_1_8");															// Ａ８
				D.DeleteField("M02000_T_2_1_12");															// Ａ３０
				D.DeleteField("M02000_T_2_2_1");															// Ａ１
				D.DeleteField("M02000_T_2_2_2");															// Ａ２
				D.DeleteField("M02000_T_2_2_9");															// Ｂ２７
				D.DeleteField("M02000_T_2_2_5");															// Ａ５
				D.DeleteField("M02000_T_2_2_6");															// Ａ６
				D.DeleteField("M02000_T_2_2_11");															// Ｂ２９
				D.DeleteField("M02000_T_2_2_7");															// Ａ７
				D.DeleteField("M02000_T_2_2_8");															// Ａ８
				D.DeleteField("M02000_T_2_2_12");															// Ａ３０
				D.DeleteField("M02000_T_2_3_1");															// Ａ１
				D.DeleteField("M02000_T_2_3_2");															// Ａ２
				D.DeleteField("M02000_T_2_3_9");															// Ａ２７
				D.DeleteField("M02000_T_2_3_5");															// Ａ５
				D.DeleteField("M02000_T_2_3_6");															// Ａ６
				D.DeleteField("M02000_T_2_3_11");															// Ａ２９
				D.DeleteField("M02000_T_2_3_7");															// Ａ７
				D.DeleteField("M02000_T_2_3_8");															// Ａ８
				D.DeleteField("M02000_T_2_3_12");															// Ａ３０
				// M03000 deletions for rows 1 and 2 take columns 1 to 10 and 13 to 17, plus
				// T_3_1_1; row 3 is untouched.
				D.DeleteField("M03000_T_2_1_1");															// Ａ１
				D.DeleteField("M03000_T_2_1_2");															// Ａ２
				D.DeleteField("M03000_T_2_1_13");															// Ｃ２７
				D.DeleteField("M03000_T_2_1_3");															// Ａ３
				D.DeleteField("M03000_T_2_1_4");															// Ａ５
				D.DeleteField("M03000_T_2_1_14");															// Ｃ２８
				D.DeleteField("M03000_T_2_1_5");															// Ａ７
				D.DeleteField("M03000_T_2_1_6");															// Ａ８
				D.DeleteField("M03000_T_2_1_15");															// Ｃ２９
				D.DeleteField("M03000_T_2_1_7");															// Ａ９
				D.DeleteField("M03000_T_2_1_8");															// Ａ１０
				D.DeleteField("M03000_T_2_1_16");															// Ｃ３０
				D.DeleteField("M03000_T_2_1_9");															// Ａ１１
				D.DeleteField("M03000_T_2_1_10");															// Ａ１２
				D.DeleteField("M03000_T_2_1_17");															// Ｃ３１
				D.DeleteField("M03000_T_2_2_1");															// Ｂ１
				D.DeleteField("M03000_T_2_2_2");															// Ｂ２
				D.DeleteField("M03000_T_2_2_13");															// Ｃ２７
				D.DeleteField("M03000_T_2_2_3");															// Ａ３
				D.DeleteField("M03000_T_2_2_4");															// Ａ５
				D.DeleteField("M03000_T_2_2_14");															// Ｃ２８
				D.DeleteField("M03000_T_2_2_5");															// Ａ７
				D.DeleteField("M03000_T_2_2_6");															// Ａ８
				D.DeleteField("M03000_T_2_2_15");															// Ｃ２９
				D.DeleteField("M03000_T_2_2_7");															// Ａ９
				D.DeleteField("M03000_T_2_2_8");															// Ａ１０
				D.DeleteField("M03000_T_2_2_16");															// Ｃ３０
				D.DeleteField("M03000_T_2_2_9");															// Ａ１１
				D.DeleteField("M03000_T_2_2_10");															// Ａ１２
				D.DeleteField("M03000_T_2_2_17");															// Ｃ３１
				D.DeleteField("M03000_T_3_1_1");															// Ｂ１
				// M04001_T_1_1_4 goes here; fields 1 to 3 were reset to "0" earlier and stay.
				D.DeleteField("M04001_T_1_1_4");

				// The rest of M04001 goes in blocks. Section 2 loses columns 4 to 7 for rows 1 to
				// 10, and section 3 loses column 3 for rows 1 to 10. Section 4 loses columns 2 and
				// 3 for rows 1 to 8 except row 5, plus T_4_4_10. Section 5 loses columns 4 to 7
				// for rows 1 to 5, section 6 loses columns 2 and 4 to 9 for rows 1 to 10, and
				// T_7_1_1 goes last.
				D.DeleteField("M04001_T_2_4_1");
				D.DeleteField("M04001_T_2_5_1");
				D.DeleteField("M04001_T_2_6_1");
				D.DeleteField("M04001_T_2_7_1");
				D.DeleteField("M04001_T_2_4_2");
				D.DeleteField("M04001_T_2_5_2");
				D.DeleteField("M04001_T_2_6_2");
				D.DeleteField("M04001_T_2_7_2");
				D.DeleteField("M04001_T_2_4_3");
				D.DeleteField("M04001_T_2_5_3");
				D.DeleteField("M04001_T_2_6_3");
				D.DeleteField("M04001_T_2_7_3");
				D.DeleteField("M04001_T_2_4_4");
				D.DeleteField("M04001_T_2_5_4");
				D.DeleteField("M04001_T_2_6_4");
				D.DeleteField("M04001_T_2_7_4");
				D.DeleteField("M04001_T_2_4_5");
				D.DeleteField("M04001_T_2_5_5");
				D.DeleteField("M04001_T_2_6_5");
				D.DeleteField("M04001_T_2_7_5");
				D.DeleteField("M04001_T_2_4_6");
				D.DeleteField("M04001_T_2_5_6");
				D.DeleteField("M04001_T_2_6_6");
				D.DeleteField("M04001_T_2_7_6");
				D.DeleteField("M04001_T_2_4_7");
				D.DeleteField("M04001_T_2_5_7");
				D.DeleteField("M04001_T_2_6_7");
				D.DeleteField("M04001_T_2_7_7");
				D.DeleteField("M04001_T_2_4_8");
				D.DeleteField("M04001_T_2_5_8");
				D.DeleteField("M04001_T_2_6_8");
				D.DeleteField("M04001_T_2_7_8");
				D.DeleteField("M04001_T_2_4_9");
				D.DeleteField("M04001_T_2_5_9");
				D.DeleteField("M04001_T_2_6_9");
				D.DeleteField("M04001_T_2_7_9");
				D.DeleteField("M04001_T_2_4_10");
				D.DeleteField("M04001_T_2_5_10");
				D.DeleteField("M04001_T_2_6_10");
				D.DeleteField("M04001_T_2_7_10");
				D.DeleteField("M04001_T_3_3_1");
				D.DeleteField("M04001_T_3_3_2");
				D.DeleteField("M04001_T_3_3_3");
				D.DeleteField("M04001_T_3_3_4");
				D.DeleteField("M04001_T_3_3_5");
				D.DeleteField("M04001_T_3_3_6");
				D.DeleteField("M04001_T_3_3_7");
				D.DeleteField("M04001_T_3_3_8");
				D.DeleteField("M04001_T_3_3_9");
				D.DeleteField("M04001_T_3_3_10");
				D.DeleteField("M04001_T_4_2_1");
				D.DeleteField("M04001_T_4_3_1");
				D.DeleteField("M04001_T_4_2_2");
				D.DeleteField("M04001_T_4_3_2");
				D.DeleteField("M04001_T_4_2_3");
				D.DeleteField("M04001_T_4_3_3");
				D.DeleteField("M04001_T_4_2_4");
				D.DeleteField("M04001_T_4_3_4");
				D.DeleteField("M04001_T_4_2_6");
				D.DeleteField("M04001_T_4_3_6");
				D.DeleteField("M04001_T_4_2_7");
				D.DeleteField("M04001_T_4_3_7");
				D.DeleteField("M04001_T_4_2_8");
				D.DeleteField("M04001_T_4_3_8");
				D.DeleteField("M04001_T_4_4_10");
				D.DeleteField("M04001_T_5_4_1");
				D.DeleteField("M04001_T_5_5_1");
				D.DeleteField("M04001_T_5_6_1");
				D.DeleteField("M04001_T_5_7_1");
				D.DeleteField("M04001_T_5_4_2");
				D.DeleteField("M04001_T_5_5_2");
				D.DeleteField("M04001_T_5_6_2");
				D.DeleteField("M04001_T_5_7_2");
				D.DeleteField("M04001_T_5_4_3");
				D.DeleteField("M04001_T_5_5_3");
				D.DeleteField("M04001_T_5_6_3");
				D.DeleteField("M04001_T_5_7_3");
				D.DeleteField("M04001_T_5_4_4");
				D.DeleteField("M04001_T_5_5_4");
				D.DeleteField("M04001_T_5_6_4");
				D.DeleteField("M04001_T_5_7_4");
				D.DeleteField("M04001_T_5_4_5");
				D.DeleteField("M04001_T_5_5_5");
				D.DeleteField("M04001_T_5_6_5");
				D.DeleteField("M04001_T_5_7_5");
				D.DeleteField("M04001_T_6_2_1");
				D.DeleteField("M04001_T_6_4_1");
				D.DeleteField("M04001_T_6_5_1");
				D.DeleteField("M04001_T_6_6_1");
				D.DeleteField("M04001_T_6_7_1");
				D.DeleteField("M04001_T_6_8_1");
				D.DeleteField("M04001_T_6_9_1");
				D.DeleteField("M04001_T_6_2_2");
				D.DeleteField("M04001_T_6_4_2");
				D.DeleteField("M04001_T_6_5_2");
				D.DeleteField("M04001_T_6_6_2");
				D.DeleteField("M04001_T_6_7_2");
				D.DeleteField("M04001_T_6_8_2");
				D.DeleteField("M04001_T_6_9_2");
				D.DeleteField("M04001_T_6_2_3");
				D.DeleteField("M04001_T_6_4_3");
				D.DeleteField("M04001_T_6_5_3");
				D.DeleteField("M04001_T_6_6_3");
				D.DeleteField("M04001_T_6_7_3");
				D.DeleteField("M04001_T_6_8_3");
				D.DeleteField("M04001_T_6_9_3");
				D.DeleteField("M04001_T_6_2_4");
				D.DeleteField("M04001_T_6_4_4");
				D.DeleteField("M04001_T_6_5_4");
				D.DeleteField("M04001_T_6_6_4");
				D.DeleteField("M04001_T_6_7_4");
				D.DeleteField("M04001_T_6_8_4");
				D.DeleteField("M04001_T_6_9_4");
				D.DeleteField("M04001_T_6_2_5");
				D.DeleteField("M04001_T_6_4_5");
				D.DeleteField("M04001_T_6_5_5");
				D.DeleteField("M04001_T_6_6_5");
				D.DeleteField("M04001_T_6_7_5");
				D.DeleteField("M04001_T_6_8_5");
				D.DeleteField("M04001_T_6_9_5");
				D.DeleteField("M04001_T_6_2_6");
				D.DeleteField("M04001_T_6_4_6");
				D.DeleteField("M04001_T_6_5_6");
				D.DeleteField("M04001_T_6_6_6");
				D.DeleteField("M04001_T_6_7_6");
				D.DeleteField("M04001_T_6_8_6");
				D.DeleteField("M04001_T_6_9_6");
				D.DeleteField("M04001_T_6_2_7");
				D.DeleteField("M04001_T_6_4_7");
				D.DeleteField("M04001_T_6_5_7");
				D.DeleteField("M04001_T_6_6_7");
				D.DeleteField("M04001_T_6_7_7");
				D.DeleteField("M04001_T_6_8_7");
				D.DeleteField("M04001_T_6_9_7");
				D.DeleteField("M04001_T_6_2_8");
				D.DeleteField("M04001_T_6_4_8");
				D.DeleteField("M04001_T_6_5_8");
				D.DeleteField("M04001_T_6_6_8");
				D.DeleteField("M04001_T_6_7_8");
				D.DeleteField("M04001_T_6_8_8");
				D.DeleteField("M04001_T_6_9_8");
				D.DeleteField("M04001_T_6_2_9");
				D.DeleteField("M04001_T_6_4_9");
				D.DeleteField("M04001_T_6_5_9");
				D.DeleteField("M04001_T_6_6_9");
				D.DeleteField("M04001_T_6_7_9");
				D.DeleteField("M04001_T_6_8_9");
				D.DeleteField("M04001_T_6_9_9");
				D.DeleteField("M04001_T_6_2_10");
				D.DeleteField("M04001_T_6_4_10");
				D.DeleteField("M04001_T_6_5_10");
				D.DeleteField("M04001_T_6_6_10");
				D.DeleteField("M04001_T_6_7_10");
				D.DeleteField("M04001_T_6_8_10");
				D.DeleteField("M04001_T_6_9_10");
				D.DeleteField("M04001_T_7_1_1");
				// M05001 follows the same block layout with smaller row ranges, adds T_4_4_13, and
				// ends with T_7_1_3 rather than T_7_1_1.
				D.DeleteField("M05001_T_1_1_4");
				D.DeleteField("M05001_T_2_4_1");
				D.DeleteField("M05001_T_2_5_1");
				D.DeleteField("M05001_T_2_6_1");
				D.DeleteField("M05001_T_2_7_1");
				D.DeleteField("M05001_T_2_4_2");
				D.DeleteField("M05001_T_2_5_2");
				D.DeleteField("M05001_T_2_6_2");
				D.DeleteField("M05001_T_2_7_2");
				D.DeleteField("M05001_T_2_4_3");
				D.DeleteField("M05001_T_2_5_3");
				D.DeleteField("M05001_T_2_6_3");
				D.DeleteField("M05001_T_2_7_3");
				D.DeleteField("M05001_T_2_4_4");
				D.DeleteField("M05001_T_2_5_4");
				D.DeleteField("M05001_T_2_6_4");
				D.DeleteField("M05001_T_2_7_4");
				D.DeleteField("M05001_T_2_4_5");
				D.DeleteField("M05001_T_2_5_5");
				D.DeleteField("M05001_T_2_6_5");
				D.DeleteField("M05001_T_2_7_5");
				D.DeleteField("M05001_T_3_3_1");
				D.DeleteField("M05001_T_3_3_2");
				D.DeleteField("M05001_T_3_3_3");
				D.DeleteField("M05001_T_3_3_4");
				D.DeleteField("M05001_T_3_3_5");
				D.DeleteField("M05001_T_4_2_1");
				D.DeleteField("M05001_T_4_3_1");
				D.DeleteField("M05001_T_4_2_2");
				D.DeleteField("M05001_T_4_3_2");
				D.DeleteField("M05001_T_4_2_3");
				D.DeleteField("M05001_T_4_3_3");
				D.DeleteField("M05001_T_4_2_5");
				D.DeleteField("M05001_T_4_3_5");
				D.DeleteField("M05001_T_4_2_6");
				D.DeleteField("M05001_T_4_3_6");
				D.DeleteField("M05001_T_4_2_8");
				D.DeleteField("M05001_T_4_3_8");
				D.DeleteField("M05001_T_4_2_9");
				D.DeleteField("M05001_T_4_3_9");
				D.DeleteField("M05001_T_4_2_10");
				D.DeleteField("M05001_T_4_3_10");
				D.DeleteField("M05001_T_4_4_13");
				D.DeleteField("M05001_T_5_4_1");
				D.DeleteField("M05001_T_5_5_1");
				D.DeleteField("M05001_T_5_6_1");
				D.DeleteField("M05001_T_5_7_1");
				D.DeleteField("M05001_T_5_4_2");
				D.DeleteField("M05001_T_5_5_2");
				D.DeleteField("M05001_T_5_6_2");
				D.DeleteField("M05001_T_5_7_2");
				D.DeleteField("M05001_T_5_4_3");
				D.DeleteField("M05001_T_5_5_3");
				D.DeleteField("M05001_T_5_6_3");
				D.DeleteField("M05001_T_5_7_3");
				D.DeleteField("M05001_T_5_4_4");
				D.DeleteField("M05001_T_5_5_4");
				D.DeleteField("M05001_T_5_6_4");
				D.DeleteField("M05001_T_5_7_4");
				D.DeleteField("M05001_T_5_4_5");
				D.DeleteField("M05001_T_5_5_5");
				D.DeleteField("M05001_T_5_6_5");
				D.DeleteField("M05001_T_5_7_5");
				D.DeleteField("M05001_T_6_2_1");
				D.DeleteField("M05001_T_6_4_1");
				D.DeleteField("M05001_T_6_5_1");
				D.DeleteField("M05001_T_6_6_1");
				D.DeleteField("M05001_T_6_7_1");
				D.DeleteField("M05001_T_6_8_1");
				D.DeleteField("M05001_T_6_9_1");
				D.DeleteField("M05001_T_6_2_2");
				D.DeleteField("M05001_T_6_4_2");
				D.DeleteField("M05001_T_6_5_2");
				D.DeleteField("M05001_T_6_6_2");
				D.DeleteField("M05001_T_6_7_2");
				D.DeleteField("M05001_T_6_8_2");
				D.DeleteField("M05001_T_6_9_2");
				D.DeleteField("M05001_T_6_2_3");
				D.DeleteField("M05001_T_6_4_3");
				D.DeleteField("M05001_T_6_5_3");
				D.DeleteField("M05001_T_6_6_3");
				D.DeleteField("M05001_T_6_7_3");
				D.DeleteField("M05001_T_6_8_3");
				D.DeleteField("M05001_T_6_9_3");
				D.DeleteField("M05001_T_6_2_4");
				D.DeleteField("M05001_T_6_4_4");
				D.DeleteField("M05001_T_6_5_4");
				D.DeleteField("M05001_T_6_6_4");
				D.DeleteField("M05001_T_6_7_4");
				D.DeleteField("M05001_T_6_8_4");
				D.DeleteField("M05001_T_6_9_4");
				D.DeleteField("M05001_T_6_2_5");
				D.DeleteField("M05001_T_6_4_5");
				D.DeleteField("M05001_T_6_5_5");
				D.DeleteField("M05001_T_6_6_5");
				D.DeleteField("M05001_T_6_7_5");
				D.DeleteField("M05001_T_6_8_5");
				D.DeleteField("M05001_T_6_9_5");
				D.DeleteField("M05001_T_7_1_3");
				// M06000 deletions include _2_2_5, already copied into _2_2_2, which is itself not
				// deleted. Most of the row-2 fields here are the same ones PreExecute marks
				// Ignore.
				D.DeleteField("M06000_T_2_2_1");
				D.DeleteField("M06000_T_2_3_1");
				D.DeleteField("M06000_T_2_2_3");
				D.DeleteField("M06000_T_2_3_2");
				D.DeleteField("M06000_T_2_2_5");
				D.DeleteField("M06000_T_2_2_8");
				D.DeleteField("M06000_T_2_3_3");
				D.DeleteField("M06000_T_2_2_9");
				D.DeleteField("M06000_T_2_3_4");
				D.DeleteField("M06000_T_2_2_11");
				D.DeleteField("M06000_T_2_3_5");
				D.DeleteField("M06000_T_2_2_12");
				D.DeleteField("M06000_T_2_3_6");
				D.DeleteField("M06000_T_2_2_13");
				D.DeleteField("M06000_T_2_3_7");
				D.DeleteField("M06000_T_2_2_14");
				D.DeleteField("M06000_T_2_3_8");
				D.DeleteField("M06000_T_2_2_15");
				D.DeleteField("M06000_T_2_2_16");
				D.DeleteField("M06000_T_2_2_17");
				D.DeleteField("M06000_T_2_2_18");
				D.DeleteField("M06000_T_2_2_19");
				D.DeleteField("M06000_T_2_3_11");
				D.DeleteField("M06000_T_2_2_20");
				D.DeleteField("M06000_T_2_3_12");
				D.DeleteField("M06000_T_2_2_21");
				D.DeleteField("M06000_T_2_3_13");
				D.DeleteField("M06000_T_2_2_22");
				D.DeleteField("M06000_T_2_2_23");
				D.DeleteField("M06000_T_2_3_15");
				D.DeleteField("M06000_T_2_2_24");
				D.DeleteField("M06000_T_2_2_25");
				D.DeleteField("M06000_T_2_3_17");
				D.DeleteField("M06000_T_2_2_26");
				D.DeleteField("M06000_T_2_3_18");
				D.DeleteField("M06000_T_2_2_27");
				D.DeleteField("M06000_T_2_3_19");
				D.DeleteField("M06000_T_2_2_28");
				D.DeleteField("M06000_T_2_3_20");
				D.DeleteField("M06000_T_2_2_29");
				D.DeleteField("M06000_T_2_3_21");
				D.DeleteField("M06000_T_2_2_30");
				D.DeleteField("M06000_T_2_3_22");
				D.DeleteField("M06000_T_2_2_31");
				D.DeleteField("M06000_T_2_3_23");
				// M07000 deletions include _2_2_5, the source copied into _2_2_2 earlier; the rest
				// come from sections 3, 5 and 6.
				D.DeleteField("M07000_T_2_3_1");
				D.DeleteField("M07000_T_2_5_1");
				D.DeleteField("M07000_T_2_6_1");
				D.DeleteField("M07000_T_2_3_2");
				D.DeleteField("M07000_T_2_5_2");
				D.DeleteField("M07000_T_2_6_2");
				D.DeleteField("M07000_T_2_2_5");
				D.DeleteField("M07000_T_2_3_3");
				D.DeleteField("M07000_T_2_5_3");
				D.DeleteField("M07000_T_2_6_3");
				D.DeleteField("M07000_T_2_3_4");
				D.DeleteField("M07000_T_2_5_4");
				D.DeleteField("M07000_T_2_6_4");
				D.DeleteField("M07000_T_2_5_5");
				D.DeleteField("M07000_T_2_6_5");
				D.DeleteField("M07000_T_2_3_5");
				D.DeleteField("M07000_T_2_5_6");
				D.DeleteField("M07000_T_2_6_6");
				D.DeleteField("M07000_T_2_3_6");
				D.DeleteField("M07000_T_2_5_7");
				D.DeleteField("M07000_T_2_6_7");
				D.DeleteField("M07000_T_2_3_7");
				D.DeleteField("M07000_T_2_5_8");
				D.DeleteField("M07000_T_2_6_8");
				D.DeleteField("M07000_T_2_3_8");
				D.DeleteField("M07000_T_2_5_9");
				D.DeleteField("M07000_T_2_6_9");
				D.DeleteField("M07000_T_2_3_9");
				D.DeleteField("M07000_T_2_5_10");
				D.DeleteField("M07000_T_2_6_10");
				D.DeleteField("M07000_T_2_5_11");
				D.DeleteField("M07000_T_2_6_11");
				D.DeleteField("M07000_T_2_3_10");
				D.DeleteField("M07000_T_2_3_11");
				D.DeleteField("M07000_T_2_5_12");
				D.DeleteField("M07000_T_2_6_12");
				D.DeleteField("M07000_T_2_3_12");
				D.DeleteField("M07000_T_2_5_13");
				D.DeleteField("M07000_T_2_6_13");
				D.DeleteField("M07000_T_2_3_13");
				D.DeleteField("M07000_T_2_5_14");
				D.DeleteField("M07000_T_2_6_14");
				D.DeleteField("M07000_T_2_3_14");
				D.DeleteField("M07000_T_2_3_15");
				D.DeleteField("M07000_T_2_5_15");
				D.DeleteField("M07000_T_2_6_15");
				D.DeleteField("M07000_T_2_3_16");
				D.DeleteField("M07000_T_2_3_17");
				D.DeleteField("M07000_T_2_5_16");
				D.DeleteField("M07000_T_2_6_16");
				D.DeleteField("M07000_T_2_3_18");
				D.DeleteField("M07000_T_2_5_17");
				D.DeleteField("M07000_T_2_6_17");
				D.DeleteField("M07000_T_2_3_19");
				D.DeleteField("M07000_T_2_5_18");
				D.DeleteField("M07000_T_2_6_18");
				D.DeleteField("M07000_T_2_3_20");
				D.DeleteField("M07000_T_2_5_19");
				D.DeleteField("M07000_T_2_6_19");
				D.DeleteField("M07000_T_2_3_21");
				D.DeleteField("M07000_T_2_5_20");
				D.DeleteField("M07000_T_2_6_20");
				D.DeleteField("M07000_T_2_3_22");
				D.DeleteField("M07000_T_2_5_21");
				D.DeleteField("M07000_T_2_6_21");
				D.DeleteField("M07000_T_2_3_23");
				D.DeleteField("M07000_T_2_5_22");
				D.DeleteField("M07000_T_2_6_22");
				// M08000 deletions: PreExecute marks the row-2 fields here as Ignore, and none of
				// the fields it sets to False appear in this list.
				D.DeleteField("M08000_T_2_2_1");
				D.DeleteField("M08000_T_2_3_1");
				D.DeleteField("M08000_T_2_2_2");
				D.DeleteField("M08000_T_2_3_2");
				D.DeleteField("M08000_T_2_2_3");
				D.DeleteField("M08000_T_2_3_3");
				D.DeleteField("M08000_T_2_2_5");
				D.DeleteField("M08000_T_2_3_5");
				D.DeleteField("M08000_T_2_2_6");
				D.DeleteField("M08000_T_2_2_7");
				D.DeleteField("M08000_T_2_2_8");
				D.DeleteField("M08000_T_2_2_9");
				D.DeleteField("M08000_T_2_2_10");
				D.DeleteField("M08000_T_2_3_9");
				D.DeleteField("M08000_T_2_2_11");
				D.DeleteField("M08000_T_2_3_10");
				D.DeleteField("M08000_T_2_2_12");
				D.DeleteField("M08000_T_2_3_11");
				D.DeleteField("M08000_T_2_2_13");
				D.DeleteField("M08000_T_2_3_12");
				// M09000 deletions across sections 3, 5 and 6; M09000 has no other step in this
				// method.
				D.DeleteField("M09000_T_2_3_1");
				D.DeleteField("M09000_T_2_5_1");
				D.DeleteField("M09000_T_2_6_1");
				D.DeleteField("M09000_T_2_3_2");
				D.DeleteField("M09000_T_2_5_2");
				D.DeleteField("M09000_T_2_6_2");
				D.DeleteField("M09000_T_2_3_3");
				D.DeleteField("M09000_T_2_5_3");
				D.DeleteField("M09000_T_2_6_3");
				D.DeleteField("M09000_T_2_3_5");
				D.DeleteField("M09000_T_2_5_5");
				D.DeleteField("M09000_T_2_6_5");
				D.DeleteField("M09000_T_2_3_6");
				D.DeleteField("M09000_T_2_5_6");
				D.DeleteField("M09000_T_2_6_6");
				D.DeleteField("M09000_T_2_3_7");
				D.DeleteField("M09000_T_2_3_8");
				D.DeleteField("M09000_T_2_3_9");
				D.DeleteField("M09000_T_2_5_7");
				D.DeleteField("M09000_T_2_6_7");
				D.DeleteField("M09000_T_2_3_10");
				D.DeleteField("M09000_T_2_5_8");
				D.DeleteField("M09000_T_2_6_8");
				D.DeleteField("M09000_T_2_3_11");
				D.DeleteField("M09000_T_2_5_9");
				D.DeleteField("M09000_T_2_6_9");
				D.DeleteField("M09000_T_2_3_12");
				D.DeleteField("M09000_T_2_5_10");
				D.DeleteField("M09000_T_2_6_10");
				// M10000 deletions include _2_2_7 and _2_2_34, the sources copied into _2_2_6 and
				// _2_2_33 earlier, so those two targets carry the values forward.
				D.DeleteField("M10000_T_2_2_1");
				D.DeleteField("M10000_T_2_3_1");
				D.DeleteField("M10000_T_2_2_2");
				D.DeleteField("M10000_T_2_2_3");
				D.DeleteField("M10000_T_2_3_2");
				D.DeleteField("M10000_T_2_2_4");
				D.DeleteField("M10000_T_2_3_3");
				D.DeleteField("M10000_T_2_4_5");
				D.DeleteField("M10000_T_2_2_7");
				D.DeleteField("M10000_T_2_2_9");
				D.DeleteField("M10000_T_2_3_5");
				D.DeleteField("M10000_T_2_2_10");
				D.DeleteField("M10000_T_2_3_6");
				D.DeleteField("M10000_T_2_2_11");
				D.DeleteField("M10000_T_2_3_7");
				D.DeleteField("M10000_T_2_2_12");
				D.DeleteField("M10000_T_2_3_8");
				D.DeleteField("M10000_T_2_2_13");
				D.DeleteField("M10000_T_2_3_9");
				D.DeleteField("M10000_T_2_2_14");
				D.DeleteField("M10000_T_2_2_15");
				D.DeleteField("M10000_T_2_2_16");
				D.DeleteField("M10000_T_2_2_17");
				D.DeleteField("M10000_T_2_2_18");
				D.DeleteField("M10000_T_2_3_10");
				D.DeleteField("M10000_T_2_2_19");
				D.DeleteField("M10000_T_2_2_20");
				D.DeleteField("M10000_T_2_2_21");
				D.DeleteField("M10000_T_2_2_22");
				D.DeleteField("M10000_T_2_3_13");
				D.DeleteField("M10000_T_2_2_23");
				D.DeleteField("M10000_T_2_3_14");
				D.DeleteField("M10000_T_2_2_24");
				D.DeleteField("M10000_T_2_2_25");
				D.DeleteField("M10000_T_2_3_16");
				D.DeleteField("M10000_T_2_2_26");
				D.DeleteField("M10000_T_2_3_17");
				D.DeleteField("M10000_T_2_2_27");
				D.DeleteField("M10000_T_2_2_28");
				D.DeleteField("M10000_T_2_3_19");
				D.DeleteField("M10000_T_2_2_29");
				D.DeleteField("M10000_T_2_3_20");
				D.DeleteField("M10000_T_2_2_30");
				D.DeleteField("M10000_T_2_3_21");
				D.DeleteField("M10000_T_2_2_31");
				D.DeleteField("M10000_T_2_3_22");
				D.DeleteField("M10000_T_2_2_34");
				D.DeleteField("M10000_T_2_2_35");
				// M10001 deletions, again including _2_2_7 and _2_2_34 only after their values
				// were copied.
				D.DeleteField("M10001_T_2_3_1");
				D.DeleteField("M10001_T_2_5_1");
				D.DeleteField("M10001_T_2_6_1");
				D.DeleteField("M10001_T_2_5_2");
				D.DeleteField("M10001_T_2_6_2");
				D.DeleteField("M10001_T_2_3_2");
				D.DeleteField("M10001_T_2_5_3");
				D.DeleteField("M10001_T_2_6_3");
				D.DeleteField("M10001_T_2_3_3");
				D.DeleteField("M10001_T_2_5_4");
				D.DeleteField("M10001_T_2_6_4");
				D.DeleteField("M10001_T_2_5_5");
				D.DeleteField("M10001_T_2_6_5");
				D.DeleteField("M10001_T_2_2_7");
				D.DeleteField("M10001_T_2_3_5");
				D.DeleteField("M10001_T_2_5_7");
				D.DeleteField("M10001_T_2_6_7");
				D.DeleteField("M10001_T_2_3_6");
				D.DeleteField("M10001_T_2_5_8");
				D.DeleteField("M10001_T_2_6_8");
				D.DeleteField("M10001_T_2_3_7");
				D.DeleteField("M10001_T_2_5_9");
				D.DeleteField("M10001_T_2_6_9");
				D.DeleteField("M10001_T_2_3_8");
				D.DeleteField("M10001_T_2_5_10");
				D.DeleteField("M10001_T_2_6_10");
				D.DeleteField("M10001_T_2_3_9");
				D.DeleteField("M10001_T_2_5_11");
				D.DeleteField("M10001_T_2_6_11");
				D.DeleteField("M10001_T_2_5_12");
				D.DeleteField("M10001_T_2_6_12");
				D.DeleteField("M10001_T_2_5_13");
				D.DeleteField("M10001_T_2_6_13");
				D.DeleteField("M10001_T_2_5_14");
				D.DeleteField("M10001_T_2_6_14");
				D.DeleteField("M10001_T_2_5_15");
				D.DeleteField("M10001_T_2_6_15");
				D.DeleteField("M10001_T_2_3_10");
				D.DeleteField("M10001_T_2_5_16");
				D.DeleteField("M10001_T_2_6_16");
				D.DeleteField("M10001_T_2_5_17");
				D.DeleteField("M10001_T_2_6_17");
				D.DeleteField("M10001_T_2_3_11");
				D.DeleteField("M10001_T_2_3_12");
				D.DeleteField("M10001_T_2_3_13");
				D.DeleteField("M10001_T_2_5_18");
				D.DeleteField("M10001_T_2_6_18");
				D.DeleteField("M10001_T_2_3_14");
				D.DeleteField("M10001_T_2_5_19");
				D.DeleteField("M10001_T_2_6_19");
				D.DeleteField("M10001_T_2_3_15");
				D.DeleteField("M10001_T_2_3_16");
				D.DeleteField("M10001_T_2_5_20");
				D.DeleteField("M10001_T_2_6_20");
				D.DeleteField("M10001_T_2_3_17");
				D.DeleteField("M10001_T_2_5_21");
				D.DeleteField("M10001_T_2_6_21");
				D.DeleteField("M10001_T_2_3_18");
				D.DeleteField("M10001_T_2_3_19");
				D.DeleteField("M10001_T_2_5_22");
				D.DeleteField("M10001_T_2_6_22");
				D.DeleteField("M10001_T_2_3_20");
				D.DeleteField("M10001_T_2_5_23");
				D.DeleteField("M10001_T_2_6_23");
				D.DeleteField("M10001_T_2_3_21");
				D.DeleteField("M10001_T_2_5_24");
				D.DeleteField("M10001_T_2_6_24");
				D.DeleteField("M10001_T_2_3_22");
				D.DeleteField("M10001_T_2_5_25");
				D.DeleteField("M10001_T_2_6_25");
				D.DeleteField("M10001_T_2_2_34");
				D.DeleteField("M10001_T_2_2_35");
				// M11000 to M14000 each lose a few section-2 fields and T_1_1_3, and M12000 and
				// M14000 also lose T_1_1_5.
				D.DeleteField("M11000_T_2_1_10");
				D.DeleteField("M11000_T_2_1_11");
				D.DeleteField("M11000_T_2_1_13");
				D.DeleteField("M11000_T_2_1_14");
				D.DeleteField("M11000_T_1_1_3");
				D.DeleteField("M12000_T_2_1_8");
				D.DeleteField("M12000_T_2_2_3");
				D.DeleteField("M12000_T_2_3_3");
				D.DeleteField("M12000_T_2_1_11");
				D.DeleteField("M12000_T_2_2_4");
				D.DeleteField("M12000_T_2_3_4");
				D.DeleteField("M12000_T_1_1_3");
				D.DeleteField("M12000_T_1_1_5");
				D.DeleteField("M13000_T_2_1_10");
				D.DeleteField("M13000_T_2_1_11");
				D.DeleteField("M13000_T_2_1_13");
				D.DeleteField("M13000_T_2_1_14");
				D.DeleteField("M13000_T_1_1_3");
				D.DeleteField("M14000_T_2_1_8");
				D.DeleteField("M14000_T_2_2_3");
				D.DeleteField("M14000_T_2_3_3");
				D.DeleteField("M14000_T_2_1_11");
				D.DeleteField("M14000_T_2_2_4");
				D.DeleteField("M14000_T_2_3_4");
				D.DeleteField("M14000_T_1_1_3");
				D.DeleteField("M14000_T_1_1_5");
				// H06000 deletions; T_2_3_6, zeroed earlier, is not in the list.
				D.DeleteField("H06000_T_1_1_2");
				D.DeleteField("H06000_T_1_1_3");
				D.DeleteField("H06000_T_1_1_4");
				D.DeleteField("H06000_T_1_1_6");
				D.DeleteField("H06000_T_1_1_7");
				D.DeleteField("H06000_T_1_1_8");
				D.DeleteField("H06000_T_2_1_1");
				D.DeleteField("H06000_T_2_2_1");
				D.DeleteField("H06000_T_2_2_2");
				D.DeleteField("H06000_T_2_3_2");
				D.DeleteField("H06000_T_2_3_3");
				D.DeleteField("H06000_T_2_3_4");
				D.DeleteField("H06000_T_2_3_5");
				D.DeleteField("H06000_T_3_1_2");
				D.DeleteField("H06000_T_3_1_3");
				D.DeleteField("H06000_T_3_2_2");
				D.DeleteField("H06000_T_3_2_3");

				// Second pass over every row of H060001: most listed columns become string.Empty,
				// and the rest become 0. Columns C6, C18 to C20, C23, C24, C27, C30 and C32 are
				// not touched here; C24 was zeroed earlier, and C18 and C19 had their A_ columns
				// set.
				foreach (DataRow DR in D.T.Tables["H060001"].Rows) {
					DR["C1"] = string.Empty;
					DR["C2"] = string.Empty;
					DR["C3"] = string.Empty;
					DR["C4"] = string.Empty;
					DR["C5"] = string.Empty;
					DR["C7"] = string.Empty;
					// C8 to C10 take 0 rather than string.Empty, as do C15 to C17, C21 and C22
					// below.
					DR["C8"] = 0;
					DR["C9"] = 0;
					DR["C10"] = 0;
					DR["C11"] = string.Empty;
					DR["C12"] = string.Empty;
					DR["C13"] = string.Empty;
					DR["C14"] = string.Empty;
					DR["C15"] = 0;
					DR["C16"] = 0;
					DR["C17"] = 0;
					DR["C21"] = 0;
					DR["C22"] = 0;
					DR["C25"] = string.Empty;
					DR["C26"] = string.Empty;
					DR["C28"] = string.Empty;
					DR["C29"] = string.Empty;
					DR["C31"] = string.Empty;
					DR["C33"] = string.Empty;
					DR["C34"] = string.Empty;
					DR["C35"] = string.Empty;
					DR["C36"] = string.Empty;
				}

				// Among T01000 fields 2 to 36, numbers 5, 9, 13, 17, 23 and 35 are skipped and so
				// are not passed to DeleteField.
				D.DeleteField("T01000_T_1_1_2");
				D.DeleteField("T01000_T_1_1_3");
				D.DeleteField("T01000_T_1_1_4");
				D.DeleteField("T01000_T_1_1_6");
				D.DeleteField("T01000_T_1_1_7");
				D.DeleteField("T01000_T_1_1_8");
				D.DeleteField("T01000_T_1_1_10");
				D.DeleteField("T01000_T_1_1_11");
				D.DeleteField("T01000_T_1_1_12");
				D.DeleteField("T01000_T_1_1_14");
				D.DeleteField("T01000_T_1_1_15");
				D.DeleteField("T01000_T_1_1_16");
				D.DeleteField("T01000_T_1_1_18");
				D.DeleteField("T01000_T_1_1_19");
				D.DeleteField("T01000_T_1_1_20");
				D.DeleteField("T01000_T_1_1_21");
				D.DeleteField("T01000_T_1_1_22");
				D.DeleteField("T01000_T_1_1_24");
				D.DeleteField("T01000_T_1_1_25");
				D.DeleteField("T01000_T_1_1_26");
				D.DeleteField("T01000_T_1_1_27");
				D.DeleteField("T01000_T_1_1_28");
				D.DeleteField("T01000_T_1_1_29");
				D.DeleteField("T01000_T_1_1_30");
				D.DeleteField("T01000_T_1_1_31");
				D.DeleteField("T01000_T_1_1_32");
				D.DeleteField("T01000_T_1_1_33");
				D.DeleteField("T01000_T_1_1_34");
				D.DeleteField("T01000_T_1_1_36");
				// Among T02000 fields 2 to 30, numbers 5, 9, 13, 17, 22 and 26 are skipped;
				// T02000_T_1_1_31 was zeroed earlier.
				D.DeleteField("T02000_T_1_1_2");
				D.DeleteField("T02000_T_1_1_3");
				D.DeleteField("T02000_T_1_1_4");
				D.DeleteField("T02000_T_1_1_6");
				D.DeleteField("T02000_T_1_1_7");
				D.DeleteField("T02000_T_1_1_8");
				D.DeleteField("T02000_T_1_1_10");
				D.DeleteField("T02000_T_1_1_11");
				D.DeleteField("T02000_T_1_1_12");
				D.DeleteField("T02000_T_1_1_14");
				D.DeleteField("T02000_T_1_1_15");
				D.DeleteField("T02000_T_1_1_16");
				D.DeleteField("T02000_T_1_1_18");
				D.DeleteField("T02000_T_1_1_19");
				D.DeleteField("T02000_T_1_1_20");
				D.DeleteField("T02000_T_1_1_21");
				D.DeleteField("T02000_T_1_1_23");
				D.DeleteField("T02000_T_1_1_24");
				D.DeleteField("T02000_T_1_1_25");
				D.DeleteField("T02000_T_1_1_27");
				D.DeleteField("T02000_T_1_1_28");
				D.DeleteField("T02000_T_1_1_29");
				D.DeleteField("T02000_T_1_1_30");
				// T03000 uses the same number list as T01000, skipping 5, 9, 13, 17, 23 and 35.
				D.DeleteField("T03000_T_1_1_2");
				D.DeleteField("T03000_T_1_1_3");
				D.DeleteField("T03000_T_1_1_4");
				D.DeleteField("T03000_T_1_1_6");
				D.DeleteField("T03000_T_1_1_7");
				D.DeleteField("T03000_T_1_1_8");
				D.DeleteField("T03000_T_1_1_10");
				D.DeleteField("T03000_T_1_1_11");
				D.DeleteField("T03000_T_1_1_12");
				D.DeleteField("T03000_T_1_1_14");
				D.DeleteField("T03000_T_1_1_15");
				D.DeleteField("T03000_T_1_1_16");
				D.DeleteField("T03000_T_1_1_18");
				D.DeleteField("T03000_T_1_1_19");
				D.DeleteField("T03000_T_1_1_20");
				D.DeleteField("T03000_T_1_1_21");
				D.DeleteField("T03000_T_1_1_22");
				D.DeleteField("T03000_T_1_1_24");
				D.DeleteField("T03000_T_1_1_25");
				D.DeleteField("T03000_T_1_1_26");
				D.DeleteField("T03000_T_1_1_27");
				D.DeleteField("T03000_T_1_1_28");
				D.DeleteField("T03000_T_1_1_29");
				D.DeleteField("T03000_T_1_1_30");
				D.DeleteField("T03000_T_1_1_31");
				D.DeleteField("T03000_T_1_1_32");
				D.DeleteField("T03000_T_1_1_33");
				D.DeleteField("T03000_T_1_1_34");
				D.DeleteField("T03000_T_1_1_36");
				// T03002 mirrors that list, except that 37 is deleted and 34 is skipped along with
				// 23 and 35.
				D.DeleteField("T03002_T_1_1_2");
				D.DeleteField("T03002_T_1_1_3");
				D.DeleteField("T03002_T_1_1_4");
				D.DeleteField("T03002_T_1_1_6");
				D.DeleteField("T03002_T_1_1_7");
				D.DeleteField("T03002_T_1_1_8");
				D.DeleteField("T03002_T_1_1_10");
				D.DeleteField("T03002_T_1_1_11");
				D.DeleteField("T03002_T_1_1_12");
				D.DeleteField("T03002_T_1_1_14");
				D.DeleteField("T03002_T_1_1_15");
				D.DeleteField("T03002_T_1_1_16");
				D.DeleteField("T03002_T_1_1_18");
				D.DeleteField("T03002_T_1_1_19");
				D.DeleteField("T03002_T_1_1_20");
				D.DeleteField("T03002_T_1_1_21");
				D.DeleteField("T03002_T_1_1_22");
				D.DeleteField("T03002_T_1_1_37");
				D.DeleteField("T03002_T_1_1_24");
				D.DeleteField("T03002_T_1_1_25");
				D.DeleteField("T03002_T_1_1_26");
				D.DeleteField("T03002_T_1_1_27");
				D.DeleteField("T03002_T_1_1_28");
				D.DeleteField("T03002_T_1_1_29");
				D.DeleteField("T03002_T_1_1_30");
				D.DeleteField("T03002_T_1_1_31");
				D.DeleteField("T03002_T_1_1_32");
				D.DeleteField("T03002_T_1_1_33");
				D.DeleteField("T03002_T_1_1_36");
				// T04000 skips field 2 of sections 1 to 3 and fields 1 and 5 of section 4; every
				// other number listed goes to DeleteField.
				D.DeleteField("T04000_T_1_1_1");
				D.DeleteField("T04000_T_1_1_3");
				D.DeleteField("T04000_T_1_1_4");
				D.DeleteField("T04000_T_1_1_5");
				D.DeleteField("T04000_T_1_1_6");
				D.DeleteField("T04000_T_2_1_1");
				D.DeleteField("T04000_T_2_1_3");
				D.DeleteField("T04000_T_2_1_4");
				D.DeleteField("T04000_T_2_1_5");
				D.DeleteField("T04000_T_2_1_6");
				D.DeleteField("T04000_T_2_1_7");
				D.DeleteField("T04000_T_2_1_8");
				D.DeleteField("T04000_T_2_1_9");
				D.DeleteField("T04000_T_2_1_10");
				D.DeleteField("T04000_T_3_1_1");
				D.DeleteField("T04000_T_3_1_3");
				D.DeleteField("T04000_T_3_1_4");
				D.DeleteField("T04000_T_3_1_5");
				D.DeleteField("T04000_T_3_1_6");
				D.DeleteField("T04000_T_3_1_7");
				D.DeleteField("T04000_T_3_1_8");
				D.DeleteField("T04000_T_3_1_9");
				D.DeleteField("T04000_T_3_1_10");
				D.DeleteField("T04000_T_4_1_2");
				D.DeleteField("T04000_T_4_1_3");
				D.DeleteField("T04000_T_4_1_4");
				D.DeleteField("T04000_T_4_1_6");
				D.DeleteField("T04000_T_4_1_7");
				D.DeleteField("T04000_T_4_1_8");
				D.DeleteField("T04000_T_4_1_9");
				D.DeleteField("T04000_T_4_1_10");
				D.DeleteField("T04000_T_4_1_11");
				// T05000 deletions skip 5, 9, 13, 17 and 22 among 2 to 26.
				D.DeleteField("T05000_T_1_1_2");
				D.DeleteField("T05000_T_1_1_3");
				D.DeleteField("T05000_T_1_1_4");
				D.DeleteField("T05000_T_1_1_6");
				D.DeleteField("T05000_T_1_1_7");
				D.DeleteField("T05000_T_1_1_8");
				D.DeleteField("T05000_T_1_1_10");
				D.DeleteField("T05000_T_1_1_11");
				D.DeleteField("T05000_T_1_1_12");
				D.DeleteField("T05000_T_1_1_14");
				D.DeleteField("T05000_T_1_1_15");
				D.DeleteField("T05000_T_1_1_16");
				D.DeleteField("T05000_T_1_1_18");
				D.DeleteField("T05000_T_1_1_19");
				D.DeleteField("T05000_T_1_1_20");
				D.DeleteField("T05000_T_1_1_21");
				D.DeleteField("T05000_T_1_1_23");
				D.DeleteField("T05000_T_1_1_24");
				D.DeleteField("T05000_T_1_1_25");
				D.DeleteField("T05000_T_1_1_26");
				// T06000 deletions skip 5 and 9 among 2 to 13.
				D.DeleteField("T06000_T_1_1_2");
				D.DeleteField("T06000_T_1_1_3");
				D.DeleteField("T06000_T_1_1_4");
				D.DeleteField("T06000_T_1_1_6");
				D.DeleteField("T06000_T_1_1_7");
				D.DeleteField("T06000_T_1_1_8");
				D.DeleteField("T06000_T_1_1_10");
				D.DeleteField("T06000_T_1_1_11");
				D.DeleteField("T06000_T_1_1_12");
				D.DeleteField("T06000_T_1_1_13");
				// T07000 lists 20 to 29 before 6 to 19; across 2 to 29 it skips only 5 and 13.
				D.DeleteField("T07000_T_1_1_2");
				D.DeleteField("T07000_T_1_1_3");
				D.DeleteField("T07000_T_1_1_4");
				D.DeleteField("T07000_T_1_1_20");
				D.DeleteField("T07000_T_1_1_21");
				D.DeleteField("T07000_T_1_1_22");
				D.DeleteField("T07000_T_1_1_23");
				D.DeleteField("T07000_T_1_1_24");
				D.DeleteField("T07000_T_1_1_25");
				D.DeleteField("T07000_T_1_1_26");
				D.DeleteField("T07000_T_1_1_27");
				D.DeleteField("T07000_T_1_1_28");
				D.DeleteField("T07000_T_1_1_29");
				D.DeleteField("T07000_T_1_1_6");
				D.DeleteField("T07000_T_1_1_7");
				D.DeleteField("T07000_T_1_1_8");
				D.DeleteField("T07000_T_1_1_9");
				D.DeleteField("T07000_T_1_1_10");
				D.DeleteField("T07000_T_1_1_11");
				D.DeleteField("T07000_T_1_1_12");
				D.DeleteField("T07000_T_1_1_14");
				D.DeleteField("T07000_T_1_1_15");
				D.DeleteField("T07000_T_1_1_16");
				D.DeleteField("T07000_T_1_1_17");
				D.DeleteField("T07000_T_1_1_18");
				D.DeleteField("T07000_T_1_1_19");
				// T08000 deletions skip 5 and 13 among 2 to 14.
				D.DeleteField("T08000_T_1_1_2");
				D.DeleteField("T08000_T_1_1_3");
				D.DeleteField("T08000_T_1_1_4");
				D.DeleteField("T08000_T_1_1_6");
				D.DeleteField("T08000_T_1_1_7");
				D.DeleteField("T08000_T_1_1_8");
				D.DeleteField("T08000_T_1_1_9");
				D.DeleteField("T08000_T_1_1_10");
				D.DeleteField("T08000_T_1_1_11");
				D.DeleteField("T08000_T_1_1_12");
				D.DeleteField("T08000_T_1_1_14");
				// T10200 deletions skip 5, 10, 20 and 21 among 2 to 25.
				D.DeleteField("T10200_T_1_1_2");
				D.DeleteField("T10200_T_1_1_3");
				D.DeleteField("T10200_T_1_1_4");
				D.DeleteField("T10200_T_1_1_6");
				D.DeleteField("T10200_T_1_1_7");
				D.DeleteField("T10200_T_1_1_8");
				D.DeleteField("T10200_T_1_1_9");
				D.DeleteField("T10200_T_1_1_11");
				D.DeleteField("T10200_T_1_1_12");
				D.DeleteField("T10200_T_1_1_13");
				D.DeleteField("T10200_T_1_1_14");
				D.DeleteField("T10200_T_1_1_15");
				D.DeleteField("T10200_T_1_1_16");
				D.DeleteField("T10200_T_1_1_17");
				D.DeleteField("T10200_T_1_1_18");
				D.DeleteField("T10200_T_1_1_19");
				D.DeleteField("T10200_T_1_1_22");
				D.DeleteField("T10200_T_1_1_23");
				D.DeleteField("T10200_T_1_1_24");
				D.DeleteField("T10200_T_1_1_25");
				// T10300 deletions skip 5 and 9 among 2 to 32.
				D.DeleteField("T10300_T_1_1_2");
				D.DeleteField("T10300_T_1_1_3");
				D.DeleteField("T10300_T_1_1_4");
				D.DeleteField("T10300_T_1_1_6");
				D.DeleteField("T10300_T_1_1_7");
				D.DeleteField("T10300_T_1_1_8");
				D.DeleteField("T10300_T_1_1_10");
				D.DeleteField("T10300_T_1_1_11");
				D.DeleteField("T10300_T_1_1_12");
				D.DeleteField("T10300_T_1_1_13");
				D.DeleteField("T10300_T_1_1_14");
				D.DeleteField("T10300_T_1_1_15");
				D.DeleteField("T10300_T_1_1_16");
				D.DeleteField("T10300_T_1_1_17");
				D.DeleteField("T10300_T_1_1_18");
				D.DeleteField("T10300_T_1_1_19");
				D.DeleteField("T10300_T_1_1_20");
				D.DeleteField("T10300_T_1_1_21");
				D.DeleteField("T10300_T_1_1_22");
				D.DeleteField("T10300_T_1_1_23");
				D.DeleteField("T10300_T_1_1_24");
				D.DeleteField("T10300_T_1_1_25");
				D.DeleteField("T10300_T_1_1_26");
				D.DeleteField("T10300_T_1_1_27");
				D.DeleteField("T10300_T_1_1_28");
				D.DeleteField("T10300_T_1_1_29");
				D.DeleteField("T10300_T_1_1_30");
				D.DeleteField("T10300_T_1_1_31");
				D.DeleteField("T10300_T_1_1_32");
				// T11000 deletions skip only 5 among 2 to 24.
				D.DeleteField("T11000_T_1_1_2");
				D.DeleteField("T11000_T_1_1_3");
				D.DeleteField("T11000_T_1_1_4");
				D.DeleteField("T11000_T_1_1_6");
				D.DeleteField("T11000_T_1_1_7");
				D.DeleteField("T11000_T_1_1_8");
				D.DeleteField("T11000_T_1_1_9");
				D.DeleteField("T11000_T_1_1_10");
				D.DeleteField("T11000_T_1_1_11");
				D.DeleteField("T11000_T_1_1_12");
				D.DeleteField("T11000_T_1_1_13");
				D.DeleteField("T11000_T_1_1_14");
				D.DeleteField("T11000_T_1_1_15");
				D.DeleteField("T11000_T_1_1_16");
				D.DeleteField("T11000_T_1_1_17");
				D.DeleteField("T11000_T_1_1_18");
				D.DeleteField("T11000_T_1_1_19");
				D.DeleteField("T11000_T_1_1_20");
				D.DeleteField("T11000_T_1_1_21");
				D.DeleteField("T11000_T_1_1_22");
				D.DeleteField("T11000_T_1_1_23");
				D.DeleteField("T11000_T_1_1_24");
				// T12000 deletions skip 9 and 14 among 2 to 19.
				D.DeleteField("T12000_T_1_1_2");
				D.DeleteField("T12000_T_1_1_3");
				D.DeleteField("T12000_T_1_1_4");
				D.DeleteField("T12000_T_1_1_5");
				D.DeleteField("T12000_T_1_1_6");
				D.DeleteField("T12000_T_1_1_7");
				D.DeleteField("T12000_T_1_1_8");
				D.DeleteField("T12000_T_1_1_10");
				D.DeleteField("T12000_T_1_1_11");
				D.DeleteField("T12000_T_1_1_12");
				D.DeleteField("T12000_T_1_1_13");
				D.DeleteField("T12000_T_1_1_15");
				D.DeleteField("T12000_T_1_1_16");
				D.DeleteField("T12000_T_1_1_17");
				D.DeleteField("T12000_T_1_1_18");
				D.DeleteField("T12000_T_1_1_19");
				// T13000 skips 9 in T_1_1 and fields 1 and 5 in section 4. It deletes the whole
				// section-2 grid (rows 1 to 4, columns 1 to 4) and the section-3 grid (rows 1 to
				// 12).
				D.DeleteField("T13000_T_1_1_2");
				D.DeleteField("T13000_T_1_1_3");
				D.DeleteField("T13000_T_1_1_4");
				D.DeleteField("T13000_T_1_1_5");
				D.DeleteField("T13000_T_1_1_6");
				D.DeleteField("T13000_T_1_1_7");
				D.DeleteField("T13000_T_1_1_8");
				D.DeleteField("T13000_T_1_1_10");
				D.DeleteField("T13000_T_1_1_11");
				D.DeleteField("T13000_T_1_1_12");
				D.DeleteField("T13000_T_2_1_1");
				D.DeleteField("T13000_T_2_2_1");
				D.DeleteField("T13000_T_2_3_1");
				D.DeleteField("T13000_T_2_4_1");
				D.DeleteField("T13000_T_2_1_2");
				D.DeleteField("T13000_T_2_2_2");
				D.DeleteField("T13000_T_2_3_2");
				D.DeleteField("T13000_T_2_4_2");
				D.DeleteField("T13000_T_2_1_3");
				D.DeleteField("T13000_T_2_2_3");
				D.DeleteField("T13000_T_2_3_3");
				D.DeleteField("T13000_T_2_4_3");
				D.DeleteField("T13000_T_2_1_4");
				D.DeleteField("T13000_T_2_2_4");
				D.DeleteField("T13000_T_2_3_4");
				D.DeleteField("T13000_T_2_4_4");
				D.DeleteField("T13000_T_3_1_1");
				D.DeleteField("T13000_T_3_2_1");
				D.DeleteField("T13000_T_3_3_1");
				D.DeleteField("T13000_T_3_4_1");
				D.DeleteField("T13000_T_3_1_2");
				D.DeleteField("T13000_T_3_2_2");
				D.DeleteField("T13000_T_3_3_2");
				D.DeleteField("T13000_T_3_4_2");
				D.DeleteField("T13000_T_3_1_3");
				D.DeleteField("T13000_T_3_2_3");
				D.DeleteField("T13000_T_3_3_3");
				D.DeleteField("T13000_T_3_4_3");
				D.DeleteField("T13000_T_3_1_4");
				D.DeleteField("T13000_T_3_2_4");
				D.DeleteField("T13000_T_3_3_4");
				D.DeleteField("T13000_T_3_4_4");
				D.DeleteField("T13000_T_3_1_5");
				D.DeleteField("T13000_T_3_2_5");
				D.DeleteField("T13000_T_3_3_5");
				D.DeleteField("T13000_T_3_4_5");
				D.DeleteField("T13000_T_3_1_6");
				D.DeleteField("T13000_T_3_2_6");
				D.DeleteField("T13000_T_3_3_6");
				D.DeleteField("T13000_T_3_4_6");
				D.DeleteField("T13000_T_3_1_7");
				D.DeleteField("T13000_T_3_2_7");
				D.DeleteField("T13000_T_3_3_7");
				D.DeleteField("T13000_T_3_4_7");
				D.DeleteField("T13000_T_3_1_8");
				D.DeleteField("T13000_T_3_2_8");
				D.DeleteField("T13000_T_3_3_8");
				D.DeleteField("T13000_T_3_4_8");
				D.DeleteField("T13000_T_3_1_9");
				D.DeleteField("T13000_T_3_2_9");
				D.DeleteField("T13000_T_3_3_9");
				D.DeleteField("T13000_T_3_4_9");
				D.DeleteField("T13000_T_3_1_10");
				D.DeleteField("T13000_T_3_2_10");
				D.DeleteField("T13000_T_3_3_10");
				D.DeleteField("T13000_T_3_4_10");
				D.DeleteField("T13000_T_3_1_11");
				D.DeleteField("T13000_T_3_2_11");
				D.DeleteField("T13000_T_3_3_11");
				D.DeleteField("T13000_T_3_4_11");
				D.DeleteField("T13000_T_3_1_12");
				D.DeleteField("T13000_T_3_2_12");
				D.DeleteField("T13000_T_3_3_12");
				D.DeleteField("T13000_T_3_4_12");
				D.DeleteField("T13000_T_4_1_2");
				D.DeleteField("T13000_T_4_1_3");
				D.DeleteField("T13000_T_4_1_4");
				D.DeleteField("T13000_T_4_1_6");
				D.DeleteField("T13000_T_4_1_7");
				D.DeleteField("T13000_T_4_1_8");
				D.DeleteField("T13000_T_4_1_9");
				// T14000 has the same layout as T13000, but section 4 runs to 13 and also skips 9.
				D.DeleteField("T14000_T_1_1_2");
				D.DeleteField("T14000_T_1_1_3");
				D.DeleteField("T14000_T_1_1_4");
				D.DeleteField("T14000_T_1_1_5");
				D.DeleteField("T14000_T_1_1_6");
				D.DeleteField("T14000_T_1_1_7");
				D.DeleteField("T14000_T_1_1_8");
				D.DeleteField("T14000_T_1_1_10");
				D.DeleteField("T14000_T_1_1_11");
				D.DeleteField("T14000_T_1_1_12");
				D.DeleteField("T14000_T_2_1_1");
				D.DeleteField("T14000_T_2_2_1");
				D.DeleteField("T14000_T_2_3_1");
				D.DeleteField("T14000_T_2_4_1");
				D.DeleteField("T14000_T_2_1_2");
				D.DeleteField("T14000_T_2_2_2");
				D.DeleteField("T14000_T_2_3_2");
				D.DeleteField("T14000_T_2_4_2");
				D.DeleteField("T14000_T_2_1_3");
				D.DeleteField("T14000_T_2_2_3");
				D.DeleteField("T14000_T_2_3_3");
				D.DeleteField("T14000_T_2_4_3");
				D.DeleteField("T14000_T_2_1_4");
				D.DeleteField("T14000_T_2_2_4");
				D.DeleteField("T14000_T_2_3_4");
				D.DeleteField("T14000_T_2_4_4");
				D.DeleteField("T14000_T_3_1_1");
				D.DeleteField("T14000_T_3_2_1");
				D.DeleteField("T14000_T_3_3_1");
				D.DeleteField("T14000_T_3_4_1");
				D.DeleteField("T14000_T_3_1_2");
				D.DeleteField("T14000_T_3_2_2");
				D.DeleteField("T14000_T_3_3_2");
				D.DeleteField("T14000_T_3_4_2");
				D.DeleteField("T14000_T_3_1_3");
				D.DeleteField("T14000_T_3_2_3");
				D.DeleteField("T14000_T_3_3_3");
				D.DeleteField("T14000_T_3_4_3");
				D.DeleteField("T14000_T_3_1_4");
				D.DeleteField("T14000_T_3_2_4");
				D.DeleteField("T14000_T_3_3_4");
				D.DeleteField("T14000_T_3_4_4");
				D.DeleteField("T14000_T_3_1_5");
				D.DeleteField("T14000_T_3_2_5");
				D.DeleteField("T14000_T_3_3_5");
				D.DeleteField("T14000_T_3_4_5");
				D.DeleteField("T14000_T_3_1_6");
				D.DeleteField("T14000_T_3_2_6");
				D.DeleteField("T14000_T_3_3_6");
				D.DeleteField("T14000_T_3_4_6");
				D.DeleteField("T14000_T_3_1_7");
				D.DeleteField("T14000_T_3_2_7");
				D.DeleteField("T14000_T_3_3_7");
				D.DeleteField("T14000_T_3_4_7");
				D.DeleteField("T14000_T_3_1_8");
				D.DeleteField("T14000_T_3_2_8");
				D.DeleteField("T14000_T_3_3_8");
				D.DeleteField("T14000_T_3_4_8");
				D.DeleteField("T14000_T_3_1_9");
				D.DeleteField("T14000_T_3_2_9");
				D.DeleteField("T14000_T_3_3_9");
				D.DeleteField("T14000_T_3_4_9");
				D.DeleteField("T14000_T_3_1_10");
				D.DeleteField("T14000_T_3_2_10");
				D.DeleteField("T14000_T_3_3_10");
				D.DeleteField("T14000_T_3_4_10");
				D.DeleteField("T14000_T_3_1_11");
				D.DeleteField("T14000_T_3_2_11");
				D.DeleteField("T14000_T_3_3_11");
				D.DeleteField("T14000_T_3_4_11");
				D.DeleteField("T14000_T_3_1_12");
				D.DeleteField("T14000_T_3_2_12");
				D.DeleteField("T14000_T_3_3_12");
				D.DeleteField("T14000_T_3_4_12");
				D.DeleteField("T14000_T_4_1_2");
				D.DeleteField("T14000_T_4_1_3");
				D.DeleteField("T14000_T_4_1_4");
				D.DeleteField("T14000_T_4_1_6");
				D.DeleteField("T14000_T_4_1_7");
				D.DeleteField("T14000_T_4_1_8");
				D.DeleteField("T14000_T_4_1_10");
				D.DeleteField("T14000_T_4_1_11");
				D.DeleteField("T14000_T_4_1_12");
				D.DeleteField("T14000_T_4_1_13");
				// T22000 deletions skip 9 and 13 among 2 to 17.
				D.DeleteField("T22000_T_1_1_2");
				D.DeleteField("T22000_T_1_1_3");
				D.DeleteField("T22000_T_1_1_4");
				D.DeleteField("T22000_T_1_1_5");
				D.DeleteField("T22000_T_1_1_6");
				D.DeleteField("T22000_T_1_1_7");
				D.DeleteField("T22000_T_1_1_8");
				D.DeleteField("T22000_T_1_1_10");
				D.DeleteField("T22000_T_1_1_11");
				D.DeleteField("T22000_T_1_1_12");
				D.DeleteField("T22000_T_1_1_14");
				D.DeleteField("T22000_T_1_1_15");
				D.DeleteField("T22000_T_1_1_16");
				D.DeleteField("T22000_T_1_1_17");
				// T23000 deletions skip 6 and 10 among 2 to 14.
				D.DeleteField("T23000_T_1_1_2");
				D.DeleteField("T23000_T_1_1_3");
				D.DeleteField("T23000_T_1_1_4");
				D.DeleteField("T23000_T_1_1_5");
				D.DeleteField("T23000_T_1_1_7");
				D.DeleteField("T23000_T_1_1_8");
				D.DeleteField("T23000_T_1_1_9");
				D.DeleteField("T23000_T_1_1_11");
				D.DeleteField("T23000_T_1_1_12");
				D.DeleteField("T23000_T_1_1_13");
				D.DeleteField("T23000_T_1_1_14");
				// T24000 deletions skip 5, 9, 13, 17, 27 and 32 and stop at 35.
				D.DeleteField("T24000_T_1_1_2");
				D.DeleteField("T24000_T_1_1_3");
				D.DeleteField("T24000_T_1_1_4");
				D.DeleteField("T24000_T_1_1_6");
				D.DeleteField("T24000_T_1_1_7");
				D.DeleteField("T24000_T_1_1_8");
				D.DeleteField("T24000_T_1_1_10");
				D.DeleteField("T24000_T_1_1_11");
				D.DeleteField("T24000_T_1_1_12");
				D.DeleteField("T24000_T_1_1_14");
				D.DeleteField("T24000_T_1_1_15");
				D.DeleteField("T24000_T_1_1_16");
				D.DeleteField("T24000_T_1_1_18");
				D.DeleteField("T24000_T_1_1_19");
				D.DeleteField("T24000_T_1_1_20");
				D.DeleteField("T24000_T_1_1_21");
				D.DeleteField("T24000_T_1_1_22");
				D.DeleteField("T24000_T_1_1_23");
				D.DeleteField("T24000_T_1_1_24");
				// Four T24000 fields (25, 26, 31 and 36) are zeroed amid the deletions, so they
				// remain in D holding "0".
				D["T24000_T_1_1_25"].SS = "0";
				D["T24000_T_1_1_26"].SS = "0";
				D.DeleteField("T24000_T_1_1_28");
				D.DeleteField("T24000_T_1_1_29");
				D.DeleteField("T24000_T_1_1_30");
				D["T24000_T_1_1_31"].SS = "0";
				D.DeleteField("T24000_T_1_1_33");
				D.DeleteField("T24000_T_1_1_34");
				D.DeleteField("T24000_T_1_1_35");
				D["T24000_T_1_1_36"].SS = "0";
				// T25000 deletions skip 5, 9, 13, 17, 22 and 26 among 2 to 30.
				D.DeleteField("T25000_T_1_1_2");
				D.DeleteField("T25000_T_1_1_3");
				D.DeleteField("T25000_T_1_1_4");
				D.DeleteField("T25000_T_1_1_6");
				D.DeleteField("T25000_T_1_1_7");
				D.DeleteField("T25000_T_1_1_8");
				D.DeleteField("T25000_T_1_1_10");
				D.DeleteField("T25000_T_1_1_11");
				D.DeleteField("T25000_T_1_1_12");
				D.DeleteField("T25000_T_1_1_14");
				D.DeleteField("T25000_T_1_1_15");
				D.DeleteField("T25000_T_1_1_16");
				D.DeleteField("T25000_T_1_1_18");
				D.DeleteField("T25000_T_1_1_19");
				D.DeleteField("T25000_T_1_1_20");
				D.DeleteField("T25000_T_1_1_21");
				D.DeleteField("T25000_T_1_1_23");
				D.DeleteField("T25000_T_1_1_24");
				D.DeleteField("T25000_T_1_1_25");
				D.DeleteField("T25000_T_1_1_27");
				D.DeleteField("T25000_T_1_1_28");
				D.DeleteField("T25000_T_1_1_29");
				D.DeleteField("T25000_T_1_1_30");
				// T26002 deletions skip 5, 9, 13, 17, 21 and 25 among 2 to 31.
				D.DeleteField("T26002_T_1_1_2");
				D.DeleteField("T26002_T_1_1_3");
				D.DeleteField("T26002_T_1_1_4");
				D.DeleteField("T26002_T_1_1_6");
				D.DeleteField("T26002_T_1_1_7");
				D.DeleteField("T26002_T_1_1_8");
				D.DeleteField("T26002_T_1_1_10");
				D.DeleteField("T26002_T_1_1_11");
				D.DeleteField("T26002_T_1_1_12");
				D.DeleteField("T26002_T_1_1_14");
				D.DeleteField("T26002_T_1_1_15");
				D.DeleteField("T26002_T_1_1_16");
				D.DeleteField("T26002_T_1_1_18");
				D.DeleteField("T26002_T_1_1_19");
				D.DeleteField("T26002_T_1_1_20");
				D.DeleteField("T26002_T_1_1_22");
				D.DeleteField("T26002_T_1_1_23");
				D.DeleteField("T26002_T_1_1_24");
				D.DeleteField("T26002_T_1_1_26");
				D.DeleteField("T26002_T_1_1_27");
				D.DeleteField("T26002_T_1_1_28");
				D.DeleteField("T26002_T_1_1_29");
				D.DeleteField("T26002_T_1_1_30");
				D.DeleteField("T26002_T_1_1_31");
				// T26003 deletions skip 5, 9, 13, 17, 21, 25, 29 and 33 among 2 to 37.
				D.DeleteField("T26003_T_1_1_2");
				D.DeleteField("T26003_T_1_1_3");
				D.DeleteField("T26003_T_1_1_4");
				D.DeleteField("T26003_T_1_1_6");
				D.DeleteField("T26003_T_1_1_7");
				D.DeleteField("T26003_T_1_1_8");
				D.DeleteField("T26003_T_1_1_10");
				D.DeleteField("T26003_T_1_1_11");
				D.DeleteField("T26003_T_1_1_12");
				D.DeleteField("T26003_T_1_1_14");
				D.DeleteField("T26003_T_1_1_15");
				D.DeleteField("T26003_T_1_1_16");
				D.DeleteField("T26003_T_1_1_18");
				D.DeleteField("T26003_T_1_1_19");
				D.DeleteField("T26003_T_1_1_20");
				D.DeleteField("T26003_T_1_1_22");
				D.DeleteField("T26003_T_1_1_23");
				D.DeleteField("T26003_T_1_1_24");
				D.DeleteField("T26003_T_1_1_26");
				D.DeleteField("T26003_T_1_1_27");
				D.DeleteField("T26003_T_1_1_28");
				D.DeleteField("T26003_T_1_1_30");
				D.DeleteField("T26003_T_1_1_31");
				D.DeleteField("T26003_T_1_1_32");
				D.DeleteField("T26003_T_1_1_34");
				D.DeleteField("T26003_T_1_1_35");
				D.DeleteField("T26003_T_1_1_36");
				D.DeleteField("T26003_T_1_1_37");
				// T29000 deletions skip 8 and 12 among 2 to 17.
				D.DeleteField("T29000_T_1_1_2");
				D.DeleteField("T29000_T_1_1_3");
				D.DeleteField("T29000_T_1_1_4");
				D.DeleteField("T29000_T_1_1_5");
				D.DeleteField("T29000_T_1_1_6");
				D.DeleteField("T29000_T_1_1_7");
				D.DeleteField("T29000_T_1_1_9");
				D.DeleteField("T29000_T_1_1_10");
				D.DeleteField("T29000_T_1_1_11");
				D.DeleteField("T29000_T_1_1_13");
				D.DeleteField("T29000_T_1_1_14");
				D.DeleteField("T29000_T_1_1_15");
				D.DeleteField("T29000_T_1_1_16");
				D.DeleteField("T29000_T_1_1_17");
				// T30000 deletions skip 7, 11 and 15 among 2 to 19.
				D.DeleteField("T30000_T_1_1_2");
				D.DeleteField("T30000_T_1_1_3");
				D.DeleteField("T30000_T_1_1_4");
				D.DeleteField("T30000_T_1_1_5");
				D.DeleteField("T30000_T_1_1_6");
				D.DeleteField("T30000_T_1_1_8");
				D.DeleteField("T30000_T_1_1_9");
				D.DeleteField("T30000_T_1_1_10");
				D.DeleteField("T30000_T_1_1_12");
				D.DeleteField("T30000_T_1_1_13");
				D.DeleteField("T30000_T_1_1_14");
				D.DeleteField("T30000_T_1_1_16");
				D.DeleteField("T30000_T_1_1_17");
				D.DeleteField("T30000_T_1_1_18");
				D.DeleteField("T30000_T_1_1_19");
				// T31000 deletions skip 8, 12, 17 and 21 among 2 to 26.
				D.DeleteField("T31000_T_1_1_2");
				D.DeleteField("T31000_T_1_1_3");
				D.DeleteField("T31000_T_1_1_4");
				D.DeleteField("T31000_T_1_1_5");
				D.DeleteField("T31000_T_1_1_6");
				D.DeleteField("T31000_T_1_1_7");
				D.DeleteField("T31000_T_1_1_9");
				D.DeleteField("T31000_T_1_1_10");
				D.DeleteField("T31000_T_1_1_11");
				D.DeleteField("T31000_T_1_1_13");
				D.DeleteField("T31000_T_1_1_14");
				D.DeleteField("T31000_T_1_1_15");
				D.DeleteField("T31000_T_1_1_16");
				D.DeleteField("T31000_T_1_1_18");
				D.DeleteField("T31000_T_1_1_19");
				D.DeleteField("T31000_T_1_1_20");
				D.DeleteField("T31000_T_1_1_22");
				D.DeleteField("T31000_T_1_1_23");
				D.DeleteField("T31000_T_1_1_24");
				D.DeleteField("T31000_T_1_1_25");
				D.DeleteField("T31000_T_1_1_26");
				// T31002 skips the same numbers as T31000 and also deletes 27, listed out of order
				// between 16 and 18.
				D.DeleteField("T31002_T_1_1_2");
				D.DeleteField("T31002_T_1_1_3");
				D.DeleteField("T31002_T_1_1_4");
				D.DeleteField("T31002_T_1_1_5");
				D.DeleteField("T31002_T_1_1_6");
				D.DeleteField("T31002_T_1_1_7");
				D.DeleteField("T31002_T_1_1_9");
				D.DeleteField("T31002_T_1_1_10");
				D.DeleteField("T31002_T_1_1_11");
				D.DeleteField("T31002_T_1_1_13");
				D.DeleteField("T31002_T_1_1_14");
				D.DeleteField("T31002_T_1_1_15");
				D.DeleteField("T31002_T_1_1_16");
				D.DeleteField("T31002_T_1_1_27");
				D.DeleteField("T31002_T_1_1_18");
				D.DeleteField("T31002_T_1_1_19");
				D.DeleteField("T31002_T_1_1_20");
				D.DeleteField("T31002_T_1_1_22");
				D.DeleteField("T31002_T_1_1_23");
				D.DeleteField("T31002_T_1_1_24");
				D.DeleteField("T31002_T_1_1_25");
				D.DeleteField("T31002_T_1_1_26");
				// T32000 deletions skip 7, 11 and 15 among 2 to 19.
				D.DeleteField("T32000_T_1_1_2");
				D.DeleteField("T32000_T_1_1_3");
				D.DeleteField("T32000_T_1_1_4");
				D.DeleteField("T32000_T_1_1_5");
				D.DeleteField("T32000_T_1_1_6");
				D.DeleteField("T32000_T_1_1_8");
				D.DeleteField("T32000_T_1_1_9");
				D.DeleteField("T32000_T_1_1_10");
				D.DeleteField("T32000_T_1_1_12");
				D.DeleteField("T32000_T_1_1_13");
				D.DeleteField("T32000_T_1_1_14");
				D.DeleteField("T32000_T_1_1_16");
				D.DeleteField("T32000_T_1_1_17");
				D.DeleteField("T32000_T_1_1_18");
				D.DeleteField("T32000_T_1_1_19");
				// The T33000 and T34000 deletions leave fields 5 to 7, 11 and 15; 5 and 6 were
				// zeroed earlier.
				D.DeleteField("T33000_T_1_1_2");
				D.DeleteField("T33000_T_1_1_3");
				D.DeleteField("T33000_T_1_1_4");
				D.DeleteField("T33000_T_1_1_8");
				D.DeleteField("T33000_T_1_1_9");
				D.DeleteField("T33000_T_1_1_10");
				D.DeleteField("T33000_T_1_1_12");
				D.DeleteField("T33000_T_1_1_13");
				D.DeleteField("T33000_T_1_1_14");
				D.DeleteField("T33000_T_1_1_16");
				D.DeleteField("T33000_T_1_1_17");
				D.DeleteField("T33000_T_1_1_18");
				D.DeleteField("T33000_T_1_1_19");
				D.DeleteField("T33000_T_1_1_20");
				D.DeleteField("T33000_T_1_1_21");
				D.DeleteField("T33000_T_1_1_22");
				D.DeleteField("T34000_T_1_1_2");
				D.DeleteField("T34000_T_1_1_3");
				D.DeleteField("T34000_T_1_1_4");
				D.DeleteField("T34000_T_1_1_8");
				D.DeleteField("T34000_T_1_1_9");
				D.DeleteField("T34000_T_1_1_10");
				D.DeleteField("T34000_T_1_1_12");
				D.DeleteField("T34000_T_1_1_13");
				D.DeleteField("T34000_T_1_1_14");
				D.DeleteField("T34000_T_1_1_16");
				D.DeleteField("T34000_T_1_1_17");
				D.DeleteField("T34000_T_1_1_18");
				D.DeleteField("T34000_T_1_1_19");
				D.DeleteField("T34000_T_1_1_20");
				D.DeleteField("T34000_T_1_1_21");
				D.DeleteField("T34000_T_1_1_22");
				// KZDAIR deletions; none of the KZDAIR fields marked True earlier are in this
				// list, and KZDAIR_T_5_3_1, set to "1" for the 2012 edition, is kept.
				D.DeleteField("KZDAIR_T_1_1_2");
				D.DeleteField("KZDAIR_T_1_1_3");
				D.DeleteField("KZDAIR_T_1_1_4");
				D.DeleteField("KZDAIR_T_2_1_3");
				D.DeleteField("KZDAIR_T_2_1_4");
				D.DeleteField("KZDAIR_T_2_1_5");
				D.DeleteField("KZDAIR_T_3_1_3");
				D.DeleteField("KZDAIR_T_3_1_5");
				D.DeleteField("KZDAIR_T_3_1_6");
				D.DeleteField("KZDAIR_T_3_1_7");
				D.DeleteField("KZDAIR_T_3_1_9");
				D.DeleteField("KZDAIR_T_3_1_10");
				D.DeleteField("KZDAIR_T_3_1_11");
				D.DeleteField("KZDAIR_T_3_2_3");
				D.DeleteField("KZDAIR_T_3_2_5");
				D.DeleteField("KZDAIR_T_3_2_6");
				D.DeleteField("KZDAIR_T_3_2_7");
				D.DeleteField("KZDAIR_T_3_2_9");
				D.DeleteField("KZDAIR_T_3_2_10");
				D.DeleteField("KZDAIR_T_3_2_11");
				D.DeleteField("KZDAIR_T_3_3_3");
				D.DeleteField("KZDAIR_T_3_3_5");
				D.DeleteField("KZDAIR_T_3_3_6");
				D.DeleteField("KZDAIR_T_3_3_7");
				D.DeleteField("KZDAIR_T_3_3_9");
				D.DeleteField("KZDAIR_T_3_3_10");
				D.DeleteField("KZDAIR_T_3_3_11");
				D.DeleteField("KZDAIR_T_5_1_3");
				D.DeleteField("KZDAIR_T_5_2_3");
				D.DeleteField("KZDAIR_T_5_2_4");
				D.DeleteField("KZDAIR_T_5_2_5");
				D.DeleteField("KZDAIR_T_5_2_7");
				D.DeleteField("KZDAIR_T_5_2_8");
				D.DeleteField("KZDAIR_T_5_2_9");
				D.DeleteField("KZDAIR_T_5_4_3");
				D.DeleteField("KZDAIR_T_5_4_4");
				D.DeleteField("KZDAIR_T_5_4_5");
				D.DeleteField("KZDAIR_T_5_4_7");
				D.DeleteField("KZDAIR_T_5_4_8");
				D.DeleteField("KZDAIR_T_5_4_9");
				D.DeleteField("KZDAIR_T_5_5_3");
				D.DeleteField("KZDAIR_T_5_6_3");
				D.DeleteField("KZDAIR_T_5_7_3");
				D.DeleteField("KZDAIR_T_5_8_3");
				// KZTMP1 deletions: sections 6 and 7 lose T_6_1_1, T_7_1_1 and column 3, while the
				// column-2 fields that PreExecute sets to False are kept.
				D.DeleteField("KZTMP1_T_1_1_4");
				D.DeleteField("KZTMP1_T_1_1_6");
				D.DeleteField("KZTMP1_T_1_1_7");
				D.DeleteField("KZTMP1_T_1_1_8");
				D.DeleteField("KZTMP1_T_1_1_10");
				D.DeleteField("KZTMP1_T_1_1_11");
				D.DeleteField("KZTMP1_T_1_1_12");
				D.DeleteField("KZTMP1_T_1_1_13");
				D.DeleteField("KZTMP1_T_1_1_36");
				D.DeleteField("KZTMP1_T_1_1_37");
				D.DeleteField("KZTMP1_T_1_1_38");
				D.DeleteField("KZTMP1_T_3_1_2");
				D.DeleteField("KZTMP1_T_3_2_2");
				D.DeleteField("KZTMP1_T_3_1_3");
				D.DeleteField("KZTMP1_T_3_2_3");
				D.DeleteField("KZTMP1_T_4_1_1");
				D.DeleteField("KZTMP1_T_4_1_2");
				D.DeleteField("KZTMP1_T_5_1_1");
				D.DeleteField("KZTMP1_T_6_1_1");
				D.DeleteField("KZTMP1_T_6_1_3");
				D.DeleteField("KZTMP1_T_6_2_3");
				D.DeleteField("KZTMP1_T_6_3_3");
				D.DeleteField("KZTMP1_T_7_1_1");
				D.DeleteField("KZTMP1_T_7_1_3");
				D.DeleteField("KZTMP1_T_7_2_3");
				D.DeleteField("KZTMP1_T_7_3_3");
				// KZTMP2 repeats the KZTMP1 deletions and also removes its section-2 and section-3
				// fields.
				D.DeleteField("KZTMP2_T_1_1_4");
				D.DeleteField("KZTMP2_T_1_1_6");
				D.DeleteField("KZTMP2_T_1_1_7");
				D.DeleteField("KZTMP2_T_1_1_8");
				D.DeleteField("KZTMP2_T_1_1_10");
				D.DeleteField("KZTMP2_T_1_1_11");
				D.DeleteField("KZTMP2_T_1_1_12");
				D.DeleteField("KZTMP2_T_1_1_13");
				D.DeleteField("KZTMP2_T_1_1_36");
				D.DeleteField("KZTMP2_T_1_1_37");
				D.DeleteField("KZTMP2_T_1_1_38");
				D.DeleteField("KZTMP2_T_2_1_1");
				D.DeleteField("KZTMP2_T_2_2_1");
				D.DeleteField("KZTMP2_T_2_1_2");
				D.DeleteField("KZTMP2_T_2_2_2");
				D.DeleteField("KZTMP2_T_3_1_1");
				D.DeleteField("KZTMP2_T_3_2_1");
				D.DeleteField("KZTMP2_T_3_3_1");
				D.DeleteField("KZTMP2_T_3_1_2");
				D.DeleteField("KZTMP2_T_3_2_2");
				D.DeleteField("KZTMP2_T_3_1_3");
				D.DeleteField("KZTMP2_T_3_2_3");
				D.DeleteField("KZTMP2_T_4_1_1");
				D.DeleteField("KZTMP2_T_5_1_1");
				D.DeleteField("KZTMP2_T_6_1_1");
				D.DeleteField("KZTMP2_T_6_1_3");
				D.DeleteField("KZTMP2_T_6_2_3");
				D.DeleteField("KZTMP2_T_6_3_3");
				D.DeleteField("KZTMP2_T_7_1_1");
				D.DeleteField("KZTMP2_T_7_1_3");
				D.DeleteField("KZTMP2_T_7_2_3");
				D.DeleteField("KZTMP2_T_7_3_3");
				D.DeleteField("DSOUFU_T_1_1_6");
				// DSOUFU_T_1_1_7 is the last deletion, and right after it the kind code is
				// overwritten with Kakutei. That write must stay last, because every kind test
				// above, including the 電子通報 checks, relies on the code as loaded; moved earlier,
				// those tests would all see Kakutei.
				D.DeleteField("DSOUFU_T_1_1_7");

				// 選択した申告書が消費税に移行
				D["X_SHINKOKUKBNkubunCD"].SS = Convert.ToString((int)ShinkokuKubunCD.Kakutei);
			} catch {
				// The catch adds no handling: throw with no operand rethrows the same exception
				// object and keeps its stack trace for the caller.
				throw;
			}
		}

		/// <summary>
		/// Assigns FieldAttribute values on D and then sets K01000_T_1_1_31 to "1", overwriting
		/// whatever flag the data held. It reads no field values, so its effect does not depend on
		/// the kind code, edition or product.
		/// </summary>
		public static void PreExecute(DataManager D) {
			// The flag is written last, so if an attribute lookup throws partway, the attributes
			// already set stay and the flag keeps its loaded value.
			try {
				//M6
				D["M06000_T_2_2_1"].A = FieldAttribute.Ignore;
				// M06000 row-2 fields receive Ignore. Most of them are also in Kurikoshi's M06000
				// deletion list, and _2_2_10 is deleted there separately.
				D["M06000_T_2_2_3"].A = FieldAttribute.Ignore;
				D["M06000_T_2_2_8"].A = FieldAttribute.Ignore;
				D["M06000_T_2_2_9"].A = FieldAttribute.Ignore;
				D["M06000_T_2_2_10"].A = FieldAttribute.Ignore;
				D["M06000_T_2_2_11"].A = FieldAttribute.Ignore;
				D["M06000_T_2_2_12"].A = FieldAttribute.Ignore;
				D["M06000_T_2_2_13"].A = FieldAttribute.Ignore;
				D["M06000_T_2_2_14"].A = FieldAttribute.Ignore;
				D["M06000_T_2_2_15"].A = FieldAttribute.Ignore;
				D["M06000_T_2_2_16"].A = FieldAttribute.Ignore;
				D["M06000_T_2_2_17"].A = FieldAttribute.Ignore;
				D["M06000_T_2_2_18"].A = FieldAttribute.Ignore;
				D["M06000_T_2_2_19"].A = FieldAttribute.Ignore;
				D["M06000_T_2_2_20"].A = FieldAttribute.Ignore;
				D["M06000_T_2_2_21"].A = FieldAttribute.Ignore;
				D["M06000_T_2_2_22"].A = FieldAttribute.Ignore;
				D["M06000_T_2_2_23"].A = FieldAttribute.Ignore;
				D["M06000_T_2_2_24"].A = FieldAttribute.Ignore;
				D["M06000_T_2_2_25"].A = FieldAttribute.Ignore;
				D["M06000_T_2_2_26"].A = FieldAttribute.Ignore;
				D["M06000_T_2_2_27"].A = FieldAttribute.Ignore;
				D["M06000_T_2_2_28"].A = FieldAttribute.Ignore;
				D["M06000_T_2_2_29"].A = FieldAttribute.Ignore;
				D["M06000_T_2_2_30"].A = FieldAttribute.Ignore;
				D["M06000_T_2_2_31"].A = FieldAttribute.Ignore;

				//M10
				D["M10000_T_2_2_1"].A = FieldAttribute.Ignore;
				// M10000 row-2 fields 1 to 4 and 9 to 31 receive Ignore; 5 to 8 are not listed,
				// and _2_2_6 is the copy target Kurikoshi fills from _2_2_7.
				D["M10000_T_2_2_2"].A = FieldAttribute.Ignore;
				D["M10000_T_2_2_3"].A = FieldAttribute.Ignore;
				D["M10000_T_2_2_4"].A = FieldAttribute.Ignore;
				D["M10000_T_2_2_9"].A = FieldAttribute.Ignore;
				D["M10000_T_2_2_10"].A = FieldAttribute.Ignore;
				D["M10000_T_2_2_11"].A = FieldAttribute.Ignore;
				D["M10000_T_2_2_12"].A = FieldAttribute.Ignore;
				D["M10000_T_2_2_13"].A = FieldAttribute.Ignore;
				D["M10000_T_2_2_14"].A = FieldAttribute.Ignore;
				D["M10000_T_2_2_15"].A = FieldAttribute.Ignore;
				D["M10000_T_2_2_16"].A = FieldAttribute.Ignore;
				D["M10000_T_2_2_17"].A = FieldAttribute.Ignore;
				D["M10000_T_2_2_18"].A = FieldAttribute.Ignore;
				D["M10000_T_2_2_19"].A = FieldAttribute.Ignore;
				D["M10000_T_2_2_20"].A = FieldAttribute.Ignore;
				D["M10000_T_2_2_21"].A = FieldAttribute.Ignore;
				D["M10000_T_2_2_22"].A = FieldAttribute.Ignore;
				D["M10000_T_2_2_23"].A = FieldAttribute.Ignore;
				D["M10000_T_2_2_24"].A = FieldAttribute.Ignore;
				D["M10000_T_2_2_25"].A = FieldAttribute.Ignore;
				D["M10000_T_2_2_26"].A = FieldAttribute.Ignore;
				D["M10000_T_2_2_27"].A = FieldAttribute.Ignore;
				D["M10000_T_2_2_28"].A = FieldAttribute.Ignore;
				D["M10000_T_2_2_29"].A = FieldAttribute.Ignore;
				D["M10000_T_2_2_30"].A = FieldAttribute.Ignore;
				D["M10000_T_2_2_31"].A = FieldAttribute.Ignore;

				//M8
				D["M08000_T_2_2_1"].A = FieldAttribute.Ignore;
				// M08000 row-2 fields 1 to 13, except 4, receive Ignore.
				D["M08000_T_2_2_2"].A = FieldAttribute.Ignore;
				D["M08000_T_2_2_3"].A = FieldAttribute.Ignore;
				D["M08000_T_2_2_5"].A = FieldAttribute.Ignore;
				D["M08000_T_2_2_6"].A = FieldAttribute.Ignore;
				D["M08000_T_2_2_7"].A = FieldAttribute.Ignore;
				D["M08000_T_2_2_8"].A = FieldAttribute.Ignore;
				D["M08000_T_2_2_9"].A = FieldAttribute.Ignore;
				D["M08000_T_2_2_10"].A = FieldAttribute.Ignore;
				D["M08000_T_2_2_11"].A = FieldAttribute.Ignore;
				D["M08000_T_2_2_12"].A = FieldAttribute.Ignore;
				D["M08000_T_2_2_13"].A = FieldAttribute.Ignore;

				//M6-2
				D["M06000_T_2_4_1"].A = FieldAttribute.False;
				// M06000 section-4 fields 1 to 22 and section-3 numbers 9, 10, 14 and 16 get False
				// rather than Ignore; none of them is in Kurikoshi's deletion list.
				D["M06000_T_2_4_2"].A = FieldAttribute.False;
				D["M06000_T_2_4_3"].A = FieldAttribute.False;
				D["M06000_T_2_4_4"].A = FieldAttribute.False;
				D["M06000_T_2_4_5"].A = FieldAttribute.False;
				D["M06000_T_2_4_6"].A = FieldAttribute.False;
				D["M06000_T_2_4_7"].A = FieldAttribute.False;
				D["M06000_T_2_4_8"].A = FieldAttribute.False;
				D["M06000_T_2_4_9"].A = FieldAttribute.False;
				D["M06000_T_2_3_9"].A = FieldAttribute.False;
				D["M06000_T_2_4_10"].A = FieldAttribute.False;
				D["M06000_T_2_4_11"].A = FieldAttribute.False;
				D["M06000_T_2_3_10"].A = FieldAttribute.False;
				D["M06000_T_2_4_12"].A = FieldAttribute.False;
				D["M06000_T_2_4_13"].A = FieldAttribute.False;
				D["M06000_T_2_4_14"].A = FieldAttribute.False;
				D["M06000_T_2_3_14"].A = FieldAttribute.False;
				D["M06000_T_2_4_15"].A = FieldAttribute.False;
				D["M06000_T_2_3_16"].A = FieldAttribute.False;
				D["M06000_T_2_4_16"].A = FieldAttribute.False;
				D["M06000_T_2_4_17"].A = FieldAttribute.False;
				D["M06000_T_2_4_18"].A = FieldAttribute.False;
				D["M06000_T_2_4_19"].A = FieldAttribute.False;
				D["M06000_T_2_4_20"].A = FieldAttribute.False;
				D["M06000_T_2_4_21"].A = FieldAttribute.False;
				D["M06000_T_2_4_22"].A = FieldAttribute.False;

				//M10-2
				D["M10000_T_2_4_1"].A = FieldAttribute.False;
				// M10000 section 4 leaves out 5 and 6, and Kurikoshi deletes _2_4_5. The section-3
				// numbers set here (11, 12, 15 and 18) are exactly those Kurikoshi does not
				// delete.
				D["M10000_T_2_4_2"].A = FieldAttribute.False;
				D["M10000_T_2_4_3"].A = FieldAttribute.False;
				D["M10000_T_2_4_4"].A = FieldAttribute.False;
				D["M10000_T_2_4_7"].A = FieldAttribute.False;
				D["M10000_T_2_4_8"].A = FieldAttribute.False;
				D["M10000_T_2_4_9"].A = FieldAttribute.False;
				D["M10000_T_2_4_10"].A = FieldAttribute.False;
				D["M10000_T_2_4_11"].A = FieldAttribute.False;
				D["M10000_T_2_4_12"].A = FieldAttribute.False;
				D["M10000_T_2_4_13"].A = FieldAttribute.False;
				D["M10000_T_2_4_14"].A = FieldAttribute.False;
				D["M10000_T_2_4_15"].A = FieldAttribute.False;
				D["M10000_T_2_4_16"].A = FieldAttribute.False;
				D["M10000_T_2_4_17"].A = FieldAttribute.False;
				D["M10000_T_2_3_11"].A = FieldAttribute.False;
				D["M10000_T_2_3_12"].A = FieldAttribute.False;
				D["M10000_T_2_4_18"].A = FieldAttribute.False;
				D["M10000_T_2_4_19"].A = FieldAttribute.False;
				D["M10000_T_2_3_15"].A = FieldAttribute.False;
				D["M10000_T_2_4_20"].A = FieldAttribute.False;
				D["M10000_T_2_4_21"].A = FieldAttribute.False;
				D["M10000_T_2_3_18"].A = FieldAttribute.False;
				D["M10000_T_2_4_22"].A = FieldAttribute.False;
				D["M10000_T_2_4_23"].A = FieldAttribute.False;
				D["M10000_T_2_4_24"].A = FieldAttribute.False;
				D["M10000_T_2_4_25"].A = FieldAttribute.False;
				//M8-2
				D["M08000_T_2_4_1"].A = FieldAttribute.False;
				// M08000 section-3 numbers 6 to 8 and the listed section-4 fields get False; none
				// of them is in Kurikoshi's M08000 deletions.
				D["M08000_T_2_4_2"].A = FieldAttribute.False;
				D["M08000_T_2_4_3"].A = FieldAttribute.False;
				D["M08000_T_2_4_5"].A = FieldAttribute.False;
				D["M08000_T_2_3_6"].A = FieldAttribute.False;
				D["M08000_T_2_4_6"].A = FieldAttribute.False;
				D["M08000_T_2_3_7"].A = FieldAttribute.False;
				D["M08000_T_2_3_8"].A = FieldAttribute.False;
				D["M08000_T_2_4_7"].A = FieldAttribute.False;
				D["M08000_T_2_4_8"].A = FieldAttribute.False;
				D["M08000_T_2_4_9"].A = FieldAttribute.False;
				D["M08000_T_2_4_10"].A = FieldAttribute.False;

				//D3
				D["KZTMP1_T_6_1_2"].A = FieldAttribute.False;
				// Column 2 of KZTMP1 and KZTMP2 sections 6 and 7, rows 1 to 3, gets False;
				// Kurikoshi deletes the column-3 fields and row-1 column-1 fields around these,
				// but no column-2 field.
				D["KZTMP1_T_6_2_2"].A = FieldAttribute.False;
				D["KZTMP1_T_6_3_2"].A = FieldAttribute.False;
				D["KZTMP1_T_7_1_2"].A = FieldAttribute.False;
				D["KZTMP1_T_7_2_2"].A = FieldAttribute.False;
				D["KZTMP1_T_7_3_2"].A = FieldAttribute.False;
				D["KZTMP2_T_6_1_2"].A = FieldAttribute.False;
				D["KZTMP2_T_6_2_2"].A = FieldAttribute.False;
				D["KZTMP2_T_6_3_2"].A = FieldAttribute.False;
				D["KZTMP2_T_7_1_2"].A = FieldAttribute.False;
				D["KZTMP2_T_7_2_2"].A = FieldAttribute.False;
				D["KZTMP2_T_7_3_2"].A = FieldAttribute.False;

				// Sets the flag that Kurikoshi tests for the _25 carry and the ratio block. If
				// this runs on D first, a Kakutei file gets a recomputed ratio, and other kinds
				// keep their _34 instead of having it zeroed.
				D["K01000_T_1_1_31"].SS = "1";
			} catch {
				// Rethrows unchanged, as Kurikoshi does, leaving the caller to handle the failure.
				throw;
			}
		}
	}
}
