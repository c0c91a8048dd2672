// Stands in for Infragistics.Win.UltraWinGrid (UltraGrid and its layout, bands, columns, rows and
// cells), built on DataGridView used unbound: the grid reads the rows of its data source itself
// (IListSource or IList, following IBindingList changes), shows band 0 with each column's caption,
// width, visibility, order and sort (a column's SortComparer included), and writes edited cells back.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum SortIndicator { None, Ascending, Descending }
    public enum PerformAutoSizeType { VisibleRows }
    public enum Activation { AllowEdit, NoEdit }
    public enum AllowAddNew { Default, No }
    public enum CellClickAction { Default, RowSelect }
    public enum ColumnAutoSizeMode { Default, AllRowsInBand }
    public enum FilterOperandStyle { Default, Combo }
    public enum FilterOperatorDropDownItems { Default, None }
    public enum FilterOperatorLocation { Default, WithOperand }
    public enum HeaderClickAction { Default, SortMulti }
    public enum ScrollBounds { Default, ScrollToFill }
    public enum ScrollStyle { Default, Immediate }
    public enum SelectType { Default, None, Single }
    public enum TabNavigation { Default, NextControl }
    public enum ViewStyle { Default, SingleBand }

    /// <summary>グリッド（バンド 0 だけを表示する）</summary>
    public class UltraGrid : DataGridView, ISupportInitialize
    {
        private object dataSource;
        private IList list;
        private PropertyDescriptorCollection props;
        private int updating;
        private bool dirty;
        private bool busy;
        private object activeItem;

        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout(this);
            Rows = new RowsCollection(this);
            // Add-new and delete rows are always off. Override.AllowAddNew and AllowDelete are
            // only stored, whereas the real grid shows an add row or allows deleting according to
            // them.
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
        }

        public UltraGridLayout DisplayLayout { get; }

        /// <summary>表示順の行</summary>
        public new RowsCollection Rows { get; }

        internal DataGridViewRowCollection GridRows { get { return base.Rows; } }

        /// <summary>データソース（IListSource か IList）</summary>
        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                IBindingList old = list as IBindingList;
                if (old != null)
                    old.ListChanged -= List_ListChanged;
                dataSource = value;
                list = value is IListSource ? ((IListSource)value).GetList() : value as IList;
                IBindingList bindingList = list as IBindingList;
                if (bindingList != null)
                    bindingList.ListChanged += List_ListChanged;
                Changed();
            }
        }

        /// <summary>現在の行（ない時は null）</summary>
        public UltraGridRow ActiveRow
        {
            // A new UltraGridRow is made on each read, so ActiveRow compared by reference never
            // equals an earlier result or an element of Rows. This differs from the real grid,
            // whose row objects persist.
            get { return CurrentRow == null || CurrentRow.Tag == null ? null : new UltraGridRow(this, CurrentRow.Tag); }
        }

        /// <summary>現在の行が変わった後</summary>
        public event EventHandler AfterRowActivate;

        /// <summary>
        /// This only defers rebuilds until the matching EndUpdate; painting goes on, unlike the
        /// real grid's BeginUpdate, which stops painting.
        /// </summary>
        public void BeginUpdate()
        {
            updating++;
        }

        public void EndUpdate()
        {
            if (updating > 0 && --updating == 0 && dirty)
                Rebuild();
        }

        void ISupportInitialize.BeginInit() { BeginUpdate(); }
        void ISupportInitialize.EndInit() { EndUpdate(); }

        /// <summary>列の順・並べ替え・バンド・データが変わった</summary>
        internal void Changed()
        {
            if (busy)
                return;
            if (updating > 0)
                dirty = true;
            else
                Rebuild();
        }

        /// <summary>
        /// Any list change, even an edit to one item, rebuilds every column and row. Only the
        /// current row is restored, so any selection is lost, whereas the real grid updates just
        /// the affected row.
        /// </summary>
        private void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (!busy)
                Changed();
        }

        internal object GetValue(object item, string key)
        {
            PropertyDescriptor p = props?.Find(key, false);
            return p == null ? null : p.GetValue(item);
        }

        /// <summary>データソースから列と行を作り直す</summary>
        private void Rebuild()
        {
            dirty = false;
            busy = true;
            try
            {
                object current = CurrentRow?.Tag;
                base.Rows.Clear();
                base.Columns.Clear();
                props = list is ITypedList ? ((ITypedList)list).GetItemProperties(null)
                    : list != null && list.Count > 0 ? TypeDescriptor.GetProperties(list[0]) : null;
                if (props == null)
                    return;
                if (DisplayLayout.Bands.Count == 0)
                    DisplayLayout.Bands.Add(new UltraGridBand("", -1) { Grid = this });
                // Only band 0 is shown; the real grid also shows child bands of hierarchical data.
                UltraGridBand band = DisplayLayout.Bands[0];
                foreach (PropertyDescriptor p in props)
                {
                    if (!band.Columns.Exists(p.Name))
                        band.Columns.AddRange(new object[] { new UltraGridColumn(p.Name) });
                }
                foreach (UltraGridColumn col in band.Order)
                {
                    col.GridColumn = null;
                    PropertyDescriptor p = props.Find(col.Key, false);
                    if (p == null)
                        continue;
                    Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    DataGridViewColumn c = type == typeof(bool) ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    c.Name = col.Key;
                    c.ValueType = type;
                    c.SortMode = DataGridViewColumnSortMode.Programmatic;
                    c.ReadOnly = p.IsReadOnly;
                    base.Columns.Add(c);
                    col.GridColumn = c;
                    col.Apply();
                }

                List<object> items = new List<object>();
                foreach (object item in list)
                    items.Add(item);
                if (band.SortedColumns.Count > 0)
                {
                    // 安定な並べ替え（同じ値は元の順）
                    List<int> index = new List<int>();
                    for (int i = 0; i < items.Count; i++)
                        index.Add(i);
                    index.Sort((a, b) =>
                    {
                        int r = CompareItems(band, items[a], items[b]);
                        return r != 0 ? r : a.CompareTo(b);
                    });
                    items = index.ConvertAll(i => items[i]);
                }
                foreach (object item in items)
                {
                    object[] values = new object[base.Columns.Count];
                    for (int i = 0; i < values.Length; i++)
                        values[i] = GetValue(item, base.Columns[i].Name);
                    base.Rows[base.Rows.Add(values)].Tag = item;
                }
                foreach (DataGridViewRow row in base.Rows)
                {
                    if (current != null && row.Tag == current && FirstDisplayedCellIndex(row) >= 0)
                        CurrentCell = row.Cells[FirstDisplayedCellIndex(row)];
                }
            }
            finally
            {
                busy = false;
            }
        }

        private int FirstDisplayedCellIndex(DataGridViewRow row)
        {
            foreach (DataGridViewCell cell in row.Cells)
            {
                if (cell.OwningColumn.Visible)
                    return cell.ColumnIndex;
            }
            return -1;
        }

        private int CompareItems(UltraGridBand band, object x, object y)
        {
            foreach (UltraGridColumn col in band.SortedColumns)
            {
                int r;
                if (col.SortComparer != null)
                {
                    r = col.SortComparer.Compare(new UltraGridCell(new UltraGridRow(this, x), col),
                        new UltraGridCell(new UltraGridRow(this, y), col));
                }
                else
                {
                    object a = GetValue(x, col.Key), b = GetValue(y, col.Key);
                    bool aNull = a == null || a is DBNull, bNull = b == null || b is DBNull;
                    if (aNull || bNull)
                        r = aNull == bNull ? 0 : aNull ? -1 : 1;
                    else if (a is IComparable && a.GetType() == b.GetType())
                        r = ((IComparable)a).CompareTo(b);
                    else
                        r = string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
                }
                if (col.SortIndicator == SortIndicator.Descending)
                    r = -r;
                if (r != 0)
                    return r;
            }
            return 0;
        }

        /// <summary>編集したセルの値をデータソースに書き戻す</summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (busy || e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            object item = base.Rows[e.RowIndex].Tag;
            PropertyDescriptor p = props?.Find(base.Columns[e.ColumnIndex].Name, false);
            if (item == null || p == null)
                return;
            object value = base.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            busy = true;
            try
            {
                p.SetValue(item, value == null && item is DataRowView ? DBNull.Value : value);
                (item as IEditableObject)?.EndEdit();
            }
            finally
            {
                busy = false;
            }
        }

        /// <summary>利用者が変えた列幅を覚える</summary>
        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            if (!busy && DisplayLayout.Bands.Count > 0 && DisplayLayout.Bands[0].Columns.Exists(e.Column.Name))
                DisplayLayout.Bands[0].Columns[e.Column.Name].StoreWidth(e.Column.Width);
        }

        /// <summary>見出しのクリックで並べ替える（SortMulti なら Ctrl で複数列）</summary>
        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            if (e.Button != MouseButtons.Left || DisplayLayout.Bands.Count == 0)
                return;
            UltraGridBand band = DisplayLayout.Bands[0];
            UltraGridColumn col = band.Columns[base.Columns[e.ColumnIndex].Name];
            SortIndicator next = col.SortIndicator == SortIndicator.Ascending ? SortIndicator.Descending : SortIndicator.Ascending;
            BeginUpdate();
            if (DisplayLayout.Override.HeaderClickAction != HeaderClickAction.SortMulti || (ModifierKeys & Keys.Control) == 0)
            {
                foreach (UltraGridColumn other in band.SortedColumns.ToArray())
                    other.SortIndicator = SortIndicator.None;
            }
            col.SortIndicator = next;
            EndUpdate();
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (busy)
                return;
            object item = CurrentRow?.Tag;
            if (item != activeItem)
            {
                activeItem = item;
                if (item != null)
                    AfterRowActivate?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>グリッドの表示設定</summary>
    public class UltraGridLayout
    {
        internal UltraGridLayout(UltraGrid grid)
        {
            Bands = new BandsCollection();
            BandsSerializer = new BandsSerializer(grid, Bands);
            Override = new UltraGridOverride(grid);
        }

        public BandsCollection Bands { get; }
        public BandsSerializer BandsSerializer { get; }
        public UltraGridOverride Override { get; }
        /// <summary>
        /// The scroll-region, scroll and view settings are only stored and change nothing here.
        /// </summary>
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public TabNavigation TabNavigation { get; set; }
        public ViewStyle ViewStyle { get; set; }
    }

    /// <summary>バンドの集まり</summary>
    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        private readonly List<UltraGridBand> bands = new List<UltraGridBand>();

        public int Count { get { return bands.Count; } }

        public UltraGridBand this[int index] { get { return bands[index]; } }

        internal void Add(UltraGridBand band) { bands.Add(band); }

        public IEnumerator<UltraGridBand> GetEnumerator() { return bands.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>デザイナで作ったバンドをグリッドに加える</summary>
    public class BandsSerializer
    {
        private readonly UltraGrid grid;
        private readonly BandsCollection bands;

        internal BandsSerializer(UltraGrid grid_, BandsCollection bands_)
        {
            grid = grid_;
            bands = bands_;
        }

        public void Add(UltraGridBand band)
        {
            band.Grid = grid;
            bands.Add(band);
            grid.Changed();
        }
    }

    /// <summary>グリッド全体の動作設定</summary>
    public class UltraGridOverride
    {
        private readonly UltraGrid grid;
        private Appearance rowAlternateAppearance;

        internal UltraGridOverride(UltraGrid grid_)
        {
            grid = grid_;
        }

        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        /// <summary>
        /// Row filtering and the filter settings are only stored, so no filter row appears, unlike
        /// in the real grid with AllowRowFiltering set to True.
        /// </summary>
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public FilterOperandStyle FilterOperandStyle { get; set; }
        public FilterOperatorDropDownItems FilterOperatorDropDownItems { get; set; }
        public FilterOperatorLocation FilterOperatorLocation { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }

        /// <summary>False なら編集できない</summary>
        public DefaultableBoolean AllowUpdate
        {
            get { return grid.ReadOnly ? DefaultableBoolean.False : DefaultableBoolean.Default; }
            set { grid.ReadOnly = value == DefaultableBoolean.False; }
        }

        /// <summary>False なら行見出しを出さない</summary>
        public DefaultableBoolean RowSelectors
        {
            get { return grid.RowHeadersVisible ? DefaultableBoolean.Default : DefaultableBoolean.False; }
            set { grid.RowHeadersVisible = value != DefaultableBoolean.False; }
        }

        /// <summary>RowSelect なら行単位で選ぶ</summary>
        public CellClickAction CellClickAction
        {
            get { return grid.SelectionMode == DataGridViewSelectionMode.FullRowSelect ? CellClickAction.RowSelect : CellClickAction.Default; }
            set { grid.SelectionMode = value == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect; }
        }

        /// <summary>Single なら一行だけ選べる</summary>
        public SelectType SelectTypeRow
        {
            get { return grid.MultiSelect ? SelectType.Default : SelectType.Single; }
            // MultiSelect covers the whole grid, so Single or None also stops selecting several
            // cells. None does not stop selecting a single row, unlike in the real grid.
            // SelectTypeCell and SelectTypeCol are only stored.
            set { grid.MultiSelect = value != SelectType.Single && value != SelectType.None; }
        }

        /// <summary>一行おきの行の背景色</summary>
        public Appearance RowAlternateAppearance
        {
            get { return rowAlternateAppearance; }
            set
            {
                rowAlternateAppearance = value;
                // Only the back color is taken; other alternate-row appearance settings, such as
                // the fore color, are ignored, unlike in the real grid.
                grid.AlternatingRowsDefaultCellStyle.BackColor = value == null ? Color.Empty : value.BackColor;
            }
        }
    }

    /// <summary>バンド（列の定義と表示順・並べ替え順）</summary>
    public class UltraGridBand
    {
        /// <summary>
        /// parentIndex is ignored, so a band never becomes a child of another band, unlike the real
        /// band.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            Columns = new ColumnsCollection(this);
        }

        internal string Key { get; }

        public ColumnsCollection Columns { get; }

        internal UltraGrid Grid { get; set; }

        /// <summary>表示順の列</summary>
        internal List<UltraGridColumn> Order { get; } = new List<UltraGridColumn>();

        /// <summary>並べ替えに使う列（指定した順）</summary>
        internal List<UltraGridColumn> SortedColumns { get; } = new List<UltraGridColumn>();

        /// <summary>列を表示順の position に移す（範囲外なら最後）</summary>
        internal void Move(UltraGridColumn col, int position)
        {
            Order.Remove(col);
            Order.Insert(position < 0 || position > Order.Count ? Order.Count : position, col);
            Grid?.Changed();
        }

        internal void SortChanged(UltraGridColumn col)
        {
            SortedColumns.Remove(col);
            if (col.SortIndicator != SortIndicator.None)
                SortedColumns.Add(col);
            Grid?.Changed();
        }
    }

    /// <summary>バンドの列の集まり（加えた順）</summary>
    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly UltraGridBand band;
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();

        internal ColumnsCollection(UltraGridBand band_)
        {
            band = band_;
        }

        /// <summary>キーで列を得る（ない時は KeyNotFoundException）</summary>
        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn col = columns.Find(c => c.Key == key);
                if (col == null)
                    throw new KeyNotFoundException(key);
                return col;
            }
        }

        internal bool Exists(string key)
        {
            return columns.Exists(c => c.Key == key);
        }

        /// <summary>列を加える。表示順は各列の VisiblePosition（指定のない列は最後）。</summary>
        public void AddRange(object[] columns_)
        {
            List<UltraGridColumn> added = new List<UltraGridColumn>();
            foreach (UltraGridColumn col in columns_)
            {
                col.Band = band;
                columns.Add(col);
                added.Add(col);
                if (col.SortIndicator != SortIndicator.None)
                    band.SortedColumns.Add(col);
            }
            List<UltraGridColumn> placed = added.FindAll(c => c.PendingPosition >= 0);
            placed.Sort((a, b) => a.PendingPosition.CompareTo(b.PendingPosition));
            foreach (UltraGridColumn col in placed)
                band.Order.Insert(Math.Min(col.PendingPosition, band.Order.Count), col);
            band.Order.AddRange(added.FindAll(c => c.PendingPosition < 0));
            band.Grid?.Changed();
        }

        public IEnumerator<UltraGridColumn> GetEnumerator() { return columns.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>列。表示中なら DataGridView の列に反映する。</summary>
    public class UltraGridColumn
    {
        private int width = 100;
        private bool hidden;
        private SortIndicator sortIndicator;
        private Appearance cellAppearance;
        private Activation cellActivation;
        private DefaultableBoolean cellMultiLine;
        private string format;

        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new ColumnHeader(this);
            CellAppearance = new Appearance();
        }

        public string Key { get; }

        public ColumnHeader Header { get; }

        internal UltraGridBand Band { get; set; }

        /// <summary>表示している DataGridView の列（ない時は null）</summary>
        internal DataGridViewColumn GridColumn { get; set; }

        /// <summary>バンドに加える前に指定された表示位置</summary>
        internal int PendingPosition { get; set; } = -1;

        public int Width { get { return width; } set { width = value; Apply(); } }

        public bool Hidden { get { return hidden; } set { hidden = value; Apply(); } }

        public SortIndicator SortIndicator
        {
            get { return sortIndicator; }
            set
            {
                if (sortIndicator == value)
                    return;
                sortIndicator = value;
                Band?.SortChanged(this);
            }
        }

        /// <summary>並べ替えでセル（UltraGridCell）を比べる</summary>
        public IComparer SortComparer { get; set; }

        public Appearance CellAppearance
        {
            get { return cellAppearance; }
            set
            {
                if (cellAppearance != null)
                    cellAppearance.Changed -= CellAppearance_Changed;
                cellAppearance = value ?? new Appearance();
                cellAppearance.Changed += CellAppearance_Changed;
                Apply();
            }
        }

        public Activation CellActivation { get { return cellActivation; } set { cellActivation = value; Apply(); } }

        public DefaultableBoolean CellMultiLine { get { return cellMultiLine; } set { cellMultiLine = value; Apply(); } }

        public string Format { get { return format; } set { format = value; Apply(); } }

        /// <summary>
        /// AutoCompleteMode and AutoSizeMode are only stored, whereas the real column acts on them.
        /// </summary>
        public AutoCompleteMode AutoCompleteMode { get; set; }

        public ColumnAutoSizeMode AutoSizeMode { get; set; }

        /// <summary>見出しと行の文字がすべて入る幅</summary>
        public int CalculateAutoResizeWidth(PerformAutoSizeType type, bool includeHeader)
        {
            // The type argument is ignored: every row is measured, not only the visible rows that
            // VisibleRows asks for in the real grid. A 6-pixel margin is then added.
            UltraGrid grid = Band?.Grid;
            Font font = grid != null ? grid.Font : Control.DefaultFont;
            int w = includeHeader ? TextRenderer.MeasureText(Header.Caption, font).Width : 0;
            if (grid != null && GridColumn != null)
            {
                foreach (UltraGridRow row in grid.Rows)
                    w = Math.Max(w, TextRenderer.MeasureText(row.Cells[Key].Text, font).Width);
            }
            return w + 6;
        }

        internal void StoreWidth(int width_)
        {
            width = width_;
        }

        private void CellAppearance_Changed(object sender, EventArgs e)
        {
            Apply();
        }

        /// <summary>設定を DataGridView の列に反映する</summary>
        internal void Apply()
        {
            DataGridViewColumn c = GridColumn;
            if (c == null)
                return;
            c.HeaderText = Header.Caption;
            c.Visible = !hidden;
            c.Width = Math.Max(width, c.MinimumWidth);
            if (cellActivation == Activation.NoEdit)
                c.ReadOnly = true;
            DataGridViewCellStyle style = c.DefaultCellStyle;
            style.BackColor = cellAppearance.BackColor;
            style.ForeColor = cellAppearance.ForeColor;
            style.Alignment = cellAppearance.TextHAlign == HAlign.Left ? DataGridViewContentAlignment.MiddleLeft
                : cellAppearance.TextHAlign == HAlign.Center ? DataGridViewContentAlignment.MiddleCenter
                : cellAppearance.TextHAlign == HAlign.Right ? DataGridViewContentAlignment.MiddleRight
                : DataGridViewContentAlignment.NotSet;
            style.Format = format ?? "";
            style.WrapMode = cellMultiLine == DefaultableBoolean.True ? DataGridViewTriState.True : DataGridViewTriState.NotSet;
            c.HeaderCell.SortGlyphDirection = sortIndicator == SortIndicator.Ascending ? SortOrder.Ascending
                : sortIndicator == SortIndicator.Descending ? SortOrder.Descending : SortOrder.None;
        }
    }

    /// <summary>列の見出し</summary>
    public class ColumnHeader
    {
        private readonly UltraGridColumn column;
        private string caption;

        internal ColumnHeader(UltraGridColumn column_)
        {
            column = column_;
        }

        /// <summary>見出しの文字（指定のない時は列のキー）</summary>
        public string Caption
        {
            get { return caption ?? column.Key; }
            set { caption = value; column.Apply(); }
        }

        /// <summary>表示位置。設定すると列をその位置へ移す。</summary>
        public int VisiblePosition
        {
            get { return column.Band != null ? column.Band.Order.IndexOf(column) : column.PendingPosition; }
            set
            {
                if (column.Band == null)
                    column.PendingPosition = value;
                else
                    column.Band.Move(column, value);
            }
        }

        /// <summary>
        /// The header appearance is only stored and never drawn, unlike in the real grid.
        /// </summary>
        public Appearance Appearance { get; set; }
    }

    /// <summary>グリッドの行の集まり（表示順）</summary>
    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGrid grid;

        internal RowsCollection(UltraGrid grid_)
        {
            grid = grid_;
        }

        public int Count { get { return grid.GridRows.Count; } }

        public UltraGridRow this[int index] { get { return new UltraGridRow(grid, grid.GridRows[index].Tag); } }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            foreach (DataGridViewRow row in grid.GridRows)
                yield return new UltraGridRow(grid, row.Tag);
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>グリッドの行（データソースの一項目）</summary>
    public class UltraGridRow
    {
        internal UltraGridRow(UltraGrid grid, object item)
        {
            Grid = grid;
            ListObject = item;
            Cells = new CellsCollection(this);
        }

        internal UltraGrid Grid { get; }

        /// <summary>行のもとになったデータソースの項目</summary>
        internal object ListObject { get; }

        public CellsCollection Cells { get; }
    }

    /// <summary>行のセルの集まり</summary>
    public class CellsCollection
    {
        private readonly UltraGridRow row;

        internal CellsCollection(UltraGridRow row_)
        {
            row = row_;
        }

        public UltraGridCell this[string key]
        {
            get { return new UltraGridCell(row, row.Grid.DisplayLayout.Bands[0].Columns[key]); }
        }
    }

    /// <summary>セル</summary>
    public class UltraGridCell
    {
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            Row = row;
            Column = column;
        }

        public UltraGridRow Row { get; }

        internal UltraGridColumn Column { get; }

        /// <summary>
        /// Value is read-only here, whereas the real cell's Value can also be set to write to the
        /// data source.
        /// </summary>
        public object Value { get { return Row.Grid.GetValue(Row.ListObject, Column.Key); } }

        /// <summary>表示する文字（列の Format で書式化）</summary>
        public string Text
        {
            get
            {
                object v = Value;
                if (v == null || v is DBNull)
                    return "";
                IFormattable f = v as IFormattable;
                return f != null && !string.IsNullOrEmpty(Column.Format) ? f.ToString(Column.Format, null) : v.ToString();
            }
        }
    }
}
