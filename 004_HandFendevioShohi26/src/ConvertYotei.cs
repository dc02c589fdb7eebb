/*
 * Reshapes the fields held in a DataManager and derives two check values from them. Execute runs
 * one fixed sequence: it copies period and amount values into K01000 fields, zeroes selected
 * fields, sets APP or HIDDEN attributes, then calls DeleteField on long per-sheet lists and blanks
 * most columns of each H060001 row. PreExecute only sets ADD or HIDDEN attributes and writes "1"
 * to K01000_T_1_1_31. PartExecute turns the six X_KAZEIKIKAN fields into a month count capped at
 * 12 and writes "要" or "非" to K01000_T_1_1_36. Execute refreshes those period fields and
 * PreExecute writes the flag PartExecute tests, so call order changes what PartExecute reads.
 */
using System;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    /// Has only static methods and no fields, so all state passes through the DataManager argument,
    /// and calls on two different DataManager objects share nothing through this class. Every
    /// method names its fields by string literal, and none of them checks whether a field exists
    /// before it writes, reads or deletes it.
    /// </summary>
    public static class ConvertYotei
    {
        /// <summary>
        /// 様式改正による、フィールド構成の変更
        /// </summary>
        /// <param name="D"></param>
        public static void Execute(DataManager D)
        {
            // Steps run top to bottom against a live DataManager with no snapshot. Some steps read
            // values before later steps overwrite them (the first K01000 block, and the K01000_T_1_1_34
            // sum before the 2012 reset of T_1_1_27), so blocks cannot be reordered freely.
            try
            {
                #region X_SHINKOKUKBNkubunCD
                // Written unconditionally. The S01000/S02000 checks below compare this same field, read
                // through C, against 27, so which S01000 and S02000 fields survive depends on this
                // assignment running before them.
                D["X_SHINKOKUKBNkubunCD"].I = (int)ShinkokuKubunCD.電子通報;

                #endregion
                #region X_TEISYUTSUDAY
                // The three X_TEISYUTSUDAY parts go to DeleteField without being read first, so no
                // later step in Execute can draw on them. They are the only X_ fields this method
                // deletes; X_SHINKOKUKBNkubunCD and the six X_KAZEIKIKAN fields are written
                // instead.
                D.DeleteField("X_TEISYUTSUDAYyy");
                D.DeleteField("X_TEISYUTSUDAYmm");
                D.DeleteField("X_TEISYUTSUDAYdd");
                #endregion
                #region K01000
                // 変更フィールド
                D["K01000_T_1_1_25"].SS = Convert.ToString(D["K01000_T_1_1_31"].I == 1 ? D["K01000_T_1_1_34"].C : 0);
                // 変更フィールド
                D["K01000_T_3_1_2"].SS = D["X_KAZEIKIKANFROMyy"].S;
                D["K01000_T_3_1_3"].SS = D["X_KAZEIKIKANFROMmm"].S;
                D["K01000_T_3_1_4"].SS = D["X_KAZEIKIKANFROMdd"].S;
                // The TO parts land in T_3_1_6 to T_3_1_8 and the FROM parts in T_3_1_2 to
                // T_3_1_4, so T_3_1_5 receives nothing here. It is not passed to DeleteField
                // anywhere either, and T_3_1_9 and T_3_1_11 only get APP in the later K01000
                // region.
                D["K01000_T_3_1_6"].SS = D["X_KAZEIKIKANTOyy"].S;
                D["K01000_T_3_1_7"].SS = D["X_KAZEIKIKANTOmm"].S;
                D["K01000_T_3_1_8"].SS = D["X_KAZEIKIKANTOdd"].S;
                // 変更フィールド
                D["K01000_T_3_1_10"].SS = Convert.ToString(D["K01000_T_1_1_26"].I == 0 ? D["S01000_T_1_1_9"].C : D["S02000_T_1_1_9"].C);

                #endregion
                #region M16000
                // Column 7 is reset for rows 1 to 11 only. Row 12 is left alone because its
                // columns 8 and 9 feed S01000_T_1_1_10 and T_2_1_5 in the 増減項目変更 region.
                D["M16000_T_1_1_7"].SS = "0";
                // Each reset writes the text "0" through SS. This is the form Execute uses for
                // every field it zeroes through the indexer, including the T24000 and
                // K01000_T_1_1_27 resets further down.
                D["M16000_T_1_2_7"].SS = "0";
                D["M16000_T_1_3_7"].SS = "0";
                D["M16000_T_1_4_7"].SS = "0";
                D["M16000_T_1_5_7"].SS = "0";
                D["M16000_T_1_6_7"].SS = "0";
                D["M16000_T_1_7_7"].SS = "0";
                D["M16000_T_1_8_7"].SS = "0";
                D["M16000_T_1_9_7"].SS = "0";
                D["M16000_T_1_10_7"].SS = "0";
                // Row 11 is the last row reset. Column 7 of row 12 is neither reset nor passed to
                // DeleteField anywhere in this method, so it keeps its loaded value.
                D["M16000_T_1_11_7"].SS = "0";

                #endregion
                #region M04001
                // M04001 and M05001 T_1_1_1 to T_1_1_3 are zeroed and kept, while T_1_1_4 of each
                // is deleted with the M04001 and M05001 deletions in the 増減項目変更 region.
                D["M04001_T_1_1_1"].SS = "0";
                // M04001 T_1_1_1 to T_1_1_3 are the only M04001 fields this method writes a value
                // to; every other M04001 field it names is passed to DeleteField.
                D["M04001_T_1_1_2"].SS = "0";
                D["M04001_T_1_1_3"].SS = "0";
                #endregion
                #region M05001
                // M05001 follows the same rule as M04001: fields 1 to 3 of T_1_1 are written as
                // "0", and every other M05001 field named in this method goes to DeleteField.
                D["M05001_T_1_1_1"].SS = "0";
                D["M05001_T_1_1_2"].SS = "0";
                D["M05001_T_1_1_3"].SS = "0";
                #endregion
                #region M06000
                // This is the only M06000_T_2_2 field deleted this early; the others go with the
                // M06000 deletions further down. PreExecute also sets ADD on this field.
                D.DeleteField("M06000_T_2_2_10");
                #endregion
                #region H06000
                // 変更フィールド
                D["H06000_T_2_3_6"].SS = "0";

                // Writes to every row of H060001 in place, and an empty table makes the loop a
                // no-op. A row without a C24 column makes the DataRow indexer throw
                // ArgumentException. For a DataTableCollection, an unknown table name yields null,
                // so .Rows throws NullReferenceException. The same table is walked again in the two
                // H060001 regions below, and none of the three loops adds or removes rows.
                foreach (DataRow R in D.T.Tables["H060001"].Rows)
                {
                    // C24 receives the integer 0, not a string. If the column's DataType cannot
                    // store that value, the DataRow setter throws ArgumentException, and Execute
                    // stops with the fields above already changed.
                    R["C24"] = 0;
                }
                #endregion
                #region T
                // T02000_T_1_1_31 is zeroed and kept, unlike the other T02000 fields removed in the
                // 増減項目変更 region. T33000 and T34000 fields 5 and 6 are likewise kept as "0"
                // while their neighbours are deleted there too.
                D["T02000_T_1_1_31"].SS = "0";
                // Only field 5 of T07000 goes to DeleteField here. Fields 2 to 4, 6 to 12 and 14
                // to 29 follow in the 増減項目変更 region, so 1 and 13 are the T07000_T_1_1 numbers this
                // method never names.
                D.DeleteField("T07000_T_1_1_5");
                D["T33000_T_1_1_5"].SS = "0";
                D["T33000_T_1_1_6"].SS = "0";
                D["T34000_T_1_1_5"].SS = "0";
                D["T34000_T_1_1_6"].SS = "0";

                #endregion
                #region KZKIHO
                // KZKIHO_T_1_1_11 is the only KZKIHO field named in this file, so any other KZKIHO
                // fields are left as this method found them.
                D["KZKIHO_T_1_1_11"].SS = "0";

                #endregion
                #region KZDAIR
                // Only an edition equal to "2012" takes this branch. The same test guards the
                // K01000_T_1_1_27 reset just before the 増減項目変更 region, and those two writes are
                // the only steps in Execute that depend on the edition.
                if (D.FileEdition == "2012")
                {
                    // For any other edition KZDAIR_T_5_3_1 keeps its loaded value. Of its
                    // neighbours, fields 3 to 5 and 7 to 9 get APP in the second KZDAIR region,
                    // while 5_3_2 and 5_3_6 are not named at all.
                    D["KZDAIR_T_5_3_1"].SS = "1";
                }
                // KZDAIR_T_1_1_16 to 18 get APP here, and the second KZDAIR region gives APP to
                // T_1_1_5 to 11. The numbers between, 12 to 15, are neither given an attribute nor
                // deleted.
                D["KZDAIR_T_1_1_16"].A = FieldAttribute.APP;
                D["KZDAIR_T_1_1_17"].A = FieldAttribute.APP;
                D["KZDAIR_T_1_1_18"].A = FieldAttribute.APP;

                #endregion
                #region チェック用集計項目
                // Refreshes the X_KAZEIKIKAN fields from K01000_T_2_1_1 to T_2_1_6: FROM yy, mm
                // and dd from 1 to 3, and TO yy, mm and dd from 4 to 6. This must stay after the
                // K01000_T_3_1 copies at the top, which copy out the older values first. PartExecute
                // computes its month count from these six fields.
                D["X_KAZEIKIKANFROMyy"].SS = D["K01000_T_2_1_1"].S;
                D["X_KAZEIKIKANFROMmm"].SS = D["K01000_T_2_1_2"].S;
                D["X_KAZEIKIKANFROMdd"].SS = D["K01000_T_2_1_3"].S;
                // The TO year, month and day come from K01000_T_2_1_4 to 6. PartExecute sets the
                // month count to 0 whenever the TO day reads as 0, so what K01000_T_2_1_6 holds
                // here decides whether K01000_T_1_1_35 can be non-zero.
                D["X_KAZEIKIKANTOyy"].SS = D["K01000_T_2_1_4"].S;
                D["X_KAZEIKIKANTOmm"].SS = D["K01000_T_2_1_5"].S;
                D["X_KAZEIKIKANTOdd"].SS = D["K01000_T_2_1_6"].S;
                // Three sources are chosen by two flags. When T_1_1_26 is not 0, S02000_T_1_1_15
                // is taken alone. When T_1_1_26 is 0 and T_1_1_27 is 1, H02000_T_1_2_1 and
                // H02000_T_1_3_2 are added. When T_1_1_26 is 0 and T_1_1_27 holds anything else,
                // H02200_T_1_3_1 and H02200_T_1_3_2 are added. For example, flags 0 and 1 with 300
                // and 200 in the two H02000 fields store the text of 500. K01000_T_1_1_25 at the
                // top read the value this line replaces.
                D["K01000_T_1_1_34"].SS = Convert.ToString(D["K01000_T_1_1_26"].I == 0 ? ((D["K01000_T_1_1_27"].I == 1) ? (D["H02000_T_1_2_1"].C + D["H02000_T_1_3_2"].C) : (D["H02200_T_1_3_1"].C + D["H02200_T_1_3_2"].C)) : (D["S02000_T_1_1_15"].C));
                #endregion
                #region K01000
                // T_3_1_9 and T_3_1_11 are the only K01000 fields that get an attribute in
                // Execute. T_3_1_10, filled in the first K01000 block, and T_3_1_2 to 8 are given
                // none.
                D["K01000_T_3_1_9"].A = FieldAttribute.APP;
                D["K01000_T_3_1_11"].A = FieldAttribute.APP;
                #endregion
                #region S01000
                // S01000 and S02000 receive the same T_1_1 attributes, in the same order: APP on
                // fields 1, 2 and 5, then HIDDEN on T_1_1_13 and T_2_1_8.
                D["S01000_T_1_1_1"].A = FieldAttribute.APP;
                D["S01000_T_1_1_2"].A = FieldAttribute.APP;
                D["S01000_T_1_1_5"].A = FieldAttribute.APP;
                // T_1_1_13 and T_2_1_8 are the only S01000 fields given HIDDEN in this method.
                // S02000 gets the same pair in its region below, so a change to one sheet belongs in
                // both.
                D["S01000_T_1_1_13"].A = FieldAttribute.HIDDEN;
                D["S01000_T_2_1_8"].A = FieldAttribute.HIDDEN;
                // The S01000_T_5_2 fields given APP are 1, 2, 4, 5, 8 and 9, listed out of numeric
                // order. The matching S02000 list below uses 1, 2, 4, 5, 7 and 8, so the two
                // sheets do not share every field number in this row.
                D["S01000_T_5_2_2"].A = FieldAttribute.APP;
                D["S01000_T_5_2_1"].A = FieldAttribute.APP;
                D["S01000_T_5_2_8"].A = FieldAttribute.APP;
                D["S01000_T_5_2_5"].A = FieldAttribute.APP;
                D["S01000_T_5_2_4"].A = FieldAttribute.APP;
                D["S01000_T_5_2_9"].A = FieldAttribute.APP;
                // T_5_3_1 and T_5_3_2 close the S01000 list, and S02000 ends its list with the
                // same two fields.
                D["S01000_T_5_3_1"].A = FieldAttribute.APP;
                D["S01000_T_5_3_2"].A = FieldAttribute.APP;
                #endregion
                #region S02000
                // S02000 repeats the T_1_1 and T_2_1_8 attributes of S01000, then adds a T_4 block
                // that has no S01000 counterpart.
                D["S02000_T_1_1_1"].A = FieldAttribute.APP;
                D["S02000_T_1_1_2"].A = FieldAttribute.APP;
                D["S02000_T_1_1_5"].A = FieldAttribute.APP;
                D["S02000_T_1_1_13"].A = FieldAttribute.HIDDEN;
                D["S02000_T_2_1_8"].A = FieldAttribute.HIDDEN;
                // The T_4 entries alternate between rows 1 and 2 for fields 1 to 5 and end with
                // field 6 of row 1 alone; T_4_2_6 is not named.
                D["S02000_T_4_1_1"].A = FieldAttribute.APP;
                D["S02000_T_4_2_1"].A = FieldAttribute.APP;
                D["S02000_T_4_1_2"].A = FieldAttribute.APP;
                D["S02000_T_4_2_2"].A = FieldAttribute.APP;
                D["S02000_T_4_1_3"].A = FieldAttribute.APP;
                D["S02000_T_4_2_3"].A = FieldAttribute.APP;
                D["S02000_T_4_1_4"].A = FieldAttribute.APP;
                D["S02000_T_4_2_4"].A = FieldAttribute.APP;
                D["S02000_T_4_1_5"].A = FieldAttribute.APP;
                D["S02000_T_4_2_5"].A = FieldAttribute.APP;
                D["S02000_T_4_1_6"].A = FieldAttribute.APP;
                D["S02000_T_5_2_2"].A = FieldAttribute.APP;
                D["S02000_T_5_2_1"].A = FieldAttribute.APP;
                D["S02000_T_5_2_7"].A = FieldAttribute.APP;
                D["S02000_T_5_2_5"].A = FieldAttribute.APP;
                D["S02000_T_5_2_4"].A = FieldAttribute.APP;
                D["S02000_T_5_2_8"].A = FieldAttribute.APP;
                D["S02000_T_5_3_1"].A = FieldAttribute.APP;
                D["S02000_T_5_3_2"].A = FieldAttribute.APP;
                #endregion
                #region S03000
                // S03000 fields 9, 20 and 21 get APP. The 増減項目変更 region passes fields 6, 7, 8, 23
                // and 25 to DeleteField, so the two lists share no number.
                D["S03000_T_1_1_9"].A = FieldAttribute.APP;
                D["S03000_T_1_1_20"].A = FieldAttribute.APP;
                D["S03000_T_1_1_21"].A = FieldAttribute.APP;

                #endregion
                #region M16000
                // These are the rows whose column 7 was reset at the top, so after Execute each of
                // rows 1 to 11 has column 7 at "0" and APP on columns 8 and 9.
                D["M16000_T_1_1_8"].A = FieldAttribute.APP;
                D["M16000_T_1_1_9"].A = FieldAttribute.APP;
                D["M16000_T_1_2_8"].A = FieldAttribute.APP;
                D["M16000_T_1_2_9"].A = FieldAttribute.APP;
                D["M16000_T_1_3_8"].A = FieldAttribute.APP;
                D["M16000_T_1_3_9"].A = FieldAttribute.APP;
                D["M16000_T_1_4_8"].A = FieldAttribute.APP;
                D["M16000_T_1_4_9"].A = FieldAttribute.APP;
                D["M16000_T_1_5_8"].A = FieldAttribute.APP;
                D["M16000_T_1_5_9"].A = FieldAttribute.APP;
                D["M16000_T_1_6_8"].A = FieldAttribute.APP;
                D["M16000_T_1_6_9"].A = FieldAttribute.APP;
                D["M16000_T_1_7_8"].A = FieldAttribute.APP;
                D["M16000_T_1_7_9"].A = FieldAttribute.APP;
                D["M16000_T_1_8_8"].A = FieldAttribute.APP;
                D["M16000_T_1_8_9"].A = FieldAttribute.APP;
                D["M16000_T_1_9_8"].A = FieldAttribute.APP;
                D["M16000_T_1_9_9"].A = FieldAttribute.APP;
                D["M16000_T_1_10_8"].A = FieldAttribute.APP;
                D["M16000_T_1_10_9"].A = FieldAttribute.APP;
                D["M16000_T_1_11_8"].A = FieldAttribute.APP;
                D["M16000_T_1_11_9"].A = FieldAttribute.APP;
                #endregion
                #region H01000
                // Entries come in threes for rows 1, 2 and 4 of table 1, with row 4 on a lower
                // field number. Field 1 of all three rows comes first, then field 3 of rows 1 and
                // 2 with field 2 of row 4, then field 7 of rows 1 and 2 with field 5 of row 4. Row
                // 3 of H01000 is not named anywhere in this file.
                D["H01000_T_1_1_1"].A = FieldAttribute.APP;
                D["H01000_T_1_2_1"].A = FieldAttribute.APP;
                D["H01000_T_1_4_1"].A = FieldAttribute.APP;
                D["H01000_T_1_1_3"].A = FieldAttribute.APP;
                D["H01000_T_1_2_3"].A = FieldAttribute.APP;
                D["H01000_T_1_4_2"].A = FieldAttribute.APP;
                D["H01000_T_1_1_7"].A = FieldAttribute.APP;
                D["H01000_T_1_2_7"].A = FieldAttribute.APP;
                D["H01000_T_1_4_5"].A = FieldAttribute.APP;

                #endregion
                #region H02000
                // H02000_T_1_2_1 and T_1_3_2 are the two fields summed into K01000_T_1_1_34 in the
                // チェック用集計項目 region, which reads them before these attributes are set.
                D["H02000_T_1_2_1"].A = FieldAttribute.APP;
                D["H02000_T_1_3_2"].A = FieldAttribute.APP;
                D["H02000_T_1_3_8"].A = FieldAttribute.APP;
                D["H02000_T_1_2_2"].A = FieldAttribute.APP;
                D["H02000_T_1_2_3"].A = FieldAttribute.APP;
                D["H02000_T_1_2_4"].A = FieldAttribute.APP;
                D["H02000_T_1_2_5"].A = FieldAttribute.APP;
                D["H02000_T_1_2_8"].A = FieldAttribute.APP;
                D["H02000_T_1_2_9"].A = FieldAttribute.APP;
                D["H02000_T_1_2_10"].A = FieldAttribute.APP;
                D["H02000_T_1_2_11"].A = FieldAttribute.APP;
                D["H02000_T_1_2_14"].A = FieldAttribute.APP;
                D["H02000_T_1_2_15"].A = FieldAttribute.APP;

                #endregion
                #region H02200
                // H02200 entries come in threes across rows 1, 2 and 4 with the same field number
                // in each row, apart from T_1_4_17, T_1_3_2 and T_1_3_8. H02200_T_1_3_1, the other
                // H02200 field summed into K01000_T_1_1_34, gets no attribute here.
                D["H02200_T_1_1_1"].A = FieldAttribute.APP;
                D["H02200_T_1_2_1"].A = FieldAttribute.APP;
                D["H02200_T_1_4_17"].A = FieldAttribute.APP;
                D["H02200_T_1_4_1"].A = FieldAttribute.APP;
                D["H02200_T_1_3_2"].A = FieldAttribute.APP;
                D["H02200_T_1_3_8"].A = FieldAttribute.APP;
                D["H02200_T_1_1_2"].A = FieldAttribute.APP;
                D["H02200_T_1_2_2"].A = FieldAttribute.APP;
                D["H02200_T_1_4_2"].A = FieldAttribute.APP;
                D["H02200_T_1_1_3"].A = FieldAttribute.APP;
                D["H02200_T_1_2_3"].A = FieldAttribute.APP;
                D["H02200_T_1_4_3"].A = FieldAttribute.APP;
                D["H02200_T_1_1_4"].A = FieldAttribute.APP;
                D["H02200_T_1_2_4"].A = FieldAttribute.APP;
                D["H02200_T_1_4_4"].A = FieldAttribute.APP;
                D["H02200_T_1_1_5"].A = FieldAttribute.APP;
                D["H02200_T_1_2_5"].A = FieldAttribute.APP;
                D["H02200_T_1_4_5"].A = FieldAttribute.APP;
                D["H02200_T_1_1_8"].A = FieldAttribute.APP;
                D["H02200_T_1_2_8"].A = FieldAttribute.APP;
                D["H02200_T_1_4_8"].A = FieldAttribute.APP;
                D["H02200_T_1_1_9"].A = FieldAttribute.APP;
                D["H02200_T_1_2_9"].A = FieldAttribute.APP;
                D["H02200_T_1_4_9"].A = FieldAttribute.APP;
                D["H02200_T_1_1_10"].A = FieldAttribute.APP;
                D["H02200_T_1_2_10"].A = FieldAttribute.APP;
                D["H02200_T_1_4_10"].A = FieldAttribute.APP;
                D["H02200_T_1_1_11"].A = FieldAttribute.APP;
                D["H02200_T_1_2_11"].A = FieldAttribute.APP;
                D["H02200_T_1_4_11"].A = FieldAttribute.APP;
                D["H02200_T_1_1_14"].A = FieldAttribute.APP;
                D["H02200_T_1_2_14"].A = FieldAttribute.APP;
                D["H02200_T_1_4_14"].A = FieldAttribute.APP;
                D["H02200_T_1_1_15"].A = FieldAttribute.APP;
                D["H02200_T_1_2_15"].A = FieldAttribute.APP;
                D["H02200_T_1_4_15"].A = FieldAttribute.APP;
                #endregion
                #region H04000
                // This has the same three-row layout as H01000, except that the third group pairs
                // field 6 of row 1 with field 7 of row 2 and field 5 of row 4.
                D["H04000_T_1_1_1"].A = FieldAttribute.APP;
                D["H04000_T_1_2_1"].A = FieldAttribute.APP;
                D["H04000_T_1_4_1"].A = FieldAttribute.APP;
                D["H04000_T_1_1_3"].A = FieldAttribute.APP;
                D["H04000_T_1_2_3"].A = FieldAttribute.APP;
                D["H04000_T_1_4_2"].A = FieldAttribute.APP;
                D["H04000_T_1_1_6"].A = FieldAttribute.APP;
                D["H04000_T_1_2_7"].A = FieldAttribute.APP;
                D["H04000_T_1_4_5"].A = FieldAttribute.APP;

                #endregion
                #region H05000
                // Apart from T_1_2_5, every H05000 field given APP lies in table 3 (rows 3, 4 and
                // 6) or table 4 (row 2).
                D["H05000_T_1_2_5"].A = FieldAttribute.APP;
                D["H05000_T_3_3_1"].A = FieldAttribute.APP;
                D["H05000_T_3_3_2"].A = FieldAttribute.APP;
                D["H05000_T_3_4_1"].A = FieldAttribute.APP;
                D["H05000_T_3_3_3"].A = FieldAttribute.APP;
                D["H05000_T_3_4_2"].A = FieldAttribute.APP;
                D["H05000_T_3_3_4"].A = FieldAttribute.APP;
                D["H05000_T_3_4_3"].A = FieldAttribute.APP;
                D["H05000_T_3_3_5"].A = FieldAttribute.APP;
                D["H05000_T_3_4_4"].A = FieldAttribute.APP;
                D["H05000_T_3_3_6"].A = FieldAttribute.APP;
                D["H05000_T_3_4_5"].A = FieldAttribute.APP;
                // Within T_3_6 only field 1 is left by the 増減項目変更 region, which passes fields 2 to
                // 6 to DeleteField.
                D["H05000_T_3_6_1"].A = FieldAttribute.APP;
                D["H05000_T_3_6_2"].A = FieldAttribute.APP;
                D["H05000_T_3_6_3"].A = FieldAttribute.APP;
                D["H05000_T_3_6_4"].A = FieldAttribute.APP;
                D["H05000_T_3_6_5"].A = FieldAttribute.APP;
                D["H05000_T_3_6_6"].A = FieldAttribute.APP;
                // T_4_2 takes fields 1 to 13 in order, and none of them is passed to DeleteField
                // later in Execute.
                D["H05000_T_4_2_1"].A = FieldAttribute.APP;
                D["H05000_T_4_2_2"].A = FieldAttribute.APP;
                D["H05000_T_4_2_3"].A = FieldAttribute.APP;
                D["H05000_T_4_2_4"].A = FieldAttribute.APP;
                D["H05000_T_4_2_5"].A = FieldAttribute.APP;
                D["H05000_T_4_2_6"].A = FieldAttribute.APP;
                D["H05000_T_4_2_7"].A = FieldAttribute.APP;
                D["H05000_T_4_2_8"].A = FieldAttribute.APP;
                D["H05000_T_4_2_9"].A = FieldAttribute.APP;
                D["H05000_T_4_2_10"].A = FieldAttribute.APP;
                D["H05000_T_4_2_11"].A = FieldAttribute.APP;
                D["H05000_T_4_2_12"].A = FieldAttribute.APP;
                D["H05000_T_4_2_13"].A = FieldAttribute.APP;
                #endregion
                #region H05200
                // H05200 entries are grouped by sets of rows. Table 1 lists rows 3, 2, 4 and 1 for
                // field 5. Table 3 lists rows 7, 3, 8 and 1 for fields 1 to 6, with row 2 trailing
                // by one field so that it stops at 5, then rows 9, 6, 10 and 5 for fields 1 to 6.
                // Table 4 lists rows 3, 2, 4 and 1 for fields 1 to 13.
                D["H05200_T_1_3_5"].A = FieldAttribute.APP;
                D["H05200_T_1_2_5"].A = FieldAttribute.APP;
                D["H05200_T_1_4_5"].A = FieldAttribute.APP;
                D["H05200_T_1_1_5"].A = FieldAttribute.APP;
                D["H05200_T_3_7_1"].A = FieldAttribute.APP;
                D["H05200_T_3_3_1"].A = FieldAttribute.APP;
                D["H05200_T_3_8_1"].A = FieldAttribute.APP;
                D["H05200_T_3_1_1"].A = FieldAttribute.APP;
                D["H05200_T_3_7_2"].A = FieldAttribute.APP;
                D["H05200_T_3_3_2"].A = FieldAttribute.APP;
                D["H05200_T_3_8_2"].A = FieldAttribute.APP;
                D["H05200_T_3_1_2"].A = FieldAttribute.APP;
                D["H05200_T_3_2_1"].A = FieldAttribute.APP;
                D["H05200_T_3_7_3"].A = FieldAttribute.APP;
                D["H05200_T_3_3_3"].A = FieldAttribute.APP;
                D["H05200_T_3_8_3"].A = FieldAttribute.APP;
                D["H05200_T_3_1_3"].A = FieldAttribute.APP;
                D["H05200_T_3_2_2"].A = FieldAttribute.APP;
                D["H05200_T_3_7_4"].A = FieldAttribute.APP;
                D["H05200_T_3_3_4"].A = FieldAttribute.APP;
                D["H05200_T_3_8_4"].A = FieldAttribute.APP;
                D["H05200_T_3_1_4"].A = FieldAttribute.APP;
                D["H05200_T_3_2_3"].A = FieldAttribute.APP;
                D["H05200_T_3_7_5"].A = FieldAttribute.APP;
                D["H05200_T_3_3_5"].A = FieldAttribute.APP;
                D["H05200_T_3_8_5"].A = FieldAttribute.APP;
                D["H05200_T_3_1_5"].A = FieldAttribute.APP;
                D["H05200_T_3_2_4"].A = FieldAttribute.APP;
                D["H05200_T_3_7_6"].A = FieldAttribute.APP;
                D["H05200_T_3_3_6"].A = FieldAttribute.APP;
                D["H05200_T_3_8_6"].A = FieldAttribute.APP;
                D["H05200_T_3_1_6"].A = FieldAttribute.APP;
                D["H05200_T_3_2_5"].A = FieldAttribute.APP;
                // In this second table-3 group, rows 9, 6 and 10 keep only field 1 after the
                // 増減項目変更 region, which passes their fields 2 to 6 to DeleteField. Row 5 keeps all
                // of fields 1 to 6.
                D["H05200_T_3_9_1"].A = FieldAttribute.APP;
                D["H05200_T_3_6_1"].A = FieldAttribute.APP;
                D["H05200_T_3_10_1"].A = FieldAttribute.APP;
                D["H05200_T_3_5_1"].A = FieldAttribute.APP;
                D["H05200_T_3_9_2"].A = FieldAttribute.APP;
                D["H05200_T_3_6_2"].A = FieldAttribute.APP;
                D["H05200_T_3_10_2"].A = FieldAttribute.APP;
                D["H05200_T_3_5_2"].A = FieldAttribute.APP;
                D["H05200_T_3_9_3"].A = FieldAttribute.APP;
                D["H05200_T_3_6_3"].A = FieldAttribute.APP;
                D["H05200_T_3_10_3"].A = FieldAttribute.APP;
                D["H05200_T_3_5_3"].A = FieldAttribute.APP;
                D["H05200_T_3_9_4"].A = FieldAttribute.APP;
                D["H05200_T_3_6_4"].A = FieldAttribute.APP;
                D["H05200_T_3_10_4"].A = FieldAttribute.APP;
                D["H05200_T_3_5_4"].A = FieldAttribute.APP;
                D["H05200_T_3_9_5"].A = FieldAttribute.APP;
                D["H05200_T_3_6_5"].A = FieldAttribute.APP;
                D["H05200_T_3_10_5"].A = FieldAttribute.APP;
                D["H05200_T_3_5_5"].A = FieldAttribute.APP;
                D["H05200_T_3_9_6"].A = FieldAttribute.APP;
                D["H05200_T_3_6_6"].A = FieldAttribute.APP;
                D["H05200_T_3_10_6"].A = FieldAttribute.APP;
                D["H05200_T_3_5_6"].A = FieldAttribute.APP;
                // None of the table-4 fields, four rows of 13 fields each, is named in any
                // DeleteField call.
                D["H05200_T_4_3_1"].A = FieldAttribute.APP;
                D["H05200_T_4_2_1"].A = FieldAttribute.APP;
                D["H05200_T_4_4_1"].A = FieldAttribute.APP;
                D["H05200_T_4_1_1"].A = FieldAttribute.APP;
                D["H05200_T_4_3_2"].A = FieldAttribute.APP;
                D["H05200_T_4_2_2"].A = FieldAttribute.APP;
                D["H05200_T_4_4_2"].A = FieldAttribute.APP;
                D["H05200_T_4_1_2"].A = FieldAttribute.APP;
                D["H05200_T_4_3_3"].A = FieldAttribute.APP;
                D["H05200_T_4_2_3"].A = FieldAttribute.APP;
                D["H05200_T_4_4_3"].A = FieldAttribute.APP;
                D["H05200_T_4_1_3"].A = FieldAttribute.APP;
                D["H05200_T_4_3_4"].A = FieldAttribute.APP;
                D["H05200_T_4_2_4"].A = FieldAttribute.APP;
                D["H05200_T_4_4_4"].A = FieldAttribute.APP;
                D["H05200_T_4_1_4"].A = FieldAttribute.APP;
                D["H05200_T_4_3_5"].A = FieldAttribute.APP;
                D["H05200_T_4_2_5"].A = FieldAttribute.APP;
                D["H05200_T_4_4_5"].A = FieldAttribute.APP;
                D["H05200_T_4_1_5"].A = FieldAttribute.APP;
                D["H05200_T_4_3_6"].A = FieldAttribute.APP;
                D["H05200_T_4_2_6"].A = FieldAttribute.APP;
                D["H05200_T_4_4_6"].A = FieldAttribute.APP;
                D["H05200_T_4_1_6"].A = FieldAttribute.APP;
                D["H05200_T_4_3_7"].A = FieldAttribute.APP;
                D["H05200_T_4_2_7"].A = FieldAttribute.APP;
                D["H05200_T_4_4_7"].A = FieldAttribute.APP;
                D["H05200_T_4_1_7"].A = FieldAttribute.APP;
                D["H05200_T_4_3_8"].A = FieldAttribute.APP;
                D["H05200_T_4_2_8"].A = FieldAttribute.APP;
                D["H05200_T_4_4_8"].A = FieldAttribute.APP;
                D["H05200_T_4_1_8"].A = FieldAttribute.APP;
                D["H05200_T_4_3_9"].A = FieldAttribute.APP;
                D["H05200_T_4_2_9"].A = FieldAttribute.APP;
                D["H05200_T_4_4_9"].A = FieldAttribute.APP;
                D["H05200_T_4_1_9"].A = FieldAttribute.APP;
                D["H05200_T_4_3_10"].A = FieldAttribute.APP;
                D["H05200_T_4_2_10"].A = FieldAttribute.APP;
                D["H05200_T_4_4_10"].A = FieldAttribute.APP;
                D["H05200_T_4_1_10"].A = FieldAttribute.APP;
                D["H05200_T_4_3_11"].A = FieldAttribute.APP;
                D["H05200_T_4_2_11"].A = FieldAttribute.APP;
                D["H05200_T_4_4_11"].A = FieldAttribute.APP;
                D["H05200_T_4_1_11"].A = FieldAttribute.APP;
                D["H05200_T_4_3_12"].A = FieldAttribute.APP;
                D["H05200_T_4_2_12"].A = FieldAttribute.APP;
                D["H05200_T_4_4_12"].A = FieldAttribute.APP;
                D["H05200_T_4_1_12"].A = FieldAttribute.APP;
                D["H05200_T_4_3_13"].A = FieldAttribute.APP;
                D["H05200_T_4_2_13"].A = FieldAttribute.APP;
                D["H05200_T_4_4_13"].A = FieldAttribute.APP;
                D["H05200_T_4_1_13"].A = FieldAttribute.APP;
                #endregion
                #region M01000
                // Fields 3, 4 and 6 of rows 1 and 2 keep APP, while fields 1, 2 and 5 of those
                // rows are passed to DeleteField in the 増減項目変更 region. All six fields of row 3 get
                // APP, and none of them is deleted.
                D["M01000_T_2_1_1"].A = FieldAttribute.APP;
                D["M01000_T_2_1_2"].A = FieldAttribute.APP;
                D["M01000_T_2_1_3"].A = FieldAttribute.APP;
                D["M01000_T_2_1_4"].A = FieldAttribute.APP;
                D["M01000_T_2_1_6"].A = FieldAttribute.APP;
                D["M01000_T_2_2_3"].A = FieldAttribute.APP;
                D["M01000_T_2_2_4"].A = FieldAttribute.APP;
                D["M01000_T_2_2_6"].A = FieldAttribute.APP;
                D["M01000_T_2_3_1"].A = FieldAttribute.APP;
                D["M01000_T_2_3_2"].A = FieldAttribute.APP;
                D["M01000_T_2_3_5"].A = FieldAttribute.APP;
                D["M01000_T_2_3_3"].A = FieldAttribute.APP;
                D["M01000_T_2_3_4"].A = FieldAttribute.APP;
                D["M01000_T_2_3_6"].A = FieldAttribute.APP;

                #endregion
                #region M02000
                // For rows 1 to 3 of table 2, APP goes to fields 3, 4 and 10. These are the
                // numbers left out of the M02000 deletions later (1, 2, 5 to 9, 11 and 12). Row 4
                // gets APP on all of fields 1 to 12, listed in threes, and has no DeleteField
                // call.
                D["M02000_T_2_1_3"].A = FieldAttribute.APP;
                D["M02000_T_2_1_4"].A = FieldAttribute.APP;
                D["M02000_T_2_1_10"].A = FieldAttribute.APP;
                D["M02000_T_2_2_3"].A = FieldAttribute.APP;
                D["M02000_T_2_2_4"].A = FieldAttribute.APP;
                D["M02000_T_2_2_10"].A = FieldAttribute.APP;
                D["M02000_T_2_3_3"].A = FieldAttribute.APP;
                D["M02000_T_2_3_4"].A = FieldAttribute.APP;
                D["M02000_T_2_3_10"].A = FieldAttribute.APP;
                D["M02000_T_2_4_1"].A = FieldAttribute.APP;
                D["M02000_T_2_4_2"].A = FieldAttribute.APP;
                D["M02000_T_2_4_9"].A = FieldAttribute.APP;
                D["M02000_T_2_4_3"].A = FieldAttribute.APP;
                D["M02000_T_2_4_4"].A = FieldAttribute.APP;
                D["M02000_T_2_4_10"].A = FieldAttribute.APP;
                D["M02000_T_2_4_5"].A = FieldAttribute.APP;
                D["M02000_T_2_4_6"].A = FieldAttribute.APP;
                D["M02000_T_2_4_11"].A = FieldAttribute.APP;
                D["M02000_T_2_4_7"].A = FieldAttribute.APP;
                D["M02000_T_2_4_8"].A = FieldAttribute.APP;
                D["M02000_T_2_4_12"].A = FieldAttribute.APP;
                #endregion
                #region M03000
                // M03000 has the same shape as M02000 with other numbers. Rows 1 and 2 keep APP on
                // 11, 12 and 18, while 1 to 10 and 13 to 17 of those rows are deleted later. Row 3
                // gets APP on all of 1 to 18, listed in threes.
                D["M03000_T_2_1_11"].A = FieldAttribute.APP;
                D["M03000_T_2_1_12"].A = FieldAttribute.APP;
                D["M03000_T_2_1_18"].A = FieldAttribute.APP;
                D["M03000_T_2_2_11"].A = FieldAttribute.APP;
                D["M03000_T_2_2_12"].A = FieldAttribute.APP;
                D["M03000_T_2_2_18"].A = FieldAttribute.APP;
                D["M03000_T_2_3_1"].A = FieldAttribute.APP;
                D["M03000_T_2_3_2"].A = FieldAttribute.APP;
                D["M03000_T_2_3_13"].A = FieldAttribute.APP;
                D["M03000_T_2_3_3"].A = FieldAttribute.APP;
                D["M03000_T_2_3_4"].A = FieldAttribute.APP;
                D["M03000_T_2_3_14"].A = FieldAttribute.APP;
                D["M03000_T_2_3_5"].A = FieldAttribute.APP;
                D["M03000_T_2_3_6"].A = FieldAttribute.APP;
                D["M03000_T_2_3_15"].A = FieldAttribute.APP;
                D["M03000_T_2_3_7"].A = FieldAttribute.APP;
                D["M03000_T_2_3_8"].A = FieldAttribute.APP;
                D["M03000_T_2_3_16"].A = FieldAttribute.APP;
                D["M03000_T_2_3_9"].A = FieldAttribute.APP;
                D["M03000_T_2_3_10"].A = FieldAttribute.APP;
                D["M03000_T_2_3_17"].A = FieldAttribute.APP;
                D["M03000_T_2_3_11"].A = FieldAttribute.APP;
                D["M03000_T_2_3_12"].A = FieldAttribute.APP;
                D["M03000_T_2_3_18"].A = FieldAttribute.APP;

                #endregion
                #region H060001
                // Row-level attributes are stored in A_-prefixed columns beside the value columns.
                // Only A_C18 and A_C19 are set, and C18 and C19 keep their values through the
                // clearing loop in the later H060001 region.
                foreach (DataRow R in D.T.Tables["H060001"].Rows)
                {
                    // Both columns are assigned a FieldAttribute value directly, so their DataType
                    // must be able to store it, or the DataRow setter throws ArgumentException
                    // part way through the rows.
                    R["A_C18"] = FieldAttribute.APP;
                    R["A_C19"] = FieldAttribute.APP;
                }
                #endregion
                #region KZDAIR
                // KZDAIR_T_1_1_5 to 11 and T_2_1_6 to 10 get APP. The 増減項目変更 region deletes the
                // fields just before each run, T_1_1_2 to 4 and T_2_1_3 to 5.
                D["KZDAIR_T_1_1_5"].A = FieldAttribute.APP;
                D["KZDAIR_T_1_1_6"].A = FieldAttribute.APP;
                D["KZDAIR_T_1_1_7"].A = FieldAttribute.APP;
                D["KZDAIR_T_1_1_8"].A = FieldAttribute.APP;
                D["KZDAIR_T_1_1_9"].A = FieldAttribute.APP;
                D["KZDAIR_T_1_1_10"].A = FieldAttribute.APP;
                D["KZDAIR_T_1_1_11"].A = FieldAttribute.APP;
                D["KZDAIR_T_2_1_6"].A = FieldAttribute.APP;
                D["KZDAIR_T_2_1_7"].A = FieldAttribute.APP;
                D["KZDAIR_T_2_1_8"].A = FieldAttribute.APP;
                D["KZDAIR_T_2_1_9"].A = FieldAttribute.APP;
                D["KZDAIR_T_2_1_10"].A = FieldAttribute.APP;
                // T_5_3 fields 3 to 5 and 7 to 9 get APP, leaving out 6. Field 1 of the same row
                // was set to "1" for "2012" files in the first KZDAIR region.
                D["KZDAIR_T_5_3_3"].A = FieldAttribute.APP;
                D["KZDAIR_T_5_3_4"].A = FieldAttribute.APP;
                D["KZDAIR_T_5_3_5"].A = FieldAttribute.APP;
                D["KZDAIR_T_5_3_7"].A = FieldAttribute.APP;
                D["KZDAIR_T_5_3_8"].A = FieldAttribute.APP;
                D["KZDAIR_T_5_3_9"].A = FieldAttribute.APP;
                #endregion
                #region KZTMP1
                // The KZTMP1 fields set to APP here (14 to 27, 30 to 34 and 39) do not overlap
                // those deleted further down (4, 6 to 8, 10 to 13 and 36 to 38). The KZTMP2 region
                // below uses the same two lists.
                D["KZTMP1_T_1_1_39"].A = FieldAttribute.APP;
                // T_1_1_39 is listed first, then 14 to 27 and 30 to 34 in order. Numbers 1 to 3,
                // 5, 9, 28, 29 and 35 are neither given an attribute nor deleted in this method.
                D["KZTMP1_T_1_1_14"].A = FieldAttribute.APP;
                D["KZTMP1_T_1_1_15"].A = FieldAttribute.APP;
                D["KZTMP1_T_1_1_16"].A = FieldAttribute.APP;
                D["KZTMP1_T_1_1_17"].A = FieldAttribute.APP;
                D["KZTMP1_T_1_1_18"].A = FieldAttribute.APP;
                D["KZTMP1_T_1_1_19"].A = FieldAttribute.APP;
                D["KZTMP1_T_1_1_20"].A = FieldAttribute.APP;
                D["KZTMP1_T_1_1_21"].A = FieldAttribute.APP;
                D["KZTMP1_T_1_1_22"].A = FieldAttribute.APP;
                D["KZTMP1_T_1_1_23"].A = FieldAttribute.APP;
                D["KZTMP1_T_1_1_24"].A = FieldAttribute.APP;
                D["KZTMP1_T_1_1_25"].A = FieldAttribute.APP;
                D["KZTMP1_T_1_1_26"].A = FieldAttribute.APP;
                D["KZTMP1_T_1_1_27"].A = FieldAttribute.APP;
                D["KZTMP1_T_1_1_30"].A = FieldAttribute.APP;
                D["KZTMP1_T_1_1_31"].A = FieldAttribute.APP;
                D["KZTMP1_T_1_1_32"].A = FieldAttribute.APP;
                D["KZTMP1_T_1_1_33"].A = FieldAttribute.APP;
                D["KZTMP1_T_1_1_34"].A = FieldAttribute.APP;
                #endregion
                #region KZTMP2
                // KZTMP2 receives exactly the KZTMP1 list, field for field and in the same order.
                D["KZTMP2_T_1_1_39"].A = FieldAttribute.APP;
                D["KZTMP2_T_1_1_14"].A = FieldAttribute.APP;
                D["KZTMP2_T_1_1_15"].A = FieldAttribute.APP;
                D["KZTMP2_T_1_1_16"].A = FieldAttribute.APP;
                D["KZTMP2_T_1_1_17"].A = FieldAttribute.APP;
                D["KZTMP2_T_1_1_18"].A = FieldAttribute.APP;
                D["KZTMP2_T_1_1_19"].A = FieldAttribute.APP;
                D["KZTMP2_T_1_1_20"].A = FieldAttribute.APP;
                D["KZTMP2_T_1_1_21"].A = FieldAttribute.APP;
                D["KZTMP2_T_1_1_22"].A = FieldAttribute.APP;
                D["KZTMP2_T_1_1_23"].A = FieldAttribute.APP;
                D["KZTMP2_T_1_1_24"].A = FieldAttribute.APP;
                D["KZTMP2_T_1_1_25"].A = FieldAttribute.APP;
                D["KZTMP2_T_1_1_26"].A = FieldAttribute.APP;
                D["KZTMP2_T_1_1_27"].A = FieldAttribute.APP;
                D["KZTMP2_T_1_1_30"].A = FieldAttribute.APP;
                D["KZTMP2_T_1_1_31"].A = FieldAttribute.APP;
                D["KZTMP2_T_1_1_32"].A = FieldAttribute.APP;
                D["KZTMP2_T_1_1_33"].A = FieldAttribute.APP;
                D["KZTMP2_T_1_1_34"].A = FieldAttribute.APP;
                #endregion
                #region DSOUFU
                // DSOUFU 2 to 5 are kept; 6 and 7 are deleted at the end of Execute.
                D["DSOUFU_T_1_1_2"].A = FieldAttribute.APP;
                // DSOUFU_T_1_1 fields 2 to 7 are the only DSOUFU fields named in this method.
                // Field 1 is not touched.
                D["DSOUFU_T_1_1_3"].A = FieldAttribute.APP;
                D["DSOUFU_T_1_1_4"].A = FieldAttribute.APP;
                D["DSOUFU_T_1_1_5"].A = FieldAttribute.APP;

                #endregion
                #region スクリプトでクリアされないため
                // The region heading says this field is not cleared by script. It is cleared only
                // for "2012" files, and only after the K01000_T_1_1_34 sum has used its saved value to
                // choose between H02000 and H02200. Moving this line above that sum would send every
                // 2012 file down the H02200 branch.
                if (D.FileEdition == "2012") D["K01000_T_1_1_27"].SS = "0";

                #endregion
                #region 増減項目変更
                // S01000_T_1_1_2 and T_1_1_6 are deleted in every case, whatever X_SHINKOKUKBNkubunCD
                // holds.
                D.DeleteField("S01000_T_1_1_2");
                D.DeleteField("S01000_T_1_1_6");
                // Reads the field set at the top of Execute. When it equals 27, S01000_T_1_1_10 and
                // S01000_T_2_1_5 are kept and filled from M16000 row 12; otherwise both are deleted.
                if (D["X_SHINKOKUKBNkubunCD"].C != (int)ShinkokuKubunCD.電子通報)
                {
                    // In this branch both fields go to DeleteField without their M16000 row-12
                    // sources being read.
                    D.DeleteField("S01000_T_1_1_10");
                    D.DeleteField("S01000_T_2_1_5");
                }
                else
                {
                    // Copies M16000 row 12, columns 8 and 9. Row 12 still holds its saved values
                    // because the M16000 reset near the top stops at row 11, and its columns 8 and 9
                    // are not among the attributes set in the second M16000 region.
                    D["S01000_T_1_1_10"].SS = Convert.ToString(D["M16000_T_1_12_8"].C);
                    // The M16000 value read through C is turned back into text with
                    // Convert.ToString before it is written through SS. The K01000 values at the
                    // top of Execute make the same round trip.
                    D["S01000_T_2_1_5"].SS = Convert.ToString(D["M16000_T_1_12_9"].C);
                }

                // S02000 has one more unconditional DeleteField call than S01000: T_1_1_3 goes as
                // well as T_1_1_2 and T_1_1_6.
                D.DeleteField("S02000_T_1_1_2");
                D.DeleteField("S02000_T_1_1_3");
                D.DeleteField("S02000_T_1_1_6");
                // There is no else branch here, unlike the S01000 check above. When the field
                // equals the code, S02000_T_1_1_10 and S02000_T_2_1_5 are kept but not written, so
                // they hold whatever they held before.
                if (D["X_SHINKOKUKBNkubunCD"].C != (int)ShinkokuKubunCD.電子通報)
                {
                    D.DeleteField("S02000_T_1_1_10");
                    D.DeleteField("S02000_T_2_1_5");
                }
                #region M15000
                // M15000 gets no values or attributes in this method, only these DeleteField
                // calls. Rows 1 and 4 to 11 of table 2 lose fields 10 to 12, row 2 loses 11 and
                // 12, and row 3 loses field 1 as well as 10 to 12.
                D.DeleteField("M15000_T_2_1_10");
                D.DeleteField("M15000_T_2_1_11");
                D.DeleteField("M15000_T_2_1_12");
                D.DeleteField("M15000_T_2_2_11");
                D.DeleteField("M15000_T_2_2_12");
                D.DeleteField("M15000_T_2_3_1");
                D.DeleteField("M15000_T_2_3_10");
                D.DeleteField("M15000_T_2_3_11");
                D.DeleteField("M15000_T_2_3_12");
                D.DeleteField("M15000_T_2_4_10");
                D.DeleteField("M15000_T_2_4_11");
                D.DeleteField("M15000_T_2_4_12");
                D.DeleteField("M15000_T_2_5_10");
                D.DeleteField("M15000_T_2_5_11");
                D.DeleteField("M15000_T_2_5_12");
                D.DeleteField("M15000_T_2_6_10");
                D.DeleteField("M15000_T_2_6_11");
                D.DeleteField("M15000_T_2_6_12");
                D.DeleteField("M15000_T_2_7_10");
                D.DeleteField("M15000_T_2_7_11");
                D.DeleteField("M15000_T_2_7_12");
                D.DeleteField("M15000_T_2_8_10");
                D.DeleteField("M15000_T_2_8_11");
                D.DeleteField("M15000_T_2_8_12");
                D.DeleteField("M15000_T_2_9_10");
                D.DeleteField("M15000_T_2_9_11");
                D.DeleteField("M15000_T_2_9_12");
                D.DeleteField("M15000_T_2_10_10");
                D.DeleteField("M15000_T_2_10_11");
                D.DeleteField("M15000_T_2_10_12");
                D.DeleteField("M15000_T_2_11_10");
                D.DeleteField("M15000_T_2_11_11");
                D.DeleteField("M15000_T_2_11_12");
                #endregion
                D.DeleteField("S03000_T_1_1_6");
                D.DeleteField("S03000_T_1_1_7");
                D.DeleteField("S03000_T_1_1_8");
                D.DeleteField("S03000_T_1_1_23");
                D.DeleteField("S03000_T_1_1_25");
                // H01000 deletions follow the grouping of its attributes. Field 3 of rows 1 and 2
                // goes with field 2 of row 4, then field 8 of rows 1 and 2 goes with field 6 of
                // row 4.
                D.DeleteField("H01000_T_1_1_3");
                D.DeleteField("H01000_T_1_2_3");
                D.DeleteField("H01000_T_1_4_2");
                D.DeleteField("H01000_T_1_1_8");
                D.DeleteField("H01000_T_1_2_8");
                D.DeleteField("H01000_T_1_4_6");
                // H02000 loses T_1_3_3 and T_1_3_6, then row 2 fields 2, 4, 5, 12, 13 and 16.
                // T_1_2_1 and T_1_3_2, which feed K01000_T_1_1_34, are not among them.
                D.DeleteField("H02000_T_1_3_3");
                D.DeleteField("H02000_T_1_3_6");
                D.DeleteField("H02000_T_1_2_2");
                D.DeleteField("H02000_T_1_2_4");
                D.DeleteField("H02000_T_1_2_5");
                D.DeleteField("H02000_T_1_2_12");
                D.DeleteField("H02000_T_1_2_13");
                D.DeleteField("H02000_T_1_2_16");
                // H02200 follows the H02000 pattern across three rows: first T_1_3_3 and T_1_3_6,
                // then fields 2, 4, 5, 12, 13 and 16 for each of rows 1, 2 and 4.
                D.DeleteField("H02200_T_1_3_3");
                D.DeleteField("H02200_T_1_3_6");
                D.DeleteField("H02200_T_1_1_2");
                D.DeleteField("H02200_T_1_2_2");
                D.DeleteField("H02200_T_1_4_2");
                D.DeleteField("H02200_T_1_1_4");
                D.DeleteField("H02200_T_1_2_4");
                D.DeleteField("H02200_T_1_4_4");
                D.DeleteField("H02200_T_1_1_5");
                D.DeleteField("H02200_T_1_2_5");
                D.DeleteField("H02200_T_1_4_5");
                D.DeleteField("H02200_T_1_1_12");
                D.DeleteField("H02200_T_1_2_12");
                D.DeleteField("H02200_T_1_4_12");
                D.DeleteField("H02200_T_1_1_13");
                D.DeleteField("H02200_T_1_2_13");
                D.DeleteField("H02200_T_1_4_13");
                D.DeleteField("H02200_T_1_1_16");
                D.DeleteField("H02200_T_1_2_16");
                D.DeleteField("H02200_T_1_4_16");
                // The last pair, T_1_1_7 and T_1_2_8, has no row-4 partner, unlike the two groups
                // of three before it.
                D.DeleteField("H04000_T_1_1_3");
                D.DeleteField("H04000_T_1_2_3");
                D.DeleteField("H04000_T_1_4_2");
                D.DeleteField("H04000_T_1_1_5");
                D.DeleteField("H04000_T_1_2_5");
                D.DeleteField("H04000_T_1_4_3");
                D.DeleteField("H04000_T_1_1_7");
                D.DeleteField("H04000_T_1_2_8");
                D.DeleteField("H05000_T_3_6_2");
                D.DeleteField("H05000_T_3_6_3");
                D.DeleteField("H05000_T_3_6_4");
                D.DeleteField("H05000_T_3_6_5");
                D.DeleteField("H05000_T_3_6_6");
                D.DeleteField("H05200_T_3_9_2");
                D.DeleteField("H05200_T_3_6_2");
                D.DeleteField("H05200_T_3_10_2");
                D.DeleteField("H05200_T_3_9_3");
                D.DeleteField("H05200_T_3_6_3");
                D.DeleteField("H05200_T_3_10_3");
                D.DeleteField("H05200_T_3_9_4");
                D.DeleteField("H05200_T_3_6_4");
                D.DeleteField("H05200_T_3_10_4");
                D.DeleteField("H05200_T_3_9_5");
                D.DeleteField("H05200_T_3_6_5");
                D.DeleteField("H05200_T_3_10_5");
                D.DeleteField("H05200_T_3_9_6");
                D.DeleteField("H05200_T_3_6_6");
                D.DeleteField("H05200_T_3_10_6");
                D.DeleteField("M01000_T_2_1_1");
                D.DeleteField("M01000_T_2_1_2");
                D.DeleteField("M01000_T_2_1_5");
                D.DeleteField("M01000_T_2_2_1");
                D.DeleteField("M01000_T_2_2_2");
                D.DeleteField("M01000_T_2_2_5");
                D.DeleteField("M01000_T_3_1_1");
                D.DeleteField("M02000_T_2_1_1");
                D.DeleteField("M02000_T_2_1_2");
                D.DeleteField("M02000_T_2_1_9");
                D.DeleteField("M02000_T_2_1_5");
                D.DeleteField("M02000_T_2_1_6");
                D.DeleteField("M02000_T_2_1_11");
                D.DeleteField("M02000_T_2_1_7");
                D.DeleteField("M02000_T_2_1_8");
                D.DeleteField("M02000_T_2_1_12");
                D.DeleteField("M02000_T_2_2_1");
                D.DeleteField("M02000_T_2_2_2");
                D.DeleteField("M02000_T_2_2_9");
                D.DeleteField("M02000_T_2_2_5");
                D.DeleteField("M02000_T_2_2_6");
                D.DeleteField("M02000_T_2_2_11");
                D.DeleteField("M02000_T_2_2_7");
                D.DeleteField("M02000_T_2_2_8");
                D.DeleteField("M02000_T_2_2_12");
                D.DeleteField("M02000_T_2_3_1");
                D.DeleteField("M02000_T_2_3_2");
                D.DeleteField("M02000_T_2_3_9");
                D.DeleteField("M02000_T_2_3_5");
                D.DeleteField("M02000_T_2_3_6");
                D.DeleteField("M02000_T_2_3_11");
                D.DeleteField("M02000_T_2_3_7");
                D.DeleteField("M02000_T_2_3_8");
                D.DeleteField("M02000_T_2_3_12");
                D.DeleteField("M03000_T_2_1_1");
                D.DeleteField("M03000_T_2_1_2");
                D.DeleteField("M03000_T_2_1_13");
                D.DeleteField("M03000_T_2_1_3");
                D.DeleteField("M03000_T_2_1_4");
                D.DeleteField("M03000_T_2_1_14");
                D.DeleteField("M03000_T_2_1_5");
                D.DeleteField("M03000_T_2_1_6");
                D.DeleteField("M03000_T_2_1_15");
                D.DeleteField("M03000_T_2_1_7");
                D.DeleteField("M03000_T_2_1_8");
                D.DeleteField("M03000_T_2_1_16");
                D.DeleteField("M03000_T_2_1_9");
                D.DeleteField("M03000_T_2_1_10");
                D.DeleteField("M03000_T_2_1_17");
                D.DeleteField("M03000_T_2_2_1");
                D.DeleteField("M03000_T_2_2_2");
                D.DeleteField("M03000_T_2_2_13");
                D.DeleteField("M03000_T_2_2_3");
                D.DeleteField("M03000_T_2_2_4");
                D.DeleteField("M03000_T_2_2_14");
                D.DeleteField("M03000_T_2_2_5");
                D.DeleteField("M03000_T_2_2_6");
                D.DeleteField("M03000_T_2_2_15");
                D.DeleteField("M03000_T_2_2_7");
                D.DeleteField("M03000_T_2_2_8");
                D.DeleteField("M03000_T_2_2_16");
                D.DeleteField("M03000_T_2_2_9");
                D.DeleteField("M03000_T_2_2_10");
                D.DeleteField("M03000_T_2_2_17");
                // M03000_T_3_1_1 goes here as M01000_T_3_1_1 did above. No table-3 field of M02000
                // is named in this method.
                D.DeleteField("M03000_T_3_1_1");
                // M04001 is cut back in fixed grids. Rows 4 to 7 of table 2 lose fields 1 to 10,
                // row 3 of table 3 loses 1 to 10, rows 2 and 3 of table 4 lose 1 to 8 except 5,
                // and T_4_4_10 goes as well. Rows 4 to 7 of table 5 lose 1 to 5, and rows 2 and 4
                // to 9 of table 6 lose 1 to 10. T_7_1_1 ends the list.
                D.DeleteField("M04001_T_1_1_4");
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
                // Field 5 is the gap in table 4: T_4_2_5 and T_4_3_5 are not passed to
                // DeleteField. T_4_4_10 is the only row-4 field of that table in the list.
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
                // Row 3 of table 6 is skipped. For every field number the list runs through rows
                // 2, 4, 5, 6, 7, 8 and 9.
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
                // M05001 mirrors M04001 with narrower grids. Tables 2, 3 and 6 stop at field 5
                // instead of 10, table 5 covers fields 1 to 5 as in M04001, and the table-7 call
                // targets T_7_1_3 rather than T_7_1_1.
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
                // In table 4, M05001 skips fields 4 and 7 of rows 2 and 3, and it deletes T_4_4_13
                // where M04001 deleted T_4_4_10.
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
                // M06000_T_2_3_9, 10, 14 and 16 are not deleted here, and PreExecute hides exactly
                // those. M06000_T_2_2_10 was already deleted in the M06000 region near the top.
                D.DeleteField("M06000_T_2_2_1");
                D.DeleteField("M06000_T_2_3_1");
                D.DeleteField("M06000_T_2_2_3");
                D.DeleteField("M06000_T_2_3_2");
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
                // M07000 loses the listed fields of rows 3, 5 and 6 in table 2: row 3 fields 1 to
                // 23, and rows 5 and 6 fields 1 to 22. Rows 2 and 4 are not named, and M07000 gets
                // no attributes in this file.
                D.DeleteField("M07000_T_2_3_1");
                D.DeleteField("M07000_T_2_5_1");
                D.DeleteField("M07000_T_2_6_1");
                D.DeleteField("M07000_T_2_3_2");
                D.DeleteField("M07000_T_2_5_2");
                D.DeleteField("M07000_T_2_6_2");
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
                // M08000 row 2 loses fields 1 to 3 and 5 to 13 and keeps 4. Row 3 loses 1 to 3, 5
                // and 9 to 12 and keeps 4 and 6 to 8. PreExecute gives ADD to exactly the row-2
                // numbers deleted here.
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
                // M09000 uses the same rows 3, 5 and 6 as M07000 but never field 4. Row 3 loses 1
                // to 3 and 5 to 12, and rows 5 and 6 lose 1 to 3 and 5 to 10. M09000 appears
                // nowhere else in this file.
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
                // M10000 row 2 loses 1 to 4, 9 to 31 and 35, which leaves 5 to 8 and 32 to 34
                // unnamed. Row 3 loses 1 to 3, 5 to 10, 13, 14, 16, 17 and 19 to 22. T_2_4_5 is
                // the only row-4 field in this list.
                D.DeleteField("M10000_T_2_2_1");
                D.DeleteField("M10000_T_2_3_1");
                D.DeleteField("M10000_T_2_2_2");
                D.DeleteField("M10000_T_2_2_3");
                D.DeleteField("M10000_T_2_3_2");
                D.DeleteField("M10000_T_2_2_4");
                D.DeleteField("M10000_T_2_3_3");
                D.DeleteField("M10000_T_2_4_5");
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
                D.DeleteField("M10000_T_2_2_35");
                // M10001 row 3 loses fields 1 to 3 and 5 to 22, and rows 5 and 6 lose 1 to 5 and 7
                // to 25. Row 2 is only touched by the two copies between these calls and by the
                // deletion of field 35.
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
                // Row 2 field 6 takes what is read from field 7 through C. Field 7 stays in place,
                // and neither field is passed to DeleteField.
                D["M10001_T_2_2_6"].C = D["M10001_T_2_2_7"].C;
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
                // Same pattern as the T_2_2_6 copy above: T_2_2_33 takes the value of T_2_2_34.
                // T_2_2_35 is deleted on the next line, not copied.
                D["M10001_T_2_2_33"].C = D["M10001_T_2_2_34"].C;
                D.DeleteField("M10001_T_2_2_35");
                // M11000 and M13000 receive the same five DeleteField calls: T_2_1 fields 10, 11,
                // 13 and 14, then T_1_1_3.
                D.DeleteField("M11000_T_2_1_10");
                D.DeleteField("M11000_T_2_1_11");
                D.DeleteField("M11000_T_2_1_13");
                D.DeleteField("M11000_T_2_1_14");
                D.DeleteField("M11000_T_1_1_3");
                // M12000 and M14000 likewise share one list: T_2_1_8 and T_2_1_11, fields 3 and 4
                // of table-2 rows 2 and 3, and T_1_1_3 and T_1_1_5.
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
                // H06000 loses T_1_1 fields 2 to 4 and 6 to 8, T_2_1_1, T_2_2_1 and T_2_2_2, T_2_3
                // fields 2 to 5, and fields 2 and 3 of table-3 rows 1 and 2. T_2_3_6, reset to "0"
                // in the H06000 region at the top, is not in this list.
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

                #region H060001
                // Blanks most value columns of every H060001 row but keeps the rows themselves, so
                // the row count is unchanged. Text columns get string.Empty and numeric ones get
                // 0. C6, C18, C19, C20, C23, C27, C30 and C32 are not touched, and C24 was already set to 0
                // in the H06000 region. The first H060001 region set the A_ attributes of C18 and C19.
                foreach (DataRow R in D.T.Tables["H060001"].Rows)
                {
                    // Every write goes through the column-name indexer. A row without one of these
                    // columns throws ArgumentException at that column, after earlier rows and the
                    // earlier columns of the same row have already been written.
                    R["C1"] = string.Empty;
                    R["C2"] = string.Empty;
                    R["C3"] = string.Empty;
                    R["C4"] = string.Empty;
                    R["C5"] = string.Empty;
                    R["C7"] = string.Empty;
                    // C8 to C10, C15 to C17, C21 and C22 get the integer 0 rather than an empty
                    // string; every other cleared column gets string.Empty, which the row stores
                    // as an empty string, not DBNull.
                    R["C8"] = 0;
                    R["C9"] = 0;
                    R["C10"] = 0;
                    R["C11"] = string.Empty;
                    R["C12"] = string.Empty;
                    R["C13"] = string.Empty;
                    R["C14"] = string.Empty;
                    R["C15"] = 0;
                    R["C16"] = 0;
                    R["C17"] = 0;
                    R["C21"] = 0;
                    R["C22"] = 0;
                    R["C25"] = string.Empty;
                    R["C26"] = string.Empty;
                    R["C28"] = string.Empty;
                    R["C29"] = string.Empty;
                    R["C31"] = string.Empty;
                    R["C33"] = string.Empty;
                    R["C34"] = string.Empty;
                    R["C35"] = string.Empty;
                    R["C36"] = string.Empty;
                }
                #endregion

                // Fields 1, 5, 9, 13, 17, 23 and 35 of T01000_T_1_1 are not named. Every other
                // number from 2 to 34, and 36, goes to DeleteField.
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
                // T02000 leaves fields 1, 5, 9, 13, 17, 22 and 26 out of this list, and 31 was
                // reset to "0" in the T region instead. Every other number from 2 to 30 is
                // deleted.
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
                // T03000 gets exactly the T01000 list: every number from 2 to 34, and 36, except
                // 5, 9, 13, 17, 23 and 35.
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
                // T03002 differs from T03000 in two numbers: 37 is deleted and 34 is not.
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
                // T04000 has four tables. T_1_1 loses 1 and 3 to 6, T_2_1 and T_3_1 lose 1 and 3
                // to 10, and T_4_1 loses 2 to 4 and 6 to 11. Field 2 of the first three tables and
                // fields 1 and 5 of T_4_1 are not named.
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
                // T05000 leaves 1, 5, 9, 13, 17 and 22 out of the list and deletes every other
                // number up to 26.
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
                // T06000 loses 2 to 4, 6 to 8 and 10 to 13; fields 1, 5 and 9 are not named.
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
                // The T07000 list is not in numeric order: 2 to 4 first, then 20 to 29, then 6 to
                // 12 and 14 to 19.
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
                // T08000 loses 2 to 4, 6 to 12 and 14; fields 1, 5 and 13 are not named.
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
                // T10200 loses 2 to 4, 6 to 9, 11 to 19 and 22 to 25; fields 1, 5, 10, 20 and 21
                // are not named.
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
                // T10300 loses 2 to 4, 6 to 8 and every number from 10 to 32; fields 1, 5 and 9
                // are not named.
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
                // T11000 loses 2 to 4 and 6 to 24, so up to 24 only fields 1 and 5 are not named.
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
                // T12000 loses 2 to 8, 10 to 13 and 15 to 19; fields 1, 9 and 14 are not named.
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
                // T13000 loses T_1_1 fields 2 to 8 and 10 to 12, all of a four-by-four table 2,
                // all of table 3 (rows 1 to 4, fields 1 to 12), and T_4_1 fields 2 to 4 and 6 to
                // 9. Fields 1 and 9 of T_1_1 and fields 1 and 5 of T_4_1 are not named.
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
                // T14000 repeats the first three T13000 tables exactly. Its T_4_1 list runs
                // further, losing 2 to 4, 6 to 8 and 10 to 13, so field 9 is not named there,
                // along with 1 and 5.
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
                // T22000 loses 2 to 8, 10 to 12 and 14 to 17; fields 1, 9 and 13 are not named.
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
                // T23000 loses 2 to 5, 7 to 9 and 11 to 14; fields 1, 6 and 10 are not named.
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
                // T24000 loses 2 to 4, 6 to 8, 10 to 12, 14 to 16 and 18 to 24 before the first
                // reset below; fields 1, 5, 9, 13 and 17 are not named.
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
                // From 25 on the list alternates: 25 and 26 are reset, 28 to 30 deleted, 31 reset,
                // 33 to 35 deleted and 36 reset. Fields 27 and 32 are neither reset nor deleted.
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
                // T25000 loses every number from 2 to 30 except 5, 9, 13, 17, 22 and 26; field 1
                // is not named either.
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
                // T26002 loses every number from 2 to 31 except 5, 9, 13, 17, 21 and 25.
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
                // T26003 loses every number from 2 to 37 except 5, 9, 13, 17, 21, 25, 29 and 33.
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
                // T29000 loses 2 to 7, 9 to 11 and 13 to 17; fields 1, 8 and 12 are not named.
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
                // T30000 loses 2 to 6, 8 to 10, 12 to 14 and 16 to 19; fields 1, 7, 11 and 15 are
                // not named.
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
                // T31000 loses 2 to 7, 9 to 11, 13 to 16, 18 to 20 and 22 to 26; fields 1, 8, 12,
                // 17 and 21 are not named.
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
                // T31002 gets the T31000 list plus field 27, which is placed between 16 and 18.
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
                // T32000 gets the same numbers as T30000: 2 to 6, 8 to 10, 12 to 14 and 16 to 19.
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
                // T33000 loses 2 to 4, 8 to 10, 12 to 14 and 16 to 22; fields 1, 7, 11 and 15 are
                // not named.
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
                // T34000 gets exactly the T33000 list.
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
                // KZDAIR loses T_1_1 fields 2 to 4 and T_2_1 fields 3 to 5, then fields 3, 5 to 7
                // and 9 to 11 of each of table-3 rows 1 to 3.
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
                // In table 5, row 1 loses field 3, rows 2 and 4 lose 3 to 5 and 7 to 9, and rows 5
                // to 8 lose field 3. Row 3, which both KZDAIR attribute regions wrote to, is not
                // in the list.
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
                // Beyond table 1, KZTMP1 loses fields 2 and 3 of table-3 rows 1 and 2, T_4_1_1 and
                // T_4_1_2, T_5_1_1, and in tables 6 and 7 field 1 of row 1 and field 3 of rows 1
                // to 3. Field 2 of those table-6 and table-7 rows is not deleted; PreExecute gives
                // it HIDDEN.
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
                // The KZTMP2 table-1 deletions match those of KZTMP1 field for field.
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
                // From here KZTMP2 differs from KZTMP1. It loses fields 1 and 2 of table-2 rows 1
                // and 2, adds field 1 of table-3 rows 1 to 3 to its table-3 losses, and keeps
                // T_4_1_2. Tables 5 to 7 match KZTMP1.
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
                // DSOUFU fields 6 and 7 are the last DeleteField calls; after them only the end of
                // the try block remains.
                D.DeleteField("DSOUFU_T_1_1_6");
                D.DeleteField("DSOUFU_T_1_1_7");
                #endregion

            }
            catch
            {
                // The bare throw rethrows the caught exception with its original stack trace.
                // Nothing is undone, so the DataManager keeps every write and deletion made before
                // the failing step.
                throw;
            }

        }

        /// <summary>
        /// 様式改正による、フィールド構成の変更の前処理
        /// </summary>
        /// <param name="D"></param>
        public static void PreExecute(DataManager D)
        {
            // PreExecute reads no field and never calls DeleteField. Every step writes a fixed
            // attribute or the text "1", so a second call repeats the same writes.
            try
            {
                #region 赤色の配色が白になってしまっている箇所
                // Every field in this region is removed by Execute. M06000_T_2_2_10 goes in its M06000
                // region, the other M06000_T_2_2, M08000_T_2_2 and M10000_T_2_2 fields with the
                // deletions in its 増減項目変更 region. These ADD attributes therefore matter only
                // while the fields still exist, that is, if PreExecute is called before Execute on
                // the same DataManager. The region heading refers to fields that show white where
                // red was meant.
                D["M06000_T_2_2_1"].A = FieldAttribute.ADD;
                D["M06000_T_2_2_3"].A = FieldAttribute.ADD;
                D["M06000_T_2_2_8"].A = FieldAttribute.ADD;
                D["M06000_T_2_2_9"].A = FieldAttribute.ADD;
                D["M06000_T_2_2_10"].A = FieldAttribute.ADD;
                D["M06000_T_2_2_11"].A = FieldAttribute.ADD;
                D["M06000_T_2_2_12"].A = FieldAttribute.ADD;
                D["M06000_T_2_2_13"].A = FieldAttribute.ADD;
                D["M06000_T_2_2_14"].A = FieldAttribute.ADD;
                D["M06000_T_2_2_15"].A = FieldAttribute.ADD;
                D["M06000_T_2_2_16"].A = FieldAttribute.ADD;
                D["M06000_T_2_2_17"].A = FieldAttribute.ADD;
                D["M06000_T_2_2_18"].A = FieldAttribute.ADD;
                D["M06000_T_2_2_19"].A = FieldAttribute.ADD;
                D["M06000_T_2_2_20"].A = FieldAttribute.ADD;
                D["M06000_T_2_2_21"].A = FieldAttribute.ADD;
                D["M06000_T_2_2_22"].A = FieldAttribute.ADD;
                D["M06000_T_2_2_23"].A = FieldAttribute.ADD;
                D["M06000_T_2_2_24"].A = FieldAttribute.ADD;
                D["M06000_T_2_2_25"].A = FieldAttribute.ADD;
                D["M06000_T_2_2_26"].A = FieldAttribute.ADD;
                D["M06000_T_2_2_27"].A = FieldAttribute.ADD;
                D["M06000_T_2_2_28"].A = FieldAttribute.ADD;
                D["M06000_T_2_2_29"].A = FieldAttribute.ADD;
                D["M06000_T_2_2_30"].A = FieldAttribute.ADD;
                D["M06000_T_2_2_31"].A = FieldAttribute.ADD;
                // The M10000 row-2 list is 1 to 4 and 9 to 31. These are the numbers Execute
                // deletes from that row, apart from 35; fields 5 to 8 get no ADD.
                D["M10000_T_2_2_1"].A = FieldAttribute.ADD;
                D["M10000_T_2_2_2"].A = FieldAttribute.ADD;
                D["M10000_T_2_2_3"].A = FieldAttribute.ADD;
                D["M10000_T_2_2_4"].A = FieldAttribute.ADD;
                D["M10000_T_2_2_9"].A = FieldAttribute.ADD;
                D["M10000_T_2_2_10"].A = FieldAttribute.ADD;
                D["M10000_T_2_2_11"].A = FieldAttribute.ADD;
                D["M10000_T_2_2_12"].A = FieldAttribute.ADD;
                D["M10000_T_2_2_13"].A = FieldAttribute.ADD;
                D["M10000_T_2_2_14"].A = FieldAttribute.ADD;
                D["M10000_T_2_2_15"].A = FieldAttribute.ADD;
                D["M10000_T_2_2_16"].A = FieldAttribute.ADD;
                D["M10000_T_2_2_17"].A = FieldAttribute.ADD;
                D["M10000_T_2_2_18"].A = FieldAttribute.ADD;
                D["M10000_T_2_2_19"].A = FieldAttribute.ADD;
                D["M10000_T_2_2_20"].A = FieldAttribute.ADD;
                D["M10000_T_2_2_21"].A = FieldAttribute.ADD;
                D["M10000_T_2_2_22"].A = FieldAttribute.ADD;
                D["M10000_T_2_2_23"].A = FieldAttribute.ADD;
                D["M10000_T_2_2_24"].A = FieldAttribute.ADD;
                D["M10000_T_2_2_25"].A = FieldAttribute.ADD;
                D["M10000_T_2_2_26"].A = FieldAttribute.ADD;
                D["M10000_T_2_2_27"].A = FieldAttribute.ADD;
                D["M10000_T_2_2_28"].A = FieldAttribute.ADD;
                D["M10000_T_2_2_29"].A = FieldAttribute.ADD;
                D["M10000_T_2_2_30"].A = FieldAttribute.ADD;
                D["M10000_T_2_2_31"].A = FieldAttribute.ADD;
                // M08000 row 2 gets ADD on 1 to 3 and 5 to 13. Field 4 is left out here, as it is
                // in Execute's deletions.
                D["M08000_T_2_2_1"].A = FieldAttribute.ADD;
                D["M08000_T_2_2_2"].A = FieldAttribute.ADD;
                D["M08000_T_2_2_3"].A = FieldAttribute.ADD;
                D["M08000_T_2_2_5"].A = FieldAttribute.ADD;
                D["M08000_T_2_2_6"].A = FieldAttribute.ADD;
                D["M08000_T_2_2_7"].A = FieldAttribute.ADD;
                D["M08000_T_2_2_8"].A = FieldAttribute.ADD;
                D["M08000_T_2_2_9"].A = FieldAttribute.ADD;
                D["M08000_T_2_2_10"].A = FieldAttribute.ADD;
                D["M08000_T_2_2_11"].A = FieldAttribute.ADD;
                D["M08000_T_2_2_12"].A = FieldAttribute.ADD;
                D["M08000_T_2_2_13"].A = FieldAttribute.ADD;
                #endregion
                #region 灰色の配色が白になってしまっている箇所
                // The row-3 entries here are exactly the row-3 fields that Execute keeps:
                // M06000_T_2_3_9, 10, 14 and 16; M10000_T_2_3_11, 12, 15 and 18; and
                // M08000_T_2_3_6, 7 and 8. Their neighbours in the same rows are deleted there.
                // M10000_T_2_4_5 is deleted in Execute's M10000 list and does not appear here. Any
                // field added to this list should be checked against the deletions in Execute. The
                // region heading refers to fields that show white where grey was meant.
                D["M06000_T_2_4_1"].A = FieldAttribute.HIDDEN;
                // Row 4 of M06000 gets HIDDEN on fields 1 to 22 in numeric order, with the row-3
                // fields that Execute keeps placed beside them.
                D["M06000_T_2_4_2"].A = FieldAttribute.HIDDEN;
                D["M06000_T_2_4_3"].A = FieldAttribute.HIDDEN;
                D["M06000_T_2_4_4"].A = FieldAttribute.HIDDEN;
                D["M06000_T_2_4_5"].A = FieldAttribute.HIDDEN;
                D["M06000_T_2_4_6"].A = FieldAttribute.HIDDEN;
                D["M06000_T_2_4_7"].A = FieldAttribute.HIDDEN;
                D["M06000_T_2_4_8"].A = FieldAttribute.HIDDEN;
                D["M06000_T_2_4_9"].A = FieldAttribute.HIDDEN;
                D["M06000_T_2_3_9"].A = FieldAttribute.HIDDEN;
                D["M06000_T_2_4_10"].A = FieldAttribute.HIDDEN;
                D["M06000_T_2_4_11"].A = FieldAttribute.HIDDEN;
                D["M06000_T_2_3_10"].A = FieldAttribute.HIDDEN;
                D["M06000_T_2_4_12"].A = FieldAttribute.HIDDEN;
                D["M06000_T_2_4_13"].A = FieldAttribute.HIDDEN;
                D["M06000_T_2_4_14"].A = FieldAttribute.HIDDEN;
                D["M06000_T_2_3_14"].A = FieldAttribute.HIDDEN;
                D["M06000_T_2_4_15"].A = FieldAttribute.HIDDEN;
                D["M06000_T_2_3_16"].A = FieldAttribute.HIDDEN;
                D["M06000_T_2_4_16"].A = FieldAttribute.HIDDEN;
                D["M06000_T_2_4_17"].A = FieldAttribute.HIDDEN;
                D["M06000_T_2_4_18"].A = FieldAttribute.HIDDEN;
                D["M06000_T_2_4_19"].A = FieldAttribute.HIDDEN;
                D["M06000_T_2_4_20"].A = FieldAttribute.HIDDEN;
                D["M06000_T_2_4_21"].A = FieldAttribute.HIDDEN;
                D["M06000_T_2_4_22"].A = FieldAttribute.HIDDEN;
                // M10000 row 4 runs to field 25 but skips 5 and 6. Field 6 is named in neither
                // method.
                D["M10000_T_2_4_1"].A = FieldAttribute.HIDDEN;
                D["M10000_T_2_4_2"].A = FieldAttribute.HIDDEN;
                D["M10000_T_2_4_3"].A = FieldAttribute.HIDDEN;
                D["M10000_T_2_4_4"].A = FieldAttribute.HIDDEN;
                D["M10000_T_2_4_7"].A = FieldAttribute.HIDDEN;
                D["M10000_T_2_4_8"].A = FieldAttribute.HIDDEN;
                D["M10000_T_2_4_9"].A = FieldAttribute.HIDDEN;
                D["M10000_T_2_4_10"].A = FieldAttribute.HIDDEN;
                D["M10000_T_2_4_11"].A = FieldAttribute.HIDDEN;
                D["M10000_T_2_4_12"].A = FieldAttribute.HIDDEN;
                D["M10000_T_2_4_13"].A = FieldAttribute.HIDDEN;
                D["M10000_T_2_4_14"].A = FieldAttribute.HIDDEN;
                D["M10000_T_2_4_15"].A = FieldAttribute.HIDDEN;
                D["M10000_T_2_4_16"].A = FieldAttribute.HIDDEN;
                D["M10000_T_2_4_17"].A = FieldAttribute.HIDDEN;
                D["M10000_T_2_3_11"].A = FieldAttribute.HIDDEN;
                D["M10000_T_2_3_12"].A = FieldAttribute.HIDDEN;
                D["M10000_T_2_4_18"].A = FieldAttribute.HIDDEN;
                D["M10000_T_2_4_19"].A = FieldAttribute.HIDDEN;
                D["M10000_T_2_3_15"].A = FieldAttribute.HIDDEN;
                D["M10000_T_2_4_20"].A = FieldAttribute.HIDDEN;
                D["M10000_T_2_4_21"].A = FieldAttribute.HIDDEN;
                D["M10000_T_2_3_18"].A = FieldAttribute.HIDDEN;
                D["M10000_T_2_4_22"].A = FieldAttribute.HIDDEN;
                D["M10000_T_2_4_23"].A = FieldAttribute.HIDDEN;
                D["M10000_T_2_4_24"].A = FieldAttribute.HIDDEN;
                D["M10000_T_2_4_25"].A = FieldAttribute.HIDDEN;
                // M08000 row 4 gets HIDDEN on 1 to 3 and 5 to 10, skipping 4, the same number
                // Execute leaves out of its M08000 deletions.
                D["M08000_T_2_4_1"].A = FieldAttribute.HIDDEN;
                D["M08000_T_2_4_2"].A = FieldAttribute.HIDDEN;
                D["M08000_T_2_4_3"].A = FieldAttribute.HIDDEN;
                D["M08000_T_2_4_5"].A = FieldAttribute.HIDDEN;
                D["M08000_T_2_3_6"].A = FieldAttribute.HIDDEN;
                D["M08000_T_2_4_6"].A = FieldAttribute.HIDDEN;
                D["M08000_T_2_3_7"].A = FieldAttribute.HIDDEN;
                D["M08000_T_2_3_8"].A = FieldAttribute.HIDDEN;
                D["M08000_T_2_4_7"].A = FieldAttribute.HIDDEN;
                D["M08000_T_2_4_8"].A = FieldAttribute.HIDDEN;
                D["M08000_T_2_4_9"].A = FieldAttribute.HIDDEN;
                D["M08000_T_2_4_10"].A = FieldAttribute.HIDDEN;
                #endregion
                #region エディションによって必要な項目
                // This region does not test FileEdition, so these KZTMP fields get HIDDEN for
                // every edition.
                D["KZTMP1_T_6_1_2"].A = FieldAttribute.HIDDEN;
                D["KZTMP1_T_6_2_2"].A = FieldAttribute.HIDDEN;
                D["KZTMP1_T_6_3_2"].A = FieldAttribute.HIDDEN;
                D["KZTMP1_T_7_1_2"].A = FieldAttribute.HIDDEN;
                D["KZTMP1_T_7_2_2"].A = FieldAttribute.HIDDEN;
                D["KZTMP1_T_7_3_2"].A = FieldAttribute.HIDDEN;
                // KZTMP2 gets the same six fields as KZTMP1.
                D["KZTMP2_T_6_1_2"].A = FieldAttribute.HIDDEN;
                D["KZTMP2_T_6_2_2"].A = FieldAttribute.HIDDEN;
                D["KZTMP2_T_6_3_2"].A = FieldAttribute.HIDDEN;
                D["KZTMP2_T_7_1_2"].A = FieldAttribute.HIDDEN;
                D["KZTMP2_T_7_2_2"].A = FieldAttribute.HIDDEN;
                D["KZTMP2_T_7_3_2"].A = FieldAttribute.HIDDEN;
                D["K01000_T_1_1_31"].SS = "1";

                #endregion
            }
            catch
            {
                // Rethrows the original exception. Attributes already set in this call stay set.
                throw;
            }

        }
        /// <summary>
        /// 計算などをする
        /// </summary>
        /// <param name="D"></param>
        public static void PartExecute(DataManager D)
        {
            // PartExecute only reads fields and writes K01000_T_1_1_35 and K01000_T_1_1_36; it
            // never calls DeleteField and sets no attribute.
            try
            {
                // This variable holds a count of months, not days. It is built from the six
                // X_KAZEIKIKAN fields, which Execute refreshes from K01000_T_2_1_1 to T_2_1_6 in
                // its チェック用集計項目 region, so calling PartExecute before Execute reads the values
                // as loaded. This first step counts whole months between the two year/month pairs and ignores
                // days. For example, FROM 2014/04/10 and TO 2015/03/09 give (2015 - 2014) * 12 +
                // (3 - 4) = 11.
                decimal MonthCount = (D["X_KAZEIKIKANTOyy"].C - D["X_KAZEIKIKANFROMyy"].C) * 12.0M + (D["X_KAZEIKIKANTOmm"].C - D["X_KAZEIKIKANFROMmm"].C);
                // One more month is added when the TO day is on or after the FROM day, and the sum
                // then goes through Utility.NegativeToZero. For 2014/04/01 to 2015/03/31 this
                // gives 11 + 1 = 12. In the 2014/04/10 to 2015/03/09 case, 9 is less than 10, so
                // nothing is added and the count stays 11.
                MonthCount = Utility.NegativeToZero(MonthCount + (D["X_KAZEIKIKANTOdd"].C >= D["X_KAZEIKIKANFROMdd"].C ? 1 : 0));
                // The count is capped at 12. A period from 2013/01/01 to 2014/06/30 gives 17 + 1 =
                // 18, which becomes 12, so K01000_T_1_1_35 is never written above 12.
                MonthCount = MonthCount > 12 ? 12 : MonthCount;
                // A TO day that reads as 0 forces the month count to 0, whatever the years and
                // months hold. Only the TO day is tested, so a FROM day of 0 still produces a
                // count. K01000_T_1_1_35 is the divisor in the amount test, and it is written before the
                // "要"/"非" decision below.
                D["K01000_T_1_1_35"].C = (D["X_KAZEIKIKANTOdd"].C == 0) ? 0 : MonthCount;

                // When K01000_T_1_1_31 is 0, the result is "非" without looking at any amount.
                // PreExecute sets this field to "1" as its last step.
                if (D["K01000_T_1_1_31"].I == 0)
                {
                    // This branch keeps the K01000_T_1_1_35 value written just above and reads
                    // neither S01000 nor S02000.
                    D["K01000_T_1_1_36"].S = "非";
                }
                else
                {
                    // 一般か、特定か
                    string KingakuF = (Table_K01000.IsIppanKazei(D) ? "S01000_T_1_1_9" : "S02000_T_1_1_9");
                    // The amount field is picked by Table_K01000.IsIppanKazei, not by the
                    // K01000_T_1_1_26 flag Execute used to choose between the same two fields for
                    // K01000_T_3_1_10. The quotient from Utility.CalcDivision is rounded down to 0
                    // decimal places and multiplied by 6. Because 40,000 × 6 is exactly 240,000
                    // and the test is strictly greater, a rounded quotient of 40,000 gives 非 and
                    // 40,001 gives 要.
                    if (Utility.RoundDown(Utility.CalcDivision(D[KingakuF].C, D["K01000_T_1_1_35"].C), 0) * 6.0M > 240000.0M)
                    {
                        // 要 is written only when K01000_T_1_1_31 reads other than 0 and the
                        // product exceeds 240,000.
                        D["K01000_T_1_1_36"].S = "要";
                    }
                    else
                    {
                        // Both 非 branches write the same literal, so the stored value does not
                        // show whether the flag or the amount test produced it.
                        D["K01000_T_1_1_36"].S = "非";
                    }
                }

            }
            catch
            {
                // Rethrows with the original stack. K01000_T_1_1_35 is written before
                // K01000_T_1_1_36, so a failure in the else branch leaves a new month count next to
                // the old "要" or "非" value.
                throw;
            }

        }



    }
}
