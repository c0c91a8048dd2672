#region Imports

using System;
using Hand.Fendevio.Lambda;

#endregion

namespace Hand.Fendevio.Shohi35
{
    public class CalculateT24000 : ICalculate
    {
        #region ICalculate members

        public string FormName => "T24000";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Ticking box 71 opens field 72 for input, keeping what is typed; unticking locks it
            // and resets it to zero.
            if (D["T24000_T_1_1_71"].C == 1)
            {
                D["T24000_T_1_1_72"].A = FieldAttribute.Input;
            }
            else
            {
                D["T24000_T_1_1_72"].A = FieldAttribute.None;
                D["T24000_T_1_1_72"].C = 0;
            }
            // Box 73 is read through I, unlike box 71 which is read through C; fields 75 to 78 are
            // opened together with their values kept, or locked and zeroed together.
            if (D["T24000_T_1_1_73"].I == 1)
            {
                D["T24000_T_1_1_75"].A = FieldAttribute.Input;
                D["T24000_T_1_1_76"].A = FieldAttribute.Input;
                D["T24000_T_1_1_77"].A = FieldAttribute.Input;
                D["T24000_T_1_1_78"].A = FieldAttribute.Input;
            }
            else
            {
                D["T24000_T_1_1_75"].A = FieldAttribute.None;
                D["T24000_T_1_1_75"].I = 0;
                D["T24000_T_1_1_76"].A = FieldAttribute.None;
                D["T24000_T_1_1_76"].I = 0;
                D["T24000_T_1_1_77"].A = FieldAttribute.None;
                D["T24000_T_1_1_77"].I = 0;
                D["T24000_T_1_1_78"].A = FieldAttribute.None;
                D["T24000_T_1_1_78"].I = 0;
            }

            // A non-zero companion field sets the flag to 5; zero sets it to 0.
            D["T24000_T_1_1_1"].C = D["T24000_T_1_1_2"].C != 0 ? 5 : 0;

            // Each era name in fields 62 to 70 becomes an era number in its paired field.
            D["T24000_T_1_1_5"].C = Utility.GengoNo(D["T24000_T_1_1_62"].S);

            D["T24000_T_1_1_9"].C = Utility.GengoNo(D["T24000_T_1_1_63"].S);

            D["T24000_T_1_1_13"].C = Utility.GengoNo(D["T24000_T_1_1_64"].S);

            D["T24000_T_1_1_17"].C = Utility.GengoNo(D["T24000_T_1_1_65"].S);

            D["T24000_T_1_1_27"].C = Utility.GengoNo(D["T24000_T_1_1_66"].S);

            D["T24000_T_1_1_32"].C = Utility.GengoNo(D["T24000_T_1_1_67"].S);

            D["T24000_T_1_1_37"].C = Utility.GengoNo(D["T24000_T_1_1_68"].S);

            D["T24000_T_1_1_42"].C = Utility.GengoNo(D["T24000_T_1_1_69"].S);

            D["T24000_T_1_1_46"].C = Utility.GengoNo(D["T24000_T_1_1_70"].S);

            // This runs after the block above, so when box 73 is unticked, field 75 has just been
            // zeroed and this flag comes out 0.
            D["T24000_T_1_1_74"].I = D["T24000_T_1_1_75"].I != 0 ? 5 : 0;
        }

        #endregion
    }
}
