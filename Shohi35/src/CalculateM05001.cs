/*
 * Derives the calculated cells of form M05001 in the shared DataManager, using keys made from the
 * form code, sheet, column and 1-based row. Sheets 2 and 5 apply a per-row flag step that sets the
 * edit attribute of four cells, clears them when flagged, and derives a code and a label. Sheet 3
 * turns three text entries into integer codes. Sheet 4 computes differences, three group totals
 * and a grand total. Sheet 6 converts one text cell per row, and sheet 7 copies a shared value
 * from outside this form. Steps inside sheet 4 depend on values written earlier in the same
 * method.
 */
using System;
using Hand.Fendevio;
using Hand.Fendevio.Lambda;
namespace Hand.Fendevio.Shohi35
{
	/// <summary>
	/// 消費税申告（法人税）計算
	/// </summary>
	public class CalculateM05001 : ICalculate
	{
		/// <summary>
		/// All three repeated sections here cover five rows. As static non-readonly fields, the
		/// counts are shared by every instance.
		/// </summary>
		private static int ROWCOUNT_2 = 5;
		private static int ROWCOUNT_5 = 5;
		private static int ROWCOUNT_6 = 5;
		/// <summary>帳票コード</summary>
		public string FormName
		{
			get
			{
				// Fixed code for this calculator and the prefix of every form key used in
				// Calculate.
				return "M05001";
			}
		}

		/// <summary>帳票データを計算</summary>
		/// <param name="D"></param><param name="eventArgs_"></param>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// Set anew for each row before it is read, so one row's flag never affects another.
			bool 和暦使用 = false;
			string ROW = "";

			//------------様式2（簡易課税用）-----------

            for (int i = 0; i < ROWCOUNT_2; i++)
            {
                // Builds the 1-based row suffix: i = 4 gives "5", the last row of each section.
                ROW = (1 + i).ToString();
                #region 源泉所得税等の納付,その他納付
                // Only the value 1 sets the flag; any other value leaves it clear.
                和暦使用 = D["M05001_T_2_10_" + ROW].I == 1;

                // A clear flag sets columns 12, 4, 5 and 6 to Stop and leaves their values alone.
                // A set flag makes them Normal and resets them to an empty string or 0 on every
                // run.
                D["M05001_T_2_12_" + ROW].A = (!和暦使用) ? FieldAttribute.Stop : FieldAttribute.Normal;
                if (和暦使用)
                {
                    D["M05001_T_2_12_" + ROW].S = "";
                }
                D["M05001_T_2_4_" + ROW].A = (!和暦使用) ? FieldAttribute.Stop : FieldAttribute.Normal;
                if (和暦使用)
                {
                    D["M05001_T_2_4_" + ROW].I = 0;
                }
                D["M05001_T_2_5_" + ROW].A = (!和暦使用) ? FieldAttribute.Stop : FieldAttribute.Normal;
                if (和暦使用)
                {
                    D["M05001_T_2_5_" + ROW].I = 0;
                }
                D["M05001_T_2_6_" + ROW].A = (!和暦使用) ? FieldAttribute.Stop : FieldAttribute.Normal;
                if (和暦使用)
                {
                    D["M05001_T_2_6_" + ROW].I = 0;
                }

                // Reads column 12 after the reset, so flagged rows get the code for the emptied
                // text.
                D["M05001_T_2_3_" + ROW].C = Utility.GengoNo(D["M05001_T_2_12_" + ROW].S);
                // Flagged rows get the literal 継続; others are cleared to an empty string each run.
                D["M05001_T_2_11_" + ROW].SS = (和暦使用) ? "継続" : "";
				#endregion
			}
			//------------様式3（一般用）-----------
			D["M05001_T_3_6_3"].I = UtilityShohi.GetKinyukikanCode(D["M05001_T_3_6_2"].S);
			// As with the line before, a text entry is converted to an integer code in the next
			// column through UtilityShohi.
			D["M05001_T_3_6_6"].I = UtilityShohi.GetSitenKubunCode(D["M05001_T_3_6_5"].S);
			D["M05001_T_3_6_8"].I = UtilityShohi.GetYokinCode(D["M05001_T_3_6_7"].S);
			//------------様式4（簡易課税用）-----------
			D["M05001_T_4_4_1"].C = D["M05001_T_4_2_1"].C - D["M05001_T_4_3_1"].C;
			// Column 4 of each row is column 2 minus column 3. For example, 2_2 = 80 and 3_2 = 50
			// give 4_2 = 30.
			D["M05001_T_4_4_2"].C = D["M05001_T_4_2_2"].C - D["M05001_T_4_3_2"].C;
			D["M05001_T_4_4_3"].C = D["M05001_T_4_2_3"].C - D["M05001_T_4_3_3"].C;
			// Row 4 totals rows 1–3 in columns 2 and 3. Its column 4 sums the differences already
			// computed, giving the same figure as 2_4 minus 3_4.
			D["M05001_T_4_2_4"].C = D["M05001_T_4_2_1"].C + D["M05001_T_4_2_2"].C + D["M05001_T_4_2_3"].C;
			D["M05001_T_4_3_4"].C = D["M05001_T_4_3_1"].C + D["M05001_T_4_3_2"].C + D["M05001_T_4_3_3"].C;
			D["M05001_T_4_4_4"].C = D["M05001_T_4_4_1"].C + D["M05001_T_4_4_2"].C + D["M05001_T_4_4_3"].C;
			// Rows 5–6 form a second group whose totals land in row 7.
			D["M05001_T_4_4_5"].C = D["M05001_T_4_2_5"].C - D["M05001_T_4_3_5"].C;
			D["M05001_T_4_4_6"].C = D["M05001_T_4_2_6"].C - D["M05001_T_4_3_6"].C;
			D["M05001_T_4_2_7"].C = D["M05001_T_4_2_5"].C + D["M05001_T_4_2_6"].C;
			D["M05001_T_4_3_7"].C = D["M05001_T_4_3_5"].C + D["M05001_T_4_3_6"].C;
			D["M05001_T_4_4_7"].C = D["M05001_T_4_4_5"].C + D["M05001_T_4_4_6"].C;
			// Rows 8–10 form a third group whose totals land in row 11.
			D["M05001_T_4_4_8"].C = D["M05001_T_4_2_8"].C - D["M05001_T_4_3_8"].C;
			D["M05001_T_4_4_9"].C = D["M05001_T_4_2_9"].C - D["M05001_T_4_3_9"].C;
			D["M05001_T_4_4_10"].C = D["M05001_T_4_2_10"].C - D["M05001_T_4_3_10"].C;
			D["M05001_T_4_2_11"].C = D["M05001_T_4_2_8"].C + D["M05001_T_4_2_9"].C + D["M05001_T_4_2_10"].C;
			D["M05001_T_4_3_11"].C = D["M05001_T_4_3_8"].C + D["M05001_T_4_3_9"].C + D["M05001_T_4_3_10"].C;
			D["M05001_T_4_4_11"].C = D["M05001_T_4_4_8"].C + D["M05001_T_4_4_9"].C + D["M05001_T_4_4_10"].C;
			// Row 12 exists only in column 4 and adds the three group totals, so it must run after
			// rows 4, 7 and 11. For example, 30 + 20 + 10 gives 60.
			D["M05001_T_4_4_12"].C = D["M05001_T_4_4_4"].C + D["M05001_T_4_4_7"].C + D["M05001_T_4_4_11"].C;

			//------------様式5（事前確認用）-----------

            for (int i = 0; i < ROWCOUNT_5; i++)
            {
                ROW = (1 + i).ToString();
                #region 源泉所得税等の納付,その他納付
                // Sheet 5 runs the same flag step as sheet 2 on its own keys.
                和暦使用 = D["M05001_T_5_10_" + ROW].I == 1;

                D["M05001_T_5_12_" + ROW].A = (!和暦使用) ? FieldAttribute.Stop : FieldAttribute.Normal;
                if (和暦使用)
                {
                    D["M05001_T_5_12_" + ROW].S = "";
                }
                D["M05001_T_5_4_" + ROW].A = (!和暦使用) ? FieldAttribute.Stop : FieldAttribute.Normal;
                if (和暦使用)
                {
                    D["M05001_T_5_4_" + ROW].I = 0;
                }
                D["M05001_T_5_5_" + ROW].A = (!和暦使用) ? FieldAttribute.Stop : FieldAttribute.Normal;
                if (和暦使用)
                {
                    D["M05001_T_5_5_" + ROW].I = 0;
                }
                D["M05001_T_5_6_" + ROW].A = (!和暦使用) ? FieldAttribute.Stop : FieldAttribute.Normal;
                if (和暦使用)
                {
                    D["M05001_T_5_6_" + ROW].I = 0;
                }

                D["M05001_T_5_3_" + ROW].C = Utility.GengoNo(D["M05001_T_5_12_" + ROW].S);
                D["M05001_T_5_11_" + ROW].SS = (和暦使用) ? "継続" : "";
				#endregion
			}
			//------------様式6（図表）-----------

            for (int i = 0; i < ROWCOUNT_6; i++)
            {
                ROW = (1 + i).ToString();
                // Sheet 6 has no flag: column 3 always comes from the column 10 text.
                D["M05001_T_6_3_" + ROW].C = Utility.GengoNo(D["M05001_T_6_10_" + ROW].S);
            }
			//------------様式7-----------
			D["M05001_T_7_1_1"].I = D["X_KAZEIKIKANTOyy"].I;
			// Set to 5 when the copied value is non-zero and to 0 when it is zero, so it follows
			// the shared key on every run.
			D["M05001_T_7_1_2"].I = (D["M05001_T_7_1_1"].I != 0) ? 5 : 0;
		}
	}
}
