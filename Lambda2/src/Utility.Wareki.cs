/*
 * Converts a numeric era date into a Gregorian DateTime from each era's first year.
 */
using System;

namespace Hand.Fendevio.Lambda
{
    public static partial class Utility
    {
        /// <summary>元号の元年の西暦(元号番号の順、明治1 … 令和5)</summary>
        private static readonly int[] GengoFirstYears = { 0, 1868, 1912, 1926, 1989, 2019 };

        /// <summary>和暦(元号番号・年・月・日)を日付にする。元号が不明か日付が正しくなければ例外</summary>
        public static DateTime WarekiToDateTime(int gengoNo_, int yy_, int mm_, int dd_)
        {
            // The year is first year + yy - 1; for example, 平成31 = 1989 + 30 = 2019. Era end dates
            // are not checked.
            return new DateTime(GengoFirstYears[gengoNo_] + yy_ - 1, mm_, dd_);
        }
    }
}
