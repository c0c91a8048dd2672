using System;
using System.Collections.Generic;
using System.IO;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 設定のうちメイン画面が使うもの(版、データフォルダー、最近開いたデータ、表示の設定)
    /// </summary>
    public partial class ConfigManager
    {
        /// <summary>最近開いたデータの数</summary>
        public const int RecentMax = 10;

        /// <summary>製品</summary>
        public ProductType ProductType { get; set; }

        /// <summary>設定の版(設定すると保存する)</summary>
        public string Ban
        {
            get { return this.Setting.Ban; }
            // Every assignment writes the whole settings file, even when the value is unchanged.
            set { this.Setting.Ban = value; this.Save(); }
        }

        /// <summary>最近開いたデータの先頭に path_ を置く(同じものは除き、RecentMax 件まで)</summary>
        public void AddRecentFile(string path_)
        {
            List<string> list = this.Setting.RecentFiles;
            // The comparison ignores case, so a path already present in different casing is
            // replaced by the new spelling.
            list.RemoveAll(p => string.Equals(p, path_, StringComparison.OrdinalIgnoreCase));
            list.Insert(0, path_);
            // The list is trimmed to RecentMax. For example, 10 entries plus a new one gives 11,
            // and the entry at index 10 is dropped.
            if (list.Count > RecentMax) list.RemoveRange(RecentMax, list.Count - RecentMax);
            // The list is saved on every call, so the recent files persist even if the program
            // later ends abnormally.
            this.Save();
        }
    }

    public partial class ConfigSetting
    {
        /// <summary>設定を書いた版(設定ファイルが無いときは "")</summary>
        public string Ban { get; set; } = "";

        /// <summary>LIST*.LST を更新したプログラムのバージョン</summary>
        public string ListVersion { get; set; } = "";

        /// <summary>起動時にスタートページを表示するか</summary>
        public bool IsStartPageShow { get; set; } = true;

        /// <summary>ツールチップを表示するか</summary>
        public bool IsTooltipShow { get; set; } = true;

        /// <summary>データフォルダー(申告データのファイルを置くフォルダー)</summary>
        public string SelectDirectory { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Fendevio", "Data");

        /// <summary>最近開いたデータ(新しい順)</summary>
        public List<string> RecentFiles { get; set; } = new List<string>();

        /// <summary>子ウィンドウをタブで表示するか</summary>
        public bool IsTabbedMdi { get; set; } = true;

        /// <summary>画面の位置と大きさ(空なら既定)</summary>
        public string WindowBounds { get; set; } = "";

        /// <summary>帳票一覧(ツリー)の幅</summary>
        public int TreeWidth { get; set; } = 205;

        /// <summary>データ一覧の列幅(列の順)</summary>
        public List<int> DataListColumnWidths { get; set; } = new List<int>();

        /// <summary>バックアップログ一覧の列幅(列の順)</summary>
        public List<int> BackupLogColumnWidths { get; set; } = new List<int>();

        /// <summary>前の版の設定のうち、この版で意味の変わる項目を既定に戻す</summary>
        public void OldConfigFix()
        {
            // Only ListVersion is reset here. Every other value read from the older file is kept.
            this.ListVersion = "";
        }
    }
}
