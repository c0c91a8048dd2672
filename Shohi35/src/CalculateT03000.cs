/*
 * Derives coded fields of form T03000: a 5-or-0 flag, five Utility.GengoNo conversions from text
 * into numeric fields, and a category code from a selection string.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
	public class CalculateT03000 : ICalculate
	{
		public string FormName
		{
			get
			{
				return "T03000";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["T03000_T_1_1_1"].C = (D["T03000_T_1_1_2"].C != 0) ? 5 : 0;
			D["T03000_T_1_1_5"].C = Utility.GengoNo(D["T03000_T_1_1_42"].S);
			D["T03000_T_1_1_9"].C = Utility.GengoNo(D["T03000_T_1_1_43"].S);
			D["T03000_T_1_1_13"].C = Utility.GengoNo(D["T03000_T_1_1_44"].S);
			D["T03000_T_1_1_17"].C = Utility.GengoNo(D["T03000_T_1_1_45"].S);
			D["T03000_T_1_1_23"].C = Utility.GengoNo(D["T03000_T_1_1_24"].S);
			// These codes differ from T01000, so "相続" gives 1 here but 3 there, and "合併" gives 2
			// here but 4 there. Unmatched text gives 0.
			switch (D["T03000_T_1_1_34"].S)
			{
				case "相続":
					D["T03000_T_1_1_35"].C = 1;
					break;
				case "合併":
					D["T03000_T_1_1_35"].C = 2;
					break;
				case "分割等":
					D["T03000_T_1_1_35"].C = 3;
					break;
				case "その他":
					D["T03000_T_1_1_35"].C = 4;
					break;
				default:
					D["T03000_T_1_1_35"].C = 0;
					break;
			}
		}
	}
}
