/*
 * Builds the S03000 form from an accounting period. Row 1 of the M15000 table is a run of
 * K01000_T_3_1_12 months that starts on the X_KAZEIKIKANFROM date. Each later row, up to row 11,
 * starts right after the row before it, for as many extra rows as the period's month count and
 * K01000_T_3_1_11 allow. A second pass gives each row's start and end an era label and era number.
 * One row, picked by M15000_T_1_1_1, is then copied into S03000 and its amounts are derived. Each
 * step reads fields that earlier steps wrote into the same DataManager, so the order of steps must
 * stay as it is.
 */
using System;
using Hand.Fendevio.Lambda;
namespace Hand.Fendevio.Shohi35
{
	public class CalculateS03000:ICalculate
	{
		public string FormName { get { return "S03000";} }
		/// <summary>
		/// Reads and writes everything through string keys on D, so a mistyped key or row number
		/// fails only at run time.
		/// </summary>
		public void Calculate(DataManager D,EventArgs eventArgs_)
		{
			decimal X01=0;
			//事業開始申告書(電子申告) 8-1 17
			bool isNoSekisan = D["K01000_T_3_1_12"].I == 0;
			D["M15000_T_2_1_2"].C = isNoSekisan ? 0 : D["X_KAZEIKIKANFROMyy"].C;
			// Era-5 years are moved up by 30 so that both eras count years on one scale for the
			// month arithmetic; the labelling pass takes the 30 off again.
			if (D["X_KAZEIKIKANFROMera"].C == 5) D["M15000_T_2_1_2"].I += 30;
			D["M15000_T_2_1_3"].C = isNoSekisan ? 0 : D["X_KAZEIKIKANFROMmm"].C;
			D["M15000_T_2_1_4"].C = isNoSekisan ? 0 : D["X_KAZEIKIKANFROMdd"].C;
			//事業開始申告書(電子申告) 8-1  10-2  15
			D["M15000_T_2_1_6"].C = isNoSekisan ? 0 : (D["M15000_T_2_1_4"].C == 1 ? (D["M15000_T_2_1_3"].C + (D["K01000_T_3_1_12"].C - 1) > 12 ? (D["M15000_T_2_1_2"].C + 1) : D["M15000_T_2_1_2"].C) : (D["M15000_T_2_1_3"].C + D["K01000_T_3_1_12"].C) > 12 ? (D["M15000_T_2_1_2"].C + 1) : D["M15000_T_2_1_2"].C);
			//事業開始申告書(電子申告) 8-1  10-2  15
			X01 = D["M15000_T_2_1_3"].C + D["K01000_T_3_1_12"].C;
			// A run that starts on day 1 ends in month start+n-1, otherwise in start+n, wrapping
			// past 12. For example, start 11/15 with n=3 gives X01=14 and end month 2; the line
			// above it has already added one year.
			D["M15000_T_2_1_7"].C = isNoSekisan ? 0 : (D["M15000_T_2_1_4"].C == 1 ? (X01 - 1 > 12 ? X01 - 13 : X01 - 1) : X01 > 12 ? X01 - 12 : X01);
			//事業開始申告書(電子申告) 8-1  11-2  18
			D["M15000_T_3_1_1"].C = CalculateK01000.CalcEndDay(D["M15000_T_2_1_6"].C, D["M15000_T_2_1_7"].C, "平");
			//事業開始申告書(電子申告) 8-1  12-2  19
			D["M15000_T_2_1_8"].C = isNoSekisan ? 0 : (D["M15000_T_2_1_4"].C == 1 ? D["M15000_T_3_1_1"].C : D["M15000_T_2_1_4"].C - 1 > D["M15000_T_3_1_1"].C ? D["M15000_T_3_1_1"].C :D["M15000_T_2_1_4"].C - 1 );
			//事業開始申告書(電子申告) 9-1 21
			if (D["X_KAZEIKIKANTOdd"].C != 0)
			{
				X01 = D["X_KAZEIKIKANTOyy"].C;
				if (D["X_KAZEIKIKANFROMera"].C != D["X_KAZEIKIKANTOera"].C)
				{
					X01 += 30;
				}
				// Year gap times 12 plus month gap; the TO year is moved up by 30 when its era
				// differs from the FROM era.
				D["M15000_T_3_1_2"].C = (X01 - D["X_KAZEIKIKANFROMyy"].C) * 12 + (D["X_KAZEIKIKANTOmm"].C - D["X_KAZEIKIKANFROMmm"].C);		//事業開始申告書(電子申告) 9-1 23
				// Counts the last month as a whole one when the end day reaches the start day, so
				// 4/1 to 3/31 of the next year gives 11+1=12.
				if (D["X_KAZEIKIKANTOdd"].C >= D["X_KAZEIKIKANFROMdd"].C)
				{
					D["M15000_T_3_1_2"].C += 1;		//事業開始申告書(電子申告) 9-1 24
				}
				D["M15000_T_3_1_2"].C = Utility.NegativeToZero(D["M15000_T_3_1_2"].C);		//事業開始申告書(電子申告) 9-1 25
			}
			else
			{
				D["M15000_T_3_1_2"].C = 0;
			}
			//事業開始申告書(電子申告) 9-1 26
			D["M15000_T_3_1_3"].C = (D["K01000_T_3_1_11"].C == 11) ? Utility.NegativeToZero(D["M15000_T_3_1_2"].C - 2) : (D["K01000_T_3_1_11"].C == 3) ? Utility.NegativeToZero(Utility.RoundUp(D["M15000_T_3_1_2"].C / 3, 0) - 2) : 0;
			decimal X02 = 0;//事業開始申告書(電子申告) 2-1 2
			decimal X03 = 0;//事業開始申告書(電子申告) 2-1 6
			// Counts the rows still to fill; after it reaches zero, every later row is cleared.
			decimal X04 = D["M15000_T_3_1_3"].C;
			//事業開始申告書(電子申告) 2 from 2-1 to 11-1
			string X05 ="";
			string X06 = "";
			// Each pass builds row X06 (2..11) from row X05, so the rows have to be built in
			// ascending order.
			for (int F01 = 0;F01 <= 9;F01++)
			{
				X05 = Convert.ToString(F01 + 1);
				X06 = Convert.ToString(F01 + 2);
				if (X04 != 0)
				{
					X02 = CalculateK01000.CalcEndDay(D["M15000_T_2_" + X05 + "_6"].C, D["M15000_T_2_" + X05 + "_7"].C, "平");
					// A previous row that ended on the day CalcEndDay gives for its month starts
					// the next row on day 1 of the following month.
					if (D["M15000_T_2_" + X05 + "_8"].C == X02)
					{
						// December rolls over to month 1 of the next year.
						if (D["M15000_T_2_" + X05 + "_7"].C == 12)
						{
							D["M15000_T_2_" + X06 + "_2"].C = D["M15000_T_2_" + X05 + "_6"].C + 1;
							D["M15000_T_2_" + X06 + "_3"].C = 1;
						}
						else
						{
							D["M15000_T_2_" + X06 + "_2"].C = D["M15000_T_2_" + X05 + "_6"].C;
							D["M15000_T_2_" + X06 + "_3"].C = D["M15000_T_2_" + X05 + "_7"].C + 1;
						}
						D["M15000_T_2_" + X06 + "_4"].C = 1;
					}
					else
					{
						// Otherwise the next row starts the day after the previous end, in the
						// same month.
						D["M15000_T_2_" + X06 + "_2"].C = D["M15000_T_2_" + X05 + "_6"].C;
						D["M15000_T_2_" + X06 + "_3"].C = D["M15000_T_2_" + X05 + "_7"].C;
						D["M15000_T_2_" + X06 + "_4"].C = D["M15000_T_2_" + X05 + "_8"].C + 1;
					}
					// Works out the end month with the same rule as row 1: one month less when the
					// start is day 1, with a year carry above 12.
					X03 = D["M15000_T_2_" + X06 + "_3"].C + D["K01000_T_3_1_12"].C;
					if (D["M15000_T_2_" + X06 + "_4"].C == 1)
					{
						if (X03 - 1 > 12)
						{
							D["M15000_T_2_" + X06 + "_6"].C = D["M15000_T_2_" + X06 + "_2"].C + 1;
							D["M15000_T_2_" + X06 + "_7"].C = X03 - 13;
						}
						else
						{
							D["M15000_T_2_" + X06 + "_6"].C = D["M15000_T_2_" + X06 + "_2"].C;
							D["M15000_T_2_" + X06 + "_7"].C = X03 - 1;
						}
					}
					else if (X03 > 12)
					{
						D["M15000_T_2_" + X06 + "_6"].C = D["M15000_T_2_" + X06 + "_2"].C + 1;
						D["M15000_T_2_" + X06 + "_7"].C = X03 - 12;
					}
					else
					{
						D["M15000_T_2_" + X06 + "_6"].C = D["M15000_T_2_" + X06 + "_2"].C;
						D["M15000_T_2_" + X06 + "_7"].C = X03;
					}
					//事業開始申告書(電子申告) 2-1 11
					X03 = CalculateK01000.CalcEndDay(D["M15000_T_2_" + X06 + "_6"].C, D["M15000_T_2_" + X06 + "_7"].C, "平");
					//事業開始申告書(電子申告) 2-1 12
					if (D["M15000_T_2_" + X06 + "_4"].C == 1)
					{
						// A row that starts on day 1 ends on the CalcEndDay day of its end month.
						D["M15000_T_2_" + X06 + "_8"].C = X03;
					}
					else if ((D["M15000_T_2_" + X06 + "_4"].C - 1) > X03)
					{
						D["M15000_T_2_" + X06 + "_8"].C = X03;
					}
					else
					{
						// Otherwise it ends the day before its start day, capped at the CalcEndDay
						// value above.
						D["M15000_T_2_" + X06 + "_8"].C = D["M15000_T_2_" + X06 + "_4"].C - 1;
					}
					X04 = X04 - 1;
				}
				else
				{
					// Clears rows beyond the needed count so that values from an earlier run do
					// not stay in them.
					D["M15000_T_2_" + X06 + "_2"].C = 0;
					D["M15000_T_2_" + X06 + "_3"].C = 0;
					D["M15000_T_2_" + X06 + "_4"].C = 0;
					D["M15000_T_2_" + X06 + "_6"].C = 0;
					D["M15000_T_2_" + X06 + "_7"].C = 0;
					D["M15000_T_2_" + X06 + "_8"].C = 0;
				}
			}
			// Covers rows 1..11, including row 1, which was built outside the loop.
			for (int F02 = 0;F02 <=10;F02++)
			{
				X05 = Convert.ToString(1 + F02);
				//事業開始申告書(電子申告) 2-1 17
				if (D["K01000_T_3_1_12"].C==0)
				{
					D["M15000_T_2_" + X05 + "_13"].S = "";
				}
				else if (D["M15000_T_2_" + X05 + "_2"].C==0)
				{
					D["M15000_T_2_" + X05 + "_13"].S = "";
				}
				else if ((D["M15000_T_2_" + X05 + "_2"].C<=30) || ((D["M15000_T_2_" + X05 + "_2"].C==31 && D["M15000_T_2_" + X05 + "_3"].C<=4)))
				{
					// Years up to 30, or year 31 through month 4, get "平"; later dates get "令".
					D["M15000_T_2_" + X05 + "_13"].S = "平";
				}
				else
				{
					D["M15000_T_2_" + X05 + "_13"].S = "令";
				}
				//事業開始申告書(電子申告) 2-1 18
				D["M15000_T_2_" + X05 + "_1"].C = Utility.GengoNo(D["M15000_T_2_" + X05 + "_13"].S);
				//事業開始申告書(電子申告) 2-1 19
				if ((D["K01000_T_3_1_12"].C==0) || (D["M15000_T_2_" + X05 + "_1"].C==0))
				{
					D["M15000_T_2_" + X05 + "_2"].C = 0;
				}
				else if ((D["M15000_T_2_" + X05 + "_1"].C==4 && D["M15000_T_2_" + X05 + "_2"].C<=30) || (D["M15000_T_2_" + X05 + "_2"].C==31 && D["M15000_T_2_" + X05 + "_3"].C<=4))
				{
					// Keeps the year as it is; only dates past the cutoff are moved back.
					D["M15000_T_2_" + X05 + "_2"].C = D["M15000_T_2_" + X05 + "_2"].C;
				}
				else
				{
					// Takes off the 30 that the single year scale added, so for example year 32
					// becomes 2.
					D["M15000_T_2_" + X05 + "_2"].C = D["M15000_T_2_" + X05 + "_2"].C - 30;
				}
				//事業開始申告書(電子申告) 2-1 20
				if (D["K01000_T_3_1_12"].C==0)
				{
					D["M15000_T_2_" + X05 + "_14"].S = "";
				}
				else if (D["M15000_T_2_" + X05 + "_6"].C==0)
				{
					D["M15000_T_2_" + X05 + "_14"].S = "";
				}
				else if ((D["M15000_T_2_" + X05 + "_6"].C<=30) || ((D["M15000_T_2_" + X05 + "_6"].C==31 && D["M15000_T_2_" + X05 + "_7"].C<=4)))
				{
					D["M15000_T_2_" + X05 + "_14"].S = "平";
				}
				else
				{
					D["M15000_T_2_" + X05 + "_14"].S = "令";
				}
				D["M15000_T_2_" + X05 + "_5"].C = Utility.GengoNo(D["M15000_T_2_" + X05 + "_14"].S);		//事業開始申告書(電子申告) 2-1 21
				if ((D["K01000_T_3_1_12"].C==0) || (D["M15000_T_2_" + X05 + "_5"].C==0))
				{
					D["M15000_T_2_" + X05 + "_6"].C = 0;
				}
				else if ((D["M15000_T_2_" + X05 + "_5"].C==4 && D["M15000_T_2_" + X05 + "_6"].C<=30) || (D["M15000_T_2_" + X05 + "_6"].C==31 && D["M15000_T_2_" + X05 + "_7"].C<=4))
				{
					D["M15000_T_2_" + X05 + "_6"].C = D["M15000_T_2_" + X05 + "_6"].C;
				}
				else
				{
					// Same 30-year step as for the start year, applied to the end year.
					D["M15000_T_2_" + X05 + "_6"].C = D["M15000_T_2_" + X05 + "_6"].C - 30;
				}
				//事業開始申告書(電子申告) 2-1 22
				D["M15000_T_2_" + X05 + "_9"].C = Utility.GengoNo(D["M15000_T_2_" + X05 + "_15"].S);
			}
			//事業開始申告書(電子申告) 2 from 4-1 to 10-1
			X01 = D["M15000_T_1_1_1"].C;
			// M15000_T_1_1_1 is zero-based, so a value of 0 picks row 1.
			D["S03000_T_1_1_34"].S = D["M15000_T_2_" + Convert.ToString(1 + X01) + "_15"].S;
			D["S03000_T_1_1_1"].C = D["M15000_T_2_" + Convert.ToString(1 + X01) + "_9"].C;
			D["S03000_T_1_1_2"].C = D["M15000_T_2_" + Convert.ToString(1 + X01) + "_10"].C;
			D["S03000_T_1_1_3"].C = D["M15000_T_2_" + Convert.ToString(1 + X01) + "_11"].C;
			D["S03000_T_1_1_4"].C = D["M15000_T_2_" + Convert.ToString(1 + X01) + "_12"].C;
			// The era number comes from the label already held in S03000_T_1_1_31, not from the
			// chosen row.
			D["S03000_T_1_1_5"].C = Utility.GengoNo(D["S03000_T_1_1_31"].S);
			D["S03000_T_1_1_9"].C = D["K01000_T_3_1_10"].C;
			D["S03000_T_1_1_10"].C = D["M15000_T_2_" + Convert.ToString(1 + X01) + "_1"].C;
			D["S03000_T_1_1_32"].S = D["M15000_T_2_" + Convert.ToString(1 + X01) + "_13"].S;
			D["S03000_T_1_1_11"].C = D["M15000_T_2_" + Convert.ToString(1 + X01) + "_2"].C;
			D["S03000_T_1_1_12"].C = D["M15000_T_2_" + Convert.ToString(1 + X01) + "_3"].C;
			D["S03000_T_1_1_13"].C = D["M15000_T_2_" + Convert.ToString(1 + X01) + "_4"].C;
			D["S03000_T_1_1_14"].C = D["M15000_T_2_" + Convert.ToString(1 + X01) + "_5"].C;
			D["S03000_T_1_1_33"].S = D["M15000_T_2_" + Convert.ToString(1 + X01) + "_14"].S;
			D["S03000_T_1_1_15"].C = D["M15000_T_2_" + Convert.ToString(1 + X01) + "_6"].C;
			D["S03000_T_1_1_16"].C = D["M15000_T_2_" + Convert.ToString(1 + X01) + "_7"].C;
			D["S03000_T_1_1_17"].C = D["M15000_T_2_" + Convert.ToString(1 + X01) + "_8"].C;
			D["S03000_T_1_1_18"].C = D["K01000_T_3_1_12"].C;
			D["S03000_T_1_1_19"].C = D["K01000_T_3_1_9"].C;
			// Divides, floors to a whole number, then multiplies by the interval length; for
			// example 1,200,000/12 floored is 100,000, and with 3 months this gives 300,000. Gives
			// 0 when the divisor field is zero.
			D["S03000_T_1_1_20"].C = D["S03000_T_1_1_19"].C == 0 ? 0 : Utility.RoundDown(Math.Floor(D["S03000_T_1_1_9"].C / D["S03000_T_1_1_19"].C) * D["S03000_T_1_1_18"].C, 2);
			// Era 5 starts from year 1, month 10 onward take the 22/78 branch; earlier starts take
			// 17/63.
			if ((D["X_KAZEIKIKANFROMera"].C == 5 && D["X_KAZEIKIKANFROMyy"].C > 1) ||
				(D["X_KAZEIKIKANFROMera"].C == 5 && D["X_KAZEIKIKANFROMyy"].C == 1 && D["X_KAZEIKIKANFROMmm"].C >= 10))
			{
				// With the SITRAN flag at 0, the code multiplies by a fixed decimal passed through
				// RoundDown; otherwise it multiplies by 22 and divides by 78. Either way the
				// result is rounded down to 2 places.
				D["S03000_T_1_1_21"].C = Utility.RoundDown((D["SITRAN_T_1_8_3"].I == 0) ? D["S03000_T_1_1_20"].C * Utility.RoundDown(0.2820512820512820512820512821M,-11) : D["S03000_T_1_1_20"].C * 22 / 78, 2);
			}
			else
			{
				D["S03000_T_1_1_21"].C = Utility.RoundDown((D["SITRAN_T_1_8_3"].I == 0) ? D["S03000_T_1_1_20"].C * Utility.RoundDown(0.2698412698412698412698412698M,-11) : D["S03000_T_1_1_20"].C * 17 / 63, 2);
			}
			D["S03000_T_1_1_22"].C = D["S03000_T_1_1_20"].C + D["S03000_T_1_1_21"].C;
			// S03000_T_1_1_23 is read as an input, and only its text form is rewritten.
			D["S03000_T_1_1_23"].SS = Convert.ToString(Utility.RoundDown(D["S03000_T_1_1_23"].C, 2));
			// A zero input gives 0 rather than the full amount; a positive difference is kept, and
			// a negative one floors to 0.
			D["S03000_T_1_1_24"].C = (D["S03000_T_1_1_23"].C != 0) ? Utility.NegativeToZero(D["S03000_T_1_1_20"].C - D["S03000_T_1_1_23"].C) : 0;
			D["S03000_T_1_1_25"].SS = Convert.ToString(Utility.RoundDown(D["S03000_T_1_1_25"].C, 2));
			D["S03000_T_1_1_26"].C = (D["S03000_T_1_1_25"].C != 0) ? Utility.NegativeToZero(D["S03000_T_1_1_21"].C - D["S03000_T_1_1_25"].C) : 0;
			// Adds the two floored remainders from the lines above.
			D["S03000_T_1_1_27"].C = D["S03000_T_1_1_24"].C + D["S03000_T_1_1_26"].C;

		}
	}
}
