/*
 * Fills derived cells of several forms held in a shared DataManager. Each class implements
 * ICalculate, and FormName gives the prefix of the cells it writes. Calculate reads X_-prefixed
 * source fields and other cells, copies them into form cells, turns labels picked in list cells
 * into integer codes and fixed heading strings, and writes the results back through the indexer as
 * .S, .I or .C. CalculateKZDAIA, CalculateKZKSA1 and CalculateKZKSA2 write nothing unless
 * KZKIHO_T_1_1_11 is 1; CalculateKZTMP1 has no such check, and CalculateKZKIHO does nothing. Later
 * steps in a method read cells written by earlier ones, so the order of assignments matters.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi35
{
	/// <summary>
	/// Fills both pages of the form whose cells all carry the KZDAIR prefix, from source fields,
	/// list labels and flag cells.
	/// </summary>
	public class CalculateKZDAIA : ICalculate
	{
		/// <summary>
		/// Every cell this class writes starts with this prefix.
		/// </summary>
		public string FormName
		{
			get
			{
				return "KZDAIR";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// Every calculation in this method depends on this flag; any value but 1 leaves all
			// KZDAIR cells as they were.
			if (D["KZKIHO_T_1_1_11"].I != 1)
			{
				return;
			}

			try
			{
				//１ページ目の計算
				D["KZDAIR_T_1_1_1"].C					= D["KZDAIR_T_1_1_2"].I != 0 ? 5 : 0;
				// The office name field is followed by a fixed suffix, so an empty source still
				// yields the suffix alone.
				D["KZDAIR_T_1_1_5"].S					= D["X_ZEIMUSHOzeimushoNM"].S + "税務署長";
				// X_ZEIRISHIKBN code 0 takes X_ZEIRISHINM and any other code takes
				// X_ZEIRISHIJIMUSYONM, so with a nonzero code cells _6 and _7 hold the same text.
				D["KZDAIR_T_1_1_6"].S					= D["X_ZEIRISHIKBN"].C == 0 ? D["X_ZEIRISHINM"].S : D["X_ZEIRISHIJIMUSYONM"].S;
				D["KZDAIR_T_1_1_7"].S					= D["X_ZEIRISHIJIMUSYONM"].S;
				D["KZDAIR_T_1_1_8"].S					= D["X_ZEIRISHIADR"].S;
				D["KZDAIR_T_1_1_9"].S					= D["X_ZEIRISHITELtel1"].S;
				D["KZDAIR_T_1_1_10"].S					= D["X_ZEIRISHITELtel2"].S;
				D["KZDAIR_T_1_1_11"].S					= D["X_ZEIRISHITELtel3"].S;
				D["KZDAIR_T_1_1_16"].S					= D["X_ZEIRISHISYOZOKU"].S;
				D["KZDAIR_T_1_1_17"].S					= D["X_ZEIRISHISHIBU"].S;
				// Uses the same X_ZEIRISHIKBN test as the name cell, so the name and the number
				// come from the same branch: X_ZEIRISHINumber for 0, X_ZEIRISHIHOJINNumber
				// otherwise.
				D["KZDAIR_T_1_1_18"].S					= D["X_ZEIRISHIKBN"].C == 0 ? D["X_ZEIRISHINumber"].S : D["X_ZEIRISHIHOJINNumber"].S;

				//２ページ目の計算
				D["KZDAIR_T_2_1_2"].C					= D["KZDAIR_T_2_1_3"].I != 0 ? 5 : 0;
				// GetRequesterName returns "" when building the name fails, so this cell is still
				// written.
				D["KZDAIR_T_2_1_6"].S					= GetRequesterName(D);
				// The phone source keys end in te11, te12 and te13 and are copied as they stand.
				D["KZDAIR_T_2_1_7"].S					= D["X_NOZEISHAADR"].S;
				D["KZDAIR_T_2_1_8"].S					= D["X_NOZEISHATELte11"].S;
				D["KZDAIR_T_2_1_9"].S					= D["X_NOZEISHATELte12"].S;
				D["KZDAIR_T_2_1_10"].S					= D["X_NOZEISHATELte13"].S;

				//２ページ目の計算 左側
				if (D["KZDAIR_T_5_2_1"].I == 1)
				{
					// Runs only when KZDAIR_T_5_2_1 is 1 and copies the period text and dates; any
					// other value clears the same eight cells to "" and 0, so earlier values never
					// remain.
					D["KZDAIR_T_5_2_102"].S				= D["K01000_T_1_1_60"].S;
					D["KZDAIR_T_5_2_3"].I				= D["X_JIGYONENDOFROMyy"].I;
					D["KZDAIR_T_5_2_4"].I				= D["X_JIGYONENDOFROMmm"].I;
					D["KZDAIR_T_5_2_5"].I				= D["X_JIGYONENDOFROMdd"].I;
					D["KZDAIR_T_5_2_106"].S				= D["K01000_T_1_1_61"].S;
					D["KZDAIR_T_5_2_7"].I				= D["X_JIGYONENDOTOyy"].I;
					D["KZDAIR_T_5_2_8"].I				= D["X_JIGYONENDOTOmm"].I;
					D["KZDAIR_T_5_2_9"].I				= D["X_JIGYONENDOTOdd"].I;
				}
				else
				{
					D["KZDAIR_T_5_2_102"].S				= "";
					D["KZDAIR_T_5_2_3"].I				= 0;
					D["KZDAIR_T_5_2_4"].I				= 0;
					D["KZDAIR_T_5_2_5"].I				= 0;
					D["KZDAIR_T_5_2_106"].S				= "";
					D["KZDAIR_T_5_2_7"].I				= 0;
					D["KZDAIR_T_5_2_8"].I				= 0;
					D["KZDAIR_T_5_2_9"].I				= 0;
				}

				// Each GengoNo call reads a text cell whose last number is 100 higher than the
				// target's, e.g. KZDAIR_T_5_1_102 feeds KZDAIR_T_5_1_2.
				D["KZDAIR_T_5_1_2"].I					= Utility.GengoNo(D["KZDAIR_T_5_1_102"].S);
				// This and the next line must come after the if/else above, because they read the
				// _102 and _106 cells it has just set or cleared.
				D["KZDAIR_T_5_2_2"].I					= Utility.GengoNo(D["KZDAIR_T_5_2_102"].S);
				D["KZDAIR_T_5_2_6"].I					= Utility.GengoNo(D["KZDAIR_T_5_2_106"].S);
				D["KZDAIR_T_5_3_2"].I					= Utility.GengoNo(D["KZDAIR_T_5_3_102"].S);
				D["KZDAIR_T_5_3_6"].I					= Utility.GengoNo(D["KZDAIR_T_5_3_106"].S);
				D["KZDAIR_T_5_4_2"].I					= Utility.GengoNo(D["KZDAIR_T_5_4_102"].S);
				D["KZDAIR_T_5_4_6"].I					= Utility.GengoNo(D["KZDAIR_T_5_4_106"].S);
				// Handles rows 9 and 10 only. In each row, the label in cell _11 becomes a code in
				// cell _10.
				for (int i = 9; i <= 10; i++)
				{
					// The match is exact and ordinal, including the half-width parentheses in the
					// labels. Any other text, including empty, gives 0. Example: row 10 holding
					// 石油ガス税 sets KZDAIR_T_5_10_10 to 7.
					switch (D[string.Format("KZDAIR_T_5_{0}_11", i)].S)
					{
						case "相続税":
							D[string.Format("KZDAIR_T_5_{0}_10", i)].I						= 1;
							break;
						case "贈与税":
							D[string.Format("KZDAIR_T_5_{0}_10", i)].I						= 2;
							break;
						case "酒税(月分申告用)":
							D[string.Format("KZDAIR_T_5_{0}_10", i)].I						= 3;
							break;
						case "酒税(その他)":
							D[string.Format("KZDAIR_T_5_{0}_10", i)].I						= 4;
							break;
						case "揮発油税及び地方揮発油税(月分申告)":
							D[string.Format("KZDAIR_T_5_{0}_10", i)].I						= 5;
							break;
						case "揮発油税及び地方揮発油税(用途外消費)":
							D[string.Format("KZDAIR_T_5_{0}_10", i)].I						= 6;
							break;
						case "石油ガス税":
							D[string.Format("KZDAIR_T_5_{0}_10", i)].I						= 7;
							break;
						case "たばこ税及びたばこ特別税(月分申告)":
							D[string.Format("KZDAIR_T_5_{0}_10", i)].I						= 8;
							break;
						case "たばこ税及びたばこ特別税(手持品課税)":
							D[string.Format("KZDAIR_T_5_{0}_10", i)].I						= 9;
							break;
						case "石油石炭税":
							D[string.Format("KZDAIR_T_5_{0}_10", i)].I						= 10;
							break;
						case "航空機燃料税":
							D[string.Format("KZDAIR_T_5_{0}_10", i)].I						= 11;
							break;
						case "法定調書":
							D[string.Format("KZDAIR_T_5_{0}_10", i)].I						= 12;
							break;
						case "納税証明書の交付請求":
							D[string.Format("KZDAIR_T_5_{0}_10", i)].I						= 13;
							break;
						default:
							D[string.Format("KZDAIR_T_5_{0}_10", i)].I						= 0;
							break;
					}
				}
				// Era codes for rows 9 and 10 come from their own _102 text, separate from the
				// label loop above.
				D["KZDAIR_T_5_9_2"].I					= Utility.GengoNo(D["KZDAIR_T_5_9_102"].S);
				D["KZDAIR_T_5_10_2"].I					= Utility.GengoNo(D["KZDAIR_T_5_10_102"].S);

				//２ページ目の計算 右側
				D["KZDAIR_T_8_1_1"].I					= D["KZDAIR_T_8_1_2"].I != 0 ? 5 : 0;
				// KZDAIR_T_8_1_9 wins over _10: with both equal to 1 the result is 1, with only
				// _10 equal to 1 it is 2, otherwise 0.
				D["KZDAIR_T_8_1_8"].I					= D["KZDAIR_T_8_1_9"].I == 1 ? 1 : D["KZDAIR_T_8_1_10"].I == 1 ? 2 : 0;
				// The name is filled only when the sum of cells _2, _3 and _4 is nonzero: with 0,
				// 0, 0 the cell becomes empty, and with 1, 0, 0 it takes X_NOZEISHANM.
				D["KZDAIR_T_8_1_7"].S					= (D["KZDAIR_T_8_1_2"].I + D["KZDAIR_T_8_1_3"].I + D["KZDAIR_T_8_1_4"].I) != 0 ? D["X_NOZEISHANM"].S : string.Empty;

			}
			catch (Exception e)
			{
				// The exception goes back to the caller. Cells assigned before the failing step
				// keep their new values.
				throw e;
			}
		}

		/// <summary>
		/// 「７代理人の署名」欄の求め方
		/// 納税者名称＋代表者氏名
		/// </summary>
		public string GetRequesterName(DataManager D)
		{
			// Joins X_NOZEISHANM and X_DAIHYONM with a full-width space, so two empty fields still
			// give a one-character input. The result is passed to LimitInputCheckStr with a Cell
			// whose MaxInt is 60.
			try
			{
				Cell cell								= new Cell();
				cell.MaxInt								= 60;
				return new Row().LimitInputCheckStr(cell, D["X_NOZEISHANM"].S + "　" + D["X_DAIHYONM"].S);
			}
			catch
			{
				// Any exception from the lookup or the check becomes "", so Calculate always gets
				// a string to store.
				return "";
			}
		}
	}

	/// <summary>
	/// Registers under "KZKIHO". Its Calculate writes nothing, although the KZKIHO_T_1_1_11 flag
	/// that three other calculators test carries this prefix.
	/// </summary>
	public class CalculateKZKIHO : ICalculate
	{
		public string FormName
		{
			get { return "KZKIHO"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
		}
	}

	/// <summary>
	/// Reports "KZTMP1", the same prefix as CalculateKZTMP1, and writes many of the same header
	/// cells. It also uses the flag guard and list cells ending in _1_4 and _1_5.
	/// </summary>
	public class CalculateKZKSA1 : ICalculate
	{
		public string FormName
		{
			get
			{
				return "KZTMP1";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			if (D["KZKIHO_T_1_1_11"].I != 1)
			{
				return;
			}

			try
			{
				// The era codes come from the 103, 105 and 109 text cells and are stored through
				// .I; CalculateKZKSA2 and CalculateKZTMP1 store them through .C.
				D["KZTMP1_T_1_1_3"].I						= Utility.GengoNo(D["KZTMP1_T_1_1_103"].S);
				D["KZTMP1_T_1_1_5"].I						= Utility.GengoNo(D["KZTMP1_T_1_1_105"].S);
				D["KZTMP1_T_1_1_9"].I						= Utility.GengoNo(D["KZTMP1_T_1_1_109"].S);
				// Cell _35 becomes 5 when _36 is nonzero and 0 otherwise.
				D["KZTMP1_T_1_1_35"].I						= D["KZTMP1_T_1_1_36"].I != 0 ? 5 : 0;
				D["KZTMP1_T_1_1_39"].S						= D["X_ZEIMUSHOzeimushoNM"].S + "税務署長";
				// Same X_ZEIRISHIKBN choice as in CalculateKZDAIA: code 0 gives X_ZEIRISHINM, any
				// other code gives X_ZEIRISHIJIMUSYONM.
				D["KZTMP1_T_1_1_14"].S						= D["X_ZEIRISHIKBN"].C == 0 ? D["X_ZEIRISHINM"].S : D["X_ZEIRISHIJIMUSYONM"].S;
				D["KZTMP1_T_1_1_15"].S						= D["X_ZEIRISHIJIMUSYONM"].S;
				D["KZTMP1_T_1_1_16"].S						= D["X_ZEIRISHIADR"].S;
				D["KZTMP1_T_1_1_17"].S						= D["X_ZEIRISHITELtel1"].S;
				D["KZTMP1_T_1_1_18"].S						= D["X_ZEIRISHITELtel2"].S;
				D["KZTMP1_T_1_1_19"].S						= D["X_ZEIRISHITELtel3"].S;
				// The second group repeats the source values, but _20 always takes X_ZEIRISHINM
				// and _27 always takes X_ZEIRISHINumber, whatever X_ZEIRISHIKBN holds.
				D["KZTMP1_T_1_1_20"].S						= D["X_ZEIRISHINM"].S;
				D["KZTMP1_T_1_1_21"].S						= D["X_ZEIRISHIADR"].S;
				D["KZTMP1_T_1_1_22"].S						= D["X_ZEIRISHITELtel1"].S;
				D["KZTMP1_T_1_1_23"].S						= D["X_ZEIRISHITELtel2"].S;
				D["KZTMP1_T_1_1_24"].S						= D["X_ZEIRISHITELtel3"].S;
				D["KZTMP1_T_1_1_25"].S						= D["X_ZEIRISHISYOZOKU"].S;
				D["KZTMP1_T_1_1_26"].S						= D["X_ZEIRISHISHIBU"].S;
				D["KZTMP1_T_1_1_27"].S						= D["X_ZEIRISHINumber"].S;
				// The requester text comes from CalculateKZDAIR.GetIraishaSimei, not from
				// GetRequesterName above.
				D["KZTMP1_T_1_1_30"].S						= CalculateKZDAIR.GetIraishaSimei(D);
				D["KZTMP1_T_1_1_31"].S						= D["X_NOZEISHAADR"].S;
				D["KZTMP1_T_1_1_32"].S						= D["X_NOZEISHATELte11"].S;
				D["KZTMP1_T_1_1_33"].S						= D["X_NOZEISHATELte12"].S;
				D["KZTMP1_T_1_1_34"].S						= D["X_NOZEISHATELte13"].S;

				// i = 0 reads KZTMP1_T_6_1_4, then writes row 6 headings and KZTMP1_T_8_1_5 to _8.
				// i = 1 does the same with row 7 and KZTMP1_T_8_2_5 to _8.
				for (int i = 0; i <= 1; i++)
				{
					string sSijiNmN;
					string sSijiNmR3;
					string sSijiNmE;
					int iZyoho;
					int iJiJou43;
					int iSyousai;
					int iFumei;
					// Each case assigns all seven locals. Unmatched or empty text falls to
					// default, which clears the headings and codes to "" and 0.
					switch (D[string.Format("KZTMP1_T_{0}_1_4", 6 + i)].S)
					{
						case "１　提示を受けた帳簿書類に関する事項":
							// Environment.NewLine splits the heading over two lines in the cell.
							sSijiNmN					= "帳簿書類(申告書の作成に関し､計算し､又は" + Environment.NewLine+ "整理するために用いたものに限る。)の名称";
							sSijiNmR3					= "左記の帳簿書類以外の帳簿書類の名称";
							sSijiNmE					= "";
							iZyoho						= 1;
							iJiJou43					= 1;
							iSyousai					= 1;
							iFumei						= 0;
							break;
						case "２　自ら作成記入した帳簿書類に関する事項":
							sSijiNmN					= "帳簿書類の名称";
							sSijiNmR3					= "作成記入の基礎となった書類等";
							sSijiNmE					= "";
							iZyoho						= 2;
							iJiJou43					= 2;
							iSyousai					= 2;
							iFumei						= 0;
							break;
						// This is the only label that sets a third heading and an iFumei of 1.
						case "３　計算し、整理した主な事項(1)":
							sSijiNmN					= "区分";
							sSijiNmR3					= "事項";
							sSijiNmE					= "備考";
							iZyoho						= 3;
							iJiJou43					= 3;
							iSyousai					= 3;
							iFumei						= 1;
							break;
						case "３　計算し、整理した主な事項(2)":
							sSijiNmN					= "(1)のうち顕著な増減事項";
							sSijiNmR3					= "増減理由";
							sSijiNmE					= "";
							iZyoho						= 4;
							iJiJou43					= 4;
							iSyousai					= 4;
							iFumei						= 0;
							break;
						case "３　計算し、整理した主な事項(3)":
							sSijiNmN					= "(1)のうち会計処理方法に変更等があった事" + Environment.NewLine +"項";
							sSijiNmR3					= "変更等の理由";
							sSijiNmE					= "";
							iZyoho						= 5;
							iJiJou43					= 5;
							iSyousai					= 5;
							iFumei						= 0;
							break;
						case "４　相談に応じた事項":
							sSijiNmN					= "事項";
							sSijiNmR3					= "相談の要旨";
							sSijiNmE					= "";
							iZyoho						= 6;
							iJiJou43					= 6;
							iSyousai					= 6;
							iFumei						= 0;
							break;
						// For the last two labels iJiJou43 is 0. Elsewhere in this switch it
						// equals iZyoho.
						case "５　総合所見":
							sSijiNmN					= "";
							sSijiNmR3					= "総合所見";
							sSijiNmE					= "";
							iZyoho						= 7;
							iJiJou43					= 0;
							iSyousai					= 7;
							iFumei						= 0;
							break;
						case "６　その他":
							sSijiNmN					= "";
							sSijiNmR3					= "その他";
							sSijiNmE					= "";
							iZyoho						= 8;
							iJiJou43					= 0;
							iSyousai					= 8;
							iFumei						= 0;
							break;
						default:
							sSijiNmN					= "";
							sSijiNmR3					= "";
							sSijiNmE					= "";
							iZyoho						= 0;
							iJiJou43					= 0;
							iSyousai					= 0;
							iFumei						= 0;
							break;
					}
					// The headings go to cells _1_5, _2_4 and _3_4 of the same row 6 or 7. The
					// four codes go to row 8, column 1 or 2.
					D[string.Format("KZTMP1_T_{0}_1_5", 6 + i)].S		= sSijiNmN;
					D[string.Format("KZTMP1_T_{0}_2_4", 6 + i)].S		= sSijiNmR3;
					D[string.Format("KZTMP1_T_{0}_3_4", 6 + i)].S		= sSijiNmE;
					D[string.Format("KZTMP1_T_8_{0}_5", 1 + i)].I		= iZyoho;
					D[string.Format("KZTMP1_T_8_{0}_6", 1 + i)].I		= iJiJou43;
					D[string.Format("KZTMP1_T_8_{0}_7", 1 + i)].I		= iSyousai;
					D[string.Format("KZTMP1_T_8_{0}_8", 1 + i)].I		= iFumei;
				}

				D["KZTMP1_T_9_1_1"].S						= (D["KZTMP1_T_1_1_15"].S + "　" + D["KZTMP1_T_1_1_16"].S).Replace("\r", "").Replace("\n", "");
			}
			catch (Exception e)
			{
				throw e;
			}
		}
	}

	/// <summary>
	/// Same flow as CalculateKZKSA1 for cells prefixed KZTMP2, with its own set of list labels.
	/// </summary>
	public class CalculateKZKSA2 : ICalculate
	{
		public string FormName
		{
			get
			{
				return "KZTMP2";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			if (D["KZKIHO_T_1_1_11"].I != 1)
			{
				return;
			}

			try
			{
				// The three era codes are stored through .C here.
				D["KZTMP2_T_1_1_3"].C = Utility.GengoNo(D["KZTMP2_T_1_1_103"].S);
				D["KZTMP2_T_1_1_5"].C = Utility.GengoNo(D["KZTMP2_T_1_1_105"].S);
				D["KZTMP2_T_1_1_9"].C = Utility.GengoNo(D["KZTMP2_T_1_1_109"].S);
				// Reads _36 through .C but writes _35 through .I.
				D["KZTMP2_T_1_1_35"].I = D["KZTMP2_T_1_1_36"].C != 0 ? 5 : 0;
				D["KZTMP2_T_1_1_39"].S = D["X_ZEIMUSHOzeimushoNM"].S + "税務署長";
				D["KZTMP2_T_1_1_14"].S = D["X_ZEIRISHIKBN"].C == 0 ? D["X_ZEIRISHINM"].S : D["X_ZEIRISHIJIMUSYONM"].S;
				D["KZTMP2_T_1_1_15"].S = D["X_ZEIRISHIJIMUSYONM"].S;
				D["KZTMP2_T_1_1_16"].S = D["X_ZEIRISHIADR"].S;
				D["KZTMP2_T_1_1_17"].S = D["X_ZEIRISHITELtel1"].S;
				D["KZTMP2_T_1_1_18"].S = D["X_ZEIRISHITELtel2"].S;
				D["KZTMP2_T_1_1_19"].S = D["X_ZEIRISHITELtel3"].S;
				D["KZTMP2_T_1_1_20"].S = D["X_ZEIRISHINM"].S;
				D["KZTMP2_T_1_1_21"].S = D["X_ZEIRISHIADR"].S;
				D["KZTMP2_T_1_1_22"].S = D["X_ZEIRISHITELtel1"].S;
				D["KZTMP2_T_1_1_23"].S = D["X_ZEIRISHITELtel2"].S;
				D["KZTMP2_T_1_1_24"].S = D["X_ZEIRISHITELtel3"].S;
				D["KZTMP2_T_1_1_25"].S = D["X_ZEIRISHISYOZOKU"].S;
				D["KZTMP2_T_1_1_26"].S = D["X_ZEIRISHISHIBU"].S;
				D["KZTMP2_T_1_1_27"].S = D["X_ZEIRISHINumber"].S;
				D["KZTMP2_T_1_1_30"].S = CalculateKZDAIR.GetIraishaSimei(D);
				D["KZTMP2_T_1_1_31"].S = D["X_NOZEISHAADR"].S;
				D["KZTMP2_T_1_1_32"].S = D["X_NOZEISHATELte11"].S;
				D["KZTMP2_T_1_1_33"].S = D["X_NOZEISHATELte12"].S;
				D["KZTMP2_T_1_1_34"].S = D["X_NOZEISHATELte13"].S;

				for (int i = 0; i <= 1; i++)
				{
					string sSijiNmN;
					string sSijiNmR3;
					string sSijiNmE;
					int iZyoho;
					int iJiJou43;
					int iSyousai;
					int iFumei;
					switch (D[string.Format("KZTMP2_T_{0}_1_4", 6 + i)].S)
					{
						case "１　相談を受けた事項":
							sSijiNmN = "事項";
							sSijiNmR3 = "相談の要旨";
							sSijiNmE = "";
							iZyoho = 1;
							iJiJou43 = 1;
							iSyousai = 1;
							iFumei = 0;
							break;
						case "２　審査に当たって提示を受けた帳簿書類":
							sSijiNmN = "帳簿書類の名称";
							sSijiNmR3 = "確認した内容";
							sSijiNmE = "";
							iZyoho = 2;
							iJiJou43 = 2;
							iSyousai = 2;
							iFumei = 0;
							break;
						case "３　審査した主な事項(1)":
							sSijiNmN = "区分";
							sSijiNmR3 = "事項";
							sSijiNmE = "備考";
							iZyoho = 3;
							iJiJou43 = 3;
							iSyousai = 3;
							iFumei = 1;
							break;
						case "３　審査した主な事項(2)":
							sSijiNmN = "(1)のうち顕著な増減事" + Environment.NewLine + "項";
							sSijiNmR3 = "増減理由";
							sSijiNmE = "";
							iZyoho = 4;
							iJiJou43 = 4;
							iSyousai = 4;
							iFumei = 0;
							break;
						case "３　審査した主な事項(3)":
							sSijiNmN = "(1)のうち会計処理方法" +
									 Environment.NewLine + "に変更等があった事項";
							sSijiNmR3 = "変更等の理由";
							sSijiNmE = "";
							iZyoho = 5;
							iJiJou43 = 5;
							iSyousai = 5;
							iFumei = 0;
							break;
						case "４　審査結果":
							sSijiNmN = "";
							sSijiNmR3 = "審査結果";
							sSijiNmE = "";
							iZyoho = 6;
							iJiJou43 = 0;
							iSyousai = 6;
							iFumei = 0;
							break;
						case "５　総合所見":
							sSijiNmN = "";
							sSijiNmR3 = "総合所見";
							sSijiNmE = "";
							iZyoho = 7;
							iJiJou43 = 0;
							iSyousai = 7;
							iFumei = 0;
							break;
						case "６　その他":
							sSijiNmN = "";
							sSijiNmR3 = "その他";
							sSijiNmE = "";
							iZyoho = 8;
							iJiJou43 = 0;
							iSyousai = 8;
							iFumei = 0;
							break;
						default:
							sSijiNmN = "";
							sSijiNmR3 = "";
							sSijiNmE = "";
							iZyoho = 0;
							iJiJou43 = 0;
							iSyousai = 0;
							iFumei = 0;
							break;
					}
					D[string.Format("KZTMP2_T_{0}_1_5", 6 + i)].S = sSijiNmN;
					D[string.Format("KZTMP2_T_{0}_2_4", 6 + i)].S = sSijiNmR3;
					D[string.Format("KZTMP2_T_{0}_3_4", 6 + i)].S = sSijiNmE;
					D[string.Format("KZTMP2_T_8_{0}_5", 1 + i)].I = iZyoho;
					D[string.Format("KZTMP2_T_8_{0}_6", 1 + i)].I = iJiJou43;
					D[string.Format("KZTMP2_T_8_{0}_7", 1 + i)].I = iSyousai;
					D[string.Format("KZTMP2_T_8_{0}_8", 1 + i)].I = iFumei;
				}

				// Joins office name and address as in CalculateKZKSA1; it must stay after the
				// writes to cells _15 and _16.
				D["KZTMP2_T_9_1_1"].S = (D["KZTMP2_T_1_1_15"].S + "　" + D["KZTMP2_T_1_1_16"].S).Replace("\r", "").Replace("\n", "");
			}
			catch (Exception e)
			{
				throw e;
			}
		}
	}

	/// <summary>
	/// Shares the "KZTMP1" prefix with CalculateKZKSA1 but runs with no flag guard. It reads labels
	/// from cells _1_1 and writes cells _1_2 to _3_2 and row 8 cells _1 to _4. It does not set
	/// KZTMP1_T_9_1_1.
	/// </summary>
	public class CalculateKZTMP1 : ICalculate
	{
		public string FormName
		{
			get
			{
				return "KZTMP1";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				// The era codes and cell _35 are stored through .C, unlike the .I writes of
				// CalculateKZKSA1 to the same keys.
				D["KZTMP1_T_1_1_3"].C						= Utility.GengoNo(D["KZTMP1_T_1_1_103"].S);
				D["KZTMP1_T_1_1_5"].C						= Utility.GengoNo(D["KZTMP1_T_1_1_105"].S);
				D["KZTMP1_T_1_1_9"].C						= Utility.GengoNo(D["KZTMP1_T_1_1_109"].S);
				D["KZTMP1_T_1_1_35"].C						= D["KZTMP1_T_1_1_36"].C != 0 ? 5 : 0;
				D["KZTMP1_T_1_1_39"].S						= D["X_ZEIMUSHOzeimushoNM"].S + "税務署長";
				D["KZTMP1_T_1_1_14"].S						= D["X_ZEIRISHIKBN"].C == 0 ? D["X_ZEIRISHINM"].S : D["X_ZEIRISHIJIMUSYONM"].S;
				D["KZTMP1_T_1_1_15"].S						= D["X_ZEIRISHIJIMUSYONM"].S;
				D["KZTMP1_T_1_1_16"].S						= D["X_ZEIRISHIADR"].S;
				D["KZTMP1_T_1_1_17"].S						= D["X_ZEIRISHITELtel1"].S;
				D["KZTMP1_T_1_1_18"].S						= D["X_ZEIRISHITELtel2"].S;
				D["KZTMP1_T_1_1_19"].S						= D["X_ZEIRISHITELtel3"].S;
				D["KZTMP1_T_1_1_20"].S						= D["X_ZEIRISHINM"].S;
				D["KZTMP1_T_1_1_21"].S						= D["X_ZEIRISHIADR"].S;
				D["KZTMP1_T_1_1_22"].S						= D["X_ZEIRISHITELtel1"].S;
				D["KZTMP1_T_1_1_23"].S						= D["X_ZEIRISHITELtel2"].S;
				D["KZTMP1_T_1_1_24"].S						= D["X_ZEIRISHITELtel3"].S;
				D["KZTMP1_T_1_1_25"].S						= D["X_ZEIRISHISYOZOKU"].S;
				D["KZTMP1_T_1_1_26"].S						= D["X_ZEIRISHISHIBU"].S;
				D["KZTMP1_T_1_1_27"].S						= D["X_ZEIRISHINumber"].S;
				D["KZTMP1_T_1_1_30"].S						= CalculateKZDAIR.GetIraishaSimei(D);
				D["KZTMP1_T_1_1_31"].S						= D["X_NOZEISHAADR"].S;
				D["KZTMP1_T_1_1_32"].S						= D["X_NOZEISHATELte11"].S;
				D["KZTMP1_T_1_1_33"].S						= D["X_NOZEISHATELte12"].S;
				D["KZTMP1_T_1_1_34"].S						= D["X_NOZEISHATELte13"].S;

				for (int i = 0; i <= 1; i++)
				{
					// The chained initializers start every local at "" or 0. Each switch case then
					// overwrites all seven.
					string sSijiNmN						= string.Empty;
					string sSijiNmR3					= sSijiNmN;
					string sSijiNmE						= sSijiNmN;
					int iZyoho							= 0;
					int iJiJou43						= iZyoho;
					int iSyousai						= iJiJou43;
					int iFumei							= iSyousai;
					// The key is built by concatenation: i = 0 gives "KZTMP1_T_6_1_1".
					switch (D["KZTMP1_T_" + Convert.ToString(6 + i) + "_1_1"].S)
					{
						case "１　自ら作成記入した帳簿書類に記載されている事項":
							sSijiNmN					= "帳簿書類の名称";
							sSijiNmR3					= "作成記入の基礎となった書類等";
							sSijiNmE					= "";
							iZyoho						= 1;
							iJiJou43					= 1;
							iSyousai					= 1;
							iFumei						= 0;
							break;
						case "２　提示を受けた帳簿書類（備考欄の帳簿書類を除く。）に記載されている事項":
							sSijiNmN					= "帳簿書類の名称";
							sSijiNmR3					= "備考";
							sSijiNmE					= "";
							iZyoho						= 2;
							iJiJou43					= 1;
							iSyousai					= 2;
							iFumei						= 0;
							break;
						case "３　計算し、整理した主な事項(1)":
							sSijiNmN					= "区分";
							sSijiNmR3					= "事項";
							sSijiNmE					= "備考";
							iZyoho						= 3;
							iJiJou43					= 2;
							iSyousai					= 3;
							iFumei						= 1;
							break;
						case "３　計算し、整理した主な事項(2)":
							sSijiNmN					= "(1)のうち顕著な増減事" + Environment.NewLine +"項";
							sSijiNmR3					= "増減理由";
							sSijiNmE					= "";
							iZyoho						= 4;
							iJiJou43					= 3;
							iSyousai					= 4;
							iFumei						= 0;
							break;
						case "３　計算し、整理した主な事項(3)":
							sSijiNmN					= "(1)のうち会計処理方法" + Environment.NewLine +"に変更等があった事項";
							sSijiNmR3					= "変更等の理由";
							sSijiNmE					= "";
							iZyoho						= 5;
							iJiJou43					= 4;
							iSyousai					= 5;
							iFumei						= 0;
							break;
						case "４　相談に応じた事項":
							sSijiNmN					= "事項";
							sSijiNmR3					= "相談の要旨";
							sSijiNmE					= "";
							iZyoho						= 6;
							iJiJou43					= 5;
							iSyousai					= 6;
							iFumei						= 0;
							break;
						case "５　その他":
							sSijiNmN					= "";
							sSijiNmR3					= "その他";
							sSijiNmE					= "";
							iZyoho						= 7;
							iJiJou43					= 0;
							iSyousai					= 7;
							iFumei						= 0;
							break;
						default:
							sSijiNmN					= "";
							sSijiNmR3					= "";
							sSijiNmE					= "";
							iZyoho						= 0;
							iJiJou43					= 0;
							iSyousai					= 0;
							iFumei						= 0;
							break;
					}
					D["KZTMP1_T_" + Convert.ToString(6 + i) + "_1_2"].S		= sSijiNmN;
					D["KZTMP1_T_" + Convert.ToString(6 + i) + "_2_2"].S		= sSijiNmR3;
					D["KZTMP1_T_" + Convert.ToString(6 + i) + "_3_2"].S		= sSijiNmE;
					// Codes go to KZTMP1_T_8_1_1 to _4 for i = 0 and KZTMP1_T_8_2_1 to _4 for i =
					// 1.
					D["KZTMP1_T_8_" + Convert.ToString(1 + i) + "_1"].I		= iZyoho;
					D["KZTMP1_T_8_" + Convert.ToString(1 + i) + "_2"].I		= iJiJou43;
					D["KZTMP1_T_8_" + Convert.ToString(1 + i) + "_3"].I		= iSyousai;
					D["KZTMP1_T_8_" + Convert.ToString(1 + i) + "_4"].I		= iFumei;
				}
			}
			catch (Exception e)
			{
				// The exception goes back to the caller. Cells already assigned in this call keep
				// their new values.
				throw e;
			}
		}
	}
}
