/*
 * Derives one flag and six code fields of form T25000; the code fields at 5, 9, 13, 17, 22 and 26
 * each take Utility.GengoNo of their own text field, 32 to 37 in turn.
 */
#region Imports

using System;
using Hand.Fendevio.Lambda;

#endregion

namespace Hand.Fendevio.Shohi35
{
    public class CalculateT25000 : ICalculate
    {
        #region ICalculate members

        public string FormName => "T25000";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Zero in field 2 gives 0 and any other value gives 5, and the flag is rewritten on
            // every call.
            D["T25000_T_1_1_1"].C = D["T25000_T_1_1_2"].C != 0 ? 5 : 0;

            D["T25000_T_1_1_5"].C = Utility.GengoNo(D["T25000_T_1_1_32"].S);

            D["T25000_T_1_1_9"].C = Utility.GengoNo(D["T25000_T_1_1_33"].S);

            D["T25000_T_1_1_13"].C = Utility.GengoNo(D["T25000_T_1_1_34"].S);

            D["T25000_T_1_1_17"].C = Utility.GengoNo(D["T25000_T_1_1_35"].S);

            D["T25000_T_1_1_22"].C = Utility.GengoNo(D["T25000_T_1_1_36"].S);

            D["T25000_T_1_1_26"].C = Utility.GengoNo(D["T25000_T_1_1_37"].S);
        }

        #endregion
    }
}
