/*
 * Derives three flags and two code fields of form T22000 from other fields in the DataManager on
 * each Calculate call.
 */
#region Imports

using System;
using Hand.Fendevio.Lambda;

#endregion

namespace Hand.Fendevio.Shohi35
{
    public class CalculateT22000 : ICalculate
    {
        #region ICalculate members

        public string FormName => "T22000";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            D["T22000_T_1_1_1"].I = D["T22000_T_1_1_2"].I != 0 ? 5 : 0;

            D["T22000_T_1_1_31"].I = D["T22000_T_1_1_32"].I != 0 ? 5 : 0;

            D["T22000_T_1_1_35"].I = D["T22000_T_1_1_36"].I != 0 ? 5 : 0;

            D["T22000_T_1_1_9"].C = Utility.GengoNo(D["T22000_T_1_1_22"].S);

            D["T22000_T_1_1_13"].C = Utility.GengoNo(D["T22000_T_1_1_23"].S);
        }

        #endregion
    }
}
