/*
 * Fills the derived cells of the KZTMP1 form from the shared DataManager each time Calculate runs.
 * It first passes four items through Utility.DefaultGengoSet. It then copies tax office,
 * accountant and taxpayer details from the X_ keys into fixed header cells. Finally, for each of
 * the two selectable rows 6 and 7, it matches the chosen heading string and writes the matching
 * column captions and four numeric codes. Every result is written back into the same DataManager
 * passed in, so later readers of these keys see the new values.
 */
namespace Hand.Fendevio.Shohi26 {
	using System;
	using System.Windows.Forms;

	using Hand.Fendevio.Lambda;
	using Hand.Fendevio.Shohi26;

	public class CalculateKZTMP1 : ICalculate {

		public string FormName {
			get {return "KZTMP1";}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_) {
			try {

				// Each line reads the integer at one key and stores DefaultGengoSet's result in
				// the key beside it: 4 to 3, 6 to 5, 10 to 9 and 36 to 35.
				D["KZTMP1_T_1_1_3"].C = Utility.DefaultGengoSet(D["KZTMP1_T_1_1_4"].I);
				D["KZTMP1_T_1_1_5"].C = Utility.DefaultGengoSet(D["KZTMP1_T_1_1_6"].I);
				D["KZTMP1_T_1_1_9"].C = Utility.DefaultGengoSet(D["KZTMP1_T_1_1_10"].I);
				D["KZTMP1_T_1_1_35"].C = Utility.DefaultGengoSet(D["KZTMP1_T_1_1_36"].I);
				

				// A fixed suffix is appended to the tax office name, so an empty name still leaves
				// the suffix alone in the cell.
				D["KZTMP1_T_1_1_39"].S = D["X_ZEIMUSHOzeimushoNM"].S + "税務署長";
				// An X_ZEIRISHIKBN of 0 shows the accountant's own name, and any other value shows
				// the office name; cell 15 below always gets the office name.
				D["KZTMP1_T_1_1_14"].S = D["X_ZEIRISHIKBN"].C == 0 ? D["X_ZEIRISHINM"].S : D["X_ZEIRISHIJIMUSYONM"].S;
				D["KZTMP1_T_1_1_15"].S = D["X_ZEIRISHIJIMUSYONM"].S;
				D["KZTMP1_T_1_1_16"].S = D["X_ZEIRISHIADR"].S;
				D["KZTMP1_T_1_1_17"].S = D["X_ZEIRISHITELtel1"].S;
				D["KZTMP1_T_1_1_18"].S = D["X_ZEIRISHITELtel2"].S;
				D["KZTMP1_T_1_1_19"].S = D["X_ZEIRISHITELtel3"].S;
				
				// Cells 20 to 27 repeat name, address, three phone parts, membership, branch and
				// number, whatever the KBN choice above.
				D["KZTMP1_T_1_1_20"].S = D["X_ZEIRISHINM"].S;
				D["KZTMP1_T_1_1_21"].S = D["X_ZEIRISHIADR"].S;
				D["KZTMP1_T_1_1_22"].S = D["X_ZEIRISHITELtel1"].S;
				D["KZTMP1_T_1_1_23"].S = D["X_ZEIRISHITELtel2"].S;
				D["KZTMP1_T_1_1_24"].S = D["X_ZEIRISHITELtel3"].S;
				D["KZTMP1_T_1_1_25"].S = D["X_ZEIRISHISYOZOKU"].S;
				D["KZTMP1_T_1_1_26"].S = D["X_ZEIRISHISHIBU"].S;
				D["KZTMP1_T_1_1_27"].S = D["X_ZEIRISHINumber"].S;

				// The requester name comes from CalculateKZDAIR, while the address and phone parts
				// beside it are plain copies.
				D["KZTMP1_T_1_1_30"].S = CalculateKZDAIR.GetIraishaSimei(D);
				D["KZTMP1_T_1_1_31"].S = D["X_NOZEISHAADR"].S;
				D["KZTMP1_T_1_1_32"].S = D["X_NOZEISHATELte11"].S;
				D["KZTMP1_T_1_1_33"].S = D["X_NOZEISHATELte12"].S;
				D["KZTMP1_T_1_1_34"].S = D["X_NOZEISHATELte13"].S;

				// With i = 0 the loop handles row 6 and fills T_8_1_1 to T_8_1_4; with i = 1 it
				// handles row 7 and fills T_8_2_1 to T_8_2_4.
				for(int i=0; i <= 1; i++) {
					string sk, si, us;
					int nk, nl, nm, no;
					// Matching is by exact string, so a heading not listed here, including an
					// empty one, takes the default branch, which blanks all three captions and
					// zeroes all four codes.
					switch(D["KZTMP1_T_" + Convert.ToString(6 + i) + "_1_1"].S) {
						case "１　自ら作成記入した帳簿書類に記載されている事項":
							sk = "帳簿書類の名称";
							si = "作成記入の基礎となった書類等";
							us = "";
							nk = 1;
							nl = 1;
							nm = 1;
							no = 0;
							break;
						case "２　提示を受けた帳簿書類（備考欄の帳簿書類を除く。）に記載されている事項":
							sk = "帳簿書類の名称";
							si = "備考";
							us = "";
							nk = 2;
							nl = 1;
							nm = 2;
							no = 0;
							break;
						case "３　計算し、整理した主な事項(1)":
							sk = "区分";
							si = "事項";
							us = "備考";
							nk = 3;
							nl = 2;
							nm = 3;
							no = 1;
							break;
						case "３　計算し、整理した主な事項(2)":
							// Environment.NewLine forces the long caption onto two lines in the
							// cell.
							sk = "(1)のうち顕著な増減事" + Environment.NewLine + "項";
							si = "増減理由";
							us = "";
							nk = 4;
							nl = 3;
							nm = 4;
							no = 0;
							break;
						case "３　計算し、整理した主な事項(3)":
							sk = "(1)のうち会計処理方法" + Environment.NewLine + "に変更等があった事項";
							si = "変更等の理由";
							us = "";
							nk = 5;
							nl = 4;
							nm = 5;
							no = 0;
							break;
						case "４　相談に応じた事項":
							sk = "事項";
							si = "相談の要旨";
							us = "";
							nk = 6;
							nl = 5;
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

					// Example: if row 7 holds the (1) heading, then i = 1 writes its three
					// captions to T_7_1_2, T_7_2_2 and T_7_3_2, and writes 3, 2, 3, 1 to T_8_2_1
					// through T_8_2_4.
					D["KZTMP1_T_" + Convert.ToString(6 + i) + "_1_2"].S = sk;
					D["KZTMP1_T_" + Convert.ToString(6 + i) + "_2_2"].S = si;
					D["KZTMP1_T_" + Convert.ToString(6 + i) + "_3_2"].S = us;
					D["KZTMP1_T_8_" + Convert.ToString(1 + i) + "_1"].I = nk;
					D["KZTMP1_T_8_" + Convert.ToString(1 + i) + "_2"].I = nl;
					D["KZTMP1_T_8_" + Convert.ToString(1 + i) + "_3"].I = nm;
					D["KZTMP1_T_8_" + Convert.ToString(1 + i) + "_4"].I = no;

				}
			} catch(Exception e_) {
				throw e_;
			}
		}
	}
}
