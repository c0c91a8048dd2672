/*
 * Gives printing text helpers: expanding an era abbreviation or number to the era name, cutting
 * long strings from the front with an ellipsis, and wrapping the tax accountant's address into
 * lines measured in Shift_JIS bytes. GengoFromShort relies on GengoNo and GengoShortString from
 * the calculation helpers.
 */
using System.Text;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 印刷で使う共通処理
    /// </summary>
    public static partial class Utility
    {
        /// <summary>元号の略称("令"、"R")・番号を元号名("令和")にする。元号でなければそのまま</summary>
        public static string GengoFromShort(string short_)
        {
            int no;
            if (!int.TryParse(short_, out no)) no = GengoNo(short_);
            string name = GengoShortString(no);
            // GengoShortString returns "" for 0 or any number past 5. So "R" gives "令和", while "X"
            // or "9" come back unchanged.
            return name == "" ? short_ : name;
        }

        /// <summary>max_ 文字を超える文字列は末尾を残して先頭を "…" にする</summary>
        public static string GetEllipsisString(string value_, int max_)
        {
            // Keeps the last max_-1 characters, so the result is exactly max_ long: "ABCDEFGHIJ"
            // with max 5 gives "…GHIJ". max_ must be at least 1 when the string is longer than it.
            return value_ == null || value_.Length <= max_ ? value_ : "…" + value_.Substring(value_.Length - max_ + 1);
        }

        /// <summary>税理士の住所を1行 width_ バイト(Shift_JIS)までの行に分ける</summary>
        public static void ZeirishiAddressStringAdjust(ref OutRecClass outrec_, int width_)
        {
            Encoding sjis = Encoding.GetEncoding("Shift_JIS");
            System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
            string line = "";
            foreach (char c in outrec_.Text[0])
            {
                // Greedy wrap: a character that would push the line past width_ bytes starts a new
                // line. With width 10, five full-width characters of 2 bytes each fill a line, and
                // the sixth begins the next.
                if (sjis.GetByteCount(line + c) > width_)
                {
                    lines.Add(line);
                    line = "";
                }
                line += c;
            }
            // The last line is always added, so empty text still yields one empty line. Only
            // Text[0] is read, and the whole Text array is replaced.
            lines.Add(line);
            outrec_.Text = lines.ToArray();
        }
    }
}
