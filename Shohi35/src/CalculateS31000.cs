/*
 * Recalculates the S31000 form inside the DataManager it is given. It first sets field attributes
 * from the X_SHINKOKUKBNkubunCD code and K01000 flags. It then fills the S31000_T_1_1 figures from
 * S32000, H01100, H04100, H02100 or H66666 values, chosen by S32000_T_2_1_1. Next it derives the
 * T_4 attribute and code pairs, normalises the T_6_1 text fields and maps some of them to code
 * digits. All state lives in DataManager entries, and later statements read fields written above
 * them, so the statement order matters.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// Implements ICalculate for the form named S31000; it keeps no state of its own, so each call
    /// works only on the DataManager passed in.
    /// </summary>
    class CalculateS31000 : ICalculate
    {
        #region メンバ

        /// <summary>
        /// Returns the fixed name "S31000", the same prefix carried by the fields this class
        /// writes.
        /// </summary>
        public string FormName { get { return "S31000"; } }

        #endregion

        #region 計算ロジック
        /// <summary>
        /// Runs every step in one pass and never reads eventArgs_. Attributes are assigned at the
        /// top, so the checks on T_1_1_10 and T_1_1_21 further down see the attributes chosen here.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Codes 2 and 4 make T_1_1_10 and T_1_1_21 主入力; any other code makes them 初期値あり, which
            // later decides whether their values are kept or cleared.
            if (D["X_SHINKOKUKBNkubunCD"].C == 2 || D["X_SHINKOKUKBNkubunCD"].C == 4)
            {
                D["S31000_T_1_1_10"].A = FieldAttribute.主入力;
                D["S31000_T_1_1_21"].A = FieldAttribute.主入力;
            }
            else
            {
                D["S31000_T_1_1_10"].A = FieldAttribute.初期値あり;
                D["S31000_T_1_1_21"].A = FieldAttribute.初期値あり;
            }

            // When K01000_T_1_1_28 is 0, T_6_1_16 and T_6_1_17 are also reset to 0; otherwise only
            // their attribute changes and the stored values stay.
            if (D["K01000_T_1_1_28"].I == 0)
            {
                D["S31000_T_6_1_16"].A = FieldAttribute.主入力;
                D["S31000_T_6_1_16"].I = 0;
                D["S31000_T_6_1_17"].A = FieldAttribute.主入力;
                D["S31000_T_6_1_17"].I = 0;
            }
            else
            {
                D["S31000_T_6_1_16"].A = FieldAttribute.初期値あり;
                D["S31000_T_6_1_17"].A = FieldAttribute.初期値あり;
            }

            // Same pattern keyed on K01000_T_6_1_3 equal to 1: those fields get 主入力 and a value of
            // 0, otherwise 初期値あり with values kept.
            if (D["K01000_T_6_1_3"].I == 1)
            {
                D["S31000_T_3_1_6"].A = FieldAttribute.主入力;
                D["S31000_T_3_1_6"].I = 0;
                D["S31000_T_3_1_7"].A = FieldAttribute.主入力;
                D["S31000_T_3_1_7"].I = 0;
            }
            else
            {
                D["S31000_T_3_1_6"].A = FieldAttribute.初期値あり;
                D["S31000_T_3_1_7"].A = FieldAttribute.初期値あり;
            }

            D["S31000_T_1_1_1"].C = D["S32000_T_1_1_1"].C;
            D["S31000_T_1_1_2"].C = D["S32000_T_1_1_11"].C;
            // S32000_T_2_1_1 picks the source: 0 reads H01100, 1 reads H04100, and any other value
            // reads H66666 or derives from fields above; this three-way choice repeats down to
            // T_1_1_20.
            D["S31000_T_1_1_3"].C = D["S32000_T_2_1_1"].I == 0 ? D["H01100_T_1_4_3"].C : D["S32000_T_2_1_1"].I == 1 ? D["H04100_T_1_4_3"].C : D["H66666_T_1_3_4"].C;
            D["S31000_T_1_1_4"].C = D["S32000_T_2_1_1"].I == 0 ? D["H01100_T_1_4_4"].C : D["S32000_T_2_1_1"].I == 1 ? D["H04100_T_1_4_4"].C : D["H66666_T_1_3_7"].C;
            D["S31000_T_1_1_5"].C = D["S32000_T_1_1_17"].C;
            D["S31000_T_1_1_6"].C = D["S32000_T_2_1_1"].I == 0 ? D["H01100_T_1_4_6"].C : D["S32000_T_2_1_1"].I == 1 ? D["H04100_T_1_4_6"].C : D["H66666_T_1_3_8"].C;
            // In the third branch T_1_1_7 is the sum of T_1_1_4, 5 and 6, so those lines must run
            // first; for example 100 + 20 + 30 gives 150.
            D["S31000_T_1_1_7"].C = D["S32000_T_2_1_1"].I == 0 ? D["H01100_T_1_4_7"].C : 
                                    D["S32000_T_2_1_1"].I == 1 ? D["H04100_T_1_4_7"].C : D["S31000_T_1_1_4"].C + D["S31000_T_1_1_5"].C + D["S31000_T_1_1_6"].C;
            // For source 0, K01000_T_1_1_27 picks between the negated H01100_T_1_4_10 passed
            // through NegativeToZero and H01100_T_1_4_8; the next line takes the same column
            // unnegated. The third branch uses T_1_1_7, 2 and 3 from above.
            D["S31000_T_1_1_8"].C = D["S32000_T_2_1_1"].I == 0 ? D["K01000_T_1_1_27"].I == 0 ? Utility.NegativeToZero(D["H01100_T_1_4_10"].C * -1) : D["H01100_T_1_4_8"].C : D["S32000_T_2_1_1"].I == 1 ? Utility.NegativeToZero(D["H04100_T_1_4_10"].C * -1) : Utility.NegativeToZero(D["S31000_T_1_1_7"].C - D["S31000_T_1_1_2"].C - D["S31000_T_1_1_3"].C);
            D["S31000_T_1_1_9"].C = D["S32000_T_2_1_1"].I == 0 ? D["K01000_T_1_1_27"].I == 0 ? Utility.RoundDown(Utility.NegativeToZero(D["H01100_T_1_4_10"].C), 2) : D["H01100_T_1_4_9"].C : D["S32000_T_2_1_1"].I == 1 ? Utility.RoundDown(Utility.NegativeToZero(D["H04100_T_1_4_10"].C), 2) : Utility.RoundDown(Utility.NegativeToZero(D["S31000_T_1_1_2"].C + D["S31000_T_1_1_3"].C - D["S31000_T_1_1_7"].C), 2);
            // The value is truncated first. Then an attribute of 初期値あり or 初期値 copies it into SS as
            // text, while any other attribute clears it to 0 before T_1_1_11 and T_1_1_12 read it.
            D["S31000_T_1_1_10"].C = Utility.RoundDown(D["S31000_T_1_1_10"].C, 2);
            if (D["S31000_T_1_1_10"].A == FieldAttribute.初期値あり || D["S31000_T_1_1_10"].A == FieldAttribute.初期値)
            {
                D["S31000_T_1_1_10"].SS = Convert.ToString(Utility.RoundDown(D["S31000_T_1_1_10"].C, 2));
            }
            else
            {
                D["S31000_T_1_1_10"].C = 0;
            }
            // T_1_1_11 and T_1_1_12 take the difference of T_1_1_9 and T_1_1_10 in opposite
            // directions, each through NegativeToZero.
            D["S31000_T_1_1_11"].C = Utility.NegativeToZero(D["S31000_T_1_1_9"].C - D["S31000_T_1_1_10"].C);
            D["S31000_T_1_1_12"].C = Utility.NegativeToZero(D["S31000_T_1_1_10"].C - D["S31000_T_1_1_9"].C);
            // For codes other than 3 and 4, T_1_1_13 is cleared and T_1_1_14 becomes 0; only codes
            // 3 and 4 compute T_1_1_14 as 11 minus 8, 12 and 13.
            if (D["X_SHINKOKUKBNkubunCD"].C != 3 && D["X_SHINKOKUKBNkubunCD"].C != 4) D["S31000_T_1_1_13"].C = 0;
            D["S31000_T_1_1_14"].C = D["X_SHINKOKUKBNkubunCD"].C == 3 || D["X_SHINKOKUKBNkubunCD"].C == 4 ? Utility.RoundDown(D["S31000_T_1_1_11"].C - D["S31000_T_1_1_8"].C - D["S31000_T_1_1_12"].C - D["S31000_T_1_1_13"].C, 2) : 0;
            // Both non-zero branches yield 0, so only source 0 gives a value here.
            D["S31000_T_1_1_15"].C = D["S32000_T_2_1_1"].I == 0 ? D["H02100_T_1_4_4"].C : D["S32000_T_2_1_1"].I == 1 ? 0 : 0;
            D["S31000_T_1_1_16"].C = D["S32000_T_2_1_1"].I == 0 ? D["H02100_T_1_4_7"].C : 0;
            // The third branch copies T_1_1_8, and the next line copies T_1_1_9, so both must
            // follow the lines that compute them.
            D["S31000_T_1_1_17"].C = D["S32000_T_2_1_1"].I == 0 ? D["K01000_T_1_1_27"].I == 0 ? Utility.NegativeToZero(D["H01100_T_1_4_13"].C * -1) : D["H01100_T_1_4_11"].C : D["S32000_T_2_1_1"].I == 1 ? Utility.NegativeToZero(D["H04100_T_1_4_13"].C * -1) : D["S31000_T_1_1_8"].C;
            D["S31000_T_1_1_18"].C = D["S32000_T_2_1_1"].I == 0 ? D["K01000_T_1_1_27"].I == 0 ? Utility.RoundDown(Utility.NegativeToZero(D["H01100_T_1_4_13"].C), 2) : D["H01100_T_1_4_12"].C : D["S32000_T_2_1_1"].I == 1 ? Utility.RoundDown(Utility.NegativeToZero(D["H04100_T_1_4_13"].C), 2) : D["S31000_T_1_1_9"].C;
            // The third branch multiplies T_1_1_17 by the constant after Utility.RoundDown with
            // -11 digits, then truncates to 0 digits; the next line does the same for T_1_1_18
            // with 2 digits.
            D["S31000_T_1_1_19"].C = D["S32000_T_2_1_1"].I == 0 ? D["K01000_T_1_1_27"].I == 0 ? Utility.NegativeToZero(D["H01100_T_1_4_16"].C * -1) : D["H01100_T_1_4_14"].C : D["S32000_T_2_1_1"].I == 1 ? Utility.NegativeToZero(D["H04100_T_1_4_16"].C * -1) : Utility.RoundDown(D["S31000_T_1_1_17"].C * Utility.RoundDown(0.2820512820512820512820512821m, -11), 0);
            D["S31000_T_1_1_20"].C = D["S32000_T_2_1_1"].I == 0 ? D["K01000_T_1_1_27"].I == 0 ? Utility.RoundDown(Utility.NegativeToZero(D["H01100_T_1_4_16"].C), 2) : D["H01100_T_1_4_15"].C : D["S32000_T_2_1_1"].I == 1 ? Utility.RoundDown(Utility.NegativeToZero(D["H04100_T_1_4_16"].C), 2) : Utility.RoundDown(D["S31000_T_1_1_18"].C * Utility.RoundDown(0.2820512820512820512820512821m, -11), 2);
            // Same attribute rule as T_1_1_10: text is copied for 初期値あり or 初期値, and any other
            // attribute clears the value.
            if (D["S31000_T_1_1_21"].A == FieldAttribute.初期値あり || D["S31000_T_1_1_21"].A == FieldAttribute.初期値)
            {
                D["S31000_T_1_1_21"].SS = Convert.ToString(Utility.RoundDown(D["S31000_T_1_1_21"].C, 2));
            }
            else
            {
                D["S31000_T_1_1_21"].C = 0;
            }
            // Mirrors T_1_1_11 and 12 for the second row, using T_1_1_20 and T_1_1_21.
            D["S31000_T_1_1_22"].C = Utility.NegativeToZero(D["S31000_T_1_1_20"].C - D["S31000_T_1_1_21"].C);
            D["S31000_T_1_1_23"].C = Utility.NegativeToZero(D["S31000_T_1_1_21"].C - D["S31000_T_1_1_20"].C);
            if (D["X_SHINKOKUKBNkubunCD"].C != 3 && D["X_SHINKOKUKBNkubunCD"].C != 4) D["S31000_T_1_1_24"].C = 0;
            D["S31000_T_1_1_25"].C = D["X_SHINKOKUKBNkubunCD"].C == 3 || D["X_SHINKOKUKBNkubunCD"].C == 4 ? Utility.RoundDown(D["S31000_T_1_1_22"].C - D["S31000_T_1_1_19"].C - D["S31000_T_1_1_23"].C - D["S31000_T_1_1_24"].C, 2) : 0;
            // Codes 1 and 2 net both rows directly, and only code 2 then applies NegativeToZero.
            // Every other code adds T_1_1_14 and T_1_1_25, applying NegativeToZero only for code
            // 4.
            if (D["X_SHINKOKUKBNkubunCD"].C == 1 || D["X_SHINKOKUKBNkubunCD"].C == 2)
            {
                D["S31000_T_1_1_26"].C = D["S31000_T_1_1_11"].C + D["S31000_T_1_1_22"].C - D["S31000_T_1_1_8"].C - D["S31000_T_1_1_12"].C - D["S31000_T_1_1_19"].C - D["S31000_T_1_1_23"].C;
                if (D["X_SHINKOKUKBNkubunCD"].C == 2)
                {
                    D["S31000_T_1_1_26"].C = Utility.NegativeToZero(D["S31000_T_1_1_26"].C);
                }
            }
            else
            {
                D["S31000_T_1_1_26"].C = D["X_SHINKOKUKBNkubunCD"].I == 4 ? Utility.NegativeToZero(D["S31000_T_1_1_14"].C + D["S31000_T_1_1_25"].C) : D["S31000_T_1_1_14"].C + D["S31000_T_1_1_25"].C;
            }
            // For source 0 the three conditions on H02100_T_2_1_1 and M02001_T_1_1_1 exclude each
            // other, so at most one of T_4_1_1 to 3 becomes 主入力 and its partner in T_4_1_4 to 6
            // gets 1. For example, 1 and 0 give T_4_1_4 = 1, T_4_1_5 = 2 and T_4_1_6 = 2. Other
            // sources give 計算 and 2 throughout.
            D["S31000_T_4_1_1"].A = D["S32000_T_2_1_1"].I == 0 ? D["H02100_T_2_1_1"].C == 1 && D["M02001_T_1_1_1"].C == 0 ? FieldAttribute.主入力 : FieldAttribute.計算 : FieldAttribute.計算;
            D["S31000_T_4_1_2"].A = D["S32000_T_2_1_1"].I == 0 ? D["H02100_T_2_1_1"].C == 1 && D["M02001_T_1_1_1"].C == 1 ? FieldAttribute.主入力 : FieldAttribute.計算 : FieldAttribute.計算;
            D["S31000_T_4_1_3"].A = D["S32000_T_2_1_1"].I == 0 ? D["H02100_T_2_1_1"].C == 0 ? FieldAttribute.主入力 : FieldAttribute.計算 : FieldAttribute.計算;
            D["S31000_T_4_1_4"].C = D["S32000_T_2_1_1"].I == 0 ? D["H02100_T_2_1_1"].C == 1 && D["M02001_T_1_1_1"].C == 0 ? 1 : 2 : 2;
            D["S31000_T_4_1_5"].C = D["S32000_T_2_1_1"].I == 0 ? D["H02100_T_2_1_1"].C == 1 && D["M02001_T_1_1_1"].C == 1 ? 1 : 2 : 2;
            D["S31000_T_4_1_6"].C = D["S32000_T_2_1_1"].I == 0 ? D["H02100_T_2_1_1"].C == 0 ? 1 : 2 : 2;
            // K01000_T_5_1_1 equal to 1 gives 主入力 and 1; any other value gives 計算 and 2.
            D["S31000_T_4_1_7"].A = D["K01000_T_5_1_1"].I == 1 ? FieldAttribute.主入力 : FieldAttribute.計算;
            D["S31000_T_4_1_8"].I = D["K01000_T_5_1_1"].I == 1 ? 1 : 2;
            // Takes K01000_T_1_1_25 through Utility.RoundUp with 3 digits.
            D["S31000_T_5_2_7"].C = Utility.RoundUp(D["K01000_T_1_1_25"].C, 3);
            // T_6_1_1 decides which group is 主入力: 0 makes fields 11 to 13 主入力 and 2, 3, 5, 6, 8
            // and 10 初期値あり, and any other value swaps the two groups.
            if (D["S31000_T_6_1_1"].C == 0)
            {
                D["S31000_T_6_1_2"].A = FieldAttribute.初期値あり;
                D["S31000_T_6_1_3"].A = FieldAttribute.初期値あり;
                D["S31000_T_6_1_5"].A = FieldAttribute.初期値あり;
                D["S31000_T_6_1_6"].A = FieldAttribute.初期値あり;
                D["S31000_T_6_1_8"].A = FieldAttribute.初期値あり;
                D["S31000_T_6_1_10"].A = FieldAttribute.初期値あり;
                D["S31000_T_6_1_11"].A = FieldAttribute.主入力;
                D["S31000_T_6_1_12"].A = FieldAttribute.主入力;
                D["S31000_T_6_1_13"].A = FieldAttribute.主入力;
            }
            else
            {
                D["S31000_T_6_1_11"].A = FieldAttribute.初期値あり;
                D["S31000_T_6_1_12"].A = FieldAttribute.初期値あり;
                D["S31000_T_6_1_13"].A = FieldAttribute.初期値あり;
                D["S31000_T_6_1_2"].A = FieldAttribute.主入力;
                D["S31000_T_6_1_3"].A = FieldAttribute.主入力;
                D["S31000_T_6_1_5"].A = FieldAttribute.主入力;
                D["S31000_T_6_1_6"].A = FieldAttribute.主入力;
                D["S31000_T_6_1_8"].A = FieldAttribute.主入力;
                D["S31000_T_6_1_10"].A = FieldAttribute.主入力;
            }

            // Null text becomes empty, so the switch below matches the empty case and writes "0";
            // text not listed leaves T_6_1_4 as it was.
            D["S31000_T_6_1_2"].S = D["S31000_T_6_1_2"].S ?? "";
            D["S31000_T_6_1_3"].S = D["S31000_T_6_1_3"].S ?? "";
            switch (D["S31000_T_6_1_3"].S)
            {
                case "": D["S31000_T_6_1_4"].S = "0"; break;
                case "銀行": D["S31000_T_6_1_4"].S = "1"; break;
                case "金庫": D["S31000_T_6_1_4"].S = "2"; break;
                case "組合": D["S31000_T_6_1_4"].S = "3"; break;
                case "農協": D["S31000_T_6_1_4"].S = "4"; break;
                case "漁協": D["S31000_T_6_1_4"].S = "5"; break;
            }
            D["S31000_T_6_1_5"].S = D["S31000_T_6_1_5"].S ?? "";
            D["S31000_T_6_1_6"].S = D["S31000_T_6_1_6"].S ?? "";
            // The same mapping into T_6_1_7; unlisted text keeps the old code.
            switch (D["S31000_T_6_1_6"].S)
            {
                case "": D["S31000_T_6_1_7"].S = "0"; break;
                case "本店": D["S31000_T_6_1_7"].S = "1"; break;
                case "支店": D["S31000_T_6_1_7"].S = "2"; break;
                case "本所": D["S31000_T_6_1_7"].S = "3"; break;
                case "支所": D["S31000_T_6_1_7"].S = "4"; break;
                case "出張所": D["S31000_T_6_1_7"].S = "5"; break;
                case "上記以外": D["S31000_T_6_1_7"].S = "9"; break;
            }

            D["S31000_T_6_1_8"].S = D["S31000_T_6_1_8"].S ?? "";
            // The same mapping into T_6_1_9; unlisted text keeps the old code.
            switch (D["S31000_T_6_1_8"].S)
            {
                case "": D["S31000_T_6_1_9"].S = "0"; break;
                case "普通": D["S31000_T_6_1_9"].S = "1"; break;
                case "当座": D["S31000_T_6_1_9"].S = "2"; break;
                case "納税準備": D["S31000_T_6_1_9"].S = "3"; break;
                case "通知": D["S31000_T_6_1_9"].S = "4"; break;
                case "別段": D["S31000_T_6_1_9"].S = "5"; break;
                case "貯蓄": D["S31000_T_6_1_9"].S = "6"; break;
                case "その他": D["S31000_T_6_1_9"].S = "9"; break;
            }
            // The remaining free-text fields are also kept non-null.
            D["S31000_T_6_1_10"].S = D["S31000_T_6_1_10"].S ?? "";
            D["S31000_T_6_1_11"].S = D["S31000_T_6_1_11"].S ?? "";
            D["S31000_T_6_1_12"].S = D["S31000_T_6_1_12"].S ?? "";
            D["S31000_T_6_1_13"].S = D["S31000_T_6_1_13"].S ?? "";
            // K01000_T_1_1_31 equal to 0 gives 非. Otherwise the && skips the division when
            // T_1_1_35 is 0. A rounded quotient of 50000 gives 300000, over 240000, so 要. A
            // quotient of 40000 gives exactly 240000, so 否.
            D["K01000_T_1_2_36"].S = D["K01000_T_1_1_31"].C == 0 ? "非" : D["K01000_T_1_1_35"].C != 0 && Utility.RoundDown(D["S31000_T_1_1_9"].C / D["K01000_T_1_1_35"].C, 0) * 6 > 240000 ? "要" : "否";
        }
        #endregion
    }
}
