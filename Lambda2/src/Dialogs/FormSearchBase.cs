/*
 * Lays out search criteria as a column of group-box panels inside a scrolling area, then turns the
 * values into one FilterItem when the caller asks. The constructor creates every panel through
 * AddPanel, whose running counter fixes each panel's vertical position. It keeps the panels and
 * group boxes in protected fields, so derived forms can hide, relabel or fill them. MakeFilterItem
 * reads the controls only when it is called, normally after ShowDialog returns OK. Each filled
 * criterion adds either a FilterDetail on a header item or a check delegate over FendevioData, and
 * unfilled criteria add nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// データ一覧の検索画面の基本。入れた条件から一覧の絞り込み(MakeFilterItem)を作る。
    /// 申告の種類・青白・送信区分・下のフォルダー・修正申告を含むは、この一覧の見出しの項目に無いので条件を持たない。
    /// </summary>
    public class FormSearchBase : Form
    {
        /// <summary>
        /// Every panel goes here rather than on the form, so AutoScroll lets the fixed-position
        /// panels scroll when they are taller than the client area.
        /// </summary>
        private readonly Panel panelArea = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
        /// <summary>
        /// Count of panels added so far; AddPanel reads it for the next panel's top and then
        /// increments it.
        /// </summary>
        private int panelCount;

        /// <summary>
        /// Protected so derived search forms can show, hide or reuse individual criterion panels
        /// after the base constructor has built them.
        /// </summary>
        protected Panel panel_HojinName, panel_Number, panel_SinkokuKubun, panel_HojinKubun, panel_StartDate, panel_EndDate,
            panel_Date, panel_LastWriteTime, panel_SinkokuKind, panel_Aosiro, panel_SosinKubun, panel_SubDirectoryCheck;
        protected UltraGroupBox ultraGroupBoxName, ultraGroupBoxNumber, ultraGroupBoxKubun, ultraGroupBoxHojinKubun, ultraGroupBoxNendoFrom,
            ultraGroupBoxNendoTo, ultraGroupBoxDate, ultraGroupBoxLastWrite, ultraGroupBoxSinkokuKind, ultraGroupBoxAosiro, ultraGroupBoxSosinKubun;
        protected TextBox textName = new TextBox { Name = "textName", Width = 300 };
        protected TextBox textNumber = new TextBox { Name = "textNumber", Width = 150 };
        /// <summary>
        /// Range 0 to 9999, where 0 means no lower bound; textNendoTo uses 0 the same way for no
        /// upper bound.
        /// </summary>
        protected NumericUpDown textNendoFrom = new NumericUpDown { Name = "textNendoFrom", Maximum = 9999 };
        protected NumericUpDown textNendoTo = new NumericUpDown { Name = "textNendoTo", Maximum = 9999 };
        /// <summary>
        /// The defaults 1 and 12 cover the whole year, and MakeFilterItem treats that pair as no
        /// month condition.
        /// </summary>
        protected NumericUpDown textDateStartMM = new NumericUpDown { Name = "textDateStartMM", Minimum = 1, Maximum = 12, Value = 1, Width = 50 };
        protected NumericUpDown textDateEndMM = new NumericUpDown { Name = "textDateEndMM", Minimum = 1, Maximum = 12, Value = 12, Width = 50 };
        /// <summary>
        /// Two-digit year from 0 to 99, where 0 means no year condition.
        /// </summary>
        protected NumericUpDown textDateEndYY = new NumericUpDown { Name = "textDateEndYY", Maximum = 99, Width = 50 };
        /// <summary>
        /// Number of days back from today, where 0 means no last-write condition.
        /// </summary>
        protected NumericUpDown textLastWriteDays = new NumericUpDown { Name = "textLastWriteDays", Maximum = 9999 };
        protected CheckBox checkSyusei = new CheckBox { Name = "checkSyusei", Text = "修正申告を含む", AutoSize = true };
        /// <summary>申告区分(コード → チェック)</summary>
        protected Dictionary<ShinkokuKubunCD, CheckBox> checkKubun = new Dictionary<ShinkokuKubunCD, CheckBox>();
        /// <summary>法人・個人(X_HOJINKOJINKUBUN: 法人 0、個人 1)</summary>
        protected CheckBox[] checkHojinKubun = { new CheckBox { Text = "法人", AutoSize = true }, new CheckBox { Text = "個人", AutoSize = true } };

        public FormSearchBase()
        {
            this.Text = "検索";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(480, 600);
            this.panel_HojinName = this.AddPanel("法人名・氏名(を含む)", out this.ultraGroupBoxName, this.textName);
            this.panel_Number = this.AddPanel("番号(を含む)", out this.ultraGroupBoxNumber, this.textNumber);
            List<Control> kubun = new List<Control>();
            // kubunText and kubunCode are parallel arrays: index i pairs a label with its code, so
            // both must keep the same length and order.
            string[] kubunText = { "確定", "中間", "修正確定", "修正中間", "予定" };
            ShinkokuKubunCD[] kubunCode = { ShinkokuKubunCD.確定, ShinkokuKubunCD.中間, ShinkokuKubunCD.修正確定, ShinkokuKubunCD.修正中間, ShinkokuKubunCD.予定申告 };
            for (int i = 0; i < kubunCode.Length; i++)
            {
                // The dictionary keys are what MakeFilterItem enumerates, so each code gets
                // exactly one check box.
                this.checkKubun[kubunCode[i]] = new CheckBox { Text = kubunText[i], AutoSize = true };
                kubun.Add(this.checkKubun[kubunCode[i]]);
            }
            // Placed after the five kubun boxes so it flows last in the same group.
            kubun.Add(this.checkSyusei);
            this.panel_SinkokuKubun = this.AddPanel("申告区分", out this.ultraGroupBoxKubun, kubun.ToArray());
            this.panel_HojinKubun = this.AddPanel("法人・個人", out this.ultraGroupBoxHojinKubun, this.checkHojinKubun);
            this.panel_StartDate = this.AddPanel("年度(から、0 は指定なし)", out this.ultraGroupBoxNendoFrom, this.textNendoFrom);
            this.panel_EndDate = this.AddPanel("年度(まで、0 は指定なし)", out this.ultraGroupBoxNendoTo, this.textNendoTo);
            this.panel_Date = this.AddPanel("課税期間の末日(月から・月まで・年、年 0 は指定なし)", out this.ultraGroupBoxDate, this.textDateStartMM, this.textDateEndMM, this.textDateEndYY);
            this.panel_LastWriteTime = this.AddPanel("更新日(日以内、0 は指定なし)", out this.ultraGroupBoxLastWrite, this.textLastWriteDays);
            // These panels are created with no controls, so their group boxes show only a caption.
            this.panel_SinkokuKind = this.AddPanel("申告の種類", out this.ultraGroupBoxSinkokuKind);
            this.panel_Aosiro = this.AddPanel("青色・白色", out this.ultraGroupBoxAosiro);
            this.panel_SosinKubun = this.AddPanel("送信区分", out this.ultraGroupBoxSosinKubun);
            UltraGroupBox subDirectory;
            // The group box is kept only in a local variable, unlike the others, so derived forms
            // reach this one through panel_SubDirectoryCheck.
            this.panel_SubDirectoryCheck = this.AddPanel("下のフォルダー", out subDirectory);
            // Hidden panels keep the positions AddPanel gave them, so their 85-pixel slots stay as
            // gaps in the column.
            this.panel_SinkokuKind.Visible = this.panel_Aosiro.Visible = this.panel_SosinKubun.Visible = false;

            // RightToLeft flow puts the first added button, Cancel, at the right edge and the
            // search button to its left.
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button buttonCancel = new Button { Name = "buttonCancel", Text = "キャンセル", DialogResult = DialogResult.Cancel };
            Button buttonOK = new Button { Name = "buttonOK", Text = "検索", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { buttonCancel, buttonOK });
            this.AcceptButton = buttonOK;
            this.CancelButton = buttonCancel;
            // The Fill area is added before the Bottom button bar; WinForms docks the later-added
            // bar first, so the fill area gets the space above it.
            this.Controls.Add(this.panelArea);
            this.Controls.Add(buttons);
        }

        private Panel AddPanel(string text_, out UltraGroupBox groupBox_, params Control[] controls_)
        {
            // Panels are 80 high on an 85-pixel pitch, so the first sits at y 11, the second at 96
            // and the third at 181, with a 5-pixel gap between them.
            Panel panel = new Panel { Location = new Point(16, 11 + 85 * this.panelCount++), Size = new Size(430, 80) };
            // The out parameter hands the caller the group box so it can be stored in a field,
            // while the return value gives the outer panel.
            groupBox_ = new UltraGroupBox { Text = text_, Dock = DockStyle.Fill };
            FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill };
            flow.Controls.AddRange(controls_);
            groupBox_.Controls.Add(flow);
            panel.Controls.Add(groupBox_);
            this.panelArea.Controls.Add(panel);
            return panel;
        }

        /// <summary>入れた条件の絞り込み(条件が無ければ null)</summary>
        public FilterItem MakeFilterItem()
        {
            // The name set here is used as the FilterItem's name; no condition is added yet.
            FilterItem item = new FilterItem { Name = "検索" };
            string name = this.textName.Text.Trim(), number = this.textNumber.Text.Trim();
            // The lambda captures the trimmed local, so later edits to the text box do not change
            // a filter that has already been built. Because ItItems returns an empty string for a
            // missing field, a record without that field never matches a non-empty search.
            if (name != "") item.AddCheck += d => d.ItItems[LambdaMainProperty.NameField].Contains(name);
            if (number != "") item.AddCheck += d => d.ItItems["X_Number"].Contains(number);
            List<string> kubun = new List<string>();
            foreach (KeyValuePair<ShinkokuKubunCD, CheckBox> pair in this.checkKubun)
            {
                // Each checked code is turned into its number string through ShinkokuKubunNo. The
                // numbers are joined with a pipe character so that one IN detail matches any of
                // them.
                if (pair.Value.Checked) kubun.Add(LambdaMainProperty.ShinkokuKubunNo(pair.Key).ToString());
            }
            if (kubun.Count > 0) item.FilterDetails.Add(new FilterDetail { FilterType = StringFilterType.IN, ITTagName = "X_SHINKOKUKBNkubunCD", CheckString = string.Join("|", kubun) });
            // The check is added only when exactly one of the two boxes is ticked; with both or
            // neither ticked, no record is excluded.
            if (this.checkHojinKubun[0].Checked != this.checkHojinKubun[1].Checked)
            {
                item.FilterDetails.Add(new FilterDetail { ITTagName = "X_HOJINKOJINKUBUN", CheckString = this.checkHojinKubun[0].Checked ? "0" : "1" });
            }
            if (this.textNendoFrom.Value > 0 || this.textNendoTo.Value > 0)
            {
                // A zero upper bound becomes int.MaxValue. For example, from 2019 and to 0 gives
                // 2019 to int.MaxValue, while from 0 and to 2020 gives 0 to 2020.
                item.FilterDetails.Add(new FilterDetail { DataType = FilterDataType.INT, ITTagName = "X_Nendo", IntMin = (int)this.textNendoFrom.Value, IntMax = this.textNendoTo.Value > 0 ? (int)this.textNendoTo.Value : int.MaxValue });
            }
            // The months are added only when they differ from the default 1 to 12. For example, 4
            // and 9 gives an IntMin of 4 and an IntMax of 9.
            if (this.textDateStartMM.Value > 1 || this.textDateEndMM.Value < 12)
            {
                item.FilterDetails.Add(new FilterDetail { DataType = FilterDataType.INT, ITTagName = "X_KAZEIKIKANTOmm", IntMin = (int)this.textDateStartMM.Value, IntMax = (int)this.textDateEndMM.Value });
            }
            if (this.textDateEndYY.Value > 0)
            {
                // The same value is used for both min and max, so this is an exact match on the
                // year.
                item.FilterDetails.Add(new FilterDetail { DataType = FilterDataType.INT, ITTagName = "X_KAZEIKIKANTOyy", IntMin = (int)this.textDateEndYY.Value, IntMax = (int)this.textDateEndYY.Value });
            }
            if (this.textLastWriteDays.Value > 0)
            {
                // The start point is measured from midnight today. For example, 7 keeps files
                // written on or after midnight seven days before today.
                DateTime from = DateTime.Today.AddDays(-(double)this.textLastWriteDays.Value);
                item.AddCheck += d => d.LastWriteTime >= from;
            }
            // Returns null when no criterion was filled. The check delegates come only from name,
            // number and days, so these three tests together with the detail count cover every
            // condition.
            return item.FilterDetails.Count > 0 || name != "" || number != "" || this.textLastWriteDays.Value > 0 ? item : null;
        }
    }
}
