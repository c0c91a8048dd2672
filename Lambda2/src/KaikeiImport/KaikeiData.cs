/*
 * Models an accounting data file and the filters that decide which files the list shows.
 * KaikeiData loads the XML once and caches, by local name, the index entries under the root's it
 * element and the children of the product element. FilterDetailKaikei tests one index entry.
 * FilterItemKaikei requires every enabled detail plus an optional product check, and
 * SystemFilterKaikei applies only the selected item. KaikeiUtility.InputCheck fits an imported
 * value to a cell's numeric or byte-length limits.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Xml;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Lambda.KaikeiImport
{
    /// <summary>
    /// 会計データのファイル(XML)。ルートの下の it に索引の項目(version、name、kind、start_date_ad、end_date_ad …)、
    /// 製品ごとの要素(消費税は shohi)に 項目ID を要素名・値を内容とした数字などを持つ。
    /// </summary>
    public class KaikeiData
    {
        private readonly Dictionary<string, string> itItems = new Dictionary<string, string>();

        /// <summary>ファイルを読む</summary>
        /// <param name="filePath_">ファイル</param>
        /// <param name="product_">製品の要素名(shohi)</param>
        public KaikeiData(string filePath_, string product_)
        {
            this.FilePath = filePath_;
            this.ItProductItems = new Dictionary<string, string>();
            XmlDocument doc = new XmlDocument();
            // With no resolver, external references in the file are not fetched. A malformed file
            // makes Load throw, and the list treats that file as unreadable.
            doc.XmlResolver = null;
            doc.Load(filePath_);
            // Only direct children of an it element under the root count; a repeated name keeps
            // the last value.
            foreach (XmlNode node in doc.SelectNodes("/*/it/*"))
            {
                this.itItems[node.LocalName] = node.InnerText;
            }
            // Product elements are searched at any depth, and the children of every match are
            // merged into one dictionary.
            foreach (XmlNode node in doc.SelectNodes("//" + product_ + "/*"))
            {
                this.ItProductItems[node.LocalName] = node.InnerText;
            }
        }

        /// <summary>ファイル</summary>
        public string FilePath { get; private set; }

        /// <summary>製品の項目(項目ID、値)</summary>
        public Dictionary<string, string> ItProductItems { get; private set; }

        /// <summary>索引の項目(ないときは "")</summary>
        public string ItItem(string name_)
        {
            string value;
            return this.itItems.TryGetValue(name_, out value) ? value : "";
        }

        /// <summary>データのバージョン(読めないときは 0)</summary>
        public decimal Version
        {
            get
            {
                decimal version;
                // The invariant culture makes "2.10" read as 2.10 whatever the user's locale;
                // empty or non-numeric text gives 0.
                return decimal.TryParse(this.ItItem("version"), NumberStyles.Number, CultureInfo.InvariantCulture, out version) ? version : 0m;
            }
        }
    }

    /// <summary>絞込条件の値の型</summary>
    public enum FilterDataTypeKaikei
    {
        String,
        Int,
    }

    /// <summary>文字列の絞込条件の比べ方(AutoCheck: 日付なら日付として、ほかは文字列として同じか)</summary>
    public enum StringFilterTypeKaikei
    {
        AutoCheck,
    }

    /// <summary>絞込条件の1つ(索引の項目 ITTagName の値で)</summary>
    public class FilterDetailKaikei
    {
        public bool Enabled { get; set; }
        public FilterDataTypeKaikei DataType { get; set; }
        public StringFilterTypeKaikei FilterType { get; set; }
        public string ITTagName { get; set; }
        public string CheckString { get; set; }
        public int IntMin { get; set; }
        public int IntMax { get; set; }

        /// <summary>会計データが条件に合うか</summary>
        public bool IsMatch(KaikeiData data_)
        {
            string value = data_.ItItem(this.ITTagName);
            if (this.DataType == FilterDataTypeKaikei.Int)
            {
                int i;
                // The range is inclusive: with IntMin 2020 and IntMax 2021, "2021" matches, while
                // "" or "abc" does not.
                return int.TryParse(value, out i) && this.IntMin <= i && i <= this.IntMax;
            }
            DateTime d1, d2;
            // When both texts read as dates they are compared as dates, so "2021/04/01" and
            // "2021-04-01" match. Otherwise the exact strings must be equal.
            if (DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out d1)
                && DateTime.TryParse(this.CheckString, CultureInfo.InvariantCulture, DateTimeStyles.None, out d2))
            {
                return d1 == d2;
            }
            return value == this.CheckString;
        }
    }

    /// <summary>絞込条件(有効な条件すべてと AddCheck に合う会計データを残す)</summary>
    public class FilterItemKaikei
    {
        /// <summary>製品の追加の条件</summary>
        public delegate bool InvokeAddCheck(KaikeiData kaikeiData_);

        public event InvokeAddCheck AddCheck;

        public List<FilterDetailKaikei> FilterDetails { get; private set; }

        public FilterItemKaikei()
        {
            this.FilterDetails = new List<FilterDetailKaikei>();
        }

        /// <summary>会計データが条件に合うか</summary>
        public bool IsMatch(KaikeiData data_)
        {
            // Disabled details are ignored, so an empty or all-disabled list passes and only
            // AddCheck decides.
            if (this.FilterDetails.Exists(d => d.Enabled && !d.IsMatch(data_))) return false;
            return this.AddCheck == null || this.AddCheck(data_);
        }
    }

    /// <summary>一覧の絞込(選んだ条件で絞り込む)</summary>
    public class SystemFilterKaikei
    {
        public List<FilterItemKaikei> FilterItems { get; private set; }

        /// <summary>選んでいる条件</summary>
        public FilterItemKaikei SelectedItem { get; private set; }

        public SystemFilterKaikei()
        {
            this.FilterItems = new List<FilterItemKaikei>();
        }

        /// <summary>条件を選ぶ</summary>
        public void Select(FilterItemKaikei filterItem_)
        {
            this.SelectedItem = filterItem_;
        }

        /// <summary>会計データが選んでいる条件に合うか(選んでいなければ合う)</summary>
        public bool IsMatch(KaikeiData data_)
        {
            // A null selection, or one no longer in FilterItems, filters nothing and lets every
            // file through.
            return this.SelectedItem == null || !this.FilterItems.Contains(this.SelectedItem) || this.SelectedItem.IsMatch(data_);
        }
    }

    /// <summary>会計データの読込の共通処理</summary>
    public static class KaikeiUtility
    {
        /// <summary>
        /// 値をセルに入る形にする。数値のセルは数値でなければ ""、整数部が MaxInt 桁を超えれば ""。
        /// 文字のセルは MaxInt × 行数 バイト(Shift-JIS)までに切る。
        /// </summary>
        public static string InputCheck(string value_, Cell cell_)
        {
            string value = (value_ ?? "").Trim();
            if (cell_.ValueType == Controls.ValueType.Number)
            {
                decimal d;
                // Thousands commas are removed first, so "1,234" is accepted as 1234.
                if (!decimal.TryParse(value.Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out d)) return "";
                string digits = decimal.Truncate(Math.Abs(d)).ToString(CultureInfo.InvariantCulture);
                // Example: "-12,345.6" has integer digits "12345" (5 of them), so MaxInt 4 returns
                // "" and MaxInt 5 returns "-12345.6". MaxInt 0 sets no limit.
                return cell_.MaxInt > 0 && digits.Length > cell_.MaxInt ? "" : d.ToString(CultureInfo.InvariantCulture);
            }
            // Byte budget for text: MaxInt 10 with MaxLine 2 allows 20 Shift-JIS bytes, and a
            // MaxLine below 1 counts as one line.
            int max = cell_.MaxInt * Math.Max(1, (int)cell_.MaxLine);
            Encoding sjis = Encoding.GetEncoding("shift_jis");
            while (max > 0 && sjis.GetByteCount(value) > max) value = value.Substring(0, value.Length - 1);
            return value;
        }
    }
}
