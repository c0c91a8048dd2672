/*
 * Derives two flags and seven code fields of form T26003; the code fields step by four from 5 to
 * 29 and read text fields 42 to 48 in the same order through Utility.GengoNo.
 */
#region Imports

using System;
using Hand.Fendevio.Lambda;

#endregion

namespace Hand.Fendevio.Shohi35
{
    public class CalculateT26003 : ICalculate
    {
        #region ICalculate members

        public string FormName => "T26003";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            D["T26003_T_1_1_1"].C = D["T26003_T_1_1_2"].C != 0 ? 5 : 0;

            D["T26003_T_1_1_5"].C = Utility.GengoNo(D["T26003_T_1_1_42"].S);

            D["T26003_T_1_1_9"].C = Utility.GengoNo(D["T26003_T_1_1_43"].S);

            D["T26003_T_1_1_13"].C = Utility.GengoNo(D["T26003_T_1_1_44"].S);

            D["T26003_T_1_1_17"].C = Utility.GengoNo(D["T26003_T_1_1_45"].S);

            D["T26003_T_1_1_21"].C = Utility.GengoNo(D["T26003_T_1_1_46"].S);

            D["T26003_T_1_1_25"].C = Utility.GengoNo(D["T26003_T_1_1_47"].S);

            D["T26003_T_1_1_29"].C = Utility.GengoNo(D["T26003_T_1_1_48"].S);

            // The second flag comes after the code fields but depends only on field 34, which no
            // step here writes, so moving it changes nothing.
            D["T26003_T_1_1_33"].C = D["T26003_T_1_1_34"].C != 0 ? 5 : 0;
        }

        #endregion
    }
}
