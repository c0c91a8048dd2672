/*
 * Builds input screens in code from resource strings of the screen's type. A row string holds
 * field specs separated by spaces, and each spec becomes a Cell plus a FixedCell label cut from
 * its field name. BuildScreen stacks rows on the form, BuildTabScreen puts one row and its own
 * editors on each tab page, and AddRowList adds a detail list. Both builders suspend layout and
 * must end in FinishScreen, which adds the form's editors, sets the size and default field, hooks
 * F1 help and resumes layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 入力画面の組み立て(デザイナーのない帳票の画面が使う)。画面の .resx の文字列 "row1"、"row2"…
    /// に行の項目名("項目名[;型]")が空白区切りで並び、項目ごとにセルと見出し(項目番号)を作る。
    /// </summary>
    public static partial class UtilityShohi
    {
        /// <summary>行 row1…row{rows_} を縦に並べた画面を作る</summary>
        internal static void BuildScreen(FormMDIBase form_, Type type_, string defaultFieldNo_, int rows_)
        {
            ComponentResourceManager resources = new ComponentResourceManager(type_);
            form_.SuspendLayout();
            for (int i = 0; i < rows_; i++)
            {
                // Rows are 400 pixels apart: row1 starts at y=1, row2 at 401 and row3 at 801.
                AddRow(form_, resources, "row" + (i + 1), 1 + i * 400);
            }
            FinishScreen(form_, type_, defaultFieldNo_);
        }

        /// <summary>
        /// タブごとに1行を置いた画面を作り、タブを返す(tabs_ はタブの見出し、行は row1…)
        /// </summary>
        internal static TabControl BuildTabScreen(FormMDIBase form_, Type type_, string defaultFieldNo_, params string[] tabs_)
        {
            ComponentResourceManager resources = new ComponentResourceManager(type_);
            form_.SuspendLayout();
            TabControl tab = new TabControl { Name = "tabControl1", Dock = DockStyle.Fill };
            for (int i = 0; i < tabs_.Length; i++)
            {
                TabPage page = new TabPage(tabs_[i]) { Name = "tabPage" + (i + 1), AutoScroll = true, BackColor = Color.LightGray };
                AddRow(page, resources, "row" + (i + 1), 1);
                AddEditors(page);
                tab.TabPages.Add(page);
            }
            form_.Controls.Add(tab);
            FinishScreen(form_, type_, defaultFieldNo_);
            return tab;
        }

        /// <summary>明細の一覧(明細の項目は .resx の "rowList1")を置く</summary>
        internal static RowList AddRowList(FormMDIBase form_, Type type_, int designRowCount_)
        {
            ComponentResourceManager resources = new ComponentResourceManager(type_);
            // y=2000 puts the list below the rows of a BuildScreen call with up to five rows,
            // since the fifth row starts at 1601.
            RowList list = new RowList { Name = "rowList1", Location = new Point(1, 2000), DesignRowCount = designRowCount_, BackColor = Color.LightGray, GridType = MeisaiType.OneColumnFromOneRow };
            list.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128);
            // rowList1 must exist, because GetString gives null for a missing name. Unlike in
            // AddRow, empty entries are kept here.
            foreach (string field in resources.GetString("rowList1").Split(' '))
            {
                list.MeisaiCells.Add(Cell.Parse(field));
                // The label is the text after the last underscore; for example, K01000_T_1_1_60
                // gives 60.
                list.MeisaiFixedCells.Add(FixedCell.Parse(field.Substring(field.LastIndexOf('_') + 1)));
            }
            form_.Controls.Add(list);
            return list;
        }

        private static Row AddRow(Control parent_, ComponentResourceManager resources_, string name_, int top_)
        {
            Row row = new Row { Name = name_, Text = name_, BackColor = Color.LightGray, CalcColor = LaColorIndex.Calc, IsMoveControl = true, TabStop = false, Location = new Point(1, top_) };
            row.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128);
            // A missing row string counts as empty, and runs of spaces give no empty fields.
            foreach (string field in (resources_.GetString(name_) ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Cell cell = Cell.Parse(field);
                row.Cells.Add(cell);
                // The label drops an X_ prefix; without one it drops the first seven characters.
                // So T14000_T_1_1_1 gives T_1_1_1, and X_NOZEISHANM gives NOZEISHANM.
                row.FixedCells.Add(FixedCell.Parse(cell.FieldName.Substring(cell.FieldName.StartsWith("X_") ? 2 : 7)));
            }
            // A row without fields still gets a label, so it does not show up blank.
            if (row.Cells.Count == 0)
            {
                row.FixedCells.Add(FixedCell.Parse("(入力する項目なし)"));
            }
            parent_.Controls.Add(row);
            return row;
        }

        private static void AddEditors(Control parent_)
        {
            // The names carry the parent's name, so each tab page's editors are named differently
            // from the form's, for example laTextBoxtabPage1.
            parent_.Controls.Add(new laTextBox { Name = "laTextBox" + parent_.Name });
            parent_.Controls.Add(new laComboBox { Name = "laComboBox" + parent_.Name, FormattingEnabled = true });
        }

        private static void FinishScreen(FormMDIBase form_, Type type_, string defaultFieldNo_)
        {
            AddEditors(form_);
            form_.AutoScaleDimensions = new SizeF(7F, 13F);
            form_.ClientSize = new Size(620, 480);
            form_.DefaultFieldNo = defaultFieldNo_;
            form_.Name = type_.Name;
            form_.KeyDown += (sender_, e_) =>
            {
                if (e_.KeyCode == Keys.F1)
                {
                    ShowHelp.ShowPDFHelp(ShohiHelp.GetTableHelpPageNo(form_));
                }
            };
            // Ends the SuspendLayout the builders began, without forcing a layout pass now.
            form_.ResumeLayout(false);
        }
    }
}
