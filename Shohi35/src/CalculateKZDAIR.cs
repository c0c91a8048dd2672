/*
 * Fills the derived fields of the KZDAIR form in a DataManager from the form's own inputs and from
 * shared X_ and K01000_ items. Calculate writes the heading flags, the tax office and tax
 * accountant details, the applicant block and two period date groups. It then turns seven era-name
 * strings into era numbers with Utility.GengoNo. The date parts depend on KZDAIR_T_5_3_1, and any
 * part whose attribute is Permanent is skipped, so a value fixed there survives recalculation.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi35 {
    public class CalculateKZDAIR : ICalculate {
		public static string GetIraishaSimei(DataManager D) {
			string ret = string.Empty;

			try {
				Row Row_ = new Row();
				Cell Cell_ = new Cell();
				Cell_.MaxInt = 60;
				ret = Row_.LimitInputCheckStr(Cell_, D["X_NOZEISHANM"].S + "　" + D["X_DAIHYONM"].S);
			} catch { }

			return ret;
		}

		#region インタフェース
		public string FormName {
			get {
				return "KZDAIR";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_) {
			// 20.03.12 --ｽﾀｰﾄ
			// Ver.20以後提出用
			D["KZDAIR_T_1_1_1"].C = D["KZDAIR_T_1_1_2"].C != 0 ? 5 : 0;             //提出区分見出し
			D["KZDAIR_T_1_1_5"].S = D["X_ZEIMUSHOzeimushoNM"].S + "税務署長";          //税務署長
			// When X_ZEIRISHIKBN is 0 this takes the accountant's own name, and for any other
			// value it takes the office name. Field 18 below uses the same switch to choose its
			// number, so the two fields must change together.
			D["KZDAIR_T_1_1_6"].S = (D["X_ZEIRISHIKBN"].C == 0) ? D["X_ZEIRISHINM"].S : D["X_ZEIRISHIJIMUSYONM"].S;
			D["KZDAIR_T_1_1_7"].S = D["X_ZEIRISHIJIMUSYONM"].S;
			D["KZDAIR_T_1_1_8"].S = D["X_ZEIRISHIADR"].S;
			D["KZDAIR_T_1_1_9"].S = D["X_ZEIRISHITELtel1"].S;
			D["KZDAIR_T_1_1_10"].S = D["X_ZEIRISHITELtel2"].S;
			D["KZDAIR_T_1_1_11"].S = D["X_ZEIRISHITELtel3"].S;
			D["KZDAIR_T_1_1_16"].S = D["X_ZEIRISHISYOZOKU"].S;
			D["KZDAIR_T_1_1_17"].S = D["X_ZEIRISHISHIBU"].S;
			D["KZDAIR_T_1_1_18"].S = (D["X_ZEIRISHIKBN"].C == 0) ? D["X_ZEIRISHINumber"].S : D["X_ZEIRISHIHOJINNumber"].S;

			D["KZDAIR_T_2_1_2"].C = D["KZDAIR_T_2_1_3"].C != 0 ? 5 : 0;             //提出者見出し
			D["KZDAIR_T_2_1_6"].S = GetIraishaSimei(D);               //申請者の氏名又は名称
			D["KZDAIR_T_2_1_7"].S = D["X_NOZEISHAADR"].S;            //納税者の住所
			D["KZDAIR_T_2_1_8"].S = D["X_NOZEISHATELte11"].S;           //納税者の電話番号
			D["KZDAIR_T_2_1_9"].S = D["X_NOZEISHATELte12"].S;           //納税者の電話番号
			D["KZDAIR_T_2_1_10"].S = D["X_NOZEISHATELte13"].S;           //納税者の電話番号

			D["KZDAIR_T_5_3_102"].S = (D["KZDAIR_T_5_3_1"].C == 1) ? D["K01000_T_1_1_60"].S : "";

			// When KZDAIR_T_5_3_1 is 1, the start date copies the year, month and day from
			// X_KAZEIKIKANFROM. Otherwise all three parts are set to 0. In both cases a part
			// marked Permanent keeps its value.
			if (D["KZDAIR_T_5_3_1"].I == 1) {
				if (D["KZDAIR_T_5_3_3"].A != FieldAttribute.Permanent) {
					D["KZDAIR_T_5_3_3"].I = D["X_KAZEIKIKANFROMyy"].I;
				}
				if (D["KZDAIR_T_5_3_4"].A != FieldAttribute.Permanent) {
					D["KZDAIR_T_5_3_4"].I = D["X_KAZEIKIKANFROMmm"].I;
				}
				if (D["KZDAIR_T_5_3_5"].A != FieldAttribute.Permanent) {
					D["KZDAIR_T_5_3_5"].I = D["X_KAZEIKIKANFROMdd"].I;
				}
			} else {
				if (D["KZDAIR_T_5_3_3"].A != FieldAttribute.Permanent) {
					D["KZDAIR_T_5_3_3"].I = 0;
				}
				if (D["KZDAIR_T_5_3_4"].A != FieldAttribute.Permanent) {
					D["KZDAIR_T_5_3_4"].I = 0;
				}
				if (D["KZDAIR_T_5_3_5"].A != FieldAttribute.Permanent) {
					D["KZDAIR_T_5_3_5"].I = 0;
				}
			}

			// The end date follows the start-date rules, using K01000_T_1_1_61 and X_KAZEIKIKANTO.
			D["KZDAIR_T_5_3_106"].S = (D["KZDAIR_T_5_3_1"].C == 1) ? D["K01000_T_1_1_61"].S : "";
			if (D["KZDAIR_T_5_3_1"].I == 1) {
				if (D["KZDAIR_T_5_3_7"].A != FieldAttribute.Permanent) {
					D["KZDAIR_T_5_3_7"].I = D["X_KAZEIKIKANTOyy"].I;
				}
				if (D["KZDAIR_T_5_3_8"].A != FieldAttribute.Permanent) {
					D["KZDAIR_T_5_3_8"].I = D["X_KAZEIKIKANTOmm"].I;
				}
				if (D["KZDAIR_T_5_3_9"].A != FieldAttribute.Permanent) {
					D["KZDAIR_T_5_3_9"].I = D["X_KAZEIKIKANTOdd"].I;
				}
			} else {
				if (D["KZDAIR_T_5_3_7"].A != FieldAttribute.Permanent) {
					D["KZDAIR_T_5_3_7"].I = 0;
				}
				if (D["KZDAIR_T_5_3_8"].A != FieldAttribute.Permanent) {
					D["KZDAIR_T_5_3_8"].I = 0;
				}
				if (D["KZDAIR_T_5_3_9"].A != FieldAttribute.Permanent) {
					D["KZDAIR_T_5_3_9"].I = 0;
				}
			}

			//選択時に対応した元号項目に出力できるよう出力用項目に設定する
			D["KZDAIR_T_5_1_2"].C = Utility.GengoNo(D["KZDAIR_T_5_1_102"].S);		//※03.課税期間Fr(新) 西暦･和暦
			D["KZDAIR_T_5_2_2"].C = Utility.GengoNo(D["KZDAIR_T_5_2_102"].S);		//※03.課税期間To(新) 西暦･和暦
			D["KZDAIR_T_5_2_6"].C = Utility.GengoNo(D["KZDAIR_T_5_2_106"].S);		//"税務署長に申請する場合に選択された消費税課税期間終了の日（「令和」〜で記載）";
			D["KZDAIR_T_5_3_2"].C = Utility.GengoNo(D["KZDAIR_T_5_3_102"].S);		//※04．課税期間Fr(新) 西暦･和暦
			D["KZDAIR_T_5_3_6"].C = Utility.GengoNo(D["KZDAIR_T_5_3_106"].S);		//"税務署長に申請する場合に選択された消費税課税期間終了の日（「令和」〜で記載）";
			D["KZDAIR_T_5_4_2"].C = Utility.GengoNo(D["KZDAIR_T_5_4_102"].S);		//"税務署長に申請する場合に選択された消費税課税期間終了の日（「令和」〜で記載）";
			D["KZDAIR_T_5_4_6"].C = Utility.GengoNo(D["KZDAIR_T_5_4_106"].S);		//"税務署長に申請する場合に選択された消費税課税期間終了の日（「令和」〜で記載）";
		}
		#endregion
		/// <summary>
		/// Assigns the new attribute unless the item is Permanent and the new value is Possible; in
		/// that case the item stays Permanent. Every other combination overwrites the attribute.
		/// </summary>
		private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_) {
            if ((Item_.A == FieldAttribute.Permanent) && (Value_ == FieldAttribute.Possible)) {
                return;
            } else {
                Item_.A = Value_;
            }
        }
	}
}
