/*
 * Fills the TS0400 form's heading flags, tax office name and taxpayer address block from shared X_
 * and K01000_ items. Field TS0400_T_1_1_6 acts as the switch. When it is zero, the reading,
 * address, postal code and phone fields are cleared; when it is nonzero, they are copied. The two
 * postal code parts are written only when Utility.DataFieldInputCheck returns true for them, and
 * otherwise they keep their current values.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35 {
	//現況申告書(TS0400)
	public class CalculateTS0400 : ICalculate {
		#region インタフェース
		public string FormName {
			get {
				return "TS0400";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_) {
			// 20.03.21 --ｽﾀｰﾄ
			// Ver.20以後提出用
			//    TS0400_T_1_1_1	提出区分見出し
			//    TS0400_T_1_1_21	税務署名
			//    TS0400_T_1_1_5	［納税者］見出し
			//    TS0400_T_1_1_9	納税者　住所又は所在地
			//    TS0400_T_1_1_10	郵便番号1
			//    TS0400_T_1_1_11	郵便番号2
			//    TS0400_T_1_1_12	住所（漢字）
			//    TS0400_T_1_1_13	電話1
			//    TS0400_T_1_1_14	電話2
			//    TS0400_T_1_1_15	電話3

			D["TS0400_T_1_1_1"].I = (D["TS0400_T_1_1_2"].I == 0 ? 0 : 5);           //提出区分見出し
			// The office name is copied without any condition, unlike the taxpayer block below.
			D["TS0400_T_1_1_21"].S = D["X_ZEIMUSHOzeimushoNM"].S;                    //e-Taxの所轄税務署名
			D["TS0400_T_1_1_5"].I = (D["TS0400_T_1_1_6"].I == 0 ? 0 : 5);           //見出し（納税者）
			D["TS0400_T_1_1_9"].S = (D["TS0400_T_1_1_6"].I == 0 ? "" : D["X_NOZEISHAADRKN"].S);     //納税者　住所又は所在地フリガナ
			if (Utility.DataFieldInputCheck(D, "TS0400_T_1_1_10")) {
				if (D["TS0400_T_1_1_6"].I != 0) {
					if (D["X_NOZEISHAZIPzip1"].S == "") {
						D["TS0400_T_1_1_10"].S = "";
					} else {
						D["TS0400_T_1_1_10"].S = D["X_NOZEISHAZIPzip1"].S;
					}
				} else {
					D["TS0400_T_1_1_10"].S = "";
				}
			}
			if (Utility.DataFieldInputCheck(D, "TS0400_T_1_1_11")) {
				if (D["TS0400_T_1_1_6"].I != 0) {
					if (D["X_NOZEISHAZIPzip2"].S == "") {
						D["TS0400_T_1_1_11"].S = "";
					} else {
						D["TS0400_T_1_1_11"].S = D["X_NOZEISHAZIPzip2"].S;
					}
				} else {
					D["TS0400_T_1_1_11"].S = "";
				}
			}
			D["TS0400_T_1_1_12"].S = (D["TS0400_T_1_1_6"].I == 0 ? "" : D["X_NOZEISHAADR"].S);        //納税者　住所又は所在地
			// The phone parts come from K01000 items 11, 12 and 71, while the address comes from
			// X_ items.
			D["TS0400_T_1_1_13"].S = (D["TS0400_T_1_1_6"].I == 0 ? "" : D["K01000_T_1_1_11"].S);    //電話1
			D["TS0400_T_1_1_14"].S = (D["TS0400_T_1_1_6"].I == 0 ? "" : D["K01000_T_1_1_12"].S);    //電話2
			D["TS0400_T_1_1_15"].S = (D["TS0400_T_1_1_6"].I == 0 ? "" : D["K01000_T_1_1_71"].S);    //電話3
		}
        #endregion インタフェース

        #region テーブル他変更
        #endregion テーブル他変更
    }
}
