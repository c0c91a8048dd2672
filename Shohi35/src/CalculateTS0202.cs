/*
 * Derives two heading flags of the TS0202 form. Each is 5 when its paired input field is nonzero
 * and 0 otherwise, and any exception is rethrown unchanged.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35 {
	//課事業者届出書(TS0202)
	public class CalculateTS0202 : ICalculate {
		#region インタフェース
		public string FormName {
			get {
				return "TS0202";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_) {
			try {
				//20.03.21 --ｽﾀｰﾄ
				//Ver.20以後提出用
				D["TS0202_T_1_1_1"].I = (D["TS0202_T_1_1_2"].I == 0 ? 0 : 5);           //◆提出区分見出し
				/* 事業者に応じた応答欄見出し改正（20.10.xx） */
				D["TS0202_T_1_1_5"].I = (D["TS0202_T_1_1_6"].I == 0 ? 0 : 5);           //◆1項目めの見出し出力する
			} catch {
				throw;
			}
		}
        #endregion
        #region テーブル他変更
        #endregion テーブル他変更
    }
}
