/*
 * Sets the heading flags of the TS0103 form in a DataManager. Each heading field becomes 5 when
 * its paired input is nonzero and 0 when it is zero. Field 18 gets the era that Utility.GetGengo
 * derives from the date string in field 19. Any exception is rethrown unchanged.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35 {
	//課事業者選択届出書(TS0103)
	public class CalculateTS0103 : ICalculate {
		#region インタフェース
		public string FormName {
			get {
				return "TS0103";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_) {
			try {
				// 20.03.12 --ｽﾀｰﾄ
				// Ver.20以後提出用
				D["TS0103_T_1_1_1"].I = (D["TS0103_T_1_1_2"].I == 0 ? 0 : 5);        //提出区分見出し
				D["TS0103_T_1_1_11"].I = (D["TS0103_T_1_1_12"].I == 0 ? 0 : 5);        //［納稅地］見出し
				// The cast to int is needed because Utility.GetGengo does not return an int here.
				D["TS0103_T_1_1_18"].I = (int)Utility.GetGengo(D["TS0103_T_1_1_19"].S);    //和暦元号範囲指定月日
				/* 事業者に応じた応答欄見出し改正（20.10.xx） */
				D["TS0103_T_1_1_29"].I = (D["TS0103_T_1_1_30"].I == 0 ? 0 : 5);         //◆1項目めの見出し出力する
				D["TS0103_T_1_1_33"].I = (D["TS0103_T_1_1_34"].I == 0 ? 0 : 5);         //◆2項目めの見出し出力する
				D["TS0103_T_1_1_41"].I = (D["TS0103_T_1_1_42"].I == 0 ? 0 : 5);         //◆3項目めの見出し出力する
				D["TS0103_T_1_1_53"].I = (D["TS0103_T_1_1_54"].I == 0 ? 0 : 5);         //◆4項目めの見出し出力する
				D["TS0103_T_1_1_58"].I = (D["TS0103_T_1_1_59"].I == 0 ? 0 : 5);         //◆5項目めの見出し出力する
			} catch {
				throw;
			}
		}
		#endregion

		#region テーブル他変更
		#endregion テーブル他変更
	}
}
