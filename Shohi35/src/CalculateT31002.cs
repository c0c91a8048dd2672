/*
 * Derives one flag and four code fields of form T31002; text fields 32 to 35 feed code fields 8,
 * 12, 17 and 21 through Utility.GengoNo.
 */
#region Imports

using System;
using Hand.Fendevio.Lambda;

#endregion

namespace Hand.Fendevio.Shohi35
{
    public class CalculateT31002 : ICalculate
    {
        #region ICalculate members

        public string FormName => "T31002";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Field 2 at zero sets field 1 to 0; any other value, say 4, makes it 5.
            D["T31002_T_1_1_1"].C = D["T31002_T_1_1_2"].C != 0 ? 5 : 0;

            D["T31002_T_1_1_8"].C = Utility.GengoNo(D["T31002_T_1_1_32"].S);

            D["T31002_T_1_1_12"].C = Utility.GengoNo(D["T31002_T_1_1_33"].S);

            D["T31002_T_1_1_17"].C = Utility.GengoNo(D["T31002_T_1_1_34"].S);

            D["T31002_T_1_1_21"].C = Utility.GengoNo(D["T31002_T_1_1_35"].S);
        }

        #endregion
    }
}
