/*
 * Derives one flag and six code fields of form T26002 from the DataManager; the code fields step
 * by four from 5 to 25 and read text fields 42 to 47 in the same order.
 */
#region Imports

using System;
using Hand.Fendevio.Lambda;

#endregion

namespace Hand.Fendevio.Shohi35
{
    public class CalculateT26002 : ICalculate
    {
        #region ICalculate members

        public string FormName => "T26002";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Field 1 becomes 5 when field 2 holds any nonzero value and 0 otherwise.
            D["T26002_T_1_1_1"].C = D["T26002_T_1_1_2"].C != 0 ? 5 : 0;

            D["T26002_T_1_1_5"].C = Utility.GengoNo(D["T26002_T_1_1_42"].S);

            D["T26002_T_1_1_9"].C = Utility.GengoNo(D["T26002_T_1_1_43"].S);

            D["T26002_T_1_1_13"].C = Utility.GengoNo(D["T26002_T_1_1_44"].S);

            D["T26002_T_1_1_17"].C = Utility.GengoNo(D["T26002_T_1_1_45"].S);

            D["T26002_T_1_1_21"].C = Utility.GengoNo(D["T26002_T_1_1_46"].S);

            D["T26002_T_1_1_25"].C = Utility.GengoNo(D["T26002_T_1_1_47"].S);
        }

        #endregion
    }
}
