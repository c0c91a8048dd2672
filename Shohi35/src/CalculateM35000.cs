/*
 * Builds sheet M35000 from the expense totals of M31000 row 34, M33000 row 31 and M32000 row 14,
 * so those sheets must be calculated first. For each rate column 2–5, it copies the matching
 * source column, then works out the differences in rows 6 and 9 and the total in row 10. Column 1
 * then sums the four rate columns, rows 11 and 12 split row 10 into reduced and standard totals,
 * and the last four lines copy the row 10 values into the cells for 付表2-3.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 課税仕入高計算表。列 1 金額(= 2～5)、2 軽減税率6.24%適用分、3 同経過措置、4 標準税率7.8%適用分、5 同経過措置
    /// (M31000 の 4～7 列)。行 1 営業等(M31000 の 34 行)、2 農業(M33000 の 31 行)、3 不動産(M32000 の 14 行)、
    /// 4～6 その他の所得の仕入・経費・うち課税仕入れにならないもの・差引、7～9 業務用固定資産等の取得費・同・差引、10 合計。
    /// 1 列の 11・12 は軽減税率分・標準税率分の合計。付表2-3(H02100)へは 10 行の税込金額を写す
    /// (軽減 T_2_1_3、標準 T_2_1_5、経過措置の軽減 T_1_2_12、標準 T_1_2_14)。
    /// </summary>
    class CalculateM35000 : ICalculate
    {
        /// <summary>帳票コード</summary>
        public string FormName
        {
            get
            {
                return "M35000";
            }
        }

        /// <summary>帳票データを計算</summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            D["M35000_T_3_1_2"].I = D["X_KAZEIKIKANTOyy"].I;
            D["M35000_T_3_1_1"].I = (D["M35000_T_3_1_2"].I != 0) ? 5 : 0;
            for (int column = 2; column <= 5; column++)
            {
                string c = "M35000_T_1_" + column + "_";
                // 計算表の列は 2 つずれる(M31000 の 4 列がこの表の 2 列)
                D[c + "1"].C = D["M31000_T_1_" + (column + 2) + "_34"].C;
                D[c + "2"].C = D["M33000_T_1_" + (column + 2) + "_31"].C;
                D[c + "3"].C = D["M32000_T_1_" + (column + 2) + "_14"].C;
                // The differences are computed before row 10 because row 10 adds them.
                D[c + "6"].C = D[c + "4"].C - D[c + "5"].C;
                D[c + "9"].C = D[c + "7"].C - D[c + "8"].C;
                D[c + "10"].C = D[c + "1"].C + D[c + "2"].C + D[c + "3"].C + D[c + "6"].C + D[c + "9"].C;
            }
            for (int row = 1; row <= 10; row++)
            {
                // For example, a reduced amount of 100, a reduced transitional amount of 20 and a
                // standard amount of 300 give column 1 = 420.
                D["M35000_T_1_1_" + row].C = D["M35000_T_1_2_" + row].C + D["M35000_T_1_3_" + row].C + D["M35000_T_1_4_" + row].C + D["M35000_T_1_5_" + row].C;
            }
            // Row 11 adds the reduced rate and its transitional part, and row 12 adds the standard
            // rate and its transitional part.
            D["M35000_T_1_1_11"].C = D["M35000_T_1_2_10"].C + D["M35000_T_1_3_10"].C;
            D["M35000_T_1_1_12"].C = D["M35000_T_1_4_10"].C + D["M35000_T_1_5_10"].C;
            // These copies read row 10 after the loops above, so they must stay at the end.
            D["M35000_T_2_1_3"].C = D["M35000_T_1_2_10"].C;
            D["M35000_T_2_1_5"].C = D["M35000_T_1_4_10"].C;
            D["M35000_T_1_2_12"].C = D["M35000_T_1_3_10"].C;
            D["M35000_T_1_2_14"].C = D["M35000_T_1_5_10"].C;
        }
    }
}
