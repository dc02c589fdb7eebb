/*
 * Fills the derived cells of the KZTMP2 form from the shared DataManager on each Calculate call.
 * Four items are passed through Utility.DefaultGengoSet. Tax office, accountant and taxpayer
 * details are copied from X_ keys into header cells. For the two selectable rows 6 and 7, the
 * chosen heading string then sets three column captions and four codes. All writes go back into
 * the passed DataManager.
 */
namespace Hand.Fendevio.Shohi26 {
	using System;
	using System.Windows.Forms;

	using Hand.Fendevio.Lambda;
	using Hand.Fendevio.Shohi26;

	public class CalculateKZTMP2 : ICalculate {

		public string FormName {
			get {return "KZTMP2";}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_) {
			try {

				// Each source integer (4, 6, 10, 36) is converted by DefaultGengoSet into the cell
				// numbered one lower, or one higher for 36 into 35.
				D["KZTMP2_T_1_1_3"].C = Utility.DefaultGengoSet(D["KZTMP2_T_1_1_4"].I);
				D["KZTMP2_T_1_1_5"].C = Utility.DefaultGengoSet(D["KZTMP2_T_1_1_6"].I);
				D["KZTMP2_T_1_1_9"].C = Utility.DefaultGengoSet(D["KZTMP2_T_1_1_10"].I);
				D["KZTMP2_T_1_1_35"].C = Utility.DefaultGengoSet(D["KZTMP2_T_1_1_36"].I);
				

				D["KZTMP2_T_1_1_39"].S = D["X_ZEIMUSHOzeimushoNM"].S + "税務署長";
				// A KBN of 0 selects the accountant's own name, and any other value selects the
				// office name.
				D["KZTMP2_T_1_1_14"].S = D["X_ZEIRISHIKBN"].C == 0 ? D["X_ZEIRISHINM"].S : D["X_ZEIRISHIJIMUSYONM"].S;
				D["KZTMP2_T_1_1_15"].S = D["X_ZEIRISHIJIMUSYONM"].S;
				D["KZTMP2_T_1_1_16"].S = D["X_ZEIRISHIADR"].S;
				D["KZTMP2_T_1_1_17"].S = D["X_ZEIRISHITELtel1"].S;
				D["KZTMP2_T_1_1_18"].S = D["X_ZEIRISHITELtel2"].S;
				D["KZTMP2_T_1_1_19"].S = D["X_ZEIRISHITELtel3"].S;
				
				// These cells always carry the accountant's personal details, independent of the
				// KBN choice for cell 14.
				D["KZTMP2_T_1_1_20"].S = D["X_ZEIRISHINM"].S;
				D["KZTMP2_T_1_1_21"].S = D["X_ZEIRISHIADR"].S;
				D["KZTMP2_T_1_1_22"].S = D["X_ZEIRISHITELtel1"].S;
				D["KZTMP2_T_1_1_23"].S = D["X_ZEIRISHITELtel2"].S;
				D["KZTMP2_T_1_1_24"].S = D["X_ZEIRISHITELtel3"].S;
				D["KZTMP2_T_1_1_25"].S = D["X_ZEIRISHISYOZOKU"].S;
				D["KZTMP2_T_1_1_26"].S = D["X_ZEIRISHISHIBU"].S;
				D["KZTMP2_T_1_1_27"].S = D["X_ZEIRISHINumber"].S;

				// Only the requester name is derived, via CalculateKZDAIR; the remaining taxpayer
				// cells are direct copies.
				D["KZTMP2_T_1_1_30"].S = CalculateKZDAIR.GetIraishaSimei(D);
				D["KZTMP2_T_1_1_31"].S = D["X_NOZEISHAADR"].S;
				D["KZTMP2_T_1_1_32"].S = D["X_NOZEISHATELte11"].S;
				D["KZTMP2_T_1_1_33"].S = D["X_NOZEISHATELte12"].S;
				D["KZTMP2_T_1_1_34"].S = D["X_NOZEISHATELte13"].S;

				// Row 6 (i = 0) feeds T_8_1_1 to T_8_1_4, and row 7 (i = 1) feeds T_8_2_1 to
				// T_8_2_4.
				for(int i=0; i <= 1; i++) {
					string sk, si, us;
					int nk, nl, nm, no;
					// An unmatched or empty heading takes the default branch, which leaves all
					// captions blank and all codes 0.
					switch(D["KZTMP2_T_" + Convert.ToString(6 + i) + "_1_1"].S) {
						// For headings 1 to 5 the second code equals the first; the two headings
						// without a left caption set it to 0.
						case "１　相談を受けた事項":
							sk = "事項";
							si = "相談の要旨";
							us = "";
							nk = 1;
							nl = 1;
							nm = 1;
							no = 0;
							break;
						case "２　審査に当たって提示を受けた帳簿書類":
							sk = "帳簿書類の名称";
							si = "確認した内容";
							us = "";
							nk = 2;
							nl = 2;
							nm = 2;
							no = 0;
							break;
						// This is the only heading with a third caption, and the only one whose
						// fourth code is 1.
						case "３　審査した主な事項(1)":
							sk = "区分";
							si = "事項";
							us = "備考";
							nk = 3;
							nl = 3;
							nm = 3;
							no = 1;
							break;
						case "３　審査した主な事項(2)":
							sk = "(1)のうち顕著な増減事" + Environment.NewLine + "項";
							si = "増減理由";
							us = "";
							nk = 4;
							nl = 4;
							nm = 4;
							no = 0;
							break;
						case "３　審査した主な事項(3)":
							sk = "(1)のうち会計処理方法" + Environment.NewLine + "に変更等があった事項";
							si = "変更等の理由";
							us = "";
							nk = 5;
							nl = 5;
							nm = 5;
							no = 0;
							break;
						case "４　審査結果":
							sk = "";
							si = "審査結果";
							us = "";
							nk = 6;
							nl = 0;
							nm = 6;
							no = 0;
							break;
						case "５　その他":
							sk = "";
							si = "その他";
							us = "";
							nk = 7;
							nl = 0;
							nm = 7;
							no = 0;
							break;
						default:
							sk = "";
							si = "";
							us = "";
							nk = 0;
							nl = 0;
							nm = 0;
							no = 0;
							break;
					}

					// Example: row 6 set to the review-result heading writes an empty first
					// caption and 6, 0, 6, 0 to T_8_1_1 through T_8_1_4.
					D["KZTMP2_T_" + Convert.ToString(6 + i) + "_1_2"].S = sk;
					D["KZTMP2_T_" + Convert.ToString(6 + i) + "_2_2"].S = si;
					D["KZTMP2_T_" + Convert.ToString(6 + i) + "_3_2"].S = us;
					D["KZTMP2_T_8_" + Convert.ToString(1 + i) + "_1"].I = nk;
					D["KZTMP2_T_8_" + Convert.ToString(1 + i) + "_2"].I = nl;
					D["KZTMP2_T_8_" + Convert.ToString(1 + i) + "_3"].I = nm;
					D["KZTMP2_T_8_" + Convert.ToString(1 + i) + "_4"].I = no;

				}
			} catch(Exception e_) {
				throw e_;
			}
		}
	}
}
