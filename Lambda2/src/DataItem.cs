/*
 * Gives access to one field of a DataManager data set by name. Each read looks up the column
 * through DataManager.FindColumn and that table's single row through DataManager.FormRow, so a
 * DataItem holds no value of its own and always sees the current data. Each write goes through
 * SetValue: it converts the input to the column type with ToColumnValue, stores it only when it
 * differs, and asks the manager to raise ValueChanged. DataManager also uses the static converters
 * ToDecimal and ToText to judge whether a value is present.
 */
using System;
using System.Data;
using System.Globalization;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// DataManager の1項目。値を金額(C)・整数(I)・文字列(S)・実数(D)で読み書きし、属性(A)を持つ。
    /// 空の値は 0 / "" として読む。C・I・S の書き込みは値が変わったとき、SC は常に変更イベントを起こす。
    /// SS は文字列から値だけを書き、イベントを起こさない。
    /// </summary>
    public class DataItem
    {
        private readonly DataManager dataManager;
        private readonly string fieldName;

        /// <summary>
        /// Only the DataManager indexers create instances, and each access makes a new one.
        /// </summary>
        internal DataItem(DataManager dataManager_, string fieldName_)
        {
            this.dataManager = dataManager_;
            this.fieldName = fieldName_;
        }

        /// <summary>金額</summary>
        public decimal C
        {
            // An empty or missing field reads as 0. A string value that does not parse in the
            // invariant culture also reads as 0.
            get { return ToDecimal(this.Value); }
            set { this.SetValue(value, false, true); }
        }

        /// <summary>整数(コード・フラグ)</summary>
        public int I
        {
            // Truncates toward zero, so 2.9 reads as 2 and -2.9 as -2. A value beyond the int
            // range throws OverflowException on the cast.
            get { return (int)decimal.Truncate(this.C); }
            set { this.SetValue(value, false, true); }
        }

        /// <summary>文字列</summary>
        public string S
        {
            get { return ToText(this.Value); }
            set { this.SetValue(value, false, true); }
        }

        /// <summary>文字列から値だけを書く(変更イベントなし)</summary>
        public string SS
        {
            // raise_ false suppresses only ValueChanged. The write still fires the table's own
            // ColumnChanged, so Modified can still be set through the handlers TrackChanges hooks.
            set { this.SetValue(value, false, false); }
        }

        /// <summary>文字列から書き、値が同じでも変更イベントを起こす</summary>
        public string SC
        {
            // force_ raises ValueChanged even when the stored value is unchanged.
            set { this.SetValue(value, true, true); }
        }

        /// <summary>実数</summary>
        public double D
        {
            get
            {
                object v = this.Value;
                // Text is parsed as floating point with exponents allowed, so "1.5e3" reads as
                // 1500. Unparsable text reads as 0.
                if (v is string)
                {
                    double d;
                    return double.TryParse((string)v, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0d;
                }
                // Other types go through decimal, so a value beyond the decimal range throws.
                return (double)ToDecimal(v);
            }
        }

        /// <summary>属性</summary>
        public FieldAttribute A
        {
            get
            {
                // The attribute is a byte column named "A_" plus the field name, found with the
                // same lookup as the value.
                DataColumn column = this.dataManager.FindColumn("A_" + this.fieldName);
                DataRow row = column == null ? null : DataManager.FormRow(column.Table, false);
                // A missing column, a missing row or a null cell all read as
                // FieldAttribute.Normal.
                return row == null || row[column] == DBNull.Value ? FieldAttribute.Normal : (FieldAttribute)Convert.ToByte(row[column]);
            }
            set
            {
                DataColumn column = this.dataManager.FindColumn("A_" + this.fieldName);
                if (column == null)
                {
                    // 属性列を持たない項目には、項目と同じ表に属性列を足す
                    DataColumn valueColumn = this.Column(true);
                    // Column(true) throws ArgumentException when the value field itself does not
                    // exist, so an attribute column is added only for a known field.
                    column = valueColumn.Table.Columns.Add("A_" + this.fieldName, typeof(byte));
                }
                // Creates the form row if the table has none yet.
                DataManager.FormRow(column.Table, true)[column] = (byte)value;
            }
        }

        /// <summary>
        /// With mustExist_ false a missing field yields null, which readers turn into an empty
        /// value. Writers pass true, so an unknown name throws.
        /// </summary>
        private DataColumn Column(bool mustExist_)
        {
            DataColumn column = this.dataManager.FindColumn(this.fieldName);
            if (column == null && mustExist_)
            {
                throw new ArgumentException("項目がありません: " + this.fieldName);
            }
            return column;
        }

        private object Value
        {
            get
            {
                DataColumn column = this.Column(false);
                DataRow row = column == null ? null : DataManager.FormRow(column.Table, false);
                // DBNull when the field or its row is missing, so readers return 0 or "".
                return row == null ? DBNull.Value : row[column];
            }
        }

        private void SetValue(object value_, bool force_, bool raise_)
        {
            DataColumn column = this.Column(true);
            // The row is created before the comparison, so the first write to a form adds its row
            // even when the new value is empty.
            DataRow row = DataManager.FormRow(column.Table, true);
            object newValue = ToColumnValue(column, value_);
            // Compares the converted value, so writing "100" to a decimal column that already
            // holds 100 counts as unchanged and is neither stored nor reported.
            bool changed = !object.Equals(row[column], newValue);
            if (changed)
            {
                row[column] = newValue;
            }
            // Even when raised here, RaiseValueChanged still drops the event while InvokeEvent is
            // false or another ValueChanged is running.
            if (raise_ && (changed || force_))
            {
                this.dataManager.RaiseValueChanged(this, new DataItemEventArgs(this.fieldName));
            }
        }

        /// <summary>値を列の型にする。空文字列・null は DBNull(文字列の列では "")</summary>
        internal static object ToColumnValue(DataColumn column_, object value_)
        {
            if (value_ == null || value_ == DBNull.Value)
            {
                return DBNull.Value;
            }
            Type type = column_.DataType;
            if (type == typeof(string))
            {
                // String columns take the text as ToText gives it, so an empty string is stored as
                // "" rather than DBNull.
                return ToText(value_);
            }
            if (value_ is string)
            {
                string s = ((string)value_).Trim();
                // Blank or whitespace-only text clears a non-string column.
                if (s.Length == 0) return DBNull.Value;
                // Only "1" or "true" (in any case) gives true; all other text gives false.
                if (type == typeof(bool)) return s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
                decimal d;
                // The invariant culture is tried first, then the current culture. Text that fails
                // both throws instead of being stored.
                if (!decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d)
                    && !decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out d))
                {
                    throw new FormatException(column_.ColumnName + " に数値でない値は入りません: " + s);
                }
                value_ = d;
            }
            // Numbers from text pass through decimal first. For an int column Convert rounds half
            // to even, so 12.5 becomes 12, and out-of-range values throw OverflowException.
            return Convert.ChangeType(value_, type, CultureInfo.InvariantCulture);
        }

        internal static decimal ToDecimal(object value_)
        {
            if (value_ == null || value_ == DBNull.Value) return 0m;
            if (value_ is string)
            {
                decimal d;
                // Meant for reads: unlike ToColumnValue it tries only the invariant culture and
                // returns 0 instead of throwing.
                return decimal.TryParse(((string)value_).Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0m;
            }
            // Booleans read as 1 or 0.
            if (value_ is bool) return (bool)value_ ? 1m : 0m;
            return Convert.ToDecimal(value_, CultureInfo.InvariantCulture);
        }

        internal static string ToText(object value_)
        {
            if (value_ == null || value_ == DBNull.Value) return "";
            // Booleans print as "1" or "0", the same text ToColumnValue accepts back as true or
            // false.
            if (value_ is bool) return (bool)value_ ? "1" : "0";
            // 金額は末尾の 0 を付けない(780000.000 → "780000")
            if (value_ is decimal) return ((decimal)value_).ToString("G29", CultureInfo.InvariantCulture);
            return Convert.ToString(value_, CultureInfo.InvariantCulture);
        }
    }
}
