/*
 * Copies values held in a DataManager onto the KZDAIR form fields, reading source keys such as
 * X_NOZEISHANM and writing form keys through the same indexer. Calculate does the work and calls
 * GetIraishaSimei for one name field. It copies names, addresses and phone parts, derives several
 * .C values through Utility.DefaultGengoSet, fills or clears the section 5 period fields, then
 * sets indicator values from those fields. The class keeps no state of its own, so each result
 * depends only on what D holds when Calculate runs. The period block must run before the final
 * indicator assignments, because two of them read fields it has just written.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    /// KZDAIR の帳票オブジェクトフィールド制御を表します。
    /// </summary>
    public class CalculateKZDAIR : ICalculate
    {
        /// <summary>
        /// Builds a name by joining X_NOZEISHANM and X_DAIHYONM with an ideographic space (U+3000)
        /// and passing the joined string to Row.LimitInputCheckStr with a cell limited to 60. Any
        /// exception inside the try is swallowed. In that case the empty string set at
        /// initialization is returned.
        /// </summary>
        public static String GetIraishaSimei(DataManager D)
        {
            String sSimei = string.Empty;
            try
            {
                Row oRow = new Row();
                Cell cell = new Cell();
                // MaxInt is the only property set on this new Cell before it is handed to
                // LimitInputCheckStr.
                cell.MaxInt = 60;
                // Both parts are joined even when one is empty. An empty X_DAIHYONM still leaves a
                // trailing U+3000 in the string that is checked.
                sSimei = oRow.LimitInputCheckStr(cell, D["X_NOZEISHANM"].S + "\u3000" + D["X_DAIHYONM"].S);
            }
            catch { }

            return sSimei;
        }

        #region ICalculate メンバ

        /// <summary>
        /// フィールド制御をおこないます。
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
		public void Calculate(DataManager D, System.EventArgs eventArgs_)
		{
            // 書面提出日
            D["KZDAIR_T_1_1_1"].C = Utility.DefaultGengoSet(D["KZDAIR_T_1_1_2"].I);
            // 税務署長名
            D["KZDAIR_T_1_1_5"].S = D["X_ZEIMUSHOzeimushoNM"].S + "税務署長";
            // 申請者・請求者
            D["KZDAIR_T_1_1_6"].S = D["X_ZEIRISHIKBN"].C == 0 ? D["X_ZEIRISHINM"].S : D["X_ZEIRISHIJIMUSYONM"].S;
            // 事務所名
            D["KZDAIR_T_1_1_7"].S = D["X_ZEIRISHIJIMUSYONM"].S;
            // 事務所住所
            D["KZDAIR_T_1_1_8"].S = D["X_ZEIRISHIADR"].S;
            // 電話番号
            D["KZDAIR_T_1_1_9"].S = D["X_ZEIRISHITELtel1"].S;
            // The telephone number is copied as three separate parts, one source key per form
            // field, with no joining or formatting.
            D["KZDAIR_T_1_1_10"].S = D["X_ZEIRISHITELtel2"].S;
            D["KZDAIR_T_1_1_11"].S = D["X_ZEIRISHITELtel3"].S;
            // 税理士所属
            D["KZDAIR_T_1_1_16"].S = D["X_ZEIRISHISYOZOKU"].S;
            // 支部
            D["KZDAIR_T_1_1_17"].S = D["X_ZEIRISHISHIBU"].S;
            // 登録番号
            D["KZDAIR_T_1_1_18"].S = D["X_ZEIRISHIKBN"].C == 0 ? D["X_ZEIRISHINumber"].S : D["X_ZEIRISHIHOJINNumber"].S;
            
            // 作成年月日
            D["KZDAIR_T_2_1_2"].C = Utility.DefaultGengoSet(D["KZDAIR_T_2_1_3"].I);
            // 氏名
            D["KZDAIR_T_2_1_6"].S = GetIraishaSimei(D);
            // 住所
            D["KZDAIR_T_2_1_7"].S = D["X_NOZEISHAADR"].S;
            // 電話番号
            D["KZDAIR_T_2_1_8"].S = D["X_NOZEISHATELte11"].S;
            // The second telephone number is also copied part by part from the X_NOZEISHATEL keys
            // into three fields.
            D["KZDAIR_T_2_1_9"].S = D["X_NOZEISHATELte12"].S;
            D["KZDAIR_T_2_1_10"].S = D["X_NOZEISHATELte13"].S;

            // Each assignment in this group sets the .C of one field from Utility.DefaultGengoSet
            // applied to the .I of the field numbered after it. Sections 1 and 2 above follow the
            // same pattern.
            D["KZDAIR_T_3_1_2"].C = Utility.DefaultGengoSet(D["KZDAIR_T_3_1_3"].I);
            D["KZDAIR_T_3_1_4"].C = Utility.DefaultGengoSet(D["KZDAIR_T_3_1_5"].I);
            D["KZDAIR_T_3_1_8"].C = Utility.DefaultGengoSet(D["KZDAIR_T_3_1_9"].I);
            D["KZDAIR_T_3_2_2"].C = Utility.DefaultGengoSet(D["KZDAIR_T_3_2_3"].I);
            D["KZDAIR_T_3_2_4"].C = Utility.DefaultGengoSet(D["KZDAIR_T_3_2_5"].I);
            D["KZDAIR_T_3_2_8"].C = Utility.DefaultGengoSet(D["KZDAIR_T_3_2_9"].I);
            D["KZDAIR_T_3_3_2"].C = Utility.DefaultGengoSet(D["KZDAIR_T_3_3_3"].I);
            D["KZDAIR_T_3_3_4"].C = Utility.DefaultGengoSet(D["KZDAIR_T_3_3_5"].I);
            D["KZDAIR_T_3_3_8"].C = Utility.DefaultGengoSet(D["KZDAIR_T_3_3_9"].I);
            // When KZDAIR_T_5_3_1 is exactly 1, the period start comes from the X_KAZEIKIKANFROM
            // year, month and day. Any other value, including 0, clears it instead. A field whose
            // attribute is LOCKED_INPUT is skipped in both branches, so its current value stays.
            if (D["KZDAIR_T_5_3_1"].I == 1)
            {
                // 課税期間（自）
                if (D["KZDAIR_T_5_3_3"].A != FieldAttribute.LOCKED_INPUT)
                {
                    D["KZDAIR_T_5_3_3"].I = D["X_KAZEIKIKANFROMyy"].I;
                }
                if (D["KZDAIR_T_5_3_4"].A != FieldAttribute.LOCKED_INPUT)
                {
                    D["KZDAIR_T_5_3_4"].I = D["X_KAZEIKIKANFROMmm"].I;
                }
                if (D["KZDAIR_T_5_3_5"].A != FieldAttribute.LOCKED_INPUT)
                {
                    D["KZDAIR_T_5_3_5"].I = D["X_KAZEIKIKANFROMdd"].I;
                }
            }
            else
            {
                if (D["KZDAIR_T_5_3_3"].A != FieldAttribute.LOCKED_INPUT)
                {
                    // Writing 0 here is what makes KZDAIR_T_5_3_2 become 0 at the end of
                    // Calculate.
                    D["KZDAIR_T_5_3_3"].I = 0;
                }
                if (D["KZDAIR_T_5_3_4"].A != FieldAttribute.LOCKED_INPUT)
                {
                    D["KZDAIR_T_5_3_4"].I = 0;
                }
                if (D["KZDAIR_T_5_3_5"].A != FieldAttribute.LOCKED_INPUT)
                {
                    D["KZDAIR_T_5_3_5"].I = 0;
                }
            }
            // The same flag is tested again for the period end, which moves the X_KAZEIKIKANTO
            // parts into fields 7 to 9 under the same lock rule.
            if (D["KZDAIR_T_5_3_1"].I == 1)
            {
                // 課税期間（至）
                if (D["KZDAIR_T_5_3_7"].A != FieldAttribute.LOCKED_INPUT)
                {
                    D["KZDAIR_T_5_3_7"].I = D["X_KAZEIKIKANTOyy"].I;
                }
                if (D["KZDAIR_T_5_3_8"].A != FieldAttribute.LOCKED_INPUT)
                {
                    D["KZDAIR_T_5_3_8"].I = D["X_KAZEIKIKANTOmm"].I;
                }
                if (D["KZDAIR_T_5_3_9"].A != FieldAttribute.LOCKED_INPUT)
                {
                    D["KZDAIR_T_5_3_9"].I = D["X_KAZEIKIKANTOdd"].I;
                }
            }
            else
            {
                if (D["KZDAIR_T_5_3_7"].A != FieldAttribute.LOCKED_INPUT)
                {
                    // A zero here also drives KZDAIR_T_5_3_6 to 0 below.
                    D["KZDAIR_T_5_3_7"].I = 0;
                }
                if (D["KZDAIR_T_5_3_8"].A != FieldAttribute.LOCKED_INPUT)
                {
                    D["KZDAIR_T_5_3_8"].I = 0;
                }
                if (D["KZDAIR_T_5_3_9"].A != FieldAttribute.LOCKED_INPUT)
                {
                    D["KZDAIR_T_5_3_9"].I = 0;
                }
            }
        
            // Each indicator .C becomes 4 when the field after it has a nonzero .I, and 0
            // otherwise. For example, if KZDAIR_T_5_3_1 is 0 and KZDAIR_T_5_3_3 is locked holding
            // 3, it keeps 3 and KZDAIR_T_5_3_2 becomes 4.
            D["KZDAIR_T_5_1_2"].C = (D["KZDAIR_T_5_1_3"].I != 0) ? 4 : 0;
            D["KZDAIR_T_5_2_2"].C = (D["KZDAIR_T_5_2_3"].I != 0) ? 4 : 0;
            D["KZDAIR_T_5_2_6"].C = (D["KZDAIR_T_5_2_7"].I != 0) ? 4 : 0;
            D["KZDAIR_T_5_3_2"].C = (D["KZDAIR_T_5_3_3"].I != 0) ? 4 : 0;
            D["KZDAIR_T_5_3_6"].C = (D["KZDAIR_T_5_3_7"].I != 0) ? 4 : 0;
            D["KZDAIR_T_5_4_2"].C = (D["KZDAIR_T_5_4_3"].I != 0) ? 4 : 0;
            D["KZDAIR_T_5_4_6"].C = (D["KZDAIR_T_5_4_7"].I != 0) ? 4 : 0;
        }

        #endregion ICalculate メンバ

        #region ICalculate メンバ

        /// <summary>
        /// Returns the fixed identifier KZDAIR, the prefix of every form key this class writes.
        /// </summary>
        public string FormName
        {
            get { return "KZDAIR"; }
        }

        #endregion
    }
}
