/*
 * Keeps a list of tax accountant field values, one row per person, in an XML file beside the
 * config file, and moves values between that list and the current return data. Load reads the
 * table with its schema, or starts one holding only the boolean DEFAULT column; Save writes it
 * back with the schema so column types survive. DataManagerToMaster adds or replaces the row keyed
 * by the name field. DefaultZeirishiSet copies the row marked as default, and MasterToDataManager
 * shows the grid, keeps edits only on OK and copies the chosen row. SetData is the one path by
 * which row values reach the DataManager.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 税理士マスター。税理士情報の画面の項目(行のセルの項目)の値を税理士ごとに設定フォルダーのファイルに覚え、
    /// 一覧から選んだ税理士の値を申告データへ写す。既定(DEFAULT)の税理士は新しいデータに入る。
    /// </summary>
    public class FormZeirishiMaster : Form
    {
        /// <summary>
        /// Boolean column that marks the default row. It is never copied into the return data and
        /// is the only editable grid column.
        /// </summary>
        private const string DEFAULT = "DEFAULT";
        private const string KEY = "X_ZEIRISHINM";
        /// <summary>
        /// Header captions by column name; columns without an entry show their raw name.
        /// </summary>
        private static readonly Dictionary<string, string> Captions = new Dictionary<string, string>
        {
            { DEFAULT, "既定" }, { KEY, "税理士名" }, { "X_ZEIRISHIJIMUSYONM", "事務所名" }, { "X_ZEIRISHIADR", "所在地" },
        };

        private readonly DataTable master;
        private readonly DataGridView grid = new DataGridView
        {
            Name = "gridMaster", Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            RowHeadersVisible = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
        };

        private FormZeirishiMaster(DataTable master_)
        {
            this.master = master_;
            this.Text = "税理士マスター";
            this.Size = new System.Drawing.Size(640, 360);
            this.StartPosition = FormStartPosition.CenterParent;
            Button buttonOK = new Button { Name = "buttonOK", Text = "転記", DialogResult = DialogResult.OK };
            Button buttonDelete = new Button { Name = "buttonDelete", Text = "削除" };
            Button buttonCancel = new Button { Name = "buttonCancel", Text = "キャンセル", DialogResult = DialogResult.Cancel };
            // This only removes the row from the in-memory table; the file changes only if the
            // dialog later ends with OK.
            buttonDelete.Click += (s, e) => { if (this.Selected != null) this.master.Rows.Remove(this.Selected); };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { buttonCancel, buttonOK, buttonDelete });
            this.grid.DataSource = master_;
            this.grid.DataBindingComplete += (s, e) =>
            {
                foreach (DataGridViewColumn column in this.grid.Columns)
                {
                    string caption;
                    column.HeaderText = Captions.TryGetValue(column.Name, out caption) ? caption : column.Name;
                    // Every copied field stays read-only in the grid, so the default check box is
                    // the only thing that can be edited here.
                    column.ReadOnly = column.Name != DEFAULT;
                }
            };
            this.Controls.Add(this.grid);
            this.Controls.Add(buttons);
            this.AcceptButton = buttonOK;
            this.CancelButton = buttonCancel;
        }

        /// <summary>選んでいる税理士</summary>
        private DataRow Selected
        {
            // The grid is bound to the DataTable, so each bound item is a DataRowView whose Row is
            // the underlying DataRow. The result is null when no row is current.
            get { return this.grid.CurrentRow == null ? null : ((DataRowView)this.grid.CurrentRow.DataBoundItem).Row; }
        }

        /// <summary>マスターのファイル</summary>
        private static string MasterFile
        {
            get { return Path.Combine(Path.GetDirectoryName(ConfigManager.FilePath), "ZeirishiMaster.xml"); }
        }

        private static DataTable Load()
        {
            DataTable table = new DataTable("ZEIRISHI");
            if (File.Exists(MasterFile)) table.ReadXml(MasterFile);
            else table.Columns.Add(DEFAULT, typeof(bool));
            return table;
        }

        private static void Save(DataTable master_)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(MasterFile));
            // WriteSchema keeps the column types, so DEFAULT reads back as a boolean and the
            // "DEFAULT = true" query keeps working.
            master_.WriteXml(MasterFile, XmlWriteMode.WriteSchema);
        }

        /// <summary>税理士の値を申告データへ写して、税理士の帳票を計算する</summary>
        private static void SetData(DataManager dm_, DataRow row_)
        {
            foreach (DataColumn column in row_.Table.Columns)
            {
                // Each remaining column name is used as an item ID in the DataManager; an empty
                // cell (DBNull) becomes an empty string.
                if (column.ColumnName != DEFAULT) dm_[column.ColumnName].SS = row_[column].ToString();
            }
            if (dm_.calculatePartExecute != null) dm_.calculatePartExecute(dm_, EventArgs.Empty);
        }

        /// <summary>既定の税理士を申告データに入れる</summary>
        public static void DefaultZeirishiSet(DataManager dm_)
        {
            // If several rows are checked as default, only the first row returned is used. With
            // none, the data is left unchanged.
            DataRow[] rows = Load().Select(DEFAULT + " = true");
            if (rows.Length > 0) SetData(dm_, rows[0]);
        }

        /// <summary>税理士マスターを表示して、選んだ税理士を申告データへ写す(OK のとき。マスターの変更も OK のときだけ残す)</summary>
        public static DialogResult MasterToDataManager(DataManager dm_, MessageManager messageMan_)
        {
            DataTable master = Load();
            using (FormZeirishiMaster form = new FormZeirishiMaster(master))
            {
                DialogResult result = form.ShowDialog();
                // Commits a check box edit that is still pending in the grid, so the saved table
                // includes it.
                form.grid.EndEdit();
                // The table is saved before the selection check, so edits and deletions are kept
                // on OK even when no row is current and the result becomes Cancel.
                if (result == DialogResult.OK) Save(master);
                if (result == DialogResult.OK && form.Selected == null) result = DialogResult.Cancel;
                if (result == DialogResult.OK) SetData(dm_, form.Selected);
                return result;
            }
        }

        /// <summary>税理士情報の画面の行(row_)のセルの項目の値を税理士マスターに登録する(同じ税理士名は置き換える)</summary>
        public static void DataManagerToMaster(DataManager dm_, MessageManager messageMan_, Row row_)
        {
            string name = dm_[KEY].S;
            if (name == "")
            {
                MessageManager.SimpleMessageShow("税理士マスター", "税理士名が入力されていません。", "", "", MessageIconType.WARNING);
                return;
            }
            DataTable master = Load();
            if (!master.Columns.Contains(KEY)) master.Columns.Add(KEY);
            // Single quotes are doubled for the filter syntax, so a name a'b is searched as
            // 'a''b'.
            DataRow[] same = master.Select(KEY + " = '" + name.Replace("'", "''") + "'");
            DataRow row = same.Length > 0 ? same[0] : master.NewRow();
            // An existing row keeps its default flag. A new row becomes the default only when the
            // table was empty, so the first registered name is the default.
            row[DEFAULT] = same.Length > 0 ? row[DEFAULT] : master.Rows.Count == 0;
            foreach (Cell cell in row_.Cells)
            {
                if (string.IsNullOrEmpty(cell.FieldName)) continue;
                // Columns are created on demand from the cell field names, so the table grows to
                // cover every field ever registered. Rows that lack a field hold DBNull there.
                if (!master.Columns.Contains(cell.FieldName)) master.Columns.Add(cell.FieldName);
                row[cell.FieldName] = dm_[cell.FieldName].S;
            }
            row[KEY] = name;
            // A matched row is already in the table; only a new row is added.
            if (same.Length == 0) master.Rows.Add(row);
            Save(master);
            MessageManager.SimpleMessageShow("税理士マスター", "税理士マスターに登録しました。", name, "", MessageIconType.INFORMATION);
        }
    }
}
