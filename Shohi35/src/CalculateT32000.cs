/*
 * Sets one flag and three code fields of form T32000; text fields 22, 23 and 24 feed the codes at
 * 7, 11 and 15 through Utility.GengoNo.
 */
#region Imports

using System;
using Hand.Fendevio.Lambda;

#endregion

namespace Hand.Fendevio.Shohi35
{
    public class CalculateT32000 : ICalculate
    {
        #region ICalculate members

        public string FormName => "T32000";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Field 1 is written on every call: 5 for a nonzero field 2, 0 otherwise.
            D["T32000_T_1_1_1"].C = D["T32000_T_1_1_2"].C != 0 ? 5 : 0;

            D["T32000_T_1_1_7"].C = Utility.GengoNo(D["T32000_T_1_1_22"].S);

            D["T32000_T_1_1_11"].C = Utility.GengoNo(D["T32000_T_1_1_23"].S);

            D["T32000_T_1_1_15"].C = Utility.GengoNo(D["T32000_T_1_1_24"].S);
        }

        #endregion
    }
}
