/*
 * Helps print AI-OCR returns. JokenPrint rewrites or hides one output record according to its
 * individual judgement element and returns true when it handled that element, so a caller can fall
 * back to other handling on false. FormatMyNumber groups a number into blocks of four digits
 * counted from the right.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi35.AIOCR
{
	/// <summary>
	/// AI-OCR 申告書の印刷で、個別判定要素による共通の判定とマイナンバーの書式。
	/// </summary>
	public static class DrawClassCommon
	{
		/// <summary>
		/// 個別判定要素(元号・年号・確定・中間・登録番号・カンマ)の判定。判定した時は true。
		/// </summary>
		public static bool JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_, string id_)
		{
			string element = outrec_.Jyoken.個別判定要素;
			switch (element)
			{
				case "元号":
				case "年号":
					outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
					return true;
				case "確定":
				case "中間":
					// 申告区分は偶数が確定(0 確定、2 修正確定)、奇数が中間
					outrec_.IsPrint = (dm_["K01000_T_1_1_14"].I % 2 == 0) == (element == "確定");
					return true;
				case "カンマ":
					// Adds the comma only after non-empty text, so an empty field stays empty.
					outrec_.Text[0] += string.IsNullOrEmpty(outrec_.Text[0]) ? "" : ",";
					return true;
			}
			// Any element whose text contains 登録番号 is right-aligned in 13 characters. For example,
			// "123" becomes ten spaces followed by "123", and text of 13 or more characters is
			// left as it is.
			if (element.IndexOf("登録番号") >= 0)
			{
				outrec_.Text[0] = outrec_.Text[0].PadLeft(13, ' ');
				return true;
			}
			return false;
		}

		/// <summary>番号を末尾から4桁ごとに区切る(法人番号 "1 2345 6789 0123"、個人番号 "1234 5678 9012")</summary>
		public static string FormatMyNumber(string number_)
		{
			// Existing spaces are removed first, so a number that is already formatted is not
			// split twice. Null becomes "".
			string number = (number_ ?? "").Replace(" ", "");
			// Working from the right keeps the positions still to be used valid. For 12 digits,
			// spaces go in at 8 and then 4, giving "1234 5678 9012". For 13 digits they go in at
			// 9, 5 and 1, and the loop stops at 0 or below.
			for (int i = number.Length - 4; i > 0; i -= 4)
			{
				number = number.Insert(i, " ");
			}
			return number;
		}
	}
}
