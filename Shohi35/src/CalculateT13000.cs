/*
 * Derives fields of form T13000 from other fields in the DataManager on each Calculate call; no
 * field written here is read back, so the four steps can run in any order.
 */
#region Imports

using System;
using Hand.Fendevio.Lambda;

#endregion

namespace Hand.Fendevio.Shohi35
{
    public class CalculateT13000 : ICalculate
    {
        #region ICalculate members

        public string FormName => "T13000";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Any nonzero value, negative included, makes the flag 5; zero makes it 0.
            D["T13000_T_1_1_1"].C = D["T13000_T_1_1_2"].C != 0 ? 5 : 0;

            D["T13000_T_1_1_9"].C = D["T13000_T_1_1_10"].C != 0 ? 5 : 0;

            D["T13000_T_4_1_1"].C = Utility.GengoNo(D["T13000_T_4_1_11"].S);

            D["T13000_T_4_1_5"].C = Utility.GengoNo(D["T13000_T_4_1_12"].S);
        }

        #endregion
    }
}
