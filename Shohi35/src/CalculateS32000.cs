/*
 * Fills the S32000 form's fields from other forms' values held in the DataManager. Calculate first
 * derives a three-way selector from K01000 flags and stores it in S32000_T_2_1_1, and every later
 * step reads that stored value, so it must be written first. Selector 0 copies from the
 * H01100/H01200 fields, selector 1 from the H04100/H04200 fields, and selector 2 from H66666
 * fields or zero. Two fields instead compute a difference, and for selector 2 they read S31000 or
 * S33000 fields, so those should already hold current values when this runs.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
    class CalculateS32000 : ICalculate
    {
        /// <summary>
        /// Names the form whose fields this calculator fills.
        /// </summary>
        public string FormName
        {
            get { return "S32000"; }
        }
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            int niwariTokurei = D["K01000_T_5_1_1"].I;
            // With K01000_T_1_1_26 at 0, a zero niwariTokurei gives 0. Otherwise the selector is 1
            // only when K01000_T_1_1_27 is 0 and niwariTokurei is 1, and 2 in every other case.
            // For example, niwariTokurei 1 with _27 at 1 gives 2, and niwariTokurei 2 gives 2
            // whatever _27 holds.
            if (D["K01000_T_1_1_26"].I == 0)
            {
                D["S32000_T_2_1_1"].I = (niwariTokurei == 0 ? 0 :
                    (D["K01000_T_1_1_27"].I == 0) && (niwariTokurei == 1) ? 1 : 2);
            }
            else
            {
                // Here a zero niwariTokurei gives 1 instead of 0, so selector 0 is reachable only
                // when K01000_T_1_1_26 is 0.
                D["S32000_T_2_1_1"].I = (niwariTokurei == 0 ? 1 :
                    (D["K01000_T_1_1_27"].I == 0) && (niwariTokurei == 1) ? 1 : 2);
            }

            // Each field below picks its source by the selector stored above. The nested
            // conditional tests 0, then 1, and any other value falls to the last branch.
            D["S32000_T_1_1_1"].C = (D["S32000_T_2_1_1"].I == 0 ?
                D["H01100_T_1_4_1"].C : D["S32000_T_2_1_1"].I == 1 ?
                D["H04100_T_1_4_1"].C : D["H66666_T_1_3_2"].C);

            D["S32000_T_1_1_2"].C = (D["S32000_T_2_1_1"].I == 0 ?
                D["H01200_T_1_1_10"].C : D["S32000_T_2_1_1"].I == 1 ?
                D["H04200_T_1_1_10"].C : 0);

            D["S32000_T_1_1_3"].C = (D["S32000_T_2_1_1"].I == 0 ?
                D["H01200_T_1_2_10"].C : D["S32000_T_2_1_1"].I == 1 ?
                D["H04200_T_1_2_10"].C : 0);

            D["S32000_T_1_1_4"].C = (D["S32000_T_2_1_1"].I == 0 ?
                D["H01200_T_1_3_10"].C : D["S32000_T_2_1_1"].I == 1 ?
                D["H04200_T_1_3_10"].C : 0);

            D["S32000_T_1_1_5"].C = (D["S32000_T_2_1_1"].I == 0 ?
                D["H01100_T_1_2_10"].C : D["S32000_T_2_1_1"].I == 1 ?
                D["H04100_T_1_2_10"].C : D["H66666_T_1_1_1"].C);

            D["S32000_T_1_1_6"].C = (D["S32000_T_2_1_1"].I == 0 ?
                D["H01100_T_1_3_10"].C : D["S32000_T_2_1_1"].I == 1 ?
                D["H04100_T_1_3_10"].C : D["H66666_T_1_2_1"].C);

            D["S32000_T_1_1_7"].C = (D["S32000_T_2_1_1"].I == 0 ?
                D["H01100_T_1_4_17"].C : D["S32000_T_2_1_1"].I == 1 ?
                D["H04100_T_1_4_17"].C : D["H66666_T_1_3_1"].C);

            // These fields have a source only for selector 0 and are set to 0 for selectors 1 and
            // 2.
            D["S32000_T_1_1_8"].C = (D["S32000_T_2_1_1"].I == 0 ?
                D["H01200_T_1_3_16"].C : 0);

            D["S32000_T_1_1_9"].C = (D["S32000_T_2_1_1"].I == 0 ?
                D["H01100_T_1_3_16"].C : 0);

            D["S32000_T_1_1_10"].C = (D["S32000_T_2_1_1"].I == 0 ?
                D["H01100_T_1_4_18"].C : 0);

            D["S32000_T_1_1_11"].C = (D["S32000_T_2_1_1"].I == 0 ?
                D["H01100_T_1_4_2"].C : D["S32000_T_2_1_1"].I == 1 ?
                D["H04100_T_1_4_2"].C : D["H66666_T_1_3_3"].C);

            D["S32000_T_1_1_12"].C = (D["S32000_T_2_1_1"].I == 0 ?
                D["H01200_T_1_1_2"].C : D["S32000_T_2_1_1"].I == 1 ?
                D["H04200_T_1_1_2"].C : 0);

            D["S32000_T_1_1_13"].C = (D["S32000_T_2_1_1"].I == 0 ?
                D["H01200_T_1_2_2"].C : D["S32000_T_2_1_1"].I == 1 ?
                D["H04200_T_1_2_2"].C : 0);

            D["S32000_T_1_1_14"].C = (D["S32000_T_2_1_1"].I == 0 ?
                D["H01200_T_1_3_2"].C : D["S32000_T_2_1_1"].I == 1 ?
                D["H04200_T_1_3_2"].C : 0);

            D["S32000_T_1_1_15"].C = (D["S32000_T_2_1_1"].I == 0 ?
                D["H01100_T_1_2_2"].C : D["S32000_T_2_1_1"].I == 1 ?
                D["H04100_T_1_2_2"].C : D["H66666_T_1_1_3"].C);

            D["S32000_T_1_1_16"].C = (D["S32000_T_2_1_1"].I == 0 ?
                D["H01100_T_1_3_2"].C : D["S32000_T_2_1_1"].I == 1 ?
                D["H04100_T_1_3_2"].C : D["H66666_T_1_2_3"].C);

            D["S32000_T_1_1_17"].C = (D["S32000_T_2_1_1"].I == 0 ?
                D["H01100_T_1_4_5"].C : D["S32000_T_2_1_1"].I == 1 ?
                D["H04100_T_1_4_5"].C : D["H66666_T_1_3_5"].C);

            // For selectors 1 and 2 this takes the same sources as S32000_T_1_1_17. Only the
            // selector 0 source differs.
            D["S32000_T_1_1_18"].C = (D["S32000_T_2_1_1"].I == 0 ?
                D["H01100_T_1_4_19"].C : D["S32000_T_2_1_1"].I == 1 ?
                D["H04100_T_1_4_5"].C : D["H66666_T_1_3_5"].C);

            D["S32000_T_1_1_19"].C = (D["S32000_T_2_1_1"].I == 0 ?
                D["H01100_T_1_4_20"].C : 0);

            if (D["S32000_T_2_1_1"].I == 0)
            {
                // When K01000_T_1_1_27 is nonzero the value is _12 minus _11. For example, _11 of
                // 300 and _12 of 500 give 200.
                D["S32000_T_1_1_20"].C =
                    (D["K01000_T_1_1_27"].I == 0 ?
                     D["H01100_T_1_4_13"].C : D["H01100_T_1_4_11"].C * -1 +
                     D["H01100_T_1_4_12"].C);
            }
            else if (D["S32000_T_2_1_1"].I == 1)
            {
                D["S32000_T_1_1_20"].C =
                    (D["K01000_T_1_1_27"].I == 0 ?
                     D["H04100_T_1_4_13"].C : D["H04100_T_1_4_11"].C * -1 +
                     D["H04100_T_1_4_12"].C);
            }
            else
            {
                // For selector 2 the same difference is taken from S31000 when K01000_T_1_1_26 is
                // 0 and from S33000 otherwise, using whatever those fields hold at call time.
                D["S32000_T_1_1_20"].C =
                    (D["K01000_T_1_1_26"].I == 0 ?
                     D["S31000_T_1_1_17"].C * -1 + D["S31000_T_1_1_18"].C :
                     D["S33000_T_1_1_17"].C * -1 + D["S33000_T_1_1_18"].C);
            }

            // Selector 2 has no source here and yields 0.
            D["S32000_T_1_1_21"].C = (D["S32000_T_2_1_1"].I == 0 ?
                D["H01200_T_1_2_13"].C : D["S32000_T_2_1_1"].I == 1 ?
                D["H04200_T_1_2_13"].C : 0);

            D["S32000_T_1_1_22"].C = (D["S32000_T_2_1_1"].I == 0 ?
                D["H01200_T_1_3_13"].C : D["S32000_T_2_1_1"].I == 1 ?
                D["H04200_T_1_3_13"].C : 0);

            if (D["S32000_T_2_1_1"].I == 0)
            {
                // Same pattern as S32000_T_1_1_20, except that the K01000_T_1_1_27 zero case reads
                // the _3_13 field instead of _4_13. The nonzero case gives the same value as that
                // field.
                D["S32000_T_1_1_23"].C =
                    (D["K01000_T_1_1_27"].I == 0 ?
                     D["H01100_T_1_3_13"].C : D["H01100_T_1_4_11"].C * -1 +
                     D["H01100_T_1_4_12"].C);
            }
            else if (D["S32000_T_2_1_1"].I == 1)
            {
                D["S32000_T_1_1_23"].C =
                    (D["K01000_T_1_1_27"].I == 0 ?
                     D["H04100_T_1_3_13"].C : D["H04100_T_1_4_11"].C * -1 +
                     D["H04100_T_1_4_12"].C);
            }
            else
            {
                // Identical to the selector 2 value of S32000_T_1_1_20.
                D["S32000_T_1_1_23"].C =
                    (D["K01000_T_1_1_26"].I == 0 ?
                     D["S31000_T_1_1_17"].C * -1 + D["S31000_T_1_1_18"].C :
                     D["S33000_T_1_1_17"].C * -1 + D["S33000_T_1_1_18"].C);
            }
        }
    }
}
