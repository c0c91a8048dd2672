/*
 * Sets one flag and two code fields of form T29000 on each Calculate call, from fields 2, 22 and
 * 23 of the DataManager.
 */
#region Imports

using System;
using Hand.Fendevio.Lambda;

#endregion

namespace Hand.Fendevio.Shohi35
{
    public class CalculateT29000 : ICalculate
    {
        #region ICalculate members

        public string FormName => "T29000";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            D["T29000_T_1_1_1"].C = D["T29000_T_1_1_2"].C != 0 ? 5 : 0;

            // The code is stored through C from Utility.GengoNo of the text in field 22.
            D["T29000_T_1_1_8"].C = Utility.GengoNo(D["T29000_T_1_1_22"].S);

            D["T29000_T_1_1_12"].C = Utility.GengoNo(D["T29000_T_1_1_23"].S);
        }

        #endregion
    }
}
