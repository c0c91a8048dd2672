/*
 * Holds shared calculation helpers: decimal rounding at a power-of-ten unit, division that
 * tolerates a zero divisor, era lookups, the field-attribute test, copying old-format data into
 * the current data set, and text-element and encoding checks. The era number is the common key:
 * Gengo values, GengoNames, GengoLetters and GengoFirstYears all use 1 for 明治 through 5 for 令和.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 元号(番号は 明治1 大正2 昭和3 平成4 令和5)
    /// </summary>
    public enum Gengo
    {
        /// <summary>
        /// These numbers index GengoNames, GengoLetters and GengoFirstYears, so all three must stay
        /// aligned with this enum.
        /// </summary>
        なし = 0, 明治 = 1, 大正 = 2, 昭和 = 3, 平成 = 4, 令和 = 5,
    }

    /// <summary>
    /// 計算・変換で使う共通処理
    /// </summary>
    public static partial class Utility
    {
        private static readonly string[] GengoNames = { "", "明治", "大正", "昭和", "平成", "令和" };
        /// <summary>
        /// Index 0 is a space, so each letter sits at its era number (M=1 … R=5).
        /// </summary>
        private const string GengoLetters = " MTSHR";

        #region 端数処理(digits_ が 0 以上なら 10^digits_ 単位、負なら小数以下 -digits_ 桁)

        /// <summary>切り捨て(0 に向かって)。RoundDown(123456, 2) = 123400、RoundDown(24.68, -1) = 24.6</summary>
        public static decimal RoundDown(this decimal value_, int digits_)
        {
            decimal unit = Unit(digits_);
            // Example: 123456 with digits 2 gives unit 100; 1234.56 truncates to 1234, and the
            // result is 123400. With -24.68 and digits -1, the result is -24.6, because Truncate
            // moves toward zero.
            return decimal.Truncate(value_ / unit) * unit;
        }

        /// <summary>切り上げ(0 から離れる向き)</summary>
        public static decimal RoundUp(decimal value_, int digits_)
        {
            decimal unit = Unit(digits_);
            decimal q = value_ / unit;
            decimal t = decimal.Truncate(q);
            // Any remainder moves one unit away from zero in the value's own sign. So 123456 at 2
            // gives 123500 and -123456 gives -123500; exact multiples stay as they are.
            return (t == q ? t : t + Math.Sign(q)) * unit;
        }

        /// <summary>四捨五入</summary>
        public static decimal Round(decimal value_, int digits_)
        {
            decimal unit = Unit(digits_);
            // Midpoints go away from zero, not to even as in Math.Round's default: 24.65 at -1
            // gives 24.7, and -24.65 gives -24.7.
            return Math.Round(value_ / unit, 0, MidpointRounding.AwayFromZero) * unit;
        }

        private static decimal Unit(int digits_)
        {
            decimal unit = 1m;
            // Builds 10^digits_ by repeated multiply or divide, which is exact in decimal: 0 gives
            // 1 and -2 gives 0.01. Keep digits_ within ±28, the range decimal can hold.
            for (int i = 0; i < Math.Abs(digits_); i++)
            {
                unit = digits_ > 0 ? unit * 10m : unit / 10m;
            }
            return unit;
        }

        #endregion

        /// <summary>負数を 0 にする</summary>
        public static decimal NegativeToZero(decimal value_)
        {
            return value_ < 0 ? 0 : value_;
        }

        /// <summary>割り算(割る数が 0 なら 0)</summary>
        public static decimal CalcDivision(decimal value_, decimal divisor_)
        {
            // A zero divisor yields 0 instead of throwing DivideByZeroException.
            return divisor_ == 0 ? 0 : value_ / divisor_;
        }

        #region 元号

        /// <summary>元号名・1文字略称・英字略称("令和"、"令"、"R")から元号番号を返す。不明は 0</summary>
        public static int GengoNo(string gengo_)
        {
            if (string.IsNullOrEmpty(gengo_)) return 0;
            string s = gengo_.Trim();
            for (int i = 1; i < GengoNames.Length; i++)
            {
                // Matches the full name, its first character, or its Latin letter in either case,
                // so "r" and " 令和 " both give 5. The loop starts at 1, so index 0 never matches.
                if (s == GengoNames[i] || s == GengoNames[i].Substring(0, 1) || s.ToUpperInvariant() == GengoLetters.Substring(i, 1))
                {
                    return i;
                }
            }
            return 0;
        }

        /// <summary>和暦の日付文字列("令和5年4月1日"、"R5.4.1" など)の元号</summary>
        public static Gengo GetGengo(string date_)
        {
            if (string.IsNullOrEmpty(date_)) return Gengo.なし;
            string s = date_.Trim();
            // Tries the first two characters as a full name, then the first character alone.
            // "令和5年4月1日" matches on "令和"; "R5.4.1" fails on "R5" and then matches on "R".
            int no = GengoNo(s.Length >= 2 ? s.Substring(0, 2) : s);
            // No match gives 0, which is Gengo.なし.
            return (Gengo)(no != 0 ? no : GengoNo(s.Substring(0, 1)));
        }

        /// <summary>元号番号から元号名("令和")。不明は ""</summary>
        public static string GengoShortString(int gengoNo_)
        {
            // Returns the full era name from GengoNames; 0, negatives and numbers past 5 give "".
            return gengoNo_ > 0 && gengoNo_ < GengoNames.Length ? GengoNames[gengoNo_] : "";
        }

        /// <summary>申告書で選べる元号の一覧。[i, 0] が表示名、[i, 1] が元号番号</summary>
        public static string[,] GetKyotuGengoShortList()
        {
            // Only 平成 and 令和 are offered: row 0 is {"平成","4"} and row 1 is {"令和","5"}, with the
            // number held as a string.
            return new string[,] { { GengoNames[4], "4" }, { GengoNames[5], "5" } };
        }

        #endregion

        /// <summary>属性が計算で値を書いてよいもの(手入力で修正済でない)か</summary>
        public static bool DataFieldInputCheck(byte attribute_)
        {
            // Only the Modified attribute blocks calculated values; every other value returns
            // true.
            return attribute_ != (byte)FieldAttribute.Modified;
        }

        /// <summary>項目の属性が計算で値を書いてよいもの(手入力で修正済でない)か</summary>
        public static bool DataFieldInputCheck(DataManager D, string fieldName_)
        {
            return DataFieldInputCheck((byte)D[fieldName_].A);
        }

        /// <summary>
        /// 旧形式で読み込んだデータ(oldT_、null なら D.OldT)を現在の T へ移す。
        /// 同名の表の同名の列だけを写し、型は T の列に合わせる。clearOld_ なら移した後 OldT を空にする。
        /// </summary>
        public static bool MoveToNewDB(DataManager D, DataSet oldT_, bool clearOld_)
        {
            // An explicit oldT_ wins. When both it and D.OldT are null, the loop below throws
            // inside the try and the method returns false.
            DataSet oldT = oldT_ ?? D.OldT;
            bool invoke = D.InvokeEvent;
            // Events are turned off for the bulk copy and restored to their earlier state in
            // finally, even when the copy fails.
            D.InvokeEvent = false;
            try
            {
                foreach (DataTable oldTable in oldT.Tables)
                {
                    DataTable table = D.T.Tables[oldTable.TableName];
                    // Tables that do not exist in T are skipped.
                    if (table == null) continue;
                    foreach (DataRow oldRow in oldTable.Rows)
                    {
                        // Reading a deleted row's values would throw, so such rows are skipped.
                        if (oldRow.RowState == DataRowState.Deleted) continue;
                        DataRow row = table.NewRow();
                        foreach (DataColumn oldColumn in oldTable.Columns)
                        {
                            DataColumn column = table.Columns[oldColumn.ColumnName];
                            object value = oldRow[oldColumn];
                            // Columns missing from the new table, and null values, are left at the
                            // new row's defaults.
                            if (column == null || value == DBNull.Value) continue;
                            row[column] = DataItem.ToColumnValue(column, value);
                        }
                        // Rows are appended to what T already holds. A constraint failure or any
                        // other exception ends the copy with false, and rows already added stay.
                        table.Rows.Add(row);
                    }
                }
                if (clearOld_)
                {
                    // The old data is cleared only after every row has been copied without an
                    // exception.
                    oldT.Reset();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                D.InvokeEvent = invoke;
            }
        }

        /// <summary>文字列を利用者から見た1文字ずつ(サロゲートペア・結合文字はまとめて)に分ける</summary>
        public static List<string> GetUnicodeStringList(string value_)
        {
            List<string> list = new List<string>();
            // Text elements keep surrogate pairs and combining sequences whole, so a character
            // outside the BMP counts once though it takes two UTF-16 chars. Null gives an empty
            // list.
            TextElementEnumerator e = StringInfo.GetTextElementEnumerator(value_ ?? "");
            while (e.MoveNext())
            {
                list.Add(e.GetTextElement());
            }
            return list;
        }

        /// <summary>文字列が指定の文字コードに置き換えなしで変換できるか。できればそのバイト列を返す</summary>
        public static bool IsConvertEncoding(string value_, string encodingName_, out byte[] bytes_)
        {
            // Exception fallbacks make an unmappable character throw instead of becoming a
            // replacement character. An unknown encoding name throws here, outside the try.
            Encoding encoding = Encoding.GetEncoding(encodingName_, EncoderFallback.ExceptionFallback, DecoderFallback.ExceptionFallback);
            try
            {
                bytes_ = encoding.GetBytes(value_);
                return true;
            }
            catch (EncoderFallbackException)
            {
                bytes_ = null;
                return false;
            }
        }
    }
}
