/*
 * Recalculates one worksheet held in the shared DataManager: it copies figures from other forms'
 * fields, derives amounts for three columns plus a fourth total column, and sets each field's
 * input attribute from a few flag fields. Calculate first sets attributes and then fills values in
 * dependency order, because later rows read rows written earlier in the same call, so moving a
 * block can make it read stale values. Every attribute change goes through SetFieldAttribute,
 * which will not downgrade a Protected field to DisplayOnly. Fields are addressed by string key;
 * .C is used in decimal arithmetic and .I as an integer flag.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
  /// <summary>
  /// Implements ICalculate for the form whose key FormName returns; all state lives in the
  /// DataManager passed to Calculate, so the class holds no fields of its own.
  /// </summary>
  internal class CalculateH02222 : ICalculate
  {
    public string FormName
    {
      get { return "H02222"; }
    }

    /// <summary>
    /// Each call rewrites every derived field from the current inputs, so calling it again with
    /// unchanged inputs gives the same results.
    /// </summary>
    public void Calculate(DataManager D, EventArgs eventArgs_)
    {
      // The three column ratios are cut with Utility.RoundDown at digit argument -11 before use,
      // so every product below uses the cut value rather than the exact fraction.
      decimal rate2 = 4M/105M;
      decimal rate1 = 3M/103M;
      decimal rate3 = 6.3M/108M;

      rate1 = Utility.RoundDown(rate1, -11);
      rate2 = Utility.RoundDown(rate2, -11);
      rate3 = Utility.RoundDown(rate3, -11);

      // Row 1 follows the pattern used for most rows: columns 1 to 3 are filled and column 4 is
      // their sum, written after the three cells it reads.
      D["H02222_T_1_1_1"].C = D["M01001_T_2_3_1"].C;
      D["H02222_T_1_2_1"].C = D["M01001_T_2_3_2"].C;
      D["H02222_T_1_3_1"].C = D["M01001_T_2_3_3"].C;
      D["H02222_T_1_4_1"].C = D["H02222_T_1_1_1"].C + D["H02222_T_1_2_1"].C + D["H02222_T_1_3_1"].C;

      // Column 4 of rows 4, 7 and 8 must be copied here, before the threshold test on row 8 and
      // the row 4 / row 7 divisions below read them.
      D["H02222_T_1_4_4"].C = D["H02100_T_1_4_4"].C;
      D["H02222_T_1_4_7"].C = D["H02100_T_1_4_7"].C;
      D["H02222_T_1_4_8"].C = D["H02100_T_1_4_8"].C;

      // Columns 10 and 33 become DisplayOnly when either flag is 1; the first two branches are
      // identical. Their values are overwritten further down in every case, whatever attribute is
      // set here.
      if (D["K01000_T_5_1_3"].I == 1)
      {
        SetFieldAttribute(D["H02222_T_1_1_10"], FieldAttribute.DisplayOnly);
        SetFieldAttribute(D["H02222_T_1_2_10"], FieldAttribute.DisplayOnly);
        SetFieldAttribute(D["H02222_T_1_3_10"], FieldAttribute.DisplayOnly);
        SetFieldAttribute(D["H02222_T_1_1_33"], FieldAttribute.DisplayOnly);
        SetFieldAttribute(D["H02222_T_1_2_33"], FieldAttribute.DisplayOnly);
        SetFieldAttribute(D["H02222_T_1_3_33"], FieldAttribute.DisplayOnly);
      }
      else if (D["H02100_T_2_1_1"].I == 1)
      {
        SetFieldAttribute(D["H02222_T_1_1_10"], FieldAttribute.DisplayOnly);
        SetFieldAttribute(D["H02222_T_1_2_10"], FieldAttribute.DisplayOnly);
        SetFieldAttribute(D["H02222_T_1_3_10"], FieldAttribute.DisplayOnly);
        SetFieldAttribute(D["H02222_T_1_1_33"], FieldAttribute.DisplayOnly);
        SetFieldAttribute(D["H02222_T_1_2_33"], FieldAttribute.DisplayOnly);
        SetFieldAttribute(D["H02222_T_1_3_33"], FieldAttribute.DisplayOnly);
      }
      else
      {
        SetFieldAttribute(D["H02222_T_1_1_10"], FieldAttribute.UnProtectedNumber);
        SetFieldAttribute(D["H02222_T_1_2_10"], FieldAttribute.UnProtectedNumber);
        SetFieldAttribute(D["H02222_T_1_3_10"], FieldAttribute.UnProtectedNumber);
        SetFieldAttribute(D["H02222_T_1_1_33"], FieldAttribute.UnProtectedNumber);
        SetFieldAttribute(D["H02222_T_1_2_33"], FieldAttribute.UnProtectedNumber);
        SetFieldAttribute(D["H02222_T_1_3_33"], FieldAttribute.UnProtectedNumber);
      }

      // When the flag is 0, rows 11 and 12 of column 3 are disabled. Otherwise row 12 is
      // display-only, and row 11 is editable only when row 8's total is 95 or more, the same
      // threshold that picks row 12's formula further down.
      if (D["K01000_T_1_1_39"].I == 0)
      {
        SetFieldAttribute(D["H02222_T_1_3_11"], FieldAttribute.Disabled);
        SetFieldAttribute(D["H02222_T_1_3_12"], FieldAttribute.Disabled);
      }
      else
      {
        SetFieldAttribute(D["H02222_T_1_3_12"], FieldAttribute.DisplayOnly);

        if (D["H02222_T_1_4_8"].C < 95)
        {
          SetFieldAttribute(D["H02222_T_1_3_11"], FieldAttribute.DisplayOnly);
        }
        else
        {
          SetFieldAttribute(D["H02222_T_1_3_11"], FieldAttribute.UnProtectedNumber);
        }
      }

      // With the flag at 1, rows 9, 32, 13 and 14 are locked. The inner test then shows rows 17 to
      // 19 or row 20. A value of M02001_T_1_1_1 other than 0 or 1 leaves rows 17 to 20 at whatever
      // attribute they already had.
      if (D["H02100_T_2_1_1"].I == 1)
      {
        SetFieldAttribute(D["H02222_T_1_1_9"], FieldAttribute.DisplayOnly);
        SetFieldAttribute(D["H02222_T_1_2_9"], FieldAttribute.DisplayOnly);
        SetFieldAttribute(D["H02222_T_1_3_9"], FieldAttribute.DisplayOnly);

        SetFieldAttribute(D["H02222_T_1_1_32"], FieldAttribute.DisplayOnly);
        SetFieldAttribute(D["H02222_T_1_2_32"], FieldAttribute.DisplayOnly);
        SetFieldAttribute(D["H02222_T_1_3_32"], FieldAttribute.DisplayOnly);

        SetFieldAttribute(D["H02222_T_1_3_13"], FieldAttribute.DisplayOnly);

        SetFieldAttribute(D["H02222_T_1_1_14"], FieldAttribute.DisplayOnly);
        SetFieldAttribute(D["H02222_T_1_2_14"], FieldAttribute.DisplayOnly);
        SetFieldAttribute(D["H02222_T_1_3_14"], FieldAttribute.DisplayOnly);

        if (D["M02001_T_1_1_1"].I == 0)
        {
          SetFieldAttribute(D["H02222_T_1_1_17"], FieldAttribute.DisplayOnly);
          SetFieldAttribute(D["H02222_T_1_2_17"], FieldAttribute.DisplayOnly);
          SetFieldAttribute(D["H02222_T_1_3_17"], FieldAttribute.DisplayOnly);

          SetFieldAttribute(D["H02222_T_1_1_18"], FieldAttribute.DisplayOnly);
          SetFieldAttribute(D["H02222_T_1_2_18"], FieldAttribute.DisplayOnly);
          SetFieldAttribute(D["H02222_T_1_3_18"], FieldAttribute.DisplayOnly);

          SetFieldAttribute(D["H02222_T_1_1_19"], FieldAttribute.DisplayOnly);
          SetFieldAttribute(D["H02222_T_1_2_19"], FieldAttribute.DisplayOnly);
          SetFieldAttribute(D["H02222_T_1_3_19"], FieldAttribute.DisplayOnly);

          SetFieldAttribute(D["H02222_T_1_1_20"], FieldAttribute.Disabled);
          SetFieldAttribute(D["H02222_T_1_2_20"], FieldAttribute.Disabled);
          SetFieldAttribute(D["H02222_T_1_3_20"], FieldAttribute.Disabled);
        }
        else if (D["M02001_T_1_1_1"].I == 1)
        {
          SetFieldAttribute(D["H02222_T_1_1_17"], FieldAttribute.Disabled);
          SetFieldAttribute(D["H02222_T_1_2_17"], FieldAttribute.Disabled);
          SetFieldAttribute(D["H02222_T_1_3_17"], FieldAttribute.Disabled);

          SetFieldAttribute(D["H02222_T_1_1_18"], FieldAttribute.Disabled);
          SetFieldAttribute(D["H02222_T_1_2_18"], FieldAttribute.Disabled);
          SetFieldAttribute(D["H02222_T_1_3_18"], FieldAttribute.Disabled);

          SetFieldAttribute(D["H02222_T_1_1_19"], FieldAttribute.Disabled);
          SetFieldAttribute(D["H02222_T_1_2_19"], FieldAttribute.Disabled);
          SetFieldAttribute(D["H02222_T_1_3_19"], FieldAttribute.Disabled);

          SetFieldAttribute(D["H02222_T_1_1_20"], FieldAttribute.DisplayOnly);
          SetFieldAttribute(D["H02222_T_1_2_20"], FieldAttribute.DisplayOnly);
          SetFieldAttribute(D["H02222_T_1_3_20"], FieldAttribute.DisplayOnly);
        }
      }
      else
      {
        SetFieldAttribute(D["H02222_T_1_1_9"], FieldAttribute.UnProtectedNumber);
        SetFieldAttribute(D["H02222_T_1_2_9"], FieldAttribute.UnProtectedNumber);
        SetFieldAttribute(D["H02222_T_1_3_9"], FieldAttribute.UnProtectedNumber);
        SetFieldAttribute(D["H02222_T_1_1_32"], FieldAttribute.UnProtectedNumber);
        SetFieldAttribute(D["H02222_T_1_2_32"], FieldAttribute.UnProtectedNumber);
        SetFieldAttribute(D["H02222_T_1_3_32"], FieldAttribute.UnProtectedNumber);
        SetFieldAttribute(D["H02222_T_1_3_13"], FieldAttribute.UnProtectedNumber);
        SetFieldAttribute(D["H02222_T_1_1_14"], FieldAttribute.UnProtectedNumber);
        SetFieldAttribute(D["H02222_T_1_2_14"], FieldAttribute.UnProtectedNumber);
        SetFieldAttribute(D["H02222_T_1_3_14"], FieldAttribute.UnProtectedNumber);

        SetFieldAttribute(D["H02222_T_1_1_17"], FieldAttribute.Disabled);
        SetFieldAttribute(D["H02222_T_1_2_17"], FieldAttribute.Disabled);
        SetFieldAttribute(D["H02222_T_1_3_17"], FieldAttribute.Disabled);

        SetFieldAttribute(D["H02222_T_1_1_18"], FieldAttribute.Disabled);
        SetFieldAttribute(D["H02222_T_1_2_18"], FieldAttribute.Disabled);
        SetFieldAttribute(D["H02222_T_1_3_18"], FieldAttribute.Disabled);

        SetFieldAttribute(D["H02222_T_1_1_19"], FieldAttribute.Disabled);
        SetFieldAttribute(D["H02222_T_1_2_19"], FieldAttribute.Disabled);
        SetFieldAttribute(D["H02222_T_1_3_19"], FieldAttribute.Disabled);

        SetFieldAttribute(D["H02222_T_1_1_20"], FieldAttribute.Disabled);
        SetFieldAttribute(D["H02222_T_1_2_20"], FieldAttribute.Disabled);
        SetFieldAttribute(D["H02222_T_1_3_20"], FieldAttribute.Disabled);
      }

      // Row 9 is copied from M02001 on every call, so anything typed into an editable row 9 cell
      // does not survive a recalculation.
      D["H02222_T_1_1_9"].C = D["M02001_T_2_4_1"].C;
      D["H02222_T_1_2_9"].C = D["M02001_T_2_4_2"].C;
      D["H02222_T_1_3_9"].C = D["M02001_T_2_4_3"].C;

      D["H02222_T_1_4_9"].C = D["H02222_T_1_1_9"].C + D["H02222_T_1_2_9"].C + D["H02222_T_1_3_9"].C;

      // With the flag at 0, the amount is row 9 times the column's ratio, rounded down with digit
      // argument 0. Otherwise the figure already held in M02001 is used unchanged.
      if (D["H02100_T_2_1_1"].C == 0)
      {
        D["H02222_T_1_1_10"].C = Utility.RoundDown(D["H02222_T_1_1_9"].C*rate1, 0);
      }
      else
      {
        D["H02222_T_1_1_10"].C = D["M02001_T_2_4_6"].C;
      }

      if (D["H02100_T_2_1_1"].C == 0)
      {
        D["H02222_T_1_2_10"].C = Utility.RoundDown(D["H02222_T_1_2_9"].C*rate2, 0);
      }
      else
      {
        D["H02222_T_1_2_10"].C = D["M02001_T_2_4_7"].C;
      }

      if (D["H02100_T_2_1_1"].C == 0)
      {
        D["H02222_T_1_3_10"].C = Utility.RoundDown(D["H02222_T_1_3_9"].C*rate3, 0);
      }
      else
      {
        D["H02222_T_1_3_10"].C = D["M02001_T_2_4_8"].C;
      }

      D["H02222_T_1_4_10"].C = D["H02222_T_1_1_10"].C + D["H02222_T_1_2_10"].C + D["H02222_T_1_3_10"].C;

      D["H02222_T_1_1_32"].C = D["M02001_T_6_4_1"].C;
      D["H02222_T_1_2_32"].C = D["M02001_T_6_4_2"].C;
      D["H02222_T_1_3_32"].C = D["M02001_T_6_4_3"].C;
      D["H02222_T_1_4_32"].C = D["H02222_T_1_1_32"].C + D["H02222_T_1_2_32"].C + D["H02222_T_1_3_32"].C;

      // Without the flag, row 33 is rounded down twice: first row 32 times the ratio, then 8/10 of
      // that. For example, a first result of 26 gives 26 × 8 / 10 = 20.8, which becomes 20.
      D["H02222_T_1_1_33"].C = D["H02100_T_2_1_1"].I == 0 ? Utility.RoundDown(Utility.RoundDown(D["H02222_T_1_1_32"].C*rate1, 0)*8M/10, 0) : D["M02001_T_6_4_6"].C;
      D["H02222_T_1_2_33"].C = D["H02100_T_2_1_1"].I == 0 ? Utility.RoundDown(Utility.RoundDown(D["H02222_T_1_2_32"].C*rate2, 0)*8M/10, 0) : D["M02001_T_6_4_7"].C;
      D["H02222_T_1_3_33"].C = D["H02100_T_2_1_1"].I == 0 ? Utility.RoundDown(Utility.RoundDown(D["H02222_T_1_3_32"].C*rate3, 0)*8M/10, 0) : D["M02001_T_6_4_8"].C;

      D["H02222_T_1_4_33"].C = D["H02222_T_1_1_33"].C + D["H02222_T_1_2_33"].C + D["H02222_T_1_3_33"].C;

      // Rows 11 to 13 exist only in column 3, so their column 4 totals simply repeat the column 3
      // value.
      D["H02222_T_1_3_11"].C = D["M02001_T_5_4_1"].C;
      D["H02222_T_1_4_11"].C = D["H02222_T_1_3_11"].C;
      // Below 95, row 12 is copied from M02001. Otherwise it is row 11 × 0.063 rounded down; for
      // example, 1000 gives 63.
      if (D["H02222_T_1_4_8"].C < 95)
      {
        D["H02222_T_1_3_12"].C = D["M02001_T_5_4_3"].C;
      }
      else
      {
        D["H02222_T_1_3_12"].C = Utility.RoundDown(D["H02222_T_1_3_11"].C*0.063M, 0);
      }
      D["H02222_T_1_4_12"].C = D["H02222_T_1_3_12"].C;

      D["H02222_T_1_3_13"].C = D["M02001_T_2_4_11"].C;
      D["H02222_T_1_4_13"].C = D["H02222_T_1_3_13"].C;

      D["H02222_T_1_1_14"].C = D["M02001_T_2_4_14"].C;
      D["H02222_T_1_2_14"].C = D["M02001_T_2_4_15"].C;
      D["H02222_T_1_3_14"].C = D["M02001_T_2_4_16"].C;
      D["H02222_T_1_4_14"].C = D["H02222_T_1_1_14"].C + D["H02222_T_1_2_14"].C + D["H02222_T_1_3_14"].C;

      // Column 3's row 15 also adds rows 12 and 13, which the other columns lack. This is why row
      // 15 must be computed after those rows are filled.
      D["H02222_T_1_1_15"].C = D["H02222_T_1_1_10"].C + D["H02222_T_1_1_33"].C + D["H02222_T_1_1_14"].C;
      D["H02222_T_1_2_15"].C = D["H02222_T_1_2_10"].C + D["H02222_T_1_2_33"].C + D["H02222_T_1_2_14"].C;
      D["H02222_T_1_3_15"].C = D["H02222_T_1_3_10"].C + D["H02222_T_1_3_33"].C + D["H02222_T_1_3_12"].C + D["H02222_T_1_3_13"].C + D["H02222_T_1_3_14"].C;
      D["H02222_T_1_4_15"].C = D["H02222_T_1_1_15"].C + D["H02222_T_1_2_15"].C + D["H02222_T_1_3_15"].C;

      // Row 16 repeats row 15 unless the flag is exactly 1, in which case it is 0. Any other flag
      // value passes row 15 through.
      D["H02222_T_1_1_16"].C = D["H02100_T_2_1_1"].I == 1 ? 0 : D["H02222_T_1_1_15"].C;
      D["H02222_T_1_2_16"].C = D["H02100_T_2_1_1"].I == 1 ? 0 : D["H02222_T_1_2_15"].C;
      D["H02222_T_1_3_16"].C = D["H02100_T_2_1_1"].I == 1 ? 0 : D["H02222_T_1_3_15"].C;
      D["H02222_T_1_4_16"].C = D["H02222_T_1_1_16"].C + D["H02222_T_1_2_16"].C + D["H02222_T_1_3_16"].C;

      // Rows 17 and 18 are filled only when H02100_T_2_1_1 is 1 and M02001_T_1_1_1 is 0; otherwise
      // they are zero. This matches the attribute branch that shows these rows.
      if (D["H02100_T_2_1_1"].C == 1 && D["M02001_T_1_1_1"].C == 0)
      {
        D["H02222_T_1_1_17"].C = D["M02001_T_2_1_6"].C + D["M02001_T_2_1_14"].C + D["M02001_T_6_1_6"].C;
      }
      else
      {
        D["H02222_T_1_1_17"].C = 0;
      }
      if (D["H02100_T_2_1_1"].C == 1 && D["M02001_T_1_1_1"].C == 0)
      {
        D["H02222_T_1_2_17"].C = D["M02001_T_2_1_7"].C + D["M02001_T_2_1_15"].C + D["M02001_T_6_1_7"].C;
      }
      else
      {
        D["H02222_T_1_2_17"].C = 0;
      }
      if (D["H02100_T_2_1_1"].C == 1 && D["M02001_T_1_1_1"].C == 0)
      {
        D["H02222_T_1_3_17"].C = D["M02001_T_2_1_8"].C + D["M02001_T_2_1_11"].C + D["M02001_T_2_1_16"].C + D["M02001_T_6_1_8"].C + D["M02001_T_5_1_3"].C;
      }
      else
      {
        D["H02222_T_1_3_17"].C = 0;
      }
      D["H02222_T_1_4_17"].C = D["H02222_T_1_1_17"].C + D["H02222_T_1_2_17"].C + D["H02222_T_1_3_17"].C;

      if (D["H02100_T_2_1_1"].C == 1 && D["M02001_T_1_1_1"].C == 0)
      {
        D["H02222_T_1_1_18"].C = D["M02001_T_2_2_6"].C + D["M02001_T_2_2_14"].C + D["M02001_T_6_2_6"].C;
      }
      else
      {
        D["H02222_T_1_1_18"].C = 0;
      }
      if (D["H02100_T_2_1_1"].C == 1 && D["M02001_T_1_1_1"].C == 0)
      {
        D["H02222_T_1_2_18"].C = D["M02001_T_2_2_7"].C + D["M02001_T_2_2_15"].C + D["M02001_T_6_2_7"].C;
      }
      else
      {
        D["H02222_T_1_2_18"].C = 0;
      }
      if (D["H02100_T_2_1_1"].C == 1 && D["M02001_T_1_1_1"].C == 0)
      {
        // Column 3 adds two M02001 sources more than columns 1 and 2 do (the _11 entry and the T_5
        // entry).
        D["H02222_T_1_3_18"].C = D["M02001_T_2_2_8"].C + D["M02001_T_2_2_11"].C + D["M02001_T_2_2_16"].C + D["M02001_T_6_2_8"].C + D["M02001_T_5_2_3"].C;
      }
      else
      {
        D["H02222_T_1_3_18"].C = 0;
      }

      D["H02222_T_1_4_18"].C = D["H02222_T_1_1_18"].C + D["H02222_T_1_2_18"].C + D["H02222_T_1_3_18"].C;

      // Row 19 is row 17 plus row 18 times a ratio, rounded down; because multiplication binds
      // first, only row 18 is scaled. If either M02001_T_4_1_2 or M02001_T_4_1_3 is zero, the
      // ratio falls back to row 4 over row 7 in column 4, and it stays 0 when row 7 is zero
      // instead of throwing DivideByZeroException. For example, rows 17 = 100 and 18 = 50 with
      // ratio 300/400 = 0.75 give 137.5, rounded down to 137.
      if (D["H02100_T_2_1_1"].C == 1 && D["M02001_T_1_1_1"].C == 0)
      {
        if (D["M02001_T_4_1_2"].C*D["M02001_T_4_1_3"].C == 0)
        {
          decimal tempDecimal;

          tempDecimal = 0;
          if (D["H02222_T_1_4_7"].C != 0)
          {
            tempDecimal = Utility.RoundDown(D["H02222_T_1_4_4"].C/D["H02222_T_1_4_7"].C, -11);
          }

          D["H02222_T_1_1_19"].C = Utility.RoundDown(D["H02222_T_1_1_17"].C + D["H02222_T_1_1_18"].C*tempDecimal, 0);
        }
        else
        {
          decimal tempDecimal2;

          tempDecimal2 = 0;
          if (D["M02001_T_4_1_3"].C != 0)
          {
            // When both M02001 values are non-zero, their own quotient, cut at digit argument -11,
            // replaces the column 4 ratio.
            tempDecimal2 = Utility.RoundDown(D["M02001_T_4_1_2"].C/D["M02001_T_4_1_3"].C, -11);
          }
          D["H02222_T_1_1_19"].C = Utility.RoundDown(D["H02222_T_1_1_17"].C + D["H02222_T_1_1_18"].C*tempDecimal2, 0);
        }
      }
      else
      {
        D["H02222_T_1_1_19"].C = 0;
      }
      // Column 2 repeats the column 1 logic with its own rows 17 and 18, recomputing the same
      // ratio.
      if (D["H02100_T_2_1_1"].C == 1 && D["M02001_T_1_1_1"].C == 0)
      {
        if (D["M02001_T_4_1_2"].C*D["M02001_T_4_1_3"].C == 0)
        {
          decimal tempDecimal3;

          tempDecimal3 = 0;
          if (D["H02222_T_1_4_7"].C != 0)
          {
            tempDecimal3 = Utility.RoundDown(D["H02222_T_1_4_4"].C/D["H02222_T_1_4_7"].C, -11);
          }

          D["H02222_T_1_2_19"].C = Utility.RoundDown(D["H02222_T_1_2_17"].C + D["H02222_T_1_2_18"].C*tempDecimal3, 0);
        }
        else
        {
          decimal tempDecimal4;

          tempDecimal4 = 0;
          if (D["M02001_T_4_1_3"].C != 0)
          {
            tempDecimal4 = Utility.RoundDown(D["M02001_T_4_1_2"].C/D["M02001_T_4_1_3"].C, -11);
          }
          D["H02222_T_1_2_19"].C = Utility.RoundDown(D["H02222_T_1_2_17"].C + D["H02222_T_1_2_18"].C*tempDecimal4, 0);
        }
      }
      else
      {
        D["H02222_T_1_2_19"].C = 0;
      }
      // Column 3 repeats the same logic again; rows 17 and 18 are already filled for all columns
      // before this point.
      if (D["H02100_T_2_1_1"].C == 1 && D["M02001_T_1_1_1"].C == 0)
      {
        if (D["M02001_T_4_1_2"].C*D["M02001_T_4_1_3"].C == 0)
        {
          decimal tempDecimal5;

          tempDecimal5 = 0;
          if (D["H02222_T_1_4_7"].C != 0)
          {
            tempDecimal5 = Utility.RoundDown(D["H02222_T_1_4_4"].C/D["H02222_T_1_4_7"].C, -11);
          }

          D["H02222_T_1_3_19"].C = Utility.RoundDown(D["H02222_T_1_3_17"].C + D["H02222_T_1_3_18"].C*tempDecimal5, 0);
        }
        else
        {
          decimal tempDecimal6;

          tempDecimal6 = 0;
          if (D["M02001_T_4_1_3"].C != 0)
          {
            tempDecimal6 = Utility.RoundDown(D["M02001_T_4_1_2"].C/D["M02001_T_4_1_3"].C, -11);
          }
          D["H02222_T_1_3_19"].C = Utility.RoundDown(D["H02222_T_1_3_17"].C + D["H02222_T_1_3_18"].C*tempDecimal6, 0);
        }
      }
      else
      {
        D["H02222_T_1_3_19"].C = 0;
      }
      D["H02222_T_1_4_19"].C = D["H02222_T_1_1_19"].C + D["H02222_T_1_2_19"].C + D["H02222_T_1_3_19"].C;

      // Row 20 applies only when both flags are 1: row 15 times row 4 / row 7 of column 4, rounded
      // down, or 0 when row 7 is zero. For example, row 15 = 1000 with ratio 0.75 gives 750.
      if (D["H02100_T_2_1_1"].C == 1 && D["M02001_T_1_1_1"].C == 1)
      {
        decimal tempDecimal7;

        tempDecimal7 = 0;
        if (D["H02222_T_1_4_7"].C != 0)
        {
          tempDecimal7 = Utility.RoundDown(D["H02222_T_1_4_4"].C/D["H02222_T_1_4_7"].C, -11);
        }

        D["H02222_T_1_1_20"].C = Utility.RoundDown(D["H02222_T_1_1_15"].C*tempDecimal7, 0);
      }
      else
      {
        D["H02222_T_1_1_20"].C = 0;
      }
      if (D["H02100_T_2_1_1"].C == 1 && D["M02001_T_1_1_1"].C == 1)
      {
        decimal tempDecimal8;

        tempDecimal8 = 0;
        if (D["H02222_T_1_4_7"].C != 0)
        {
          tempDecimal8 = Utility.RoundDown(D["H02222_T_1_4_4"].C/D["H02222_T_1_4_7"].C, -11);
        }

        D["H02222_T_1_2_20"].C = Utility.RoundDown(D["H02222_T_1_2_15"].C*tempDecimal8, 0);
      }
      else
      {
        D["H02222_T_1_2_20"].C = 0;
      }
      if (D["H02100_T_2_1_1"].C == 1 && D["M02001_T_1_1_1"].C == 1)
      {
        // Column 3 does the same in one expression; the zero test on row 7 runs before the
        // division, so the division is never reached with a zero divisor.
        D["H02222_T_1_3_20"].C = D["H02222_T_1_4_7"].C == 0 ? 0 : Utility.RoundDown(D["H02222_T_1_3_15"].C*Utility.RoundDown(D["H02222_T_1_4_4"].C/D["H02222_T_1_4_7"].C, -11), 0);
      }
      else
      {
        D["H02222_T_1_3_20"].C = 0;
      }

      D["H02222_T_1_4_20"].C = D["H02222_T_1_1_20"].C + D["H02222_T_1_2_20"].C + D["H02222_T_1_3_20"].C;

      // Rows 21, 22 and 31 are read here but never written in this method, so column 4 totals
      // whatever the three columns already hold.
      D["H02222_T_1_4_21"].C = D["H02222_T_1_1_21"].C + D["H02222_T_1_2_21"].C + D["H02222_T_1_3_21"].C;

      D["H02222_T_1_4_22"].C = D["H02222_T_1_1_22"].C + D["H02222_T_1_2_22"].C + D["H02222_T_1_3_22"].C;

      D["H02222_T_1_4_31"].C = D["H02222_T_1_1_31"].C + D["H02222_T_1_2_31"].C + D["H02222_T_1_3_31"].C;

      // Row 23 keeps the column's combined sum only when it is positive. NegativeToZero turns a
      // negative sum into 0.
      D["H02222_T_1_1_23"].C = Utility.NegativeToZero(D["H02222_T_1_1_16"].C + D["H02222_T_1_1_19"].C + D["H02222_T_1_1_20"].C + D["H02222_T_1_1_21"].C + D["H02222_T_1_1_22"].C + D["H02222_T_1_1_31"].C);
      D["H02222_T_1_2_23"].C = Utility.NegativeToZero(D["H02222_T_1_2_16"].C + D["H02222_T_1_2_19"].C + D["H02222_T_1_2_20"].C + D["H02222_T_1_2_21"].C + D["H02222_T_1_2_22"].C + D["H02222_T_1_2_31"].C);
      D["H02222_T_1_3_23"].C = Utility.NegativeToZero(D["H02222_T_1_3_16"].C + D["H02222_T_1_3_19"].C + D["H02222_T_1_3_20"].C + D["H02222_T_1_3_21"].C + D["H02222_T_1_3_22"].C + D["H02222_T_1_3_31"].C);
      D["H02222_T_1_4_23"].C = D["H02222_T_1_1_23"].C + D["H02222_T_1_2_23"].C + D["H02222_T_1_3_23"].C;

      // Row 24 negates the same sum before clamping, so it holds the size of a negative result. A
      // sum of -120 gives row 23 = 0 and row 24 = 120; a sum of 50 gives 50 and 0. At most one of
      // the two is non-zero.
      D["H02222_T_1_1_24"].C = Utility.NegativeToZero((D["H02222_T_1_1_16"].C + D["H02222_T_1_1_19"].C + D["H02222_T_1_1_20"].C + D["H02222_T_1_1_21"].C + D["H02222_T_1_1_22"].C + D["H02222_T_1_1_31"].C)*-1);
      D["H02222_T_1_2_24"].C = Utility.NegativeToZero((D["H02222_T_1_2_16"].C + D["H02222_T_1_2_19"].C + D["H02222_T_1_2_20"].C + D["H02222_T_1_2_21"].C + D["H02222_T_1_2_22"].C + D["H02222_T_1_2_31"].C)*-1);
      D["H02222_T_1_3_24"].C = Utility.NegativeToZero((D["H02222_T_1_3_16"].C + D["H02222_T_1_3_19"].C + D["H02222_T_1_3_20"].C + D["H02222_T_1_3_21"].C + D["H02222_T_1_3_22"].C + D["H02222_T_1_3_31"].C)*-1);

      D["H02222_T_1_4_24"].C = D["H02222_T_1_1_24"].C + D["H02222_T_1_2_24"].C + D["H02222_T_1_3_24"].C;

      // Like rows 21, 22 and 31, row 25 is only totalled here; its three column values come from
      // outside this method.
      D["H02222_T_1_4_25"].C = D["H02222_T_1_1_25"].C + D["H02222_T_1_2_25"].C + D["H02222_T_1_3_25"].C;
    }

    /// <summary>
    /// A field already Protected is left alone when DisplayOnly is requested. Any other requested
    /// value, such as Disabled or UnProtectedNumber, replaces Protected.
    /// </summary>
    private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_)
    {
      if (Item_.A == FieldAttribute.Protected && Value_ == FieldAttribute.DisplayOnly)
      {
        return;
      }

      Item_.A = Value_;
    }
  }
}
