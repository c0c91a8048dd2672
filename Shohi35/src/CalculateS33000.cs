/*
 * Fills in the S33000 form from values already held in the data manager, and reads and writes
 * every value through that one object. It runs in a fixed order: attributes are set first, then
 * two matching chains of amounts are built, then the section 4 rates and shares, the 4_3 and bank
 * fields, and finally the K01000_T_1_2_36 marker. Each amount chain draws its inputs either from
 * H66666 or from H04100 fields, depending on a flag from S32000. The private helper sums five
 * sales fields for one business type, and both section 4 loops call it.
 */
using System;

namespace Hand.Fendevio.Shohi35
{
    class CalculateS33000 : Hand.Fendevio.Lambda.ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// Fixed name that matches the S33000_ prefix of every field that Calculate writes.
        /// </summary>
        public string FormName
        {
            get { return "S33000"; }
        }

        /// <summary>
        /// Writes fields before later steps read them, so moving a block can make a later step read
        /// a value left over from the previous run.
        /// </summary>
        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            // When true, this flag sets T_1_1_15 and every section 4 rate and share to zero, and
            // it hides the 4_3 choice fields.
            bool _F_NiwariTokurei = (D["K01000_T_5_1_1"].I == 1);

            // Chooses the source for T_1_1_3 to T_1_1_9 and T_1_1_17 to T_1_1_20: H66666 fields
            // when S32000_T_2_1_1 is 2, and H04100 fields for any other value.
            bool _F_ReadsH66666 = (D["S32000_T_2_1_1"].I == 2);
            // Sets these attributes before the checks further down, which decide whether T_1_1_10
            // and T_1_1_21 keep an entered value or are zeroed. Codes 2 and 4 therefore always
            // leave both fields at zero.
            if (D["X_SHINKOKUKBNkubunCD"].I == 2 || D["X_SHINKOKUKBNkubunCD"].I == 4)
            {
                D["S33000_T_1_1_10"].A = Hand.Fendevio.Lambda.FieldAttribute.UnEditable;
                D["S33000_T_1_1_21"].A = Hand.Fendevio.Lambda.FieldAttribute.UnEditable;
            }
            else
            {
                D["S33000_T_1_1_10"].A = Hand.Fendevio.Lambda.FieldAttribute.NearPending;
                D["S33000_T_1_1_21"].A = Hand.Fendevio.Lambda.FieldAttribute.NearPending;
            }
            // When K01000_T_1_1_28 is zero, both fields are locked and zeroed. Otherwise they
            // reopen but keep the value they already had.
            if (D["K01000_T_1_1_28"].I == 0)
            {
                D["S33000_T_6_1_16"].A = Hand.Fendevio.Lambda.FieldAttribute.UnEditable;
                D["S33000_T_6_1_16"].I = 0;
                D["S33000_T_6_1_17"].A = Hand.Fendevio.Lambda.FieldAttribute.UnEditable;
                D["S33000_T_6_1_17"].I = 0;
            }
            else
            {
                D["S33000_T_6_1_16"].A = Hand.Fendevio.Lambda.FieldAttribute.NearPending;
                D["S33000_T_6_1_17"].A = Hand.Fendevio.Lambda.FieldAttribute.NearPending;
            }
            // Follows the same lock-and-zero rule as above, but here it is triggered when
            // K01000_T_6_1_3 equals 1.
            if (D["K01000_T_6_1_3"].I == 1)
            {
                D["S33000_T_3_1_6"].A = Hand.Fendevio.Lambda.FieldAttribute.UnEditable;
                D["S33000_T_3_1_6"].I = 0;
                D["S33000_T_3_1_7"].A = Hand.Fendevio.Lambda.FieldAttribute.UnEditable;
                D["S33000_T_3_1_7"].I = 0;
            }
            else
            {
                D["S33000_T_3_1_6"].A = Hand.Fendevio.Lambda.FieldAttribute.NearPending;
                D["S33000_T_3_1_7"].A = Hand.Fendevio.Lambda.FieldAttribute.NearPending;
            }
            // In this branch T_1_1_7 is added up from 4, 5 and 6, which are written just before
            // it. T_1_1_8 takes 7 minus (2 + 3), and T_1_1_9 takes the reverse difference. Each
            // result passes through NegativeToZero, and 9 is also rounded down.
            if (_F_ReadsH66666)
            {
                D["S33000_T_1_1_1"].C = D["S32000_T_1_1_1"].C;
                D["S33000_T_1_1_2"].C = D["S32000_T_1_1_11"].C;
                D["S33000_T_1_1_3"].C = D["H66666_T_1_3_4"].C;
                D["S33000_T_1_1_4"].C = D["H66666_T_1_3_7"].C;
                D["S33000_T_1_1_5"].C = D["S32000_T_1_1_17"].C;
                D["S33000_T_1_1_6"].C = D["H66666_T_1_3_8"].C;
                D["S33000_T_1_1_7"].C = D["S33000_T_1_1_4"].C + D["S33000_T_1_1_5"].C + D["S33000_T_1_1_6"].C;
                D["S33000_T_1_1_8"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["S33000_T_1_1_7"].C - D["S33000_T_1_1_2"].C - D["S33000_T_1_1_3"].C);
                D["S33000_T_1_1_9"].C = Hand.Fendevio.Lambda.Utility.RoundDown(Hand.Fendevio.Lambda.Utility.NegativeToZero(D["S33000_T_1_1_2"].C + D["S33000_T_1_1_3"].C - D["S33000_T_1_1_7"].C), 2);
            }
            else
            {
                D["S33000_T_1_1_1"].C = D["S32000_T_1_1_1"].C;
                D["S33000_T_1_1_2"].C = D["S32000_T_1_1_11"].C;
                D["S33000_T_1_1_3"].C = D["H04100_T_1_4_3"].C;
                D["S33000_T_1_1_4"].C = D["H04100_T_1_4_4"].C;
                D["S33000_T_1_1_5"].C = D["S32000_T_1_1_17"].C;
                D["S33000_T_1_1_6"].C = D["H04100_T_1_4_6"].C;
                D["S33000_T_1_1_7"].C = D["H04100_T_1_4_7"].C;
                D["S33000_T_1_1_8"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["H04100_T_1_4_10"].C * -1);
                D["S33000_T_1_1_9"].C = Hand.Fendevio.Lambda.Utility.RoundDown(Hand.Fendevio.Lambda.Utility.NegativeToZero(D["H04100_T_1_4_10"].C), 2);
            }
            // An open field (NearPending or Pending) keeps its entered value, and only its SS text
            // is rewritten from the rounded value. A locked field is reset to zero.
            if (D["S33000_T_1_1_10"].A == Hand.Fendevio.Lambda.FieldAttribute.NearPending || D["S33000_T_1_1_10"].A == Hand.Fendevio.Lambda.FieldAttribute.Pending)
            {
                D["S33000_T_1_1_10"].SS = Convert.ToString(Hand.Fendevio.Lambda.Utility.RoundDown(D["S33000_T_1_1_10"].C, 2));
            }
            else
            {
                D["S33000_T_1_1_10"].C = 0;
            }
            // 11 and 12 take the difference between 9 and 10, one in each direction.
            D["S33000_T_1_1_11"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["S33000_T_1_1_9"].C - D["S33000_T_1_1_10"].C);
            D["S33000_T_1_1_12"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["S33000_T_1_1_10"].C - D["S33000_T_1_1_9"].C);
            // T_1_1_13 keeps its stored value only for codes 3 and 4, which are the only codes
            // that read it when computing 14.
            if (D["X_SHINKOKUKBNkubunCD"].C != 3 && D["X_SHINKOKUKBNkubunCD"].C != 4) D["S33000_T_1_1_13"].C = 0;

            // No NegativeToZero is applied here, so 14 can go below zero. Codes other than 3 and 4
            // get 0.
            if (D["X_SHINKOKUKBNkubunCD"].C == 3 || D["X_SHINKOKUKBNkubunCD"].C == 4)
            {
                D["S33000_T_1_1_14"].C = Hand.Fendevio.Lambda.Utility.RoundDown(D["S33000_T_1_1_11"].C - D["S33000_T_1_1_8"].C - D["S33000_T_1_1_12"].C - D["S33000_T_1_1_13"].C, 2);
            }

            else
            {
                D["S33000_T_1_1_14"].C = 0;
            }


            // Adds M03001_T_2_3_31 to _35, which are the same five terms as the sales total
            // further down, plus M03001_T_3_1_1 and M03001_T_5_1_1.
            D["S33000_T_1_1_15"].C = _F_NiwariTokurei ? 0M : Hand.Fendevio.Lambda.Utility.NegativeToZero(D["M03001_T_2_3_31"].C + D["M03001_T_2_3_32"].C + D["M03001_T_2_3_33"].C + D["M03001_T_2_3_34"].C + D["M03001_T_2_3_35"].C + D["M03001_T_3_1_1"].C + D["M03001_T_5_1_1"].C);
            D["S33000_T_1_1_16"].C = D["K01000_T_1_1_25"].C;
            // 17 to 20 all follow the same three-way choice: take the H66666 chain, or, when
            // K01000_T_1_1_27 is 0, derive from H04100_T_1_4_13 or _16, or otherwise copy H04100
            // fields directly.
            if (_F_ReadsH66666)
            {
                D["S33000_T_1_1_17"].C = D["S33000_T_1_1_8"].C;
            }
            else if (D["K01000_T_1_1_27"].I == 0)
            {
                D["S33000_T_1_1_17"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["H04100_T_1_4_13"].C * -1);
            }
            else
            {
                D["S33000_T_1_1_17"].C = D["H04100_T_1_4_11"].C;
            }

            if (_F_ReadsH66666)
            {
                D["S33000_T_1_1_18"].C = D["S33000_T_1_1_9"].C;
            }
            else if (D["K01000_T_1_1_27"].I == 0)
            {
                D["S33000_T_1_1_18"].C = Hand.Fendevio.Lambda.Utility.RoundDown(Hand.Fendevio.Lambda.Utility.NegativeToZero(D["H04100_T_1_4_13"].C), 2);
            }
            else
            {
                D["S33000_T_1_1_18"].C = D["H04100_T_1_4_12"].C;
            }


            // 19 and 20 scale the 17 and 18 just written by the same constant, which is first
            // passed through RoundDown with -11. 19 is then rounded with 0 and 20 with 2.
            if (_F_ReadsH66666)
            {
                D["S33000_T_1_1_19"].C = Hand.Fendevio.Lambda.Utility.RoundDown(D["S33000_T_1_1_17"].C * Hand.Fendevio.Lambda.Utility.RoundDown(0.2820512820512820512820512821M, -11), 0);
            }
            else if (D["K01000_T_1_1_27"].I == 0)
            {
                D["S33000_T_1_1_19"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["H04100_T_1_4_16"].C * -1);
            }
            else
            {
                D["S33000_T_1_1_19"].C = D["H04100_T_1_4_14"].C;
            }


            if (_F_ReadsH66666)
            {
                D["S33000_T_1_1_20"].C = Hand.Fendevio.Lambda.Utility.RoundDown(D["S33000_T_1_1_18"].C * Hand.Fendevio.Lambda.Utility.RoundDown(0.2820512820512820512820512821M, -11), 2);
            }

            else if (D["K01000_T_1_1_27"].I == 0)
            {
                D["S33000_T_1_1_20"].C = Hand.Fendevio.Lambda.Utility.RoundDown(Hand.Fendevio.Lambda.Utility.NegativeToZero(D["H04100_T_1_4_16"].C), 2);
            }
            else
            {
                D["S33000_T_1_1_20"].C = D["H04100_T_1_4_15"].C;
            }


            // Uses the same keep-or-zero rule as T_1_1_10, driven by the attribute set at the top
            // of the method.
            if (D["S33000_T_1_1_21"].A == Hand.Fendevio.Lambda.FieldAttribute.NearPending || D["S33000_T_1_1_21"].A == Hand.Fendevio.Lambda.FieldAttribute.Pending)
            {
                D["S33000_T_1_1_21"].SS = Convert.ToString(Hand.Fendevio.Lambda.Utility.RoundDown(D["S33000_T_1_1_21"].C, 2));
            }
            else
            {
                D["S33000_T_1_1_21"].C = 0;
            }



            // 22 and 23 do for 20 and 21 what 11 and 12 do for 9 and 10.
            D["S33000_T_1_1_22"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["S33000_T_1_1_20"].C - D["S33000_T_1_1_21"].C);

            D["S33000_T_1_1_23"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["S33000_T_1_1_21"].C - D["S33000_T_1_1_20"].C);
            // 24 is cleared unless the code is 3 or 4, in the same way as 13.
            if (D["X_SHINKOKUKBNkubunCD"].C != 3 && D["X_SHINKOKUKBNkubunCD"].C != 4) D["S33000_T_1_1_24"].C = 0;
            // 25 is built from 22, 19, 23 and 24 in the same way that 14 is built from 11, 8, 12
            // and 13.
            if (D["X_SHINKOKUKBNkubunCD"].C == 3 || D["X_SHINKOKUKBNkubunCD"].C == 4)
            {
                D["S33000_T_1_1_25"].C = Hand.Fendevio.Lambda.Utility.RoundDown(D["S33000_T_1_1_22"].C - D["S33000_T_1_1_19"].C - D["S33000_T_1_1_23"].C - D["S33000_T_1_1_24"].C, 2);
            }

            else
            {
                D["S33000_T_1_1_25"].C = 0;
            }
            // Codes 1 and 2 take the net of six terms. For example, with 11 = 1000, 22 = 200, 19 =
            // 300 and the rest 0, the result is 900. Only code 2 passes the result through
            // NegativeToZero.
            if (D["X_SHINKOKUKBNkubunCD"].C == 1 || D["X_SHINKOKUKBNkubunCD"].C == 2)
            {
                D["S33000_T_1_1_26"].C = D["S33000_T_1_1_11"].C + D["S33000_T_1_1_22"].C - D["S33000_T_1_1_8"].C - D["S33000_T_1_1_12"].C - D["S33000_T_1_1_19"].C - D["S33000_T_1_1_23"].C;
                if (D["X_SHINKOKUKBNkubunCD"].C == 2)
                {
                    D["S33000_T_1_1_26"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["S33000_T_1_1_26"].C);
                }
            }

            else
            {
                // Every other code adds the two results that only exist for codes 3 and 4.
                D["S33000_T_1_1_26"].C = D["S33000_T_1_1_14"].C + D["S33000_T_1_1_25"].C;
            }

            // Writes T_4_1_1 to T_4_1_6, one per business type. The flag forces 0. Only Pending,
            // not NearPending, keeps an entered value and refreshes its SS text. Every other field
            // is recomputed from the helper with Round at 3.
            for (int i = 1; i <= 6; i++)
            {
                string key = "S33000_T_4_1_" + i;
                if (_F_NiwariTokurei)
                {
                    D[key].C = 0;
                }
                else if (D[key].A == Hand.Fendevio.Lambda.FieldAttribute.Pending)
                {
                    D[key].SS = Convert.ToString(Hand.Fendevio.Lambda.Utility.RoundDown(D[key].C, 3));
                }
                else
                {
                    D[key].C = Hand.Fendevio.Lambda.Utility.Round(SalesOfBusinessType(D, i), 3);
                }
            }

            // The total is the sum of the fields M03001_T_2_3_31 to _35, whereas the helper reads
            // fields _1 to _30 in groups of five.
            decimal _D_SalesTotal = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["M03001_T_2_3_31"].C + D["M03001_T_2_3_32"].C + D["M03001_T_2_3_33"].C + D["M03001_T_2_3_34"].C + D["M03001_T_2_3_35"].C);
            // A zero total gives a share of 0 and avoids division by zero. For example, if type 2
            // sums to 250 and the total is 1000, then 250 / 1000 * 100 = 25 before RoundDown with
            // -1. Values above 100 are cut back to 100.
            for (int i = 1; i <= 6; i++)
            {
                string key = "S33000_T_4_2_" + i;
                if (_F_NiwariTokurei)
                {
                    D[key].C = 0;
                }
                else
                {
                    D[key].C = _D_SalesTotal == 0 ? 0M : Hand.Fendevio.Lambda.Utility.RoundDown(SalesOfBusinessType(D, i) / _D_SalesTotal * 100, -1);
                    if (D[key].C > 100)
                    {
                        D[key].C = 100;
                    }
                }
            }

            // True only when H05100_T_1_4_5 is zero and H05100_T_1_4_20 and _37 hold different
            // values.
            bool _F_H05100_Differs = D["H05100_T_1_4_5"].C == 0 && D["H05100_T_1_4_20"].C != D["H05100_T_1_4_37"].C;
            // The flag hides both fields and empties the S text of 4_3_3. Otherwise exactly one of
            // 4_3_1 and 4_3_2 is shown, and 4_3_3 records which one as 1 or 2.
            if (_F_NiwariTokurei)
            {
                D["S33000_T_4_3_1"].A = Hand.Fendevio.Lambda.FieldAttribute.Hidden;
                D["S33000_T_4_3_2"].A = Hand.Fendevio.Lambda.FieldAttribute.Hidden;
                D["S33000_T_4_3_3"].S = string.Empty;
            }
            else if (_F_H05100_Differs)
            {
                D["S33000_T_4_3_1"].A = Hand.Fendevio.Lambda.FieldAttribute.UnEditable;
                D["S33000_T_4_3_2"].A = Hand.Fendevio.Lambda.FieldAttribute.Hidden;
                D["S33000_T_4_3_3"].C = 1;
            }
            else
            {
                D["S33000_T_4_3_1"].A = Hand.Fendevio.Lambda.FieldAttribute.Hidden;
                D["S33000_T_4_3_2"].A = Hand.Fendevio.Lambda.FieldAttribute.UnEditable;
                D["S33000_T_4_3_3"].C = 2;
            }

            // 4_3_5 records the flag as 1 when set and 2 when not, next to the attribute of 4_3_4.
            if (_F_NiwariTokurei)
            {
                D["S33000_T_4_3_4"].A = Hand.Fendevio.Lambda.FieldAttribute.UnEditable;
                D["S33000_T_4_3_5"].I = 1;
            }
            else
            {
                D["S33000_T_4_3_4"].A = Hand.Fendevio.Lambda.FieldAttribute.Hidden;
                D["S33000_T_4_3_5"].I = 2;
            }

            // 0 opens fields 2, 3, 5, 6, 8 and 10 and locks 11 to 13, and 1 does the reverse. Any
            // other value leaves all of these attributes as they already were.
            if (D["S33000_T_6_1_1"].C == 0)
            {
                D["S33000_T_6_1_2"].A = Hand.Fendevio.Lambda.FieldAttribute.NearPending;
                D["S33000_T_6_1_3"].A = Hand.Fendevio.Lambda.FieldAttribute.NearPending;
                D["S33000_T_6_1_5"].A = Hand.Fendevio.Lambda.FieldAttribute.NearPending;
                D["S33000_T_6_1_6"].A = Hand.Fendevio.Lambda.FieldAttribute.NearPending;
                D["S33000_T_6_1_8"].A = Hand.Fendevio.Lambda.FieldAttribute.NearPending;
                D["S33000_T_6_1_10"].A = Hand.Fendevio.Lambda.FieldAttribute.NearPending;
                D["S33000_T_6_1_11"].A = Hand.Fendevio.Lambda.FieldAttribute.UnEditable;
                D["S33000_T_6_1_12"].A = Hand.Fendevio.Lambda.FieldAttribute.UnEditable;
                D["S33000_T_6_1_13"].A = Hand.Fendevio.Lambda.FieldAttribute.UnEditable;
            }
            else if (D["S33000_T_6_1_1"].C == 1)
            {
                D["S33000_T_6_1_11"].A = Hand.Fendevio.Lambda.FieldAttribute.NearPending;
                D["S33000_T_6_1_12"].A = Hand.Fendevio.Lambda.FieldAttribute.NearPending;
                D["S33000_T_6_1_13"].A = Hand.Fendevio.Lambda.FieldAttribute.NearPending;
                D["S33000_T_6_1_2"].A = Hand.Fendevio.Lambda.FieldAttribute.UnEditable;
                D["S33000_T_6_1_3"].A = Hand.Fendevio.Lambda.FieldAttribute.UnEditable;
                D["S33000_T_6_1_5"].A = Hand.Fendevio.Lambda.FieldAttribute.UnEditable;
                D["S33000_T_6_1_6"].A = Hand.Fendevio.Lambda.FieldAttribute.UnEditable;
                D["S33000_T_6_1_8"].A = Hand.Fendevio.Lambda.FieldAttribute.UnEditable;
                D["S33000_T_6_1_10"].A = Hand.Fendevio.Lambda.FieldAttribute.UnEditable;
            }

            // The bank, branch and account text fields are emptied only while they are locked,
            // before they are looked up. An empty field gives the code "0".
            if (D["S33000_T_6_1_2"].A == Hand.Fendevio.Lambda.FieldAttribute.UnEditable) D["S33000_T_6_1_2"].S = "";
            if (D["S33000_T_6_1_3"].A == Hand.Fendevio.Lambda.FieldAttribute.UnEditable) D["S33000_T_6_1_3"].S = "";
            // Text that matches none of the cases leaves T_6_1_4 holding its previous code.
            switch (D["S33000_T_6_1_3"].S)
            {
                case "":
                    D["S33000_T_6_1_4"].S = "0";
                    break;
                case "銀行":
                    D["S33000_T_6_1_4"].S = "1";
                    break;
                case "金庫":
                    D["S33000_T_6_1_4"].S = "2";
                    break;
                case "組合":
                    D["S33000_T_6_1_4"].S = "3";
                    break;
                case "農協":
                    D["S33000_T_6_1_4"].S = "4";
                    break;
                case "漁協":
                    D["S33000_T_6_1_4"].S = "5";
                    break;
            }
            if (D["S33000_T_6_1_5"].A == Hand.Fendevio.Lambda.FieldAttribute.UnEditable) D["S33000_T_6_1_5"].S = "";
            if (D["S33000_T_6_1_6"].A == Hand.Fendevio.Lambda.FieldAttribute.UnEditable) D["S33000_T_6_1_6"].S = "";
            // Maps the text to a code of 0 to 5 or 9 in T_6_1_7. Text that is not listed leaves
            // the old code in place.
            switch (D["S33000_T_6_1_6"].S)
            {
                case "":
                    D["S33000_T_6_1_7"].S = "0";
                    break;
                case "本店":
                    D["S33000_T_6_1_7"].S = "1";
                    break;
                case "支店":
                    D["S33000_T_6_1_7"].S = "2";
                    break;
                case "本所":
                    D["S33000_T_6_1_7"].S = "3";
                    break;
                case "支所":
                    D["S33000_T_6_1_7"].S = "4";
                    break;
                case "出張所":
                    D["S33000_T_6_1_7"].S = "5";
                    break;
                case "上記以外":
                    D["S33000_T_6_1_7"].S = "9";
                    break;
            }
            if (D["S33000_T_6_1_8"].A == Hand.Fendevio.Lambda.FieldAttribute.UnEditable) D["S33000_T_6_1_8"].S = "";
            // Maps the text to a code of 0 to 6 or 9 in T_6_1_9. Text that is not listed leaves
            // the old code in place.
            switch (D["S33000_T_6_1_8"].S)
            {
                case "":
                    D["S33000_T_6_1_9"].S = "0";
                    break;
                case "普通":
                    D["S33000_T_6_1_9"].S = "1";
                    break;
                case "当座":
                    D["S33000_T_6_1_9"].S = "2";
                    break;
                case "納税準備":
                    D["S33000_T_6_1_9"].S = "3";
                    break;
                case "通知":
                    D["S33000_T_6_1_9"].S = "4";
                    break;
                case "別段":
                    D["S33000_T_6_1_9"].S = "5";
                    break;
                case "貯蓄":
                    D["S33000_T_6_1_9"].S = "6";
                    break;
                case "その他":
                    D["S33000_T_6_1_9"].S = "9";
                    break;
            }
            // 10 to 13 have no code field. They are only emptied while locked.
            if (D["S33000_T_6_1_10"].A == Hand.Fendevio.Lambda.FieldAttribute.UnEditable) D["S33000_T_6_1_10"].S = "";
            if (D["S33000_T_6_1_11"].A == Hand.Fendevio.Lambda.FieldAttribute.UnEditable) D["S33000_T_6_1_11"].S = "";
            if (D["S33000_T_6_1_12"].A == Hand.Fendevio.Lambda.FieldAttribute.UnEditable) D["S33000_T_6_1_12"].S = "";
            if (D["S33000_T_6_1_13"].A == Hand.Fendevio.Lambda.FieldAttribute.UnEditable) D["S33000_T_6_1_13"].S = "";

            // "非" when K01000_T_1_1_31 is zero. When it is not zero but K01000_T_1_1_26 is zero,
            // the marker keeps its previous text.
            if (D["K01000_T_1_1_31"].C == 0)
            {
                D["K01000_T_1_2_36"].S = "非";
            }
            else if (D["K01000_T_1_1_26"].I != 0)
            {
                // The check that K01000_T_1_1_35 is greater than 0 guards the division. For
                // example, a rounded quotient of 40000 gives 240000, which is not greater than the
                // limit, so the result is "否". A quotient of 50000 gives 300000, so the result is
                // "要".
                if (D["K01000_T_1_1_35"].C > 0 && Hand.Fendevio.Lambda.Utility.RoundDown(D["S33000_T_1_1_9"].C / D["K01000_T_1_1_35"].C, 0) * 6 > 240000)
                {
                    D["K01000_T_1_2_36"].S = "要";
                }
                else
                {
                    D["K01000_T_1_2_36"].S = "否";
                }
            }
        }

        #endregion

        /// <summary>
        /// Maps business types 1 to 6 onto five consecutive M03001_T_2_3 fields. For type 6, first
        /// = (6 - 1) * 5 + 1 = 26, so fields 26 to 30 are summed. The sum is passed through
        /// NegativeToZero before it is returned.
        /// </summary>
        private static decimal SalesOfBusinessType(Lambda.DataManager D, int businessType)
        {
            int first = (businessType - 1) * 5 + 1;
            decimal total = 0;
            for (int n = first; n < first + 5; n++)
            {
                total += D["M03001_T_2_3_" + n].C;
            }
            return Hand.Fendevio.Lambda.Utility.NegativeToZero(total);
        }
    }
}
