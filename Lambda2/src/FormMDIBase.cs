/*
 * Hosts the Row controls of one input screen and ties them to a DataManager. Binding is deferred:
 * OnLoad marks the form as bound and runs BindRows, and only from then on does assigning D rebind
 * every row; before that, D is just stored. RowList is filled by walking the control tree, and the
 * lookup and navigation methods fill it on demand, so GetCell and MoveFieldNo work even before
 * Load. Cursor movement flattens all editable cells into one ordered list, and redraws can spread
 * to sibling MDI children. The empty virtual methods are hooks for derived screens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 入力画面(帳票)の基底。メイン画面が Table_帳票ID(DataManager) で作り、Name を "帳票ID_区分" にして
    /// MDI の子として表示する。表示(Load)のときに画面の Row を D につなぎ、内容に合わせて並べ、
    /// Shown で DefaultFieldNo(なければ最初のセル)にカーソルを置く。
    /// セルの入力は Row が D に書き、D の変更イベントで計算(CalcManager.Execute)が動く。
    /// 画面は FormMDIBase_* を上書きして、確定前・確定後・セル移動に処理を足す。
    /// </summary>
    public class FormMDIBase : Form
    {
        private DataManager dataManager;
        /// <summary>
        /// Becomes true in OnLoad. Until then the D setter only stores the value, so setting D
        /// before showing the form binds once instead of twice.
        /// </summary>
        private bool isBound;

        public FormMDIBase()
        {
            this.RowList = new List<Row>();
            // KeyPreview lets the form see key presses before the focused cell control does.
            this.KeyPreview = true;
            this.AutoScroll = true;
            // This 1x1 label is moved to just past the bottom-right of the content, so that
            // AutoScroll's scroll range covers the content plus a 4-pixel margin.
            this.DummyScrollControl = new Label { Name = "DummyScrollControl", Size = new Size(1, 1), Text = "" };
            this.Controls.Add(this.DummyScrollControl);
        }

        public FormMDIBase(DataManager D) : this()
        {
            this.dataManager = D;
        }

        #region プロパティ

        /// <summary>申告データ</summary>
        public DataManager D
        {
            get { return this.dataManager; }
            set
            {
                this.dataManager = value;
                // After Load, swapping in a different DataManager redoes the whole binding:
                // collecting rows, layout and redraw.
                if (this.isBound) this.BindRows();
            }
        }

        /// <summary>開いたときにカーソルを置く項目</summary>
        public string DefaultFieldNo { get; set; }

        /// <summary>スクロール範囲を内容の右下まで広げる部品</summary>
        protected Control DummyScrollControl { get; private set; }

        /// <summary>メイン画面(MDI の子でなければ null)</summary>
        public FormMainBase MdiParentForm
        {
            // The as cast gives null both when there is no MDI parent and when the parent is not a
            // FormMainBase.
            get { return this.MdiParent as FormMainBase; }
        }

        /// <summary>製品のメッセージ</summary>
        public MessageManager MessageMan
        {
            // Null whenever D is unset, so callers that show messages must allow for null.
            get { return this.D == null ? null : this.D.MessageManKobetu; }
        }

        /// <summary>カーソルのある行</summary>
        public Row Row { get; set; }

        /// <summary>画面の行(RowSetting で集める)</summary>
        public List<Row> RowList { get; private set; }

        #endregion

        #region 表示

        protected override void OnLoad(EventArgs e)
        {
            // The flag is set before BindRows so that a D assigned from then on rebinds.
            // base.OnLoad runs last, so Load event handlers already see bound, laid-out rows.
            this.isBound = true;
            this.BindRows();
            base.OnLoad(e);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Falls back to the first editable cell when no default is set or when the named field
            // cannot be found or entered.
            if (string.IsNullOrEmpty(this.DefaultFieldNo) || !this.MoveFieldNo(this.DefaultFieldNo))
            {
                this.MoveNext(false);
            }
        }

        /// <summary>行を集めて D につなぎ、明細を作って並べ、描く</summary>
        private void BindRows()
        {
            // The order matters. Rows are collected first and each row gets this form and D before
            // AutoLayout. DBReDraw builds the detail rows before LayoutRows sizes them. The scroll
            // marker is placed only after layout, because it measures final bounds. Then every row
            // is drawn.
            this.RowSetting(this.Controls);
            if (this.D != null) this.D.DBChangeEventEntry();
            foreach (Row row in this.RowList)
            {
                row.MDI = this;
                row.DataManager = this.D;
                row.AutoLayout();
            }
            // With no D, the detail rows are not rebuilt; layout and drawing still run on what the
            // designer placed.
            if (this.D != null) this.DBReDraw();
            this.LayoutRows();
            this.DPISizeChange();
            this.MDIScrollControl();
            this.ReDraw();
        }

        /// <summary>行を内容の大きさにし、同じ入れ物の中で上から順に重ならないよう並べる</summary>
        private void LayoutRows()
        {
            Dictionary<Control, List<Control>> byParent = new Dictionary<Control, List<Control>>();
            foreach (Row row in this.RowList)
            {
                // Rows inside a RowList are moved as one block through that list, so they never
                // stack separately from it.
                Control c = row.Parent is RowList ? row.Parent : row;
                // Controls not attached to any parent are skipped and left where they are.
                if (c.Parent == null) continue;
                if (c is RowList) ((RowList)c).LayoutRows();
                else row.Size = row.GetContentSize();
                List<Control> list;
                if (!byParent.TryGetValue(c.Parent, out list)) byParent[c.Parent] = list = new List<Control>();
                // Several rows can share one RowList, so the list is added and sized only once per
                // container.
                if (!list.Contains(c)) list.Add(c);
            }
            foreach (List<Control> list in byParent.Values)
            {
                // Sorting by top and then left keeps the designer's order. Each control keeps its
                // left and is placed 4 pixels below the previous one; for example, a first control
                // at top 10 with height 30 puts the next at 44.
                list.Sort((a, b) => a.Top != b.Top ? a.Top.CompareTo(b.Top) : a.Left.CompareTo(b.Left));
                int top = list[0].Top;
                foreach (Control c in list)
                {
                    c.Location = new Point(c.Left, top);
                    top = c.Bottom + 4;
                }
            }
            // Every laTextBox and laComboBox at any depth is hidden after layout, including ones
            // nested inside other editors, because EditorsOf recurses into every child.
            foreach (Control c in this.EditorsOf(this))
            {
                c.Visible = false;
            }
            this.HideUnboundControls(this);
        }

        /// <summary>
        /// A depth-first walk of the whole subtree; it yields each match and then keeps searching
        /// inside it.
        /// </summary>
        private IEnumerable<Control> EditorsOf(Control parent_)
        {
            foreach (Control c in parent_.Controls)
            {
                if (c is laTextBox || c is laComboBox) yield return c;
                foreach (Control child in this.EditorsOf(c)) yield return child;
            }
        }

        /// <summary>どのセルにも結び付いていないチェックボックス・ラジオグループは出さない</summary>
        private void HideUnboundControls(Control parent_)
        {
            foreach (Control c in parent_.Controls)
            {
                // A check box or radio group stays visible only if some row has a non-null cell
                // whose ControlName equals the control's Name.
                if ((c is laCheckBox || c is laRadioGroup) && !this.RowList.Exists(r => r.Cells.Exists(cell => cell != null && cell.ControlName == c.Name)))
                {
                    c.Visible = false;
                }
                else if (!(c is laRadioGroup))
                {
                    this.HideUnboundControls(c);
                }
            }
        }

        /// <summary>スクロール範囲の右下に DummyScrollControl を置く</summary>
        protected virtual void MDIScrollControl()
        {
            int right = 0, bottom = 0;
            foreach (Control c in this.Controls)
            {
                // Hidden controls are ignored, except Row and RowList, which count even when
                // hidden. The marker itself is excluded so it does not push itself outward.
                if (c == this.DummyScrollControl || !c.Visible && !(c is Row || c is RowList)) continue;
                right = Math.Max(right, c.Right);
                bottom = Math.Max(bottom, c.Bottom);
            }
            // For example, content reaching right 600 and bottom 900 puts the marker at (604,
            // 904).
            this.DummyScrollControl.Location = new Point(right + 4, bottom + 4);
        }

        /// <summary>DPI に合わせた配置(升目の大きさは ControlsManager が DPI に合わせる)</summary>
        public virtual void DPISizeChange()
        {
        }

        /// <summary>明細表の行を作り直す(明細のある画面が上書きする)</summary>
        public virtual void DBReDraw()
        {
        }

        /// <summary>全部の行を D から描き直す</summary>
        public void ReDraw()
        {
            foreach (Row row in this.RowList)
            {
                // Each row copies its values from D into its controls and is then invalidated, so
                // it repaints with the new values.
                row.SyncControls();
                row.Invalidate();
            }
        }

        /// <summary>この画面と、同じメイン画面のほかの入力画面を描き直す(計算結果を見せる)</summary>
        public void RedrawAll()
        {
            // Outside an MDI parent only this form is redrawn.
            if (this.MdiParent == null)
            {
                this.ReDraw();
                return;
            }
            foreach (Form child in this.MdiParent.MdiChildren)
            {
                // MDI children that are not FormMDIBase are skipped.
                if (child is FormMDIBase) ((FormMDIBase)child).ReDraw();
            }
        }

        /// <summary>コントロールをたどって行を集める(タブページやパネルの中も)</summary>
        public void RowSetting(Control.ControlCollection controls_)
        {
            // The list is cleared only on the top-level call with the form's own controls.
            // Recursive calls append to it, and a call with any other collection adds to the
            // existing list.
            if (controls_ == this.Controls) this.RowList.Clear();
            foreach (Control c in controls_)
            {
                // The walk does not go inside a Row, so any Row nested in another Row is not
                // collected.
                if (c is Row)
                {
                    // The Contains check keeps a row from being added twice when the list was not
                    // cleared.
                    if (!this.RowList.Contains((Row)c)) this.RowList.Add((Row)c);
                }
                else
                {
                    this.RowSetting(c.Controls);
                }
            }
        }

        #endregion

        #region セルとカーソル

        /// <summary>項目名のセル(表示前・D なしでも引ける)</summary>
        public Cell GetCell(string fieldNo_)
        {
            // Collects rows on first use, so fields can be looked up before Load has run.
            if (this.RowList.Count == 0) this.RowSetting(this.Controls);
            foreach (Row row in this.RowList)
            {
                Cell cell = row.FindCell(fieldNo_);
                if (cell != null) return cell;
            }
            return null;
        }

        private Row FindRow(string fieldNo_)
        {
            if (this.RowList.Count == 0) this.RowSetting(this.Controls);
            // Returns the first row in RowList order that has the field; if several rows share a
            // field name, the earlier one wins.
            return this.RowList.Find(r => r.FindCell(fieldNo_) != null);
        }

        /// <summary>項目にカーソルを移す</summary>
        public bool MoveFieldNo(string fieldNo_)
        {
            Row row = this.FindRow(fieldNo_);
            // Index 0 targets the first record of a detail row; for other rows it is just passed
            // through.
            return row != null && row.MoveFieldNo(fieldNo_, 0);
        }

        /// <summary>項目(明細は rowIndex_ 行目)にカーソルを移す</summary>
        public bool MoveFieldNo(string fieldNo_, int rowIndex_)
        {
            Row row = this.FindRow(fieldNo_);
            return row != null && row.MoveFieldNo(fieldNo_, rowIndex_);
        }

        /// <summary>明細の一覧の項目へ(first_ なら最初の行、でなければ最後の行)</summary>
        public bool MoveFieldNo(RowList list_, string fieldNo_, bool first_)
        {
            // The last record is RecordCount minus 1, clamped to 0, so an empty list targets
            // record 0.
            return list_.meisai.MoveFieldNo(fieldNo_, first_ ? 0 : Math.Max(0, list_.meisai.RecordCount - 1));
        }

        /// <summary>データチェックの結果から項目へ</summary>
        public bool MoveFieldNoForSchemaCheck(string fieldNo_, int rowIndex_)
        {
            // Delegates to the two-argument overload unchanged.
            return this.MoveFieldNo(fieldNo_, rowIndex_);
        }

        /// <summary>開いている入力を確定して閉じる</summary>
        internal void LeaveCurrent()
        {
            // true is passed to the row's EndEdit, which closes any open edit; with no active row,
            // nothing happens.
            if (this.Row != null) this.Row.EndEdit(true);
        }

        /// <summary>次(back_ なら前)の入力できるセルへ</summary>
        public void MoveNext(bool back_)
        {
            // The list holds, in RowList order, one entry per record and cell that the row can
            // edit. Detail rows (Rows) carry the record index, and other rows carry -1.
            List<KeyValuePair<Row, KeyValuePair<Cell, int>>> order = new List<KeyValuePair<Row, KeyValuePair<Cell, int>>>();
            int current = -1;
            if (this.RowList.Count == 0) this.RowSetting(this.Controls);
            foreach (Row row in this.RowList)
            {
                bool detail = row is Rows;
                for (int record = 0; record < row.RecordCount; record++)
                {
                    foreach (Cell cell in row.Cells)
                    {
                        // Cells are skipped when they are not editable for that record or when
                        // their row is hidden.
                        if (!row.CanEdit(cell, record) || !row.Visible) continue;
                        // For ordinary rows only the cell must match; for detail rows the record
                        // must also be the active one, because the same cell appears once per
                        // record.
                        if (row == this.Row && cell == row.ActiveCell && (!detail || record == row.ActiveRecord)) current = order.Count;
                        order.Add(new KeyValuePair<Row, KeyValuePair<Cell, int>>(row, new KeyValuePair<Cell, int>(cell, detail ? record : -1)));
                    }
                }
            }
            // With no current cell, forward starts at the first entry and back starts at the last.
            // Movement stops at the ends without wrapping: with five entries and the current one
            // at index 4, going forward gives 5, so nothing happens.
            int next = current < 0 ? (back_ ? order.Count - 1 : 0) : current + (back_ ? -1 : 1);
            if (next >= 0 && next < order.Count)
            {
                order[next].Key.BeginEdit(order[next].Value.Key, order[next].Value.Value);
            }
        }

        /// <summary>カーソルのある明細の DataRow(明細でなければ null)</summary>
        public DataRow GetActiveRow()
        {
            Rows rows = this.Row as Rows;
            // Null for non-detail rows and for an active record outside 0 to RecordCount minus 1,
            // such as -1 when no record is active.
            return rows == null || rows.ActiveRecord < 0 || rows.ActiveRecord >= rows.RecordCount ? null : rows.DataRows[rows.ActiveRecord];
        }

        /// <summary>カーソルのある明細の行番号</summary>
        public int GetActiveRowIndex()
        {
            // Clamps a negative ActiveRecord to 0, and gives 0 when no row is active.
            return this.Row == null ? 0 : Math.Max(0, this.Row.ActiveRecord);
        }

        /// <summary>カーソルのある項目名</summary>
        public string GetActiveFldNo()
        {
            // An empty string, never null, when there is no row or no active cell.
            return this.Row == null || this.Row.ActiveCell == null ? string.Empty : this.Row.ActiveCell.FieldName;
        }

        /// <summary>明細をページ送りするか(全件を並べるので送らない)</summary>
        public bool GetIsPageChange()
        {
            // Always false, because every detail record is laid out on the screen.
            return false;
        }

        /// <summary>次のページへ(ページ送りしないので最後の行へ)</summary>
        public void NextPageChange()
        {
            Rows rows = this.Row as Rows;
            // Stays on the same field and moves to the last record; nothing happens when the
            // active row is not a detail row or has no active cell.
            if (rows != null && rows.ActiveCell != null) rows.MoveFieldNo(rows.ActiveCell.FieldName, rows.RecordCount - 1);
        }

        /// <summary>行の編集の後、明細を作り直して描き直す</summary>
        public void StateChange()
        {
            // Rebuilds the detail rows first, then re-lays each containing RowList so rows added
            // or removed take their places, then redraws. This does not collect rows again or move
            // DummyScrollControl.
            if (this.D != null) this.DBReDraw();
            foreach (Row row in this.RowList)
            {
                if (row.Parent is RowList) ((RowList)row.Parent).LayoutRows();
            }
            this.ReDraw();
        }

        protected bool GetIsFirstRow()
        {
            // False for non-detail rows; an ActiveRecord of -1 counts as the first row.
            return this.Row is Rows && this.Row.ActiveRecord <= 0;
        }

        protected bool GetIsFinalRow()
        {
            // With zero records, an ActiveRecord of -1 meets RecordCount minus 1, so this returns
            // true.
            return this.Row is Rows && this.Row.ActiveRecord >= this.Row.RecordCount - 1;
        }

        #endregion

        #region 画面が上書きするイベント

        /// <summary>値を書く前。e.Handled = true で入力を取り消す</summary>
        public virtual void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
        }

        /// <summary>値を書いて計算した後</summary>
        public virtual void FormMDIBase_CalculatedCell(string fno_)
        {
        }

        /// <summary>セルに入った</summary>
        public virtual void FormMDIBase_EnterCell(object sender)
        {
        }

        /// <summary>Tab・Enter・矢印でセルを移る前。Handled なら既定の移動をしない</summary>
        public virtual void FormMDIBase_MovingCell(MoveEventArgs e)
        {
        }

        /// <summary>入力欄の幅を決める</summary>
        public virtual void FormMDIBase_InputAreaSizeChange(SizeChangeEventArgs e)
        {
        }

        #endregion
    }
}
