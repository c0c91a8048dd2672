/*
 * Fills the SITRAN form from fields of other forms held in DataManager. It first decides whether
 * the two payment entries are editable or zeroed, then picks row labels by X_SHINKOKUKBNkubunCD,
 * then builds each row's two columns and their sum. Source amounts come from S31000 or S33000
 * depending on K01000_T_1_1_26. Later rows read rows computed earlier, so the order of the
 * statements must be kept.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
	/// <summary>
	/// Implements ICalculate, and FormName ties this calculation to the "SITRAN" form.
	/// </summary>
	class CalculateSITRAN : ICalculate
	{
		public string FormName
		{
			get
			{
				return "SITRAN";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// Code 1 opens both payment fields, but the next check can lock them again, so code 1
			// with K01000_T_1_1_31 equal to 0 ends up ReadOnly. Codes other than 1 and 3 with a
			// nonzero K01000_T_1_1_31 leave the attribute as it was.
			if (D["X_SHINKOKUKBNkubunCD"].C == 1)
			{
				D["SITRAN_T_1_4_1"].A = FieldAttribute.Input;
				D["SITRAN_T_1_4_2"].A = FieldAttribute.Input;
			}
			if (D["X_SHINKOKUKBNkubunCD"].C == 3 || D["K01000_T_1_1_31"].C == 0)
			{
				D["SITRAN_T_1_4_1"].A = FieldAttribute.ReadOnly;
				D["SITRAN_T_1_4_2"].A = FieldAttribute.ReadOnly;
			}
			// Both payment fields are reset to zero unless they were left open for input above.
			if (D["X_SHINKOKUKBNkubunCD"].C != 1 || D["K01000_T_1_1_31"].C == 0)
			{
				D["SITRAN_T_1_4_1"].C = 0;
				D["SITRAN_T_1_4_2"].C = 0;
			}

			// For codes other than 1 and 3, both labels keep whatever text they already had.
			if(D["X_SHINKOKUKBNkubunCD"].C == 1)
			{
				D["SITRAN_T_1_2_10"].S = "(2)既納付税額";
			}
			else if(D["X_SHINKOKUKBNkubunCD"].C == 3)
			{
				D["SITRAN_T_1_2_10"].S = "(2)既確定税額";
			}
			if(D["X_SHINKOKUKBNkubunCD"].C == 1)
			{
				D["SITRAN_T_1_3_10"].S = "(3)申告納付額";
			}
			else if(D["X_SHINKOKUKBNkubunCD"].C == 3)
			{
				D["SITRAN_T_1_3_10"].S = "(3)修正申告納付額";
			}

			// K01000_T_1_1_26 equal to 0 selects S31000 as the source and any other value selects
			// S33000; the same choice repeats for each row below.
			if (D["K01000_T_1_1_26"].I == 0)
			{
				D["SITRAN_T_1_1_1"].C = D["S31000_T_1_1_9"].C - D["S31000_T_1_1_8"].C;
			}
			else
			{
				D["SITRAN_T_1_1_1"].C = D["S33000_T_1_1_9"].C - D["S33000_T_1_1_8"].C;
			}
			if (D["K01000_T_1_1_26"].I == 0)
			{
				D["SITRAN_T_1_1_2"].C = D["S31000_T_1_1_20"].C - D["S31000_T_1_1_19"].C;
			}
			else
			{
				D["SITRAN_T_1_1_2"].C = D["S33000_T_1_1_20"].C - D["S33000_T_1_1_19"].C;
			}
			D["SITRAN_T_1_1_3"].C = D["SITRAN_T_1_1_1"].C + D["SITRAN_T_1_1_2"].C;

			if (D["K01000_T_1_1_26"].I == 0)
			{
				D["SITRAN_T_1_2_1"].C = D["S31000_T_1_1_10"].C + D["S31000_T_1_1_13"].C;
			}
			else
			{
				D["SITRAN_T_1_2_1"].C = D["S33000_T_1_1_10"].C + D["S33000_T_1_1_13"].C;
			}
			if (D["K01000_T_1_1_26"].I == 0)
			{
				D["SITRAN_T_1_2_2"].C = D["S31000_T_1_1_21"].C + D["S31000_T_1_1_24"].C;
			}
			else
			{
				D["SITRAN_T_1_2_2"].C = D["S33000_T_1_1_21"].C + D["S33000_T_1_1_24"].C;
			}
			D["SITRAN_T_1_2_3"].C = D["SITRAN_T_1_2_1"].C + D["SITRAN_T_1_2_2"].C;

			// Code 1 derives row 3 from rows 1 and 2 computed above, so those must run first. Code
			// 3 copies the source form's own figure, and any other code leaves the value
			// unchanged.
			if (D["X_SHINKOKUKBNkubunCD"].C == 1)
			{
				D["SITRAN_T_1_3_1"].C = D["SITRAN_T_1_1_1"].C - D["SITRAN_T_1_2_1"].C;
			}
			else if (D["X_SHINKOKUKBNkubunCD"].C == 3)
			{
				if (D["K01000_T_1_1_26"].I == 0)
				{
					D["SITRAN_T_1_3_1"].C = D["S31000_T_1_1_14"].C;
				}
				else
				{
					D["SITRAN_T_1_3_1"].C = D["S33000_T_1_1_14"].C;
				}
			}
			// Column 2 follows the same rule as column 1.
			if (D["X_SHINKOKUKBNkubunCD"].C == 1)
			{
				D["SITRAN_T_1_3_2"].C = D["SITRAN_T_1_1_2"].C - D["SITRAN_T_1_2_2"].C;
			}
			else if (D["X_SHINKOKUKBNkubunCD"].C == 3)
			{
				if (D["K01000_T_1_1_26"].I == 0)
				{
					D["SITRAN_T_1_3_2"].C = D["S31000_T_1_1_25"].C;
				}
				else
				{
					D["SITRAN_T_1_3_2"].C = D["S33000_T_1_1_25"].C;
				}
			}
			D["SITRAN_T_1_3_3"].C = D["SITRAN_T_1_3_1"].C + D["SITRAN_T_1_3_2"].C;

			// This reads the payment values after the zeroing at the top, so for any code other
			// than 1 the sum is 0.
			D["SITRAN_T_1_4_3"].C = D["SITRAN_T_1_4_1"].C + D["SITRAN_T_1_4_2"].C;

			// Code 3 forces the balance to 0, while codes other than 1 and 3 leave it unchanged.
			if (D["X_SHINKOKUKBNkubunCD"].C == 1)
			{
				D["SITRAN_T_1_5_1"].C = D["SITRAN_T_1_3_1"].C - D["SITRAN_T_1_4_1"].C;
			}
			else if (D["X_SHINKOKUKBNkubunCD"].C == 3)
			{
				D["SITRAN_T_1_5_1"].C = 0;
			}
			if (D["X_SHINKOKUKBNkubunCD"].C == 1)
			{
				D["SITRAN_T_1_5_2"].C = D["SITRAN_T_1_3_2"].C - D["SITRAN_T_1_4_2"].C;
			}
			else if (D["X_SHINKOKUKBNkubunCD"].C == 3)
			{
				D["SITRAN_T_1_5_2"].C = 0;
			}
			D["SITRAN_T_1_5_3"].C = D["SITRAN_T_1_5_1"].C + D["SITRAN_T_1_5_2"].C;

			// A zero K01000_T_1_1_35 yields 0 instead of dividing by zero; otherwise the quotient
			// goes through Utility.RoundDown with 0 as its digit argument.
			if (D["K01000_T_1_1_26"].I == 0)
			{
				D["SITRAN_T_1_8_1"].C = D["K01000_T_1_1_35"].C != 0 ? Utility.RoundDown(D["S31000_T_1_1_9"].C / D["K01000_T_1_1_35"].C, 0) : 0;
			}
			else
			{
				D["SITRAN_T_1_8_1"].C = D["K01000_T_1_1_35"].C != 0 ? Utility.RoundDown(D["S33000_T_1_1_9"].C / D["K01000_T_1_1_35"].C, 0) : 0;
			}
			// "否" forces tier 0 before any size test. Otherwise, above 4,000,000 gives 11; else,
			// if three times the value exceeds 1,000,000, it gives 3; else it gives 1. Example:
			// 500,000 fails the first test, and 1,500,000 passes the second, so the tier is 3.
			// 200,000 gives 600,000 and falls through to 1.
			if (D["K01000_T_1_2_36"].S == "否")
			{
				D["SITRAN_T_1_8_2"].C = 0;
			}
			else if (D["SITRAN_T_1_8_1"].C > 4000000)
			{
				D["SITRAN_T_1_8_2"].C = 11;
			}
			else if (D["SITRAN_T_1_8_1"].C * 3 > 1000000)
			{
				D["SITRAN_T_1_8_2"].C = 3;
			}
			else
			{
				D["SITRAN_T_1_8_2"].C = 1;
			}
			// Tier 11 uses SITRAN_T_1_8_1 as it stands, tier 3 triples it and tier 1 multiplies it
			// by 6, then Utility.RoundDown is applied with 2. For example, 200,000 at tier 1 is
			// rounded from 1,200,000.
			if (D["SITRAN_T_1_8_2"].C == 0)
			{
				D["SITRAN_T_1_7_1"].C = 0;
			}
			else if (D["SITRAN_T_1_8_2"].C == 11)
			{
				D["SITRAN_T_1_7_1"].C = Utility.RoundDown(D["SITRAN_T_1_8_1"].C, 2);
			}
			else if (D["SITRAN_T_1_8_2"].C == 3)
			{
				D["SITRAN_T_1_7_1"].C = Utility.RoundDown(D["SITRAN_T_1_8_1"].C * 3, 2);
			}
			else if (D["SITRAN_T_1_8_2"].C == 1)
			{
				D["SITRAN_T_1_7_1"].C = Utility.RoundDown(D["SITRAN_T_1_8_1"].C * 6, 2);
			}
			// When SITRAN_T_1_8_3 is 0, row 7 column 1 is multiplied by a fixed decimal constant
			// passed through Utility.RoundDown with -11; otherwise it is multiplied by 22 and then
			// divided by 78. Either product is rounded with 2.
			D["SITRAN_T_1_7_2"].C = Utility.RoundDown(D["SITRAN_T_1_8_3"].I == 0 ? D["SITRAN_T_1_7_1"].C * Utility.RoundDown(0.2820512820512820512820512821m, -11) : D["SITRAN_T_1_7_1"].C * 22 / 78, 2);
			D["SITRAN_T_1_7_3"].C = D["SITRAN_T_1_7_1"].C + D["SITRAN_T_1_7_2"].C;
			// Row 6 multiplies row 7 back by the tier (11, 3 or 1), so it must follow rows 7 and
			// 8, and tier 0 gives 0. For example, at tier 3 a row 7 value of 100 becomes 300.
			if (D["SITRAN_T_1_8_2"].C == 0)
			{
				D["SITRAN_T_1_6_1"].C = 0;
			}
			else if (D["SITRAN_T_1_8_2"].C == 11)
			{
				D["SITRAN_T_1_6_1"].C = D["SITRAN_T_1_7_1"].C * 11;
			}
			else if (D["SITRAN_T_1_8_2"].C == 3)
			{
				D["SITRAN_T_1_6_1"].C = D["SITRAN_T_1_7_1"].C * 3;
			}
			else if (D["SITRAN_T_1_8_2"].C == 1)
			{
				D["SITRAN_T_1_6_1"].C = D["SITRAN_T_1_7_1"].C;
			}
			// Column 2 gets the same tier multiplier, applied to row 7 column 2.
			if (D["SITRAN_T_1_8_2"].C == 0)
			{
				D["SITRAN_T_1_6_2"].C = 0;
			}
			else if (D["SITRAN_T_1_8_2"].C == 11)
			{
				D["SITRAN_T_1_6_2"].C = D["SITRAN_T_1_7_2"].C * 11;
			}
			else if (D["SITRAN_T_1_8_2"].C == 3)
			{
				D["SITRAN_T_1_6_2"].C = D["SITRAN_T_1_7_2"].C * 3;
			}
			else if (D["SITRAN_T_1_8_2"].C == 1)
			{
				D["SITRAN_T_1_6_2"].C = D["SITRAN_T_1_7_2"].C;
			}
			D["SITRAN_T_1_6_3"].C = D["SITRAN_T_1_6_1"].C + D["SITRAN_T_1_6_2"].C;
		}
	}
}
