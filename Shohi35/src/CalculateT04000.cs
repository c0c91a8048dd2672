/*
 * Turns three selection strings on form T04000 into numeric codes, then converts two text fields
 * with Utility.GengoNo; unlike the sibling forms it sets no 5-or-0 flag.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
	public class CalculateT04000 : ICalculate
	{
		public string FormName
		{
			get
			{
				return "T04000";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// In each of the three switches, empty, null or unlisted text gives code 0, and the
			// listed labels number from 1 in case order.
			switch (D["T04000_T_1_1_1"].S)
			{
				case "有":
					D["T04000_T_1_1_2"].C = 1;
					break;
				case "無":
					D["T04000_T_1_1_2"].C = 2;
					break;
				default:
					D["T04000_T_1_1_2"].C = 0;
					break;
			}
			switch (D["T04000_T_2_1_1"].S)
			{
				case "設立合併":
					D["T04000_T_2_1_2"].C = 1;
					break;
				case "吸収合併":
					D["T04000_T_2_1_2"].C = 2;
					break;
				default:
					D["T04000_T_2_1_2"].C = 0;
					break;
			}
			switch (D["T04000_T_3_1_1"].S)
			{
				case "新設分割":
					D["T04000_T_3_1_2"].C = 1;
					break;
				case "現物出資":
					D["T04000_T_3_1_2"].C = 2;
					break;
				case "事後設立":
					D["T04000_T_3_1_2"].C = 3;
					break;
				case "吸収分割":
					D["T04000_T_3_1_2"].C = 4;
					break;
				default:
					D["T04000_T_3_1_2"].C = 0;
					break;
			}
			D["T04000_T_4_1_1"].C = Utility.GengoNo(D["T04000_T_4_1_12"].S);
			D["T04000_T_4_1_5"].C = Utility.GengoNo(D["T04000_T_4_1_13"].S);
		}
	}
}
