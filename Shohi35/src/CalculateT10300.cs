/*
 * Calculates form T10300. The T10300_T_1_1_71 switch locks and clears, or reopens, four entry
 * fields. The code then sets 5-or-0 flags and three Utility.GengoNo conversions. One flag depends
 * on a field the switch may have cleared.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
	public class CalculateT10300 : ICalculate
	{
		public string FormName
		{
			get
			{
				return "T10300";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			if (D["T10300_T_1_1_71"].I == 1)
			{
				D["T10300_T_1_1_35"].A = FieldAttribute.ReadOnly;
				D["T10300_T_1_1_35"].I = 0;
				D["T10300_T_1_1_36"].A = FieldAttribute.ReadOnly;
				D["T10300_T_1_1_36"].I = 0;
				D["T10300_T_1_1_37"].A = FieldAttribute.ReadOnly;
				D["T10300_T_1_1_37"].I = 0;
				D["T10300_T_1_1_33"].A = FieldAttribute.ReadOnly;
				D["T10300_T_1_1_33"].C = 0;
			}
			else
			{
				D["T10300_T_1_1_35"].A = FieldAttribute.Input;
				D["T10300_T_1_1_36"].A = FieldAttribute.Input;
				D["T10300_T_1_1_37"].A = FieldAttribute.Input;
				D["T10300_T_1_1_33"].A = FieldAttribute.Input;
			}
			D["T10300_T_1_1_1"].C = (D["T10300_T_1_1_2"].C != 0) ? 5 : 0;
			D["T10300_T_1_1_5"].C = (D["T10300_T_1_1_6"].C != 0) ? 5 : 0;
			D["T10300_T_1_1_9"].C = Utility.GengoNo(D["T10300_T_1_1_43"].S);
			// This must follow the lock step, so T10300_T_1_1_71 equal to 1 always leaves this
			// flag at 0.
			D["T10300_T_1_1_34"].I = (D["T10300_T_1_1_35"].I != 0) ? 5 : 0;
			D["T10300_T_1_1_44"].C = Utility.GengoNo(D["T10300_T_1_1_45"].S);
			D["T10300_T_1_1_46"].C = Utility.GengoNo(D["T10300_T_1_1_47"].S);
		}
	}
}
