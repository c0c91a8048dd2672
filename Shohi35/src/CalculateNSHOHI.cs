/*
 * Fills NSHOHI_T_1_1_5 from one of three source fields and then totals NSHOHI_T_1_1_5 through
 * NSHOHI_T_1_1_9 into NSHOHI_T_1_1_10.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
    // NSHOHIの計算
    class CalculateNSHOHI : ICalculate
    {
        /// <summary>
        /// Execute compares this name with the changed field's prefix, so edits to NSHOHI_ fields
        /// start the sequence at this processor.
        /// </summary>
        public string FormName
        {
            get { return "NSHOHI"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // When NSHOHI_T_1_1_3 equals 2, SITRAN_T_1_5_3 is used in either branch; otherwise a
            // zero in K01000_T_1_1_26 picks S31000_T_1_1_26, and any other value picks
            // S33000_T_1_1_26.
            if(D["K01000_T_1_1_26"].I == 0)
            {
                if (D["NSHOHI_T_1_1_3"].C == 2)
                {
                    D["NSHOHI_T_1_1_5"].C = Utility.NegativeToZero(D["SITRAN_T_1_5_3"].C);
                }
                else
                {
                    D["NSHOHI_T_1_1_5"].C = Utility.NegativeToZero(D["S31000_T_1_1_26"].C);
                }
            }
            else
            {
                if (D["NSHOHI_T_1_1_3"].C == 2)
                {
                    D["NSHOHI_T_1_1_5"].C = Utility.NegativeToZero(D["SITRAN_T_1_5_3"].C);
                }
                else
                {
                    D["NSHOHI_T_1_1_5"].C = Utility.NegativeToZero(D["S33000_T_1_1_26"].C);
                }
            }

            // The total is rebuilt from fields 5 to 9 on every run; for example, 100, 20, 0, 0 and
            // 5 give 125.
            D["NSHOHI_T_1_1_10"].C = D["NSHOHI_T_1_1_5"].C + D["NSHOHI_T_1_1_6"].C + D["NSHOHI_T_1_1_7"].C + D["NSHOHI_T_1_1_8"].C + D["NSHOHI_T_1_1_9"].C;

        }

    }
}
