/*
 * Fills one form from values held on M01001 and K01000 in the shared DataManager, in two columns
 * (_1_ and _2_) with their totals in _3_. Column amounts are copied in, multiplied by 0.0624 and
 * 0.078 unless the user typed over them, reduced by a second set of amounts and then taken at 80%.
 * Each step reads fields written by the steps above it, so the statements must keep their order.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
	internal class CalculateH66666: ICalculate
	{
        public string FormName => "H66666";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Both ratios go through Utility.RoundDown with -11 and are used only when
            // M01001_T_1_1_1 is not 1.
            decimal Hiritsu = Utility.RoundDown(0.0577777777777777777777777778M, -11);
            decimal Hiritsu78 = Utility.RoundDown(0.0709090909090909090909090909M, -11);
            // Line-3 inputs become Enabled only when K01000_T_5_1_2 is 0. SetFieldAttribute will
            // not move an OutputMode item to Enabled.
            if (D[ "K01000_T_5_1_2"].I == 0)
            {
                SetFieldAttribute(D[ "H66666_T_1_1_3"], FieldAttribute.Enabled);
                SetFieldAttribute(D[ "H66666_T_1_2_3"], FieldAttribute.Enabled);
            }
            else
            {
                SetFieldAttribute(D[ "H66666_T_1_1_3"], FieldAttribute.Disabled);
                SetFieldAttribute(D[ "H66666_T_1_2_3"], FieldAttribute.Disabled);
            }

            D[ "H66666_T_1_1_1"].C = D[ "M01001_T_2_1_9"].C;

            D[ "H66666_T_1_2_1"].C = D[ "M01001_T_2_1_10"].C;

            D[ "H66666_T_1_3_1"].C = D[ "H66666_T_1_1_1"].C + D[ "H66666_T_1_2_1"].C;

            // Only SS is truncated to three places; C stays unrounded, so the total on the next
            // lines adds full values.
            D[ "H66666_T_1_1_2"].C = D[ "H66666_T_1_1_1"].C;
            D[ "H66666_T_1_1_2"].SS = Utility.RoundDown(D[ "H66666_T_1_1_2"].C, 3).ToString();

            D[ "H66666_T_1_2_2"].C = D[ "H66666_T_1_2_1"].C;
            D[ "H66666_T_1_2_2"].SS = Utility.RoundDown(D[ "H66666_T_1_2_2"].C, 3).ToString();

            D[ "H66666_T_1_3_2"].C = D[ "H66666_T_1_1_2"].C + D[ "H66666_T_1_2_2"].C;

            // An amount typed over the computed one on line 3 is kept. For example, 10000 × 0.0624 = 624.
            if (Utility.DataFieldInputCheck(D, "H66666_T_1_1_3"))
                D[ "H66666_T_1_1_3"].C = Utility.RoundDown(D[ "H66666_T_1_1_2"].C * 0.0624M, 0);

            if (Utility.DataFieldInputCheck(D, "H66666_T_1_2_3"))
                D[ "H66666_T_1_2_3"].C = Utility.RoundDown(D[ "H66666_T_1_2_2"].C * 0.078M, 0);

            D[ "H66666_T_1_3_3"].C = D[ "H66666_T_1_1_3"].C + D[ "H66666_T_1_2_3"].C;

            D[ "H66666_T_1_3_4"].C = D[ "H66666_T_1_1_4"].C + D[ "H66666_T_1_2_4"].C;

            // When M01001_T_1_1_1 is 1, the 0.0624 rate is applied to T_2_2_9; otherwise Hiritsu
            // is applied to T_2_2_4. Either way the result is truncated to a whole number.
            D[ "H66666_T_1_1_5"].C = D[ "M01001_T_1_1_1"].I == 1 ? Utility.RoundDown(D[ "M01001_T_2_2_9"].C * 0.0624M, 0) : Utility.RoundDown(D[ "M01001_T_2_2_4"].C * Hiritsu, 0);

            D[ "H66666_T_1_2_5"].C = D[ "M01001_T_1_1_1"].I == 1 ? Utility.RoundDown(D[ "M01001_T_2_2_10"].C * 0.078M, 0) : Utility.RoundDown(D[ "M01001_T_2_2_5"].C * Hiritsu78, 0);

            D[ "H66666_T_1_3_5"].C = D[ "H66666_T_1_1_5"].C + D[ "H66666_T_1_2_5"].C;

            D[ "H66666_T_1_1_6"].C = Utility.NegativeToZero(D[ "H66666_T_1_1_3"].C + D[ "H66666_T_1_1_4"].C - D[ "H66666_T_1_1_5"].C);

            D[ "H66666_T_1_2_6"].C = Utility.NegativeToZero(D[ "H66666_T_1_2_3"].C + D[ "H66666_T_1_2_4"].C - D[ "H66666_T_1_2_5"].C);

            // The total is clamped from the totals, not summed from the columns, so it can differ.
            // For example, a column result of -100 clamped to 0 next to 300 gives row 6 columns of
            // 0 and 300 but a total of 200.
            D[ "H66666_T_1_3_6"].C = Utility.NegativeToZero(D[ "H66666_T_1_3_3"].C + D[ "H66666_T_1_3_4"].C - D[ "H66666_T_1_3_5"].C);

            D[ "H66666_T_1_1_7"].C = Utility.RoundDown(D[ "H66666_T_1_1_6"].C * 0.8M, 0);

            D[ "H66666_T_1_2_7"].C = Utility.RoundDown(D[ "H66666_T_1_2_6"].C * 0.8M, 0);

            // When the columns add up to the total, the total is the sum of each column's
            // truncated 80%; otherwise it is 80% of the total. For example, 1 and 1 with total 2
            // give 0 + 0 = 0, not the 1 from truncating 1.6.
            D[ "H66666_T_1_3_7"].C = D[ "H66666_T_1_1_6"].C + D[ "H66666_T_1_2_6"].C == D[ "H66666_T_1_3_6"].C ? D[ "H66666_T_1_1_7"].C + D[ "H66666_T_1_2_7"].C : Utility.RoundDown(D[ "H66666_T_1_3_6"].C * 0.8M, 0);

            D[ "H66666_T_1_3_8"].C = D[ "H66666_T_1_1_8"].C + D[ "H66666_T_1_2_8"].C;
        }

        /// <summary>
        /// Callers here pass only Enabled or Disabled, and the guard keeps an OutputMode item from
        /// becoming Enabled.
        /// </summary>
        private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_)
        {
            if (Item_.A == FieldAttribute.OutputMode && Value_ == FieldAttribute.Enabled)
            {
                return;
            }
            Item_.A = Value_;
        }
	}
}
