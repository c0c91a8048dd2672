/*
 * Sets form T03002's 5-or-0 flag from T03002_T_1_1_2 and fills five numeric fields by passing
 * paired text fields to Utility.GengoNo.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
	public class CalculateT03002 : ICalculate
	{
		public string FormName
		{
			get
			{
				return "T03002";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["T03002_T_1_1_1"].C = (D["T03002_T_1_1_2"].C != 0) ? 5 : 0;
			D["T03002_T_1_1_5"].C = Utility.GengoNo(D["T03002_T_1_1_42"].S);
			D["T03002_T_1_1_9"].C = Utility.GengoNo(D["T03002_T_1_1_43"].S);
			D["T03002_T_1_1_13"].C = Utility.GengoNo(D["T03002_T_1_1_44"].S);
			D["T03002_T_1_1_17"].C = Utility.GengoNo(D["T03002_T_1_1_45"].S);
			D["T03002_T_1_1_23"].C = Utility.GengoNo(D["T03002_T_1_1_24"].S);
		}
	}
}
