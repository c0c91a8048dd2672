/*
 * Recomputes the H04100 cells held in the shared DataManager on each call to Calculate, reading
 * cells from the K01000, H04200, H05100 and M03001 keys. Cells ending in _1_1_n are carried in
 * from H04200, while the _1_2_, _1_3_ and _1_4_ cells are derived by rates, sums and clamped
 * differences. Statements run top to bottom, and each cell reads only cells already written above
 * it or left as they stand. Field attributes decide whether a cell keeps a user-entered value or
 * takes a computed one.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Microsoft.VisualBasic;

namespace Hand.Fendevio.Shohi35
{
	/// <summary>
	/// 「申告書費用５」内の計算処理を行います。
	/// </summary>
	internal class CalculateH04100 : ICalculate
	{
		#region プロパティ
		/// <summary>
		/// Returns the fixed key "H04100", which is the same prefix as the cells this class writes.
		/// </summary>
		public String FormName
		{
			get
			{
				return "H04100";
			}
		}
		#endregion

		#region public メソッド
		/// <summary>
		/// 計算を行います。
		/// </summary>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// Truncated once here and reused in the _1_3_14, _1_3_15, _1_4_14 and _1_4_15
			// products, so all of them share the same truncated coefficient.
			decimal rouzeikeisu_ = Utility.RoundDown(0.2820512820512820512820512821m, -11);


			//  修正マーク
			if (D["K01000_T_5_1_2"].I == 0)
			{
				// When K01000_T_5_1_2 is zero these two cells become editable, otherwise fixed.
				// SetFieldAttribute leaves a 手入力 cell as it is when asked for 入力, but 固定 still
				// replaces it.
				this.SetFieldAttribute(D["H04100_T_1_2_2"], FieldAttribute.入力);
				this.SetFieldAttribute(D["H04100_T_1_3_2"], FieldAttribute.入力);
			}
			else
			{
				this.SetFieldAttribute(D["H04100_T_1_2_2"], FieldAttribute.固定);
				this.SetFieldAttribute(D["H04100_T_1_3_2"], FieldAttribute.固定);
			}



			// Each _1_1_n cell copies H04200's _1_4_n only while K01000_T_1_1_27 is zero, and any
			// other value zeroes it. The same flag later decides how several _1_4_ cells are
			// formed.
			D["H04100_T_1_1_10"].C = ((D["K01000_T_1_1_27"].I == 0)
				? D["H04200_T_1_4_10"].C
				: 0m
			);
			D["H04100_T_1_2_10"].C = D["M03001_T_2_1_34"].C;
			D["H04100_T_1_3_10"].C = D["M03001_T_2_1_35"].C;
			D["H04100_T_1_4_17"].C = D["H04100_T_1_1_10"].C + D["H04100_T_1_2_10"].C + D["H04100_T_1_3_10"].C;
			D["H04100_T_1_1_1"].C = ((D["K01000_T_1_1_27"].I == 0)
				? D["H04200_T_1_4_1"].C
				: 0m
			);
			// A 手入力 cell keeps the user's value: only its SS text is rewritten from the truncated
			// value. Otherwise the cell is derived from _1_2_10.
			if (D["H04100_T_1_2_1"].A == FieldAttribute.手入力)
			{
				D["H04100_T_1_2_1"].SS = System.Convert.ToString(Utility.RoundDown(D["H04100_T_1_2_1"].C, 3));
			}
			else
			{
				D["H04100_T_1_2_1"].C = Utility.RoundDown(D["H04100_T_1_2_10"].C, 3);
			}
			if (D["H04100_T_1_3_1"].A == FieldAttribute.手入力)
			{
				D["H04100_T_1_3_1"].SS = System.Convert.ToString(Utility.RoundDown(D["H04100_T_1_3_1"].C, 3));
			}
			else
			{
				D["H04100_T_1_3_1"].C = Utility.RoundDown(D["H04100_T_1_3_10"].C, 3);
			}
			D["H04100_T_1_4_1"].C = D["H04100_T_1_1_1"].C + D["H04100_T_1_2_1"].C + D["H04100_T_1_3_1"].C;
			D["H04100_T_1_1_2"].C = ((D["K01000_T_1_1_27"].I == 0)
				? D["H04200_T_1_4_2"].C
				: 0m
			);
			// Must follow the two branches above, because it reads the final _1_2_1 and _1_3_1.
			D["H04100_T_1_2_2"].C = Utility.RoundDown(D["H04100_T_1_2_1"].C * 0.0624m, 0);
			D["H04100_T_1_3_2"].C = Utility.RoundDown(D["H04100_T_1_3_1"].C * 0.078m, 0);
			D["H04100_T_1_4_2"].C = D["H04100_T_1_1_2"].C + D["H04100_T_1_2_2"].C + D["H04100_T_1_3_2"].C;
			D["H04100_T_1_1_3"].C = ((D["K01000_T_1_1_27"].I == 0)
				? D["H04200_T_1_4_3"].C
				: 0m
			);
			// _1_2_3 and _1_3_3, and later _1_2_6 and _1_3_6, are not assigned in this method, so
			// their current values are read as they stand.
			D["H04100_T_1_4_3"].C = D["H04100_T_1_1_3"].C + D["H04100_T_1_2_3"].C + D["H04100_T_1_3_3"].C;
			D["H04100_T_1_1_4"].C = ((D["K01000_T_1_1_27"].I == 0)
				? D["H04200_T_1_4_4"].C
				: 0m
			);
			// _1_4_4 is taken from H05100 directly rather than summed from _1_1_4 through _1_3_4.
			D["H04100_T_1_2_4"].C = D["H05100_T_1_2_5"].C + D["H05100_T_1_2_37"].C;
			D["H04100_T_1_3_4"].C = D["H05100_T_1_3_5"].C + D["H05100_T_1_3_37"].C;
			D["H04100_T_1_4_4"].C = D["H05100_T_1_4_5"].C + D["H05100_T_1_4_37"].C;
			D["H04100_T_1_1_5"].C = ((D["K01000_T_1_1_27"].I == 0)
				? D["H04200_T_1_4_5"].C
				: 0m
			);
			// When M03001_T_1_1_1 is 1, a single M03001 cell is multiplied by the rate. Otherwise
			// six M03001 cells are summed and multiplied by a truncated coefficient, and the
			// result is truncated with argument 0.
			if (D["M03001_T_1_1_1"].I == 1)
			{
				D["H04100_T_1_2_5"].C = Utility.RoundDown(D["M03001_T_2_2_34"].C * 0.0624m, 0);
			}
			else
			{
				D["H04100_T_1_2_5"].C = Utility.RoundDown((D["M03001_T_2_2_4"].C + D["M03001_T_2_2_9"].C + D["M03001_T_2_2_14"].C + D["M03001_T_2_2_19"].C + D["M03001_T_2_2_24"].C + D["M03001_T_2_2_29"].C) * Utility.RoundDown(0.0577777777777777777777777778m, -11), 0);
			}
			if (D["M03001_T_1_1_1"].I == 1)
			{
				D["H04100_T_1_3_5"].C = Utility.RoundDown(D["M03001_T_2_2_35"].C * 0.078m, 0);
			}
			else
			{
				D["H04100_T_1_3_5"].C = Utility.RoundDown((D["M03001_T_2_2_5"].C + D["M03001_T_2_2_10"].C + D["M03001_T_2_2_15"].C + D["M03001_T_2_2_20"].C + D["M03001_T_2_2_25"].C + D["M03001_T_2_2_30"].C) * Utility.RoundDown(0.0709090909090909090909090909m, -11), 0);
			}
			D["H04100_T_1_4_5"].C = D["H04100_T_1_1_5"].C + D["H04100_T_1_2_5"].C + D["H04100_T_1_3_5"].C;
			D["H04100_T_1_1_6"].C = ((D["K01000_T_1_1_27"].I == 0)
				? D["H04200_T_1_4_6"].C
				: 0m
			);
			D["H04100_T_1_4_6"].C = D["H04100_T_1_1_6"].C + D["H04100_T_1_2_6"].C + D["H04100_T_1_3_6"].C;
			D["H04100_T_1_1_7"].C = ((D["K01000_T_1_1_27"].I == 0)
				? D["H04200_T_1_4_7"].C
				: 0m
			);
			D["H04100_T_1_2_7"].C = D["H04100_T_1_2_4"].C + D["H04100_T_1_2_5"].C + D["H04100_T_1_2_6"].C;
			D["H04100_T_1_3_7"].C = D["H04100_T_1_3_4"].C + D["H04100_T_1_3_5"].C + D["H04100_T_1_3_6"].C;
			D["H04100_T_1_4_7"].C = D["H04100_T_1_4_4"].C + D["H04100_T_1_4_5"].C + D["H04100_T_1_4_6"].C;
			D["H04100_T_1_1_8"].C = ((D["K01000_T_1_1_27"].I == 0)
				? D["H04200_T_1_4_8"].C
				: 0m
			);
			// The _8 cells keep the amount by which _7 exceeds _2 plus _3, and the _9 cells keep
			// the amount by which it falls short, so at most one of each pair is nonzero. Example:
			// _7 = 1000, _2 = 600 and _3 = 100 give _8 = 300 and _9 = 0.
			D["H04100_T_1_2_8"].C = Utility.NegativeToZero(D["H04100_T_1_2_7"].C - D["H04100_T_1_2_2"].C - D["H04100_T_1_2_3"].C);
			D["H04100_T_1_3_8"].C = Utility.NegativeToZero(D["H04100_T_1_3_7"].C - D["H04100_T_1_3_2"].C - D["H04100_T_1_3_3"].C);
			D["H04100_T_1_4_8"].C = Utility.NegativeToZero(D["H04100_T_1_4_7"].C - D["H04100_T_1_4_2"].C - D["H04100_T_1_4_3"].C);
			D["H04100_T_1_1_9"].C = ((D["K01000_T_1_1_27"].I == 0)
				? D["H04200_T_1_4_9"].C
				: 0m
			);
			D["H04100_T_1_2_9"].C = Utility.NegativeToZero(D["H04100_T_1_2_2"].C + D["H04100_T_1_2_3"].C - D["H04100_T_1_2_7"].C);
			D["H04100_T_1_3_9"].C = Utility.NegativeToZero(D["H04100_T_1_3_2"].C + D["H04100_T_1_3_3"].C - D["H04100_T_1_3_7"].C);
			// With K01000_T_1_1_27 nonzero, the _1_4_9 result is additionally truncated with
			// argument 2.
			if (D["K01000_T_1_1_27"].I == 0)
			{
				D["H04100_T_1_4_9"].C = Utility.NegativeToZero(D["H04100_T_1_4_2"].C + D["H04100_T_1_4_3"].C - D["H04100_T_1_4_7"].C);
			}
			else
			{
				D["H04100_T_1_4_9"].C = Utility.RoundDown(Utility.NegativeToZero(D["H04100_T_1_4_2"].C + D["H04100_T_1_4_3"].C - D["H04100_T_1_4_7"].C), 2);
			}
			// Holds _9 net of _8: it is positive when _1_4_9 is larger and negative when _1_4_8
			// is.
			D["H04100_T_1_4_10"].C = D["H04100_T_1_4_9"].C - D["H04100_T_1_4_8"].C;
			D["H04100_T_1_1_11"].C = ((D["K01000_T_1_1_27"].I == 0)
				? D["H04200_T_1_4_11"].C
				: 0m
			);
			D["H04100_T_1_1_13"].C = ((D["K01000_T_1_1_27"].I == 0)
				? D["H04200_T_1_4_13"].C
				: 0m
			);
			// _1_3_11 sums the _2 and _3 cells of the _8 row when _1_1_13 is nonzero, or when
			// H05100's _1_1_4 through _1_3_4 add up exactly to _1_4_4. Otherwise it falls back to
			// _1_4_8. The same test chooses _1_3_12 below.
			if (D["H04100_T_1_1_13"].C != 0)
			{
				D["H04100_T_1_3_11"].C = D["H04100_T_1_2_8"].C + D["H04100_T_1_3_8"].C;
			}
			else if (D["H05100_T_1_1_4"].C + D["H05100_T_1_2_4"].C + D["H05100_T_1_3_4"].C == D["H05100_T_1_4_4"].C)
			{
				D["H04100_T_1_3_11"].C = D["H04100_T_1_2_8"].C + D["H04100_T_1_3_8"].C;
			}
			else
			{
				D["H04100_T_1_3_11"].C = D["H04100_T_1_4_8"].C;
			}
			// With K01000_T_1_1_27 nonzero, the carried-in _1_1_11 is ignored and _1_4_11 mirrors
			// _1_4_8.
			if (D["K01000_T_1_1_27"].I == 0)
			{
				D["H04100_T_1_4_11"].C = D["H04100_T_1_1_11"].C + D["H04100_T_1_3_11"].C;
			}
			else
			{
				D["H04100_T_1_4_11"].C = D["H04100_T_1_4_8"].C;
			}
			D["H04100_T_1_1_12"].C = ((D["K01000_T_1_1_27"].I == 0)
				? D["H04200_T_1_4_12"].C
				: 0m
			);
			if (D["H04100_T_1_1_13"].C != 0)
			{
				D["H04100_T_1_3_12"].C = D["H04100_T_1_2_9"].C + D["H04100_T_1_3_9"].C;
			}
			else if (D["H05100_T_1_1_4"].C + D["H05100_T_1_2_4"].C + D["H05100_T_1_3_4"].C == D["H05100_T_1_4_4"].C)
			{
				D["H04100_T_1_3_12"].C = D["H04100_T_1_2_9"].C + D["H04100_T_1_3_9"].C;
			}
			else
			{
				D["H04100_T_1_3_12"].C = D["H04100_T_1_4_9"].C;
			}
			if (D["K01000_T_1_1_27"].I == 0)
			{
				D["H04100_T_1_4_12"].C = D["H04100_T_1_1_12"].C + D["H04100_T_1_3_12"].C;
			}
			else
			{
				D["H04100_T_1_4_12"].C = D["H04100_T_1_4_9"].C;
			}
			// Both branches subtract the same way. Only when _1_1_13 is zero is a positive
			// difference truncated with argument 2, and a negative one is kept as is.
			if (D["H04100_T_1_1_13"].C != 0)
			{
				D["H04100_T_1_3_13"].C = D["H04100_T_1_3_12"].C - D["H04100_T_1_3_11"].C;
			}
			else
			{
				D["H04100_T_1_3_13"].C = D["H04100_T_1_3_12"].C - D["H04100_T_1_3_11"].C;
				if (D["H04100_T_1_3_13"].C > 0)
				{
					D["H04100_T_1_3_13"].C = Utility.RoundDown(D["H04100_T_1_3_13"].C, 2);
				}
			}
			D["H04100_T_1_4_13"].C = D["H04100_T_1_1_13"].C + D["H04100_T_1_3_13"].C;
			D["H04100_T_1_1_14"].C = ((D["K01000_T_1_1_27"].I == 0)
				? D["H04200_T_1_4_14"].C
				: 0m
			);
			// When _1_1_13 is zero, a positive _1_3_13 goes to _1_3_15 and a zero or negative one
			// goes to _1_3_14 as (_11 − _12) times the coefficient, so one of the two stays zero.
			// With _1_1_13 nonzero, they are _11 and _12 times the coefficient.
			if (D["H04100_T_1_1_13"].C != 0)
			{
				D["H04100_T_1_3_14"].C = Utility.RoundDown(D["H04100_T_1_3_11"].C * rouzeikeisu_, 0);
			}
			else if (D["H04100_T_1_3_13"].C > 0)
			{
				D["H04100_T_1_3_14"].C = 0;
			}
			else
			{
				D["H04100_T_1_3_14"].C = Utility.RoundDown((D["H04100_T_1_3_11"].C - D["H04100_T_1_3_12"].C) * rouzeikeisu_, 0);
			}
			// Without the flag, the total is shown read-only. With it, a 計算 or 表示 cell is opened
			// to 入力 while any other attribute is kept, and the value is recomputed from _1_4_11 or
			// zeroed depending on X_SHINKOKUKBNkubunCD.
			if (D["K01000_T_1_1_27"].I == 0)
			{
				D["H04100_T_1_4_14"].A = FieldAttribute.表示; //非修正
				D["H04100_T_1_4_14"].C = D["H04100_T_1_1_14"].C + D["H04100_T_1_3_14"].C;
			}
			else
			{
				if (D["H04100_T_1_4_14"].A == FieldAttribute.計算 || D["H04100_T_1_4_14"].A == FieldAttribute.表示)
				{
					D["H04100_T_1_4_14"].A = FieldAttribute.入力; //修正
				}
				if (D["X_SHINKOKUKBNkubunCD"].I == 1 || D["X_SHINKOKUKBNkubunCD"].I == 3)
				{
					D["H04100_T_1_4_14"].C = Utility.RoundDown(D["H04100_T_1_4_11"].C * rouzeikeisu_, 0);
				}
				else
				{
					D["H04100_T_1_4_14"].C = 0;
				}
			}
			D["H04100_T_1_1_15"].C = ((D["K01000_T_1_1_27"].I == 0)
				? D["H04200_T_1_4_15"].C
				: 0m
			);
			if (D["H04100_T_1_1_13"].C != 0)
			{
				D["H04100_T_1_3_15"].C = Utility.RoundDown(D["H04100_T_1_3_12"].C * rouzeikeisu_, 0);
			}
			else if (D["H04100_T_1_3_13"].C > 0)
			{
				D["H04100_T_1_3_15"].C = Utility.RoundDown(D["H04100_T_1_3_13"].C * rouzeikeisu_, 0);
			}
			else
			{
				D["H04100_T_1_3_15"].C = 0;
			}
			// Uses the same attribute handling as _1_4_14. The flagged value, however, is _1_4_12
			// times the coefficient truncated with argument 2, whatever X_SHINKOKUKBNkubunCD
			// holds.
			if (D["K01000_T_1_1_27"].I == 0)
			{
				D["H04100_T_1_4_15"].A = FieldAttribute.表示; //非修正
				D["H04100_T_1_4_15"].C = D["H04100_T_1_1_15"].C + D["H04100_T_1_3_15"].C;
			}
			else
			{
				if (D["H04100_T_1_4_15"].A == FieldAttribute.計算 || D["H04100_T_1_4_15"].A == FieldAttribute.表示)
				{
					D["H04100_T_1_4_15"].A = FieldAttribute.入力; //修正
				}
				D["H04100_T_1_4_15"].C = Utility.RoundDown(D["H04100_T_1_4_12"].C * rouzeikeisu_, 2);
			}
			// Only for codes 1 and 3 may row 16 go negative; other codes clamp it at zero, and
			// row 14 is left at zero for them above.
			if (D["X_SHINKOKUKBNkubunCD"].I == 1 || D["X_SHINKOKUKBNkubunCD"].I == 3)
			{
				D["H04100_T_1_4_16"].C = D["H04100_T_1_4_15"].C - D["H04100_T_1_4_14"].C;
			}
			else
			{
				D["H04100_T_1_4_16"].C = Utility.NegativeToZero(D["H04100_T_1_4_15"].C - D["H04100_T_1_4_14"].C);
			}
		}
		#endregion

		#region 内部メソッド
		/// <summary>
		/// Assigns Value_ to the item's attribute, except that a 手入力 item asked to become 入力 is
		/// left alone, so a user-entered value stays marked as manual.
		/// </summary>
		private void SetFieldAttribute(DataItem Item_, Hand.Fendevio.Lambda.FieldAttribute Value_)
		{
			if (Item_.A == FieldAttribute.手入力 && Value_ == FieldAttribute.入力)
			{
				return;
			}

			Item_.A = Value_;
		}
		#endregion
	}
}
