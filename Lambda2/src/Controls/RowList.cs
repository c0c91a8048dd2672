/*
 * Rows draws a header band from its fixed cells, then repeats its record cells once for each
 * DataRow, with each record's block shifted down by the height of one record. Values are read from
 * and written to the DataRow column named by the part of the field name after its last underscore.
 * Attributes come from a matching "A_" column. RowList stacks one Rows over a footer Row, and
 * LayoutRows sizes both from their content, so it has to run again after cells or data change
 * size.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    /// 明細の行。MeisaiFixedCells を見出しに、MeisaiCells("帳票ID_D_n_C列")を DataRows の1件ごとに
    /// 1段ずつ描き、入力はその DataRow の列に書く(明細表の変更イベントで計算が動く)。
    /// </summary>
    public class Rows : Row
    {
        private DataRow[] dataRows = new DataRow[0];

        /// <summary>表示する明細の行(VIEWIDX 順)。入れ替えると、開いている入力は確定せずに閉じる</summary>
        public DataRow[] DataRows
        {
            get { return this.dataRows; }
            set
            {
                // This runs before the array is replaced, so an open editor is closed while its
                // record index still points into the old rows.
                this.EndEdit(false);
                // A null value becomes an empty array, so Length and indexing never see null.
                this.dataRows = value ?? new DataRow[0];
                this.Invalidate();
            }
        }

        /// <summary>1ページの明細の数(ページ送りしないので全件)</summary>
        public int MaxMeisaiCount
        {
            get { return this.DataRows.Length; }
        }

        public override int RecordCount
        {
            get { return this.DataRows == null ? 0 : this.DataRows.Length; }
        }

        private int HeaderLines
        {
            get
            {
                // This is the height of the header band in grid lines: the lowest bottom edge (Y +
                // height) of any fixed cell. For example, cells at Y=0 with height 1 and at Y=1
                // with height 2 give 3. With no fixed cells it is 0.
                int lines = 0;
                foreach (FixedCell fc in this.FixedCells)
                {
                    if (fc != null) lines = Math.Max(lines, fc.Location.Y + fc.Size.Height);
                }
                return lines;
            }
        }

        private int RecordLines
        {
            get
            {
                // This starts at 1, so a record with no cells still takes one line and the records
                // do not all land on the same line.
                int lines = 1;
                foreach (Cell cell in this.Cells)
                {
                    if (cell != null) lines = Math.Max(lines, cell.Location.Y + cell.Size.Height);
                }
                return lines;
            }
        }

        public override Rectangle GetCellBounds(Cell cell_, int record_)
        {
            // The vertical offset is the header plus whole records, and a negative record counts
            // as record 0. For example, with HeaderLines 1, RecordLines 2 and record 3, the offset
            // is 1 + 3*2 = 7 lines.
            return GridRect(cell_.Location, cell_.Size, this.HeaderLines + Math.Max(0, record_) * this.RecordLines);
        }

        /// <summary>明細は見出しの下に横に並べる</summary>
        public override void AutoLayout()
        {
            int x = 0;
            // Record cell i and fixed cell i are paired into one column, so each header sits above
            // its own field. The loop runs over the longer of the two lists.
            for (int i = 0; i < Math.Max(this.Cells.Count, this.FixedCells.Count); i++)
            {
                Cell cell = i < this.Cells.Count ? this.Cells[i] : null;
                FixedCell fc = i < this.FixedCells.Count ? this.FixedCells[i] : null;
                // The type is resolved before the width is read. A column with no record cell gets
                // a width of 10.
                if (cell != null) this.ResolveType(cell);
                int width = cell == null ? 10 : cell.Size.Width;
                if (cell != null && cell.IsAutoLayout) cell.Location = new Point(x, 0);
                if (fc != null && fc.IsAutoLayout)
                {
                    fc.Location = new Point(x, 0);
                    // A header that lays itself out takes its cell's width and exactly one line.
                    fc.Size = new Size(width, 1);
                }
                // Each column is followed by a one-unit gap. For example, widths 5 and 8 give
                // columns at x=0 and x=6, and x ends at 15.
                x += width + 1;
            }
        }

        protected override System.Type GetDataType(Cell cell_)
        {
            string name = cell_.FieldName;
            // The table name is the text before "_D_" joined to the segment between "_D_" and the
            // next underscore. For example, "M00381_D_1_C2" gives "M00381" + "1" = "M003811". A
            // name without "_D_" gives no table.
            int d = name.IndexOf("_D_");
            DataTable table = d < 0 ? null : this.DataManager.T.Tables[name.Substring(0, d) + name.Substring(d + 3, name.IndexOf('_', d + 3) - d - 3)];
            string column = ColumnName(name);
            // The result is null when the table or the column cannot be found.
            return table == null || !table.Columns.Contains(column) ? null : table.Columns[column].DataType;
        }

        /// <summary>項目名の列名("M00381_D_1_C2" なら "C2")</summary>
        public static string ColumnName(string fieldName_)
        {
            // A name with no underscore gives -1 + 1 = 0, so the whole name is returned.
            return fieldName_.Substring(fieldName_.LastIndexOf('_') + 1);
        }

        private DataRow RecordRow(Cell cell_, int record_)
        {
            // Records outside the array give null, which GetValue shows as "" and GetAttribute
            // reports as Normal.
            if (record_ < 0 || this.DataRows == null || record_ >= this.DataRows.Length) return null;
            DataRow row = this.DataRows[record_];
            // Deleted or detached rows, and rows whose table lacks the column, are treated as
            // having no data.
            return row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached
                || !row.Table.Columns.Contains(ColumnName(cell_.FieldName)) ? null : row;
        }

        public override string GetValue(Cell cell_, int record_)
        {
            DataRow row = this.RecordRow(cell_, record_);
            return row == null ? "" : DataItem.ToText(row[ColumnName(cell_.FieldName)]);
        }

        public override FieldAttribute GetAttribute(Cell cell_, int record_)
        {
            DataRow row = this.RecordRow(cell_, record_);
            string a = "A_" + ColumnName(cell_.FieldName);
            // The attribute lives in a column such as "A_C2" for field column "C2". A missing
            // column or DBNull gives Normal. Otherwise the byte value is cast to FieldAttribute.
            return row == null || !row.Table.Columns.Contains(a) || row[a] == DBNull.Value ? FieldAttribute.Normal : (FieldAttribute)Convert.ToByte(row[a]);
        }

        protected override void StoreValue(Cell cell_, int record_, string value_)
        {
            DataRow row = this.RecordRow(cell_, record_);
            DataColumn column = row.Table.Columns[ColumnName(cell_.FieldName)];
            // The text is converted for the column's type before it is written.
            row[column] = DataItem.ToColumnValue(column, value_);
        }

        public override string[,] GetList(Cell cell_, int record_)
        {
            // Detail cells offer no choice list for any record.
            return null;
        }

        /// <summary>前のページへ(ページ送りしないので、その行へ移る)</summary>
        public void PrevPageChange(int record_)
        {
            // This moves to the same field on the given record, and only when a cell is active.
            if (this.ActiveCell != null) this.MoveFieldNo(this.ActiveCell.FieldName, record_);
        }
    }

    /// <summary>明細の一覧(明細の行 meisai と、その下の合計などの行)</summary>
    public class RowList : Control
    {
        private readonly Row footer;

        public RowList()
        {
            // Only the detail rows get a fixed origin. The footer's position is set in LayoutRows,
            // below them.
            this.meisai = new Rows { Name = "meisai", Location = new Point(0, 0) };
            this.footer = new Row { Name = "footer" };
            this.Controls.Add(this.meisai);
            this.Controls.Add(this.footer);
        }

        /// <summary>明細の行</summary>
        public Rows meisai;

        public List<Cell> MeisaiCells
        {
            get { return this.meisai.Cells; }
        }

        public List<FixedCell> MeisaiFixedCells
        {
            get { return this.meisai.FixedCells; }
        }

        public List<Cell> FooterCells
        {
            get { return this.footer.Cells; }
        }

        public List<FixedCell> FooterFixedCells
        {
            get { return this.footer.FixedCells; }
        }

        /// <summary>画面に用意する明細の行数</summary>
        public int DesignRowCount { get; set; }

        public DataRow[] DataRows
        {
            get { return this.meisai.DataRows; }
            set { this.meisai.DataRows = value ?? new DataRow[0]; }
        }

        public MeisaiType GridType { get; set; }

        public Color AlternatingRowColor { get; set; }

        public int ColumnCursorHeight { get; set; }

        public int CurrentRowNum { get; set; }

        public int FooterHeight { get; set; }

        public int FooterWidth { get; set; }

        public int HeaderHeight { get; set; }

        public int HeaderWidth { get; set; }

        public int RowCursorWidth { get; set; }

        public bool ShowColumnCursor { get; set; }

        public bool ShowRowCursor { get; set; }

        /// <summary>明細と下の行を内容の大きさに並べる</summary>
        public void LayoutRows()
        {
            // Font and colour are copied first, so the content sizes measured next use this
            // control's font.
            this.meisai.Font = this.footer.Font = this.Font;
            this.meisai.BackColor = this.footer.BackColor = this.BackColor;
            this.meisai.Size = this.meisai.GetContentSize();
            // The footer is placed after the detail size is set, because its top is the detail
            // rows' new bottom.
            this.footer.Location = new Point(0, this.meisai.Bottom);
            this.footer.Size = this.footer.GetContentSize();
            // The width is the wider of the two parts, and the height ends at the footer's bottom.
            this.Size = new Size(Math.Max(this.meisai.Width, this.footer.Width), this.footer.Bottom);
        }
    }
}
