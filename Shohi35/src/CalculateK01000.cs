/*
 * Recomputes the derived fields of form K01000 in the shared DataManager each time Calculate runs.
 * It derives the return-kind code, switches fields between editable and NoEntry, clears fields
 * that were locked, and copies name fields into shared display slots. It then builds the following
 * period's start and end dates and a month count. Each value is read from and written back to D by
 * key, so later steps rely on earlier ones in the same pass. CalcEndDay supplies the month lengths
 * for the date arithmetic.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 申告書情報計算処理クラス
    /// </summary>
    public class CalculateK01000 : ICalculate
    {
        #region プロパティ
        /// <summary>
        /// 該当フォームクラス（処理クラス）を特定するための名称
        /// ※必ず定義すること
        /// </summary>									
        public string FormName
        {
            get { return "K01000"; }
        }
        #endregion

        #region メソッド
        public void Calculate(Hand.Fendevio.Lambda.DataManager D, System.EventArgs eventArgs_)
        {

            // The stored index is shifted by one, so an index of 0 gives kind code 1; the checks
            // below test this code for 1, 2, 3 and 4.
            D["X_SHINKOKUKBNkubunCD"].C = D["K01000_T_1_1_14"].C + 1; // 申告区分コード
            // When the corporate/individual switch is 0, the personal-number field is locked and
            // zeroed; any other value makes it editable.
            if (D["K01000_T_1_1_28"].C == 0)
            {
                //法人の場合
                D["K01000_T_1_1_29"].A = FieldAttribute.NoEntry; // 個人番号
                D["K01000_T_1_1_29"].C = 0;
            }
            else
            {
                D["K01000_T_1_1_29"].A = FieldAttribute.Text; // 個人番号
            }

            // The T_5_1_1 flag is settled here because both checks below read it. It is locked and
            // reset to 0 for kind codes 2 or 4, when T_1_1_25 exceeds 10,000,000, or when T_1_1_31
            // is 0.
            if (D["X_SHINKOKUKBNkubunCD"].I == 2 || D["X_SHINKOKUKBNkubunCD"].I == 4 || D["K01000_T_1_1_25"].C > 10000000 || D["K01000_T_1_1_31"].I == 0)
            {
                D["K01000_T_5_1_1"].A = FieldAttribute.NoEntry;
                D["K01000_T_5_1_1"].I = 0;

            }
            else
            {
                D["K01000_T_5_1_1"].A = FieldAttribute.Text;
            }

            // If either flag is 1, T_5_1_3 is locked. If both are 0, it is opened. Any other
            // combination leaves its attribute as it was.
            if (D["K01000_T_1_1_26"].I == 1 || D["K01000_T_5_1_1"].I == 1)
            {
                D["K01000_T_5_1_3"].A = FieldAttribute.NoEntry;
            }
            else if (D["K01000_T_1_1_26"].I == 0 && D["K01000_T_5_1_1"].I == 0)
            {
                D["K01000_T_5_1_3"].A = FieldAttribute.Text;
            }

            D["X_KAZEIKIKANFROMera"].C = Utility.GengoNo(D["K01000_T_1_1_60"].S); // 平or令の値取得
            D["X_KAZEIKIKANTOera"].C = Utility.GengoNo(D["K01000_T_1_1_61"].S); // 平or令の値取得
            UtilityShohi.SetKazeiKikan(D);
            D["X_TYUKANKIKANFROMera"].C = Utility.GengoNo(D["K01000_T_1_1_62"].S); // 平or令の値取得
            D["X_TYUKANKIKANTOera"].C = Utility.GengoNo(D["K01000_T_1_1_63"].S); // 平or令の値取得

            // Example: from-era 5, year 5, month 10 gives 1. Year 6 or later in era 5 also gives
            // 1, and every other date gives 0.
            D["K01000_T_6_1_3"].I = (D["X_KAZEIKIKANFROMera"].I == 5 && D["X_KAZEIKIKANFROMyy"].I >= 6 ||
                                     D["X_KAZEIKIKANFROMera"].I == 5 && D["X_KAZEIKIKANFROMyy"].I == 5 && D["X_KAZEIKIKANFROMmm"].I >= 10) ? 1 : 0;

            // Clearing the two boxes only when they hold 1 leaves other values untouched.
            if (D["K01000_T_1_1_25"].C > 50000000 ||
                D["K01000_T_6_1_3"].I == 1 ||
                D["K01000_T_5_1_1"].I == 1)
            {
                D["K01000_T_6_1_1"].A = Hand.Fendevio.Lambda.FieldAttribute.NoEntry;
                if (D["K01000_T_6_1_1"].I == 1) { D["K01000_T_6_1_1"].I = 0; }
                D["K01000_T_6_1_2"].A = Hand.Fendevio.Lambda.FieldAttribute.NoEntry;
                if (D["K01000_T_6_1_2"].I == 1) { D["K01000_T_6_1_2"].I = 0; }
            }
            else
            {
                D["K01000_T_6_1_1"].A = Hand.Fendevio.Lambda.FieldAttribute.Text;
                D["K01000_T_6_1_2"].A = Hand.Fendevio.Lambda.FieldAttribute.Text;
            }

            //共通項目表示制御
            if (D["K01000_T_1_1_28"].C == 0) { //法人の場合
                D["X_NOZEISHAYAGOKN"].S = "";
                D["X_NOZEISHAYAGO"].S = "";
                D["X_NOZEISHANMKN"].S = D["K01000_T_1_1_8"].S;
                D["X_NOZEISHANM"].S = D["K01000_T_1_1_9"].S;
                D["X_DAIHYONMKN"].S = D["K01000_T_1_1_11"].S;
                D["X_DAIHYONM"].S = D["K01000_T_1_1_12"].S;
            }
            else {
                D["X_NOZEISHAYAGOKN"].S = D["K01000_T_1_1_8"].S;
                D["X_NOZEISHAYAGO"].S = D["K01000_T_1_1_9"].S;
                D["X_NOZEISHANMKN"].S = D["K01000_T_1_1_11"].S;
                D["X_NOZEISHANM"].S = D["K01000_T_1_1_12"].S;
                D["X_DAIHYONMKN"].S = "";
                D["X_DAIHYONM"].S = "";
            }

            D["X_KAZEIKIKANTOKUREI"].C = D["K01000_T_1_1_31"].C;

            // The instalment-count field is editable only when T_1_1_31 is 0; otherwise it is
            // locked and emptied.
            if (D["K01000_T_1_1_31"].C == 0)
            {
                D["K01000_T_1_1_32"].A = FieldAttribute.Text; // 分割納付の回数
            }
            else
            {
                D["K01000_T_1_1_32"].A = FieldAttribute.NoEntry;
                D["K01000_T_1_1_32"].S = ""; // 分割納付の回数
            }

            // 中間納付期間の入力制御
            if (D["X_SHINKOKUKBNkubunCD"].C == 1 || D["X_SHINKOKUKBNkubunCD"].C == 3)
            {
                D["K01000_T_1_1_62"].A = FieldAttribute.NoEntry;
                D["K01000_T_1_1_63"].A = FieldAttribute.NoEntry;
                D["X_TYUKANKIKANFROMyy"].A = FieldAttribute.NoEntry;
                D["X_TYUKANKIKANFROMmm"].A = FieldAttribute.NoEntry;
                D["X_TYUKANKIKANFROMdd"].A = FieldAttribute.NoEntry;
                D["X_TYUKANKIKANTOyy"].A = FieldAttribute.NoEntry;
                D["X_TYUKANKIKANTOmm"].A = FieldAttribute.NoEntry;
                D["X_TYUKANKIKANTOdd"].A = FieldAttribute.NoEntry;
            }
            else
            {
                D["K01000_T_1_1_62"].A = FieldAttribute.Text;
                D["K01000_T_1_1_63"].A = FieldAttribute.Text;
                D["X_TYUKANKIKANFROMyy"].A = FieldAttribute.Text;
                D["X_TYUKANKIKANFROMmm"].A = FieldAttribute.Text;
                D["X_TYUKANKIKANFROMdd"].A = FieldAttribute.Text;
                D["X_TYUKANKIKANTOyy"].A = FieldAttribute.Text;
                D["X_TYUKANKIKANTOmm"].A = FieldAttribute.Text;
                D["X_TYUKANKIKANTOdd"].A = FieldAttribute.Text;
            }

            // The interim era codes are zeroed directly because the era fields are not among those
            // whose attribute is tested below.
            if (D["X_SHINKOKUKBNkubunCD"].I == 1 || D["X_SHINKOKUKBNkubunCD"].I == 3) //修正含む
            {
                D["X_TYUKANKIKANFROMera"].C = 0;
            }
            if (D["K01000_T_1_1_62"].A != FieldAttribute.Text) { D["K01000_T_1_1_62"].S = ""; }
            if (D["X_TYUKANKIKANFROMyy"].A != FieldAttribute.Text) { D["X_TYUKANKIKANFROMyy"].C = 0; }
            if (D["X_TYUKANKIKANFROMmm"].A != FieldAttribute.Text) { D["X_TYUKANKIKANFROMmm"].C = 0; }
            if (D["X_TYUKANKIKANFROMdd"].A != FieldAttribute.Text) { D["X_TYUKANKIKANFROMdd"].C = 0; }

            if (D["X_SHINKOKUKBNkubunCD"].I == 1 || D["X_SHINKOKUKBNkubunCD"].I == 3)
            {
                D["X_TYUKANKIKANTOera"].C = 0;
            }
            if (D["K01000_T_1_1_63"].A != FieldAttribute.Text) { D["K01000_T_1_1_63"].S = ""; }
            if (D["X_TYUKANKIKANTOyy"].A != FieldAttribute.Text) { D["X_TYUKANKIKANTOyy"].C = 0; }
            if (D["X_TYUKANKIKANTOmm"].A != FieldAttribute.Text) { D["X_TYUKANKIKANTOmm"].C = 0; }
            if (D["X_TYUKANKIKANTOdd"].A != FieldAttribute.Text) { D["X_TYUKANKIKANTOdd"].C = 0; }

            // A non-zero filing year forces era code 5; an empty year leaves the era at 0.
            if (D["X_TEISYUTSUDAYyy"].C != 0)
            {
                D["X_TEISYUTSUDAYera"].C = 5; // れいわ
            }
            else
            {
                D["X_TEISYUTSUDAYera"].C = 0; //空
            }

            // 課税期間
            if (D["X_KAZEIKIKANTOera"].C == 4 && D["X_KAZEIKIKANTOyy"].C == 31 && D["X_KAZEIKIKANTOmm"].C <= 3 ||
                D["X_KAZEIKIKANTOera"].C == 4 && D["X_KAZEIKIKANTOyy"].C == 31 && D["X_KAZEIKIKANTOmm"].C == 4 && D["X_KAZEIKIKANTOdd"].C <= 29)
            {
                D["K01000_T_2_1_60"].S = Utility.GengoShortString(4); // 平成を出力する
            }
            else
            {
                D["K01000_T_2_1_60"].S = Utility.GengoShortString(5); // 令和を出力する
            }

            // 課税期間の開始年
            if (D["X_KAZEIKIKANTOera"].C == 4 && D["X_KAZEIKIKANTOyy"].C == 31 && D["X_KAZEIKIKANTOmm"].C == 4 && D["X_KAZEIKIKANTOdd"].C == 30)
            {
                D["K01000_T_2_1_1"].C = D["X_KAZEIKIKANTOyy"].C - 30;
            }
            else if (D["X_KAZEIKIKANTOmm"].C == 12 && D["X_KAZEIKIKANTOdd"].C == 31)
            {
                D["K01000_T_2_1_1"].C = D["X_KAZEIKIKANTOyy"].C + 1;
            }
            else
            {
                D["K01000_T_2_1_1"].C = D["X_KAZEIKIKANTOyy"].C;
            }

            // ２以降の始期日
            decimal XMATU;
            // The period-end era string is passed so February's length is judged in the right
            // Gregorian year.
            XMATU = CalcEndDay(D["X_KAZEIKIKANTOyy"].C, D["X_KAZEIKIKANTOmm"].C, D["K01000_T_1_1_61"].S);
            // Ending on a month's last day starts the next period on the 1st of the following
            // month, wrapping 12 to 1. Example: 3/31 gives 4/1, while 3/15 gives 3/16.
            if (D["X_KAZEIKIKANTOdd"].C == XMATU) // 課税期間の末日
            {
                D["K01000_T_2_1_2"].C = D["X_KAZEIKIKANTOmm"].C >= 12 ? 1 : D["X_KAZEIKIKANTOmm"].C + 1;
                D["K01000_T_2_1_3"].C = 1;
            }
            else
            {
                D["K01000_T_2_1_2"].C = D["X_KAZEIKIKANTOmm"].C;
                D["K01000_T_2_1_3"].C = D["X_KAZEIKIKANTOdd"].C + 1;
            }

            // 3以降の終期日
            if (D["K01000_T_1_1_31"].C == 0 && D["K01000_T_1_1_32"].S == "一月ごと")
            {
                // 振替納付のとき
                if (D["X_KAZEIKIKANTOera"].C == 4 && D["X_KAZEIKIKANTOyy"].C == 31 && D["X_KAZEIKIKANTOmm"].C <= 2 ||
                    D["X_KAZEIKIKANTOera"].C == 4 && D["X_KAZEIKIKANTOyy"].C == 31 && D["X_KAZEIKIKANTOmm"].C == 3 && D["X_KAZEIKIKANTOdd"].C <= 31
                )
                {
                    D["K01000_T_2_1_61"].S = Utility.GengoShortString(4);
                }
                else
                {
                    D["K01000_T_2_1_61"].S = Utility.GengoShortString(5);
                }
            }
            else
            {
                // 一括納付のとき
                D["K01000_T_2_1_61"].S = Utility.GengoShortString(5);
            }

            // 4以降の終了年
            if (D["K01000_T_1_1_31"].C == 1)
            {
                // 一括納付のとき
                if (D["X_KAZEIKIKANTOera"].C == 4 && D["X_KAZEIKIKANTOyy"].C == 31 && D["X_KAZEIKIKANTOmm"].C <= 3 ||
                    D["X_KAZEIKIKANTOera"].C == 4 && D["X_KAZEIKIKANTOyy"].C == 31 && D["X_KAZEIKIKANTOmm"].C == 4 && D["X_KAZEIKIKANTOdd"].C <= 30
                )
                {
                    // Example: era 4 year 31 gives 31 - 29 = 2; otherwise the year after the
                    // period end is used.
                    D["K01000_T_2_1_4"].C = D["X_KAZEIKIKANTOyy"].C - 29;
                }
                else
                {
                    D["K01000_T_2_1_4"].C = D["X_KAZEIKIKANTOyy"].C + 1;
                }
            }
            else if (D["K01000_T_1_1_32"].S == "一月ごと")
            {
                // 振替納付のとき
                if (D["X_KAZEIKIKANTOera"].C == 4 && D["X_KAZEIKIKANTOyy"].C == 31 && D["X_KAZEIKIKANTOmm"].C <= 3 ||
                    D["X_KAZEIKIKANTOera"].C == 4 && D["X_KAZEIKIKANTOyy"].C == 31 && D["X_KAZEIKIKANTOmm"].C == 4 && D["X_KAZEIKIKANTOdd"].C <= 30
                )
                {
                    D["K01000_T_2_1_4"].C = D["X_KAZEIKIKANTOyy"].C - 30;
                }
                else
                {
                    // Under monthly instalments the year only advances when the next period starts
                    // in December after the 1st, because its end then falls in January.
                    D["K01000_T_2_1_4"].C = (D["K01000_T_2_1_2"].C == 12 && D["K01000_T_2_1_3"].C > 1) ? D["K01000_T_2_1_1"].C + 1 : D["K01000_T_2_1_1"].C;
                }
            }
            else
            {
                if (D["X_KAZEIKIKANTOera"].C == 4 && D["X_KAZEIKIKANTOyy"].C == 31 && D["X_KAZEIKIKANTOmm"].C <= 3 ||
                    D["X_KAZEIKIKANTOera"].C == 4 && D["X_KAZEIKIKANTOyy"].C == 31 && D["X_KAZEIKIKANTOmm"].C == 4 && D["X_KAZEIKIKANTOdd"].C <= 30
                )
                {
                    D["K01000_T_2_1_4"].C = D["X_KAZEIKIKANTOyy"].C - 30;
                }
                else if (D["K01000_T_2_1_3"].C == 1)
                {
                    // A start on the 1st ends two months later, while a mid-month start ends three
                    // months later. If that passes December, the end year is one more. Example:
                    // start 11/1 ends in month 13, so the year is incremented.
                    D["K01000_T_2_1_4"].C = (D["K01000_T_2_1_2"].C + 2 > 12) ? D["K01000_T_2_1_1"].C + 1 : D["K01000_T_2_1_1"].C;
                }
                else
                {
                    D["K01000_T_2_1_4"].C = (D["K01000_T_2_1_2"].C + 3 > 12) ? D["K01000_T_2_1_1"].C + 1 : D["K01000_T_2_1_1"].C;
                }
            }

            // 5以降の終了月
            if (D["K01000_T_1_1_31"].I == 1)
            {
                // 一括納付のとき
                D["K01000_T_2_1_5"].C = D["X_KAZEIKIKANTOmm"].C;
            }
            else if (D["K01000_T_1_1_32"].S == "一月ごと")
            {
                // 振替納付のとき
                D["K01000_T_2_1_5"].C = (D["K01000_T_2_1_3"].C > 1) ? (D["K01000_T_2_1_2"].C + 1 > 12 ? 1 : D["K01000_T_2_1_2"].C + 1) : D["K01000_T_2_1_2"].C;
            }
            else
            {
                // Example: a start of 4/1 gives month 6, and 4/16 gives 7 (4 + 3). A start of
                // 11/16 gives 14 - 12 = 2.
                D["K01000_T_2_1_5"].C = (D["K01000_T_2_1_3"].C > 1) ? (D["K01000_T_2_1_2"].C + 3 > 12 ? D["K01000_T_2_1_2"].C + 3 - 12 : D["K01000_T_2_1_2"].C + 3) : (D["K01000_T_2_1_2"].C + 2 > 12 ? D["K01000_T_2_1_2"].C + 2 - 12 : D["K01000_T_2_1_2"].C + 2);
            }

            // 6以降の終了日
            XMATU = CalcEndDay(D["K01000_T_2_1_4"].C, D["K01000_T_2_1_5"].C, D["K01000_T_2_1_61"].S);
            // The end day is the last day of the end month for a start on the 1st; otherwise it is
            // the day before the start day, capped at the month's length. Example: a start of 1/31
            // with an end in February gives 30, capped to 28 or 29.
            D["K01000_T_2_1_6"].C = D["K01000_T_2_1_3"].C == 1 ? XMATU : (D["K01000_T_2_1_3"].C - 1 > XMATU) ? XMATU : D["K01000_T_2_1_3"].C - 1;

            // Above 50,000,000 the T_1_1_26 flag is forced back to "0". If it then reads 0, field
            // T_1_1_39 is opened for entry.
            if (D["K01000_T_1_1_25"].C > 50000000)
            {
                if (D["K01000_T_1_1_26"].I == 1)
                {
                    D["K01000_T_1_1_26"].SS = "0";
                }
                if (D["K01000_T_1_1_26"].I == 0)
                {
                    D["K01000_T_1_1_39"].A = FieldAttribute.Text;
                }
            }

            //法人番号出力制御
            if (D["K01000_T_1_1_28"].I == 0)
            {
                D["K01000_T_1_1_41"].S = "法    人    番    号";  // 出力はしないが念のため
            }
            else
            {
                D["K01000_T_1_1_41"].S = "個    人    番    号";  // 出力はしないが念のため
            }

            D["X_HOJINKOJINKUBUN"].I = D["K01000_T_1_1_28"].I;

            decimal C月数;
            C月数 = 0;
            ShinkokuKubunCD shinkokuKubun = UtilityShohi.GetShinkokuKubun(D);
            // The final-type kinds count over the taxable period with a cap of 12; all other kinds
            // use the interim period with a cap of 6.
            string C = (shinkokuKubun == ShinkokuKubunCD.KAKUTEI || shinkokuKubun == ShinkokuKubunCD.KAKUTEI_SHUSEI) ? "X_KAZEIKIKAN" : "X_TYUKANKIKAN";
            int Cmax = (shinkokuKubun == ShinkokuKubunCD.KAKUTEI || shinkokuKubun == ShinkokuKubunCD.KAKUTEI_SHUSEI) ? 12 : 6;

            int 終了年;
            終了年 = (int)D[C + "TOyy"].C;
            // When the from and to era strings differ, 30 is added to the end year, which puts the
            // later era's years on the earlier era's count.
            if (D[C + "FROMera"].S != D[C + "TOera"].S)
            {
                終了年 += 30;
            }
            // Example: 5/4/1 to 6/3/31 in one era gives (6 - 5) × 12 + (3 - 4) = 11. Since day 31
            // ≥ 1 this becomes 12, then it is floored at 0 and capped at Cmax.
            C月数 = (終了年 - D[C + "FROMyy"].C) * 12 + (D[C + "TOmm"].C - D[C + "FROMmm"].C);
            C月数 = Utility.NegativeToZero(C月数 + ((D[C + "TOdd"].C >= D[C + "FROMdd"].C) ? 1 : 0));
            C月数 = C月数 > Cmax ? Cmax : C月数;

            // An end day of 0 means no end date was entered, so the count is 0.
            D["K01000_T_1_1_35"].C = (D[C + "TOdd"].C == 0) ? 0 : C月数;
        }
        public static decimal CalcEndDay(decimal Ye_, decimal Mo_, string Er_ = "平")
        {
            // A year of 0 or less yields 0. Months 1, 3, 5, 7, 8, 10 and 12 give 31, months 4, 6,
            // 9 and 11 give 30, and any other month value falls to the leap-year test.
            if (Ye_ <= 0) return 0;
            if (Mo_ == 1 || Mo_ == 3 || Mo_ == 5 || Mo_ == 7 || Mo_ == 8 || Mo_ == 10 || Mo_ == 12) return 31;
            if (Mo_ == 4 || Mo_ == 6 || Mo_ == 9 || Mo_ == 11) return 30;
            // Only "令" uses the 2018 offset and any other string uses 1988. Example: "令" year 2
            // gives 2020, a leap year, so 29.
            return (DateTime.IsLeapYear((int)Ye_ + (Er_ == "令" ? 2018 : 1988)) == true) ? 29 : 28;
        }
        #endregion
    }
}
