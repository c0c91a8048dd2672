/*
 * Confirmation page of the accounting-data import. It lists, read-only, each key and value in the
 * selected accounting data's ItProductItems, and refreshes the list whenever the page becomes
 * visible; it writes nothing itself.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.KaikeiImport;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>会計データの読込の3ページ目(確認)。読み込む項目と値を並べる。読込ボタンで申告データに読み込む</summary>
    public class UserControlKaikeiImport3Shohi : UserControl
    {
        private readonly FormKaikeiImport _form;
        private readonly DataGridView grid = new DataGridView
        {
            Name = "gridKomoku", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
        };

        public UserControlKaikeiImport3Shohi(FormKaikeiImport form_)
        {
            _form = form_;
            grid.Columns.Add("ID", "項目");
            grid.Columns.Add("VALUE", "値");
            Controls.Add(grid);
            // The label is added after the Fill grid so that it is docked first and takes the top
            // strip. If it were added before, the grid would take the whole page and the label
            // would cover the grid's top rows.
            Controls.Add(new Label { Text = "次の値を申告データに読み込みます。よろしければ［読込］をクリックしてください。", Dock = DockStyle.Top, AutoSize = true });
            VisibleChanged += (s, e) => { if (Visible) DataSet(); };
        }

        /// <summary>選んでいる会計データの値を表示する</summary>
        public void DataSet()
        {
            grid.Rows.Clear();
            KaikeiData data = _form.GetSelectedKaikeiData();
            if (data == null) return;
            foreach (KeyValuePair<string, string> item in data.ItProductItems) grid.Rows.Add(item.Key, item.Value);
        }
    }
}
