/*
 * Filters FendevioData records in a data list by their header items. A FilterDetail tests one
 * ItItems value, either as text or as an integer range. A FilterItem passes only when every detail
 * and every AddCheck handler passes. A SystemFilter applies whichever FilterItem is currently
 * selected, and Select raises Changed so the list can filter again. With nothing selected, every
 * record passes.
 */
using System;
using System.Collections.Generic;

namespace Hand.Fendevio.Lambda
{
    /// <summary>絞り込みの値の種類(INT は数値の範囲 IntMin～IntMax)</summary>
    public enum FilterDataType { STR, INT }

    /// <summary>文字の絞り込み方(IN は CheckString を "|" で区切ったどれか)</summary>
    public enum StringFilterType { EQUAL, IN }

    /// <summary>
    /// 絞り込みの条件1つ。ITTagName の見出し項目(FendevioData.ItItems)を調べる
    /// </summary>
    public class FilterDetail
    {
        public bool Enabled { get; set; } = true;
        public FilterDataType DataType { get; set; }
        public StringFilterType FilterType { get; set; }
        public string ITTagName { get; set; } = "";
        public string CheckString { get; set; } = "";
        /// <summary>
        /// The defaults cover the whole int range, so an INT detail with no bounds set only
        /// requires the value to parse.
        /// </summary>
        public int IntMin { get; set; } = int.MinValue;
        public int IntMax { get; set; } = int.MaxValue;

        /// <summary>data_ が条件に合うか(Enabled でなければ合う)</summary>
        public bool Check(FendevioData data_)
        {
            if (!this.Enabled) return true;
            string value = data_.ItItems[this.ITTagName];
            if (this.DataType == FilterDataType.INT)
            {
                int number;
                // A value that is not an integer, including an empty one, fails even when the
                // range is unbounded.
                return int.TryParse(value, out number) && this.IntMin <= number && number <= this.IntMax;
            }
            if (this.FilterType == StringFilterType.IN)
            {
                // Split keeps empty entries, so a CheckString such as "A||B" also matches an empty
                // value.
                return Array.IndexOf(this.CheckString.Split('|'), value) >= 0;
            }
            // EQUAL is an exact, case-sensitive comparison.
            return value == this.CheckString;
        }
    }

    /// <summary>
    /// 絞り込み1つ。FilterDetails のすべてと AddCheck のすべてに合うものを残す
    /// </summary>
    public class FilterItem
    {
        public delegate bool InvokeAddCheck(FendevioData fendevioData_);

        /// <summary>条件では表せない確認</summary>
        public event InvokeAddCheck AddCheck;

        public string Name { get; set; } = "";

        public List<FilterDetail> FilterDetails { get; } = new List<FilterDetail>();

        public bool Check(FendevioData data_)
        {
            // TrueForAll is true on an empty list, so a FilterItem with no details passes on its
            // AddCheck handlers alone.
            if (!this.FilterDetails.TrueForAll(d => d.Check(data_))) return false;
            if (this.AddCheck == null) return true;
            // Each handler is called on its own so that any false result stops the check; invoking
            // the event directly would return only the last handler's result.
            foreach (InvokeAddCheck check in this.AddCheck.GetInvocationList())
            {
                if (!check(data_)) return false;
            }
            return true;
        }
    }

    /// <summary>
    /// データ一覧のシステムの絞り込み。選んだ1つ(Select)で絞り込む
    /// </summary>
    public class SystemFilter
    {
        /// <summary>選んだ絞り込みが変わった</summary>
        public event EventHandler Changed;

        public List<FilterItem> FilterItems { get; } = new List<FilterItem>();

        /// <summary>選んでいる絞り込み(null なら絞り込まない)</summary>
        public FilterItem Selected { get; private set; }

        public void Select(FilterItem filterItem_)
        {
            this.Selected = filterItem_;
            // Raised even when the same item is selected again.
            if (this.Changed != null) this.Changed(this, EventArgs.Empty);
        }

        public bool Check(FendevioData data_)
        {
            return this.Selected == null || this.Selected.Check(data_);
        }
    }
}
