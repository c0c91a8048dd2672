/*
 * Sets form T05000's 5-or-0 flag from T05000_T_1_1_2 and fills five numeric fields via
 * Utility.GengoNo from their text counterparts.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
	public class CalculateT05000 : ICalculate
	{
		public string FormName
		{
			get
			{
				return "T05000";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["T05000_T_1_1_1"].C = (D["T05000_T_1_1_2"].C != 0) ? 5 : 0;
			D["T05000_T_1_1_5"].C = Utility.GengoNo(D["T05000_T_1_1_32"].S);
			D["T05000_T_1_1_9"].C = Utility.GengoNo(D["T05000_T_1_1_33"].S);
			D["T05000_T_1_1_13"].C = Utility.GengoNo(D["T05000_T_1_1_34"].S);
			D["T05000_T_1_1_17"].C = Utility.GengoNo(D["T05000_T_1_1_35"].S);
			D["T05000_T_1_1_22"].C = Utility.GengoNo(D["T05000_T_1_1_36"].S);
		}
	}
}
