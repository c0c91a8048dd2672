/*
 * Recomputes form KYOTEI in the shared DataManager. It sets the return-kind code to 27, fills the
 * display name slots from the corporate/individual switch, and converts era strings to codes. It
 * then counts the months of a period and sorts the per-month average into a class code and a
 * count. The month count and class code are recomputed only while their fields carry
 * CalculateAttribute; otherwise their present values are kept.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 個別項目計算処理クラス
    /// </summary>
    public class CalculateKYOTEI : ICalculate
    {
        #region プロパティ
        /// <summary>
        /// 該当フォームクラス（処理クラス）を特定するための名称
        /// ※必ず定義すること
        /// </summary>
        public string FormName
        {
            get { return "KYOTEI"; }
        }
        #endregion

        #region メソッド

        public void Calculate(Hand.Fendevio.Lambda.DataManager D, System.EventArgs eventArgs_)
        {
            D["X_SHINKOKUKBNkubunCD"].C = 27; // 申告区分コード

            //共通項目表示制御
            if (D["K01000_T_1_1_28"].C == 0)
            { //法人の場合
                D["X_NOZEISHAYAGOKN"].S = "";
                D["X_NOZEISHAYAGO"].S = "";
                D["X_NOZEISHANMKN"].S = D["K01000_T_1_1_8"].S;
                D["X_NOZEISHANM"].S = D["K01000_T_1_1_9"].S;
                D["X_DAIHYONMKN"].S = D["K01000_T_1_1_11"].S;
                D["X_DAIHYONM"].S = D["K01000_T_1_1_12"].S;
            }
            else
            {
                D["X_NOZEISHAYAGOKN"].S = D["K01000_T_1_1_8"].S;
                D["X_NOZEISHAYAGO"].S = D["K01000_T_1_1_9"].S;
                D["X_NOZEISHANMKN"].S = D["K01000_T_1_1_11"].S;
                D["X_NOZEISHANM"].S = D["K01000_T_1_1_12"].S;
                D["X_DAIHYONMKN"].S = "";
                D["X_DAIHYONM"].S = "";

            }

            D["X_KAZEIKIKANFROMera"].C = Utility.GengoNo(D["K01000_T_1_1_60"].S); // 平or令の値取得
            D["X_KAZEIKIKANTOera"].C = Utility.GengoNo(D["K01000_T_1_1_61"].S); // 平or令の値取得
            UtilityShohi.SetKazeiKikan(D);
            // The two era codes stored here are compared by the month count below, so they must be
            // set first.
            D["K01000_T_3_1_1"].C = Utility.GengoNo(D["K01000_T_1_1_65"].S); // 平or令の値取得
            D["K01000_T_3_1_5"].C = Utility.GengoNo(D["K01000_T_1_1_66"].S); // 平or令の値取得

            // 月数
            decimal CT月数;
            CT月数 = 0;
            if (D["K01000_T_3_1_9"].A == FieldAttribute.CalculateAttribute)
            {
                CT月数 = D["K01000_T_3_1_6"].C;
                if (D["K01000_T_3_1_1"].C != D["K01000_T_3_1_5"].C) { CT月数 = CT月数 + 30; }
                // The from date is read as T_3_1_1 to T_3_1_4 and the to date as T_3_1_5 to
                // T_3_1_8. Example: 5/4/1 to 6/3/31 gives (6 - 5) × 12 + (3 - 4) = 11.
                CT月数 = (CT月数 - D["K01000_T_3_1_2"].C) * 12 + (D["K01000_T_3_1_7"].C - D["K01000_T_3_1_3"].C);
                if (D["K01000_T_3_1_8"].C != 0)
                { // 該当する場合のみ計算する
                    // One month is added when the end day reaches the start day, and a negative
                    // result is floored to 0. An end day of 0 gives a count of 0.
                    D["K01000_T_3_1_9"].C = Utility.NegativeToZero((D["K01000_T_3_1_8"].C >= D["K01000_T_3_1_4"].C) ? CT月数 + 1 : CT月数);
                }
                else
                {
                    D["K01000_T_3_1_9"].C = 0;
                }
            }

            if (D["K01000_T_3_1_11"].A == FieldAttribute.CalculateAttribute)
            {
                // A zero month count skips the division and gives class 0.
                if (D["K01000_T_3_1_9"].C == 0) { D["K01000_T_3_1_11"].C = 0; }
                else
                {
                    CT月数 = Utility.RoundDown(D["K01000_T_3_1_10"].C / D["K01000_T_3_1_9"].C, 0);
                    // Example: 1,200,000 over 12 months averages 100,000. Times 3 that is 300,000,
                    // under 1,000,000, but times 6 it is 600,000, over 240,000, so the class is 1.
                    D["K01000_T_3_1_11"].C = CT月数 > 4000000 ? 11 : CT月数 * 3 > 1000000 ? 3 : CT月数 * 6 > 240000 ? 1 : 0;
                }
            }
            // Maps class 11 to 1, class 3 to 3, class 1 to 6 and anything else to 0. It runs every
            // pass, even when the class was not recomputed.
            D["K01000_T_3_1_12"].C = (D["K01000_T_3_1_11"].C == 11 ? 1 : D["K01000_T_3_1_11"].C == 3 ? 3 : D["K01000_T_3_1_11"].C == 1 ? 6 : 0);



            //法人番号出力制御
            if (D["K01000_T_1_1_28"].C == 0)
            {
                D["K01000_T_1_1_41"].S = "法    人    番    号";  // 出力はしないが念のため
            }
            else
            {
                D["K01000_T_1_1_41"].S = "個    人    番    号";  // 出力はしないが念のため
            }

            D["X_HOJINKOJINKUBUN"].C = D["K01000_T_1_1_28"].C;


        }

        #endregion
    }
}
