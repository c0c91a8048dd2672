/*
 * Computes the derived cells of form M31000 sheets 1 and 3 in the shared DataManager. Sheet 3
 * copies a shared value and sets a companion cell from whether it is zero. Sheet 1 is a grid of
 * columns 1–7 and rows 1–34. For most rows, column 3 adds some of columns 4–7 and column 1 adds
 * columns 2 and 3. Rows 4, 6, 7 and 33 chain additions and subtractions down column 1. Row 32
 * totals selected rows per column through CalculateMain.SumCalculate, and row 34 adds row 3 to row
 * 32. Statements must keep their order because later cells read earlier results.
 */
using System;
using System.Collections.Generic;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// No access modifier is given, so the class is internal to its assembly.
    /// </summary>
    class CalculateM31000:ICalculate
    {
        /// <summary>帳票コード</summary>
        public string FormName
        {
            get
            {
                // Fixed code for this calculator and the prefix of every form key below.
                return "M31000";
            }
        }

        /// <summary>帳票データを計算</summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // The catch rethrows with a bare throw, so any exception reaches the caller unchanged
            // with its stack trace.
            try
            {
                //-------消費税申告書（一般用）------
                #region 課税期間がH26/4/1以降
                D["M31000_T_3_1_2"].I = D["X_KAZEIKIKANTOyy"].I;
                // Becomes 5 when the copied value is non-zero and 0 otherwise, and is recomputed
                // each run.
                D["M31000_T_3_1_1"].I = (D["M31000_T_3_1_2"].I != 0) ? 5 : 0;
                #endregion
                #region 課税資産の譲渡等
                // Row 1 column 3 adds only columns 4 and 6. For example, 50 and 20 give 70, and
                // with 2_1 = 30 the next line gives 1_1 = 100.
                D["M31000_T_1_3_1"].C = D["M31000_T_1_4_1"].C + D["M31000_T_1_6_1"].C;
                D["M31000_T_1_1_1"].C = D["M31000_T_1_2_1"].C + D["M31000_T_1_3_1"].C;
                // Row 3 column 3 adds all of columns 4–7. The next line needs this result, and so
                // do rows 4 and 34.
                D["M31000_T_1_3_3"].C = D["M31000_T_1_4_3"].C + D["M31000_T_1_5_3"].C + D["M31000_T_1_6_3"].C + D["M31000_T_1_7_3"].C;
                D["M31000_T_1_1_3"].C = D["M31000_T_1_2_3"].C + D["M31000_T_1_3_3"].C;
                // Reads 1_3, written just above, so this line must stay after it.
                D["M31000_T_1_1_4"].C = D["M31000_T_1_1_2"].C + D["M31000_T_1_1_3"].C;
                // Row 6 is row 4 minus row 5, and row 7 is row 1 minus row 6. For example, 1_1 =
                // 1000 and 1_6 = 400 give 1_7 = 600.
                D["M31000_T_1_1_6"].C = D["M31000_T_1_1_4"].C - D["M31000_T_1_1_5"].C;
                D["M31000_T_1_1_7"].C = D["M31000_T_1_1_1"].C - D["M31000_T_1_1_6"].C;
                // From here to row 31 each row is independent. Column 3 adds columns 6–7 or 4–7,
                // then column 1 adds columns 2 and 3.
                D["M31000_T_1_3_8"].C = D["M31000_T_1_6_8"].C + D["M31000_T_1_7_8"].C;
                D["M31000_T_1_1_8"].C = D["M31000_T_1_2_8"].C + D["M31000_T_1_3_8"].C;
                D["M31000_T_1_3_9"].C = D["M31000_T_1_6_9"].C + D["M31000_T_1_7_9"].C;
                D["M31000_T_1_1_9"].C = D["M31000_T_1_2_9"].C + D["M31000_T_1_3_9"].C;
                D["M31000_T_1_3_10"].C = D["M31000_T_1_6_10"].C + D["M31000_T_1_7_10"].C;
                // Rows 10, 16 and 17 fill column 1 from column 3 alone, and rows 15, 18, 22 and 24
                // fill it from column 2 alone.
                D["M31000_T_1_1_10"].C = D["M31000_T_1_3_10"].C;
                D["M31000_T_1_3_11"].C = D["M31000_T_1_6_11"].C + D["M31000_T_1_7_11"].C;
                D["M31000_T_1_1_11"].C = D["M31000_T_1_2_11"].C + D["M31000_T_1_3_11"].C;
                D["M31000_T_1_3_12"].C = D["M31000_T_1_4_12"].C + D["M31000_T_1_5_12"].C + D["M31000_T_1_6_12"].C + D["M31000_T_1_7_12"].C;
                D["M31000_T_1_1_12"].C = D["M31000_T_1_2_12"].C + D["M31000_T_1_3_12"].C;
                D["M31000_T_1_3_13"].C = D["M31000_T_1_4_13"].C + D["M31000_T_1_5_13"].C + D["M31000_T_1_6_13"].C + D["M31000_T_1_7_13"].C;
                D["M31000_T_1_1_13"].C = D["M31000_T_1_2_13"].C + D["M31000_T_1_3_13"].C;
                D["M31000_T_1_3_14"].C = D["M31000_T_1_4_14"].C + D["M31000_T_1_5_14"].C + D["M31000_T_1_6_14"].C + D["M31000_T_1_7_14"].C;
                D["M31000_T_1_1_14"].C = D["M31000_T_1_2_14"].C + D["M31000_T_1_3_14"].C;
                D["M31000_T_1_1_15"].C = D["M31000_T_1_2_15"].C;
                D["M31000_T_1_3_16"].C = D["M31000_T_1_6_16"].C + D["M31000_T_1_7_16"].C;
                D["M31000_T_1_1_16"].C = D["M31000_T_1_3_16"].C;
                D["M31000_T_1_3_17"].C = D["M31000_T_1_4_17"].C + D["M31000_T_1_5_17"].C + D["M31000_T_1_6_17"].C + D["M31000_T_1_7_17"].C;
                D["M31000_T_1_1_17"].C = D["M31000_T_1_3_17"].C;
                D["M31000_T_1_1_18"].C = D["M31000_T_1_2_18"].C;
                D["M31000_T_1_3_19"].C = D["M31000_T_1_4_19"].C + D["M31000_T_1_5_19"].C + D["M31000_T_1_6_19"].C + D["M31000_T_1_7_19"].C;
                D["M31000_T_1_1_19"].C = D["M31000_T_1_2_19"].C + D["M31000_T_1_3_19"].C;
                D["M31000_T_1_3_20"].C = D["M31000_T_1_6_20"].C + D["M31000_T_1_7_20"].C;
                D["M31000_T_1_1_20"].C = D["M31000_T_1_2_20"].C + D["M31000_T_1_3_20"].C;
                D["M31000_T_1_3_21"].C = D["M31000_T_1_6_21"].C + D["M31000_T_1_7_21"].C;
                D["M31000_T_1_1_21"].C = D["M31000_T_1_2_21"].C + D["M31000_T_1_3_21"].C;
                D["M31000_T_1_1_22"].C = D["M31000_T_1_2_22"].C;
                D["M31000_T_1_3_23"].C = D["M31000_T_1_6_23"].C + D["M31000_T_1_7_23"].C;
                D["M31000_T_1_1_23"].C = D["M31000_T_1_2_23"].C + D["M31000_T_1_3_23"].C;
                D["M31000_T_1_1_24"].C = D["M31000_T_1_2_24"].C;
                D["M31000_T_1_3_25"].C = D["M31000_T_1_4_25"].C + D["M31000_T_1_5_25"].C + D["M31000_T_1_6_25"].C + D["M31000_T_1_7_25"].C;
                D["M31000_T_1_1_25"].C = D["M31000_T_1_2_25"].C + D["M31000_T_1_3_25"].C;
                D["M31000_T_1_3_26"].C = D["M31000_T_1_4_26"].C + D["M31000_T_1_5_26"].C + D["M31000_T_1_6_26"].C + D["M31000_T_1_7_26"].C;
                D["M31000_T_1_1_26"].C = D["M31000_T_1_2_26"].C + D["M31000_T_1_3_26"].C;
                D["M31000_T_1_3_27"].C = D["M31000_T_1_4_27"].C + D["M31000_T_1_5_27"].C + D["M31000_T_1_6_27"].C + D["M31000_T_1_7_27"].C;
                D["M31000_T_1_1_27"].C = D["M31000_T_1_2_27"].C + D["M31000_T_1_3_27"].C;
                D["M31000_T_1_3_28"].C = D["M31000_T_1_4_28"].C + D["M31000_T_1_5_28"].C + D["M31000_T_1_6_28"].C + D["M31000_T_1_7_28"].C;
                D["M31000_T_1_1_28"].C = D["M31000_T_1_2_28"].C + D["M31000_T_1_3_28"].C;
                D["M31000_T_1_3_29"].C = D["M31000_T_1_4_29"].C + D["M31000_T_1_5_29"].C + D["M31000_T_1_6_29"].C + D["M31000_T_1_7_29"].C;
                D["M31000_T_1_1_29"].C = D["M31000_T_1_2_29"].C + D["M31000_T_1_3_29"].C;
                D["M31000_T_1_3_30"].C = D["M31000_T_1_4_30"].C + D["M31000_T_1_5_30"].C + D["M31000_T_1_6_30"].C + D["M31000_T_1_7_30"].C;
                D["M31000_T_1_1_30"].C = D["M31000_T_1_2_30"].C + D["M31000_T_1_3_30"].C;
                D["M31000_T_1_3_31"].C = D["M31000_T_1_4_31"].C + D["M31000_T_1_5_31"].C + D["M31000_T_1_6_31"].C + D["M31000_T_1_7_31"].C;
                D["M31000_T_1_1_31"].C = D["M31000_T_1_2_31"].C + D["M31000_T_1_3_31"].C;
                // Column 1 passes the bounds 8 and 31. Every other column passes an explicit row
                // list. All of them read the row values written above, so this block must come
                // after rows 8–31.
                D["M31000_T_1_1_32"].C = CalculateMain.SumCalculate(D, "M31000", 1, 1, 8, 31);
                D["M31000_T_1_2_32"].C = CalculateMain.SumCalculate(D, "M31000", 1, 2,
                    new List<int> { 8, 9, 11, 12, 13, 14, 15, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31 });
                D["M31000_T_1_3_32"].C = CalculateMain.SumCalculate(D, "M31000", 1, 3,
                    new List<int> { 8, 9, 10, 11, 12, 13, 14, 16, 17, 19, 20, 21, 23, 24, 25, 26, 27, 28, 29, 30, 31 });
                // The lists for columns 4 and 5 are exactly the rows whose column 3 adds columns
                // 4–7: 12–14, 17, 19 and 25–31.
                D["M31000_T_1_4_32"].C = CalculateMain.SumCalculate(D, "M31000", 1, 4,
                    new List<int> { 12, 13, 14, 17, 19, 25, 26, 27, 28, 29, 30, 31 });
                D["M31000_T_1_5_32"].C = CalculateMain.SumCalculate(D, "M31000", 1, 5,
                    new List<int> { 12, 13, 14, 17, 19, 25, 26, 27, 28, 29, 30, 31 });
                // The lists for columns 6 and 7 match the rows whose column 3 includes columns 6
                // and 7. The column 3 list is the same plus row 24.
                D["M31000_T_1_6_32"].C = CalculateMain.SumCalculate(D, "M31000", 1, 6,
                    new List<int> { 8, 9, 10, 11, 12, 13, 14, 16, 17, 19, 20, 21, 23, 25, 26, 27, 28, 29, 30, 31 });
                D["M31000_T_1_7_32"].C = CalculateMain.SumCalculate(D, "M31000", 1, 7,
                    new List<int> { 8, 9, 10, 11, 12, 13, 14, 16, 17, 19, 20, 21, 23, 25, 26, 27, 28, 29, 30, 31 });
                // Row 33 exists only in column 1. For example, 1_7 = 600 and 1_32 = 250 give 1_33
                // = 350.
                D["M31000_T_1_1_33"].C = D["M31000_T_1_1_7"].C - D["M31000_T_1_1_32"].C;
                // Row 34 adds row 3 to row 32 in columns 1 and 3–7; column 2 has no row 34.
                D["M31000_T_1_1_34"].C = D["M31000_T_1_1_3"].C + D["M31000_T_1_1_32"].C;
                D["M31000_T_1_3_34"].C = D["M31000_T_1_3_3"].C + D["M31000_T_1_3_32"].C;
                D["M31000_T_1_4_34"].C = D["M31000_T_1_4_3"].C + D["M31000_T_1_4_32"].C;
                D["M31000_T_1_5_34"].C = D["M31000_T_1_5_3"].C + D["M31000_T_1_5_32"].C;
                D["M31000_T_1_6_34"].C = D["M31000_T_1_6_3"].C + D["M31000_T_1_6_32"].C;
                D["M31000_T_1_7_34"].C = D["M31000_T_1_7_3"].C + D["M31000_T_1_7_32"].C;
                #endregion
            }
            catch
            {
                throw;
            }
        }
    }
}
