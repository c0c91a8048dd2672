/*
 * Describes a print document as a list of DrawClass sheets. It also provides a helper that counts
 * data rows up to the last one with a value, and loads the form list embedded in a print-data
 * assembly. PrintData.List reads the XML resource once per assembly path and caches the result,
 * including an empty list when no resource exists. Sheet and Sheets are worked out after all
 * entries are read, by grouping IDs on the text before the first underscore. Find looks an ID up
 * in that list and otherwise builds a default entry from the ID.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 1つの印刷文書。製品の派生クラスがコンストラクタで DrawClass(帳票の1枚)を drawClasses に並べる。
    /// </summary>
    public class PrintClass
    {
        /// <summary>
        /// Filled by constructors of derived classes. DocumentName casts element 0, so only
        /// DrawClass instances belong here.
        /// </summary>
        protected ArrayList drawClasses = new ArrayList();

        public PrintClass(string id_, DataManager dm_)
        {
            ID = id_;
        }

        public PrintClass(string id_, DataSet ds_)
        {
            ID = id_;
        }

        /// <summary>帳票ID</summary>
        public string ID { get; protected set; }

        /// <summary>DrawClass の並び</summary>
        public ArrayList DrawClasses { get { return drawClasses; } }

        /// <summary>文書名(先頭の DrawClass の帳票名)</summary>
        public string DocumentName { get { return drawClasses.Count == 0 ? ID : ((DrawClass)drawClasses[0]).DocumentName; } }
    }

    /// <summary>印刷の共通処理</summary>
    public static class PrintUtility
    {
        /// <summary>VIEWIDX 順で、値(空文字・ゼロ以外)のある C 列を持つ最後の行までの行数</summary>
        public static int RecordCount(DataTable table_, string filter_)
        {
            // Takes the rows matching filter_, ordered by VIEWIDX; the count follows this order,
            // not the table's own.
            DataRow[] rows = table_.Select(filter_, "VIEWIDX");
            // Scans from the last row backward and returns at the first row that has a value.
            // Trailing empty rows are dropped, but empty rows between filled ones still count:
            // with five rows where only rows 1 and 3 have values, the result is 3. No matching
            // rows, or no values at all, gives 0.
            for (int i = rows.Length; i > 0; i--)
            {
                foreach (DataColumn column in table_.Columns)
                {
                    // Only columns whose names start with "C" are checked.
                    if (column.ColumnName.StartsWith("C") && HasValue(rows[i - 1][column])) return i;
                }
            }
            return 0;
        }

        internal static bool HasValue(object value_)
        {
            // null, DBNull, empty strings and false all count as no value.
            if (value_ == null || value_ is System.DBNull) return false;
            if (value_ is string) return ((string)value_).Length > 0;
            if (value_ is bool) return (bool)value_;
            decimal d;
            // Other values are turned into invariant text. Text that does not parse as a decimal
            // counts as a value, and a number counts only when it is not zero, so 0 and 0.00 give
            // false while a date gives true.
            return !decimal.TryParse(System.Convert.ToString(value_, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d) || d != 0;
        }
    }

    /// <summary>
    /// 帳票データ(印刷データDLL)の帳票一覧の1件。帳票のレイアウトは持たず(DrawClass が項目を並べる)、
    /// 印刷データDLL(プログラムと同じ所)に埋め込んだ「DLL名.xml」から区分・番号・名称・項目の表・項目・印刷対象・マイナンバー項目を読む。
    /// 同じ帳票の「ID_1」「ID_2」… は続きの用紙で、項目を用紙の数で分けて持つ。
    /// </summary>
    internal class PrintData
    {
        /// <summary>
        /// Keyed by the path string exactly as passed, so the same file given under two spellings
        /// is read twice.
        /// </summary>
        private static readonly Dictionary<string, List<PrintData>> cache = new Dictionary<string, List<PrintData>>();

        public string ID, Kubun = "", Group = "", Name, Table;
        /// <summary>
        /// Used when the XML gives no 対象 attribute.
        /// </summary>
        public int Target = PrintTarget.提出用 | PrintTarget.控用;
        public string[] MyNumber = new string[0];
        /// <summary>印刷する項目名の頭(空なら表の項目すべて)</summary>
        public string[] Fields = new string[0];
        /// <summary>同じ帳票の用紙の中の位置と用紙の数</summary>
        public int Sheet, Sheets = 1;

        /// <summary>帳票一覧(埋め込みがなければ空)</summary>
        public static List<PrintData> List(string printdll_)
        {
            string key = printdll_;
            List<PrintData> list;
            if (cache.TryGetValue(key, out list)) return list;
            list = new List<PrintData>();
            string name = Path.GetFileNameWithoutExtension(printdll_);
            // Loads the assembly by its file name without the extension and reads the resource
            // named after it. A load failure throws before anything is cached.
            using (Stream stream = Assembly.Load(name).GetManifestResourceStream(name + ".xml"))
            {
                if (stream != null)
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(stream);
                    foreach (XmlElement e in doc.DocumentElement.GetElementsByTagName("帳票"))
                    {
                        PrintData d = new PrintData { ID = e.GetAttribute("ID"), Kubun = e.GetAttribute("区分"), Group = e.GetAttribute("番号"), Name = e.GetAttribute("名称") };
                        // Without a 表 attribute the table is the ID up to the first underscore, so
                        // "K01000_1" uses K01000.
                        d.Table = e.HasAttribute("表") ? e.GetAttribute("表") : d.ID.Split('_')[0];
                        // int.Parse throws on a non-numeric 対象.
                        if (e.HasAttribute("対象")) d.Target = int.Parse(e.GetAttribute("対象"));
                        if (e.HasAttribute("マイナンバー")) d.MyNumber = e.GetAttribute("マイナンバー").Split(' ');
                        if (e.HasAttribute("項目")) d.Fields = e.GetAttribute("項目").Split(' ');
                        list.Add(d);
                    }
                }
            }
            // Runs after the whole list is read, so each entry sees all its sibling sheets. For
            // IDs A, A_1 and A_2, each gets Sheets 3 and Sheet 0, 1 and 2 in file order.
            foreach (PrintData d in list)
            {
                List<PrintData> sheets = list.FindAll(s => s.ID.Split('_')[0] == d.ID.Split('_')[0]);
                d.Sheet = sheets.IndexOf(d);
                d.Sheets = sheets.Count;
            }
            // Cached even when empty, so a missing resource is not searched for again.
            cache[key] = list;
            return list;
        }

        /// <summary>帳票ID の1件(一覧になければ ID を名称・表とする)</summary>
        public static PrintData Find(string printdll_, string id_)
        {
            // The default entry is not added to the cache and keeps the default target, Sheet 0
            // and Sheets 1.
            return List(printdll_).Find(d => d.ID == id_) ?? new PrintData { ID = id_, Name = id_, Table = id_.Split('_')[0] };
        }
    }
}
