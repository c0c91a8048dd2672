/*
 * Fills the derived cells of sheet M32000 in DataManager. It sets the period header, builds column
 * 3 and then column 1 for each income and expense row from the rate columns, totals income rows
 * 1–3 into row 4 and expense rows into row 14 for each column, and takes row 15 as row 4 minus row
 * 14. The steps must stay in this order, because each total reads cells written earlier in the
 * same call. Which rate columns a row uses is fixed by the row lists written into the code.
 */
using System;
using System.Collections.Generic;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 課税取引金額計算表(不動産所得用)。列は M31000 と同じ(1 決算額 = 2 課税取引にならないもの + 3 課税取引金額、
    /// 3 = 4 軽減6.24% + 5 同経過措置 + 6 標準7.8% + 7 同経過措置)。行 1～3 収入、4 収入計、5～13 経費、14 経費計、15 差引金額。
    /// </summary>
    class CalculateM32000 : ICalculate
    {
        /// <summary>帳票コード</summary>
        public string FormName
        {
            get
            {
                return "M32000";
            }
        }

        /// <summary>帳票データを計算</summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // The header takes the period year. The era cell is set to 5 whenever a year is
            // present and to 0 when the year is 0.
            D["M32000_T_3_1_2"].I = D["X_KAZEIKIKANTOyy"].I;
            D["M32000_T_3_1_1"].I = (D["M32000_T_3_1_2"].I != 0) ? 5 : 0;
            // 収入(賃貸料、礼金・権利金・更新料、その他の収入)
            D["M32000_T_1_3_1"].C = D["M32000_T_1_6_1"].C;
            // Rows 1 and 2 take only the standard-rate column 6. Row 3 also adds the reduced-rate
            // column 4, and no transitional column feeds income.
            D["M32000_T_1_3_2"].C = D["M32000_T_1_6_2"].C;
            D["M32000_T_1_3_3"].C = D["M32000_T_1_4_3"].C + D["M32000_T_1_6_3"].C;
            for (int row = 1; row <= 3; row++)
            {
                D["M32000_T_1_1_" + row].C = D["M32000_T_1_2_" + row].C + D["M32000_T_1_3_" + row].C;
            }
            // Columns 5 and 7 get no income total, because income has no transitional amounts.
            foreach (int column in new[] { 1, 2, 3, 4, 6 })
            {
                D["M32000_T_1_" + column + "_4"].C = CalculateMain.SumCalculate(D, "M32000", 1, column, 1, 3);
            }
            // 経費。損害保険料(6)、減価償却費(8)、借入金利子(9)は課税取引にならない
            foreach (int row in new[] { 5, 7, 10, 11 })
            {
                // These rows have only the standard-rate columns 6 and 7. Rows 12 and 13 below
                // also have the reduced-rate columns 4 and 5.
                D["M32000_T_1_3_" + row].C = D["M32000_T_1_6_" + row].C + D["M32000_T_1_7_" + row].C;
            }
            foreach (int row in new[] { 12, 13 })
            {
                D["M32000_T_1_3_" + row].C = D["M32000_T_1_4_" + row].C + D["M32000_T_1_5_" + row].C
                    + D["M32000_T_1_6_" + row].C + D["M32000_T_1_7_" + row].C;
            }
            foreach (int row in new[] { 5, 10, 11, 12, 13 })
            {
                D["M32000_T_1_1_" + row].C = D["M32000_T_1_2_" + row].C + D["M32000_T_1_3_" + row].C;
            }
            // Rows 6, 8 and 9 have only column 2, and row 7 has only column 3. That is why row 7
            // is missing from the column 2 list in row 14 and rows 6, 8 and 9 are missing from the
            // taxable list.
            D["M32000_T_1_1_6"].C = D["M32000_T_1_2_6"].C;
            D["M32000_T_1_1_7"].C = D["M32000_T_1_3_7"].C;
            D["M32000_T_1_1_8"].C = D["M32000_T_1_2_8"].C;
            D["M32000_T_1_1_9"].C = D["M32000_T_1_2_9"].C;
            // 経費計(14)は各列の経費の行の合計
            List<int> taxable = new List<int> { 5, 7, 10, 11, 12, 13 };
            // Column 1 sums rows 5 to 13, and each of those rows was already set to its full
            // amount above.
            D["M32000_T_1_1_14"].C = CalculateMain.SumCalculate(D, "M32000", 1, 1, 5, 13);
            D["M32000_T_1_2_14"].C = CalculateMain.SumCalculate(D, "M32000", 1, 2, new List<int> { 5, 6, 8, 9, 10, 11, 12, 13 });
            D["M32000_T_1_3_14"].C = CalculateMain.SumCalculate(D, "M32000", 1, 3, taxable);
            // Only rows 12 and 13 carry reduced-rate amounts, so the totals for columns 4 and 5
            // use just those two rows.
            D["M32000_T_1_4_14"].C = CalculateMain.SumCalculate(D, "M32000", 1, 4, 12, 13);
            D["M32000_T_1_5_14"].C = CalculateMain.SumCalculate(D, "M32000", 1, 5, 12, 13);
            D["M32000_T_1_6_14"].C = CalculateMain.SumCalculate(D, "M32000", 1, 6, taxable);
            D["M32000_T_1_7_14"].C = CalculateMain.SumCalculate(D, "M32000", 1, 7, taxable);
            // 差引金額は負になってもそのまま
            D["M32000_T_1_1_15"].C = D["M32000_T_1_1_4"].C - D["M32000_T_1_1_14"].C;
        }
    }
}
