/*
 * Sets two 5-or-0 flags on form T07000 from their paired fields and maps a selection string to 1,
 * 2 or, for anything else, 0.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
	public class CalculateT07000 : ICalculate
	{
		public string FormName
		{
			get
			{
				return "T07000";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["T07000_T_1_1_1"].C = (D["T07000_T_1_1_2"].C != 0) ? 5 : 0;
			D["T07000_T_1_1_5"].C = (D["T07000_T_1_1_6"].C != 0) ? 5 : 0;
			switch (D["T07000_T_1_1_12"].S)
			{
				case "有":
					D["T07000_T_1_1_13"].C = 1;
					break;
				case "無":
					D["T07000_T_1_1_13"].C = 2;
					break;
				default:
					D["T07000_T_1_1_13"].C = 0;
					break;
			}
		}
	}
}
