/*
 * Sets two 5-or-0 flags on form T08000 and maps a selection string to 1, 2 or, for any other text,
 * 0.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
	public class CalculateT08000 : ICalculate
	{
		public string FormName
		{
			get
			{
				return "T08000";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["T08000_T_1_1_1"].C = (D["T08000_T_1_1_2"].C != 0) ? 5 : 0;
			D["T08000_T_1_1_5"].C = (D["T08000_T_1_1_6"].C != 0) ? 5 : 0;
			switch (D["T08000_T_1_1_12"].S)
			{
				case "設立合併":
					D["T08000_T_1_1_13"].C = 1;
					break;
				case "吸収合併":
					D["T08000_T_1_1_13"].C = 2;
					break;
				default:
					D["T08000_T_1_1_13"].C = 0;
					break;
			}
		}
	}
}
