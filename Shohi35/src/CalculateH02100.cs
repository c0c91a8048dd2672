/*
 * Recomputes one form's figures from values already held in the DataManager and from other forms'
 * entries, then sets which of its fields may be edited. Calculate runs top to bottom in one pass.
 * It first derives a percentage (T_1_4_8) and a flag (T_2_1_1), then uses both to choose field
 * attributes and to pick, row by row, between a formula and a copied value. Most rows fill up to
 * three source columns plus a fourth column that is their sum, so any line that reads a total
 * depends on earlier lines having already written it. Attribute changes go through
 * SetFieldAttribute, except two direct assignments on row 15.
 */
using Hand.Fendevio.Lambda;
namespace Hand.Fendevio.Shohi35
{
	/// <summary>
	/// Implements ICalculate for the form whose key prefix FormName returns. It has no fields, so
	/// each Calculate call works only on the DataManager passed in.
	/// </summary>
	internal class CalculateH02100 : ICalculate
	{
		public string FormName
		{
			get
			{
				// Matches the prefix of every key this class writes.
				return "H02100";
			}
		}

		/// <summary>
		/// Reads and writes DataItem entries by string key: .C is used as a decimal amount, .I as
		/// an integer code and .A as the field attribute. eventArgs_ is not read. Statement order
		/// carries the dependencies, so moving a line above the one that writes a key it reads
		/// would make it use a stale value.
		/// </summary>
		public void Calculate(DataManager D, System.EventArgs eventArgs_)
		{

			// Two fixed rates, each passed through Utility.RoundDown with argument -11 before use.
			// _38_0_ scales column 2 and _38_1_ scales column 3 in rows 10 and 33.
			decimal _38_0_ = Utility.RoundDown(0.0577777777777777777777777778M, -11);

			decimal _38_1_ = Utility.RoundDown(0.0709090909090909090909090909M, -11);

			// Column 1 of each row is carried over from the same row of H02222 only when
			// K01000_T_1_1_27 is 0; any other value zeroes it. The same pattern repeats for every
			// row below.
			D["H02100_T_1_1_1"].C = ((D["K01000_T_1_1_27"].I == 0) ? D["H02222_T_1_4_1"].C : 0M);
			D["H02100_T_1_2_1"].C = D["M01001_T_2_3_4"].C;
			D["H02100_T_1_3_1"].C = D["M01001_T_2_3_5"].C;
			D["H02100_T_1_4_1"].C = D[@"H02100_T_1_1_1"].C + D[@"H02100_T_1_2_1"].C + D[@"H02100_T_1_3_1"].C;
			D["H02100_T_1_4_2"].C = D["M01001_T_3_1_1"].C;
			// T_1_4_3 and T_1_4_6 are read but never set in this method, so they keep whatever
			// value the data already holds.
			D["H02100_T_1_4_4"].C = D[@"H02100_T_1_4_1"].C + D[@"H02100_T_1_4_2"].C + D[@"H02100_T_1_4_3"].C;
			D["H02100_T_1_4_5"].C = D["H02100_T_1_4_4"].C;
			D["H02100_T_1_4_7"].C = D[@"H02100_T_1_4_5"].C + D[@"H02100_T_1_4_6"].C;
			// Gives T_1_4_4 as a percentage of T_1_4_7, with a zero total yielding 0 instead of a
			// division error. Example: 9,600 over 10,000 is 0.96, times 100 gives 96, which meets
			// the 95 threshold used below.
			D["H02100_T_1_4_8"].C = ((D["H02100_T_1_4_7"].C == 0M) ? 0M : Utility.RoundDown(D["H02100_T_1_4_4"].C / D["H02100_T_1_4_7"].C * 100M, -2));
			// This has to follow the percentage line, because the else branch compares T_1_4_8
			// with 95 to decide whether T_1_3_11 stays editable or becomes Calc.
			if (D["K01000_T_1_1_39"].I == 0)
			{
				SetFieldAttribute(D["H02100_T_1_3_11"], global::Hand.Fendevio.Lambda.FieldAttribute.CanNotEdit);
				SetFieldAttribute(D["H02100_T_1_3_12"], global::Hand.Fendevio.Lambda.FieldAttribute.CanNotEdit);
			}
			else
			{
				SetFieldAttribute(D["H02100_T_1_3_12"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
				if (D["H02100_T_1_4_8"].C < 95M)
				{
					SetFieldAttribute(D["H02100_T_1_3_11"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
				}
				else
				{
					SetFieldAttribute(D["H02100_T_1_3_11"], global::Hand.Fendevio.Lambda.FieldAttribute.Calc);
				}
			}
			// _20_ puts the combined amount on a twelve-period basis. When K01000_T_1_1_35 is 12
			// the sum is used as is. Otherwise it is divided by that count, cut by RoundDown with
			// argument 0 and multiplied by 12, so 240,000,000 over 6 gives 40,000,000, then
			// 480,000,000. A count of 0 yields 0.
			decimal _20_ = 0M;
			if (D["K01000_T_1_1_35"].I == 12)
			{
				_20_ = D["H02100_T_1_4_1"].C + D["H02100_T_1_4_2"].C + D["M01001_T_5_1_1"].C;
			}
			else
			{
				decimal _73_ = 0M;
				if (D["K01000_T_1_1_35"].C != 0M)
				{
					_73_ = (D["H02100_T_1_4_1"].C + D["H02100_T_1_4_2"].C + D["M01001_T_5_1_1"].C) / D["K01000_T_1_1_35"].C;
				}
				_20_ = ((D["K01000_T_1_1_35"].C == 0M) ? 0M : (Utility.RoundDown(_73_, 0) * 12M));
			}
			// The flag becomes 0 only when the twelve-period amount is at most 500,000,000 and the
			// percentage is at least 95; failing either gives 1. Example: 480,000,000 with 96
			// gives 0, and the same 96 with 500,000,001 gives 1. Every later attribute choice and
			// formula switch reads this flag, so it must be set here first.
			if (_20_ <= 500000000M && D["H02100_T_1_4_8"].C >= 95M)
			{
				D["H02100_T_2_1_1"].I = 0;
			}
			else
			{
				D["H02100_T_2_1_1"].I = 1;
			}
			// When K01000_T_5_1_3 is 1, rows 10 and 33 are opened for editing regardless of the
			// flag. Otherwise they open only when the flag is 1 and become Calc when it is 0.
			if (D["K01000_T_5_1_3"].I == 1)
			{
				SetFieldAttribute(D["H02100_T_1_2_10"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
				SetFieldAttribute(D["H02100_T_1_3_10"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
				SetFieldAttribute(D["H02100_T_1_2_33"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
				SetFieldAttribute(D["H02100_T_1_3_33"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
			}
			else if (D["H02100_T_2_1_1"].I == 1)
			{
				SetFieldAttribute(D["H02100_T_1_2_10"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
				SetFieldAttribute(D["H02100_T_1_3_10"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
				SetFieldAttribute(D["H02100_T_1_2_33"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
				SetFieldAttribute(D["H02100_T_1_3_33"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
			}
			else
			{
				SetFieldAttribute(D["H02100_T_1_2_10"], global::Hand.Fendevio.Lambda.FieldAttribute.Calc);
				SetFieldAttribute(D["H02100_T_1_3_10"], global::Hand.Fendevio.Lambda.FieldAttribute.Calc);
				SetFieldAttribute(D["H02100_T_1_2_33"], global::Hand.Fendevio.Lambda.FieldAttribute.Calc);
				SetFieldAttribute(D["H02100_T_1_3_33"], global::Hand.Fendevio.Lambda.FieldAttribute.Calc);
			}
			// With flag 1, M02001_T_1_1_1 picks the editable group: 0 opens rows 17 to 19 and
			// locks row 20, and 1 does the reverse. Any other value leaves the attributes of rows
			// 17 to 20 as they were.
			if (D["H02100_T_2_1_1"].I == 1)
			{
				SetFieldAttribute(D["H02100_T_1_2_9"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
				SetFieldAttribute(D["H02100_T_1_3_9"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
				SetFieldAttribute(D["H02100_T_1_2_32"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
				SetFieldAttribute(D["H02100_T_1_3_32"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
				SetFieldAttribute(D["H02100_T_1_2_13"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
				SetFieldAttribute(D["H02100_T_1_3_13"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
				SetFieldAttribute(D["H02100_T_1_2_14"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
				SetFieldAttribute(D["H02100_T_1_3_14"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
				if (D["M02001_T_1_1_1"].I == 0)
				{
					SetFieldAttribute(D["H02100_T_1_2_17"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
					SetFieldAttribute(D["H02100_T_1_3_17"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
					SetFieldAttribute(D["H02100_T_1_2_18"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
					SetFieldAttribute(D["H02100_T_1_3_18"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
					SetFieldAttribute(D["H02100_T_1_2_19"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
					SetFieldAttribute(D["H02100_T_1_3_19"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
					SetFieldAttribute(D["H02100_T_1_2_20"], global::Hand.Fendevio.Lambda.FieldAttribute.CanNotEdit);
					SetFieldAttribute(D["H02100_T_1_3_20"], global::Hand.Fendevio.Lambda.FieldAttribute.CanNotEdit);
				}
				else if (D["M02001_T_1_1_1"].I == 1)
				{
					SetFieldAttribute(D["H02100_T_1_2_17"], global::Hand.Fendevio.Lambda.FieldAttribute.CanNotEdit);
					SetFieldAttribute(D["H02100_T_1_3_17"], global::Hand.Fendevio.Lambda.FieldAttribute.CanNotEdit);
					SetFieldAttribute(D["H02100_T_1_2_18"], global::Hand.Fendevio.Lambda.FieldAttribute.CanNotEdit);
					SetFieldAttribute(D["H02100_T_1_3_18"], global::Hand.Fendevio.Lambda.FieldAttribute.CanNotEdit);
					SetFieldAttribute(D["H02100_T_1_2_19"], global::Hand.Fendevio.Lambda.FieldAttribute.CanNotEdit);
					SetFieldAttribute(D["H02100_T_1_3_19"], global::Hand.Fendevio.Lambda.FieldAttribute.CanNotEdit);
					SetFieldAttribute(D["H02100_T_1_2_20"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
					SetFieldAttribute(D["H02100_T_1_3_20"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
				}
			}
			else
			{
				// With flag 0, rows 9 and 32 stay editable only when both K01000_T_1_1_28 and
				// K01000_T_1_1_29 are 1. This is the same condition under which their values are
				// taken from M35000 below. Rows 17 to 20 are always locked in this branch.
				if (D["K01000_T_1_1_28"].I == 1 && D["K01000_T_1_1_29"].I == 1)
				{
					SetFieldAttribute(D["H02100_T_1_2_9"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
					SetFieldAttribute(D["H02100_T_1_3_9"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
					SetFieldAttribute(D["H02100_T_1_2_32"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
					SetFieldAttribute(D["H02100_T_1_3_32"], global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly);
				}
				else
				{
					SetFieldAttribute(D["H02100_T_1_2_9"], global::Hand.Fendevio.Lambda.FieldAttribute.Calc);
					SetFieldAttribute(D["H02100_T_1_3_9"], global::Hand.Fendevio.Lambda.FieldAttribute.Calc);
					SetFieldAttribute(D["H02100_T_1_2_32"], global::Hand.Fendevio.Lambda.FieldAttribute.Calc);
					SetFieldAttribute(D["H02100_T_1_3_32"], global::Hand.Fendevio.Lambda.FieldAttribute.Calc);
				}
				SetFieldAttribute(D["H02100_T_1_2_13"], global::Hand.Fendevio.Lambda.FieldAttribute.Calc);
				SetFieldAttribute(D["H02100_T_1_3_13"], global::Hand.Fendevio.Lambda.FieldAttribute.Calc);
				SetFieldAttribute(D["H02100_T_1_2_14"], global::Hand.Fendevio.Lambda.FieldAttribute.Calc);
				SetFieldAttribute(D["H02100_T_1_3_14"], global::Hand.Fendevio.Lambda.FieldAttribute.Calc);
				SetFieldAttribute(D["H02100_T_1_2_17"], global::Hand.Fendevio.Lambda.FieldAttribute.CanNotEdit);
				SetFieldAttribute(D["H02100_T_1_3_17"], global::Hand.Fendevio.Lambda.FieldAttribute.CanNotEdit);
				SetFieldAttribute(D["H02100_T_1_2_18"], global::Hand.Fendevio.Lambda.FieldAttribute.CanNotEdit);
				SetFieldAttribute(D["H02100_T_1_3_18"], global::Hand.Fendevio.Lambda.FieldAttribute.CanNotEdit);
				SetFieldAttribute(D["H02100_T_1_2_19"], global::Hand.Fendevio.Lambda.FieldAttribute.CanNotEdit);
				SetFieldAttribute(D["H02100_T_1_3_19"], global::Hand.Fendevio.Lambda.FieldAttribute.CanNotEdit);
				SetFieldAttribute(D["H02100_T_1_2_20"], global::Hand.Fendevio.Lambda.FieldAttribute.CanNotEdit);
				SetFieldAttribute(D["H02100_T_1_3_20"], global::Hand.Fendevio.Lambda.FieldAttribute.CanNotEdit);
			}
			D["H02100_T_1_1_9"].C = ((D["K01000_T_1_1_27"].I == 0) ? D["H02222_T_1_4_9"].C : 0M);
			// Columns 2 and 3 of row 9 come from M35000 only when both K01000 switches are 1 and
			// the flag is 0. In every other case they come from M02001. Row 32 follows the same
			// rule.
			D["H02100_T_1_2_9"].C = ((D["K01000_T_1_1_28"].I == 1 && D["K01000_T_1_1_29"].I == 1 && D["H02100_T_2_1_1"].I == 0) ? D["M35000_T_2_1_3"].C : D["M02001_T_2_4_4"].C);
			D["H02100_T_1_3_9"].C = ((D["K01000_T_1_1_28"].I == 1 && D["K01000_T_1_1_29"].I == 1 && D["H02100_T_2_1_1"].I == 0) ? D["M35000_T_2_1_5"].C : D["M02001_T_2_4_5"].C);
			D["H02100_T_1_4_9"].C = D[@"H02100_T_1_1_9"].C + D[@"H02100_T_1_2_9"].C + D[@"H02100_T_1_3_9"].C;
			D["H02100_T_1_1_10"].C = ((D["K01000_T_1_1_27"].I == 0) ? D["H02222_T_1_4_10"].C : 0M);
			// With flag 0, row 10 is row 9 times its column's rate, cut by RoundDown with argument
			// 0. With flag 1 the value is copied from M02001. Row 9 must therefore be computed
			// before this line.
			D["H02100_T_1_2_10"].C = ((D["H02100_T_2_1_1"].I == 0) ? Utility.RoundDown(D["H02100_T_1_2_9"].C * _38_0_, 0) : D["M02001_T_2_4_9"].C);
			D["H02100_T_1_3_10"].C = ((D["H02100_T_2_1_1"].I == 0) ? Utility.RoundDown(D["H02100_T_1_3_9"].C * _38_1_, 0) : D["M02001_T_2_4_10"].C);
			D["H02100_T_1_4_10"].C = D[@"H02100_T_1_1_10"].C + D[@"H02100_T_1_2_10"].C + D[@"H02100_T_1_3_10"].C;
			D["H02100_T_1_1_32"].C = ((D["K01000_T_1_1_27"].I == 0) ? D["H02222_T_1_4_32"].C : 0M);
			D["H02100_T_1_2_32"].C = ((D["K01000_T_1_1_28"].I == 1 && D["K01000_T_1_1_29"].I == 1 && D["H02100_T_2_1_1"].I == 0) ? D["M35000_T_1_2_12"].C : D["M02001_T_6_4_4"].C);
			D["H02100_T_1_3_32"].C = ((D["K01000_T_1_1_28"].I == 1 && D["K01000_T_1_1_29"].I == 1 && D["H02100_T_2_1_1"].I == 0) ? D["M35000_T_1_2_14"].C : D["M02001_T_6_4_5"].C);
			D["H02100_T_1_4_32"].C = D[@"H02100_T_1_1_32"].C + D[@"H02100_T_1_2_32"].C + D[@"H02100_T_1_3_32"].C;
			D["H02100_T_1_1_33"].C = ((D["K01000_T_1_1_27"].I == 0) ? D["H02222_T_1_4_33"].C : 0M);
			// Row 33 applies row 10's rule to row 32 but cuts twice: the product is rounded down,
			// then multiplied by 0.8 and rounded down again. Merging the two steps into one could
			// change the result.
			D["H02100_T_1_2_33"].C = ((D["H02100_T_2_1_1"].I == 0) ? Utility.RoundDown(Utility.RoundDown(D["H02100_T_1_2_32"].C * _38_0_, 0) * 0.8M, 0) : D["M02001_T_6_4_9"].C);
			D["H02100_T_1_3_33"].C = ((D["H02100_T_2_1_1"].I == 0) ? Utility.RoundDown(Utility.RoundDown(D["H02100_T_1_3_32"].C * _38_1_, 0) * 0.8M, 0) : D["M02001_T_6_4_10"].C);
			D["H02100_T_1_4_33"].C = D[@"H02100_T_1_1_33"].C + D[@"H02100_T_1_2_33"].C + D[@"H02100_T_1_3_33"].C;
			D["H02100_T_1_1_11"].C = ((D["K01000_T_1_1_27"].I == 0) ? D["H02222_T_1_4_11"].C : 0M);
			// Rows 11 and 12 have no column 2, so their totals add only columns 1 and 3.
			D["H02100_T_1_3_11"].C = D["M02001_T_5_4_2"].C;
			D["H02100_T_1_4_11"].C = D[@"H02100_T_1_1_11"].C + D[@"H02100_T_1_3_11"].C;
			D["H02100_T_1_1_12"].C = ((D["K01000_T_1_1_27"].I == 0) ? D["H02222_T_1_4_12"].C : 0M);
			// Below 95 percent the value is copied from M02001. At 95 or above it is column 3 of
			// row 11 times 0.078, rounded down with argument 0. Row 11 must be set before this
			// line.
			D["H02100_T_1_3_12"].C = ((D["H02100_T_1_4_8"].C < 95M) ? D["M02001_T_5_4_4"].C : Utility.RoundDown(D["H02100_T_1_3_11"].C * 0.078M, 0));
			D["H02100_T_1_4_12"].C = D[@"H02100_T_1_1_12"].C + D[@"H02100_T_1_3_12"].C;
			D["H02100_T_1_1_13"].C = ((D["K01000_T_1_1_27"].I == 0) ? D["H02222_T_1_4_13"].C : 0M);
			D["H02100_T_1_2_13"].C = D["M02001_T_2_4_12"].C;
			D["H02100_T_1_3_13"].C = D["M02001_T_2_4_13"].C;
			D["H02100_T_1_4_13"].C = D[@"H02100_T_1_1_13"].C + D[@"H02100_T_1_2_13"].C + D[@"H02100_T_1_3_13"].C;
			D["H02100_T_1_1_14"].C = ((D["K01000_T_1_1_27"].I == 0) ? D["H02222_T_1_4_14"].C : 0M);
			D["H02100_T_1_2_14"].C = D["M02001_T_2_4_17"].C;
			D["H02100_T_1_3_14"].C = D["M02001_T_2_4_18"].C;
			D["H02100_T_1_4_14"].C = D[@"H02100_T_1_1_14"].C + D[@"H02100_T_1_2_14"].C + D[@"H02100_T_1_3_14"].C;
			D["H02100_T_1_1_15"].C = ((D["K01000_T_1_1_27"].I == 0) ? D["H02222_T_1_4_15"].C : 0M);
			// Row 15 sets its attribute directly on every call, bypassing SetFieldAttribute.
			// Column 2 sums rows 10, 33, 13 and 14. Column 3 also adds row 12, which has no column
			// 2.
			D["H02100_T_1_2_15"].A = global::Hand.Fendevio.Lambda.FieldAttribute.CanNotEdit;
			D["H02100_T_1_2_15"].C = D[@"H02100_T_1_2_10"].C + D[@"H02100_T_1_2_33"].C + D[@"H02100_T_1_2_13"].C + D[@"H02100_T_1_2_14"].C;
			D["H02100_T_1_3_15"].A = global::Hand.Fendevio.Lambda.FieldAttribute.CanNotEdit;
			D["H02100_T_1_3_15"].C = D[@"H02100_T_1_3_10"].C + D[@"H02100_T_1_3_33"].C + D[@"H02100_T_1_3_12"].C + D[@"H02100_T_1_3_13"].C + D[@"H02100_T_1_3_14"].C;
			D["H02100_T_1_4_15"].C = D[@"H02100_T_1_1_15"].C + D[@"H02100_T_1_2_15"].C + D[@"H02100_T_1_3_15"].C;
			D["H02100_T_1_1_16"].C = ((D["K01000_T_1_1_27"].I == 0) ? D["H02222_T_1_4_16"].C : 0M);
			// Flag 1 zeroes row 16, leaving rows 17 to 20 to carry the result. Flag 0 copies row
			// 15 here, while rows 17 to 20 stay 0.
			D["H02100_T_1_2_16"].C = ((D["H02100_T_2_1_1"].I == 1) ? 0M : D["H02100_T_1_2_15"].C);
			D["H02100_T_1_3_16"].C = ((D["H02100_T_2_1_1"].I == 1) ? 0M : D["H02100_T_1_3_15"].C);
			D["H02100_T_1_4_16"].C = D[@"H02100_T_1_1_16"].C + D[@"H02100_T_1_2_16"].C + D[@"H02100_T_1_3_16"].C;
			D["H02100_T_1_1_17"].C = ((D["K01000_T_1_1_27"].I == 0) ? D["H02222_T_1_4_17"].C : 0M);
			// Rows 17 and 18 sum M02001 entries only when the flag is 1 and M02001_T_1_1_1 is 0.
			// Column 3 takes one extra entry from M02001 table 5 that column 2 does not.
			D["H02100_T_1_2_17"].C = ((D["H02100_T_2_1_1"].I == 1 && D["M02001_T_1_1_1"].I == 0) ? D["M02001_T_2_1_9"].C + D["M02001_T_2_1_12"].C + D["M02001_T_2_1_17"].C + D["M02001_T_6_1_9"].C : 0M);
			D["H02100_T_1_3_17"].C = ((D["H02100_T_2_1_1"].I == 1 && D["M02001_T_1_1_1"].I == 0) ? D["M02001_T_2_1_10"].C + D["M02001_T_2_1_13"].C + D["M02001_T_2_1_18"].C + D["M02001_T_5_1_4"].C + D["M02001_T_6_1_10"].C : 0M);
			D["H02100_T_1_4_17"].C = D[@"H02100_T_1_1_17"].C + D[@"H02100_T_1_2_17"].C + D[@"H02100_T_1_3_17"].C;
			D["H02100_T_1_1_18"].C = ((D["K01000_T_1_1_27"].I == 0) ? D["H02222_T_1_4_18"].C : 0M);
			D["H02100_T_1_2_18"].C = ((D["H02100_T_2_1_1"].I == 1 && D["M02001_T_1_1_1"].I == 0) ? D["M02001_T_2_2_9"].C + D["M02001_T_2_2_12"].C + D["M02001_T_2_2_17"].C + D["M02001_T_6_2_9"].C : 0M);
			D["H02100_T_1_3_18"].C = ((D["H02100_T_2_1_1"].I == 1 && D["M02001_T_1_1_1"].I == 0) ? D["M02001_T_2_2_10"].C + D["M02001_T_2_2_13"].C + D["M02001_T_2_2_18"].C + D["M02001_T_5_2_4"].C + D["M02001_T_6_2_10"].C : 0M);
			D["H02100_T_1_4_18"].C = D[@"H02100_T_1_1_18"].C + D[@"H02100_T_1_2_18"].C + D[@"H02100_T_1_3_18"].C;
			D["H02100_T_1_1_19"].C = ((D["K01000_T_1_1_27"].I == 0) ? D["H02222_T_1_4_19"].C : 0M);
			// Row 19 adds row 17 to row 18 scaled by a ratio; only row 18 is scaled. If
			// M02001_T_4_1_2 or M02001_T_4_1_3 is zero, their product is zero and the ratio falls
			// back to T_1_4_4 over T_1_4_7. Otherwise it is the first over the second. Example:
			// row 17 = 1,000, row 18 = 2,000 and ratio 0.96 give 2,920. A zero divisor leaves the
			// ratio at 0, so only row 17 counts.
			if (D["H02100_T_2_1_1"].I == 1 && D["M02001_T_1_1_1"].I == 0)
			{
				if (D["M02001_T_4_1_2"].C * D["M02001_T_4_1_3"].C == 0M)
				{
					decimal _76_ = 0M;
					if (D["H02100_T_1_4_7"].C != 0M)
					{
						_76_ = Utility.RoundDown(D["H02100_T_1_4_4"].C / D["H02100_T_1_4_7"].C, -11);
					}
					D["H02100_T_1_2_19"].C = Utility.RoundDown(D["H02100_T_1_2_17"].C + D["H02100_T_1_2_18"].C * _76_, 0);
				}
				else
				{
					decimal _80_ = 0M;
					if (D["M02001_T_4_1_3"].C != 0M)
					{
						_80_ = Utility.RoundDown(D["M02001_T_4_1_2"].C / D["M02001_T_4_1_3"].C, -11);
					}
					D["H02100_T_1_2_19"].C = Utility.RoundDown(D["H02100_T_1_2_17"].C + D["H02100_T_1_2_18"].C * _80_, 0);
				}
			}
			else
			{
				D["H02100_T_1_2_19"].C = 0M;
			}
			// Same rule for column 3, with its own locals. Both blocks have to change together to
			// stay consistent.
			if (D["H02100_T_2_1_1"].I == 1 && D["M02001_T_1_1_1"].I == 0)
			{
				if (D["M02001_T_4_1_2"].C * D["M02001_T_4_1_3"].C == 0M)
				{
					decimal _87_ = 0M;
					if (D["H02100_T_1_4_7"].C != 0M)
					{
						_87_ = Utility.RoundDown(D["H02100_T_1_4_4"].C / D["H02100_T_1_4_7"].C, -11);
					}
					D["H02100_T_1_3_19"].C = Utility.RoundDown(D["H02100_T_1_3_17"].C + D["H02100_T_1_3_18"].C * _87_, 0);
				}
				else
				{
					decimal _91_ = 0M;
					if (D["M02001_T_4_1_3"].C != 0M)
					{
						_91_ = Utility.RoundDown(D["M02001_T_4_1_2"].C / D["M02001_T_4_1_3"].C, -11);
					}
					D["H02100_T_1_3_19"].C = Utility.RoundDown(D["H02100_T_1_3_17"].C + D["H02100_T_1_3_18"].C * _91_, 0);
				}
			}
			else
			{
				D["H02100_T_1_3_19"].C = 0M;
			}
			D["H02100_T_1_4_19"].C = D[@"H02100_T_1_1_19"].C + D[@"H02100_T_1_2_19"].C + D[@"H02100_T_1_3_19"].C;
			D["H02100_T_1_1_20"].C = ((D["K01000_T_1_1_27"].I == 0) ? D["H02222_T_1_4_20"].C : 0M);
			// Row 20 applies only with flag 1 and M02001_T_1_1_1 equal to 1. It scales row 15 by
			// T_1_4_4 over T_1_4_7 and gives 0 when T_1_4_7 is 0. Example: row 15 = 50,000 at
			// ratio 0.96 gives 48,000.
			if (D["H02100_T_2_1_1"].I == 1 && D["M02001_T_1_1_1"].I == 1)
			{
				D["H02100_T_1_2_20"].C = ((D["H02100_T_1_4_7"].C == 0M) ? 0M : Utility.RoundDown(D["H02100_T_1_2_15"].C * Utility.RoundDown(D["H02100_T_1_4_4"].C / D["H02100_T_1_4_7"].C, -11), 0));
			}
			else
			{
				D["H02100_T_1_2_20"].C = 0M;
			}
			if (D["H02100_T_2_1_1"].I == 1 && D["M02001_T_1_1_1"].I == 1)
			{
				D["H02100_T_1_3_20"].C = ((D["H02100_T_1_4_7"].C == 0M) ? 0M : Utility.RoundDown(D["H02100_T_1_3_15"].C * Utility.RoundDown(D["H02100_T_1_4_4"].C / D["H02100_T_1_4_7"].C, -11), 0));
			}
			else
			{
				D["H02100_T_1_3_20"].C = 0M;
			}
			D["H02100_T_1_4_20"].C = D[@"H02100_T_1_1_20"].C + D[@"H02100_T_1_2_20"].C + D[@"H02100_T_1_3_20"].C;
			// Rows 21, 22, 31 and 25 take columns 2 and 3 as already held. This method refreshes
			// only their column 1 and total.
			D["H02100_T_1_1_21"].C = ((D["K01000_T_1_1_27"].I == 0) ? D["H02222_T_1_4_21"].C : 0M);
			D["H02100_T_1_4_21"].C = D[@"H02100_T_1_1_21"].C + D[@"H02100_T_1_2_21"].C + D[@"H02100_T_1_3_21"].C;
			D["H02100_T_1_1_22"].C = ((D["K01000_T_1_1_27"].I == 0) ? D["H02222_T_1_4_22"].C : 0M);
			D["H02100_T_1_4_22"].C = D[@"H02100_T_1_1_22"].C + D[@"H02100_T_1_2_22"].C + D[@"H02100_T_1_3_22"].C;
			D["H02100_T_1_1_31"].C = ((D["K01000_T_1_1_27"].I == 0) ? D["H02222_T_1_4_31"].C : 0M);
			D["H02100_T_1_4_31"].C = D[@"H02100_T_1_1_31"].C + D[@"H02100_T_1_2_31"].C + D[@"H02100_T_1_3_31"].C;
			D["H02100_T_1_1_23"].C = ((D["K01000_T_1_1_27"].I == 0) ? D["H02222_T_1_4_23"].C : 0M);
			// Rows 23 and 24 pass the same six-row sum to Utility.NegativeToZero: row 23 takes it
			// as is and row 24 takes it negated. Rows 16 to 22 and 31 must all be current before
			// these lines.
			D["H02100_T_1_2_23"].C = Utility.NegativeToZero(D[@"H02100_T_1_2_16"].C + D[@"H02100_T_1_2_19"].C + D[@"H02100_T_1_2_20"].C + D[@"H02100_T_1_2_21"].C + D[@"H02100_T_1_2_22"].C + D[@"H02100_T_1_2_31"].C);
			D["H02100_T_1_3_23"].C = Utility.NegativeToZero(D[@"H02100_T_1_3_16"].C + D[@"H02100_T_1_3_19"].C + D[@"H02100_T_1_3_20"].C + D[@"H02100_T_1_3_21"].C + D[@"H02100_T_1_3_22"].C + D[@"H02100_T_1_3_31"].C);
			D["H02100_T_1_4_23"].C = D[@"H02100_T_1_1_23"].C + D[@"H02100_T_1_2_23"].C + D[@"H02100_T_1_3_23"].C;
			D["H02100_T_1_1_24"].C = ((D["K01000_T_1_1_27"].I == 0) ? D["H02222_T_1_4_24"].C : 0M);
			D["H02100_T_1_2_24"].C = Utility.NegativeToZero((D[@"H02100_T_1_2_16"].C + D[@"H02100_T_1_2_19"].C + D[@"H02100_T_1_2_20"].C + D[@"H02100_T_1_2_21"].C + D[@"H02100_T_1_2_22"].C + D[@"H02100_T_1_2_31"].C) * -1M);
			D["H02100_T_1_3_24"].C = Utility.NegativeToZero((D[@"H02100_T_1_3_16"].C + D[@"H02100_T_1_3_19"].C + D[@"H02100_T_1_3_20"].C + D[@"H02100_T_1_3_21"].C + D[@"H02100_T_1_3_22"].C + D[@"H02100_T_1_3_31"].C) * -1M);
			D["H02100_T_1_4_24"].C = D[@"H02100_T_1_1_24"].C + D[@"H02100_T_1_2_24"].C + D[@"H02100_T_1_3_24"].C;
			D["H02100_T_1_1_25"].C = ((D["K01000_T_1_1_27"].I == 0) ? D["H02222_T_1_4_25"].C : 0M);
			D["H02100_T_1_4_25"].C = D[@"H02100_T_1_1_25"].C + D[@"H02100_T_1_2_25"].C + D[@"H02100_T_1_3_25"].C;
		}

		/// <summary>
		/// Changes a field's attribute, except that a ModifyOnly request leaves a field already
		/// marked Modified untouched. This lets the Modified mark survive repeated recalculation
		/// while the field stays editable. Calc and CanNotEdit requests always overwrite.
		/// </summary>
		private void SetFieldAttribute(DataItem Item_, global::Hand.Fendevio.Lambda.FieldAttribute Value_)
		{
			if (Item_.A == global::Hand.Fendevio.Lambda.FieldAttribute.Modified && Value_ == global::Hand.Fendevio.Lambda.FieldAttribute.ModifyOnly)
			{
				return;
			}
			Item_.A = Value_;
		}
	}
}
