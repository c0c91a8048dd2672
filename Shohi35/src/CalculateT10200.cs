/*
 * Calculates form T10200. The T10200_T_1_1_71 switch first locks and clears, or reopens, three
 * entry fields. The code then derives flags, two Utility.GengoNo conversions and a selection code.
 * The last flag reads a field the switch may have cleared.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
	public class CalculateT10200 : ICalculate
	{
		public string FormName
		{
			get
			{
				return "T10200";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// A value of 1 locks fields 27 to 29 and zeroes them, and any other value reopens them
			// without restoring their old values.
			if (D["T10200_T_1_1_71"].I == 1)
			{
				D["T10200_T_1_1_27"].A = FieldAttribute.ReadOnly;
				D["T10200_T_1_1_27"].I = 0;
				D["T10200_T_1_1_28"].A = FieldAttribute.ReadOnly;
				D["T10200_T_1_1_28"].I = 0;
				D["T10200_T_1_1_29"].A = FieldAttribute.ReadOnly;
				D["T10200_T_1_1_29"].I = 0;
			}
			else
			{
				D["T10200_T_1_1_27"].A = FieldAttribute.Input;
				D["T10200_T_1_1_28"].A = FieldAttribute.Input;
				D["T10200_T_1_1_29"].A = FieldAttribute.Input;
			}
			D["T10200_T_1_1_1"].C = (D["T10200_T_1_1_2"].C != 0) ? 5 : 0;
			D["T10200_T_1_1_5"].C = (D["T10200_T_1_1_6"].C != 0) ? 5 : 0;
			D["T10200_T_1_1_10"].C = Utility.GengoNo(D["T10200_T_1_1_33"].S);
			switch (D["T10200_T_1_1_19"].S)
			{
				case "有":
					D["T10200_T_1_1_20"].C = 1;
					break;
				case "無":
					D["T10200_T_1_1_20"].C = 2;
					break;
				default:
					D["T10200_T_1_1_20"].C = 0;
					break;
			}
			D["T10200_T_1_1_21"].C = Utility.GengoNo(D["T10200_T_1_1_34"].S);
			// This runs after the lock step, so when T10200_T_1_1_71 is 1, field 27 is already 0
			// and this flag becomes 0.
			D["T10200_T_1_1_26"].I = (D["T10200_T_1_1_27"].I != 0) ? 5 : 0;
		}
	}
}
