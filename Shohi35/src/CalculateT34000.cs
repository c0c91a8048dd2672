/*
 * Sets one flag and three code fields of form T34000; text fields 32, 33 and 34 feed the codes at
 * 7, 11 and 15 in that order.
 */
#region Imports

using System;
using Hand.Fendevio.Lambda;

#endregion

namespace Hand.Fendevio.Shohi35
{
    public class CalculateT34000 : ICalculate
    {
        #region ICalculate members

        public string FormName => "T34000";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Field 1 becomes 5 for any nonzero field 2 and 0 when it is zero.
            D["T34000_T_1_1_1"].C = D["T34000_T_1_1_2"].C != 0 ? 5 : 0;

            D["T34000_T_1_1_7"].C = Utility.GengoNo(D["T34000_T_1_1_32"].S);

            D["T34000_T_1_1_11"].C = Utility.GengoNo(D["T34000_T_1_1_33"].S);

            D["T34000_T_1_1_15"].C = Utility.GengoNo(D["T34000_T_1_1_34"].S);
        }

        #endregion
    }
}
