/*
 * Recomputes the H01200 fields held in a DataManager from K01000, M01001 and H02222 fields, and
 * sets whether certain H01200 fields are calculated, input or output. Fields are read and written
 * by string key through the .C, .I, .A and .SS members. Rows 1 to 3 are mostly handled side by
 * side, and row 4 holds their totals. Statements run in order, so each value is read only after
 * the earlier steps have written it. Where a field is marked MODIFIED, that value replaces the
 * derived one.
 */
using Hand.Fendevio.Lambda;
using System;

namespace Hand.Fendevio.Shohi35
{
    class CalculateH01200 : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// Returns the same identifier that prefixes every field this class writes.
        /// </summary>
        public string FormName
        {
            get { return "H01200"; }
        }

        /// <summary>
        /// Attributes are set first, then values flow column by column; reordering blocks would
        /// feed stale values into later sums.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // When K01000_T_5_1_2 is zero, the three column-2 fields become CALC, but
            // SetFieldAttribute keeps any that are already MODIFIED.
            if (D["K01000_T_5_1_2"].I == 0)
            {
                SetFieldAttribute(D["H01200_T_1_1_2"], FieldAttribute.CALC);
                SetFieldAttribute(D["H01200_T_1_2_2"], FieldAttribute.CALC);
                SetFieldAttribute(D["H01200_T_1_3_2"], FieldAttribute.CALC);
            }
            else
            {
                SetFieldAttribute(D["H01200_T_1_1_2"], FieldAttribute.INPUT);
                SetFieldAttribute(D["H01200_T_1_2_2"], FieldAttribute.INPUT);
                SetFieldAttribute(D["H01200_T_1_3_2"], FieldAttribute.INPUT);
            }

            // These fields get OUTPUT when the flag is zero, and OUTPUT overwrites a MODIFIED
            // mark, unlike CALC.
            if (D["K01000_T_1_1_39"].I == 0)
            {
                SetFieldAttribute(D["H01200_T_1_3_16"], FieldAttribute.OUTPUT);
                SetFieldAttribute(D["H01200_T_1_3_18"], FieldAttribute.OUTPUT);
            }
            else
            {
                SetFieldAttribute(D["H01200_T_1_3_16"], FieldAttribute.CALC);
                SetFieldAttribute(D["H01200_T_1_3_18"], FieldAttribute.CALC);
            }

            D["H01200_T_1_1_10"].C = D["M01001_T_2_1_6"].C;
            D["H01200_T_1_2_10"].C = D["M01001_T_2_1_7"].C;
            D["H01200_T_1_3_10"].C = D["M01001_T_2_1_8"].C;
            D["H01200_T_1_4_10"].C = D["H01200_T_1_1_10"].C + D["H01200_T_1_2_10"].C + D["H01200_T_1_3_10"].C;

            D["H01200_T_1_3_16"].C = D["M01001_T_4_1_1"].C;
            D["H01200_T_1_4_16"].C = D["H01200_T_1_3_16"].C;

            // A MODIFIED value is kept and only its SS string is refreshed from the rounded value.
            // Otherwise the field is derived from column 10.
            if (D["H01200_T_1_1_1"].A == FieldAttribute.MODIFIED)
            {
                D["H01200_T_1_1_1"].SS = Convert.ToString(Utility.RoundDown(D["H01200_T_1_1_1"].C, 3));
            }
            else
            {
                D["H01200_T_1_1_1"].C = Utility.RoundDown(D["H01200_T_1_1_10"].C, 3);
            }

            if (D["H01200_T_1_2_1"].A == FieldAttribute.MODIFIED)
            {
                D["H01200_T_1_2_1"].SS = Convert.ToString(Utility.RoundDown(D["H01200_T_1_2_1"].C, 3));
            }
            else
            {
                D["H01200_T_1_2_1"].C = Utility.RoundDown(D["H01200_T_1_2_10"].C, 3);
            }

            if (D["H01200_T_1_3_1"].A == FieldAttribute.MODIFIED)
            {
                D["H01200_T_1_3_1"].SS = Convert.ToString( Utility.RoundDown(D["H01200_T_1_3_1"].C, 3));
            }
            else
            {
                // Unlike rows 1 and 2, row 3 derives from column 10 plus column 16.
                D["H01200_T_1_3_1"].C = Utility.RoundDown(D["H01200_T_1_3_10"].C + D["H01200_T_1_3_16"].C, 3);
            }

            D["H01200_T_1_4_1"].C = D["H01200_T_1_1_1"].C + D["H01200_T_1_2_1"].C + D["H01200_T_1_3_1"].C;

            // Each row uses its own factor; for example, a row-1 value of 100000 gives 3000 here.
            D["H01200_T_1_1_2"].C = D["H01200_T_1_1_1"].C * 0.03M;
            D["H01200_T_1_2_2"].C = D["H01200_T_1_2_1"].C * 0.04M;
            D["H01200_T_1_3_2"].C = D["H01200_T_1_3_1"].C * 0.063M;
            D["H01200_T_1_4_2"].C = D["H01200_T_1_1_2"].C + D["H01200_T_1_2_2"].C + D["H01200_T_1_3_2"].C;

            D["H01200_T_1_1_3"].C = D["H02222_T_1_1_24"].C + D["H02222_T_1_1_25"].C;
            D["H01200_T_1_2_3"].C = D["H02222_T_1_2_24"].C + D["H02222_T_1_2_25"].C;
            D["H01200_T_1_3_3"].C = D["H02222_T_1_3_24"].C + D["H02222_T_1_3_25"].C;
            D["H01200_T_1_4_3"].C = D["H01200_T_1_1_3"].C + D["H01200_T_1_2_3"].C + D["H01200_T_1_3_3"].C;

            D["H01200_T_1_1_4"].C = D["H02222_T_1_1_23"].C;
            D["H01200_T_1_2_4"].C = D["H02222_T_1_2_23"].C;
            D["H01200_T_1_3_4"].C = D["H02222_T_1_3_23"].C;
            D["H01200_T_1_4_4"].C = D["H01200_T_1_1_4"].C + D["H01200_T_1_2_4"].C + D["H01200_T_1_3_4"].C;


            // M01001_T_1_1_1 equal to 1 selects the M01001_T_2_2_6 source with a plain factor; any
            // other value uses M01001_T_2_2_1 times the 3/103 fraction passed through RoundDown
            // with -11.
            if (D["M01001_T_1_1_1"].I == 1)
            {
                D["H01200_T_1_1_11"].C = Utility.RoundDown(D["M01001_T_2_2_6"].C * 0.03M, 0);
            }
            else
            {
                D["H01200_T_1_1_11"].C = Utility.RoundDown(D["M01001_T_2_2_1"].C * Utility.RoundDown(3M / 103M, -11),0);
            }

            if (D["M01001_T_1_1_1"].I == 1)
            {
                D["H01200_T_1_2_16"].C = Utility.RoundDown(D["M01001_T_2_2_7"].C * 0.04M, 0);
            }
            else
            {
                D["H01200_T_1_2_16"].C = Utility.RoundDown(D["M01001_T_2_2_2"].C * Utility.RoundDown(4M / 105M, -11),0);
            }

            if (D["M01001_T_1_1_1"].I == 1)
            {
                D["H01200_T_1_3_17"].C = Utility.RoundDown(D["M01001_T_2_2_8"].C * 0.063M, 0);
            }
            else
            {
                D["H01200_T_1_3_17"].C = Utility.RoundDown(D["M01001_T_2_2_3"].C * Utility.RoundDown(7M / 120M, -11), 0);
            }

            // Column 17 totals fields from three different columns because row 1's result sits in
            // column 11 and row 2's in column 16.
            D["H01200_T_1_4_17"].C = D["H01200_T_1_1_11"].C + D["H01200_T_1_2_16"].C + D["H01200_T_1_3_17"].C;

            D["H01200_T_1_3_18"].C = Utility.RoundDown(D["M01001_T_4_2_1"].C * 0.063M, 0);
            D["H01200_T_1_4_18"].C = D["H01200_T_1_3_18"].C;

            D["H01200_T_1_1_5"].C = D["H01200_T_1_1_11"].C;
            D["H01200_T_1_2_5"].C = D["H01200_T_1_2_16"].C;
            D["H01200_T_1_3_5"].C = D["H01200_T_1_3_17"].C + D["H01200_T_1_3_18"].C;
            D["H01200_T_1_4_5"].C = D["H01200_T_1_1_5"].C + D["H01200_T_1_2_5"].C + D["H01200_T_1_3_5"].C;

            // No statement in this method assigns rows 1 to 3 of column 6, so whatever they
            // already hold feeds this total and column 7.
            D["H01200_T_1_4_6"].C = D["H01200_T_1_1_6"].C + D["H01200_T_1_2_6"].C + D["H01200_T_1_3_6"].C;

            D["H01200_T_1_1_7"].C = D["H01200_T_1_1_4"].C + D["H01200_T_1_1_5"].C + D["H01200_T_1_1_6"].C;
            D["H01200_T_1_2_7"].C = D["H01200_T_1_2_4"].C + D["H01200_T_1_2_5"].C + D["H01200_T_1_2_6"].C;
            D["H01200_T_1_3_7"].C = D["H01200_T_1_3_4"].C + D["H01200_T_1_3_5"].C + D["H01200_T_1_3_6"].C;
            D["H01200_T_1_4_7"].C = D["H01200_T_1_1_7"].C + D["H01200_T_1_2_7"].C + D["H01200_T_1_3_7"].C;

            // Column 8 takes column 7 minus columns 2 and 3, and column 9 takes the reverse
            // difference, each passed through NegativeToZero. For example, with 7 = 500, 2 = 300
            // and 3 = 100, column 8 receives NegativeToZero(100) and column 9 receives
            // NegativeToZero(-100).
            D["H01200_T_1_1_8"].C = Utility.NegativeToZero(D["H01200_T_1_1_7"].C - D["H01200_T_1_1_2"].C - D["H01200_T_1_1_3"].C);
            D["H01200_T_1_2_8"].C = Utility.NegativeToZero(D["H01200_T_1_2_7"].C - D["H01200_T_1_2_2"].C - D["H01200_T_1_2_3"].C);
            D["H01200_T_1_3_8"].C = Utility.NegativeToZero(D["H01200_T_1_3_7"].C - D["H01200_T_1_3_2"].C - D["H01200_T_1_3_3"].C);
            D["H01200_T_1_4_8"].C = D["H01200_T_1_1_8"].C + D["H01200_T_1_2_8"].C + D["H01200_T_1_3_8"].C;

            D["H01200_T_1_1_9"].C = Utility.NegativeToZero(D["H01200_T_1_1_2"].C + D["H01200_T_1_1_3"].C - D["H01200_T_1_1_7"].C);  
            D["H01200_T_1_2_9"].C = Utility.NegativeToZero(D["H01200_T_1_2_2"].C + D["H01200_T_1_2_3"].C - D["H01200_T_1_2_7"].C);
            D["H01200_T_1_3_9"].C = Utility.NegativeToZero(D["H01200_T_1_3_2"].C + D["H01200_T_1_3_3"].C - D["H01200_T_1_3_7"].C);
            D["H01200_T_1_4_9"].C = D["H01200_T_1_1_9"].C + D["H01200_T_1_2_9"].C + D["H01200_T_1_3_9"].C;

            D["H01200_T_1_2_11"].C = D["H01200_T_1_2_8"].C;
            D["H01200_T_1_3_11"].C = D["H01200_T_1_3_8"].C;
            D["H01200_T_1_4_11"].C = D["H01200_T_1_2_11"].C + D["H01200_T_1_3_11"].C;

            D["H01200_T_1_2_12"].C = D["H01200_T_1_2_9"].C;
            D["H01200_T_1_3_12"].C = D["H01200_T_1_3_9"].C;
            D["H01200_T_1_4_12"].C = D["H01200_T_1_2_12"].C + D["H01200_T_1_3_12"].C;

            // Column 13 is not passed through NegativeToZero, so it can be negative when column 11
            // exceeds column 12.
            D["H01200_T_1_2_13"].C = D["H01200_T_1_2_12"].C - D["H01200_T_1_2_11"].C;
            D["H01200_T_1_3_13"].C = D["H01200_T_1_3_12"].C - D["H01200_T_1_3_11"].C;
            D["H01200_T_1_4_13"].C = D["H01200_T_1_2_13"].C + D["H01200_T_1_3_13"].C;

            // Row 2 scales by 25/100 and row 3 by the 17/63 fraction, each passed through
            // RoundDown with 0; for example, 1000 in row 2 gives RoundDown(250, 0).
            D["H01200_T_1_2_14"].C = Utility.RoundDown(D["H01200_T_1_2_11"].C * 25 / 100, 0);
            D["H01200_T_1_3_14"].C = Utility.RoundDown(D["H01200_T_1_3_11"].C * Utility.RoundDown(17M / 63M, -11), 0);
            D["H01200_T_1_4_14"].C = D["H01200_T_1_2_14"].C + D["H01200_T_1_3_14"].C;

            D["H01200_T_1_2_15"].C = Utility.RoundDown(D["H01200_T_1_2_12"].C * 25 / 100, 0);
            D["H01200_T_1_3_15"].C = Utility.RoundDown(D["H01200_T_1_3_12"].C * Utility.RoundDown(17M / 63M, -11), 0);
            D["H01200_T_1_4_15"].C = D["H01200_T_1_2_15"].C + D["H01200_T_1_3_15"].C;
        }

        #endregion

        /// <summary>
        /// A CALC request leaves a MODIFIED field unchanged, so an entry marked MODIFIED is not
        /// turned back into a calculated field. Any other combination overwrites the attribute.
        /// </summary>
        private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_)
        {
            if (Item_.A == FieldAttribute.MODIFIED && Value_ == FieldAttribute.CALC)
            {
                return;
            }

            Item_.A = Value_;
        }


    }
}
