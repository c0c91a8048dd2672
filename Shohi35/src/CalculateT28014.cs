/*
 * Sets three flags of form T28014 from numeric fields and turns one text field into a number code;
 * the class has no access modifier, so it is internal to its assembly.
 */
#region Imports

using System;
using Hand.Fendevio.Lambda;

#endregion

namespace Hand.Fendevio.Shohi35
{
    class CalculateT28014 : ICalculate
    {
        #region ICalculate members

        public string FormName => "T28014";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            D["T28014_T_1_1_1"].C = D["T28014_T_1_1_2"].C != 0 ? 5 : 0;

            D["T28014_T_1_1_12"].C = D["T28014_T_1_1_13"].C != 0 ? 5 : 0;

            D["T28014_T_1_1_16"].C = D["T28014_T_1_1_17"].C != 0 ? 5 : 0;

            // Only the exact texts 有 and 無 give 1 and 2; any other text, null included or with
            // added spaces, falls to the default and gives 0.
            switch (D["T28014_T_1_1_20"].S)
            {
                case "有":
                    D["T28014_T_1_1_23"].C = 1;
                    break;
                case "無":
                    D["T28014_T_1_1_23"].C = 2;
                    break;
                default:
                    D["T28014_T_1_1_23"].C = 0;
                    break;
            }
        }

        #endregion
    }
}
