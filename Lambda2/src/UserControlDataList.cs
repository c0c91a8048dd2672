/*
 * Lists data files in a ListView. Reload takes paths from Files or from the data folder, reads
 * each file's index, filters it with SystemFilter, and rebuilds the columns and rows. Setting
 * Directory or Files, a SystemFilter change and OnLoad all call Reload. Column widths are shared
 * with the configuration setting by position: Reload reads them, and a user's resize writes them
 * back unless a reload is running. Selection comes from checked or from selected rows depending on
 * Check.IsUse, and DataOpen fires on double-click or Enter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 申告データの一覧。データフォルダー(Directory、既定は設定の SelectDirectory)のファイル、
    /// または Files のファイルを、見出しの項目(ItemColumns)で並べる。SystemFilter で絞り込む。
    /// 項目をダブルクリック・Enter すると DataOpen。
    /// </summary>
    public class UserControlDataList : UserControl
    {
        private readonly ListView listView;
        private string directory;
        private List<string> files;
        /// <summary>
        /// True while Reload rebuilds the columns, so width events raised by that rebuild do not
        /// overwrite the saved widths.
        /// </summary>
        private bool reloading;

        /// <summary>一覧の列(見出しの項目名と列名)</summary>
        public class ItemColumn
        {
            public ItemColumn(string key_, string caption_) { this.Key = key_; this.Caption = caption_; }
            public string Key { get; private set; }
            public string Caption { get; private set; }
        }

        /// <summary>チェックボックスの設定</summary>
        public class CheckSetting
        {
            private readonly ListView listView;
            internal CheckSetting(ListView listView_) { this.listView = listView_; }

            /// <summary>行にチェックボックスを付けて、チェックしたものを選んだものとする</summary>
            public bool IsUse
            {
                get { return this.listView.CheckBoxes; }
                set { this.listView.CheckBoxes = value; }
            }
        }

        public UserControlDataList()
        {
            this.listView = new ListView { Name = "listView", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false };
            // Double-click and Enter both go through OpenSelected, which fires DataOpen only when
            // a row is selected and a handler is attached.
            this.listView.DoubleClick += (s, e) => this.OpenSelected();
            this.listView.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) this.OpenSelected(); };
            this.listView.ColumnWidthChanged += this.ListView_ColumnWidthChanged;
            this.Controls.Add(this.listView);
            this.Check = new CheckSetting(this.listView);
            // Any filter change lists the files again.
            this.SystemFilter.Changed += (s, e) => this.Reload();
        }

        /// <summary>項目を開く操作(ダブルクリック・Enter)</summary>
        public event EventHandler DataOpen;

        /// <summary>データ(デザイナが設定する)</summary>
        [Browsable(false)]
        public DataManager DataManager { get; set; }

        public CheckSetting Check { get; private set; }

        public SystemFilter SystemFilter { get; } = new SystemFilter();

        /// <summary>一覧の列(UtilityShohi.DataListSetting などが決める)</summary>
        public List<ItemColumn> ItemColumns { get; } = new List<ItemColumn>();

        /// <summary>複数選べるか</summary>
        public bool MultiSelect
        {
            get { return this.listView.MultiSelect; }
            set { this.listView.MultiSelect = value; }
        }

        /// <summary>並べるフォルダー(null なら設定のデータフォルダー)</summary>
        public string Directory
        {
            // Falls back to LambdaStorage.DataDirectory while no folder is set, and setting null
            // restores that fallback.
            get { return this.directory ?? LambdaStorage.DataDirectory; }
            set { this.directory = value; this.Reload(); }
        }

        /// <summary>並べるファイル(null でなければフォルダーの代わりにこれを、この順で並べる)</summary>
        public List<string> Files
        {
            get { return this.files; }
            // Setting either Directory or Files reloads the list at once.
            set { this.files = value; this.Reload(); }
        }

        /// <summary>並べているデータ</summary>
        public List<FendevioData> Datas { get; } = new List<FendevioData>();

        /// <summary>選んだデータ(チェックボックスを使うときはチェックしたもの)</summary>
        public List<FendevioData> SelectedDatas
        {
            get
            {
                List<FendevioData> list = new List<FendevioData>();
                // With check boxes on, checked rows are used and the highlighted selection is
                // ignored. Each row's Tag holds its FendevioData.
                System.Collections.IEnumerable items = this.Check.IsUse ? (System.Collections.IEnumerable)this.listView.CheckedItems : this.listView.SelectedItems;
                foreach (ListViewItem item in items) list.Add((FendevioData)item.Tag);
                return list;
            }
        }

        /// <summary>選んだファイル</summary>
        public string[] SelectedFiles
        {
            get { return this.SelectedDatas.ConvertAll(d => d.FilePath).ToArray(); }
        }

        /// <summary>index_ 番目のデータを選ぶ</summary>
        public void SelectIndex(int index_)
        {
            this.listView.SelectedItems.Clear();
            // Clears only the selection, so checks on other rows stay. An index outside the rows
            // throws ArgumentOutOfRangeException.
            this.listView.Items[index_].Selected = true;
            this.listView.Items[index_].Checked = true;
        }

        /// <summary>ファイルを読み直して並べる</summary>
        public void Reload()
        {
            this.Datas.Clear();
            IEnumerable<string> paths = this.files;
            if (paths == null)
            {
                // Without Files, every file with the storage extension in the folder is listed; a
                // missing folder lists nothing.
                paths = System.IO.Directory.Exists(this.Directory) ? System.IO.Directory.GetFiles(this.Directory, "*" + LambdaStorage.Extension) : new string[0];
            }
            foreach (string path in paths)
            {
                // Paths that no longer exist, or whose index read returns null, are skipped, as
                // are data the filter rejects.
                FendevioData data = File.Exists(path) ? LambdaStorage.ReadIndex(path) : null;
                if (data != null && this.SystemFilter.Check(data)) this.Datas.Add(data);
            }
            // Folder listings are shown newest first, while a Files list keeps its given order.
            if (this.files == null) this.Datas.Sort((a, b) => b.LastWriteTime.CompareTo(a.LastWriteTime));

            this.reloading = true;
            this.listView.BeginUpdate();
            this.listView.Columns.Clear();
            this.listView.Items.Clear();
            List<int> widths = ConfigManager.GetInstance().Setting.DataListColumnWidths;
            foreach (ItemColumn column in this.ItemColumns)
            {
                // Saved widths are applied by column position, with 120 for item columns and 140
                // for the date column when none is saved. Changing ItemColumns therefore shifts
                // which saved width each column gets.
                this.listView.Columns.Add(column.Key, column.Caption, this.listView.Columns.Count < widths.Count ? widths[this.listView.Columns.Count] : 120);
            }
            this.listView.Columns.Add("LastWriteTime", "更新日時", this.listView.Columns.Count < widths.Count ? widths[this.listView.Columns.Count] : 140);
            foreach (FendevioData data in this.Datas)
            {
                // The first item column becomes the row text and the rest become sub-items, in
                // ItemColumns order.
                ListViewItem item = new ListViewItem { Tag = data, Text = this.ItemColumns.Count > 0 ? data.ItItems[this.ItemColumns[0].Key] : "" };
                for (int i = 1; i < this.ItemColumns.Count; i++) item.SubItems.Add(data.ItItems[this.ItemColumns[i].Key]);
                item.SubItems.Add(data.LastWriteTime.ToString("yyyy/MM/dd HH:mm"));
                // With no item columns the date column is the only one, so the date is copied into
                // the row text that this column shows.
                if (this.ItemColumns.Count == 0) item.Text = item.SubItems[1].Text;
                this.listView.Items.Add(item);
            }
            this.listView.EndUpdate();
            this.reloading = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.Reload();
        }

        /// <summary>選んだデータを開く(DataOpen を起こす。選んでいなければ何もしない)</summary>
        public void OpenSelected()
        {
            if (this.DataOpen != null && this.SelectedDatas.Count > 0) this.DataOpen(this, EventArgs.Empty);
        }

        private void ListView_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            // Replaces the saved list in place with the current width of every column, including
            // the date column.
            if (this.reloading) return;
            List<int> widths = ConfigManager.GetInstance().Setting.DataListColumnWidths;
            widths.Clear();
            foreach (ColumnHeader column in this.listView.Columns) widths.Add(column.Width);
        }
    }

}
