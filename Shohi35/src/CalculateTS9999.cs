/*
 * Derives label text and field attributes for the TS9999 form from four selection inputs: 24 and
 * 25 (trade name and office location), and 26 and 27 (alias or former name, and head office
 * location). The same rules run twice: once for the before-change fields 28 to 35 and once for the
 * after-change fields 36 to 43. When a field's selection is off, the field is set to Disable and
 * emptied. When its selection is on, the field becomes Input and keeps its text.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35 {
	//納税地異動/変更届出書
	public class CalculateTS9999 : ICalculate {
        #region インタフェース
        public string FormName {
			get {
				return "TS9999";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_) {
			// 20.03.21 --ｽﾀｰﾄ
			// Ver.20以後提出用
			D["TS9999_T_1_1_1"].I = (D["TS9999_T_1_1_2"].I == 0 ? 0 : 5);           //提出区分見出し
			D["TS9999_T_1_1_20"].I = (D["TS9999_T_1_1_21"].I == 0 ? 0 : 5);           //手数料納付見出し
			D["TS9999_T_1_1_28"].S = (D["TS9999_T_1_1_24"].I == 0 ? "" : "屋　　　　号");    //ラジオ選択の時、付箋ラベルに出力する
			D["TS9999_T_1_1_29"].S = (D["TS9999_T_1_1_25"].I == 0 ? "" : "事務所所在地");    //ラジオ選択の時、付箋ラベルに出力する
			// Field 26 is tested before field 27, so when both are 1 the label is 通称又は旧姓. If
			// either is nonzero but neither equals 1, no branch runs and field 30 keeps its
			// previous text.
			if ((D["TS9999_T_1_1_26"].I == 0) && (D["TS9999_T_1_1_27"].I == 0)) {
				D["TS9999_T_1_1_30"].S = "";                                                 //選択されていないときは非表示
			} else if (D["TS9999_T_1_1_26"].I == 1) {
				D["TS9999_T_1_1_30"].S = "通称又は旧姓";   //ラジオ選択の時、付箋ラベルに出力する
			} else if (D["TS9999_T_1_1_27"].I == 1) {
				D["TS9999_T_1_1_30"].S = "本店所在地";      //ラジオ選択の時、付箋ラベルに出力する
			}

			//異動前欄
			//住所
			if ((D["TS9999_T_1_1_24"].I == 0) && (D["TS9999_T_1_1_25"].I == 0)) {
				D["TS9999_T_1_1_31"].A = FieldAttribute.Disable;				//選択されてない
				D["TS9999_T_1_1_31"].S = "";
			} else {
				D["TS9999_T_1_1_31"].A = FieldAttribute.Input;				//選択された
			}
			//住所 屋号
			if (D["TS9999_T_1_1_24"].I == 0) {
				D["TS9999_T_1_1_32"].A = FieldAttribute.Disable;				//選択されてない
				D["TS9999_T_1_1_32"].S = "";
			} else {
				D["TS9999_T_1_1_32"].A = FieldAttribute.Input;				//選択された
			}
			//事務所所在地
			if (D["TS9999_T_1_1_25"].I == 0) {
				D["TS9999_T_1_1_33"].A = FieldAttribute.Disable;				//選択されてない
				D["TS9999_T_1_1_33"].S = "";
			} else {
				D["TS9999_T_1_1_33"].A = FieldAttribute.Input;				//選択された
			}
			//旧姓
			if ((D["TS9999_T_1_1_26"].I == 0) && (D["TS9999_T_1_1_27"].I == 0)) {
				D["TS9999_T_1_1_34"].A = FieldAttribute.Disable;				//選択されてない
				D["TS9999_T_1_1_34"].S = "";
			} else {
				D["TS9999_T_1_1_34"].A = FieldAttribute.Input;				//選択された
			}
			//付箋ラベル
			if ((D["TS9999_T_1_1_26"].I == 0) && (D["TS9999_T_1_1_27"].I == 0)) {
				D["TS9999_T_1_1_35"].A = FieldAttribute.Disable;				//選択されてない
				D["TS9999_T_1_1_35"].S = "";
			} else {
				D["TS9999_T_1_1_35"].A = FieldAttribute.Input;				//選択された
			}

			//異動後欄
			//住所 屋号
			D["TS9999_T_1_1_36"].S = (D["TS9999_T_1_1_24"].I == 0 ? "" : "屋　　　　号");    //ラジオ選択の時、付箋ラベルに出力する
			//事務所所在地
			D["TS9999_T_1_1_37"].S = (D["TS9999_T_1_1_25"].I == 0 ? "" : "事務所所在地");    //ラジオ選択の時、付箋ラベルに出力する
			//付箋ラベル
			if ((D["TS9999_T_1_1_26"].I == 0) && (D["TS9999_T_1_1_27"].I == 0)) {
				D["TS9999_T_1_1_38"].S = "";                                                 //選択されていないときは非表示
			} else if (D["TS9999_T_1_1_26"].I == 1) {
				D["TS9999_T_1_1_38"].S = "通称又は旧姓";   //ラジオ選択の時、付箋ラベルに出力する
			} else if (D["TS9999_T_1_1_27"].I == 1) {
				D["TS9999_T_1_1_38"].S = "本店所在地";      //ラジオ選択の時、付箋ラベルに出力する
			}

			//住所
			if ((D["TS9999_T_1_1_24"].I == 0) && (D["TS9999_T_1_1_25"].I == 0)) {
				D["TS9999_T_1_1_39"].A = FieldAttribute.Disable;				//選択されてない
				D["TS9999_T_1_1_39"].S = "";
			} else {
				D["TS9999_T_1_1_39"].A = FieldAttribute.Input;				//選択された
			}
			//住所 屋号
			if (D["TS9999_T_1_1_24"].I == 0) {
				D["TS9999_T_1_1_40"].A = FieldAttribute.Disable;				//選択されてない
				D["TS9999_T_1_1_40"].S = "";
			} else {
				D["TS9999_T_1_1_40"].A = FieldAttribute.Input;				//選択された
			}
			//事務所所在地
			if (D["TS9999_T_1_1_25"].I == 0) {
				D["TS9999_T_1_1_41"].A = FieldAttribute.Disable;				//選択されてない
				D["TS9999_T_1_1_41"].S = "";
			} else {
				D["TS9999_T_1_1_41"].A = FieldAttribute.Input;				//選択された
			}
			//旧姓
			if ((D["TS9999_T_1_1_26"].I == 0) && (D["TS9999_T_1_1_27"].I == 0)) {
				D["TS9999_T_1_1_42"].A = FieldAttribute.Disable;				//選択されてない
				D["TS9999_T_1_1_42"].S = "";
			} else {
				D["TS9999_T_1_1_42"].A = FieldAttribute.Input;				//選択された
			}
			//付箋ラベル
			if ((D["TS9999_T_1_1_26"].I == 0) && (D["TS9999_T_1_1_27"].I == 0)) {
				D["TS9999_T_1_1_43"].A = FieldAttribute.Disable;				//選択されてない
				D["TS9999_T_1_1_43"].S = "";
			} else {
				D["TS9999_T_1_1_43"].A = FieldAttribute.Input;				//選択された
			}
		}
		#endregion
	}
}
