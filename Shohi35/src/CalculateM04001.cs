/*
 * Derives the calculated cells of form M04001 inside the shared DataManager, reading and writing
 * cells by string keys built from the form code, a sheet number, a column and a 1-based row.
 * Sheets 2 and 5 run the same per-row step: a flag cell decides the edit attribute of four cells,
 * and from it a code and a label are derived. Sheet 3 maps three text entries to integer codes.
 * Sheet 4 builds column differences and row totals. Sheet 6 converts one text cell per row. No
 * section reads keys written by another section, but within sheet 4 and within each row the later
 * steps read values written earlier.
 */
using System;
using Hand.Fendevio;
using Hand.Fendevio.Lambda;
namespace Hand.Fendevio.Shohi35
{
	/// <summary>
	/// 消費税申告（法人税）計算
	/// </summary>
	public class CalculateM04001 : ICalculate
	{
		/// <summary>
		/// Loop bounds for sheets 2, 5 and 6; each loop visits rows 1 through the count. The fields
		/// are static and not readonly, so any assignment changes them for every instance.
		/// </summary>
		private static int ROWCOUNT_2 = 10;
		private static int ROWCOUNT_5 = 5;
		private static int ROWCOUNT_6 = 10;
		/// <summary>帳票コード</summary>
		public string FormName
		{
			get
			{
				// Fixed code for this calculator; it is also the prefix of every key read or
				// written in Calculate.
				return "M04001";
			}
		}

		/// <summary>帳票データを計算</summary>
		/// <param name="D"></param><param name="eventArgs_"></param>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// Reassigned at the top of every row before use, so a value never carries over from
			// one row to the next.
			bool 和暦使用 = false;
			string ROW = "";

			//------------第2号様式（簡易課税用）-----------

            for (int i = 0; i < ROWCOUNT_2; i++)
            {
                // The row suffix is 1-based: i = 0 gives "1", so the first flag key is
                // M04001_T_2_10_1.
                ROW = (1 + i).ToString();
                #region 源泉所得税等の納付,その他納付
                // Only an exact value of 1 counts as set; 0 or any other number is treated as not
                // set.
                和暦使用 = D["M04001_T_2_10_" + ROW].I == 1;

                // With the flag clear, columns 12, 4, 5 and 6 are set to Stop and keep their
                // contents. With the flag set, they become Normal and are reset to an empty string
                // or 0 on every run.
                D["M04001_T_2_12_" + ROW].A = (!和暦使用) ? FieldAttribute.Stop : FieldAttribute.Normal;
                if (和暦使用)
                {
                    D["M04001_T_2_12_" + ROW].S = "";
                }
                D["M04001_T_2_4_" + ROW].A = (!和暦使用) ? FieldAttribute.Stop : FieldAttribute.Normal;
                if (和暦使用)
                {
                    D["M04001_T_2_4_" + ROW].I = 0;
                }
                D["M04001_T_2_5_" + ROW].A = (!和暦使用) ? FieldAttribute.Stop : FieldAttribute.Normal;
                if (和暦使用)
                {
                    D["M04001_T_2_5_" + ROW].I = 0;
                }
                D["M04001_T_2_6_" + ROW].A = (!和暦使用) ? FieldAttribute.Stop : FieldAttribute.Normal;
                if (和暦使用)
                {
                    D["M04001_T_2_6_" + ROW].I = 0;
                }

                // Runs after the reset above, so for a flagged row the column 3 code is derived
                // from the already emptied column 12 text.
                D["M04001_T_2_3_" + ROW].C = Utility.GengoNo(D["M04001_T_2_12_" + ROW].S);
                // Rewritten on every run: the literal 継続 for flagged rows, an empty string
                // otherwise.
                D["M04001_T_2_11_" + ROW].SS = (和暦使用) ? "継続" : "";
				#endregion
			}
			//------------第3号様式（一般用）-----------
			D["M04001_T_3_6_3"].I = UtilityShohi.GetKinyukikanCode(D["M04001_T_3_6_2"].S);
			// Like the line above, each lookup turns a text entry into an integer code in the next
			// column through UtilityShohi, overwriting the code each run.
			D["M04001_T_3_6_6"].I = UtilityShohi.GetSitenKubunCode(D["M04001_T_3_6_5"].S);
			D["M04001_T_3_6_8"].I = UtilityShohi.GetYokinCode(D["M04001_T_3_6_7"].S);
			//------------第4号様式（簡易課税用）-----------
			D["M04001_T_4_4_1"].C = D["M04001_T_4_2_1"].C - D["M04001_T_4_3_1"].C;
			// In each row, column 4 is column 2 minus column 3. For example, 2_1 = 100 and 3_1 =
			// 30 give 4_1 = 70.
			D["M04001_T_4_4_2"].C = D["M04001_T_4_2_2"].C - D["M04001_T_4_3_2"].C;
			D["M04001_T_4_4_3"].C = D["M04001_T_4_2_3"].C - D["M04001_T_4_3_3"].C;
			D["M04001_T_4_4_4"].C = D["M04001_T_4_2_4"].C - D["M04001_T_4_3_4"].C;
			// Row 5 totals rows 1–4 in columns 2 and 3. Column 4 of row 5 sums the differences
			// written above, so it must come after them; with only row 1 filled as in the example,
			// the totals are 100, 30 and 70.
			D["M04001_T_4_2_5"].C = D["M04001_T_4_2_1"].C + D["M04001_T_4_2_2"].C + D["M04001_T_4_2_3"].C + D["M04001_T_4_2_4"].C;
			D["M04001_T_4_3_5"].C = D["M04001_T_4_3_1"].C + D["M04001_T_4_3_2"].C + D["M04001_T_4_3_3"].C + D["M04001_T_4_3_4"].C;
			D["M04001_T_4_4_5"].C = D["M04001_T_4_4_1"].C + D["M04001_T_4_4_2"].C + D["M04001_T_4_4_3"].C + D["M04001_T_4_4_4"].C;
			// Rows 6–8 form a second group with the same difference rule and their own total in
			// row 9.
			D["M04001_T_4_4_6"].C = D["M04001_T_4_2_6"].C - D["M04001_T_4_3_6"].C;
			D["M04001_T_4_4_7"].C = D["M04001_T_4_2_7"].C - D["M04001_T_4_3_7"].C;
			D["M04001_T_4_4_8"].C = D["M04001_T_4_2_8"].C - D["M04001_T_4_3_8"].C;
			D["M04001_T_4_2_9"].C = D["M04001_T_4_2_6"].C + D["M04001_T_4_2_7"].C + D["M04001_T_4_2_8"].C;
			D["M04001_T_4_3_9"].C = D["M04001_T_4_3_6"].C + D["M04001_T_4_3_7"].C + D["M04001_T_4_3_8"].C;
			D["M04001_T_4_4_9"].C = D["M04001_T_4_4_6"].C + D["M04001_T_4_4_7"].C + D["M04001_T_4_4_8"].C;

			//------------第5号様式（事前確認用）-----------

            for (int i = 0; i < ROWCOUNT_5; i++)
            {
                ROW = (1 + i).ToString();
                #region 源泉所得税等の納付,その他納付
                // Sheet 5 repeats the sheet 2 row step on its own keys for five rows, including
                // the reset of flagged rows and the label.
                和暦使用 = D["M04001_T_5_10_" + ROW].I == 1;

                D["M04001_T_5_12_" + ROW].A = (!和暦使用) ? FieldAttribute.Stop : FieldAttribute.Normal;
                if (和暦使用)
                {
                    D["M04001_T_5_12_" + ROW].S = "";
                }
                D["M04001_T_5_4_" + ROW].A = (!和暦使用) ? FieldAttribute.Stop : FieldAttribute.Normal;
                if (和暦使用)
                {
                    D["M04001_T_5_4_" + ROW].I = 0;
                }
                D["M04001_T_5_5_" + ROW].A = (!和暦使用) ? FieldAttribute.Stop : FieldAttribute.Normal;
                if (和暦使用)
                {
                    D["M04001_T_5_5_" + ROW].I = 0;
                }
                D["M04001_T_5_6_" + ROW].A = (!和暦使用) ? FieldAttribute.Stop : FieldAttribute.Normal;
                if (和暦使用)
                {
                    D["M04001_T_5_6_" + ROW].I = 0;
                }

                D["M04001_T_5_3_" + ROW].C = Utility.GengoNo(D["M04001_T_5_12_" + ROW].S);
                D["M04001_T_5_11_" + ROW].SS = (和暦使用) ? "継続" : "";
				#endregion
			}
			//------------第6号様式（図表）-----------

            for (int i = 0; i < ROWCOUNT_6; i++)
            {
                ROW = (1 + i).ToString();
                // Sheet 6 has no flag: the column 3 code always comes from the column 10 text of
                // the same row.
                D["M04001_T_6_3_" + ROW].C = Utility.GengoNo(D["M04001_T_6_10_" + ROW].S);
            }
		}
	}
}
