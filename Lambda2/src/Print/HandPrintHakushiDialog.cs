/*
 * Lists the forms of a print-data set in up to six grids, one per category tab, and prints the
 * checked rows as one HandDocument. SetHandGridView fills a grid for one category and pre-checks
 * the forms that have data, and the select buttons tick columns in the shown tab. OnPrintOut walks
 * the grids of the visible tabs and turns each checked row into target flags. It then loads that
 * form's DrawClass objects through LoadPrintClass and sends the document to the printer.
 * Subclasses override IsID and LoadPrintClass to choose and load the forms.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win.UltraWinTabControl;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 白紙印刷。帳票データの帳票一覧を区分ごとのタブ(グリッド)に並べ、チェックした帳票をまとめて印刷する。
    /// グリッドの列: 0 印刷 / 1 番号 / 2 帳票名 / 3 入力(データがあれば ○) / 4 帳票ID / 5 控用。
    /// 同じ帳票が2行あれば1行目はカラー(提出用)、2行目は白黒(控用)で印刷する。
    /// </summary>
    public class HandPrintHakushiDialog : HandPrintDialogBase
    {
        /// <summary>
        /// Name passed to PrintData.List to get the form list.
        /// </summary>
        protected string PRINTDATADLL;
        protected Panel panel4;
        protected UltraTabControl tabPrintList;
        protected UltraTabPageControl tabPage1, tabPage2, tabPage3, tabPage4, tabPage5, tabPage6, tabPage7;
        protected HandDataGridView handDataGridView1, handDataGridView2, handDataGridView3, handDataGridView4, handDataGridView5, handDataGridView6;
        private readonly CheckBox checkBoxExceptColor = new CheckBox { Text = "カラーの帳票を印刷しない", AutoSize = true, Location = new Point(16, 16) };

        public HandPrintHakushiDialog()
        {
            Text = "白紙印刷";
            panel4 = new Panel { Dock = DockStyle.Fill };
            tabPrintList = new UltraTabControl { Dock = DockStyle.Fill };
            tabPage1 = new UltraTabPageControl(); tabPage2 = new UltraTabPageControl(); tabPage3 = new UltraTabPageControl(); tabPage4 = new UltraTabPageControl();
            tabPage5 = new UltraTabPageControl(); tabPage6 = new UltraTabPageControl(); tabPage7 = new UltraTabPageControl();
            handDataGridView1 = new HandDataGridView(); handDataGridView2 = new HandDataGridView(); handDataGridView3 = new HandDataGridView();
            handDataGridView4 = new HandDataGridView(); handDataGridView5 = new HandDataGridView(); handDataGridView6 = new HandDataGridView();
            // There are seven tab pages but six grids, so the loop puts grids only on the first
            // six pages.
            UltraTabPageControl[] pages = { tabPage1, tabPage2, tabPage3, tabPage4, tabPage5, tabPage6, tabPage7 };
            HandDataGridView[] grids = Grids();
            UltraTab[] tabs = new UltraTab[pages.Length];
            for (int i = 0; i < pages.Length; i++)
            {
                if (i < grids.Length)
                {
                    grids[i].Dock = DockStyle.Fill;
                    grids[i].AllowUserToAddRows = grids[i].AllowUserToDeleteRows = grids[i].RowHeadersVisible = false;
                    pages[i].Controls.Add(grids[i]);
                }
                tabPrintList.Controls.Add(pages[i]);
                tabs[i] = new UltraTab { TabPage = pages[i] };
            }
            tabPrintList.Tabs.AddRange(tabs);
            // tabs[6] is the seventh page, which has no grid, and it stays hidden.
            tabs[6].Visible = false;
            panel4.Controls.Add(tabPrintList);
            // The tab list goes into the base dialog's panel3.
            panel3.Controls.Add(panel4);
            panel3.Height = 370;
            // The except-colour option sits on the fourth tab of the base tabPrint.
            tabPrint.Tabs[3].TabPage.Controls.Add(checkBoxExceptColor);
            buttonAllSelect.Visible = buttonHikaeSelect.Visible = buttonTeishutsuSelect.Visible = true;
            // Column 0 is 印刷 and column 5 is 控用. All-select ticks both columns, the 提出 button
            // ticks only 印刷, and the 控 button ticks only 控用.
            buttonAllSelect.Click += (s, e) => Select(0, 5);
            buttonTeishutsuSelect.Click += (s, e) => Select(0);
            buttonHikaeSelect.Click += (s, e) => Select(5);
        }

        private HandDataGridView[] Grids()
        {
            return new[] { handDataGridView1, handDataGridView2, handDataGridView3, handDataGridView4, handDataGridView5, handDataGridView6 };
        }

        /// <summary>区分 category_ の帳票のうち IsID が印刷するとしたものをグリッドに並べる(データのある帳票はチェックする)</summary>
        protected void SetHandGridView(HandDataGridView grid_, string category_)
        {
            // Columns are created only on the first call, so a second call for the same grid
            // appends rows to the rows already there.
            if (grid_.Columns.Count == 0)
            {
                grid_.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = "印刷", Width = 45 });
                grid_.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "番号", Width = 120, ReadOnly = true });
                grid_.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "帳票名", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, ReadOnly = true });
                grid_.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "入力", Width = 45, ReadOnly = true });
                grid_.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "ID", Visible = false });
                // The 控用 column uses the disable-able cell, so Select can skip cells that are
                // turned off.
                grid_.Columns.Add(new DataGridViewColumn(new DataGridViewDisableCheckBoxCell()) { HeaderText = "控用", Width = 45 });
            }
            foreach (PrintData data in PrintData.List(PRINTDATADLL))
            {
                if (data.Kubun == category_ && IsID(data.ID, data.Table))
                {
                    // IsExistHashData, called with an empty condition, decides whether the form
                    // has data. The result both pre-checks 印刷 and writes ○ in 入力.
                    bool input = DataManager.IsExistHashData(data.Table, new Dictionary<string, string>());
                    grid_.Rows.Add(input, data.Group, data.Name, input ? "○" : "", data.ID, false);
                }
            }
        }

        /// <summary>カラーの帳票を印刷しない選択を使えるようにする</summary>
        protected void CheckBoxExceptColorEnabled(bool enabled_)
        {
            // The fourth base tab is shown or hidden together with the box. Clearing the check
            // when disabling keeps OnPrintOut from dropping colour rows.
            tabPrint.Tabs[3].Visible = checkBoxExceptColor.Enabled = enabled_;
            if (!enabled_) checkBoxExceptColor.Checked = false;
        }

        /// <summary>帳票一覧の帳票を並べるか(ID_ 帳票ID、form_ 項目の表)</summary>
        protected virtual bool IsID(string ID_, string form_)
        {
            // By default a form is listed only when its ID has no underscore, for example "A01"
            // but not "A01_2".
            return ID_.IndexOf('_') < 0;
        }

        /// <summary>帳票の PrintClass</summary>
        protected virtual PrintClass LoadPrintClass(string ID_)
        {
            // OnPrintOut reads DrawClasses from the result for every checked row.
            return null;
        }

        /// <summary>表示しているタブの、データのある行の列をチェックする</summary>
        private void Select(params int[] columns_)
        {
            foreach (HandDataGridView grid in Grids())
            {
                // Only the grid on the selected tab is changed.
                if (grid.Parent != tabPrintList.SelectedTab.TabPage) continue;
                foreach (DataGridViewRow row in grid.Rows)
                {
                    // Rows without data, which have no ○, are left unchanged.
                    if ((string)row.Cells[3].Value != "○") continue;
                    foreach (int column in columns_)
                    {
                        // Plain cells, such as those in the 印刷 column, are always set. A disable
                        // cell is set only when EnabledCell is true.
                        DataGridViewDisableCheckBoxCell cell = row.Cells[column] as DataGridViewDisableCheckBoxCell;
                        if (cell == null || cell.EnabledCell) row.Cells[column].Value = true;
                    }
                }
            }
        }

        /// <summary>見えているタブのチェックした帳票を1つの文書にして印刷する</summary>
        protected override int OnPrintOut()
        {
            // The document is disposed when printing ends.
            using (HandDocument document = new HandDocument { PrintMode = PrintMode, DocumentName = Text })
            {
                foreach (HandDataGridView grid in Grids())
                {
                    // Grids on hidden tabs are not printed, whatever their checks.
                    if (!((UltraTabPageControl)grid.Parent).Tab.Visible) continue;
                    Dictionary<string, int> seen = new Dictionary<string, int>();
                    foreach (DataGridViewRow row in grid.Rows)
                    {
                        string id = (string)row.Cells[4].Value;
                        int count = 0;
                        // count is how many rows in this grid share the ID, and index is this
                        // row's 0-based position among them. index is worked out before the check
                        // test, so unchecked rows still move the position on.
                        foreach (DataGridViewRow other in grid.Rows) if ((string)other.Cells[4].Value == id) count++;
                        int index = seen.ContainsKey(id) ? ++seen[id] : (seen[id] = 0);
                        if (!true.Equals(row.Cells[0].Value)) continue;
                        // For a duplicated ID, the first row prints as 提出用 and later rows as 控用. A
                        // single row prints 提出用, plus 控用 when column 5 is ticked; both bits then
                        // make Pages print a copy for each.
                        int target = count > 1 ? (index == 0 ? PrintTarget.提出用 : PrintTarget.控用) : PrintTarget.提出用 | (true.Equals(row.Cells[5].Value) ? PrintTarget.控用 : 0);
                        // When the except-colour box is checked, the first row (提出用) of a
                        // duplicated ID is dropped.
                        if (count > 1 && index == 0 && checkBoxExceptColor.Checked) continue;
                        foreach (DrawClass draw in LoadPrintClass(id).DrawClasses)
                        {
                            // Every DrawClass of the form gets the same flags, replacing any flags
                            // it had.
                            draw.TargetFlags = target;
                            document.DrawClassList.Add(draw);
                        }
                    }
                }
                // Returns -2 when nothing was selected, -1 when HandDocument reports an abort, and
                // 0 otherwise.
                if (document.DrawClassList.Count == 0) return -2;
                // The settings are set before Print, which reads PrintToFile and the print range
                // from them.
                document.PrinterSettings = Printer.PrinterSettings;
                document.PrintableRect = Printer.PrintableRect;
                document.Print();
                return document.IsAbort ? -1 : 0;
            }
        }
    }
}

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>使えない時は灰色、見えない時は描かないチェックボックスのセル</summary>
    public class DataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell
    {
        private bool enabledCell = true;

        public bool EnabledCell
        {
            get { return enabledCell; }
            set
            {
                enabledCell = value;
                // ReadOnly is set only while the cell belongs to a grid. A cell not yet in a grid
                // keeps just the flag.
                if (DataGridView != null) ReadOnly = !value;
            }
        }

        public bool VisibleCell { get; set; } = true;

        public override object Clone()
        {
            // Both flags are copied, because the grid creates row cells by cloning the column's
            // template cell.
            DataGridViewDisableCheckBoxCell cell = (DataGridViewDisableCheckBoxCell)base.Clone();
            cell.enabledCell = enabledCell;
            cell.VisibleCell = VisibleCell;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState,
            object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // An enabled and visible cell draws as a normal checkbox.
            if (VisibleCell && EnabledCell)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            // Otherwise the background and border are drawn without the content, so the checked
            // state is not shown.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            if (VisibleCell)
            {
                Size size = CheckBoxRenderer.GetGlyphSize(graphics, System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedDisabled);
                // A visible but disabled cell gets an inactive, unchecked box centred in the cell.
                // An invisible cell stays empty.
                ControlPaint.DrawCheckBox(graphics, cellBounds.X + (cellBounds.Width - size.Width) / 2, cellBounds.Y + (cellBounds.Height - size.Height) / 2, size.Width, size.Height, ButtonState.Inactive);
            }
        }
    }
}
