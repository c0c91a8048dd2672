/*
 * Sets two independent 5-or-0 flags on form T06000 from whether their paired fields are nonzero,
 * and converts one text field with Utility.GengoNo.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
	public class CalculateT06000 : ICalculate
	{
		public string FormName
		{
			get
			{
				return "T06000";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["T06000_T_1_1_1"].C = (D["T06000_T_1_1_2"].C != 0) ? 5 : 0;
			D["T06000_T_1_1_5"].C = (D["T06000_T_1_1_6"].C != 0) ? 5 : 0;
			D["T06000_T_1_1_9"].C = Utility.GengoNo(D["T06000_T_1_1_23"].S);
		}
	}
}
