/*
 * Sets six flags of form T28015, each from the field just after it: 1 from 2, 5 from 6, 9 from 10,
 * 17 from 18, 21 from 22 and 25 from 26.
 */
#region Imports

using System;
using Hand.Fendevio.Lambda;

#endregion

namespace Hand.Fendevio.Shohi35
{
    class CalculateT28015 : ICalculate
    {
        #region ICalculate members

        public string FormName => "T28015";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Each flag is 5 when its source is nonzero, so a source of 3 or -1 gives 5 and 0
            // gives 0.
            D["T28015_T_1_1_1"].C = D["T28015_T_1_1_2"].C != 0 ? 5 : 0;

            D["T28015_T_1_1_5"].C = D["T28015_T_1_1_6"].C != 0 ? 5 : 0;

            D["T28015_T_1_1_9"].C = D["T28015_T_1_1_10"].C != 0 ? 5 : 0;

            D["T28015_T_1_1_17"].C = D["T28015_T_1_1_18"].C != 0 ? 5 : 0;

            D["T28015_T_1_1_21"].C = D["T28015_T_1_1_22"].C != 0 ? 5 : 0;

            D["T28015_T_1_1_25"].C = D["T28015_T_1_1_26"].C != 0 ? 5 : 0;
        }

        #endregion
    }
}
