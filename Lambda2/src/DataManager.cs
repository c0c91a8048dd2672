/*
 * DataManager is the component that owns a return's DataSet T and routes every field access and
 * change notice for it. The indexer makes a DataItem, which asks FindColumn for the column and
 * FormRow for the table's single live row. Value writes from DataItem, and the column edits and
 * row adds or deletes that DBChangeEventEntry hooks in detail tables, all go through
 * RaiseValueChanged. RaiseValueChanged drops the event while InvokeEvent is false or while a
 * ValueChanged handler is running, so calculations that write values do not recurse. The product
 * supplies its calculation, list and load callbacks through the delegate properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>全体計算・部分計算の処理</summary>
    public delegate void CalculateProc(DataManager D, EventArgs eventArgs_);
    /// <summary>リスト項目の名前を返す処理</summary>
    public delegate string GetListNameProc(DataManager D, string fieldName_, DataRow row_, ref bool isDenshi_);
    /// <summary>電子申告用リスト([i, 0] 表示名、[i, 1] 値)を返す処理</summary>
    public delegate string[,] GetDenshiListProc(DataManager D, string fieldName_, DataRow row_);
    /// <summary>電子申告用リストの表示文字列を返す処理</summary>
    public delegate string GetDenshiListViewProc(DataManager D, string fieldName_, DataRow row_);
    /// <summary>リスト項目の削除後に呼ぶ処理</summary>
    public delegate bool ListDeleteClickAfterProc(DataManager D, string fieldName_, string deleteItem_);
    /// <summary>削除できないリスト項目を返す処理</summary>
    public delegate List<string> NotDeleteListItemsProc(string fieldName_);
    /// <summary>データ読み込みの前後に呼ぶ処理</summary>
    public delegate void LoadProc(DataManager D);

    /// <summary>
    /// 1件の申告データ。T はスキーマ(xsd)から作る DataSet で、帳票ごとに1行だけの表(列名は項目名
    /// "K01000_T_1_1_14"、属性は byte の "A_" + 項目名)、X_ 項目の表 "X_HEADER"、複数行の明細表
    /// (帳票ID + "1"、列 C1… と A_C1…、並び順 VIEWIDX)を持つ。
    /// 項目の値の書き込み(DataItem)と明細表の変更(DBChangeEventEntry 後)は ValueChanged を起こす。
    /// InvokeEvent が false の間と、ValueChanged の処理中に起きた変更ではイベントを起こさない。
    /// </summary>
    public partial class DataManager : Component
    {
        /// <summary>X_ 項目を入れる表の名前</summary>
        public const string HeaderTableName = "X_HEADER";

        /// <summary>
        /// Maps a field name to its column. An entry is used only while its table still belongs to
        /// T, so replacing T or removing a table makes it miss and be looked up again.
        /// </summary>
        private readonly Dictionary<string, DataColumn> columnCache = new Dictionary<string, DataColumn>();
        /// <summary>
        /// True while ValueChanged handlers run; writes they make raise no nested event.
        /// </summary>
        private bool isRaising;

        public DataManager()
        {
            this.T = new DataSet("DB");
            this.OldT = new DataSet("DB");
            this.InvokeEvent = true;
        }

        public DataManager(IContainer container_) : this()
        {
            container_.Add(this);
        }

        #region データ

        /// <summary>現在のデータ</summary>
        [Browsable(false)]
        public DataSet T { get; set; }

        /// <summary>旧形式で読み込んだデータ(ConvertMain.Open が T へ移す)</summary>
        [Browsable(false)]
        public DataSet OldT { get; set; }

        /// <summary>項目</summary>
        public DataItem this[string fieldName_]
        {
            // A new DataItem on each access; it caches no value, so it always reads the current
            // data.
            get { return new DataItem(this, fieldName_); }
        }

        /// <summary>項目</summary>
        public DataItem this[object fieldName_]
        {
            // Uses ToString, so any key object reaches the field named by its text.
            get { return new DataItem(this, fieldName_.ToString()); }
        }

        /// <summary>項目の値を空に戻す(項目は残る)</summary>
        public void DeleteValue(string fieldName_)
        {
            DataColumn column = this.FindColumn(fieldName_);
            DataRow row = column == null ? null : FormRow(column.Table, false);
            if (row != null)
            {
                // Writes the column's DefaultValue, which is DBNull unless the schema sets one.
                row[column] = column.DefaultValue;
            }
        }

        /// <summary>使わなくなった項目のデータ(値と属性)を消す</summary>
        public void DeleteField(string fieldName_)
        {
            this.DeleteValue(fieldName_);
            // FindColumn strips "A_" to choose the table, so the attribute is found next to its
            // value.
            this.DeleteValue("A_" + fieldName_);
        }

        /// <summary>帳票のデータ(1行の表と、帳票IDで始まる明細表の行)をすべて消す</summary>
        public void DeleteFormIdDatas(List<string> formIds_)
        {
            foreach (string formId in formIds_)
            {
                foreach (DataTable table in this.T.Tables)
                {
                    // Prefix match, so one form ID clears its single-row table, its detail tables
                    // (form ID plus "1"), and any other table whose name starts the same way.
                    if (table.TableName.StartsWith(formId))
                    {
                        // Rows are removed outright, not marked Deleted.
                        table.Rows.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// 帳票の1行のデータがあり、required_ の各項目がその値で、hasDataColumns_ のどれか(指定しないときは
        /// 属性でない列のどれか)に値(空・ゼロでない)があるか
        /// </summary>
        public bool IsExistHashData(string formId_, Dictionary<string, string> required_, List<string> hasDataColumns_ = null)
        {
            DataTable table = this.T.Tables[formId_];
            if (table == null || FormRow(table, false) == null)
            {
                return false;
            }
            foreach (KeyValuePair<string, string> pair in required_)
            {
                DataItem item = this[pair.Key];
                decimal expected;
                // A value that parses as a number is compared numerically and must also be
                // non-empty. So "0" matches a stored 0 but not an empty field, even though an
                // empty field reads as 0. Other values compare as text.
                bool same = decimal.TryParse(pair.Value, out expected) ? item.C == expected && item.S != "" : item.S == pair.Value;
                if (!same) return false;
            }
            // Without a column list every non-attribute column counts, so one non-empty, non-zero
            // value anywhere in the form is enough.
            if (hasDataColumns_ == null || hasDataColumns_.Count == 0)
            {
                hasDataColumns_ = new List<string>();
                foreach (DataColumn column in table.Columns)
                {
                    if (!column.ColumnName.StartsWith("A_")) hasDataColumns_.Add(column.ColumnName);
                }
            }
            DataRow row = FormRow(table, false);
            // Names missing from the table are ignored rather than throwing.
            return hasDataColumns_.Exists(name => table.Columns.Contains(name) && HasData(row[name]));
        }

        /// <summary>明細表に値の入った行があるか</summary>
        public bool IsExistTableData(string tableName_)
        {
            DataTable table = this.T.Tables[tableName_];
            if (table == null) return false;
            List<string> columns = new List<string>();
            foreach (DataColumn column in table.Columns)
            {
                // VIEWIDX is left out because every row has one.
                if (column.ColumnName != "VIEWIDX" && !column.ColumnName.StartsWith("A_")) columns.Add(column.ColumnName);
            }
            return this.IsExistTableData(tableName_, columns, false);
        }

        /// <summary>明細表に、columns_ のどれか(isAll_ なら全部)に値の入った行があるか</summary>
        public bool IsExistTableData(string tableName_, List<string> columns_, bool isAll_)
        {
            DataTable table = this.T.Tables[tableName_];
            if (table == null) return false;
            foreach (DataRow row in table.Rows)
            {
                // Deleted rows are skipped because reading their values would throw.
                if (row.RowState == DataRowState.Deleted) continue;
                Predicate<string> has = name => table.Columns.Contains(name) && HasData(row[name]);
                // With isAll_ and an empty columns_, TrueForAll is true, so any live row counts.
                if (isAll_ ? columns_.TrueForAll(has) : columns_.Exists(has)) return true;
            }
            return false;
        }

        private static bool HasData(object value_)
        {
            if (value_ == null || value_ == DBNull.Value) return false;
            // Blank text and the text "0" count as empty, the same as a numeric zero.
            if (value_ is string) return ((string)value_).Trim().Length > 0 && ((string)value_).Trim() != "0";
            if (value_ is bool) return (bool)value_;
            // Other types go through ToDecimal, so 0 and 0.00 both count as empty.
            return DataItem.ToDecimal(value_) != 0;
        }

        /// <summary>項目名の列(X_ 項目は X_HEADER、ほかは先頭6文字の帳票IDの表、なければ1行の表をすべて探す)</summary>
        internal DataColumn FindColumn(string fieldName_)
        {
            DataColumn column;
            if (this.columnCache.TryGetValue(fieldName_, out column) && column.Table != null && column.Table.DataSet == this.T)
            {
                return column;
            }
            // Attribute names are routed by the field they describe; for example,
            // "A_K01000_T_1_1_14" looks in table "K01000" for the column with the full A_ name.
            string name = fieldName_.StartsWith("A_") ? fieldName_.Substring(2) : fieldName_;
            // Names shorter than six characters use the whole name as the table name.
            string tableName = name.StartsWith("X_") ? HeaderTableName : name.Length >= 6 ? name.Substring(0, 6) : name;
            DataTable table = this.T.Tables[tableName];
            column = table == null ? null : table.Columns[fieldName_];
            if (column == null)
            {
                // The fallback takes the first single-row table (one without VIEWIDX) that has the
                // column, so detail tables are never matched this way.
                foreach (DataTable t in this.T.Tables)
                {
                    if (!t.Columns.Contains("VIEWIDX") && t.Columns.Contains(fieldName_))
                    {
                        column = t.Columns[fieldName_];
                        break;
                    }
                }
            }
            if (column == null)
            {
                // Misses are not cached, so a column added later is found on the next call.
                this.columnCache.Remove(fieldName_);
                return null;
            }
            this.columnCache[fieldName_] = column;
            return column;
        }

        /// <summary>帳票の1行(create_ なら無いとき作る)</summary>
        internal static DataRow FormRow(DataTable table_, bool create_)
        {
            foreach (DataRow row in table_.Rows)
            {
                // Returns the first row not marked Deleted, so a deleted row is replaced with a
                // new one rather than revived.
                if (row.RowState != DataRowState.Deleted) return row;
            }
            if (!create_) return null;
            // NewRow takes the column defaults, so the new row starts empty unless the schema sets
            // a default.
            DataRow newRow = table_.NewRow();
            table_.Rows.Add(newRow);
            return newRow;
        }

        #endregion

        #region 変更イベント

        /// <summary>false の間は変更イベントを起こさない</summary>
        [DefaultValue(true)]
        public bool InvokeEvent { get; set; }

        /// <summary>
        /// 値の変更(e は DataItemEventArgs、明細表では DataColumnChangeEventArgs / DataRowChangeEventArgs)。
        /// CalcManager が登録して計算する。
        /// </summary>
        public event EventHandler ValueChanged;

        internal void RaiseValueChanged(object sender_, EventArgs e_)
        {
            // Dropped events are not queued; a change made while events are suppressed is never
            // reported later.
            if (!this.InvokeEvent || this.isRaising || this.ValueChanged == null)
            {
                return;
            }
            // Set before the call and reset in finally, so an exception in a handler does not
            // leave events blocked.
            this.isRaising = true;
            try
            {
                this.ValueChanged(sender_, e_);
            }
            finally
            {
                this.isRaising = false;
            }
        }

        /// <summary>明細表(VIEWIDX 列のある表)の変更を ValueChanged につなぐ</summary>
        public void DBChangeEventEntry()
        {
            foreach (DataTable table in this.T.Tables)
            {
                // Only detail tables are hooked; single-row tables report through DataItem writes
                // instead.
                if (!table.Columns.Contains("VIEWIDX")) continue;
                // Handlers are removed first, so calling this again after tables are added does
                // not attach them twice.
                table.ColumnChanged -= this.Table_ColumnChanged;
                table.RowChanged -= this.Table_RowChanged;
                table.RowDeleted -= this.Table_RowChanged;
                table.ColumnChanged += this.Table_ColumnChanged;
                table.RowChanged += this.Table_RowChanged;
                table.RowDeleted += this.Table_RowChanged;
            }
        }

        private void Table_ColumnChanged(object sender_, DataColumnChangeEventArgs e_)
        {
            this.RaiseValueChanged(sender_, e_);
        }

        private void Table_RowChanged(object sender_, DataRowChangeEventArgs e_)
        {
            // Change actions are not passed on because value edits already arrive through
            // ColumnChanged.
            if (e_.Action == DataRowAction.Add || e_.Action == DataRowAction.Delete)
            {
                this.RaiseValueChanged(sender_, e_);
            }
        }

        #endregion

        #region 製品・ファイル・処理の情報

        /// <summary>製品</summary>
        public ProductType Product { get; set; }

        /// <summary>プログラムの年度(2023 など)</summary>
        public int Edition { get; set; }

        /// <summary>製品の版("35" など)</summary>
        public string Ban { get; set; }

        /// <summary>プログラムのバージョン</summary>
        public string Version { get; set; }

        /// <summary>開いたファイルの年度</summary>
        public string FileEdition { get; set; }

        /// <summary>変換モード</summary>
        public bool IsHenkanMode { get; set; }

        /// <summary>利用者が行っている操作</summary>
        public FendevioOperationType Operation { get; set; }

        #endregion

        #region 製品から渡される処理

        /// <summary>全体計算</summary>
        [Browsable(false)]
        public CalculateProc calculateAllExecute { get; set; }

        /// <summary>部分計算(税理士欄など)</summary>
        [Browsable(false)]
        public CalculateProc calculatePartExecute { get; set; }

        /// <summary>
        /// Product callback giving a list item's name; isDenshi_ is passed by reference, so the
        /// callback can change it for the caller.
        /// </summary>
        [Browsable(false)]
        public GetListNameProc getListNameProc { get; set; }

        /// <summary>
        /// Product callback giving the electronic-filing list for a field as display name and value
        /// pairs.
        /// </summary>
        [Browsable(false)]
        public GetDenshiListProc getDenshiListProc { get; set; }

        [Browsable(false)]
        public GetDenshiListViewProc getDenshiListViewProc { get; set; }

        /// <summary>
        /// Product callback run after a list item is deleted.
        /// </summary>
        [Browsable(false)]
        public ListDeleteClickAfterProc listDeleteClickAfter { get; set; }

        /// <summary>
        /// Product callback giving the list items of a field that may not be deleted.
        /// </summary>
        [Browsable(false)]
        public NotDeleteListItemsProc notDeleteListItems { get; set; }

        /// <summary>読み込み前の処理</summary>
        [Browsable(false)]
        public LoadProc beforeLoadProc { get; set; }

        /// <summary>読み込み後の処理(旧データの変換など)</summary>
        [Browsable(false)]
        public LoadProc afterLoadProc { get; set; }

        #endregion
    }
}
