/*
 * Decides, for each piece of a string, whether its Shift-JIS form may be used, and rewrites some
 * pieces into usable text. Each piece from Utility.GetUnicodeStringList is passed to
 * Utility.IsConvertEncoding, and GetHexNumber joins the resulting bytes into one integer code.
 * That code is tested first against the fixed replacement table in MojiCheck_Conv and then against
 * the inclusive allowed ranges in MojiHantei. ExecCov returns the pieces that pass neither test,
 * MojiConvAtena returns the string with table replacements applied, and MojiConvAthenaCommon does
 * plain text clean-up without any encoding. Every member is static or const, so no state is kept
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.SchemaCheck {
	/// <summary>eLTAX電文で利用可能な文字かどうかチェックまたは変換するためのクラス</summary>
	public class eLTAXRiyoKanoMoji {
		#region 16進数による利用可能文字範囲の定義(Start/End)
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART1 = 0x0020;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART2 = 0x8140;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART3 = 0x8180;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART4 = 0x81B8;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART5 = 0x81C8;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART6 = 0x81DA;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART7 = 0x81F0;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART8 = 0x81FC;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART9 = 0x824F;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART10 = 0x8260;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART11 = 0x8281;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART12 = 0x829F;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART13 = 0x8340;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART14 = 0x8380;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART15 = 0x839F;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART16 = 0x83BF;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART17 = 0x8440;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART18 = 0x8470;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART19 = 0x8480;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART20 = 0x849F;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART21 = 0x889F;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART22 = 0x8940;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART23 = 0x8980;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART24 = 0x8A40;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART25 = 0x8A80;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART26 = 0x8B40;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART27 = 0x8B80;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART28 = 0x8C40;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART29 = 0x8C80;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART30 = 0x8D40;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART31 = 0x8D80;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART32 = 0x8E40;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART33 = 0x8E80;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART34 = 0x8F40;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART35 = 0x8F80;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART36 = 0x9040;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART37 = 0x9080;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART38 = 0x9140;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART39 = 0x9180;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART40 = 0x9240;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART41 = 0x9280;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART42 = 0x9340;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART43 = 0x9380;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART44 = 0x9440;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART45 = 0x9480;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART46 = 0x9540;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART47 = 0x9580;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART48 = 0x9640;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART49 = 0x9680;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART50 = 0x9740;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART51 = 0x9780;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART52 = 0x9840;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART53 = 0x989F;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART54 = 0x9940;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART55 = 0x9980;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART56 = 0x99EC;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART57 = 0x9A40;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART58 = 0x9A80;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART59 = 0x9B40;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART60 = 0x9B80;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART61 = 0x9C40;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART62 = 0x9C80;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART63 = 0x9D40;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART64 = 0x9D80;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART65 = 0x9E40;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART66 = 0x9E80;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART67 = 0x9F40;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART68 = 0x9F80;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART69 = 0xE040;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART70 = 0xE080;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART71 = 0xE140;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART72 = 0xE180;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART73 = 0xE240;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART74 = 0xE280;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART75 = 0xE340;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART76 = 0xE380;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART77 = 0xE440;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART78 = 0xE480;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART79 = 0xE540;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART80 = 0xE580;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART81 = 0xE640;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART82 = 0xE680;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART83 = 0xE740;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART84 = 0xE780;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART85 = 0xE840;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART86 = 0xE880;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART87 = 0xE940;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART88 = 0xE980;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART89 = 0xEA40;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART90 = 0xEA80;
		/// <summary>文字コードの開始位置</summary>
		private const int CSTART91 = 0x00A1;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND1 = 0x007E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND2 = 0x817E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND3 = 0x81AC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND4 = 0x81BF;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND5 = 0x81CE;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND6 = 0x81E8;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND7 = 0x81F7;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND8 = 0x81FC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND9 = 0x8258;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND10 = 0x8279;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND11 = 0x829A;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND12 = 0x82F1;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND13 = 0x837E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND14 = 0x8396;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND15 = 0x83B6;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND16 = 0x83D6;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND17 = 0x8460;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND18 = 0x847E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND19 = 0x8491;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND20 = 0x84BE;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND21 = 0x88FC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND22 = 0x897E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND23 = 0x89FC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND24 = 0x8A7E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND25 = 0x8AFC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND26 = 0x8B7E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND27 = 0x8BFC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND28 = 0x8C7E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND29 = 0x8CFC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND30 = 0x8D7E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND31 = 0x8DFC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND32 = 0x8E7E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND33 = 0x8EFC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND34 = 0x8F7E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND35 = 0x8FFC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND36 = 0x907E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND37 = 0x90FC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND38 = 0x917E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND39 = 0x91FC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND40 = 0x927E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND41 = 0x92FC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND42 = 0x937E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND43 = 0x93FC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND44 = 0x947E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND45 = 0x94FC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND46 = 0x957E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND47 = 0x95FC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND48 = 0x967E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND49 = 0x96FC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND50 = 0x977E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND51 = 0x97FC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND52 = 0x9872;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND53 = 0x98FC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND54 = 0x997E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND55 = 0x99EA;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND56 = 0x99FC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND57 = 0x9A7E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND58 = 0x9AFC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND59 = 0x9B7E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND60 = 0x9BFC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND61 = 0x9C7E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND62 = 0x9CFC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND63 = 0x9D7E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND64 = 0x9DFC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND65 = 0x9E7E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND66 = 0x9EFC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND67 = 0x9F7E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND68 = 0x9FFC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND69 = 0xE07E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND70 = 0xE0FC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND71 = 0xE17E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND72 = 0xE1FC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND73 = 0xE27E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND74 = 0xE2FC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND75 = 0xE37E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND76 = 0xE3FC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND77 = 0xE47E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND78 = 0xE4FC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND79 = 0xE57E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND80 = 0xE5FC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND81 = 0xE67E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND82 = 0xE6FC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND83 = 0xE77E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND84 = 0xE7FC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND85 = 0xE87E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND86 = 0xE8FC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND87 = 0xE97E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND88 = 0xE9FC;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND89 = 0xEA7E;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND90 = 0xEAA4;
		/// <summary>文字コードの終了位置</summary>
		private const int CEND91 = 0x00DF;
		///<summary>改行コード</summary>
		private const int LF = 0x000a;
		///<summary>改行コード</summary>
		private const int CR = 0x000d;
		/// <summary>改行コード(NEL)</summary>
		private const int NEL = 0x0085;
		/// <summary>Shift-JISのエンコーディング名</summary>
		private const string SHIFT_JIS = "shift-jis";
		#endregion

		#region 文字コード変換(不可->可)をするメソッド
		/// <summary>文字列を与えて、置き換えも利用もできない文字を抜き出すメソッド</summary>
		/// <param name="Value_">引き渡される文字列</param>
		/// <returns>利用できない文字を連結した文字列</returns>
		public static string ExecCov(string Value_) {
			// Failing pieces are appended in input order, so an input whose pieces all pass gives
			// an empty string.
			string retMoji = "";
			byte[] byteMoji = null;
			// How the string is split is left to Utility.GetUnicodeStringList; each element it
			// returns is judged as one unit by the byte sequence it encodes to.
			List<string> aStrings = Utility.GetUnicodeStringList(Value_);
			string convMoji;

			foreach (string s in aStrings) {
				// Reset for each element. Only the true or false result of MojiCheck_Conv matters
				// here; the replacement text it writes into convMoji is not used by this method.
				byteMoji = null;
				convMoji = "";
				// A piece the helper reports it cannot convert goes to the else branch and is
				// always reported as unusable.
				if (Utility.IsConvertEncoding(s, eLTAXRiyoKanoMoji.SHIFT_JIS, out byteMoji)) {
					// Replacement is tested before the ranges, so a code in MojiCheck_Conv's table
					// is never reported, even when it lies outside every allowed range. For
					// example, bytes 0x87,0x40 give 0x8740, which falls between range 20 (ending
					// 0x84BE) and range 21 (starting 0x889F) but still has a replacement.
					// MojiConvAtena is the method that rewrites such pieces.
					if (!MojiCheck_Conv(GetHexNumber(byteMoji), ref convMoji)) {
						// Only codes that are neither replaceable nor inside an allowed range
						// reach the result. For example, 0x8540 lies between 0x84BE and 0x889F and
						// is not in the table, so that piece is appended.
						if (!MojiHantei(GetHexNumber(byteMoji)))
							retMoji += s;
					}
				} else {
					retMoji += s;
				}
			}
			// Null is never returned from here, because the result starts as "" and only grows.
			return retMoji;
		}

		/// <summary>利用者環境でも文字化けしない文字であるかを判定する</summary>
		/// <param name="str_">判定対象の文字</param>
		/// <returns>文字化けしないならTrue, 文字化けしてしまうならFalse</returns>
		private static bool IsUsableMojiCode(string str_) {
			// With these fallbacks, an unmappable character encodes to the bytes of "(unknown)"
			// instead of throwing, and undecodable bytes decode to "(error)".
			System.Text.EncoderReplacementFallback encoderFallback = new System.Text.EncoderReplacementFallback("(unknown)");
			System.Text.DecoderReplacementFallback decoderFallback = new System.Text.DecoderReplacementFallback("(error)");
			// The encoding is built anew on each call, so nothing is cached between calls.
			System.Text.Encoding enc = System.Text.Encoding.GetEncoding(eLTAXRiyoKanoMoji.SHIFT_JIS, encoderFallback, decoderFallback);

			try {
				byte[] byteMoji = enc.GetBytes(str_);

				// This is a round trip. An unmappable character is encoded as the bytes of
				// "(unknown)" and decodes back to exactly that text, giving false. A character
				// that Shift-JIS can hold decodes to itself, giving true.
				if (enc.GetString(byteMoji).Equals(encoderFallback.DefaultString) || enc.GetString(byteMoji).Equals(decoderFallback.DefaultString)) {
					return false;
				}
			} catch {
				// Any exception from GetEncoding, GetBytes or GetString reaches the caller
				// unchanged, so a false result only ever means a fallback string came back.
				throw;
			}
			return true;
		}

		/// <summary>バイト配列を16進数として連結し、数値に変換する</summary>
		/// <param name="bytes">文字のバイト配列</param>
		/// <returns>文字コードの数値</returns>
		private static int GetHexNumber(byte[] bytes) {
			// There is one slot per byte; each byte is widened to ushort so its value can be
			// formatted as hex below.
			ushort[] intArray = new ushort[bytes.Length];
			int retINT = 0;
			string retString = string.Empty;

			int i = 0;
			if (bytes != null && bytes.Length != 0) {
				foreach (byte b in bytes) {
					intArray[i] = System.Convert.ToUInt16(b);
					i++;
				}
			}

			// Bytes are joined in order as uppercase hex, with the first byte highest. For
			// example, 0x87,0x40 give "87" + "40" = "8740", which parses to 0x8740 (34624). A
			// single byte 0x0A gives "A", which is 10, the same value as LF.
			foreach (ushort x in intArray) {
				retString = retString + x.ToString("X");
			}

			// A failed parse, such as more than eight hex digits overflowing Int32, is swallowed
			// and leaves retINT at 0. Zero lies below every allowed range and is outside the
			// replacement table, so callers treat such a piece as unusable.
			try {
				retINT = System.Convert.ToInt32(retString, 16);
			} catch {
			}

			return retINT;
		}

		/// <summary>文字置き換えをする文字の有無を判定する</summary>
		/// <param name="In16_">判定する１６進数</param>
		/// <param name="Moji_">置き換え後の文字</param>
		/// <returns>置き換え対象ならTRUE</returns>
		private static bool MojiCheck_Conv(int In16_, ref string Moji_) {
			// Any code outside the three bands below returns false and leaves Moji_ as it was.
			// Callers must therefore preset Moji_ (both pass "") and must use the return value,
			// not Moji_, to tell whether there was a match.
			bool retBool = false;
			// Band 0x8740–0x8753 holds 20 consecutive codes that map in order to "（１）" through
			// "（２０）". For example, 0x874A is the eleventh code and gives "（１１）".
			if ((In16_ >= 0x8740 && In16_ <= 0x8753)) {
				retBool = true;
				switch (In16_) {
				case 0x8740:
					Moji_ = "（１）";
					break;
				case 0x8741:
					Moji_ = "（２）";
					break;
				case 0x8742:
					Moji_ = "（３）";
					break;
				case 0x8743:
					Moji_ = "（４）";
					break;
				case 0x8744:
					Moji_ = "（５）";
					break;
				case 0x8745:
					Moji_ = "（６）";
					break;
				case 0x8746:
					Moji_ = "（７）";
					break;
				case 0x8747:
					Moji_ = "（８）";
					break;
				case 0x8748:
					Moji_ = "（９）";
					break;
				case 0x8749:
					Moji_ = "（１０）";
					break;
				case 0x874A:
					Moji_ = "（１１）";
					break;
				case 0x874B:
					Moji_ = "（１２）";
					break;
				case 0x874C:
					Moji_ = "（１３）";
					break;
				case 0x874D:
					Moji_ = "（１４）";
					break;
				case 0x874E:
					Moji_ = "（１５）";
					break;
				case 0x874F:
					Moji_ = "（１６）";
					break;
				case 0x8750:
					Moji_ = "（１７）";
					break;
				case 0x8751:
					Moji_ = "（１８）";
					break;
				case 0x8752:
					Moji_ = "（１９）";
					break;
				case 0x8753:
					Moji_ = "（２０）";
					break;
				default:
					break;}
			} else if ((In16_ >= 0x8754 && In16_ <= 0x875D) || (In16_ >= 0xFA40 && In16_ <= 0xFA49)) {
				retBool = true;
				switch (In16_) {
				case 0x8754:
				case 0xFA40:
					Moji_ = "１";
					break;
				case 0x8755:
				case 0xFA41:
					Moji_ = "２";
					break;
				case 0x8756:
				case 0xFA42:
					Moji_ = "３";
					break;
				case 0x8757:
				case 0xFA43:
					Moji_ = "４";
					break;
				case 0x8758:
				case 0xFA44:
					Moji_ = "５";
					break;
				case 0x8759:
				case 0xFA45:
					Moji_ = "６";
					break;
				case 0x875A:
				case 0xFA46:
					Moji_ = "７";
					break;
				case 0x875B:
				case 0xFA47:
					Moji_ = "８";
					break;
				case 0x875C:
				case 0xFA48:
					Moji_ = "９";
					break;
				case 0x875D:
				case 0xFA49:
					Moji_ = "１０";
					break;
				default:
					break; }
			} else if ((In16_ >= 0x878A && In16_ <= 0x878C)) {
				retBool = true;
				switch  (In16_) {
				case 0x878A:
					Moji_ = "（株）";
					break;
				case 0x878B:
					Moji_ = "（有）";
					break;
				case 0x878C:
					Moji_ = "（代）";
					break;
				}
			}
			// True means Moji_ now holds the replacement for this one code.
			return retBool;
		}

		/// <summary>引き数の文字列から半角の濁点・半濁点を除き、改行コードをLFに揃えて返す処理</summary>
		/// <param name="Moji_">置き換え対象の文字列</param>
		/// <returns>置き換え後の文字列</returns>
		public static string MojiConvAthenaCommon(string Moji_) {
			// Every half-width sound mark is removed wherever it appears, not only after kana, and
			// no encoding check is done. A null argument throws NullReferenceException at the
			// first Replace.
			Moji_ = Moji_.Replace("ﾞ", "");
			Moji_ = Moji_.Replace("ﾟ", "");
			// Only CRLF pairs become LF, and a lone CR stays as it is. For example, "a\r\nb"
			// becomes "a\nb", while "a\rb" is unchanged. MojiHantei accepts CR, LF and NEL alike.
			Moji_ = Moji_.Replace("\r\n", "\n");
			return Moji_;
		}

		/// <summary>引き数の文字列を分割して、利用不可の文字を置き換えて返す処理</summary>
		/// <param name="Moji_">置き換え対象の文字列</param>
		/// <returns>置き換え後の文字列</returns>
		public static string MojiConvAtena(string Moji_) {
			// The result is built piece by piece and can be longer than the input, because one
			// replaced piece becomes up to four characters, as with "（２０）".
			byte[] byteMoji = null;
			string retMoji = "";
			List<string> aStrings = Utility.GetUnicodeStringList(Moji_);
			string convMoji;

			foreach (string s in aStrings) {
				byteMoji = null;
				// A piece that does not convert is copied through unchanged. This method never
				// drops or reports a piece; finding pieces that stay unusable is left to ExecCov.
				if (Utility.IsConvertEncoding(s, eLTAXRiyoKanoMoji.SHIFT_JIS, out byteMoji)) {
					convMoji = "";
					// For example, bytes 0xFA,0x49 give code 0xFA49, which is replaced by "１０".
					// Any code not in the table is copied as the original piece, whether it is
					// usable or not.
					if (MojiCheck_Conv(eLTAXRiyoKanoMoji.GetHexNumber(byteMoji), ref convMoji)) {
						retMoji += convMoji;
					} else {
						retMoji += s;
					}
				} else {
					retMoji += s;
				}
			}
			return retMoji;
		}

		/// <summary>文字利用の可不可を判定する処理</summary>
		/// <param name="_InInt">判定する１６進数</param>
		/// <returns>使用可能ならTRUE</returns>
		private static bool MojiHantei(int _InInt)  {
			// Returns true as soon as one group matches. The nine helpers only split the 91 range
			// pairs into groups of ten, with eleven in the last, so the order of the checks does
			// not change the result, only how soon the search stops.
			if (MojiCheck1(_InInt)) return true;
			if (MojiCheck2(_InInt)) return true;
			if (MojiCheck3(_InInt)) return true;
			if (MojiCheck4(_InInt)) return true;
			if (MojiCheck5(_InInt)) return true;
			if (MojiCheck6(_InInt)) return true;
			if (MojiCheck7(_InInt)) return true;
			if (MojiCheck8(_InInt)) return true;
			if (MojiCheck9(_InInt)) return true;
			// LF (0x0A) and CR (0x0D) lie below the first range, which starts at 0x20, and NEL
			// (0x85) falls in no range, so all three need this explicit test. Any other code,
			// including 0 from a failed GetHexNumber, gives false.
			if (_InInt == LF || _InInt == CR || _InInt == NEL) return true;
			return false;
		}

		/// <summary>利用可能文字範囲(1～10)に含まれるかを判定する</summary>
		/// <param name="In16_">判定する１６進数</param>
		/// <returns>範囲内ならTRUE</returns>
		private static bool MojiCheck1(int In16_) {
			// All bounds are inclusive. Range 1 (0x20–0x7E) and range 91 are the only ranges below
			// 0x100, and range 8 starts and ends at 0x81FC, so it admits that single code. No
			// range in any group admits a code whose low byte is 0x7F. For example, 0x897F falls
			// between range 22 (ending 0x897E) and range 23 (starting 0x8980).
			if (In16_ >= CSTART1 && In16_ <= CEND1) return true;
			if (In16_ >= CSTART2 && In16_ <= CEND2) return true;
			if (In16_ >= CSTART3 && In16_ <= CEND3) return true;
			if (In16_ >= CSTART4 && In16_ <= CEND4) return true;
			if (In16_ >= CSTART5 && In16_ <= CEND5) return true;
			if (In16_ >= CSTART6 && In16_ <= CEND6) return true;
			if (In16_ >= CSTART7 && In16_ <= CEND7) return true;
			if (In16_ >= CSTART8 && In16_ <= CEND8) return true;
			if (In16_ >= CSTART9 && In16_ <= CEND9) return true;
			if (In16_ >= CSTART10 && In16_ <= CEND10) return true;
			return false;
		}

		/// <summary>利用可能文字範囲(11～20)に含まれるかを判定する</summary>
		/// <param name="In16_">判定する１６進数</param>
		/// <returns>範囲内ならTRUE</returns>
		private static bool MojiCheck2(int In16_) {
			// Ranges 11–20 cover codes from 0x8281 to 0x84BE in ascending order, with gaps between
			// them. For example, 0x829B to 0x829E fall between ranges 11 and 12 and are rejected.
			if (In16_ >= CSTART11 && In16_ <= CEND11) return true;
			if (In16_ >= CSTART12 && In16_ <= CEND12) return true;
			if (In16_ >= CSTART13 && In16_ <= CEND13) return true;
			if (In16_ >= CSTART14 && In16_ <= CEND14) return true;
			if (In16_ >= CSTART15 && In16_ <= CEND15) return true;
			if (In16_ >= CSTART16 && In16_ <= CEND16) return true;
			if (In16_ >= CSTART17 && In16_ <= CEND17) return true;
			if (In16_ >= CSTART18 && In16_ <= CEND18) return true;
			if (In16_ >= CSTART19 && In16_ <= CEND19) return true;
			if (In16_ >= CSTART20 && In16_ <= CEND20) return true;
			return false;
		}

		/// <summary>利用可能文字範囲(21～30)に含まれるかを判定する</summary>
		/// <param name="In16_">判定する１６進数</param>
		/// <returns>範囲内ならTRUE</returns>
		private static bool MojiCheck3(int In16_) {
			// Ranges 21–30 run from 0x889F to 0x8D7E. Lead value 0x88 has only the upper range
			// 0x889F–0x88FC, while 0x89 through 0x8C each have a 0x40–0x7E and a 0x80–0xFC range,
			// so 0x8840 is rejected and 0x8940 passes.
			if (In16_ >= CSTART21 && In16_ <= CEND21) return true;
			if (In16_ >= CSTART22 && In16_ <= CEND22) return true;
			if (In16_ >= CSTART23 && In16_ <= CEND23) return true;
			if (In16_ >= CSTART24 && In16_ <= CEND24) return true;
			if (In16_ >= CSTART25 && In16_ <= CEND25) return true;
			if (In16_ >= CSTART26 && In16_ <= CEND26) return true;
			if (In16_ >= CSTART27 && In16_ <= CEND27) return true;
			if (In16_ >= CSTART28 && In16_ <= CEND28) return true;
			if (In16_ >= CSTART29 && In16_ <= CEND29) return true;
			if (In16_ >= CSTART30 && In16_ <= CEND30) return true;
			return false;
		}

		/// <summary>利用可能文字範囲(31～40)に含まれるかを判定する</summary>
		/// <param name="In16_">判定する１６進数</param>
		/// <returns>範囲内ならTRUE</returns>
		private static bool MojiCheck4(int In16_) {
			// Ranges 31–40 cover 0x8D80 to 0x927E as alternating lower and upper halves of each
			// lead value. A low byte above 0xFC, such as in 0x8EFD, is outside both halves.
			if (In16_ >= CSTART31 && In16_ <= CEND31) return true;
			if (In16_ >= CSTART32 && In16_ <= CEND32) return true;
			if (In16_ >= CSTART33 && In16_ <= CEND33) return true;
			if (In16_ >= CSTART34 && In16_ <= CEND34) return true;
			if (In16_ >= CSTART35 && In16_ <= CEND35) return true;
			if (In16_ >= CSTART36 && In16_ <= CEND36) return true;
			if (In16_ >= CSTART37 && In16_ <= CEND37) return true;
			if (In16_ >= CSTART38 && In16_ <= CEND38) return true;
			if (In16_ >= CSTART39 && In16_ <= CEND39) return true;
			if (In16_ >= CSTART40 && In16_ <= CEND40) return true;
			return false;
		}

		/// <summary>利用可能文字範囲(41～50)に含まれるかを判定する</summary>
		/// <param name="In16_">判定する１６進数</param>
		/// <returns>範囲内ならTRUE</returns>
		private static bool MojiCheck5(int In16_) {
			// Ranges 41–50 continue the same pattern from 0x9280 to 0x977E, two ranges per lead
			// value.
			if (In16_ >= CSTART41 && In16_ <= CEND41) return true;
			if (In16_ >= CSTART42 && In16_ <= CEND42) return true;
			if (In16_ >= CSTART43 && In16_ <= CEND43) return true;
			if (In16_ >= CSTART44 && In16_ <= CEND44) return true;
			if (In16_ >= CSTART45 && In16_ <= CEND45) return true;
			if (In16_ >= CSTART46 && In16_ <= CEND46) return true;
			if (In16_ >= CSTART47 && In16_ <= CEND47) return true;
			if (In16_ >= CSTART48 && In16_ <= CEND48) return true;
			if (In16_ >= CSTART49 && In16_ <= CEND49) return true;
			if (In16_ >= CSTART50 && In16_ <= CEND50) return true;
			return false;
		}

		/// <summary>利用可能文字範囲(51～60)に含まれるかを判定する</summary>
		/// <param name="In16_">判定する１６進数</param>
		/// <returns>範囲内ならTRUE</returns>
		private static bool MojiCheck6(int In16_) {
			// Ranges 51–60 cover 0x9780 to 0x9BFC but break the pattern. Lead 0x98 stops at 0x9872
			// and resumes at 0x989F, and lead 0x99 skips 0x99EB, which lies between range 55
			// (ending 0x99EA) and range 56 (starting 0x99EC).
			if (In16_ >= CSTART51 && In16_ <= CEND51) return true;
			if (In16_ >= CSTART52 && In16_ <= CEND52) return true;
			if (In16_ >= CSTART53 && In16_ <= CEND53) return true;
			if (In16_ >= CSTART54 && In16_ <= CEND54) return true;
			if (In16_ >= CSTART55 && In16_ <= CEND55) return true;
			if (In16_ >= CSTART56 && In16_ <= CEND56) return true;
			if (In16_ >= CSTART57 && In16_ <= CEND57) return true;
			if (In16_ >= CSTART58 && In16_ <= CEND58) return true;
			if (In16_ >= CSTART59 && In16_ <= CEND59) return true;
			if (In16_ >= CSTART60 && In16_ <= CEND60) return true;
			return false;
		}

		/// <summary>利用可能文字範囲(61～70)に含まれるかを判定する</summary>
		/// <param name="In16_">判定する１６進数</param>
		/// <returns>範囲内ならTRUE</returns>
		private static bool MojiCheck7(int In16_) {
			// Ranges 61–70 cover 0x9C40 to 0x9FFC and then 0xE040 to 0xE0FC. Codes from 0x9FFD up
			// to 0xE03F are in no range.
			if (In16_ >= CSTART61 && In16_ <= CEND61) return true;
			if (In16_ >= CSTART62 && In16_ <= CEND62) return true;
			if (In16_ >= CSTART63 && In16_ <= CEND63) return true;
			if (In16_ >= CSTART64 && In16_ <= CEND64) return true;
			if (In16_ >= CSTART65 && In16_ <= CEND65) return true;
			if (In16_ >= CSTART66 && In16_ <= CEND66) return true;
			if (In16_ >= CSTART67 && In16_ <= CEND67) return true;
			if (In16_ >= CSTART68 && In16_ <= CEND68) return true;
			if (In16_ >= CSTART69 && In16_ <= CEND69) return true;
			if (In16_ >= CSTART70 && In16_ <= CEND70) return true;
			return false;
		}

		/// <summary>利用可能文字範囲(71～80)に含まれるかを判定する</summary>
		/// <param name="In16_">判定する１６進数</param>
		/// <returns>範囲内ならTRUE</returns>
		private static bool MojiCheck8(int In16_) {
			// Ranges 71–80 cover 0xE140 to 0xE5FC, two halves per lead value.
			if (In16_ >= CSTART71 && In16_ <= CEND71) return true;
			if (In16_ >= CSTART72 && In16_ <= CEND72) return true;
			if (In16_ >= CSTART73 && In16_ <= CEND73) return true;
			if (In16_ >= CSTART74 && In16_ <= CEND74) return true;
			if (In16_ >= CSTART75 && In16_ <= CEND75) return true;
			if (In16_ >= CSTART76 && In16_ <= CEND76) return true;
			if (In16_ >= CSTART77 && In16_ <= CEND77) return true;
			if (In16_ >= CSTART78 && In16_ <= CEND78) return true;
			if (In16_ >= CSTART79 && In16_ <= CEND79) return true;
			if (In16_ >= CSTART80 && In16_ <= CEND80) return true;
			return false;
		}

		/// <summary>利用可能文字範囲(81～91)に含まれるかを判定する</summary>
		/// <param name="In16_">判定する１６進数</param>
		/// <returns>範囲内ならTRUE</returns>
		private static bool MojiCheck9(int In16_) {
			// Range 90 ends at 0xEAA4, so 0xEAA5 and every higher code are rejected. That includes
			// 0xFA40–0xFA49, which ExecCov accepts only through MojiCheck_Conv's table.
			if (In16_ >= CSTART81 && In16_ <= CEND81) return true;
			if (In16_ >= CSTART82 && In16_ <= CEND82) return true;
			if (In16_ >= CSTART83 && In16_ <= CEND83) return true;
			if (In16_ >= CSTART84 && In16_ <= CEND84) return true;
			if (In16_ >= CSTART85 && In16_ <= CEND85) return true;
			if (In16_ >= CSTART86 && In16_ <= CEND86) return true;
			if (In16_ >= CSTART87 && In16_ <= CEND87) return true;
			if (In16_ >= CSTART88 && In16_ <= CEND88) return true;
			if (In16_ >= CSTART89 && In16_ <= CEND89) return true;
			if (In16_ >= CSTART90 && In16_ <= CEND90) return true;
			// Range 91 is a single-byte band, 0xA1–0xDF. It is tested last even though it is
			// numerically lower than every range except range 1, and it does not overlap any other
			// range.
			if (In16_ >= CSTART91 && In16_ <= CEND91) return true;
			return false;
		}
		#endregion
	}
}
