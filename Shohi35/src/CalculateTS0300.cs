/*
 * Derives three adjustment-column heading flags of the TS0300 form. Each is set to 5 when its
 * paired input field is nonzero and to 0 when it is zero.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35 {
    //新設？分割？合併？発生事業者届出書(TS0300)
    public class CalculateTS0300 : ICalculate {
		#region インタフェース
		public string FormName {
			get {
				return "TS0300";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_) {
			//20.03.21 --ｽﾀｰﾄ
			//Ver.20以後提出用
			D["TS0300_T_1_1_1"].I = (D["TS0300_T_1_1_2"].I == 0 ? 0 : 5);           //調整欄見出し表示
			D["TS0300_T_1_1_5"].I = (D["TS0300_T_1_1_6"].I == 0 ? 0 : 5);           //調整欄見出し表示
			D["TS0300_T_1_1_9"].I = (D["TS0300_T_1_1_10"].I == 0 ? 0 : 5);           //調整欄見出し表示
		}
		#endregion インタフェース

		#region テーブル他変更
		#endregion テーブル他変更
	}
}
