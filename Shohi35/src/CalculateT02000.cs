/*
 * Applies the same pattern to form T02000 but has no category switch: a 5-or-0 flag from
 * T02000_T_1_1_2, and six numeric fields each filled by Utility.GengoNo from a paired text field.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
	public class CalculateT02000 : ICalculate
	{
		public string FormName
		{
			get
			{
				return "T02000";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// Only a value of exactly 0 clears the flag.
			D["T02000_T_1_1_1"].C = (D["T02000_T_1_1_2"].C != 0) ? 5 : 0;
			D["T02000_T_1_1_5"].C = Utility.GengoNo(D["T02000_T_1_1_42"].S);
			D["T02000_T_1_1_9"].C = Utility.GengoNo(D["T02000_T_1_1_43"].S);
			D["T02000_T_1_1_13"].C = Utility.GengoNo(D["T02000_T_1_1_44"].S);
			D["T02000_T_1_1_17"].C = Utility.GengoNo(D["T02000_T_1_1_45"].S);
			D["T02000_T_1_1_22"].C = Utility.GengoNo(D["T02000_T_1_1_46"].S);
			D["T02000_T_1_1_26"].C = Utility.GengoNo(D["T02000_T_1_1_47"].S);
		}
	}
}
