/*
 * Check page of the accounting-data import. A read-only grid sets the selected accounting data
 * beside the open return data, one row each for company name, period start, period end and
 * version. Both sides are read from the FormKaikeiImport passed in. The grid refills itself each
 * time the page becomes visible, so it always shows whichever data is selected at that moment.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.KaikeiImport;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 会計データの読込の2ページ目(提出確認)。選んだ会計データの会社名・会計期間と、申告データの納税者名・課税期間を並べる
    /// </summary>
    public class UserControlKaikeiImport2Shohi : UserControl
    {
        private readonly FormKaikeiImport _form;
        private readonly DataGridView grid = new DataGridView
        {
            Name = "gridKakunin", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
        };

        public UserControlKaikeiImport2Shohi(FormKaikeiImport form_)
        {
            _form = form_;
            grid.Columns.Add("KOMOKU", "項目");
            grid.Columns.Add("KAIKEI", "会計データ");
            grid.Columns.Add("SHOHI", "申告データ");
            Controls.Add(grid);
            VisibleChanged += (s, e) => { if (Visible) DataSet(); };
        }

        /// <summary>選んでいる会計データを表示する</summary>
        public void DataSet()
        {
            grid.Rows.Clear();
            KaikeiData data = _form.GetSelectedKaikeiData();
            // With nothing selected the grid is left empty, since it was cleared just above.
            if (data == null) return;
            grid.Rows.Add("会社名", data.ItItem("name"), _form.DataManager["X_NOZEISHANM"].S);
            grid.Rows.Add("会計期間(開始)", data.ItItem("start_date_ad"), KikanString("K01000_T_1_1_60", "X_KAZEIKIKANFROM"));
            grid.Rows.Add("会計期間(終了)", data.ItItem("end_date_ad"), KikanString("K01000_T_1_1_61", "X_KAZEIKIKANTO"));
            grid.Rows.Add("バージョン", data.ItItem("version"), "");
        }

        /// <summary>
        /// Joins the era field with the year, month and day fields named by field_ plus yy, mm and
        /// dd. For example, year 5, month 4 and day 1 give the era text followed by 5年4月1日.
        /// </summary>
        private string KikanString(string era_, string field_)
        {
            return string.Format("{0}{1}年{2}月{3}日", _form.DataManager[era_].S, _form.DataManager[field_ + "yy"].S,
                _form.DataManager[field_ + "mm"].S, _form.DataManager[field_ + "dd"].S);
        }
    }
}
