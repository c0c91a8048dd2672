/*
 * Derives flag and code fields of form T14000 from source fields in the DataManager, overwriting
 * every target on each call, so calling Calculate again with unchanged inputs gives the same
 * result.
 */
#region Imports

using System;
using Hand.Fendevio.Lambda;

#endregion

namespace Hand.Fendevio.Shohi35
{
    public class CalculateT14000 : ICalculate
    {
        #region ICalculate members

        public string FormName => "T14000";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            D["T14000_T_1_1_1"].C = D["T14000_T_1_1_2"].C != 0 ? 5 : 0;

            D["T14000_T_1_1_9"].C = D["T14000_T_1_1_10"].C != 0 ? 5 : 0;

            D["T14000_T_4_1_1"].C = Utility.GengoNo(D["T14000_T_4_1_21"].S);

            D["T14000_T_4_1_5"].C = Utility.GengoNo(D["T14000_T_4_1_22"].S);

            // This flag follows field 10 of block 4 the same way as the two flags at the top: 5
            // for nonzero, 0 for zero.
            D["T14000_T_4_1_9"].C = D["T14000_T_4_1_10"].C != 0 ? 5 : 0;
        }

        #endregion
    }
}
