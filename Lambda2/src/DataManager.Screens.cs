/*
 * Edits the multi-row detail tables of the input screens, whose display order is the VIEWIDX
 * column. CreateInitDBRows pads a table with blank rows numbered after its last VIEWIDX, with
 * events off. DBRowEdit works on the rows sorted by VIEWIDX: it changes that list and renumbers it
 * from 1, so the order stays gapless. It also keeps one copied row in cutRowValues for a later
 * paste.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Hand.Fendevio.Lambda
{
    /// <summary>入力画面の明細表(VIEWIDX 順の複数行の表)の操作</summary>
    public partial class DataManager
    {
        /// <summary>
        /// Values of the row last copied with Update, indexed by column ordinal. They stay after a
        /// paste, so one copy can be pasted many times.
        /// </summary>
        private object[] cutRowValues;

        /// <summary>明細表の行を count_ 行以上にする(足す行は空、変更イベントなし)</summary>
        public void CreateInitDBRows(string tableName_, int count_)
        {
            DataTable table = this.T.Tables[tableName_];
            if (table == null) return;
            bool invoke = this.InvokeEvent;
            this.InvokeEvent = false;
            try
            {
                // Select skips deleted rows, so only live rows count. After sorting, the last row
                // holds the highest number; for example, rows 1 to 3 with count_ 5 get new rows 4
                // and 5.
                DataRow[] rows = table.Select("", "VIEWIDX");
                int next = rows.Length == 0 ? 1 : Convert.ToInt32(rows[rows.Length - 1]["VIEWIDX"]) + 1;
                // Does nothing when the table already has count_ rows or more.
                for (int i = rows.Length; i < count_; i++)
                {
                    DataRow row = table.NewRow();
                    row["VIEWIDX"] = next++;
                    table.Rows.Add(row);
                }
            }
            finally
            {
                this.InvokeEvent = invoke;
            }
        }

        /// <summary>
        /// 明細の行を挿入・削除・上下へ移動し、Update(行のコピー)で行の値を取っておき、Cut(行の貼付け)で取っておいた値を書く
        /// (表の変更イベントで計算が動く)。DBEditType はメイン画面の基底(FormMainBase.cs)にある
        /// </summary>
        public void DBRowEdit(DataRow row_, DBEditType type_)
        {
            DataTable table = row_.Table;
            List<DataRow> rows = new List<DataRow>(table.Select("", "VIEWIDX"));
            int index = rows.IndexOf(row_);
            switch (type_)
            {
                case DBEditType.Insert:
                    DataRow added = table.NewRow();
                    // The new row takes row_'s place and pushes it down. For example, inserting at
                    // row 2 of 3 numbers the new row 2, and the old rows 2 and 3 become 3 and 4.
                    rows.Insert(index, added);
                    Renumber(rows);
                    // Numbers are set before Rows.Add, so the row arrives with its final VIEWIDX
                    // when the add event starts a calculation.
                    table.Rows.Add(added);
                    break;
                case DBEditType.Delete:
                    rows.RemoveAt(index);
                    // Deleted before renumbering, so the remaining rows close the gap; deleting 2
                    // of 4 turns 3 and 4 into 2 and 3.
                    row_.Delete();
                    Renumber(rows);
                    break;
                case DBEditType.Prev:
                case DBEditType.Next:
                    int other = type_ == DBEditType.Prev ? index - 1 : index + 1;
                    // Moving the first row up or the last row down does nothing.
                    if (other < 0 || other >= rows.Count) return;
                    rows[index] = rows[other];
                    rows[other] = row_;
                    Renumber(rows);
                    break;
                case DBEditType.Update:
                    // ItemArray returns a new array, so later edits to the row leave the copy
                    // unchanged.
                    this.cutRowValues = row_.ItemArray;
                    break;
                case DBEditType.Cut:
                    if (this.cutRowValues == null) return;
                    foreach (DataColumn column in table.Columns)
                    {
                        // VIEWIDX is skipped so the target row keeps its place.
                        if (column.ColumnName != "VIEWIDX") row_[column] = this.cutRowValues[column.Ordinal];
                    }
                    break;
            }
        }

        /// <summary>並び順どおりに VIEWIDX を 1 から振り直す</summary>
        private static void Renumber(List<DataRow> rows_)
        {
            for (int i = 0; i < rows_.Count; i++)
            {
                // Writes only where the number differs, so rows already in place raise no column
                // change.
                if (!object.Equals(rows_[i]["VIEWIDX"], i + 1)) rows_[i]["VIEWIDX"] = i + 1;
            }
        }
    }
}
