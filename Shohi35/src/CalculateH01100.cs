/*
 * Recomputes the H01100 form as a grid read as columns 1 to 4 and numbered rows. Column 1 copies
 * the H01200 column-4 items or is zeroed, depending on K01000_T_1_1_27. Columns 2 and 3 are
 * derived from M01001 and H02100 items. Column 4 mostly sums the other three, but for rows 8, 9,
 * 11, 12, 14 and 15 it is computed from its own rows when column 1 is zeroed. Many lines read
 * items written earlier in the same call, so the steps must keep their order.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;
namespace Hand.Fendevio.Shohi35 {
  class CalculateH01100 : ICalculate {
    public string FormName {
      get { return ("H01100"); }
    }
    public void Calculate(DataManager D, System.EventArgs eventArgs_) {
      // When K01000_T_5_1_2 is 0, row 2 of columns 2 and 3 is set to 提出対象外, unless the item is
      // already 署名, which SetFieldAttribute keeps.
      if (D["K01000_T_5_1_2"].I == 0) {
        SetFieldAttribute(D["H01100_T_1_2_2"], FieldAttribute.提出対象外);
        SetFieldAttribute(D["H01100_T_1_3_2"], FieldAttribute.提出対象外);
      } else {
        SetFieldAttribute(D["H01100_T_1_2_2"], FieldAttribute.表示のみ不可);
        SetFieldAttribute(D["H01100_T_1_3_2"], FieldAttribute.表示のみ不可);
      };
      // K01000_T_1_1_39 equal to 1 marks rows 16 and 18 of column 3 提出対象外, but their values are
      // still computed further down either way.
      if (D["K01000_T_1_1_39"].I == 1) {
        SetFieldAttribute(D["H01100_T_1_3_16"], FieldAttribute.提出対象外);
        SetFieldAttribute(D["H01100_T_1_3_18"], FieldAttribute.提出対象外);
      } else {
        SetFieldAttribute(D["H01100_T_1_3_16"], FieldAttribute.表示のみ可);
        SetFieldAttribute(D["H01100_T_1_3_18"], FieldAttribute.表示のみ可);
      };
      // Each K01000_T_1_1_27 == 0 branch in this method copies the matching H01200 column-4 item
      // into column 1. Any other value zeroes column 1, so column-4 sums then carry only columns 2
      // and 3.
      if (D["K01000_T_1_1_27"].I == 0) {
        D["H01100_T_1_1_10"].C = D["H01200_T_1_4_10"].C;
      } else {
        D["H01100_T_1_1_10"].C = 0;
      };
      // Must stay before 1_2_1 is derived from 1_2_10 further down.
      D["H01100_T_1_2_10"].C = D["M01001_T_2_1_9"].C;
      D["H01100_T_1_3_10"].C = D["M01001_T_2_1_10"].C;
      D["H01100_T_1_4_17"].C = D["H01100_T_1_1_10"].C + D["H01100_T_1_2_10"].C + D["H01100_T_1_3_10"].C;
      if (D["K01000_T_1_1_27"].I == 0) {
        D["H01100_T_1_1_16"].C = D["H01200_T_1_4_16"].C;
      } else {
        D["H01100_T_1_1_16"].C = 0;
      };
      // Set before 1_3_1, which adds it in, further down.
      D["H01100_T_1_3_16"].C = D["M01001_T_4_1_2"].C;
      D["H01100_T_1_4_18"].C = (D["H01100_T_1_1_16"].C + D["H01100_T_1_3_16"].C);
      if (D["K01000_T_1_1_27"].I == 0) {
        D["H01100_T_1_1_1"].C = D["H01200_T_1_4_1"].C;
      } else {
        D["H01100_T_1_1_1"].C = 0;
      };
      // An item marked 署名 keeps its own C, and only its SS text is refreshed from it; any other
      // attribute has C recomputed from row 10 of column 2.
      if (D["H01100_T_1_2_1"].A == FieldAttribute.署名) {
        D["H01100_T_1_2_1"].SS = System.Convert.ToString(Utility.RoundDown(D["H01100_T_1_2_1"].C, 3));
      } else {
        D["H01100_T_1_2_1"].C = Utility.RoundDown(D["H01100_T_1_2_10"].C, 3);
      };
      if (D["H01100_T_1_3_1"].A == FieldAttribute.署名) {
        D["H01100_T_1_3_1"].SS = System.Convert.ToString(Utility.RoundDown(D["H01100_T_1_3_1"].C, 3));
      } else {
        // Unlike column 2, column 3 adds row 16 to row 10 before rounding, e.g. 200000 + 50000 =
        // 250000 passed to Utility.RoundDown with 3.
        D["H01100_T_1_3_1"].C = Utility.RoundDown(D["H01100_T_1_3_10"].C + D["H01100_T_1_3_16"].C, 3);
      };
      D["H01100_T_1_4_1"].C = (D["H01100_T_1_1_1"].C + D["H01100_T_1_2_1"].C + D["H01100_T_1_3_1"].C);
      if (D["K01000_T_1_1_27"].I == 0) {
        D["H01100_T_1_1_2"].C = D["H01200_T_1_4_2"].C;
      } else {
        D["H01100_T_1_1_2"].C = 0;
      };
      // Column 2 passes its product through Utility.RoundDown with 0, e.g. 100000 × 0.0624 = 6240,
      // while column 3 on the next line stores the bare product, e.g. 100000 × 0.078 = 7800.
      D["H01100_T_1_2_2"].C = Utility.RoundDown(D["H01100_T_1_2_1"].C * 0.0624M, 0);
      D["H01100_T_1_3_2"].C = D["H01100_T_1_3_1"].C * 0.078M;
      D["H01100_T_1_4_2"].C = (D["H01100_T_1_1_2"].C + D["H01100_T_1_2_2"].C + D["H01100_T_1_3_2"].C);
      if (D["K01000_T_1_1_27"].I == 0) {
        D["H01100_T_1_1_3"].C = D["H01200_T_1_4_3"].C;
      } else {
        D["H01100_T_1_1_3"].C = 0;
      };
      // Rows 3 and 4 of columns 2 and 3 come from H02100: row 3 adds its items 24 and 25, and row
      // 4 takes item 23.
      D["H01100_T_1_2_3"].C = D["H02100_T_1_2_24"].C + D["H02100_T_1_2_25"].C;
      D["H01100_T_1_3_3"].C = D["H02100_T_1_3_24"].C + D["H02100_T_1_3_25"].C;
      D["H01100_T_1_4_3"].C = (D["H01100_T_1_1_3"].C + D["H01100_T_1_2_3"].C + D["H01100_T_1_3_3"].C);
      if (D["K01000_T_1_1_27"].I == 0) {
        D["H01100_T_1_1_4"].C = D["H01200_T_1_4_4"].C;
      } else {
        D["H01100_T_1_1_4"].C = 0;
      };
      D["H01100_T_1_2_4"].C = D["H02100_T_1_2_23"].C;
      D["H01100_T_1_3_4"].C = D["H02100_T_1_3_23"].C;
      D["H01100_T_1_4_4"].C = (D["H01100_T_1_1_4"].C + D["H01100_T_1_2_4"].C + D["H01100_T_1_3_4"].C);
      if (D["K01000_T_1_1_27"].I == 0) {
        D["H01100_T_1_1_17"].C = D["H01200_T_1_4_17"].C;
      } else {
        D["H01100_T_1_1_17"].C = 0;
      };
      // M01001_T_1_1_1 equal to 1 multiplies the row-9 (or, for column 3, row-10) amount by the
      // short factor, e.g. 500000 × 0.0624 = 31200. Any other value uses the row-4 (or row-5)
      // amount with a long factor that is first passed through Utility.RoundDown with -11.
      if (D["M01001_T_1_1_1"].I == 1) {
        D["H01100_T_1_2_11"].C = Utility.RoundDown(D["M01001_T_2_2_9"].C * 0.0624M, 0);
      } else {
        D["H01100_T_1_2_11"].C = Utility.RoundDown(D["M01001_T_2_2_4"].C * Utility.RoundDown(0.0577777777777777777777777778M, -11), 0);
      };
      if (D["M01001_T_1_1_1"].I == 1) {
        D["H01100_T_1_3_17"].C = Utility.RoundDown(D["M01001_T_2_2_10"].C * 0.078M, 0);
      } else {
        D["H01100_T_1_3_17"].C = Utility.RoundDown(D["M01001_T_2_2_5"].C * Utility.RoundDown(0.0709090909090909090909090909M, -11), 0);
      };
      D["H01100_T_1_4_19"].C = (D["H01100_T_1_1_17"].C + D["H01100_T_1_2_11"].C + D["H01100_T_1_3_17"].C);
      if (D["K01000_T_1_1_27"].I == 0) {
        D["H01100_T_1_1_18"].C = D["H01200_T_1_4_18"].C;
      } else {
        D["H01100_T_1_1_18"].C = 0;
      };
      D["H01100_T_1_3_18"].C = Utility.RoundDown(D["M01001_T_4_2_2"].C * 0.078M, 0);
      D["H01100_T_1_4_20"].C = (D["H01100_T_1_1_18"].C + D["H01100_T_1_3_18"].C);
      if (D["K01000_T_1_1_27"].I == 0) {
        D["H01100_T_1_1_5"].C = D["H01200_T_1_4_5"].C;
      } else {
        D["H01100_T_1_1_5"].C = 0;
      };
      // Column 2 row 5 is just row 11, while column 3 adds rows 17 and 18; both feed row 7 below.
      D["H01100_T_1_2_5"].C = D["H01100_T_1_2_11"].C;
      D["H01100_T_1_3_5"].C = (D["H01100_T_1_3_17"].C + D["H01100_T_1_3_18"].C);
      D["H01100_T_1_4_5"].C = (D["H01100_T_1_1_5"].C + D["H01100_T_1_2_5"].C + D["H01100_T_1_3_5"].C);
      if (D["K01000_T_1_1_27"].I == 0) {
        D["H01100_T_1_1_6"].C = D["H01200_T_1_4_6"].C;
      } else {
        D["H01100_T_1_1_6"].C = 0;
      };
      // Row 6 of columns 2 and 3 is never written in this method, so it keeps whatever value those
      // items already hold.
      D["H01100_T_1_4_6"].C = D["H01100_T_1_1_6"].C + D["H01100_T_1_2_6"].C + D["H01100_T_1_3_6"].C;
      if (D["K01000_T_1_1_27"].I == 0) {
        D["H01100_T_1_1_7"].C = D["H01200_T_1_4_7"].C;
      } else {
        D["H01100_T_1_1_7"].C = 0;
      };
      // Row 7 sums rows 4, 5 and 6 per column and must be ready before rows 8 and 9 read it.
      D["H01100_T_1_2_7"].C = D["H01100_T_1_2_4"].C + D["H01100_T_1_2_5"].C + D["H01100_T_1_2_6"].C;
      D["H01100_T_1_3_7"].C = D["H01100_T_1_3_4"].C + D["H01100_T_1_3_5"].C + D["H01100_T_1_3_6"].C;
      D["H01100_T_1_4_7"].C = (D["H01100_T_1_1_7"].C + D["H01100_T_1_2_7"].C + D["H01100_T_1_3_7"].C);
      if (D["K01000_T_1_1_27"].I == 0) {
        D["H01100_T_1_1_8"].C = D["H01200_T_1_4_8"].C;
      } else {
        D["H01100_T_1_1_8"].C = 0;
      };
      // Row 8 is 7 − 2 − 3, and row 9 further down is the reverse. Each passes through
      // NegativeToZero.
      D["H01100_T_1_2_8"].C = Utility.NegativeToZero(D["H01100_T_1_2_7"].C - D["H01100_T_1_2_2"].C - D["H01100_T_1_2_3"].C);
      D["H01100_T_1_3_8"].C = Utility.NegativeToZero(D["H01100_T_1_3_7"].C - D["H01100_T_1_3_2"].C - D["H01100_T_1_3_3"].C);
      // With column 1 copied, column 4 row 8 sums the three columns; otherwise it applies 7 − 2 −
      // 3 to the column-4 totals, e.g. 1000 − 600 − 100 = 300.
      if (D["K01000_T_1_1_27"].I == 0) {
        D["H01100_T_1_4_8"].C = (D["H01100_T_1_1_8"].C + D["H01100_T_1_2_8"].C + D["H01100_T_1_3_8"].C);
      } else {
        D["H01100_T_1_4_8"].C = Utility.NegativeToZero(D["H01100_T_1_4_7"].C - D["H01100_T_1_4_2"].C - D["H01100_T_1_4_3"].C);
      };
      if (D["K01000_T_1_1_27"].I == 0) {
        D["H01100_T_1_1_9"].C = D["H01200_T_1_4_9"].C;
      } else {
        D["H01100_T_1_1_9"].C = 0;
      };
      // With the same numbers, row 9 gives 600 + 100 − 1000 = −300 before NegativeToZero.
      D["H01100_T_1_2_9"].C = Utility.NegativeToZero(D["H01100_T_1_2_2"].C + D["H01100_T_1_2_3"].C - D["H01100_T_1_2_7"].C);
      D["H01100_T_1_3_9"].C = Utility.NegativeToZero(D["H01100_T_1_3_2"].C + D["H01100_T_1_3_3"].C - D["H01100_T_1_3_7"].C);
      if (D["K01000_T_1_1_27"].I == 0) {
        D["H01100_T_1_4_9"].C = (D["H01100_T_1_1_9"].C + D["H01100_T_1_2_9"].C + D["H01100_T_1_3_9"].C);
      } else {
        // Only this column-4 row 9, in the zeroed-column-1 case, is also passed to
        // Utility.RoundDown with 2.
        D["H01100_T_1_4_9"].C = Utility.RoundDown(Utility.NegativeToZero(D["H01100_T_1_4_2"].C + D["H01100_T_1_4_3"].C - D["H01100_T_1_4_7"].C), 2);
      };
      // No NegativeToZero is applied here, so row 10 can be negative, e.g. 0 − 300 = −300.
      D["H01100_T_1_4_10"].C = D["H01100_T_1_4_9"].C - D["H01100_T_1_4_8"].C;
      if (D["K01000_T_1_1_27"].I == 0) {
        D["H01100_T_1_1_11"].C = D["H01200_T_1_4_11"].C;
      } else {
        D["H01100_T_1_1_11"].C = 0;
      };
      // Column 3 rows 11 and 12 pool the row-8 and row-9 results of columns 2 and 3, e.g. 300 +
      // 200 = 500 for row 11.
      D["H01100_T_1_3_11"].C = D["H01100_T_1_2_8"].C + D["H01100_T_1_3_8"].C;
      if (D["K01000_T_1_1_27"].I == 0) {
        D["H01100_T_1_4_11"].C = (D["H01100_T_1_1_11"].C + D["H01100_T_1_3_11"].C);
      } else {
        D["H01100_T_1_4_11"].C = D["H01100_T_1_4_8"].C;
      };
      if (D["K01000_T_1_1_27"].I == 0) {
        D["H01100_T_1_1_12"].C = D["H01200_T_1_4_12"].C;
      } else {
        D["H01100_T_1_1_12"].C = 0;
      };
      D["H01100_T_1_3_12"].C = D["H01100_T_1_2_9"].C + D["H01100_T_1_3_9"].C;
      if (D["K01000_T_1_1_27"].I == 0) {
        D["H01100_T_1_4_12"].C = (D["H01100_T_1_1_12"].C + D["H01100_T_1_3_12"].C);
      } else {
        D["H01100_T_1_4_12"].C = D["H01100_T_1_4_9"].C;
      };
      if (D["K01000_T_1_1_27"].I == 0) {
        D["H01100_T_1_1_13"].C = D["H01200_T_1_4_13"].C;
      } else {
        D["H01100_T_1_1_13"].C = 0;
      };
      // Both branches compute 12 − 11. Only when column 1 row 13 is zero is a positive difference
      // also passed to Utility.RoundDown with 2, e.g. 500 − 300 = 200 is rounded while −200 is
      // left as is.
      if (D["H01100_T_1_1_13"].C != 0) {
        D["H01100_T_1_3_13"].C = D["H01100_T_1_3_12"].C - D["H01100_T_1_3_11"].C;
      } else {
        D["H01100_T_1_3_13"].C = D["H01100_T_1_3_12"].C - D["H01100_T_1_3_11"].C;
        if (D["H01100_T_1_3_13"].C > 0) {
          D["H01100_T_1_3_13"].C = Utility.RoundDown(D["H01100_T_1_3_13"].C, 2);
        }
      };
      D["H01100_T_1_4_13"].C = (D["H01100_T_1_1_13"].C + D["H01100_T_1_3_13"].C);
      if (D["K01000_T_1_1_27"].I == 0) {
        D["H01100_T_1_1_14"].C = D["H01200_T_1_4_14"].C;
      } else {
        D["H01100_T_1_1_14"].C = 0;
      };
      // Rows 14 and 15 of column 3 depend on row 13, so row 13 must be set first.
      if (D["H01100_T_1_1_13"].C != 0) {
        // With column 1 row 13 nonzero, row 14 scales row 11 and row 15 scales row 12 by the same
        // long factor.
        D["H01100_T_1_3_14"].C = Utility.RoundDown(D["H01100_T_1_3_11"].C * Utility.RoundDown(0.2820512820512820512820512821M, -11), 0);
      } else {
        // When row 13 is positive, row 14 is zero and row 15 further down scales row 13. Otherwise
        // row 14 scales 11 − 12, e.g. 300 − 200 = 100 times the factor, and row 15 is set to zero.
        if (D["H01100_T_1_3_13"].C > 0) {
          D["H01100_T_1_3_14"].C = 0;
        } else {
          D["H01100_T_1_3_14"].C = Utility.RoundDown((D["H01100_T_1_3_11"].C - D["H01100_T_1_3_12"].C) * Utility.RoundDown(0.2820512820512820512820512821M, -11), 0);
        }
      };
      // This branch writes A directly rather than through SetFieldAttribute, so even a 署名 item
      // becomes 表示のみ可. The other branch changes only 手入力可 or 表示のみ可 to 提出対象外 and keeps any other
      // attribute.
      if (D["K01000_T_1_1_27"].I == 0) {
        D["H01100_T_1_4_14"].A = FieldAttribute.表示のみ可;
        D["H01100_T_1_4_14"].C = D["H01100_T_1_1_14"].C + D["H01100_T_1_3_14"].C;
      } else {
        if ((D["H01100_T_1_4_14"].A == FieldAttribute.手入力可 || D["H01100_T_1_4_14"].A == FieldAttribute.表示のみ可)) {
          D["H01100_T_1_4_14"].A = FieldAttribute.提出対象外;
        };
        // Column 4 row 14 is computed from row 11 only for X_SHINKOKUKBNkubunCD 1 or 3 and is zero
        // for any other value; row 15 below has no such check.
        if ((D["X_SHINKOKUKBNkubunCD"].I == 1 || D["X_SHINKOKUKBNkubunCD"].I == 3)) {
          D["H01100_T_1_4_14"].C = Utility.RoundDown(D["H01100_T_1_4_11"].C * Utility.RoundDown(0.2820512820512820512820512821M, -11), 0);
        } else {
          D["H01100_T_1_4_14"].C = 0;
        }
      };
      if (D["K01000_T_1_1_27"].I == 0) {
        D["H01100_T_1_1_15"].C = D["H01200_T_1_4_15"].C;
      } else {
        D["H01100_T_1_1_15"].C = 0;
      };
      if (D["H01100_T_1_1_13"].C != 0) {
        D["H01100_T_1_3_15"].C = Utility.RoundDown(D["H01100_T_1_3_12"].C * Utility.RoundDown(0.2820512820512820512820512821M, -11), 0);
      } else {
        if (D["H01100_T_1_3_13"].C > 0) {
          D["H01100_T_1_3_15"].C = Utility.RoundDown(D["H01100_T_1_3_13"].C * Utility.RoundDown(0.2820512820512820512820512821M, -11), 0);
        } else {
          D["H01100_T_1_3_15"].C = 0;
        }
      };
      if (D["K01000_T_1_1_27"].I == 0) {
        D["H01100_T_1_4_15"].A = FieldAttribute.表示のみ可;
        D["H01100_T_1_4_15"].C = D["H01100_T_1_1_15"].C + D["H01100_T_1_3_15"].C;
      } else {
        if ((D["H01100_T_1_4_15"].A == FieldAttribute.手入力可 || D["H01100_T_1_4_15"].A == FieldAttribute.表示のみ可)) {
          D["H01100_T_1_4_15"].A = FieldAttribute.提出対象外;
        };
        // Row 15 scales column-4 row 12 but passes through Utility.RoundDown with 2, where row 14
        // used 0.
        D["H01100_T_1_4_15"].C = Utility.RoundDown(D["H01100_T_1_4_12"].C * Utility.RoundDown(0.2820512820512820512820512821M, -11), 2);
      };
      // For X_SHINKOKUKBNkubunCD 1 or 3, row 16 keeps a negative difference, e.g. 100 − 250 =
      // −150; other values pass 15 − 14 through NegativeToZero.
      if ((D["X_SHINKOKUKBNkubunCD"].I == 1 || D["X_SHINKOKUKBNkubunCD"].I == 3)) {
        D["H01100_T_1_4_16"].C = D["H01100_T_1_4_15"].C - D["H01100_T_1_4_14"].C;
      } else {
        D["H01100_T_1_4_16"].C = Utility.NegativeToZero(D["H01100_T_1_4_15"].C - D["H01100_T_1_4_14"].C);
      };
    }
    /// <summary>
    /// Uses the same guard as the DSOUFU calculator: a 署名 item is not turned into 提出対象外, but any
    /// other requested attribute replaces it.
    /// </summary>
    void SetFieldAttribute(DataItem Item_, FieldAttribute Value_) {
      if (Item_.A == FieldAttribute.署名 && Value_ == FieldAttribute.提出対象外) {
        return;
      }
      Item_.A = Value_;
    }
  }
}
