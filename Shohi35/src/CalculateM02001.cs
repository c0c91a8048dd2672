/*
 * Fills one form's cells in a single pass over a shared DataManager. It first sets each cell's
 * attribute from flags read from K01000 cells, then zeroes the inputs of hidden rows. It then
 * forms column totals and tax amounts, and last builds sums scaled by a ratio of two H02100 cells
 * and by a ratio of two of its own cells. Order matters throughout: inputs are cleared before they
 * are summed, column totals exist before the rate lines read them, and a few attribute checks read
 * what an earlier step, or the previous call, left in a cell.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
	/// <summary>
	/// ICalculate implementation whose Calculate recomputes every M02001 cell it knows in one call.
	/// It keeps no state of its own between calls; all state lives in the DataManager passed in.
	/// </summary>
	class CalculateM02001 : ICalculate
	{
		public string FormName
		{
			// Every cell key this class writes starts with this same string, while K01000 and
			// H02100 cells are only read.
			get{ return "M02001"; }
		}

		/// <summary>
		/// Runs in a fixed order: attributes, clearing of hidden inputs, column 4 sums, rate rows
		/// for blocks 2 and 6, block 5 rates, then the three ratio-scaled results 3_1_2, 3_1_3 and
		/// 4_1_4. Cells are addressed by string key on D, so a new row means adding its key at each
		/// step it belongs to.
		/// </summary>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// True only when K01000_T_5_1_3 is exactly 1. The same cell is tested for 0 further
			// down, so any other value, such as 2, makes this flag false and still takes the else
			// branches of those later tests.
			bool isWarimodoshi = D["K01000_T_5_1_3"].I == 1;

			// With K01000_T_1_1_27 at 1, rows 1, 2, 3, 6, 7, 8, 11, 14, 15 and 16 of block 2, and
			// rows 1, 2, 3, 6, 7 and 8 of block 6, become TRANSPARENCY in all four columns. Rows 9
			// and 10 are left to the test on K01000_T_5_1_3 further down.
			if(D["K01000_T_1_1_27"].I == 1)
			{
				SetFieldAttribute(D["M02001_T_2_1_1"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_2_1"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_3_1"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_4_1"], FieldAttribute.TRANSPARENCY);

				SetFieldAttribute(D["M02001_T_2_1_2"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_2_2"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_3_2"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_4_2"], FieldAttribute.TRANSPARENCY);

				SetFieldAttribute(D["M02001_T_2_1_3"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_2_3"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_3_3"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_4_3"], FieldAttribute.TRANSPARENCY);

				SetFieldAttribute(D["M02001_T_2_1_6"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_2_6"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_3_6"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_4_6"], FieldAttribute.TRANSPARENCY);

				SetFieldAttribute(D["M02001_T_2_1_7"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_2_7"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_3_7"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_4_7"], FieldAttribute.TRANSPARENCY);

				SetFieldAttribute(D["M02001_T_2_1_8"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_2_8"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_3_8"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_4_8"], FieldAttribute.TRANSPARENCY);

				SetFieldAttribute(D["M02001_T_2_1_11"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_2_11"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_3_11"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_4_11"], FieldAttribute.TRANSPARENCY);

				SetFieldAttribute(D["M02001_T_2_1_14"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_2_14"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_3_14"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_4_14"], FieldAttribute.TRANSPARENCY);

				SetFieldAttribute(D["M02001_T_2_1_15"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_2_15"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_3_15"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_4_15"], FieldAttribute.TRANSPARENCY);

				SetFieldAttribute(D["M02001_T_2_1_16"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_2_16"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_3_16"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_2_4_16"], FieldAttribute.TRANSPARENCY);
				
				SetFieldAttribute(D["M02001_T_6_1_1"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_6_2_1"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_6_3_1"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_6_4_1"], FieldAttribute.TRANSPARENCY);
				
				SetFieldAttribute(D["M02001_T_6_1_2"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_6_2_2"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_6_3_2"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_6_4_2"], FieldAttribute.TRANSPARENCY);
				
				SetFieldAttribute(D["M02001_T_6_1_3"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_6_2_3"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_6_3_3"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_6_4_3"], FieldAttribute.TRANSPARENCY);
				
				SetFieldAttribute(D["M02001_T_6_1_6"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_6_2_6"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_6_3_6"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_6_4_6"], FieldAttribute.TRANSPARENCY);
				
				SetFieldAttribute(D["M02001_T_6_1_7"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_6_2_7"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_6_3_7"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_6_4_7"], FieldAttribute.TRANSPARENCY);
				
				SetFieldAttribute(D["M02001_T_6_1_8"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_6_2_8"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_6_3_8"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_6_4_8"], FieldAttribute.TRANSPARENCY);
			}
			else
			{
				// Otherwise columns 1 to 3 of the input rows are opened for entry and the column 4
				// totals are set to NEVER. A column 4 cell that is currently FUNCTION keeps that
				// attribute, because SetFieldAttribute ignores NEVER for it.
				SetFieldAttribute(D["M02001_T_2_1_1"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_2_1"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_3_1"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_1_2"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_2_2"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_3_2"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_1_3"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_2_3"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_3_3"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_1_11"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_2_11"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_3_11"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_1_14"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_2_14"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_3_14"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_1_15"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_2_15"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_3_15"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_1_16"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_2_16"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_3_16"], FieldAttribute.UNPROTECTED);
				
				SetFieldAttribute(D["M02001_T_6_1_1"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_6_2_1"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_6_3_1"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_6_1_2"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_6_2_2"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_6_3_2"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_6_1_3"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_6_2_3"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_6_3_3"], FieldAttribute.UNPROTECTED);

				SetFieldAttribute(D["M02001_T_2_4_1"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_2_4_2"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_2_4_3"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_2_4_6"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_2_4_7"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_2_4_8"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_2_4_11"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_2_4_14"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_2_4_15"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_2_4_16"], FieldAttribute.NEVER);
				
				SetFieldAttribute(D["M02001_T_6_4_1"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_6_4_2"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_6_4_3"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_6_4_6"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_6_4_7"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_6_4_8"], FieldAttribute.NEVER);
				
				//65歳以上の者に係る課税標準額及び算出内訳//

				if(D["K01000_T_5_1_3"].I == 0)
				{
				// Rows 6 to 8 are opened only when K01000_T_5_1_3 is 0. Their values are rewritten
				// by the rate lines below whatever attribute they get here, so only the attribute
				// changes.
				SetFieldAttribute(D["M02001_T_2_1_6"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_2_6"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_3_6"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_1_7"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_2_7"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_3_7"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_1_8"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_2_8"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_3_8"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_6_1_6"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_6_2_6"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_6_3_6"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_6_1_7"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_6_2_7"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_6_3_7"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_6_1_8"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_6_2_8"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_6_3_8"], FieldAttribute.UNPROTECTED);
				}
				else
				{
				// Any non-zero value, not just 1, locks rows 6 to 8 of both blocks as NEVER.
				SetFieldAttribute(D["M02001_T_2_1_6"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_2_2_6"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_2_3_6"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_2_1_7"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_2_2_7"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_2_3_7"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_2_1_8"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_2_2_8"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_2_3_8"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_6_1_6"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_6_2_6"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_6_3_6"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_6_1_7"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_6_2_7"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_6_3_7"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_6_1_8"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_6_2_8"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_6_3_8"], FieldAttribute.NEVER);

				}
			}
			
			// Rows 9 and 10 follow K01000_T_5_1_3 alone and ignore K01000_T_1_1_27. For example,
			// with 1_1_27 at 1 and 5_1_3 at 0, rows 1 to 8 are hidden while rows 9 and 10 are
			// still opened here.
			if(D["K01000_T_5_1_3"].I == 0)
			{
				SetFieldAttribute(D["M02001_T_2_1_9"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_2_9"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_3_9"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_1_10"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_2_10"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_2_3_10"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_6_1_9"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_6_2_9"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_6_3_9"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_6_1_10"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_6_2_10"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_6_3_10"], FieldAttribute.UNPROTECTED);
			}
			else
			{
				SetFieldAttribute(D["M02001_T_2_1_9"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_2_2_9"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_2_3_9"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_2_1_10"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_2_2_10"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_2_3_10"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_6_1_9"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_6_2_9"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_6_3_9"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_6_1_10"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_6_2_10"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_6_3_10"], FieldAttribute.NEVER);

			}

			// Block 5 has three cases. If K01000_T_1_1_39 is 0, every row is hidden. If it is
			// non-zero and K01000_T_1_1_27 is 0, rows 1 and 2 are opened. If both are non-zero,
			// rows 1 and 3 are hidden and only row 2 stays open.
			if(D["K01000_T_1_1_39"].I == 0)
			{
				SetFieldAttribute(D["M02001_T_5_1_1"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_5_2_1"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_5_3_1"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_5_4_1"], FieldAttribute.TRANSPARENCY);
				
				SetFieldAttribute(D["M02001_T_5_1_3"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_5_2_3"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_5_3_3"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_5_4_3"], FieldAttribute.TRANSPARENCY);
				
				SetFieldAttribute(D["M02001_T_5_1_2"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_5_2_2"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_5_3_2"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_5_4_2"], FieldAttribute.TRANSPARENCY);
				
				SetFieldAttribute(D["M02001_T_5_1_4"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_5_2_4"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_5_3_4"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_5_4_4"], FieldAttribute.TRANSPARENCY);
			}
			else if(D["K01000_T_1_1_27"].I == 0)
			{
				SetFieldAttribute(D["M02001_T_5_1_1"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_5_2_1"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_5_3_1"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_5_1_2"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_5_2_2"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_5_3_2"], FieldAttribute.UNPROTECTED);
				// Only cells that are TRANSPARENCY right now move to NEVER, so this branch depends
				// on the attribute left by the previous call. A cell already NEVER, FUNCTION or
				// UNPROTECTED keeps it; for example, 5_4_1 left UNPROTECTED stays so.
				if(D["M02001_T_5_4_1"].A == FieldAttribute.TRANSPARENCY)
				{
					SetFieldAttribute(D["M02001_T_5_4_1"], FieldAttribute.NEVER);
				}
				
				if(D["M02001_T_5_1_3"].A == FieldAttribute.TRANSPARENCY)
				{
					SetFieldAttribute(D["M02001_T_5_1_3"], FieldAttribute.NEVER);
				}
				if(D["M02001_T_5_2_3"].A == FieldAttribute.TRANSPARENCY)
				{
					SetFieldAttribute(D["M02001_T_5_2_3"], FieldAttribute.NEVER);
				}
				if(D["M02001_T_5_3_3"].A == FieldAttribute.TRANSPARENCY)
				{
					SetFieldAttribute(D["M02001_T_5_3_3"], FieldAttribute.NEVER);
				}
				if(D["M02001_T_5_4_3"].A == FieldAttribute.TRANSPARENCY)
				{
					SetFieldAttribute(D["M02001_T_5_4_3"], FieldAttribute.NEVER);
				}
				if(D["M02001_T_5_4_2"].A == FieldAttribute.TRANSPARENCY)
				{
					SetFieldAttribute(D["M02001_T_5_4_2"], FieldAttribute.NEVER);
				}
				if(D["M02001_T_5_1_4"].A == FieldAttribute.TRANSPARENCY)
				{
					SetFieldAttribute(D["M02001_T_5_1_4"], FieldAttribute.NEVER);
				}
				if(D["M02001_T_5_2_4"].A == FieldAttribute.TRANSPARENCY)
				{
					SetFieldAttribute(D["M02001_T_5_2_4"], FieldAttribute.NEVER);
				}
				if(D["M02001_T_5_3_4"].A == FieldAttribute.TRANSPARENCY)
				{
					SetFieldAttribute(D["M02001_T_5_3_4"], FieldAttribute.NEVER);
				}
				if(D["M02001_T_5_4_4"].A == FieldAttribute.TRANSPARENCY)
				{
					SetFieldAttribute(D["M02001_T_5_4_4"], FieldAttribute.NEVER);
				}
			}
			else
			{
				// Here row 2 is open in columns 1 to 3, while its total 5_4_2 and all of row 4
				// become NEVER, unless they are FUNCTION.
				SetFieldAttribute(D["M02001_T_5_1_1"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_5_2_1"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_5_3_1"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_5_4_1"], FieldAttribute.TRANSPARENCY);
				
				SetFieldAttribute(D["M02001_T_5_1_3"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_5_2_3"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_5_3_3"], FieldAttribute.TRANSPARENCY);
				SetFieldAttribute(D["M02001_T_5_4_3"], FieldAttribute.TRANSPARENCY);
				
				SetFieldAttribute(D["M02001_T_5_1_2"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_5_2_2"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_5_3_2"], FieldAttribute.UNPROTECTED);
				SetFieldAttribute(D["M02001_T_5_4_2"], FieldAttribute.NEVER);
				
				SetFieldAttribute(D["M02001_T_5_1_4"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_5_2_4"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_5_3_4"], FieldAttribute.NEVER);
				SetFieldAttribute(D["M02001_T_5_4_4"], FieldAttribute.NEVER);
			}
			
			// A value of 1 in 1_1_1 locks 4_1_1 and clears it. The check on 4_1_1 below then sees
			// zero and hides both 4_1 ratio cells, so the order of these two ifs matters.
			if(D["M02001_T_1_1_1"].C == 1 )
			{
				// These attributes are set directly rather than through SetFieldAttribute, so they
				// overwrite a FUNCTION attribute too.
				D["M02001_T_4_1_1"].A = FieldAttribute.PROTECTED;
				D["M02001_T_4_1_1"].C = 0;
			}
			else
			{
				D["M02001_T_4_1_1"].A = FieldAttribute.UNPROTECTED;
			}
			if(D["M02001_T_4_1_1"].C == 0 )
			{
				D["M02001_T_4_1_2"].A = FieldAttribute.TRANSPARENCY;
				D["M02001_T_4_1_3"].A = FieldAttribute.TRANSPARENCY;
			}
			else
			{
				D["M02001_T_4_1_2"].A = FieldAttribute.UNPROTECTED;
				D["M02001_T_4_1_3"].A = FieldAttribute.UNPROTECTED;
			}
			
			// These input cells are set to zero while they are hidden, before anything reads them.
			// The totals and rates below therefore start from zero for hidden rows.
			if(D["K01000_T_1_1_27"].I == 1)
			{
			D["M02001_T_2_1_1"].C = 0;
			D["M02001_T_2_2_1"].C = 0;
			D["M02001_T_2_3_1"].C = 0;
			
			D["M02001_T_2_1_14"].C = 0;
			D["M02001_T_2_2_14"].C = 0;
			D["M02001_T_2_3_14"].C = 0;
			
			D["M02001_T_2_1_2"].C = 0;
			D["M02001_T_2_2_2"].C = 0;
			D["M02001_T_2_3_2"].C = 0;
			
			D["M02001_T_2_1_15"].C = 0;
			D["M02001_T_2_2_15"].C = 0;
			D["M02001_T_2_3_15"].C = 0;
			
			D["M02001_T_2_1_3"].C = 0;
			D["M02001_T_2_2_3"].C = 0;
			D["M02001_T_2_3_3"].C = 0;
			
			D["M02001_T_2_1_11"].C = 0;
			D["M02001_T_2_2_11"].C = 0;
			D["M02001_T_2_3_11"].C = 0;
			
			D["M02001_T_2_1_16"].C = 0;
			D["M02001_T_2_2_16"].C = 0;
			D["M02001_T_2_3_16"].C = 0;
			
			D["M02001_T_6_1_1"].C = 0;
			D["M02001_T_6_2_1"].C = 0;
			D["M02001_T_6_3_1"].C = 0;
			
			D["M02001_T_6_1_2"].C = 0;
			D["M02001_T_6_2_2"].C = 0;
			D["M02001_T_6_3_2"].C = 0;
			
			D["M02001_T_6_1_3"].C = 0;
			D["M02001_T_6_2_3"].C = 0;
			D["M02001_T_6_3_3"].C = 0;
			}
			
			// 5_1_1 is TRANSPARENCY after the first or third case of the block 5 test above. The
			// middle case always sets it UNPROTECTED, so row 1 keeps its values only in that case.
			if(D["M02001_T_5_1_1"].A == FieldAttribute.TRANSPARENCY)
			{
			D["M02001_T_5_1_1"].C = 0;
			D["M02001_T_5_2_1"].C = 0;
			D["M02001_T_5_3_1"].C = 0;
			}
			
			// Only the first case, K01000_T_1_1_39 at 0, hides row 2; both other cases set 5_1_2
			// UNPROTECTED, so its inputs survive there.
			if(D["M02001_T_5_1_2"].A == FieldAttribute.TRANSPARENCY)
			{
			D["M02001_T_5_1_2"].C = 0;
			D["M02001_T_5_2_2"].C = 0;
			D["M02001_T_5_3_2"].C = 0;
			}
			
			// 4_1_2 is TRANSPARENCY exactly when 4_1_1 is 0, as set just above. Zeroing both cells
			// here makes the product test before 4_1_4 fail, so 4_1_4 then becomes 0.
			if(D["M02001_T_4_1_2"].A == FieldAttribute.TRANSPARENCY)
			{
			D["M02001_T_4_1_2"].C = 0;
			D["M02001_T_4_1_3"].C = 0;
			}
			
			// Column 4 is the plain sum of columns 1 to 3. Rows 4 and 5 are never zeroed by this
			// method, so their totals always carry whatever was entered.
			D["M02001_T_2_4_1"].C = D["M02001_T_2_1_1"].C + D["M02001_T_2_2_1"].C + D["M02001_T_2_3_1"].C;
			D["M02001_T_2_4_2"].C = D["M02001_T_2_1_2"].C + D["M02001_T_2_2_2"].C + D["M02001_T_2_3_2"].C;
			D["M02001_T_2_4_3"].C = D["M02001_T_2_1_3"].C + D["M02001_T_2_2_3"].C + D["M02001_T_2_3_3"].C;
			D["M02001_T_2_4_4"].C = D["M02001_T_2_1_4"].C + D["M02001_T_2_2_4"].C + D["M02001_T_2_3_4"].C;
			D["M02001_T_2_4_5"].C = D["M02001_T_2_1_5"].C + D["M02001_T_2_2_5"].C + D["M02001_T_2_3_5"].C;
			
			// The fractions are reduced forms of the commented rates: 6.3/108 equals 7/120,
			// 6.24/108 equals 13/225 and 7.8/110 equals 39/550. Each is cut with the same
			// RoundDown helper before any use, so every tax line below multiplies by the same cut
			// ratio.
			decimal ritsu3 = Utility.RoundDown(3m / 103m, -11);     //3%(税込み 3/103)
			decimal ritsu4 = Utility.RoundDown(4m / 105m, -11);     //4%(税込み 4/105)
			decimal ritsu63 = Utility.RoundDown(7m / 120m, -11);     //6.3%(税込み 6.3/108)
			decimal ritsu624 = Utility.RoundDown(13m / 225m, -11);     //6.24%(税込み 6.24/108)
			decimal ritsu78 = Utility.RoundDown(39m / 550m, -11);     //7.8%(税込み 7.8/110)
			
			// Each input row feeds one tax row at one rate: row 1 to row 6 at ritsu3, 2 to 7 at
			// ritsu4, 3 to 8 at ritsu63, 4 to 9 at ritsu624 and 5 to 10 at ritsu78. Each column is
			// cut to a whole number on its own.
			D["M02001_T_2_1_6"].C = Utility.RoundDown(D["M02001_T_2_1_1"].C * ritsu3,0);
			D["M02001_T_2_2_6"].C = Utility.RoundDown(D["M02001_T_2_2_1"].C * ritsu3,0);
			D["M02001_T_2_3_6"].C = Utility.RoundDown(D["M02001_T_2_3_1"].C * ritsu3,0);
			// Example with ritsu3 at about 3/103 and three columns of 100,000 each. Per
			// column, 100,000 × 3/103 = 2,912.6, which is cut to 2,912, and three of those sum to
			// 8,736. From the total, 300,000 × 3/103 = 8,737.8, which is cut to 8,737. The flag
			// decides which of these lands in the total cell.
			D["M02001_T_2_4_6"].C = isWarimodoshi
				? Utility.RoundDown(D["M02001_T_2_4_1"].C * ritsu3,0)
				: D["M02001_T_2_1_6"].C + D["M02001_T_2_2_6"].C + D["M02001_T_2_3_6"].C;
			
			// Same pattern at ritsu4: 100,000 in a column gives 100,000 × 4/105 = 3,809.5, cut to
			// 3,809.
			D["M02001_T_2_1_7"].C = Utility.RoundDown(D["M02001_T_2_1_2"].C * ritsu4,0);
			D["M02001_T_2_2_7"].C = Utility.RoundDown(D["M02001_T_2_2_2"].C * ritsu4,0);
			D["M02001_T_2_3_7"].C = Utility.RoundDown(D["M02001_T_2_3_2"].C * ritsu4,0);
			D["M02001_T_2_4_7"].C = isWarimodoshi
				? Utility.RoundDown(D["M02001_T_2_4_2"].C * ritsu4,0)
				: D["M02001_T_2_1_7"].C + D["M02001_T_2_2_7"].C + D["M02001_T_2_3_7"].C;
			
			// At ritsu63, 120,000 in a column gives 120,000 × 7/120 = 7,000 exactly.
			D["M02001_T_2_1_8"].C = Utility.RoundDown(D["M02001_T_2_1_3"].C * ritsu63,0);
			D["M02001_T_2_2_8"].C = Utility.RoundDown(D["M02001_T_2_2_3"].C * ritsu63,0);
			D["M02001_T_2_3_8"].C = Utility.RoundDown(D["M02001_T_2_3_3"].C * ritsu63,0);
			D["M02001_T_2_4_8"].C = isWarimodoshi
				? Utility.RoundDown(D["M02001_T_2_4_3"].C * ritsu63,0)
				: D["M02001_T_2_1_8"].C + D["M02001_T_2_2_8"].C + D["M02001_T_2_3_8"].C;
			
			// Rows 4 and 5 feed rows 9 and 10. Their attributes come only from the K01000_T_5_1_3
			// test, not from K01000_T_1_1_27.
			D["M02001_T_2_1_9"].C = Utility.RoundDown(D["M02001_T_2_1_4"].C * ritsu624,0);
			D["M02001_T_2_2_9"].C = Utility.RoundDown(D["M02001_T_2_2_4"].C * ritsu624,0);
			D["M02001_T_2_3_9"].C = Utility.RoundDown(D["M02001_T_2_3_4"].C * ritsu624,0);
			D["M02001_T_2_4_9"].C = isWarimodoshi
				? Utility.RoundDown(D["M02001_T_2_4_4"].C * ritsu624,0)
				: D["M02001_T_2_1_9"].C + D["M02001_T_2_2_9"].C + D["M02001_T_2_3_9"].C;
	
			// At ritsu78, 110,000 gives 110,000 × 39/550 = 7,800 exactly.
			D["M02001_T_2_1_10"].C = Utility.RoundDown(D["M02001_T_2_1_5"].C * ritsu78,0);
			D["M02001_T_2_2_10"].C = Utility.RoundDown(D["M02001_T_2_2_5"].C * ritsu78,0);
			D["M02001_T_2_3_10"].C = Utility.RoundDown(D["M02001_T_2_3_5"].C * ritsu78,0);
			D["M02001_T_2_4_10"].C = isWarimodoshi
				? Utility.RoundDown(D["M02001_T_2_4_5"].C * ritsu78,0)
				: D["M02001_T_2_1_10"].C + D["M02001_T_2_2_10"].C + D["M02001_T_2_3_10"].C;
			
			// Rows 11 to 18 are totalled as entered, with no rate applied; rows 12, 13, 17 and 18
			// get no attribute or clearing from this method.
			D["M02001_T_2_4_11"].C = D["M02001_T_2_1_11"].C + D["M02001_T_2_2_11"].C + D["M02001_T_2_3_11"].C;
			D["M02001_T_2_4_12"].C = D["M02001_T_2_1_12"].C + D["M02001_T_2_2_12"].C + D["M02001_T_2_3_12"].C;
			D["M02001_T_2_4_13"].C = D["M02001_T_2_1_13"].C + D["M02001_T_2_2_13"].C + D["M02001_T_2_3_13"].C;
			D["M02001_T_2_4_14"].C = D["M02001_T_2_1_14"].C + D["M02001_T_2_2_14"].C + D["M02001_T_2_3_14"].C;
			D["M02001_T_2_4_15"].C = D["M02001_T_2_1_15"].C + D["M02001_T_2_2_15"].C + D["M02001_T_2_3_15"].C;
			D["M02001_T_2_4_16"].C = D["M02001_T_2_1_16"].C + D["M02001_T_2_2_16"].C + D["M02001_T_2_3_16"].C;
			D["M02001_T_2_4_17"].C = D["M02001_T_2_1_17"].C + D["M02001_T_2_2_17"].C + D["M02001_T_2_3_17"].C;
			D["M02001_T_2_4_18"].C = D["M02001_T_2_1_18"].C + D["M02001_T_2_2_18"].C + D["M02001_T_2_3_18"].C;
			
			// Block 6 repeats the column 4 totals of block 2 for its rows 1 to 5.
			D["M02001_T_6_4_1"].C = D["M02001_T_6_1_1"].C + D["M02001_T_6_2_1"].C + D["M02001_T_6_3_1"].C;
			D["M02001_T_6_4_2"].C = D["M02001_T_6_1_2"].C + D["M02001_T_6_2_2"].C + D["M02001_T_6_3_2"].C;
			D["M02001_T_6_4_3"].C = D["M02001_T_6_1_3"].C + D["M02001_T_6_2_3"].C + D["M02001_T_6_3_3"].C;
			D["M02001_T_6_4_4"].C = D["M02001_T_6_1_4"].C + D["M02001_T_6_2_4"].C + D["M02001_T_6_3_4"].C;
			D["M02001_T_6_4_5"].C = D["M02001_T_6_1_5"].C + D["M02001_T_6_2_5"].C + D["M02001_T_6_3_5"].C;
			
			// Block 6 cuts twice: first the tax at the rate, then that whole number times 0.8. For
			// example, 100,000 at ritsu3 gives 2,912, and 2,912 × 0.8 = 2,329.6, which is cut to
			// 2,329.
			D["M02001_T_6_1_6"].C = Utility.RoundDown(Utility.RoundDown(D["M02001_T_6_1_1"].C * ritsu3,0) * 0.8m,0);
			D["M02001_T_6_2_6"].C = Utility.RoundDown(Utility.RoundDown(D["M02001_T_6_2_1"].C * ritsu3,0) * 0.8m,0);
			D["M02001_T_6_3_6"].C = Utility.RoundDown(Utility.RoundDown(D["M02001_T_6_3_1"].C * ritsu3,0) * 0.8m,0);
			// With the flag set, the 0.8 step is applied to the tax on the column 4 total;
			// otherwise the three already reduced column amounts are added.
			D["M02001_T_6_4_6"].C = isWarimodoshi
				? Utility.RoundDown(Utility.RoundDown(D["M02001_T_6_4_1"].C * ritsu3,0) * 0.8m,0)
				: D["M02001_T_6_1_6"].C + D["M02001_T_6_2_6"].C + D["M02001_T_6_3_6"].C;
			
			D["M02001_T_6_1_7"].C = Utility.RoundDown(Utility.RoundDown(D["M02001_T_6_1_2"].C * ritsu4,0) * 0.8m,0);
			D["M02001_T_6_2_7"].C = Utility.RoundDown(Utility.RoundDown(D["M02001_T_6_2_2"].C * ritsu4,0) * 0.8m,0);
			D["M02001_T_6_3_7"].C = Utility.RoundDown(Utility.RoundDown(D["M02001_T_6_3_2"].C * ritsu4,0) * 0.8m,0);
			D["M02001_T_6_4_7"].C = isWarimodoshi
				? Utility.RoundDown(Utility.RoundDown(D["M02001_T_6_4_2"].C * ritsu4,0) * 0.8m,0)
				: D["M02001_T_6_1_7"].C + D["M02001_T_6_2_7"].C + D["M02001_T_6_3_7"].C;
			
			D["M02001_T_6_1_8"].C = Utility.RoundDown(Utility.RoundDown(D["M02001_T_6_1_3"].C * ritsu63,0) * 0.8m,0);
			D["M02001_T_6_2_8"].C = Utility.RoundDown(Utility.RoundDown(D["M02001_T_6_2_3"].C * ritsu63,0) * 0.8m,0);
			D["M02001_T_6_3_8"].C = Utility.RoundDown(Utility.RoundDown(D["M02001_T_6_3_3"].C * ritsu63,0) * 0.8m,0);
			D["M02001_T_6_4_8"].C = isWarimodoshi
				? Utility.RoundDown(Utility.RoundDown(D["M02001_T_6_4_3"].C * ritsu63,0) * 0.8m,0)
				: D["M02001_T_6_1_8"].C + D["M02001_T_6_2_8"].C + D["M02001_T_6_3_8"].C;
			
			D["M02001_T_6_1_9"].C = Utility.RoundDown(Utility.RoundDown(D["M02001_T_6_1_4"].C * ritsu624,0) * 0.8m,0);
			D["M02001_T_6_2_9"].C = Utility.RoundDown(Utility.RoundDown(D["M02001_T_6_2_4"].C * ritsu624,0) * 0.8m,0);
			D["M02001_T_6_3_9"].C = Utility.RoundDown(Utility.RoundDown(D["M02001_T_6_3_4"].C * ritsu624,0) * 0.8m,0);
			D["M02001_T_6_4_9"].C = isWarimodoshi
				? Utility.RoundDown(Utility.RoundDown(D["M02001_T_6_4_4"].C * ritsu624,0) * 0.8m,0)
				: D["M02001_T_6_1_9"].C + D["M02001_T_6_2_9"].C + D["M02001_T_6_3_9"].C;
			
			D["M02001_T_6_1_10"].C = Utility.RoundDown(Utility.RoundDown(D["M02001_T_6_1_5"].C * ritsu78,0) * 0.8m,0);
			D["M02001_T_6_2_10"].C = Utility.RoundDown(Utility.RoundDown(D["M02001_T_6_2_5"].C * ritsu78,0) * 0.8m,0);
			D["M02001_T_6_3_10"].C = Utility.RoundDown(Utility.RoundDown(D["M02001_T_6_3_5"].C * ritsu78,0) * 0.8m,0);
			D["M02001_T_6_4_10"].C = isWarimodoshi
				? Utility.RoundDown(Utility.RoundDown(D["M02001_T_6_4_5"].C * ritsu78,0) * 0.8m,0)
				: D["M02001_T_6_1_10"].C + D["M02001_T_6_2_10"].C + D["M02001_T_6_3_10"].C;
				
			// The column sums must be formed before the rate rows below read them.
			D["M02001_T_5_4_1"].C = D["M02001_T_5_1_1"].C + D["M02001_T_5_2_1"].C + D["M02001_T_5_3_1"].C;
			D["M02001_T_5_4_2"].C = D["M02001_T_5_1_2"].C + D["M02001_T_5_2_2"].C + D["M02001_T_5_3_2"].C;
			
			// Block 5 applies 6.3% and 7.8% straight to the amounts, not the ratios above. For
			// example, 100,000 gives 6,300 in row 3 and 7,800 in row 4.
			D["M02001_T_5_1_3"].C = Utility.RoundDown(D["M02001_T_5_1_1"].C * 0.063m, 0);
			D["M02001_T_5_1_4"].C = Utility.RoundDown(D["M02001_T_5_1_2"].C * 0.078m, 0);
			D["M02001_T_5_2_3"].C = Utility.RoundDown(D["M02001_T_5_2_1"].C * 0.063m, 0);
			D["M02001_T_5_2_4"].C = Utility.RoundDown(D["M02001_T_5_2_2"].C * 0.078m, 0);
			D["M02001_T_5_3_3"].C = Utility.RoundDown(D["M02001_T_5_3_1"].C * 0.063m, 0);
			D["M02001_T_5_3_4"].C = Utility.RoundDown(D["M02001_T_5_3_2"].C * 0.078m, 0);
			// The column 4 tax here always comes from the summed amount; unlike blocks 2 and 6,
			// the flag plays no part.
			D["M02001_T_5_4_3"].C = Utility.RoundDown(D["M02001_T_5_4_1"].C * 0.063m, 0);
			D["M02001_T_5_4_4"].C = Utility.RoundDown(D["M02001_T_5_4_2"].C * 0.078m, 0);
			// Both inputs to the ratio are read from another form's cells; this method never
			// writes them.
			decimal kazeiUriage = D["H02100_T_1_4_4"].C;
			decimal uriageSogaku = D["H02100_T_1_4_7"].C;
			//0除算の対策
			decimal kazeiUriageWariai = uriageSogaku == 0 ? 0 : Utility.RoundDown(kazeiUriage / uriageSogaku,-11);
			// The ratio is cut with RoundDown at -11 before use. For example, 8,000,000 over
			// 10,000,000 stores 0.8, and a zero denominator stores 0.
			D["M02001_T_3_1_1"].C = kazeiUriageWariai;
			
			// Column 1 total of every tax line in blocks 2, 6 and 5, added with no ratio applied.
			decimal shokei = D["M02001_T_2_1_6"].C + D["M02001_T_2_1_7"].C
				+ D["M02001_T_2_1_8"].C + D["M02001_T_2_1_9"].C
				+ D["M02001_T_2_1_10"].C + D["M02001_T_2_1_11"].C
				+ D["M02001_T_2_1_12"].C + D["M02001_T_2_1_13"].C
				+ D["M02001_T_2_1_14"].C + D["M02001_T_2_1_15"].C
				+ D["M02001_T_2_1_16"].C + D["M02001_T_2_1_17"].C
				+ D["M02001_T_2_1_18"].C + D["M02001_T_6_1_6"].C
				+ D["M02001_T_6_1_7"].C + D["M02001_T_6_1_8"].C
				+ D["M02001_T_6_1_9"].C + D["M02001_T_6_1_10"].C
				+ D["M02001_T_5_1_3"].C + D["M02001_T_5_1_4"].C;
				
			// Column 2 lines are grouped by rate, and each group is multiplied by the ratio and
			// cut on its own. For example, a group summing to 1,001 at a ratio of 0.8 gives 800.8,
			// cut to 800, so five cut groups can total less than one cut over their sum.
			decimal column2Ritsu3 = uriageSogaku == 0 ? 0 : Utility.RoundDown((D["M02001_T_2_2_6"].C +D["M02001_T_2_2_14"].C + D["M02001_T_6_2_6"].C) * kazeiUriageWariai,0);
			decimal column2Ritsu4 = uriageSogaku == 0 ? 0 : Utility.RoundDown((D["M02001_T_2_2_7"].C +D["M02001_T_2_2_15"].C + D["M02001_T_6_2_7"].C) * kazeiUriageWariai,0);
			decimal column2Ritsu63 = uriageSogaku == 0 ? 0 : Utility.RoundDown((D["M02001_T_2_2_8"].C +D["M02001_T_2_2_11"].C + D["M02001_T_2_2_16"].C + D["M02001_T_6_2_8"].C + D["M02001_T_5_2_3"].C) * kazeiUriageWariai,0);
			decimal column2Ritsu624 = uriageSogaku == 0 ? 0 : Utility.RoundDown((D["M02001_T_2_2_9"].C +D["M02001_T_2_2_12"].C + D["M02001_T_6_2_9"].C + D["M02001_T_2_2_17"].C) * kazeiUriageWariai,0);
			decimal column2Ritsu78 = uriageSogaku == 0 ? 0 : Utility.RoundDown((D["M02001_T_2_2_10"].C + D["M02001_T_2_2_13"].C + D["M02001_T_2_2_18"].C + D["M02001_T_6_2_10"].C + D["M02001_T_5_2_4"].C) * kazeiUriageWariai,0);
			// 3_1_2 is the unscaled column 1 total plus the scaled column 2 groups; column 3 does
			// not enter it.
			D["M02001_T_3_1_2"].C = shokei + column2Ritsu3 + column2Ritsu4 + column2Ritsu63 + column2Ritsu624 + column2Ritsu78;
			
			// This reuses shokei, so 3_1_2 must already be stored before this line overwrites
			// it. The groups here are the column 4 totals scaled by the same ratio.
			shokei = uriageSogaku == 0 ? 0 : Utility.RoundDown((D["M02001_T_2_4_6"].C + D["M02001_T_2_4_14"].C + D["M02001_T_6_4_6"].C) * kazeiUriageWariai,0);
			// The first group of this sum is held in shokei; these are the remaining four rate
			// groups of column 4.
			decimal column4Ritsu4 = uriageSogaku == 0 ? 0 : Utility.RoundDown((D["M02001_T_2_4_7"].C + D["M02001_T_2_4_15"].C + D["M02001_T_6_4_7"].C) * kazeiUriageWariai,0);
			decimal column4Ritsu63 = uriageSogaku == 0 ? 0 : Utility.RoundDown((D["M02001_T_2_4_8"].C + D["M02001_T_2_4_11"].C + D["M02001_T_2_4_16"].C + D["M02001_T_6_4_8"].C + D["M02001_T_5_4_3"].C) * kazeiUriageWariai,0);
			decimal column4Ritsu624 = uriageSogaku == 0 ? 0 : Utility.RoundDown((D["M02001_T_2_4_9"].C + D["M02001_T_2_4_12"].C + D["M02001_T_2_4_17"].C + D["M02001_T_6_4_9"].C) * kazeiUriageWariai,0);
			decimal column4Ritsu78 = uriageSogaku == 0 ? 0 : Utility.RoundDown((D["M02001_T_2_4_10"].C + D["M02001_T_2_4_13"].C + D["M02001_T_2_4_18"].C + D["M02001_T_6_4_10"].C + D["M02001_T_5_4_4"].C) * kazeiUriageWariai,0);
			// 3_1_3 scales every column 4 group, and column 4 already includes columns 1 to 3, so
			// column 1 is scaled here as well, unlike in 3_1_2.
			D["M02001_T_3_1_3"].C = shokei + column4Ritsu4 + column4Ritsu63 + column4Ritsu624 + column4Ritsu78;
			//0除算の対策
			decimal M02001_T_4_1_3 = D["M02001_T_4_1_3"].C;
			// Read into locals once so that the test and the division below use the same two
			// values.
			decimal M02001_T_4_1_2 = D["M02001_T_4_1_2"].C;
			// The product is non-zero only when both cells are non-zero, which also keeps the
			// division below from dividing by zero. After 4_1_1 at 0 both are cleared, so this
			// goes to the else branch.
			if (M02001_T_4_1_2*M02001_T_4_1_3 != 0)
			{
				// The ratio of the two cells, cut at -11. For example, 300 over 1,000 gives 0.3.
				decimal fukugou = decimal.Zero == M02001_T_4_1_3 ? decimal.Zero : Utility.RoundDown(M02001_T_4_1_2/M02001_T_4_1_3,-11);
				               
				// This sum is the same column 1 sum used for 3_1_2. It is rebuilt here because
				// shokei was overwritten above for 3_1_3.
				shokei = D["M02001_T_2_1_6"].C + D["M02001_T_2_1_7"].C + D["M02001_T_2_1_8"].C + D["M02001_T_2_1_9"].C
					+ D["M02001_T_2_1_10"].C + D["M02001_T_2_1_11"].C + D["M02001_T_2_1_12"].C + D["M02001_T_2_1_13"].C
					+ D["M02001_T_2_1_14"].C + D["M02001_T_2_1_15"].C + D["M02001_T_2_1_16"].C + D["M02001_T_2_1_17"].C
					+ D["M02001_T_2_1_18"].C + D["M02001_T_6_1_6"].C + D["M02001_T_6_1_7"].C + D["M02001_T_6_1_8"].C
					+ D["M02001_T_6_1_9"].C + D["M02001_T_6_1_10"].C + D["M02001_T_5_1_3"].C + D["M02001_T_5_1_4"].C;
					
				// Same column 2 groups as for 3_1_2, scaled by fukugou instead of the sales ratio.
				// A group of 1,000 at 0.3 gives 300.
				column2Ritsu3 = decimal.Zero == M02001_T_4_1_3 ? decimal.Zero : Utility.RoundDown((D["M02001_T_2_2_6"].C
					+ D["M02001_T_2_2_14"].C + D["M02001_T_6_2_6"].C) * fukugou, 0);
				column2Ritsu4 = decimal.Zero == M02001_T_4_1_3 ? decimal.Zero : Utility.RoundDown((D["M02001_T_2_2_7"].C
					+ D["M02001_T_2_2_15"].C + D["M02001_T_6_2_7"].C) * fukugou, 0);
				column2Ritsu63 = decimal.Zero == M02001_T_4_1_3 ? decimal.Zero : Utility.RoundDown((D["M02001_T_2_2_8"].C
					+ D["M02001_T_2_2_11"].C + D["M02001_T_2_2_16"].C + D["M02001_T_6_2_8"].C + D["M02001_T_5_2_3"].C) * fukugou, 0);
				column2Ritsu624 = decimal.Zero == M02001_T_4_1_3 ? decimal.Zero : Utility.RoundDown((D["M02001_T_2_2_9"].C
					+ D["M02001_T_2_2_12"].C + D["M02001_T_2_2_17"].C + D["M02001_T_6_2_9"].C) * fukugou, 0);
				column2Ritsu78 = decimal.Zero == M02001_T_4_1_3 ? decimal.Zero : Utility.RoundDown((D["M02001_T_2_2_10"].C
					+ D["M02001_T_2_2_13"].C + D["M02001_T_2_2_18"].C + D["M02001_T_6_2_10"].C
					+ D["M02001_T_5_2_4"].C) * fukugou, 0);
					
				// Built like 3_1_2: unscaled column 1 total plus the scaled column 2 groups.
				D["M02001_T_4_1_4"].C = shokei + column2Ritsu3 + column2Ritsu4 + column2Ritsu63
					+ column2Ritsu624 + column2Ritsu78;
			}
			else
			{
				// Written explicitly so that no value from a previous call is left in 4_1_4.
				D["M02001_T_4_1_4"].C = decimal.Zero;
			}
		}				
		
		/// <summary>
		/// All attribute changes through this helper obey one rule: a FUNCTION cell is never turned
		/// into NEVER. Every other change, including FUNCTION to TRANSPARENCY or UNPROTECTED, is
		/// applied as given.
		/// </summary>
		private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_)
		{
			// Only the pair FUNCTION and NEVER is skipped; a NEVER cell can still be reopened by a
			// later call.
			if((Item_.A == FieldAttribute.FUNCTION) && (Value_ == FieldAttribute.NEVER))
				return;
			Item_.A = Value_;
		}	
	}
}
