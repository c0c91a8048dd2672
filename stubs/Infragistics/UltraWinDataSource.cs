// Stands in for Infragistics.Win.UltraWinDataSource (UltraDataSource and its band, columns and rows),
// built on a DataTable: a grid bound to it shows and edits the table's default view.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Infragistics.Win.UltraWinDataSource
{
    /// <summary>表形式のデータソース</summary>
    public class UltraDataSource : Component, IListSource, ISupportInitialize
    {
        private readonly DataTable table = new DataTable();

        public UltraDataSource()
        {
            Band = new UltraDataBand(table);
            Rows = new UltraDataRowsCollection(table);
        }

        public UltraDataSource(IContainer container) : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// There is a single band with no child bands, unlike the real data source, whose band can
        /// hold child bands.
        /// </summary>
        public UltraDataBand Band { get; }

        public UltraDataRowsCollection Rows { get; }

        bool IListSource.ContainsListCollection { get { return false; } }

        IList IListSource.GetList() { return table.DefaultView; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>データソースのバンド（列の定義）</summary>
    public class UltraDataBand
    {
        private readonly DataTable table;

        internal UltraDataBand(DataTable table_)
        {
            table = table_;
            Columns = new UltraDataColumnsCollection(table_);
        }

        public string Key
        {
            get { return table.TableName; }
            set { table.TableName = value; }
        }

        public UltraDataColumnsCollection Columns { get; }
    }

    /// <summary>データソースの列の集まり</summary>
    public class UltraDataColumnsCollection
    {
        private readonly DataTable table;

        internal UltraDataColumnsCollection(DataTable table_)
        {
            table = table_;
        }

        public void AddRange(object[] columns)
        {
            foreach (UltraDataColumn column in columns)
                table.Columns.Add(column.Key, column.DataType);
        }

        public UltraDataColumn Add(string key)
        {
            return Add(key, typeof(string));
        }

        public UltraDataColumn Add(string key, Type dataType)
        {
            UltraDataColumn column = new UltraDataColumn(key) { DataType = dataType };
            AddRange(new object[] { column });
            return column;
        }
    }

    /// <summary>データソースの列</summary>
    public class UltraDataColumn
    {
        public UltraDataColumn(string key)
        {
            Key = key;
        }

        public string Key { get; }

        public Type DataType { get; set; } = typeof(string);
    }

    /// <summary>データソースの行の集まり</summary>
    public class UltraDataRowsCollection : IEnumerable<UltraDataRow>
    {
        private readonly DataTable table;

        internal UltraDataRowsCollection(DataTable table_)
        {
            table = table_;
        }

        public int Count { get { return table.Rows.Count; } }

        /// <summary>
        /// Each read wraps the DataRow in a new UltraDataRow, so reading the same row twice gives
        /// two different objects, unlike the real collection.
        /// </summary>
        public UltraDataRow this[int index] { get { return new UltraDataRow(table.Rows[index]); } }

        /// <summary>空の行を末尾に加える</summary>
        public UltraDataRow Add()
        {
            DataRow row = table.NewRow();
            table.Rows.Add(row);
            return new UltraDataRow(row);
        }

        public void Clear()
        {
            table.Rows.Clear();
        }

        public IEnumerator<UltraDataRow> GetEnumerator()
        {
            foreach (DataRow row in table.Rows)
                yield return new UltraDataRow(row);
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>データソースの行。値のないセルは DBNull.Value。</summary>
    public class UltraDataRow
    {
        private readonly DataRow row;

        internal UltraDataRow(DataRow row_)
        {
            row = row_;
        }

        public object this[string key]
        {
            get { return row[key]; }
            set { row[key] = value ?? DBNull.Value; }
        }

        public object GetCellValue(string key)
        {
            return row[key];
        }
    }
}
