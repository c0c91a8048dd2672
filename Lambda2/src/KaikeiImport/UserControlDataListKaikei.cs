/*
 * Shows the accounting data files found in one folder as a read-only grid and remembers the parsed
 * data of each listed file. DataListRefresh rebuilds both the rows and the path-keyed cache. Each
 * row's Tag holds the full path, which SelectedFilePath returns and GetKaikeiData looks up. Files
 * that fail to load or fail SystemFilter are left out of both.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.KaikeiImport
{
    /// <summary>フォルダーの会計データ(拡張子 FileExtention)の一覧。SystemFilter で絞り込む。読めないファイルは出さない</summary>
    public class UserControlDataListKaikei : UserControl
    {
        private readonly DataGridView grid = new DataGridView
        {
            Name = "gridKaikei", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            RowHeadersVisible = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
        };
        private readonly Dictionary<string, KaikeiData> datas = new Dictionary<string, KaikeiData>();

        /// <summary>一覧の列(索引の項目名、見出し)</summary>
        internal static readonly string[,] COLUMNS = { { "name", "会社名" }, { "start_date_ad", "会計期間(開始)" }, { "end_date_ad", "会計期間(終了)" }, { "version", "バージョン" }, { "file", "ファイル" } };

        public UserControlDataListKaikei()
        {
            // Each column's name is the index entry it shows, and its header is the caption.
            for (int i = 0; i < COLUMNS.GetLength(0); i++) this.grid.Columns.Add(COLUMNS[i, 0], COLUMNS[i, 1]);
            // Re-raised with this control as sender, so owners watch the list rather than the
            // inner grid.
            this.grid.SelectionChanged += (s, e) => { if (this.SelectionChanged != null) this.SelectionChanged(this, e); };
            this.Controls.Add(this.grid);
            this.SystemFilter = new SystemFilterKaikei();
            // Default product element; set it before refreshing to read a different one.
            this.Product = "shohi";
        }

        /// <summary>選んでいるファイルが変わった</summary>
        public event EventHandler SelectionChanged;

        /// <summary>絞込</summary>
        public SystemFilterKaikei SystemFilter { get; private set; }

        /// <summary>製品の要素名</summary>
        public string Product { get; set; }

        /// <summary>一覧の表</summary>
        public DataGridView Grid { get { return this.grid; } }

        /// <summary>フォルダーを読み直す</summary>
        public void DataListRefresh(string folder_, string fileExtention_)
        {
            // Grid and cache are cleared before the folder check, so a missing or empty folder
            // leaves an empty list rather than stale rows.
            this.grid.Rows.Clear();
            this.datas.Clear();
            if (string.IsNullOrEmpty(folder_) || !Directory.Exists(folder_)) return;
            // The search pattern is "*" followed by the extension.
            foreach (string file in Directory.GetFiles(folder_, "*" + fileExtention_))
            {
                KaikeiData data;
                try
                {
                    data = new KaikeiData(file, this.Product);
                }
                catch (Exception)
                {
                    // A file that cannot be parsed is skipped without a message.
                    continue;
                }
                if (!this.SystemFilter.IsMatch(data)) continue;
                this.datas[file] = data;
                int i = this.grid.Rows.Add(data.ItItem("name"), data.ItItem("start_date_ad"), data.ItItem("end_date_ad"), data.ItItem("version"), Path.GetFileName(file));
                // The full path goes in the Tag because the file column shows only the file name.
                this.grid.Rows[i].Tag = file;
            }
        }

        /// <summary>選んでいるファイル(ないときは "")</summary>
        public string SelectedFilePath
        {
            get { return this.grid.CurrentRow == null ? "" : (string)this.grid.CurrentRow.Tag; }
        }

        /// <summary>一覧にあるファイルの会計データ(ないときは null)</summary>
        public KaikeiData GetKaikeiData(string filePath_)
        {
            KaikeiData data;
            // Returns data only for paths cached by the last refresh; a null or unknown path gives
            // null.
            return filePath_ != null && this.datas.TryGetValue(filePath_, out data) ? data : null;
        }
    }
}
