/*
 * Sets one flag and two code fields of form T23000 from other fields of the DataManager; each
 * target comes from a separate source, so order does not matter.
 */
#region Imports

using System;
using Hand.Fendevio.Lambda;

#endregion

namespace Hand.Fendevio.Shohi35
{
    public class CalculateT23000 : ICalculate
    {
        #region ICalculate members

        public string FormName => "T23000";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            D["T23000_T_1_1_1"].C = D["T23000_T_1_1_2"].C != 0 ? 5 : 0;

            // The code is stored through C as Utility.GengoNo of the text in field 22.
            D["T23000_T_1_1_6"].C = Utility.GengoNo(D["T23000_T_1_1_22"].S);

            D["T23000_T_1_1_10"].C = Utility.GengoNo(D["T23000_T_1_1_23"].S);
        }

        #endregion
    }
}
