/*
 * Rewrites data just migrated from the old tables into the value encoding the new fields expect,
 * and restores the standard menu. Henkan works field by field. Radio-button names from the old
 * data become code strings, mostly written to both the S01000 and S02000 copies from the S02000
 * source. ZenToHan cuts numeric text to half-width digits, the accountant fields are overwritten
 * from ConfigManager settings, the period parts are reformatted, and fixed labels are set. A last
 * pass sends each item through ConvertSpaceProc. ConvertMain calls Henkan and then ConvertMenu
 * after MoveToNewDB, and any failure in Henkan surfaces as a LambdaException.
 */
using System;
using System.Configuration;
using System.Reflection;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using System.Collections.Generic;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    public static class ConvertOld
    {
        public static void Henkan(DataManager D)
        {
            try
            {
                // 申告区分
                string shinkokuKubun = D["K01000_T_1_1_14"].S;
                if (shinkokuKubun != null)
                {
                    // Each case writes the K01000_T_1_1_14 code together with the matching
                    // ShinkokuKubunCD number: "Rdo2" gives "1" with Tyuukan, "Rdo3" gives "2" with
                    // Kakutei_Syuusei, and "Rdo4" gives "3" with Tyuukan_Syuusei. ConvertSyusei
                    // later reads codes "0" and "1" on the assumption that they are paired with
                    // Kakutei and Tyuukan.
                    switch (shinkokuKubun)
                    {
                        case "Rdo2":
                            D["K01000_T_1_1_14"].SS = "1";
                            D["X_SHINKOKUKBNkubunCD"].SS = Convert.ToString((int)ShinkokuKubunCD.Tyuukan);
                            break;
                        case "Rdo3":
                            D["K01000_T_1_1_14"].SS = "2";
                            D["X_SHINKOKUKBNkubunCD"].SS = Convert.ToString((int)ShinkokuKubunCD.Kakutei_Syuusei);
                            break;
                        case "Rdo4":
                            D["K01000_T_1_1_14"].SS = "3";
                            D["X_SHINKOKUKBNkubunCD"].SS = Convert.ToString((int)ShinkokuKubunCD.Tyuukan_Syuusei);
                            break;
                        // Unknown values and missing values both fall back to code "0" and Kakutei.
                        default:
                            D["K01000_T_1_1_14"].SS = "0";
                            D["X_SHINKOKUKBNkubunCD"].SS = Convert.ToString((int)ShinkokuKubunCD.Kakutei);
                            break;
                    }
                }
                else
                {
                    D["K01000_T_1_1_14"].SS = "0";
                    D["X_SHINKOKUKBNkubunCD"].SS = Convert.ToString((int)ShinkokuKubunCD.Kakutei);
                }

                // 所得税の方式
                string syotokuShikiNormal = D["K01000_T_1_1_26"].S;
                // A single radio name selects "1". Any other value, null or empty included, gives
                // "0".
                if (syotokuShikiNormal != null && syotokuShikiNormal == "Rdo6")
                {
                    D["K01000_T_1_1_26"].SS = "1";
                }
                else
                {
                    D["K01000_T_1_1_26"].SS = "0";
                }
                string syotokuShikiKakutei = D["K01000_T_1_1_27"].S;
                // This flag is inverted: "Rdo7" gives "0" and everything else gives "1".
                if (syotokuShikiKakutei != null && syotokuShikiKakutei == "Rdo7")
                {
                    D["K01000_T_1_1_27"].SS = "0";
                }
                else
                {
                    D["K01000_T_1_1_27"].SS = "1";
                }
                string hantei = D["K01000_T_1_1_28"].S;
                if (hantei != null && hantei == "Rdo10")
                {
                    D["K01000_T_1_1_28"].SS = "1";
                }
                else
                {
                    D["K01000_T_1_1_28"].SS = "0";
                }
                //控除区分の取引上業種特例判定区分
                string torihikiGyosyu = D["S02000_T_3_1_1"].S;
                // For this flag and the next four, only the S02000 value is read, and the S01000
                // copy is overwritten with the same result, so any old S01000 value is dropped. A
                // match gives "0", anything else gives "1".
                if (torihikiGyosyu != null && torihikiGyosyu == "Rdo1")
                {
                    D["S01000_T_3_1_1"].SS = "0";
                    D["S02000_T_3_1_1"].SS = "0";
                }
                else
                {
                    D["S01000_T_3_1_1"].SS = "1";
                    D["S02000_T_3_1_1"].SS = "1";
                }
                //控除区分の割合判定区分 
                string waribiki = D["S02000_T_3_1_2"].S;
                if (waribiki != null && waribiki=="Rdo3")
                {
                    D["S01000_T_3_1_2"].SS = "0";
                    D["S02000_T_3_1_2"].SS = "0";
                }
                else
                {
                    D["S01000_T_3_1_2"].SS = "1";
                    D["S02000_T_3_1_2"].SS = "1";
                }
                //控除区分の100%判定区分 
                string hyakupuro = D["S02000_T_3_1_3"].S;
                if (hyakupuro != null && hyakupuro == "Rdo5")
                {
                    D["S01000_T_3_1_3"].SS = "0";
                    D["S02000_T_3_1_3"].SS = "0";
                }
                else
                {
                    D["S01000_T_3_1_3"].SS = "1";
                    D["S02000_T_3_1_3"].SS = "1";
                }
                //８％の割合の判定区分
                string hacchiPer = D["S02000_T_3_1_4"].S;
                if (hacchiPer != null && hacchiPer == "Rdo7")
                {
                    D["S01000_T_3_1_4"].SS = "0";
                    D["S02000_T_3_1_4"].SS = "0";
                }
                else
                {
                    D["S01000_T_3_1_4"].SS = "1";
                    D["S02000_T_3_1_4"].SS = "1";
                }
                //５％の割合の判定区分
                string goPer = D["S02000_T_3_1_5"].S;
                if (goPer != null && goPer == "Rdo9")
                {
                    D["S01000_T_3_1_5"].SS = "0";
                    D["S02000_T_3_1_5"].SS = "0";
                }
                else
                {
                    D["S01000_T_3_1_5"].SS = "1";
                    D["S02000_T_3_1_5"].SS = "1";
                }
                //課税取引金額計算の原則計算方式の区分で原則課税か
                string gensokuKeisan = D["S02000_T_6_1_1"].S;
                // The polarity here is the reverse of the flags above: "RdoC" gives "1" and
                // anything else gives "0".
                if (gensokuKeisan != null && gensokuKeisan == "RdoC")
                {
                    D["S01000_T_6_1_1"].SS = "1"; 
                    D["S02000_T_6_1_1"].SS = "1";
                }
                else
                {
                    D["S01000_T_6_1_1"].SS = "0";
                    D["S02000_T_6_1_1"].SS = "0";
                }
                //連動チェックを入れる項目はコピー
                D["S01000_T_6_1_2"].SS = D["S02000_T_6_1_2"].S;
                D["S02000_T_6_1_2"].SS = D["S02000_T_6_1_2"].S;
                // As with the pair above, each linked S01000 item takes the S02000 value with the
                // same suffix.
                D["S01000_T_6_1_3"].SS = D["S02000_T_6_1_3"].S;
                D["S02000_T_6_1_3"].SS = D["S02000_T_6_1_3"].S;
                D["S01000_T_6_1_5"].SS = D["S02000_T_6_1_5"].S;
                D["S02000_T_6_1_5"].SS = D["S02000_T_6_1_5"].S;
                D["S01000_T_6_1_6"].SS = D["S02000_T_6_1_6"].S;
                D["S02000_T_6_1_6"].SS = D["S02000_T_6_1_6"].S;
                D["S01000_T_6_1_8"].SS = D["S02000_T_6_1_8"].S;
                D["S02000_T_6_1_8"].SS = D["S02000_T_6_1_8"].S;
                //課税取引金額計算書の明示の８％分
                D["S01000_T_6_1_10"].SS = ZenToHan(D["S02000_T_6_1_10"].S);
                // Both copies get the digits-only form, so "１，２３４" is stored as "1234". A null or
                // empty source becomes an empty string rather than null.
                D["S02000_T_6_1_10"].SS = ZenToHan(D["S02000_T_6_1_10"].S);
                //課税取引金額計算書の明示の引かれる税額
                D["S01000_T_6_1_11"].SS = D["S02000_T_6_1_11"].S;
                D["S02000_T_6_1_11"].SS = D["S02000_T_6_1_11"].S;
                //課税取引金額計算書の課税資産譲渡等の対価の額（税込）の計の合計額（税率６．３％適用分）
                D["S01000_T_6_1_12"].SS = ZenToHan(D["S02000_T_6_1_12"].S);
                D["S02000_T_6_1_12"].SS = ZenToHan(D["S02000_T_6_1_12"].S);
                //課税取引金額計算書の課税資産譲渡等の収入金額（税込）の合計額（税率６．３％適用分）
                D["S01000_T_6_1_13"].SS = ZenToHan(D["S02000_T_6_1_13"].S);
                D["S02000_T_6_1_13"].SS = ZenToHan(D["S02000_T_6_1_13"].S);
                //住所の郵便番号
                D["X_NOZEISHAZIPzip1"].SS = ZenToHan(D["X_NOZEISHAZIPzip1"].S);
                // Postal and phone parts lose hyphens and spaces as well, so "０３－" becomes "03".
                D["X_NOZEISHAZIPzip2"].SS = ZenToHan(D["X_NOZEISHAZIPzip2"].S);
                //住所の電話番号
                D["X_NOZEISHATELte11"].SS = ZenToHan(D["X_NOZEISHATELte11"].S);
                D["X_NOZEISHATELte12"].SS = ZenToHan(D["X_NOZEISHATELte12"].S);
                D["X_NOZEISHATELte13"].SS = ZenToHan(D["X_NOZEISHATELte13"].S);
                //事業者識別番号
                D["K01000_T_1_1_2"].SS = ZenToHan(D["K01000_T_1_1_2"].S);
                D["K01000_T_1_1_3"].SS = ZenToHan(D["K01000_T_1_1_3"].S);
                D["K01000_T_1_1_5"].SS = ZenToHan(D["K01000_T_1_1_5"].S);
                D["K01000_T_1_1_6"].SS = ZenToHan(D["K01000_T_1_1_6"].S);
                D["K01000_T_1_1_7"].SS = ZenToHan(D["K01000_T_1_1_7"].S);
                //代表者の電話番号
                D["X_DAIHYOTELtel1"].SS = ZenToHan(D["X_DAIHYOTELtel1"].S);
                D["X_DAIHYOTELtel2"].SS = ZenToHan(D["X_DAIHYOTELtel2"].S);
                D["X_DAIHYOTELtel3"].SS = ZenToHan(D["X_DAIHYOTELtel3"].S);
                //整理番号
                D["X_SEIRIBANGO"].SS = ZenToHan(D["X_SEIRIBANGO"].S);
                //税理士情報はシステムから取る
                ConfigManager c = ConfigManager.GetInstance();
                // The accountant fields come from the current settings and replace whatever the
                // old data held. Only the three phone parts are cut to digits.
                D["KZKIHO_T_1_1_3"].SS = c.Setting.ZeirishiHojinName;
                D["KZKIHO_T_1_1_4"].SS = c.Setting.ZeirishiKatagaki;
                D["KZKIHO_T_1_1_5"].SS = c.Setting.ZeirishiName;
                D["KZKIHO_T_1_1_6"].SS = ZenToHan(c.Setting.ZeirishiTel1);
                D["KZKIHO_T_1_1_7"].SS = ZenToHan(c.Setting.ZeirishiTel2);
                D["KZKIHO_T_1_1_8"].SS = ZenToHan(c.Setting.ZeirishiTel3);
                //課税期間の数字のフォーマット
                D["X_KAZEIKIKANFROMyy"].SS = String.Format("{0:F0}",
                    Convert.ToDecimal(D["X_KAZEIKIKANFROMyy"].S));
                // Each period part, including the one above, is parsed as a decimal and written
                // with no decimal places, so "04" becomes "4". A null value parses to 0 and is
                // written as "0". An empty or non-numeric string throws FormatException, which the
                // catch below wraps.
                D["X_KAZEIKIKANFROMmm"].SS = String.Format("{0:F0}",
                    Convert.ToDecimal(D["X_KAZEIKIKANFROMmm"].S));
                D["X_KAZEIKIKANFROMdd"].SS = String.Format("{0:F0}",
                    Convert.ToDecimal(D["X_KAZEIKIKANFROMdd"].S));
                D["X_KAZEIKIKANTOyy"].SS = String.Format("{0:F0}",
                    Convert.ToDecimal(D["X_KAZEIKIKANTOyy"].S)); 
                D["X_KAZEIKIKANTOmm"].SS = String.Format("{0:F0}",
                    Convert.ToDecimal(D["X_KAZEIKIKANTOmm"].S));
                D["X_KAZEIKIKANTOdd"].SS = String.Format("{0:F0}",
                    Convert.ToDecimal(D["X_KAZEIKIKANTOdd"].S));
                //控除対象の仕入の完成品への使用区分
                D["S01000_T_4_1_1"].SS = "個別対応";
                // The use-class labels and the disaster-loss labels below are set whatever the old
                // data held.
                D["S01000_T_4_1_2"].SS = "一括比例配分";
                D["S01000_T_4_1_3"].SS = "全額控除";
                //控除対象の災害損失の判定区分
                D["S02000_T_4_3_1"].SS = "有";
                D["S02000_T_4_3_2"].SS = "無";
                //スペースの変換
                D.EnumDataItemProc(new DataManager.DataItemCallBackProc(ConvertSpaceProc));
            }
            catch (Exception e)
            {
                // Every failure, parse errors included, is rethrown as a LambdaException that
                // keeps the original as its inner exception.
                throw new LambdaException("データ変換エラー <ConvertOld>", e);
            }
        }

        /// <summary>
        /// Always loads the standard, non-Yotei menu resource. DataTableCollection.Remove(string)
        /// throws ArgumentException when no MainMenu table exists, so a MainMenu table must already
        /// be in D.T. Copy gives a table that no DataSet owns, so it can be added.
        /// </summary>
        public static void ConvertMenu(DataManager D)
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            Stream s = asm.GetManifestResourceStream("Hand.Fendevio.Shohi26.MenuData.xml");
            MainMenuDataSet ds = new MainMenuDataSet();
            using (StreamReader sr = new StreamReader(s, Encoding.GetEncoding("UTF-8")))
                ds.ReadXml(sr);
            D.T.Tables.Remove("MainMenu");
            D.T.Tables.Add(ds.Tables["MainMenu"].Copy());
        }

        /// <summary>
        /// Narrows full-width characters with Strings.StrConv, then deletes every character that is
        /// not an ASCII digit. For example, "０９０－１２" narrows to "090-12" and ends as "09012".
        /// Letters, signs, decimal points and spaces are dropped too.
        /// </summary>
        private static string ZenToHan(string zenkaku_)
        {
            if (string.IsNullOrEmpty(zenkaku_))
            {
                return string.Empty;
            }
            Regex regex = new Regex("[^0-9]");
            return regex.Replace(Strings.StrConv(zenkaku_, VbStrConv.Narrow, 0), "");
        }

        /// <summary>
        /// Callback handed to D.EnumDataItemProc as the last step of Henkan. It replaces the item's
        /// value with the result of Utility.SpaceConvert.
        /// </summary>
        private static void ConvertSpaceProc(string key_, DataItem item_)
        {
            item_.SS = Utility.SpaceConvert(item_.S);
        }
    }
}
