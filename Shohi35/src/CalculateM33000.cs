/*
 * Fills the derived cells of sheet M33000 in dependency order. It sets the period header, builds
 * columns 3 and 1 for income rows 1–3 and the outside-table rows 37–38, totals income into row 4,
 * adjusts row 4 for farm-product inventory to get row 7, builds column 3 and then column 1 of each
 * expense row, and totals the expenses per column into row 31 before deriving rows 35 and 36. The
 * four static row lists decide which columns each expense row uses, in both the per-row formulas
 * and the row 31 totals.
 */
using System;
using System.Collections.Generic;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 課税取引金額計算表(農業所得用)。列は M31000 と同じ。行 1～3 収入、4 小計、5・6 農産物の期首・期末棚卸高、
    /// 7 収入金額計、8～30 経費、31 経費小計、32・33 農産物以外の期首・期末棚卸高、34 果樹牛馬等の育成費用、
    /// 35 経費計、36 差引金額、37・38 収入の表の外の課税売上げ。
    /// </summary>
    class CalculateM33000 : ICalculate
    {
        /// <summary>軽減税率と経過措置の列(4・5)もある経費の行</summary>
        private static readonly List<int> reducedRows = new List<int> { 9, 11, 12, 27, 28, 29, 30 };
        /// <summary>標準税率の列(6・7)だけの経費の行</summary>
        private static readonly List<int> standardRows = new List<int> { 8, 10, 13, 14, 15, 16, 17, 18, 21, 22, 24, 25 };
        /// <summary>課税取引にならないもの(2 列)がない経費の行</summary>
        private static readonly List<int> taxableOnlyRows = new List<int> { 13, 14, 15, 16, 18 };
        /// <summary>課税取引にならないもの(2 列)だけの経費の行</summary>
        private static readonly List<int> nonTaxableRows = new List<int> { 19, 20, 23, 26 };

        /// <summary>帳票コード</summary>
        public string FormName
        {
            get
            {
                return "M33000";
            }
        }

        /// <summary>帳票データを計算</summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            D["M33000_T_3_1_2"].I = D["X_KAZEIKIKANTOyy"].I;
            D["M33000_T_3_1_1"].I = (D["M33000_T_3_1_2"].I != 0) ? 5 : 0;
            // 収入(販売金額、家事消費・事業消費金額、雑収入)と表の外の課税売上げ
            foreach (int row in new[] { 1, 2, 3, 37, 38 })
            {
                // Income uses only the reduced column 4 and the standard column 6, with no
                // transitional columns.
                D["M33000_T_1_3_" + row].C = D["M33000_T_1_4_" + row].C + D["M33000_T_1_6_" + row].C;
                // Rows 37 and 38 take no column 2 part, so their column 1 equals column 3.
                D["M33000_T_1_1_" + row].C = (row <= 3 ? D["M33000_T_1_2_" + row].C : 0) + D["M33000_T_1_3_" + row].C;
            }
            foreach (int column in new[] { 1, 2, 3, 4, 6 })
            {
                // Row 4 sums only rows 1–3. Rows 37 and 38 stay out of this sheet's totals and are
                // picked up directly by M34000.
                D["M33000_T_1_" + column + "_4"].C = CalculateMain.SumCalculate(D, "M33000", 1, column, 1, 3);
            }
            // 収入金額は小計から期首棚卸高を引き期末棚卸高を足す
            D["M33000_T_1_1_7"].C = D["M33000_T_1_1_4"].C - D["M33000_T_1_1_5"].C + D["M33000_T_1_1_6"].C;
            // 経費
            foreach (int row in reducedRows)
            {
                D["M33000_T_1_3_" + row].C = D["M33000_T_1_4_" + row].C + D["M33000_T_1_5_" + row].C
                    + D["M33000_T_1_6_" + row].C + D["M33000_T_1_7_" + row].C;
            }
            foreach (int row in standardRows)
            {
                D["M33000_T_1_3_" + row].C = D["M33000_T_1_6_" + row].C + D["M33000_T_1_7_" + row].C;
            }
            for (int row = 8; row <= 30; row++)
            {
                // Rows 8–30 fall into exactly one case. Rows with no column 2 take column 3, rows
                // with only column 2 take column 2, and the rest add both. For example, row 19 is
                // in nonTaxableRows, so its column 1 is its column 2 alone.
                D["M33000_T_1_1_" + row].C = taxableOnlyRows.Contains(row) ? D["M33000_T_1_3_" + row].C
                    : nonTaxableRows.Contains(row) ? D["M33000_T_1_2_" + row].C
                    : D["M33000_T_1_2_" + row].C + D["M33000_T_1_3_" + row].C;
            }
            // reducedRows and standardRows together cover every expense row that has a column 3.
            List<int> taxable = new List<int>(reducedRows);
            taxable.AddRange(standardRows);
            // Every expense row except the five with no column 2 part, so rows 19, 20, 23 and 26
            // are included.
            List<int> nonTaxable = new List<int>();
            for (int row = 8; row <= 30; row++)
            {
                if (!taxableOnlyRows.Contains(row)) nonTaxable.Add(row);
            }
            D["M33000_T_1_1_31"].C = CalculateMain.SumCalculate(D, "M33000", 1, 1, 8, 30);
            D["M33000_T_1_2_31"].C = CalculateMain.SumCalculate(D, "M33000", 1, 2, nonTaxable);
            D["M33000_T_1_3_31"].C = CalculateMain.SumCalculate(D, "M33000", 1, 3, taxable);
            // Only reducedRows carry amounts in columns 4 and 5, while columns 6 and 7 are summed
            // over every taxable row.
            D["M33000_T_1_4_31"].C = CalculateMain.SumCalculate(D, "M33000", 1, 4, reducedRows);
            D["M33000_T_1_5_31"].C = CalculateMain.SumCalculate(D, "M33000", 1, 5, reducedRows);
            D["M33000_T_1_6_31"].C = CalculateMain.SumCalculate(D, "M33000", 1, 6, taxable);
            D["M33000_T_1_7_31"].C = CalculateMain.SumCalculate(D, "M33000", 1, 7, taxable);
            // 経費計は小計に農産物以外の棚卸の増減を加え、育成費用を引く
            D["M33000_T_1_1_35"].C = D["M33000_T_1_1_31"].C + D["M33000_T_1_1_32"].C - D["M33000_T_1_1_33"].C - D["M33000_T_1_1_34"].C;
            // Row 36 is income minus expenses. For example, a subtotal of 500, an opening stock of
            // 100 and a closing stock of 150 give a row 7 of 550, and expenses of 600 then make
            // row 36 equal to -50.
            D["M33000_T_1_1_36"].C = D["M33000_T_1_1_7"].C - D["M33000_T_1_1_35"].C;
        }
    }
}
