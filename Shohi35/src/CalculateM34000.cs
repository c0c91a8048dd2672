/*
 * Builds sheet M34000 from the income rate columns of M31000, M33000 and M32000, so those three
 * sheets must be calculated first. Columns 2 and 3 are filled row by row, with the differences in
 * rows 6 and 9 coming before the row 10 total. Column 1 is then their sum, and the row 10 totals
 * are converted to tax-exclusive amounts in rows 11 and 12.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 課税売上高計算表。列 1 金額(= 2 + 3)、2 軽減税率6.24%適用分、3 標準税率7.8%適用分。行 1 営業等(M31000)、
    /// 2 農業(M33000)、3 不動産(M32000)、4～6 その他の所得の収入金額・うち課税売上げにならないもの・差引、
    /// 7～9 業務用固定資産等の譲渡収入金額・うち課税売上げにならないもの・差引、10 合計。
    /// 2 列の 11・12 は 10 行の軽減・標準の税込金額を税抜きにした課税資産の譲渡等の対価の額(M01001 の課税売上高へ)。
    /// </summary>
    class CalculateM34000 : ICalculate
    {
        /// <summary>帳票コード</summary>
        public string FormName
        {
            get
            {
                return "M34000";
            }
        }

        /// <summary>帳票データを計算</summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            D["M34000_T_3_1_2"].I = D["X_KAZEIKIKANTOyy"].I;
            D["M34000_T_3_1_1"].I = (D["M34000_T_3_1_2"].I != 0) ? 5 : 0;
            // 各計算表の収入のうち軽減・標準の課税取引金額を写す
            D["M34000_T_1_2_1"].C = D["M31000_T_1_4_1"].C;
            D["M34000_T_1_3_1"].C = D["M31000_T_1_6_1"].C;
            // For the farm row, the subtotal in row 4 plus rows 37 and 38 are taken, because
            // M33000 leaves those two rows out of row 4.
            D["M34000_T_1_2_2"].C = D["M33000_T_1_4_4"].C + D["M33000_T_1_4_37"].C + D["M33000_T_1_4_38"].C;
            D["M34000_T_1_3_2"].C = D["M33000_T_1_6_4"].C + D["M33000_T_1_6_37"].C + D["M33000_T_1_6_38"].C;
            D["M34000_T_1_2_3"].C = D["M32000_T_1_4_4"].C;
            D["M34000_T_1_3_3"].C = D["M32000_T_1_6_4"].C;
            for (int column = 2; column <= 3; column++)
            {
                string c = "M34000_T_1_" + column + "_";
                // Row 6 and row 9 are differences that row 10 adds up, so they must be computed
                // before it.
                D[c + "6"].C = D[c + "4"].C - D[c + "5"].C;
                D[c + "9"].C = D[c + "7"].C - D[c + "8"].C;
                D[c + "10"].C = D[c + "1"].C + D[c + "2"].C + D[c + "3"].C + D[c + "6"].C + D[c + "9"].C;
            }
            for (int row = 1; row <= 10; row++)
            {
                D["M34000_T_1_1_" + row].C = D["M34000_T_1_2_" + row].C + D["M34000_T_1_3_" + row].C;
            }
            // 軽減は 100/108、標準は 100/110 を掛けて 1 円未満切捨て
            D["M34000_T_1_2_11"].C = Utility.RoundDown(D["M34000_T_1_2_10"].C * 100 / 108, 0);
            // This reads the standard-rate total in column 3 but writes to column 2, row 12.
            D["M34000_T_1_2_12"].C = Utility.RoundDown(D["M34000_T_1_3_10"].C * 100 / 110, 0);
        }
    }
}
