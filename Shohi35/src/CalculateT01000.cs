/*
 * Derives coded fields of form T01000 from its own entries. It sets a flag of 5 or 0 from whether
 * T01000_T_1_1_2 is nonzero, converts five text fields into numeric fields through
 * Utility.GengoNo, and turns a selection string into a category code.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
	public class CalculateT01000 : ICalculate
	{
		public string FormName
		{
			get
			{
				return "T01000";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// Any nonzero value, negative included, gives 5, and only 0 gives 0.
			D["T01000_T_1_1_1"].C = (D["T01000_T_1_1_2"].C != 0) ? 5 : 0;
			D["T01000_T_1_1_5"].C = Utility.GengoNo(D["T01000_T_1_1_42"].S);
			D["T01000_T_1_1_9"].C = Utility.GengoNo(D["T01000_T_1_1_43"].S);
			D["T01000_T_1_1_13"].C = Utility.GengoNo(D["T01000_T_1_1_44"].S);
			D["T01000_T_1_1_17"].C = Utility.GengoNo(D["T01000_T_1_1_45"].S);
			D["T01000_T_1_1_23"].C = Utility.GengoNo(D["T01000_T_1_1_24"].S);
			// Each recognized label maps to a code from 1 to 7; an empty, null or unrecognized
			// string falls to default and sets 0.
			switch (D["T01000_T_1_1_34"].S)
			{
				case "事業開始":
					D["T01000_T_1_1_35"].C = 1;
					break;
				case "設立":
					D["T01000_T_1_1_35"].C = 2;
					break;
				case "相続":
					D["T01000_T_1_1_35"].C = 3;
					break;
				case "合併":
					D["T01000_T_1_1_35"].C = 4;
					break;
				case "分割":
					D["T01000_T_1_1_35"].C = 5;
					break;
				case "特別会計":
					D["T01000_T_1_1_35"].C = 6;
					break;
				case "その他":
					D["T01000_T_1_1_35"].C = 7;
					break;
				default:
					D["T01000_T_1_1_35"].C = 0;
					break;
			}
		}
	}
}
