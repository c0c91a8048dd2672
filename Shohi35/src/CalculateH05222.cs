/*
 * Fills the H05222 entries of the DataManager passed to Calculate from H04200, H05100, K01000 and
 * M03001 entries, recomputing the whole set in one top-to-bottom pass. Keys read as
 * H05222_T_1_r_c, with r 1–3 as three parallel rows, r 4 mostly holding their total, and c the
 * column. Later columns read earlier ones written in the same call, so the order of the blocks is
 * the order of their dependencies. Branches turn on the H05100_T_2_1_1 selector, the
 * M03001_T_1_1_1 rate flag, K01000_T_5_1_2, and a flag the method stores in H05222_T_2_1_3 partway
 * through. Column 37 finally copies whichever of columns 20–36 ranks highest by H05100's row-4
 * values.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35 {
    #region Class CalculateH05222

    /// <summary>
    /// Holds no fields, so each call works only through the DataManager it receives and keeps
    /// nothing between calls. The outcome depends only on the entries present in that DataManager
    /// when Calculate runs.
    /// </summary>
    internal class CalculateH05222: ICalculate {
        /// <summary>
        /// Returns a constant that matches the prefix of every key this class writes. The keys it
        /// only reads carry the other prefixes: H04200, H05100, K01000 and M03001.
        /// </summary>
        public string FormName {
            get {
                return "H05222";
            }
        }
        /// <summary>
        /// The blocks below must stay in this order. Column 4 is built from columns 1–3, and
        /// columns 13–19 feed columns 20–36. The H05222_T_2_1_3 flag is set before row 4 of columns
        /// 14–19 reads it, and column 37 reads every column from 20 to 36. A block moved above its
        /// source would read whatever that entry held before the call. Each row-4 total is written
        /// after the three row values it adds.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_) {
            // When K01000_T_5_1_2 is 0, the eighteen cells for rows 1–3, columns 14–19, are marked
            // Shadow; otherwise they are marked Const. Only attributes change here, and the values
            // of these cells are still computed further down whatever the flag is. A cell that is
            // already Fixed stays Fixed in this branch, because SetFieldAttribute refuses that one
            // change. The same K01000_T_5_1_2 = 0 test later selects the combined formula for row
            // 4 of these columns.
            if (D["K01000_T_5_1_2"].I == 0) {
                SetFieldAttribute (D["H05222_T_1_1_14"], FieldAttribute.Shadow);
                SetFieldAttribute (D["H05222_T_1_1_15"], FieldAttribute.Shadow);
                SetFieldAttribute (D["H05222_T_1_1_16"], FieldAttribute.Shadow);
                SetFieldAttribute (D["H05222_T_1_1_17"], FieldAttribute.Shadow);
                SetFieldAttribute (D["H05222_T_1_1_18"], FieldAttribute.Shadow);
                SetFieldAttribute (D["H05222_T_1_1_19"], FieldAttribute.Shadow);
                SetFieldAttribute (D["H05222_T_1_2_14"], FieldAttribute.Shadow);
                SetFieldAttribute (D["H05222_T_1_2_15"], FieldAttribute.Shadow);
                SetFieldAttribute (D["H05222_T_1_2_16"], FieldAttribute.Shadow);
                SetFieldAttribute (D["H05222_T_1_2_17"], FieldAttribute.Shadow);
                SetFieldAttribute (D["H05222_T_1_2_18"], FieldAttribute.Shadow);
                SetFieldAttribute (D["H05222_T_1_2_19"], FieldAttribute.Shadow);
                SetFieldAttribute (D["H05222_T_1_3_14"], FieldAttribute.Shadow);
                SetFieldAttribute (D["H05222_T_1_3_15"], FieldAttribute.Shadow);
                SetFieldAttribute (D["H05222_T_1_3_16"], FieldAttribute.Shadow);
                SetFieldAttribute (D["H05222_T_1_3_17"], FieldAttribute.Shadow);
                SetFieldAttribute (D["H05222_T_1_3_18"], FieldAttribute.Shadow);
                SetFieldAttribute (D["H05222_T_1_3_19"], FieldAttribute.Shadow);
            } else {
                // Const goes through SetFieldAttribute with no exception, so, unlike Shadow, it
                // replaces a Fixed attribute on any of these eighteen cells.
                SetFieldAttribute (D["H05222_T_1_1_14"], FieldAttribute.Const);
                SetFieldAttribute (D["H05222_T_1_1_15"], FieldAttribute.Const);
                SetFieldAttribute (D["H05222_T_1_1_16"], FieldAttribute.Const);
                SetFieldAttribute (D["H05222_T_1_1_17"], FieldAttribute.Const);
                SetFieldAttribute (D["H05222_T_1_1_18"], FieldAttribute.Const);
                SetFieldAttribute (D["H05222_T_1_1_19"], FieldAttribute.Const);
                SetFieldAttribute (D["H05222_T_1_2_14"], FieldAttribute.Const);
                SetFieldAttribute (D["H05222_T_1_2_15"], FieldAttribute.Const);
                SetFieldAttribute (D["H05222_T_1_2_16"], FieldAttribute.Const);
                SetFieldAttribute (D["H05222_T_1_2_17"], FieldAttribute.Const);
                SetFieldAttribute (D["H05222_T_1_2_18"], FieldAttribute.Const);
                SetFieldAttribute (D["H05222_T_1_2_19"], FieldAttribute.Const);
                SetFieldAttribute (D["H05222_T_1_3_14"], FieldAttribute.Const);
                SetFieldAttribute (D["H05222_T_1_3_15"], FieldAttribute.Const);
                SetFieldAttribute (D["H05222_T_1_3_16"], FieldAttribute.Const);
                SetFieldAttribute (D["H05222_T_1_3_17"], FieldAttribute.Const);
                SetFieldAttribute (D["H05222_T_1_3_18"], FieldAttribute.Const);
                SetFieldAttribute (D["H05222_T_1_3_19"], FieldAttribute.Const);
            }
            // Columns 1–3 for all four rows, row 4 included, are copied from H04200 columns 2, 3
            // and 5 of the same row. These copies must run before column 4, which is built from
            // them.
            D["H05222_T_1_1_1"].C = D["H04200_T_1_1_2"].C;
            D["H05222_T_1_2_1"].C = D["H04200_T_1_2_2"].C;
            D["H05222_T_1_3_1"].C = D["H04200_T_1_3_2"].C;
            D["H05222_T_1_4_1"].C = D["H04200_T_1_4_2"].C;
            // Column 2 comes from H04200 column 3. Row 4 of this column is tested when
            // H05222_T_2_1_3 is set, so a nonzero H04200_T_1_4_3 on its own forces that flag to 0.
            D["H05222_T_1_1_2"].C = D["H04200_T_1_1_3"].C;
            D["H05222_T_1_2_2"].C = D["H04200_T_1_2_3"].C;
            D["H05222_T_1_3_2"].C = D["H04200_T_1_3_3"].C;
            D["H05222_T_1_4_2"].C = D["H04200_T_1_4_3"].C;
            // Column 3 comes from H04200 column 5, so H04200 column 4 is never read. Column 3 is
            // the amount subtracted when column 4 is built.
            D["H05222_T_1_1_3"].C = D["H04200_T_1_1_5"].C;
            D["H05222_T_1_2_3"].C = D["H04200_T_1_2_5"].C;
            D["H05222_T_1_3_3"].C = D["H04200_T_1_3_5"].C;
            D["H05222_T_1_4_3"].C = D["H04200_T_1_4_5"].C;
            // Column 4 for rows 1–3 is column 1 plus column 2 minus column 3, passed through
            // NegativeToZero. For example, 500 + 300 − 900 gives −200 before that call, and 500 +
            // 300 − 100 gives 700. Column 4 is the base amount that columns 5 and 20–36 scale.
            D["H05222_T_1_1_4"].C = Utility.NegativeToZero (D["H05222_T_1_1_1"].C + D["H05222_T_1_1_2"].C - D["H05222_T_1_1_3"].C);
            D["H05222_T_1_2_4"].C = Utility.NegativeToZero (D["H05222_T_1_2_1"].C + D["H05222_T_1_2_2"].C - D["H05222_T_1_2_3"].C);
            D["H05222_T_1_3_4"].C = Utility.NegativeToZero (D["H05222_T_1_3_1"].C + D["H05222_T_1_3_2"].C - D["H05222_T_1_3_3"].C);
            // Row 4 column 4 is the sum of the three row results. It is not built from row 4's own
            // copied columns 1–3, so the H04200 row-4 values copied above never reach it.
            D["H05222_T_1_4_4"].C = D["H05222_T_1_1_4"].C + D["H05222_T_1_2_4"].C + D["H05222_T_1_3_4"].C;
            // Column 5 scales column 4 by a rate chosen from H05100_T_2_1_1. Values 1 through 6
            // give 0.9 down to 0.4 in steps of 0.1, and any other value, 0 and negatives included,
            // gives 0. For example, a selector of 3 with column 4 at 12345 gives 8641.5, which is
            // then passed to RoundDown with 0 decimals. The same switch is repeated once for each
            // of rows 1–3.
            switch (D["H05100_T_2_1_1"].I) {
            case 1:
                D["H05222_T_1_1_5"].C = Utility.RoundDown (D["H05222_T_1_1_4"].C * 0.9m, 0);
                break;
            case 2:
                D["H05222_T_1_1_5"].C = Utility.RoundDown (D["H05222_T_1_1_4"].C * 0.8m, 0);
                break;
            case 3:
                D["H05222_T_1_1_5"].C = Utility.RoundDown (D["H05222_T_1_1_4"].C * 0.7m, 0);
                break;
            case 4:
                D["H05222_T_1_1_5"].C = Utility.RoundDown (D["H05222_T_1_1_4"].C * 0.6m, 0);
                break;
            case 5:
                D["H05222_T_1_1_5"].C = Utility.RoundDown (D["H05222_T_1_1_4"].C * 0.5m, 0);
                break;
            case 6:
                D["H05222_T_1_1_5"].C = Utility.RoundDown (D["H05222_T_1_1_4"].C * 0.4m, 0);
                break;
            default:
                D["H05222_T_1_1_5"].C = 0;
                break;
            }
            // Row 2 uses the same selector and rate table as row 1, applied to row 2's column 4.
            // The selector is read again here rather than cached, so all three switches see the
            // same value within one call.
            switch (D["H05100_T_2_1_1"].I) {
            case 1:
                D["H05222_T_1_2_5"].C = Utility.RoundDown (D["H05222_T_1_2_4"].C * 0.9m, 0);
                break;
            case 2:
                D["H05222_T_1_2_5"].C = Utility.RoundDown (D["H05222_T_1_2_4"].C * 0.8m, 0);
                break;
            case 3:
                D["H05222_T_1_2_5"].C = Utility.RoundDown (D["H05222_T_1_2_4"].C * 0.7m, 0);
                break;
            case 4:
                D["H05222_T_1_2_5"].C = Utility.RoundDown (D["H05222_T_1_2_4"].C * 0.6m, 0);
                break;
            case 5:
                D["H05222_T_1_2_5"].C = Utility.RoundDown (D["H05222_T_1_2_4"].C * 0.5m, 0);
                break;
            case 6:
                D["H05222_T_1_2_5"].C = Utility.RoundDown (D["H05222_T_1_2_4"].C * 0.4m, 0);
                break;
            default:
                D["H05222_T_1_2_5"].C = 0;
                break;
            }
            // Row 3 repeats the rate table once more. With the selector at 6, a column 4 of 250
            // gives 100 before rounding.
            switch (D["H05100_T_2_1_1"].I) {
            case 1:
                D["H05222_T_1_3_5"].C = Utility.RoundDown (D["H05222_T_1_3_4"].C * 0.9m, 0);
                break;
            case 2:
                D["H05222_T_1_3_5"].C = Utility.RoundDown (D["H05222_T_1_3_4"].C * 0.8m, 0);
                break;
            case 3:
                D["H05222_T_1_3_5"].C = Utility.RoundDown (D["H05222_T_1_3_4"].C * 0.7m, 0);
                break;
            case 4:
                D["H05222_T_1_3_5"].C = Utility.RoundDown (D["H05222_T_1_3_4"].C * 0.6m, 0);
                break;
            case 5:
                D["H05222_T_1_3_5"].C = Utility.RoundDown (D["H05222_T_1_3_4"].C * 0.5m, 0);
                break;
            case 6:
                D["H05222_T_1_3_5"].C = Utility.RoundDown (D["H05222_T_1_3_4"].C * 0.4m, 0);
                break;
            default:
                D["H05222_T_1_3_5"].C = 0;
                break;
            }
            // The row-4 total of column 5 adds the three row results after each has been rounded,
            // so it can differ from rounding the total of column 4 times the rate.
            D["H05222_T_1_4_5"].C = D["H05222_T_1_1_5"].C + D["H05222_T_1_2_5"].C + D["H05222_T_1_3_5"].C;
            // Columns 6–12 of rows 1–3 are copied from M03001_T_2_3_n only when the selector is 0;
            // any other selector sets them to 0. The source index steps by 5 per column and by 1
            // per row: row r, column c (7–12) takes n = r + 5 × (c − 7). Row 1 therefore reads 1,
            // 6, 11, 16, 21 and 26 for columns 7–12.
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05222_T_1_1_7"].C = D["M03001_T_2_3_1"].C;
            } else {
                D["H05222_T_1_1_7"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05222_T_1_1_8"].C = D["M03001_T_2_3_6"].C;
            } else {
                D["H05222_T_1_1_8"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05222_T_1_1_9"].C = D["M03001_T_2_3_11"].C;
            } else {
                D["H05222_T_1_1_9"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05222_T_1_1_10"].C = D["M03001_T_2_3_16"].C;
            } else {
                D["H05222_T_1_1_10"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05222_T_1_1_11"].C = D["M03001_T_2_3_21"].C;
            } else {
                D["H05222_T_1_1_11"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05222_T_1_1_12"].C = D["M03001_T_2_3_26"].C;
            } else {
                D["H05222_T_1_1_12"].C = 0;
            }
            // Column 6 is written after columns 7–12 but reads the next step in the same sequence,
            // n = r + 30, so row 1 takes index 31.
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05222_T_1_1_6"].C = D["M03001_T_2_3_31"].C;
            } else {
                D["H05222_T_1_1_6"].C = 0;
            }
            // Row 2 follows the same pattern offset by one: indices 2, 7, 12, 17, 22 and 27 for
            // columns 7–12, and 32 for column 6.
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05222_T_1_2_7"].C = D["M03001_T_2_3_2"].C;
            } else {
                D["H05222_T_1_2_7"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05222_T_1_2_8"].C = D["M03001_T_2_3_7"].C;
            } else {
                D["H05222_T_1_2_8"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05222_T_1_2_9"].C = D["M03001_T_2_3_12"].C;
            } else {
                D["H05222_T_1_2_9"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05222_T_1_2_10"].C = D["M03001_T_2_3_17"].C;
            } else {
                D["H05222_T_1_2_10"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05222_T_1_2_11"].C = D["M03001_T_2_3_22"].C;
            } else {
                D["H05222_T_1_2_11"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05222_T_1_2_12"].C = D["M03001_T_2_3_27"].C;
            } else {
                D["H05222_T_1_2_12"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05222_T_1_2_6"].C = D["M03001_T_2_3_32"].C;
            } else {
                D["H05222_T_1_2_6"].C = 0;
            }
            // Row 3 reads indices 3, 8, 13, 18, 23 and 28 for columns 7–12, and 33 for column 6.
            // Indices 4, 5, 9, 10 and the others skipped in this pattern are never read here.
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05222_T_1_3_7"].C = D["M03001_T_2_3_3"].C;
            } else {
                D["H05222_T_1_3_7"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05222_T_1_3_8"].C = D["M03001_T_2_3_8"].C;
            } else {
                D["H05222_T_1_3_8"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05222_T_1_3_9"].C = D["M03001_T_2_3_13"].C;
            } else {
                D["H05222_T_1_3_9"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05222_T_1_3_10"].C = D["M03001_T_2_3_18"].C;
            } else {
                D["H05222_T_1_3_10"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05222_T_1_3_11"].C = D["M03001_T_2_3_23"].C;
            } else {
                D["H05222_T_1_3_11"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05222_T_1_3_12"].C = D["M03001_T_2_3_28"].C;
            } else {
                D["H05222_T_1_3_12"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05222_T_1_3_6"].C = D["M03001_T_2_3_33"].C;
            } else {
                D["H05222_T_1_3_6"].C = 0;
            }
            // Row 4 of columns 6–12 holds the sum of rows 1–3. When the selector is nonzero all
            // three rows were set to 0, so these totals are 0 as well.
            D["H05222_T_1_4_7"].C = D["H05222_T_1_1_7"].C + D["H05222_T_1_2_7"].C + D["H05222_T_1_3_7"].C;
            D["H05222_T_1_4_8"].C = D["H05222_T_1_1_8"].C + D["H05222_T_1_2_8"].C + D["H05222_T_1_3_8"].C;
            D["H05222_T_1_4_9"].C = D["H05222_T_1_1_9"].C + D["H05222_T_1_2_9"].C + D["H05222_T_1_3_9"].C;
            D["H05222_T_1_4_10"].C = D["H05222_T_1_1_10"].C + D["H05222_T_1_2_10"].C + D["H05222_T_1_3_10"].C;
            D["H05222_T_1_4_11"].C = D["H05222_T_1_1_11"].C + D["H05222_T_1_2_11"].C + D["H05222_T_1_3_11"].C;
            D["H05222_T_1_4_12"].C = D["H05222_T_1_1_12"].C + D["H05222_T_1_2_12"].C + D["H05222_T_1_3_12"].C;
            D["H05222_T_1_4_6"].C = D["H05222_T_1_1_6"].C + D["H05222_T_1_2_6"].C + D["H05222_T_1_3_6"].C;
            // Columns 14–19 of row 1 are each a difference of two rounded amounts from
            // M03001_T_2_1_n and M03001_T_2_2_n, with n = 1 + 5 × (c − 14). When M03001_T_1_1_1 is
            // 0 each amount is the value × 3 / 103; otherwise it is the value × 0.03. Both sides
            // are rounded before subtracting, and the difference goes through NegativeToZero.
            // Example with the flag at 0: 10300 and 2060 give 300 and 60, so 240. With a nonzero
            // flag the same inputs give 309 and 61.8 before rounding.
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0) {
                    D["H05222_T_1_1_14"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_1"].C * 3.0m / 103.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_1"].C * 3.0m / 103.0m, 0));
                } else {
                    D["H05222_T_1_1_14"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_1"].C * 0.03m, 0) - Utility.RoundDown (D["M03001_T_2_2_1"].C * 0.03m, 0));
                }
            } else {
                D["H05222_T_1_1_14"].C = 0;
            }
            // Column 15 applies the same rule to M03001 index 6. The selector is checked first, so
            // a nonzero selector gives 0 whatever M03001 holds.
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0) {
                    D["H05222_T_1_1_15"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_6"].C * 3.0m / 103.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_6"].C * 3.0m / 103.0m, 0));
                } else {
                    D["H05222_T_1_1_15"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_6"].C * 0.03m, 0) - Utility.RoundDown (D["M03001_T_2_2_6"].C * 0.03m, 0));
                }
            } else {
                D["H05222_T_1_1_15"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0) {
                    D["H05222_T_1_1_16"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_11"].C * 3.0m / 103.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_11"].C * 3.0m / 103.0m, 0));
                } else {
                    D["H05222_T_1_1_16"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_11"].C * 0.03m, 0) - Utility.RoundDown (D["M03001_T_2_2_11"].C * 0.03m, 0));
                }
            } else {
                D["H05222_T_1_1_16"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0) {
                    D["H05222_T_1_1_17"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_16"].C * 3.0m / 103.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_16"].C * 3.0m / 103.0m, 0));
                } else {
                    D["H05222_T_1_1_17"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_16"].C * 0.03m, 0) - Utility.RoundDown (D["M03001_T_2_2_16"].C * 0.03m, 0));
                }
            } else {
                D["H05222_T_1_1_17"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0) {
                    D["H05222_T_1_1_18"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_21"].C * 3.0m / 103.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_21"].C * 3.0m / 103.0m, 0));
                } else {
                    D["H05222_T_1_1_18"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_21"].C * 0.03m, 0) - Utility.RoundDown (D["M03001_T_2_2_21"].C * 0.03m, 0));
                }
            } else {
                D["H05222_T_1_1_18"].C = 0;
            }
            // Column 19, the last of the six, reads index 26, since the indices climb by 5 from 1.
            // Row 1 uses only the 3/103 or 0.03 rate.
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0) {
                    D["H05222_T_1_1_19"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_26"].C * 3.0m / 103.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_26"].C * 3.0m / 103.0m, 0));
                } else {
                    D["H05222_T_1_1_19"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_26"].C * 0.03m, 0) - Utility.RoundDown (D["M03001_T_2_2_26"].C * 0.03m, 0));
                }
            } else {
                D["H05222_T_1_1_19"].C = 0;
            }
            // Column 13 totals columns 14–19 of its row. It is the divisor for columns 20–36, each
            // of which yields 0 instead of dividing when this total is 0.
            D["H05222_T_1_1_13"].C = D["H05222_T_1_1_14"].C + D["H05222_T_1_1_15"].C + D["H05222_T_1_1_16"].C + D["H05222_T_1_1_17"].C + D["H05222_T_1_1_18"].C + D["H05222_T_1_1_19"].C;
            // Row 2 has the same shape with the rate 4 / 105 or 0.04 and M03001 indices 2, 7, 12,
            // 17, 22 and 27. Example with the flag at 0: 21000 × 4 / 105 = 800.
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0) {
                    D["H05222_T_1_2_14"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_2"].C * 4.0m / 105.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_2"].C * 4.0m / 105.0m, 0));
                } else {
                    D["H05222_T_1_2_14"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_2"].C * 0.04m, 0) - Utility.RoundDown (D["M03001_T_2_2_2"].C * 0.04m, 0));
                }
            } else {
                D["H05222_T_1_2_14"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0) {
                    D["H05222_T_1_2_15"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_7"].C * 4.0m / 105.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_7"].C * 4.0m / 105.0m, 0));
                } else {
                    D["H05222_T_1_2_15"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_7"].C * 0.04m, 0) - Utility.RoundDown (D["M03001_T_2_2_7"].C * 0.04m, 0));
                }
            } else {
                D["H05222_T_1_2_15"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0) {
                    D["H05222_T_1_2_16"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_12"].C * 4.0m / 105.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_12"].C * 4.0m / 105.0m, 0));
                } else {
                    D["H05222_T_1_2_16"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_12"].C * 0.04m, 0) - Utility.RoundDown (D["M03001_T_2_2_12"].C * 0.04m, 0));
                }
            } else {
                D["H05222_T_1_2_16"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0) {
                    D["H05222_T_1_2_17"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_17"].C * 4.0m / 105.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_17"].C * 4.0m / 105.0m, 0));
                } else {
                    D["H05222_T_1_2_17"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_17"].C * 0.04m, 0) - Utility.RoundDown (D["M03001_T_2_2_17"].C * 0.04m, 0));
                }
            } else {
                D["H05222_T_1_2_17"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0) {
                    D["H05222_T_1_2_18"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_22"].C * 4.0m / 105.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_22"].C * 4.0m / 105.0m, 0));
                } else {
                    D["H05222_T_1_2_18"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_22"].C * 0.04m, 0) - Utility.RoundDown (D["M03001_T_2_2_22"].C * 0.04m, 0));
                }
            } else {
                D["H05222_T_1_2_18"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0) {
                    D["H05222_T_1_2_19"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_27"].C * 4.0m / 105.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_27"].C * 4.0m / 105.0m, 0));
                } else {
                    D["H05222_T_1_2_19"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_27"].C * 0.04m, 0) - Utility.RoundDown (D["M03001_T_2_2_27"].C * 0.04m, 0));
                }
            } else {
                D["H05222_T_1_2_19"].C = 0;
            }
            // Row 2's column 13 is built only from row 2's six cells, so a 0 here zeroes row 2 in
            // columns 20–36 no matter what rows 1 and 3 hold.
            D["H05222_T_1_2_13"].C = D["H05222_T_1_2_14"].C + D["H05222_T_1_2_15"].C + D["H05222_T_1_2_16"].C + D["H05222_T_1_2_17"].C + D["H05222_T_1_2_18"].C + D["H05222_T_1_2_19"].C;
            // Row 3 uses the rate 6.3 / 108 or 0.063 with M03001 indices 3, 8, 13, 18, 23 and 28.
            // Example with the flag at 0: 10800 × 6.3 / 108 = 630. With a nonzero flag the same
            // 10800 gives 680.4 before rounding.
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0) {
                    D["H05222_T_1_3_14"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_3"].C * 6.3m / 108.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_3"].C * 6.3m / 108.0m, 0));
                } else {
                    D["H05222_T_1_3_14"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_3"].C * 0.063m, 0) - Utility.RoundDown (D["M03001_T_2_2_3"].C * 0.063m, 0));
                }
            } else {
                D["H05222_T_1_3_14"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0) {
                    D["H05222_T_1_3_15"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_8"].C * 6.3m / 108.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_8"].C * 6.3m / 108.0m, 0));
                } else {
                    D["H05222_T_1_3_15"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_8"].C * 0.063m, 0) - Utility.RoundDown (D["M03001_T_2_2_8"].C * 0.063m, 0));
                }
            } else {
                D["H05222_T_1_3_15"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0) {
                    D["H05222_T_1_3_16"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_13"].C * 6.3m / 108.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_13"].C * 6.3m / 108.0m, 0));
                } else {
                    D["H05222_T_1_3_16"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_13"].C * 0.063m, 0) - Utility.RoundDown (D["M03001_T_2_2_13"].C * 0.063m, 0));
                }
            } else {
                D["H05222_T_1_3_16"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0) {
                    D["H05222_T_1_3_17"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_18"].C * 6.3m / 108.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_18"].C * 6.3m / 108.0m, 0));
                } else {
                    D["H05222_T_1_3_17"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_18"].C * 0.063m, 0) - Utility.RoundDown (D["M03001_T_2_2_18"].C * 0.063m, 0));
                }
            } else {
                D["H05222_T_1_3_17"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0) {
                    D["H05222_T_1_3_18"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_23"].C * 6.3m / 108.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_23"].C * 6.3m / 108.0m, 0));
                } else {
                    D["H05222_T_1_3_18"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_23"].C * 0.063m, 0) - Utility.RoundDown (D["M03001_T_2_2_23"].C * 0.063m, 0));
                }
            } else {
                D["H05222_T_1_3_18"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0) {
                    D["H05222_T_1_3_19"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_28"].C * 6.3m / 108.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_28"].C * 6.3m / 108.0m, 0));
                } else {
                    D["H05222_T_1_3_19"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_28"].C * 0.063m, 0) - Utility.RoundDown (D["M03001_T_2_2_28"].C * 0.063m, 0));
                }
            } else {
                D["H05222_T_1_3_19"].C = 0;
            }
            // Row 3's total is the last per-row value the flag check and the weighted columns
            // depend on. No row-4 column 13 is written until row 4 of columns 14–19 exists.
            D["H05222_T_1_3_13"].C = D["H05222_T_1_3_14"].C + D["H05222_T_1_3_15"].C + D["H05222_T_1_3_16"].C + D["H05222_T_1_3_17"].C + D["H05222_T_1_3_18"].C + D["H05222_T_1_3_19"].C;
            // H05222_T_2_1_3 becomes 0 if any of columns 7–12 in rows 1–3 is negative, or if row 4
            // column 2 is nonzero; otherwise it becomes 1. Column 6 is not checked. When the
            // selector is nonzero, columns 7–12 are all 0, so only the row-4 column 2 test can
            // clear the flag. The flag is read below for row 4 of columns 14–19 and again for row
            // 4 of column 37.
            if (D["H05222_T_1_1_7"].C < 0 || D["H05222_T_1_1_8"].C < 0 || D["H05222_T_1_1_9"].C < 0 || D["H05222_T_1_1_10"].C < 0 || D["H05222_T_1_1_11"].C < 0 || D["H05222_T_1_1_12"].C < 0 || D["H05222_T_1_2_7"].C < 0 || D["H05222_T_1_2_8"].C < 0 || D["H05222_T_1_2_9"].C < 0 || D["H05222_T_1_2_10"].C < 0 || D["H05222_T_1_2_11"].C < 0 || D["H05222_T_1_2_12"].C < 0 || D["H05222_T_1_3_7"].C < 0 || D["H05222_T_1_3_8"].C < 0 || D["H05222_T_1_3_9"].C < 0 || D["H05222_T_1_3_10"].C < 0 || D["H05222_T_1_3_11"].C < 0 || D["H05222_T_1_3_12"].C < 0 || D["H05222_T_1_4_2"].C != 0) {
                D["H05222_T_2_1_3"].C = 0;
            } else {
                D["H05222_T_2_1_3"].C = 1;
            }
            // Row 4 of columns 14–19 has two formulas, and both give 0 when the selector is
            // nonzero. When K01000_T_5_1_2 and the flag are both 0, the value is recomputed from
            // M03001 across all three rates at once, and NegativeToZero is applied only to the net
            // total, so a negative rate difference offsets a positive one. Otherwise the value is
            // the sum of rows 1–3, each already clamped on its own. Example: row differences of
            // +100 and −30 give 70 on the first path but 100 + 0 = 100 on the second.
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["K01000_T_5_1_2"].I == 0 && D["H05222_T_2_1_3"].C == 0) {
                    // M03001_T_1_1_1 picks the fractional or the decimal rates exactly as in rows
                    // 1–3. Each rounded term is therefore the same one those rows computed, and
                    // only the order of clamping differs.
                    if (D["M03001_T_1_1_1"].C == 0) {
                        D["H05222_T_1_4_14"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_1"].C * 3.0m / 103.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_1"].C * 3.0m / 103.0m, 0) + Utility.RoundDown (D["M03001_T_2_1_2"].C * 4.0m / 105.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_2"].C * 4.0m / 105.0m, 0) + Utility.RoundDown (D["M03001_T_2_1_3"].C * 6.3m / 108.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_3"].C * 6.3m / 108.0m, 0));
                    } else {
                        D["H05222_T_1_4_14"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_1"].C * 0.03m, 0) - Utility.RoundDown (D["M03001_T_2_2_1"].C * 0.03m, 0) + Utility.RoundDown (D["M03001_T_2_1_2"].C * 0.04m, 0) - Utility.RoundDown (D["M03001_T_2_2_2"].C * 0.04m, 0) + Utility.RoundDown (D["M03001_T_2_1_3"].C * 0.063m, 0) - Utility.RoundDown (D["M03001_T_2_2_3"].C * 0.063m, 0));
                    }
                } else {
                    // The sum path also runs when K01000_T_5_1_2 is nonzero or the flag is 1. It
                    // adds per-row values that each went through NegativeToZero separately.
                    D["H05222_T_1_4_14"].C = D["H05222_T_1_1_14"].C + D["H05222_T_1_2_14"].C + D["H05222_T_1_3_14"].C;
                }
            } else {
                D["H05222_T_1_4_14"].C = 0;
            }
            // Column 15 repeats the two-path rule with M03001 indices 6, 7 and 8 for the three
            // rates. Columns 16–19 use 11–13, 16–18, 21–23 and 26–28.
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["K01000_T_5_1_2"].I == 0 && D["H05222_T_2_1_3"].C == 0) {
                    if (D["M03001_T_1_1_1"].C == 0) {
                        D["H05222_T_1_4_15"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_6"].C * 3.0m / 103.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_6"].C * 3.0m / 103.0m, 0) + Utility.RoundDown (D["M03001_T_2_1_7"].C * 4.0m / 105.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_7"].C * 4.0m / 105.0m, 0) + Utility.RoundDown (D["M03001_T_2_1_8"].C * 6.3m / 108.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_8"].C * 6.3m / 108.0m, 0));
                    } else {
                        D["H05222_T_1_4_15"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_6"].C * 0.03m, 0) - Utility.RoundDown (D["M03001_T_2_2_6"].C * 0.03m, 0) + Utility.RoundDown (D["M03001_T_2_1_7"].C * 0.04m, 0) - Utility.RoundDown (D["M03001_T_2_2_7"].C * 0.04m, 0) + Utility.RoundDown (D["M03001_T_2_1_8"].C * 0.063m, 0) - Utility.RoundDown (D["M03001_T_2_2_8"].C * 0.063m, 0));
                    }
                } else {
                    D["H05222_T_1_4_15"].C = D["H05222_T_1_1_15"].C + D["H05222_T_1_2_15"].C + D["H05222_T_1_3_15"].C;
                }
            } else {
                D["H05222_T_1_4_15"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["K01000_T_5_1_2"].I == 0 && D["H05222_T_2_1_3"].C == 0) {
                    if (D["M03001_T_1_1_1"].C == 0) {
                        D["H05222_T_1_4_16"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_11"].C * 3.0m / 103.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_11"].C * 3.0m / 103.0m, 0) + Utility.RoundDown (D["M03001_T_2_1_12"].C * 4.0m / 105.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_12"].C * 4.0m / 105.0m, 0) + Utility.RoundDown (D["M03001_T_2_1_13"].C * 6.3m / 108.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_13"].C * 6.3m / 108.0m, 0));
                    } else {
                        D["H05222_T_1_4_16"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_11"].C * 0.03m, 0) - Utility.RoundDown (D["M03001_T_2_2_11"].C * 0.03m, 0) + Utility.RoundDown (D["M03001_T_2_1_12"].C * 0.04m, 0) - Utility.RoundDown (D["M03001_T_2_2_12"].C * 0.04m, 0) + Utility.RoundDown (D["M03001_T_2_1_13"].C * 0.063m, 0) - Utility.RoundDown (D["M03001_T_2_2_13"].C * 0.063m, 0));
                    }
                } else {
                    D["H05222_T_1_4_16"].C = D["H05222_T_1_1_16"].C + D["H05222_T_1_2_16"].C + D["H05222_T_1_3_16"].C;
                }
            } else {
                D["H05222_T_1_4_16"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["K01000_T_5_1_2"].I == 0 && D["H05222_T_2_1_3"].C == 0) {
                    if (D["M03001_T_1_1_1"].C == 0) {
                        D["H05222_T_1_4_17"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_16"].C * 3.0m / 103.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_16"].C * 3.0m / 103.0m, 0) + Utility.RoundDown (D["M03001_T_2_1_17"].C * 4.0m / 105.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_17"].C * 4.0m / 105.0m, 0) + Utility.RoundDown (D["M03001_T_2_1_18"].C * 6.3m / 108.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_18"].C * 6.3m / 108.0m, 0));
                    } else {
                        D["H05222_T_1_4_17"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_16"].C * 0.03m, 0) - Utility.RoundDown (D["M03001_T_2_2_16"].C * 0.03m, 0) + Utility.RoundDown (D["M03001_T_2_1_17"].C * 0.04m, 0) - Utility.RoundDown (D["M03001_T_2_2_17"].C * 0.04m, 0) + Utility.RoundDown (D["M03001_T_2_1_18"].C * 0.063m, 0) - Utility.RoundDown (D["M03001_T_2_2_18"].C * 0.063m, 0));
                    }
                } else {
                    D["H05222_T_1_4_17"].C = D["H05222_T_1_1_17"].C + D["H05222_T_1_2_17"].C + D["H05222_T_1_3_17"].C;
                }
            } else {
                D["H05222_T_1_4_17"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["K01000_T_5_1_2"].I == 0 && D["H05222_T_2_1_3"].C == 0) {
                    if (D["M03001_T_1_1_1"].C == 0) {
                        D["H05222_T_1_4_18"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_21"].C * 3.0m / 103.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_21"].C * 3.0m / 103.0m, 0) + Utility.RoundDown (D["M03001_T_2_1_22"].C * 4.0m / 105.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_22"].C * 4.0m / 105.0m, 0) + Utility.RoundDown (D["M03001_T_2_1_23"].C * 6.3m / 108.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_23"].C * 6.3m / 108.0m, 0));
                    } else {
                        D["H05222_T_1_4_18"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_21"].C * 0.03m, 0) - Utility.RoundDown (D["M03001_T_2_2_21"].C * 0.03m, 0) + Utility.RoundDown (D["M03001_T_2_1_22"].C * 0.04m, 0) - Utility.RoundDown (D["M03001_T_2_2_22"].C * 0.04m, 0) + Utility.RoundDown (D["M03001_T_2_1_23"].C * 0.063m, 0) - Utility.RoundDown (D["M03001_T_2_2_23"].C * 0.063m, 0));
                    }
                } else {
                    D["H05222_T_1_4_18"].C = D["H05222_T_1_1_18"].C + D["H05222_T_1_2_18"].C + D["H05222_T_1_3_18"].C;
                }
            } else {
                D["H05222_T_1_4_18"].C = 0;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["K01000_T_5_1_2"].I == 0 && D["H05222_T_2_1_3"].C == 0) {
                    if (D["M03001_T_1_1_1"].C == 0) {
                        D["H05222_T_1_4_19"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_26"].C * 3.0m / 103.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_26"].C * 3.0m / 103.0m, 0) + Utility.RoundDown (D["M03001_T_2_1_27"].C * 4.0m / 105.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_27"].C * 4.0m / 105.0m, 0) + Utility.RoundDown (D["M03001_T_2_1_28"].C * 6.3m / 108.0m, 0) - Utility.RoundDown (D["M03001_T_2_2_28"].C * 6.3m / 108.0m, 0));
                    } else {
                        D["H05222_T_1_4_19"].C = Utility.NegativeToZero (Utility.RoundDown (D["M03001_T_2_1_26"].C * 0.03m, 0) - Utility.RoundDown (D["M03001_T_2_2_26"].C * 0.03m, 0) + Utility.RoundDown (D["M03001_T_2_1_27"].C * 0.04m, 0) - Utility.RoundDown (D["M03001_T_2_2_27"].C * 0.04m, 0) + Utility.RoundDown (D["M03001_T_2_1_28"].C * 0.063m, 0) - Utility.RoundDown (D["M03001_T_2_2_28"].C * 0.063m, 0));
                    }
                } else {
                    D["H05222_T_1_4_19"].C = D["H05222_T_1_1_19"].C + D["H05222_T_1_2_19"].C + D["H05222_T_1_3_19"].C;
                }
            } else {
                D["H05222_T_1_4_19"].C = 0;
            }
            // Row 4 column 13 totals row 4's own columns 14–19, not the three row totals. On the
            // combined path it can therefore be smaller than the sum of rows 1–3 in column 13.
            D["H05222_T_1_4_13"].C = D["H05222_T_1_4_14"].C + D["H05222_T_1_4_15"].C + D["H05222_T_1_4_16"].C + D["H05222_T_1_4_17"].C + D["H05222_T_1_4_18"].C + D["H05222_T_1_4_19"].C;
            // Column 20 is computed only when the selector is 0. Each of columns 14–19 is weighted
            // by 0.9 down to 0.4, rounding each product separately, and column 4 is then scaled by
            // that weighted sum over column 13. Example: columns 14 and 15 at 200 and 100 give
            // column 13 = 300 and D_ = 180 + 80 = 260. With column 4 at 1000 the result is 1000 ×
            // 260 / 300 ≈ 866.67 before RoundDown. A zero column 13 yields 0 instead of dividing.
            if (D["H05100_T_2_1_1"].I == 0) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_1_14"].C * 0.9m, 0) + Utility.RoundDown (D["H05222_T_1_1_15"].C * 0.8m, 0) + Utility.RoundDown (D["H05222_T_1_1_16"].C * 0.7m, 0) + Utility.RoundDown (D["H05222_T_1_1_17"].C * 0.6m, 0) + Utility.RoundDown (D["H05222_T_1_1_18"].C * 0.5m, 0) + Utility.RoundDown (D["H05222_T_1_1_19"].C * 0.4m, 0);
                D["H05222_T_1_1_20"].C = D["H05222_T_1_1_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_1_4"].C * D_ / D["H05222_T_1_1_13"].C, 0);
            } else {
                D["H05222_T_1_1_20"].C = 0;
            }
            // Row 2 reuses the weights 0.9 to 0.4 on its own columns 14–19. D_ is a fresh local in
            // each block, so nothing carries over from row 1.
            if (D["H05100_T_2_1_1"].I == 0) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_2_14"].C * 0.9m, 0) + Utility.RoundDown (D["H05222_T_1_2_15"].C * 0.8m, 0) + Utility.RoundDown (D["H05222_T_1_2_16"].C * 0.7m, 0) + Utility.RoundDown (D["H05222_T_1_2_17"].C * 0.6m, 0) + Utility.RoundDown (D["H05222_T_1_2_18"].C * 0.5m, 0) + Utility.RoundDown (D["H05222_T_1_2_19"].C * 0.4m, 0);
                D["H05222_T_1_2_20"].C = D["H05222_T_1_2_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_2_4"].C * D_ / D["H05222_T_1_2_13"].C, 0);
            } else {
                D["H05222_T_1_2_20"].C = 0;
            }
            // Row 3 gets the same weighting. When only column 19 is nonzero, D_ is about 0.4 of
            // column 13, so the result is about 0.4 of column 4.
            if (D["H05100_T_2_1_1"].I == 0) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_3_14"].C * 0.9m, 0) + Utility.RoundDown (D["H05222_T_1_3_15"].C * 0.8m, 0) + Utility.RoundDown (D["H05222_T_1_3_16"].C * 0.7m, 0) + Utility.RoundDown (D["H05222_T_1_3_17"].C * 0.6m, 0) + Utility.RoundDown (D["H05222_T_1_3_18"].C * 0.5m, 0) + Utility.RoundDown (D["H05222_T_1_3_19"].C * 0.4m, 0);
                D["H05222_T_1_3_20"].C = D["H05222_T_1_3_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_3_4"].C * D_ / D["H05222_T_1_3_13"].C, 0);
            } else {
                D["H05222_T_1_3_20"].C = 0;
            }
            // The row-4 total of column 20 adds the three rounded row results, and column 37 may
            // read it.
            D["H05222_T_1_4_20"].C = D["H05222_T_1_1_20"].C + D["H05222_T_1_2_20"].C + D["H05222_T_1_3_20"].C;
            // Column 21 is computed only when the selector is 0. It scans H05100_T_1_5_7 through
            // _12 in order and uses the first value of 75 or more to choose a rate for column 4,
            // from 0.9 for _7 down to 0.4 for _12. When none reaches 75 the result is 0. Because
            // the first match wins, values of 80 in _7 and 90 in _8 give 0.9, not 0.8.
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["H05100_T_1_5_7"].C >= 75) {
                    D["H05222_T_1_1_21"].C = Utility.RoundDown (D["H05222_T_1_1_4"].C * 0.9m, 0);
                } else if (D["H05100_T_1_5_8"].C >= 75) {
                    D["H05222_T_1_1_21"].C = Utility.RoundDown (D["H05222_T_1_1_4"].C * 0.8m, 0);
                } else if (D["H05100_T_1_5_9"].C >= 75) {
                    D["H05222_T_1_1_21"].C = Utility.RoundDown (D["H05222_T_1_1_4"].C * 0.7m, 0);
                } else if (D["H05100_T_1_5_10"].C >= 75) {
                    D["H05222_T_1_1_21"].C = Utility.RoundDown (D["H05222_T_1_1_4"].C * 0.6m, 0);
                } else if (D["H05100_T_1_5_11"].C >= 75) {
                    D["H05222_T_1_1_21"].C = Utility.RoundDown (D["H05222_T_1_1_4"].C * 0.5m, 0);
                } else if (D["H05100_T_1_5_12"].C >= 75) {
                    D["H05222_T_1_1_21"].C = Utility.RoundDown (D["H05222_T_1_1_4"].C * 0.4m, 0);
                } else {
                    D["H05222_T_1_1_21"].C = 0;
                }
            } else {
                D["H05222_T_1_1_21"].C = 0;
            }
            // Row 2 runs the same scan over the same H05100 values, so all three rows pick the
            // same rate and differ only in their column 4.
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["H05100_T_1_5_7"].C >= 75) {
                    D["H05222_T_1_2_21"].C = Utility.RoundDown (D["H05222_T_1_2_4"].C * 0.9m, 0);
                } else if (D["H05100_T_1_5_8"].C >= 75) {
                    D["H05222_T_1_2_21"].C = Utility.RoundDown (D["H05222_T_1_2_4"].C * 0.8m, 0);
                } else if (D["H05100_T_1_5_9"].C >= 75) {
                    D["H05222_T_1_2_21"].C = Utility.RoundDown (D["H05222_T_1_2_4"].C * 0.7m, 0);
                } else if (D["H05100_T_1_5_10"].C >= 75) {
                    D["H05222_T_1_2_21"].C = Utility.RoundDown (D["H05222_T_1_2_4"].C * 0.6m, 0);
                } else if (D["H05100_T_1_5_11"].C >= 75) {
                    D["H05222_T_1_2_21"].C = Utility.RoundDown (D["H05222_T_1_2_4"].C * 0.5m, 0);
                } else if (D["H05100_T_1_5_12"].C >= 75) {
                    D["H05222_T_1_2_21"].C = Utility.RoundDown (D["H05222_T_1_2_4"].C * 0.4m, 0);
                } else {
                    D["H05222_T_1_2_21"].C = 0;
                }
            } else {
                D["H05222_T_1_2_21"].C = 0;
            }
            // Row 3 applies that shared rate. Example: with only _10 at 75 and column 4 at 2000,
            // the value is 1200 before rounding.
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["H05100_T_1_5_7"].C >= 75) {
                    D["H05222_T_1_3_21"].C = Utility.RoundDown (D["H05222_T_1_3_4"].C * 0.9m, 0);
                } else if (D["H05100_T_1_5_8"].C >= 75) {
                    D["H05222_T_1_3_21"].C = Utility.RoundDown (D["H05222_T_1_3_4"].C * 0.8m, 0);
                } else if (D["H05100_T_1_5_9"].C >= 75) {
                    D["H05222_T_1_3_21"].C = Utility.RoundDown (D["H05222_T_1_3_4"].C * 0.7m, 0);
                } else if (D["H05100_T_1_5_10"].C >= 75) {
                    D["H05222_T_1_3_21"].C = Utility.RoundDown (D["H05222_T_1_3_4"].C * 0.6m, 0);
                } else if (D["H05100_T_1_5_11"].C >= 75) {
                    D["H05222_T_1_3_21"].C = Utility.RoundDown (D["H05222_T_1_3_4"].C * 0.5m, 0);
                } else if (D["H05100_T_1_5_12"].C >= 75) {
                    D["H05222_T_1_3_21"].C = Utility.RoundDown (D["H05222_T_1_3_4"].C * 0.4m, 0);
                } else {
                    D["H05222_T_1_3_21"].C = 0;
                }
            } else {
                D["H05222_T_1_3_21"].C = 0;
            }
            // The row-4 total of column 21 is one of the candidates column 37 can copy.
            D["H05222_T_1_4_21"].C = D["H05222_T_1_1_21"].C + D["H05222_T_1_2_21"].C + D["H05222_T_1_3_21"].C;
            // Columns 22–36 each belong to one pair of H05100_T_1_4_a and _b with a < b from 7 to
            // 12. Column 22–26 pair 7 with 8–12, 27–30 pair 8 with 9–12, 31–33 pair 9 with 10–12,
            // 34–35 pair 10 with 11–12, and 36 pairs 11 with 12. A pair qualifies when a, b and _6
            // are all nonzero, (a + b) / _6 is at least 0.75, and at least one of the other four
            // is nonzero. Unlike columns 20 and 21, these blocks never check the selector.
            if (D["H05100_T_1_4_7"].C != 0 && D["H05100_T_1_4_8"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_8"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_10"].C != 0 || D["H05100_T_1_4_11"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                // Index k maps to column k + 7 at the rate (16 − k) / 10. For the 7–8 pair, column
                // 14 is weighted 0.9 and the rest of column 13 is weighted 0.8, b's rate. Example:
                // column 14 at 200 and column 13 at 300 give 180 + 80 = 260, and with column 4 at
                // 1000 the result is 1000 × 260 / 300 before RoundDown.
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_1_14"].C * 0.9m, 0) + Utility.RoundDown ((D["H05222_T_1_1_13"].C - D["H05222_T_1_1_14"].C) * 0.8m, 0);
                // Column 22 is column 4 scaled by D_ over column 13, or 0 when column 13 is 0.
                // Together with the _6 test above, every division in this block has a nonzero
                // divisor.
                D["H05222_T_1_1_22"].C = D["H05222_T_1_1_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_1_4"].C * D_ / D["H05222_T_1_1_13"].C, 0);
            } else {
                D["H05222_T_1_1_22"].C = 0;
            }
            // Row 2's condition is identical to row 1's and reads only H05100, so all three rows
            // qualify or fail together. The _6 != 0 test sits before the division in the same &&
            // chain, which stops at its first false term, so the division never runs with _6 at 0.
            if (D["H05100_T_1_4_7"].C != 0 && D["H05100_T_1_4_8"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_8"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_10"].C != 0 || D["H05100_T_1_4_11"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_2_14"].C * 0.9m, 0) + Utility.RoundDown ((D["H05222_T_1_2_13"].C - D["H05222_T_1_2_14"].C) * 0.8m, 0);
                D["H05222_T_1_2_22"].C = D["H05222_T_1_2_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_2_4"].C * D_ / D["H05222_T_1_2_13"].C, 0);
            } else {
                D["H05222_T_1_2_22"].C = 0;
            }
            // Row 3 uses the same pair test, applied to its own columns 13, 14 and 4.
            if (D["H05100_T_1_4_7"].C != 0 && D["H05100_T_1_4_8"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_8"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_10"].C != 0 || D["H05100_T_1_4_11"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_3_14"].C * 0.9m, 0) + Utility.RoundDown ((D["H05222_T_1_3_13"].C - D["H05222_T_1_3_14"].C) * 0.8m, 0);
                D["H05222_T_1_3_22"].C = D["H05222_T_1_3_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_3_4"].C * D_ / D["H05222_T_1_3_13"].C, 0);
            } else {
                D["H05222_T_1_3_22"].C = 0;
            }
            // The row-4 total of each of columns 22–36 is the plain sum of the three rows, written
            // right after them.
            D["H05222_T_1_4_22"].C = D["H05222_T_1_1_22"].C + D["H05222_T_1_2_22"].C + D["H05222_T_1_3_22"].C;
            // Pair 7 and 9: column 14 keeps 0.9, and the rest of column 13 gets 0.7. Example: _7 =
            // 40, _9 = 40, _6 = 100 and _8 = 5 give (40 + 40) / 100 = 0.8, which qualifies. With
            // column 14 at 200 and column 13 at 300, D_ = 180 + 70 = 250.
            if (D["H05100_T_1_4_7"].C != 0 && D["H05100_T_1_4_9"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_9"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_10"].C != 0 || D["H05100_T_1_4_11"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_1_14"].C * 0.9m, 0) + Utility.RoundDown ((D["H05222_T_1_1_13"].C - D["H05222_T_1_1_14"].C) * 0.7m, 0);
                D["H05222_T_1_1_23"].C = D["H05222_T_1_1_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_1_4"].C * D_ / D["H05222_T_1_1_13"].C, 0);
            } else {
                D["H05222_T_1_1_23"].C = 0;
            }
            if (D["H05100_T_1_4_7"].C != 0 && D["H05100_T_1_4_9"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_9"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_10"].C != 0 || D["H05100_T_1_4_11"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_2_14"].C * 0.9m, 0) + Utility.RoundDown ((D["H05222_T_1_2_13"].C - D["H05222_T_1_2_14"].C) * 0.7m, 0);
                D["H05222_T_1_2_23"].C = D["H05222_T_1_2_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_2_4"].C * D_ / D["H05222_T_1_2_13"].C, 0);
            } else {
                D["H05222_T_1_2_23"].C = 0;
            }
            if (D["H05100_T_1_4_7"].C != 0 && D["H05100_T_1_4_9"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_9"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_10"].C != 0 || D["H05100_T_1_4_11"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_3_14"].C * 0.9m, 0) + Utility.RoundDown ((D["H05222_T_1_3_13"].C - D["H05222_T_1_3_14"].C) * 0.7m, 0);
                D["H05222_T_1_3_23"].C = D["H05222_T_1_3_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_3_4"].C * D_ / D["H05222_T_1_3_13"].C, 0);
            } else {
                D["H05222_T_1_3_23"].C = 0;
            }
            D["H05222_T_1_4_23"].C = D["H05222_T_1_1_23"].C + D["H05222_T_1_2_23"].C + D["H05222_T_1_3_23"].C;
            // Pair 7 and 10, with the rest of column 13 at 0.6. If _8, _9, _11 and _12 are all 0,
            // the pair fails even when _7 + _10 equals _6, because the last clause needs some
            // other nonzero index.
            if (D["H05100_T_1_4_7"].C != 0 && D["H05100_T_1_4_10"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_10"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_11"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_1_14"].C * 0.9m, 0) + Utility.RoundDown ((D["H05222_T_1_1_13"].C - D["H05222_T_1_1_14"].C) * 0.6m, 0);
                D["H05222_T_1_1_24"].C = D["H05222_T_1_1_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_1_4"].C * D_ / D["H05222_T_1_1_13"].C, 0);
            } else {
                D["H05222_T_1_1_24"].C = 0;
            }
            if (D["H05100_T_1_4_7"].C != 0 && D["H05100_T_1_4_10"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_10"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_11"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_2_14"].C * 0.9m, 0) + Utility.RoundDown ((D["H05222_T_1_2_13"].C - D["H05222_T_1_2_14"].C) * 0.6m, 0);
                D["H05222_T_1_2_24"].C = D["H05222_T_1_2_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_2_4"].C * D_ / D["H05222_T_1_2_13"].C, 0);
            } else {
                D["H05222_T_1_2_24"].C = 0;
            }
            if (D["H05100_T_1_4_7"].C != 0 && D["H05100_T_1_4_10"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_10"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_11"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_3_14"].C * 0.9m, 0) + Utility.RoundDown ((D["H05222_T_1_3_13"].C - D["H05222_T_1_3_14"].C) * 0.6m, 0);
                D["H05222_T_1_3_24"].C = D["H05222_T_1_3_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_3_4"].C * D_ / D["H05222_T_1_3_13"].C, 0);
            } else {
                D["H05222_T_1_3_24"].C = 0;
            }
            D["H05222_T_1_4_24"].C = D["H05222_T_1_1_24"].C + D["H05222_T_1_2_24"].C + D["H05222_T_1_3_24"].C;
            // Pair 7 and 11, with the rest at 0.5. Example: _7 = 60, _11 = 14 and _6 = 100 give
            // 0.74, which is below 0.75, so the column stays 0.
            if (D["H05100_T_1_4_7"].C != 0 && D["H05100_T_1_4_11"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_11"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_10"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_1_14"].C * 0.9m, 0) + Utility.RoundDown ((D["H05222_T_1_1_13"].C - D["H05222_T_1_1_14"].C) * 0.5m, 0);
                D["H05222_T_1_1_25"].C = D["H05222_T_1_1_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_1_4"].C * D_ / D["H05222_T_1_1_13"].C, 0);
            } else {
                D["H05222_T_1_1_25"].C = 0;
            }
            if (D["H05100_T_1_4_7"].C != 0 && D["H05100_T_1_4_11"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_11"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_10"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_2_14"].C * 0.9m, 0) + Utility.RoundDown ((D["H05222_T_1_2_13"].C - D["H05222_T_1_2_14"].C) * 0.5m, 0);
                D["H05222_T_1_2_25"].C = D["H05222_T_1_2_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_2_4"].C * D_ / D["H05222_T_1_2_13"].C, 0);
            } else {
                D["H05222_T_1_2_25"].C = 0;
            }
            if (D["H05100_T_1_4_7"].C != 0 && D["H05100_T_1_4_11"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_11"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_10"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_3_14"].C * 0.9m, 0) + Utility.RoundDown ((D["H05222_T_1_3_13"].C - D["H05222_T_1_3_14"].C) * 0.5m, 0);
                D["H05222_T_1_3_25"].C = D["H05222_T_1_3_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_3_4"].C * D_ / D["H05222_T_1_3_13"].C, 0);
            } else {
                D["H05222_T_1_3_25"].C = 0;
            }
            D["H05222_T_1_4_25"].C = D["H05222_T_1_1_25"].C + D["H05222_T_1_2_25"].C + D["H05222_T_1_3_25"].C;
            // Pair 7 and 12, with the rest at 0.4. This is the last column in which column 14
            // carries the 0.9 weight.
            if (D["H05100_T_1_4_7"].C != 0 && D["H05100_T_1_4_12"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_10"].C != 0 || D["H05100_T_1_4_11"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_1_14"].C * 0.9m, 0) + Utility.RoundDown ((D["H05222_T_1_1_13"].C - D["H05222_T_1_1_14"].C) * 0.4m, 0);
                D["H05222_T_1_1_26"].C = D["H05222_T_1_1_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_1_4"].C * D_ / D["H05222_T_1_1_13"].C, 0);
            } else {
                D["H05222_T_1_1_26"].C = 0;
            }
            if (D["H05100_T_1_4_7"].C != 0 && D["H05100_T_1_4_12"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_10"].C != 0 || D["H05100_T_1_4_11"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_2_14"].C * 0.9m, 0) + Utility.RoundDown ((D["H05222_T_1_2_13"].C - D["H05222_T_1_2_14"].C) * 0.4m, 0);
                D["H05222_T_1_2_26"].C = D["H05222_T_1_2_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_2_4"].C * D_ / D["H05222_T_1_2_13"].C, 0);
            } else {
                D["H05222_T_1_2_26"].C = 0;
            }
            if (D["H05100_T_1_4_7"].C != 0 && D["H05100_T_1_4_12"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_10"].C != 0 || D["H05100_T_1_4_11"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_3_14"].C * 0.9m, 0) + Utility.RoundDown ((D["H05222_T_1_3_13"].C - D["H05222_T_1_3_14"].C) * 0.4m, 0);
                D["H05222_T_1_3_26"].C = D["H05222_T_1_3_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_3_4"].C * D_ / D["H05222_T_1_3_13"].C, 0);
            } else {
                D["H05222_T_1_3_26"].C = 0;
            }
            D["H05222_T_1_4_26"].C = D["H05222_T_1_1_26"].C + D["H05222_T_1_2_26"].C + D["H05222_T_1_3_26"].C;
            // Pair 8 and 9: column 15 is weighted 0.8, and everything else in column 13, column 14
            // included, gets 0.7. Example: column 15 at 100 and column 13 at 300 give 80 + 140 =
            // 220.
            if (D["H05100_T_1_4_8"].C != 0 && D["H05100_T_1_4_9"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_8"].C + D["H05100_T_1_4_9"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_10"].C != 0 || D["H05100_T_1_4_11"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_1_15"].C * 0.8m, 0) + Utility.RoundDown ((D["H05222_T_1_1_13"].C - D["H05222_T_1_1_15"].C) * 0.7m, 0);
                D["H05222_T_1_1_27"].C = D["H05222_T_1_1_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_1_4"].C * D_ / D["H05222_T_1_1_13"].C, 0);
            } else {
                D["H05222_T_1_1_27"].C = 0;
            }
            if (D["H05100_T_1_4_8"].C != 0 && D["H05100_T_1_4_9"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_8"].C + D["H05100_T_1_4_9"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_10"].C != 0 || D["H05100_T_1_4_11"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_2_15"].C * 0.8m, 0) + Utility.RoundDown ((D["H05222_T_1_2_13"].C - D["H05222_T_1_2_15"].C) * 0.7m, 0);
                D["H05222_T_1_2_27"].C = D["H05222_T_1_2_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_2_4"].C * D_ / D["H05222_T_1_2_13"].C, 0);
            } else {
                D["H05222_T_1_2_27"].C = 0;
            }
            if (D["H05100_T_1_4_8"].C != 0 && D["H05100_T_1_4_9"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_8"].C + D["H05100_T_1_4_9"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_10"].C != 0 || D["H05100_T_1_4_11"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_3_15"].C * 0.8m, 0) + Utility.RoundDown ((D["H05222_T_1_3_13"].C - D["H05222_T_1_3_15"].C) * 0.7m, 0);
                D["H05222_T_1_3_27"].C = D["H05222_T_1_3_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_3_4"].C * D_ / D["H05222_T_1_3_13"].C, 0);
            } else {
                D["H05222_T_1_3_27"].C = 0;
            }
            D["H05222_T_1_4_27"].C = D["H05222_T_1_1_27"].C + D["H05222_T_1_2_27"].C + D["H05222_T_1_3_27"].C;
            // Pair 8 and 10, with column 15 at 0.8 and the rest at 0.6.
            if (D["H05100_T_1_4_8"].C != 0 && D["H05100_T_1_4_10"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_8"].C + D["H05100_T_1_4_10"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_11"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_1_15"].C * 0.8m, 0) + Utility.RoundDown ((D["H05222_T_1_1_13"].C - D["H05222_T_1_1_15"].C) * 0.6m, 0);
                D["H05222_T_1_1_28"].C = D["H05222_T_1_1_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_1_4"].C * D_ / D["H05222_T_1_1_13"].C, 0);
            } else {
                D["H05222_T_1_1_28"].C = 0;
            }
            if (D["H05100_T_1_4_8"].C != 0 && D["H05100_T_1_4_10"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_8"].C + D["H05100_T_1_4_10"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_11"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_2_15"].C * 0.8m, 0) + Utility.RoundDown ((D["H05222_T_1_2_13"].C - D["H05222_T_1_2_15"].C) * 0.6m, 0);
                D["H05222_T_1_2_28"].C = D["H05222_T_1_2_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_2_4"].C * D_ / D["H05222_T_1_2_13"].C, 0);
            } else {
                D["H05222_T_1_2_28"].C = 0;
            }
            if (D["H05100_T_1_4_8"].C != 0 && D["H05100_T_1_4_10"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_8"].C + D["H05100_T_1_4_10"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_11"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_3_15"].C * 0.8m, 0) + Utility.RoundDown ((D["H05222_T_1_3_13"].C - D["H05222_T_1_3_15"].C) * 0.6m, 0);
                D["H05222_T_1_3_28"].C = D["H05222_T_1_3_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_3_4"].C * D_ / D["H05222_T_1_3_13"].C, 0);
            } else {
                D["H05222_T_1_3_28"].C = 0;
            }
            D["H05222_T_1_4_28"].C = D["H05222_T_1_1_28"].C + D["H05222_T_1_2_28"].C + D["H05222_T_1_3_28"].C;
            // Pair 8 and 11, with column 15 at 0.8 and the rest at 0.5.
            if (D["H05100_T_1_4_8"].C != 0 && D["H05100_T_1_4_11"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_8"].C + D["H05100_T_1_4_11"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_10"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_1_15"].C * 0.8m, 0) + Utility.RoundDown ((D["H05222_T_1_1_13"].C - D["H05222_T_1_1_15"].C) * 0.5m, 0);
                D["H05222_T_1_1_29"].C = D["H05222_T_1_1_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_1_4"].C * D_ / D["H05222_T_1_1_13"].C, 0);
            } else {
                D["H05222_T_1_1_29"].C = 0;
            }
            if (D["H05100_T_1_4_8"].C != 0 && D["H05100_T_1_4_11"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_8"].C + D["H05100_T_1_4_11"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_10"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_2_15"].C * 0.8m, 0) + Utility.RoundDown ((D["H05222_T_1_2_13"].C - D["H05222_T_1_2_15"].C) * 0.5m, 0);
                D["H05222_T_1_2_29"].C = D["H05222_T_1_2_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_2_4"].C * D_ / D["H05222_T_1_2_13"].C, 0);
            } else {
                D["H05222_T_1_2_29"].C = 0;
            }
            if (D["H05100_T_1_4_8"].C != 0 && D["H05100_T_1_4_11"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_8"].C + D["H05100_T_1_4_11"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_10"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_3_15"].C * 0.8m, 0) + Utility.RoundDown ((D["H05222_T_1_3_13"].C - D["H05222_T_1_3_15"].C) * 0.5m, 0);
                D["H05222_T_1_3_29"].C = D["H05222_T_1_3_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_3_4"].C * D_ / D["H05222_T_1_3_13"].C, 0);
            } else {
                D["H05222_T_1_3_29"].C = 0;
            }
            D["H05222_T_1_4_29"].C = D["H05222_T_1_1_29"].C + D["H05222_T_1_2_29"].C + D["H05222_T_1_3_29"].C;
            // Pair 8 and 12, with column 15 at 0.8 and the rest at 0.4. This completes the pairs
            // that start at index 8.
            if (D["H05100_T_1_4_8"].C != 0 && D["H05100_T_1_4_12"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_8"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_10"].C != 0 || D["H05100_T_1_4_11"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_1_15"].C * 0.8m, 0) + Utility.RoundDown ((D["H05222_T_1_1_13"].C - D["H05222_T_1_1_15"].C) * 0.4m, 0);
                D["H05222_T_1_1_30"].C = D["H05222_T_1_1_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_1_4"].C * D_ / D["H05222_T_1_1_13"].C, 0);
            } else {
                D["H05222_T_1_1_30"].C = 0;
            }
            if (D["H05100_T_1_4_8"].C != 0 && D["H05100_T_1_4_12"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_8"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_10"].C != 0 || D["H05100_T_1_4_11"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_2_15"].C * 0.8m, 0) + Utility.RoundDown ((D["H05222_T_1_2_13"].C - D["H05222_T_1_2_15"].C) * 0.4m, 0);
                D["H05222_T_1_2_30"].C = D["H05222_T_1_2_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_2_4"].C * D_ / D["H05222_T_1_2_13"].C, 0);
            } else {
                D["H05222_T_1_2_30"].C = 0;
            }
            if (D["H05100_T_1_4_8"].C != 0 && D["H05100_T_1_4_12"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_8"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_10"].C != 0 || D["H05100_T_1_4_11"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_3_15"].C * 0.8m, 0) + Utility.RoundDown ((D["H05222_T_1_3_13"].C - D["H05222_T_1_3_15"].C) * 0.4m, 0);
                D["H05222_T_1_3_30"].C = D["H05222_T_1_3_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_3_4"].C * D_ / D["H05222_T_1_3_13"].C, 0);
            } else {
                D["H05222_T_1_3_30"].C = 0;
            }
            D["H05222_T_1_4_30"].C = D["H05222_T_1_1_30"].C + D["H05222_T_1_2_30"].C + D["H05222_T_1_3_30"].C;
            // Pair 9 and 10: column 16 is weighted 0.7 and the rest at 0.6. Example: column 16 at
            // 300 with column 13 at 300 gives D_ = 210, so the result is about 0.7 of column 4.
            if (D["H05100_T_1_4_9"].C != 0 && D["H05100_T_1_4_10"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_9"].C + D["H05100_T_1_4_10"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_11"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_1_16"].C * 0.7m, 0) + Utility.RoundDown ((D["H05222_T_1_1_13"].C - D["H05222_T_1_1_16"].C) * 0.6m, 0);
                D["H05222_T_1_1_31"].C = D["H05222_T_1_1_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_1_4"].C * D_ / D["H05222_T_1_1_13"].C, 0);
            } else {
                D["H05222_T_1_1_31"].C = 0;
            }
            if (D["H05100_T_1_4_9"].C != 0 && D["H05100_T_1_4_10"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_9"].C + D["H05100_T_1_4_10"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_11"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_2_16"].C * 0.7m, 0) + Utility.RoundDown ((D["H05222_T_1_2_13"].C - D["H05222_T_1_2_16"].C) * 0.6m, 0);
                D["H05222_T_1_2_31"].C = D["H05222_T_1_2_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_2_4"].C * D_ / D["H05222_T_1_2_13"].C, 0);
            } else {
                D["H05222_T_1_2_31"].C = 0;
            }
            if (D["H05100_T_1_4_9"].C != 0 && D["H05100_T_1_4_10"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_9"].C + D["H05100_T_1_4_10"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_11"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_3_16"].C * 0.7m, 0) + Utility.RoundDown ((D["H05222_T_1_3_13"].C - D["H05222_T_1_3_16"].C) * 0.6m, 0);
                D["H05222_T_1_3_31"].C = D["H05222_T_1_3_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_3_4"].C * D_ / D["H05222_T_1_3_13"].C, 0);
            } else {
                D["H05222_T_1_3_31"].C = 0;
            }
            D["H05222_T_1_4_31"].C = D["H05222_T_1_1_31"].C + D["H05222_T_1_2_31"].C + D["H05222_T_1_3_31"].C;
            // Pair 9 and 11, with column 16 at 0.7 and the rest at 0.5.
            if (D["H05100_T_1_4_9"].C != 0 && D["H05100_T_1_4_11"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_9"].C + D["H05100_T_1_4_11"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_10"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_1_16"].C * 0.7m, 0) + Utility.RoundDown ((D["H05222_T_1_1_13"].C - D["H05222_T_1_1_16"].C) * 0.5m, 0);
                D["H05222_T_1_1_32"].C = D["H05222_T_1_1_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_1_4"].C * D_ / D["H05222_T_1_1_13"].C, 0);
            } else {
                D["H05222_T_1_1_32"].C = 0;
            }
            if (D["H05100_T_1_4_9"].C != 0 && D["H05100_T_1_4_11"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_9"].C + D["H05100_T_1_4_11"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_10"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_2_16"].C * 0.7m, 0) + Utility.RoundDown ((D["H05222_T_1_2_13"].C - D["H05222_T_1_2_16"].C) * 0.5m, 0);
                D["H05222_T_1_2_32"].C = D["H05222_T_1_2_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_2_4"].C * D_ / D["H05222_T_1_2_13"].C, 0);
            } else {
                D["H05222_T_1_2_32"].C = 0;
            }
            if (D["H05100_T_1_4_9"].C != 0 && D["H05100_T_1_4_11"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_9"].C + D["H05100_T_1_4_11"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_10"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_3_16"].C * 0.7m, 0) + Utility.RoundDown ((D["H05222_T_1_3_13"].C - D["H05222_T_1_3_16"].C) * 0.5m, 0);
                D["H05222_T_1_3_32"].C = D["H05222_T_1_3_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_3_4"].C * D_ / D["H05222_T_1_3_13"].C, 0);
            } else {
                D["H05222_T_1_3_32"].C = 0;
            }
            D["H05222_T_1_4_32"].C = D["H05222_T_1_1_32"].C + D["H05222_T_1_2_32"].C + D["H05222_T_1_3_32"].C;
            // Pair 9 and 12, with column 16 at 0.7 and the rest at 0.4.
            if (D["H05100_T_1_4_9"].C != 0 && D["H05100_T_1_4_12"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_9"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_10"].C != 0 || D["H05100_T_1_4_11"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_1_16"].C * 0.7m, 0) + Utility.RoundDown ((D["H05222_T_1_1_13"].C - D["H05222_T_1_1_16"].C) * 0.4m, 0);
                D["H05222_T_1_1_33"].C = D["H05222_T_1_1_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_1_4"].C * D_ / D["H05222_T_1_1_13"].C, 0);
            } else {
                D["H05222_T_1_1_33"].C = 0;
            }
            if (D["H05100_T_1_4_9"].C != 0 && D["H05100_T_1_4_12"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_9"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_10"].C != 0 || D["H05100_T_1_4_11"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_2_16"].C * 0.7m, 0) + Utility.RoundDown ((D["H05222_T_1_2_13"].C - D["H05222_T_1_2_16"].C) * 0.4m, 0);
                D["H05222_T_1_2_33"].C = D["H05222_T_1_2_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_2_4"].C * D_ / D["H05222_T_1_2_13"].C, 0);
            } else {
                D["H05222_T_1_2_33"].C = 0;
            }
            if (D["H05100_T_1_4_9"].C != 0 && D["H05100_T_1_4_12"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_9"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_10"].C != 0 || D["H05100_T_1_4_11"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_3_16"].C * 0.7m, 0) + Utility.RoundDown ((D["H05222_T_1_3_13"].C - D["H05222_T_1_3_16"].C) * 0.4m, 0);
                D["H05222_T_1_3_33"].C = D["H05222_T_1_3_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_3_4"].C * D_ / D["H05222_T_1_3_13"].C, 0);
            } else {
                D["H05222_T_1_3_33"].C = 0;
            }
            D["H05222_T_1_4_33"].C = D["H05222_T_1_1_33"].C + D["H05222_T_1_2_33"].C + D["H05222_T_1_3_33"].C;
            // Pair 10 and 11: column 17 is weighted 0.6 and the rest at 0.5.
            if (D["H05100_T_1_4_10"].C != 0 && D["H05100_T_1_4_11"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_10"].C + D["H05100_T_1_4_11"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_1_17"].C * 0.6m, 0) + Utility.RoundDown ((D["H05222_T_1_1_13"].C - D["H05222_T_1_1_17"].C) * 0.5m, 0);
                D["H05222_T_1_1_34"].C = D["H05222_T_1_1_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_1_4"].C * D_ / D["H05222_T_1_1_13"].C, 0);
            } else {
                D["H05222_T_1_1_34"].C = 0;
            }
            if (D["H05100_T_1_4_10"].C != 0 && D["H05100_T_1_4_11"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_10"].C + D["H05100_T_1_4_11"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_2_17"].C * 0.6m, 0) + Utility.RoundDown ((D["H05222_T_1_2_13"].C - D["H05222_T_1_2_17"].C) * 0.5m, 0);
                D["H05222_T_1_2_34"].C = D["H05222_T_1_2_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_2_4"].C * D_ / D["H05222_T_1_2_13"].C, 0);
            } else {
                D["H05222_T_1_2_34"].C = 0;
            }
            if (D["H05100_T_1_4_10"].C != 0 && D["H05100_T_1_4_11"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_10"].C + D["H05100_T_1_4_11"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_12"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_3_17"].C * 0.6m, 0) + Utility.RoundDown ((D["H05222_T_1_3_13"].C - D["H05222_T_1_3_17"].C) * 0.5m, 0);
                D["H05222_T_1_3_34"].C = D["H05222_T_1_3_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_3_4"].C * D_ / D["H05222_T_1_3_13"].C, 0);
            } else {
                D["H05222_T_1_3_34"].C = 0;
            }
            D["H05222_T_1_4_34"].C = D["H05222_T_1_1_34"].C + D["H05222_T_1_2_34"].C + D["H05222_T_1_3_34"].C;
            // Pair 10 and 12, with column 17 at 0.6 and the rest at 0.4.
            if (D["H05100_T_1_4_10"].C != 0 && D["H05100_T_1_4_12"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_10"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_11"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_1_17"].C * 0.6m, 0) + Utility.RoundDown ((D["H05222_T_1_1_13"].C - D["H05222_T_1_1_17"].C) * 0.4m, 0);
                D["H05222_T_1_1_35"].C = D["H05222_T_1_1_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_1_4"].C * D_ / D["H05222_T_1_1_13"].C, 0);
            } else {
                D["H05222_T_1_1_35"].C = 0;
            }
            if (D["H05100_T_1_4_10"].C != 0 && D["H05100_T_1_4_12"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_10"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_11"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_2_17"].C * 0.6m, 0) + Utility.RoundDown ((D["H05222_T_1_2_13"].C - D["H05222_T_1_2_17"].C) * 0.4m, 0);
                D["H05222_T_1_2_35"].C = D["H05222_T_1_2_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_2_4"].C * D_ / D["H05222_T_1_2_13"].C, 0);
            } else {
                D["H05222_T_1_2_35"].C = 0;
            }
            if (D["H05100_T_1_4_10"].C != 0 && D["H05100_T_1_4_12"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_10"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_11"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_3_17"].C * 0.6m, 0) + Utility.RoundDown ((D["H05222_T_1_3_13"].C - D["H05222_T_1_3_17"].C) * 0.4m, 0);
                D["H05222_T_1_3_35"].C = D["H05222_T_1_3_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_3_4"].C * D_ / D["H05222_T_1_3_13"].C, 0);
            } else {
                D["H05222_T_1_3_35"].C = 0;
            }
            D["H05222_T_1_4_35"].C = D["H05222_T_1_1_35"].C + D["H05222_T_1_2_35"].C + D["H05222_T_1_3_35"].C;
            // The last pair, 11 and 12: column 18 is weighted 0.5 and the rest at 0.4. This writes
            // column 36, the end of the range that column 37 searches.
            if (D["H05100_T_1_4_11"].C != 0 && D["H05100_T_1_4_12"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_11"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_10"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_1_18"].C * 0.5m, 0) + Utility.RoundDown ((D["H05222_T_1_1_13"].C - D["H05222_T_1_1_18"].C) * 0.4m, 0);
                D["H05222_T_1_1_36"].C = D["H05222_T_1_1_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_1_4"].C * D_ / D["H05222_T_1_1_13"].C, 0);
            } else {
                D["H05222_T_1_1_36"].C = 0;
            }
            if (D["H05100_T_1_4_11"].C != 0 && D["H05100_T_1_4_12"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_11"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_10"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_2_18"].C * 0.5m, 0) + Utility.RoundDown ((D["H05222_T_1_2_13"].C - D["H05222_T_1_2_18"].C) * 0.4m, 0);
                D["H05222_T_1_2_36"].C = D["H05222_T_1_2_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_2_4"].C * D_ / D["H05222_T_1_2_13"].C, 0);
            } else {
                D["H05222_T_1_2_36"].C = 0;
            }
            if (D["H05100_T_1_4_11"].C != 0 && D["H05100_T_1_4_12"].C != 0 && D["H05100_T_1_4_6"].C != 0 && (D["H05100_T_1_4_11"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75m
                && (D["H05100_T_1_4_7"].C != 0 || D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_10"].C != 0)) {
                Decimal D_ = Utility.RoundDown (D["H05222_T_1_3_18"].C * 0.5m, 0) + Utility.RoundDown ((D["H05222_T_1_3_13"].C - D["H05222_T_1_3_18"].C) * 0.4m, 0);
                D["H05222_T_1_3_36"].C = D["H05222_T_1_3_13"].C == 0 ? 0 : Utility.RoundDown (D["H05222_T_1_3_4"].C * D_ / D["H05222_T_1_3_13"].C, 0);
            } else {
                D["H05222_T_1_3_36"].C = 0;
            }
            D["H05222_T_1_4_36"].C = D["H05222_T_1_1_36"].C + D["H05222_T_1_2_36"].C + D["H05222_T_1_3_36"].C;
            // Column 37 takes the H05222 column whose H05100 row-4 value is largest among columns
            // 20–36. The search reads H05100_T_1_4_20 through _36, not the H05222 totals computed
            // above. The search starts at column 20 and replaces it only on a strictly larger
            // value, so ties go to the lower column, and column 20 wins when all are equal.
            // Example: 500 at 20, 700 at 23 and 700 at 30 picks column 23.
            Decimal Max_ = D["H05100_T_1_4_20"].C;
            int II = 20;
            for (int I = 21; I <= 36; I++) {
                // Convert.ToString of an int yields its decimal digits, so I = 21 reads the key
                // H05100_T_1_4_21.
                if (Max_ < D["H05100_T_1_4_" + Convert.ToString (I)].C) {
                    Max_ = D["H05100_T_1_4_" + Convert.ToString (I)].C;
                    II = I;
                }
            }
            // Each of rows 1–3 copies its own value from the one chosen column II, so all three
            // rows share the same choice.
            D["H05222_T_1_1_37"].C = D["H05222_T_1_1_" + Convert.ToString (II)].C;
            D["H05222_T_1_2_37"].C = D["H05222_T_1_2_" + Convert.ToString (II)].C;
            D["H05222_T_1_3_37"].C = D["H05222_T_1_3_" + Convert.ToString (II)].C;
            // When the flag in H05222_T_2_1_3 is 1, row 4 is the sum of the three copied values.
            // Otherwise it copies row 4 of column II, which for columns 20–36 was set above to the
            // sum of rows 1–3.
            if (D["H05222_T_2_1_3"].C == 1) {
                D["H05222_T_1_4_37"].C = D["H05222_T_1_1_37"].C + D["H05222_T_1_2_37"].C + D["H05222_T_1_3_37"].C;
            } else {
                D["H05222_T_1_4_37"].C = D["H05222_T_1_4_" + Convert.ToString (II)].C;
            }
        }
        /// <summary>
        /// Assigns the attribute to the item, except that an item whose attribute is Fixed keeps it
        /// when Shadow is requested. Any other request, Const included, overwrites Fixed.
        /// </summary>
        private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_) {
            if (Item_.A==FieldAttribute.Fixed && Value_==FieldAttribute.Shadow) { return; }
            Item_.A=Value_;
        }
    }
    #endregion
}
