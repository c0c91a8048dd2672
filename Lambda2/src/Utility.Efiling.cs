/*
 * Turns Japanese era dates into DateTime values. The string overload resolves the era and parses
 * the numbers, then hands them to the numeric overload. The cloud check wraps that call, so a
 * blank date passes and a bad date returns false.
 */
using System;

namespace Hand.Fendevio.Lambda
{
    /// <summary>和暦の日付(会計データの読込と電子申告データの作成で使う)</summary>
    public static partial class Utility
    {
        /// <summary>和暦(元号は名前・略称・番号)の年月日を日付にする。正しくない日付は例外</summary>
        public static DateTime WarekiToDateTime(string gengo_, string yy_, string mm_, string dd_)
        {
            int no;
            // A numeric code such as "5" is used as is; anything else goes through GengoNo. For
            // example, ("R","5","4","1") gives era 5 and then 2023-04-01.
            if (!int.TryParse(gengo_, out no)) no = GengoNo(gengo_);
            // Era 0 and unknown names are refused here. A non-numeric year, month or day makes
            // int.Parse throw FormatException.
            if (no <= 0) throw new FormatException("元号が正しくありません: " + gengo_);
            return WarekiToDateTime(no, int.Parse(yy_), int.Parse(mm_), int.Parse(dd_));
        }

        /// <summary>
        /// クラウドに送る生年月日の確認。年月日がすべて未入力なら date_ は MinValue で true、正しい日付ならその日付で true、
        /// 正しくなければ false
        /// </summary>
        public static bool WarekiCloudCheck(string gengo_, int yy_, int mm_, int dd_, out DateTime date_)
        {
            date_ = DateTime.MinValue;
            // All three zero means the date was not entered. A partial zero, such as month 0,
            // fails inside DateTime and returns false with date_ left at MinValue.
            if (yy_ == 0 && mm_ == 0 && dd_ == 0) return true;
            try
            {
                date_ = WarekiToDateTime(gengo_, yy_.ToString(), mm_.ToString(), dd_.ToString());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
