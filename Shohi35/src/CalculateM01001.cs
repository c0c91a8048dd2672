/*
 * Recomputes the M01001 form on each call from flags in K01000 fields and amounts in M24000 and
 * M34000 fields. It first sets input attributes on the table 2 and row 4 fields, then fills the
 * table 2 source amounts and derives columns 6 to 10 and the row 2_3 differences from them. Every
 * attribute change for an M01001 field goes through SetFieldAttribute, which keeps a Manual field
 * from being switched to Protect. The step order matters: the M01001_T_1_1_1 flag is set before
 * any division reads it, K01000_T_1_1_39 is reset before the row 4 check reads it, and columns 6
 * to 10 are filled before row 2_3 subtracts them.
 */
namespace Hand.Fendevio.Shohi35 {
	using Lambda = Hand.Fendevio.Lambda;

	/// <summary>
	/// Has no fields, so each call works only on the DataManager it is given; eventArgs_ is not
	/// read.
	/// </summary>
	internal class CalculateM01001 : Lambda.ICalculate {
		public string FormName => "M01001";

		public void Calculate(Lambda.DataManager D, System.EventArgs eventArgs_) {
			// This method only ever sets the flag to "1" and never clears it, so a value set
			// earlier stays when both K01000 fields return to 0.
			if (D["K01000_T_1_1_29"].I == 1 || D["K01000_T_5_1_2"].I == 1) {
				D["M01001_T_1_1_1"].SS = "1";
			}

			// When K01000_T_1_1_27 is 1, columns 1-3 and 6-8 of all three table 2 rows get N.
			// Otherwise columns 1-3 of rows 2_1 and 2_2 become Normal and the rest become Protect.
			if (D["K01000_T_1_1_27"].I == 1) {
				this.SetFieldAttribute(D["M01001_T_2_1_1"], Lambda.FieldAttribute.N);
				this.SetFieldAttribute(D["M01001_T_2_1_2"], Lambda.FieldAttribute.N);
				this.SetFieldAttribute(D["M01001_T_2_1_3"], Lambda.FieldAttribute.N);
				this.SetFieldAttribute(D["M01001_T_2_1_6"], Lambda.FieldAttribute.N);
				this.SetFieldAttribute(D["M01001_T_2_1_7"], Lambda.FieldAttribute.N);
				this.SetFieldAttribute(D["M01001_T_2_1_8"], Lambda.FieldAttribute.N);
				this.SetFieldAttribute(D["M01001_T_2_2_1"], Lambda.FieldAttribute.N);
				this.SetFieldAttribute(D["M01001_T_2_2_2"], Lambda.FieldAttribute.N);
				this.SetFieldAttribute(D["M01001_T_2_2_3"], Lambda.FieldAttribute.N);
				this.SetFieldAttribute(D["M01001_T_2_2_6"], Lambda.FieldAttribute.N);
				this.SetFieldAttribute(D["M01001_T_2_2_7"], Lambda.FieldAttribute.N);
				this.SetFieldAttribute(D["M01001_T_2_2_8"], Lambda.FieldAttribute.N);
				this.SetFieldAttribute(D["M01001_T_2_3_1"], Lambda.FieldAttribute.N);
				this.SetFieldAttribute(D["M01001_T_2_3_2"], Lambda.FieldAttribute.N);
				this.SetFieldAttribute(D["M01001_T_2_3_3"], Lambda.FieldAttribute.N);
				this.SetFieldAttribute(D["M01001_T_2_3_6"], Lambda.FieldAttribute.N);
				this.SetFieldAttribute(D["M01001_T_2_3_7"], Lambda.FieldAttribute.N);
				this.SetFieldAttribute(D["M01001_T_2_3_8"], Lambda.FieldAttribute.N);
				// Both branches apply the same rule to columns 4 and 5 of row 2_1: Protect only
				// when K01000_T_1_1_28 and K01000_T_1_1_29 are both 1, else Normal.
				if (D["K01000_T_1_1_28"].I == 1 && D["K01000_T_1_1_29"].I == 1) {
					this.SetFieldAttribute(D["M01001_T_2_1_4"], Lambda.FieldAttribute.Protect);
					this.SetFieldAttribute(D["M01001_T_2_1_5"], Lambda.FieldAttribute.Protect);
				} else {
					this.SetFieldAttribute(D["M01001_T_2_1_4"], Lambda.FieldAttribute.Normal);
					this.SetFieldAttribute(D["M01001_T_2_1_5"], Lambda.FieldAttribute.Normal);
				}
			} else {
				if (D["K01000_T_1_1_28"].I == 1 && D["K01000_T_1_1_29"].I == 1) {
					this.SetFieldAttribute(D["M01001_T_2_1_4"], Lambda.FieldAttribute.Protect);
					this.SetFieldAttribute(D["M01001_T_2_1_5"], Lambda.FieldAttribute.Protect);
				} else {
					this.SetFieldAttribute(D["M01001_T_2_1_4"], Lambda.FieldAttribute.Normal);
					this.SetFieldAttribute(D["M01001_T_2_1_5"], Lambda.FieldAttribute.Normal);
				}
				this.SetFieldAttribute(D["M01001_T_2_1_1"], Lambda.FieldAttribute.Normal);
				this.SetFieldAttribute(D["M01001_T_2_1_2"], Lambda.FieldAttribute.Normal);
				this.SetFieldAttribute(D["M01001_T_2_1_3"], Lambda.FieldAttribute.Normal);
				this.SetFieldAttribute(D["M01001_T_2_2_1"], Lambda.FieldAttribute.Normal);
				this.SetFieldAttribute(D["M01001_T_2_2_2"], Lambda.FieldAttribute.Normal);
				this.SetFieldAttribute(D["M01001_T_2_2_3"], Lambda.FieldAttribute.Normal);
				// SetFieldAttribute skips Protect for a field already marked Manual, so these
				// calls leave Manual fields as they are.
				this.SetFieldAttribute(D["M01001_T_2_1_6"], Lambda.FieldAttribute.Protect);
				this.SetFieldAttribute(D["M01001_T_2_1_7"], Lambda.FieldAttribute.Protect);
				this.SetFieldAttribute(D["M01001_T_2_1_8"], Lambda.FieldAttribute.Protect);
				this.SetFieldAttribute(D["M01001_T_2_2_6"], Lambda.FieldAttribute.Protect);
				this.SetFieldAttribute(D["M01001_T_2_2_7"], Lambda.FieldAttribute.Protect);
				this.SetFieldAttribute(D["M01001_T_2_2_8"], Lambda.FieldAttribute.Protect);
				this.SetFieldAttribute(D["M01001_T_2_3_1"], Lambda.FieldAttribute.Protect);
				this.SetFieldAttribute(D["M01001_T_2_3_2"], Lambda.FieldAttribute.Protect);
				this.SetFieldAttribute(D["M01001_T_2_3_3"], Lambda.FieldAttribute.Protect);
				this.SetFieldAttribute(D["M01001_T_2_3_6"], Lambda.FieldAttribute.Protect);
				this.SetFieldAttribute(D["M01001_T_2_3_7"], Lambda.FieldAttribute.Protect);
				this.SetFieldAttribute(D["M01001_T_2_3_8"], Lambda.FieldAttribute.Protect);
			}

			// True when K01000_T_1_1_26 is 1, or when it is 0 and K01000_T_5_1_1 is 1; any other
			// value of K01000_T_1_1_26, such as 2, leads to Normal. A is written directly here,
			// without the Manual check in SetFieldAttribute.
			if (D["K01000_T_1_1_26"].I == 1 || (D["K01000_T_1_1_26"].I == 0 && D["K01000_T_5_1_1"].I == 1)) {
				D["K01000_T_1_1_39"].A = Lambda.FieldAttribute.N;
				// The row 4 check below reads this value, so zeroing it here makes row 4 go to N
				// whenever this field has just been set to N.
				D["K01000_T_1_1_39"].I = 0;
			} else {
				D["K01000_T_1_1_39"].A = Lambda.FieldAttribute.Normal;
			}

			// While K01000_T_1_1_39 is 0, all of row 4 is N. Otherwise all of row 4 is Normal if
			// K01000_T_1_1_27 is 0; if it is 1, column 1 is N and column 2 is Normal.
			if (D["K01000_T_1_1_39"].I == 0) {
				this.SetFieldAttribute(D["M01001_T_4_1_1"], Lambda.FieldAttribute.N);
				this.SetFieldAttribute(D["M01001_T_4_1_2"], Lambda.FieldAttribute.N);
				this.SetFieldAttribute(D["M01001_T_4_2_1"], Lambda.FieldAttribute.N);
				this.SetFieldAttribute(D["M01001_T_4_2_2"], Lambda.FieldAttribute.N);
			} else if (D["K01000_T_1_1_27"].I == 0) {
				this.SetFieldAttribute(D["M01001_T_4_1_1"], Lambda.FieldAttribute.Normal);
				this.SetFieldAttribute(D["M01001_T_4_1_2"], Lambda.FieldAttribute.Normal);
				this.SetFieldAttribute(D["M01001_T_4_2_1"], Lambda.FieldAttribute.Normal);
				this.SetFieldAttribute(D["M01001_T_4_2_2"], Lambda.FieldAttribute.Normal);
			} else {
				this.SetFieldAttribute(D["M01001_T_4_1_1"], Lambda.FieldAttribute.N);
				this.SetFieldAttribute(D["M01001_T_4_2_1"], Lambda.FieldAttribute.N);
				this.SetFieldAttribute(D["M01001_T_4_1_2"], Lambda.FieldAttribute.Normal);
				this.SetFieldAttribute(D["M01001_T_4_2_2"], Lambda.FieldAttribute.Normal);
			}

			// Columns 1-3 of rows 2_1 and 2_2 are overwritten on every call, so any value they
			// held is replaced before the derived columns read them.
			D["M01001_T_2_1_1"].C = 0m;
			D["M01001_T_2_1_2"].C = 0m;
			D["M01001_T_2_1_3"].C = 0m;
			// After this, M01001_T_2_1_3 is 0 when K01000_T_1_1_27 is 1, else it holds
			// M24000_T_1_3_11.
			if (D["K01000_T_1_1_27"].I == 1) {
				D["M01001_T_2_1_3"].C = 0m;
			} else {
				D["M01001_T_2_1_3"].C = D["M24000_T_1_3_11"].C;
			}
			// Columns 4 and 5 of row 2_1 are copied from M34000 on every call, whatever their
			// attribute.
			D["M01001_T_2_1_4"].C = D["M34000_T_1_2_11"].C;
			D["M01001_T_2_1_5"].C = D["M34000_T_1_2_12"].C;
			D["M01001_T_2_2_1"].C = 0m;
			D["M01001_T_2_2_2"].C = 0m;
			D["M01001_T_2_2_3"].C = 0m;
			// The four row 4 inputs are zeroed here, so the row 4_3 differences at the end come
			// out as 0 - 0 = 0.
			D["M01001_T_4_1_1"].C = 0m;
			D["M01001_T_4_1_2"].C = 0m;
			D["M01001_T_4_2_1"].C = 0m;
			D["M01001_T_4_2_2"].C = 0m;

			// While M01001_T_1_1_1 reads 0, columns 6 to 10 are each their source column (1 to 5)
			// divided by 1.03, 1.05, 1.08, 1.08 and 1.1 respectively, then passed to RoundDown
			// with 0 digits. Otherwise the source is copied unchanged. For example, M01001_T_2_1_3
			// = 10800 gives M01001_T_2_1_8 = 10800 / 1.08 = 10000.
			if (D["M01001_T_1_1_1"].C == 0m) {
				D["M01001_T_2_1_6"].C = Lambda.Utility.RoundDown(D["M01001_T_2_1_1"].C / 1.03m, 0);
			} else {
				D["M01001_T_2_1_6"].C = D["M01001_T_2_1_1"].C;
			}

			if (D["M01001_T_1_1_1"].C == 0m) {
				D["M01001_T_2_1_7"].C = Lambda.Utility.RoundDown(D["M01001_T_2_1_2"].C / 1.05m, 0);
			} else {
				D["M01001_T_2_1_7"].C = D["M01001_T_2_1_2"].C;
			}

			if (D["M01001_T_1_1_1"].C == 0m) {
				D["M01001_T_2_1_8"].C = Lambda.Utility.RoundDown(D["M01001_T_2_1_3"].C / 1.08m, 0);
			} else {
				D["M01001_T_2_1_8"].C = D["M01001_T_2_1_3"].C;
			}

			if (D["M01001_T_1_1_1"].C == 0m) {
				D["M01001_T_2_1_9"].C = Lambda.Utility.RoundDown(D["M01001_T_2_1_4"].C / 1.08m, 0);
			} else {
				D["M01001_T_2_1_9"].C = D["M01001_T_2_1_4"].C;
			}

			if (D["M01001_T_1_1_1"].C == 0m) {
				D["M01001_T_2_1_10"].C = Lambda.Utility.RoundDown(D["M01001_T_2_1_5"].C / 1.1m, 0);
			} else {
				D["M01001_T_2_1_10"].C = D["M01001_T_2_1_5"].C;
			}

			if (D["M01001_T_1_1_1"].C == 0m) {
				D["M01001_T_2_2_6"].C = Lambda.Utility.RoundDown(D["M01001_T_2_2_1"].C / 1.03m, 0);
			} else {
				D["M01001_T_2_2_6"].C = D["M01001_T_2_2_1"].C;
			}

			if (D["M01001_T_1_1_1"].C == 0m) {
				D["M01001_T_2_2_7"].C = Lambda.Utility.RoundDown(D["M01001_T_2_2_2"].C / 1.05m, 0);
			} else {
				D["M01001_T_2_2_7"].C = D["M01001_T_2_2_2"].C;
			}

			if (D["M01001_T_1_1_1"].C == 0m) {
				D["M01001_T_2_2_8"].C = Lambda.Utility.RoundDown(D["M01001_T_2_2_3"].C / 1.08m, 0);
			} else {
				D["M01001_T_2_2_8"].C = D["M01001_T_2_2_3"].C;
			}

			// M01001_T_2_2_4 and M01001_T_2_2_5 are not assigned in this method, so columns 9 and
			// 10 of row 2_2 use whatever values D already holds.
			if (D["M01001_T_1_1_1"].C == 0m) {
				D["M01001_T_2_2_9"].C = Lambda.Utility.RoundDown(D["M01001_T_2_2_4"].C / 1.08m, 0);
			} else {
				D["M01001_T_2_2_9"].C = D["M01001_T_2_2_4"].C;
			}

			if (D["M01001_T_1_1_1"].C == 0m) {
				D["M01001_T_2_2_10"].C = Lambda.Utility.RoundDown(D["M01001_T_2_2_5"].C / 1.1m, 0);
			} else {
				D["M01001_T_2_2_10"].C = D["M01001_T_2_2_5"].C;
			}

			// Row 2_3 columns 1-5 subtract row 2_2 from row 2_1. With the flag at 0, each side is
			// divided and rounded separately before the subtraction, so the results match columns
			// 6-10. For example, 1030 and 515 at rate 1.03 give 1000 - 500 = 500.
			if (D["M01001_T_1_1_1"].C == 0m) {
				D["M01001_T_2_3_1"].C = Lambda.Utility.RoundDown(D["M01001_T_2_1_1"].C / 1.03m, 0) - Lambda.Utility.RoundDown(D["M01001_T_2_2_1"].C / 1.03m, 0);
			} else {
				D["M01001_T_2_3_1"].C = D["M01001_T_2_1_1"].C - D["M01001_T_2_2_1"].C;
			}

			if (D["M01001_T_1_1_1"].C == 0m) {
				D["M01001_T_2_3_2"].C = Lambda.Utility.RoundDown(D["M01001_T_2_1_2"].C / 1.05m, 0) - Lambda.Utility.RoundDown(D["M01001_T_2_2_2"].C / 1.05m, 0);
			} else {
				D["M01001_T_2_3_2"].C = D["M01001_T_2_1_2"].C - D["M01001_T_2_2_2"].C;
			}

			if (D["M01001_T_1_1_1"].C == 0m) {
				D["M01001_T_2_3_3"].C = Lambda.Utility.RoundDown(D["M01001_T_2_1_3"].C / 1.08m, 0) - Lambda.Utility.RoundDown(D["M01001_T_2_2_3"].C / 1.08m, 0);
			} else {
				D["M01001_T_2_3_3"].C = D["M01001_T_2_1_3"].C - D["M01001_T_2_2_3"].C;
			}

			if (D["M01001_T_1_1_1"].C == 0m) {
				D["M01001_T_2_3_4"].C = Lambda.Utility.RoundDown(D["M01001_T_2_1_4"].C / 1.08m, 0) - Lambda.Utility.RoundDown(D["M01001_T_2_2_4"].C / 1.08m, 0);
			} else {
				D["M01001_T_2_3_4"].C = D["M01001_T_2_1_4"].C - D["M01001_T_2_2_4"].C;
			}

			if (D["M01001_T_1_1_1"].C == 0m) {
				D["M01001_T_2_3_5"].C = Lambda.Utility.RoundDown(D["M01001_T_2_1_5"].C / 1.1m, 0) - Lambda.Utility.RoundDown(D["M01001_T_2_2_5"].C / 1.1m, 0);
			} else {
				D["M01001_T_2_3_5"].C = D["M01001_T_2_1_5"].C - D["M01001_T_2_2_5"].C;
			}

			// These lines read columns 6-10 of rows 2_1 and 2_2, so they must stay after the
			// blocks above that fill those columns.
			D["M01001_T_2_3_6"].C = D["M01001_T_2_1_6"].C - D["M01001_T_2_2_6"].C;
			D["M01001_T_2_3_7"].C = D["M01001_T_2_1_7"].C - D["M01001_T_2_2_7"].C;
			D["M01001_T_2_3_8"].C = D["M01001_T_2_1_8"].C - D["M01001_T_2_2_8"].C;
			D["M01001_T_2_3_9"].C = D["M01001_T_2_1_9"].C - D["M01001_T_2_2_9"].C;
			D["M01001_T_2_3_10"].C = D["M01001_T_2_1_10"].C - D["M01001_T_2_2_10"].C;

			D["M01001_T_4_3_1"].C = D["M01001_T_4_1_1"].C - D["M01001_T_4_2_1"].C;
			D["M01001_T_4_3_2"].C = D["M01001_T_4_1_2"].C - D["M01001_T_4_2_2"].C;
		}

		/// <summary>
		/// Sets Item_.A to Value_ unless the item is Manual and Value_ is Protect, in which case
		/// Manual stays. N and Normal still replace Manual.
		/// </summary>
		private void SetFieldAttribute(Lambda.DataItem Item_, Lambda.FieldAttribute Value_) {
			if (Item_.A == Lambda.FieldAttribute.Manual && Value_ == Lambda.FieldAttribute.Protect) {
				return;
			} else {
				Item_.A = Value_;
				return;
			}
		}
	}
}
