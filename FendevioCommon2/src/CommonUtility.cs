/*
 * Holds small shared helpers: an enum of era short names and a converter from a year number to era
 * text.
 */
namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>
    /// 製品共通の小さな補助処理
    /// </summary>
    public static partial class CommonUtility
    {
        /// <summary>
        /// 元号の略称(名前がそのまま項目に書かれる)
        /// </summary>
        public enum GengoShort
        {
            /// <summary>令和</summary>
            令和 = 5,
            /// <summary>令和(英字略称)</summary>
            R = 15,
        }

        /// <summary>
        /// 版(平成換算の年)を表示用の和暦年にする。"35" → "令和5"、"31" → "令和元"、"30" → "平成30"
        /// </summary>
        public static string GetBanString(string nendo_, ProductType productType_)
        {
            // int.Parse throws on empty or non-numeric text.
            int ban = int.Parse(nendo_);
            // Below 31 the number is kept as a 平成 year; 31 becomes 元, and larger values subtract
            // 30, so "40" gives "令和10".
            if (ban < 31)
            {
                return "平成" + ban;
            }
            return "令和" + (ban == 31 ? "元" : (ban - 30).ToString());
        }
    }
}
