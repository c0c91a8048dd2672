/*
 * Checks and writes electronic filing XML for the open declaration, and imports another product's
 * data into it. A single run goes DenshiSakusei, then SelectFolder, then MakeXMLData. MakeXMLData
 * calls the registered SchemaCheckProc and fills the my-number table through the overridable
 * MakeXMLDataSub in SET mode. It then hands the data, the checked form IDs and that table to
 * DenshiDataWriter. The batch path opens each chosen file with FileOpenProc and reuses
 * MakeXMLData, with MenuType set to FrmIkkatsuSakusei for the whole loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>MakeXMLDataSub の処理の種類(SET: データに含めるマイナンバーの表を作る、RED: 印刷のマスキング)</summary>
    public enum modeType
    {
        SET,
        RED,
    }

    /// <summary>電子申告データを作成中の画面(作成: 開いている申告1件、一括作成: 複数の申告)</summary>
    public enum menuType
    {
        None,
        FrmSakusei,
        FrmIkkatsuSakusei,
    }

    /// <summary>
    /// メインフォームのうち、電子申告データのチェックと作成。チェックの処理(SchemaCheckProc)は、SchemaCheck のエラー一覧
    /// (UCSchemaError)が一括チェックを設定されたときに登録する。作成はチェックを通った申告の、対象の帳票のデータと
    /// 製品の MakeXMLDataSub(SET) が作ったマイナンバーの表を、申告1件につき1ファイルに書く(DenshiDataWriter)。
    /// </summary>
    public partial class FormMainBase
    {
        /// <summary>電子申告データのチェック。エラーがなければ対象の帳票ID、あれば null(エラーはエラー一覧に出る)</summary>
        public Func<List<string>> SchemaCheckProc { get; set; }

        /// <summary>電子申告データを作成中の画面</summary>
        public menuType MenuType { get; set; }

        /// <summary>他の製品のデータからの連携(製品が登録する)</summary>
        protected DataIntegration.DataIntegrationManager diManager = new DataIntegration.DataIntegrationManager();

        /// <summary>データ連動: 他の製品のデータのファイルを選び、開いている申告に取り込んで、取り込んだ項目を知らせる</summary>
        private void DataIntegrationProc()
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Title = "データ連動する他の製品のデータ" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                ShohiSetting setting = this.configManager.Setting.ShohiSetting;
                // The import library is resolved against the program's startup folder, so the
                // setting holds a name relative to it.
                List<string> taken = this.diManager.Execute(this._dataManager, Path.Combine(Application.StartupPath, setting.DataIntegrationDll), setting.DataIntegrationType, dialog.FileName);
                // A null result from Execute ends the import quietly, with no redraw and no
                // message.
                if (taken == null) return;
                this.RedrawMDIChildren();
                MessageManager.SimpleMessageShow("データ連動", string.Format("{0}項目を取り込みました。", taken.Count), string.Join(Environment.NewLine, taken.ToArray()), "", MessageIconType.INFORMATION);
            }
        }

        /// <summary>スキーマチェックのペインを登録する</summary>
        public void SetSchemaCheckPane(Control pane_)
        {
            UtilityDockMan.SetSchemaCheckPane(this.ultraDockManager1, pane_);
        }

        /// <summary>
        /// 電子申告データに含めるマイナンバーの表(DataManager.LinkD の mynumber)を作る(SET)、印刷のマスキングの一覧を作る(RED)。
        /// 製品が実装する。戻り値は生年月日が正しくない人がいて、オンラインでしか送れないとき true。
        /// </summary>
        public virtual bool MakeXMLDataSub(modeType mode_, string id_ = "", string tyohyoN_ = "", bool[] rangeItems_ = null, int idx_ = -1, string[] rangeItemsTeisei_ = null)
        {
            // The base version adds no rows, so without an override the written file carries
            // whatever my-number table LinkD already holds.
            return false;
        }

        /// <summary>
        /// 開いている申告の電子申告データを folder_ に作る。チェックでエラーがあれば作らず null。
        /// ファイル名はデータのファイル名(未保存ならデータID)。
        /// </summary>
        public string MakeXMLData(string folder_)
        {
            // Both an unregistered check and a check that reports errors give null here, so no
            // file is written.
            List<string> ids = this.SchemaCheckProc == null ? null : this.SchemaCheckProc();
            if (ids == null) return null;
            // This must run before writing, because it fills LinkD's my-number table that is
            // passed to the writer below.
            this.MakeXMLDataSub(modeType.SET);
            // The output name comes from the saved path when there is one, so "D:\work\abc.dat"
            // becomes "abc.xml" in folder_.
            string name = this._dataManager.FilePath != "" ? Path.GetFileNameWithoutExtension(this._dataManager.FilePath) : this._dataManager["X_DataID"].S;
            return DenshiDataWriter.Write(this._dataManager, ids, this._dataManager.LinkD.mynumberT.mynumber, Path.Combine(folder_, name + ".xml"));
        }

        /// <summary>申告データのファイルを順に開いて、それぞれの電子申告データを作る。作ったファイルを返す</summary>
        public List<string> MakeXMLDataIkkatsu(string[] files_, string folder_)
        {
            List<string> made = new List<string>();
            // The caller's MenuType is kept so the finally block can restore it even if opening a
            // file throws.
            menuType menu = this.MenuType;
            this.MenuType = menuType.FrmIkkatsuSakusei;
            try
            {
                foreach (string file in files_)
                {
                    this.FileOpenProc(file);
                    string path = this.MakeXMLData(folder_);
                    // Files that fail the check give null and are skipped, so made may be shorter
                    // than files_.
                    if (path != null) made.Add(path);
                }
            }
            finally
            {
                this.MenuType = menu;
            }
            return made;
        }

        /// <summary>電子申告データの作成(出力先を選んで、開いている申告1件)</summary>
        public void DenshiSakusei()
        {
            string folder = SelectFolder();
            if (folder == null) return;
            string path = this.MakeXMLData(folder);
            if (path != null) MessageManager.SimpleMessageShow("電子申告データの作成", "電子申告データを作成しました。", path, "", MessageIconType.INFORMATION);
        }

        /// <summary>電子申告データの一括作成(申告データのファイルと出力先を選ぶ)</summary>
        public void DenshiIkkatsuSakusei()
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Multiselect = true, Title = "電子申告データを作成する申告データ" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                string folder = SelectFolder();
                if (folder == null) return;
                List<string> made = this.MakeXMLDataIkkatsu(dialog.FileNames, folder);
                // With 5 files selected and 3 passing the check, the message reports 3 of 5 made.
                MessageManager.SimpleMessageShow("電子申告データの一括作成", string.Format("{0}件中{1}件の電子申告データを作成しました。", dialog.FileNames.Length, made.Count),
                    string.Join(Environment.NewLine, made.ToArray()), "", MessageIconType.INFORMATION);
            }
        }

        private string SelectFolder()
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog { Description = "電子申告データの出力先" })
            {
                // Callers treat null as a cancelled dialog and stop.
                return dialog.ShowDialog(this) == DialogResult.OK ? dialog.SelectedPath : null;
            }
        }
    }
}
