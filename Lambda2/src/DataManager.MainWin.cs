/*
 * Manages the life cycle of the open return data in DataManager. DataInitialize must run once the
 * schema and the MainMenu table are in T; it takes a copy of MainMenu that every later DataClear
 * puts back. DataNew, DataOpen and DataClose all start from DataClear, which empties T with events
 * off, resets OldT and FilePath, and hooks change tracking again. From then on, any column change,
 * row change or row deletion in a hooked table sets Modified, until a load or save clears it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>データの読み書きの方式</summary>
    public enum DBType { DBTYPE_USERCAL, DBTYPE_USERCAL_USE }

    /// <summary>古い形式のデータを新しくするときの方式</summary>
    public enum OldTSetVersionUpType { ONE_TO_ALL }

    /// <summary>開いたフォルダーに保存するときの確認</summary>
    public enum CurrentDirecotryConfirmType { CONFIRM_TYPE_ASK }

    /// <summary>
    /// 申告データの新規作成・読み込み・保存・終了と、その状態(ファイル、変更の有無)
    /// </summary>
    public partial class DataManager
    {
        /// <summary>
        /// Template of MainMenu taken by DataInitialize. It is null before that, so DataInitialize
        /// must run before DataNew, DataOpen or DataClose.
        /// </summary>
        private DataTable newMainMenu;

        /// <summary>開いているファイル(新規で未保存なら "")</summary>
        public string FilePath { get; set; } = "";

        /// <summary>データを開いているか</summary>
        [Browsable(false)]
        public bool IsDataAlive { get; private set; }

        /// <summary>保存先</summary>
        public LambdaStorage StorageForSave { get; set; }

        /// <summary>読み込み元</summary>
        public LambdaStorage StorageForLoad { get; set; }

        /// <summary>保存前に行があることを確かめる表</summary>
        public List<string> CheckSaveFileDBList { get; set; }

        /// <summary>保存前に値があることを確かめる項目</summary>
        public List<string> CheckSaveFileTreeList { get; set; }

        /// <summary>製品ID</summary>
        public string ProductID { get; set; } = "";

        /// <summary>読み取り専用で開いているか</summary>
        public bool IsReadOnly { get; set; }

        // 以下はデザイナが設定する値(保持するだけ)
        public object DataFile { get; set; }
        public string FileVersion { get; set; } = "";
        public bool AllCalculate { get; set; }
        public bool EnableAutoSave { get; set; }
        public bool ExcludeReCalcChange { get; set; }
        public string InitialShinkokuKubun { get; set; } = "";
        public bool IsCompress { get; set; }
        public bool IsInUse { get; set; }
        public bool IsOldEdition { get; set; }
        public CurrentDirecotryConfirmType IsSaveSameDirectory { get; set; }
        public DBType LoadDBType { get; set; }
        public DBType SaveDBType { get; set; }
        public string ModeSettei { get; set; } = "";
        public OldTSetVersionUpType OldTSetVersionUpType { get; set; }
        public Win32ErrorCode ReadOnlyErrorMode { get; set; }
        public bool RecalculateFlag { get; set; }
        public bool IsCautionAccessAuthority { get; set; }
        public bool IsCautionCloudPrint { get; set; }
        public bool IsCautionCloudPrintPreview { get; set; }
        public bool IsCautionMynumberPreview { get; set; }
        public bool IsCautionMynumberPreview2 { get; set; }
        public bool IsCautionMynumberPrint { get; set; }
        public bool IsCautionMynumberPrint2 { get; set; }
        public bool IsExistCloudData { get; set; }
        public bool IsOverUploadData { get; set; }

        /// <summary>スキーマと MainMenu が揃った後に呼ぶ。新規作成・終了で戻す MainMenu を取っておき、変更の記録を始める</summary>
        public void DataInitialize()
        {
            // A copy, not the table itself, so later edits to the live MainMenu leave the template
            // unchanged.
            this.newMainMenu = this.T.Tables["MainMenu"].Copy();
            this.TrackChanges();
        }

        /// <summary>新しいデータにする(MainMenu は起動時のもの)</summary>
        public void DataNew()
        {
            this.DataClear();
            this.IsDataAlive = true;
            // SS writes without ValueChanged, so stamping the year, edition and version does not
            // start a calculation. The X_ items go to the X_HEADER table, whose row is created by
            // the first write.
            this["X_Nendo"].SS = this.Edition.ToString();
            this["X_Ban"].SS = this.Ban;
            this["X_Version"].SS = this.Version;
        }

        /// <summary>path_ を読み込む(前に beforeLoadProc、後に afterLoadProc)</summary>
        public void DataOpen(string path_)
        {
            // beforeLoadProc runs while the previous data is still in place, before DataClear.
            if (this.beforeLoadProc != null) this.beforeLoadProc(this);
            this.DataClear();
            this.StorageForLoad.Load(this, path_);
            this.IsDataAlive = true;
            this.FilePath = path_;
            // afterLoadProc sees the new FilePath. Modified is cleared after it, so changes it
            // makes leave the data unmodified.
            if (this.afterLoadProc != null) this.afterLoadProc(this);
            // Hooks again because loading may have added tables. TrackChanges removes its handlers
            // before adding them, so tables already hooked are not hooked twice.
            this.TrackChanges();
            this.Modified = false;
        }

        /// <summary>path_ に保存する</summary>
        public void DataSave(string path_)
        {
            // FilePath and Modified change only after Save returns, so a save that throws leaves
            // them as they were.
            this.StorageForSave.Save(this, path_);
            this.FilePath = path_;
            this.Modified = false;
        }

        /// <summary>データを閉じる(マイナンバーの保存先からもサインアウトする)</summary>
        public void DataClose()
        {
            // Null-conditional calls let closing work when either manager is not set.
            this.CipherD?.Close();
            this.LinkD?.Logout();
            this.DataClear();
            this.IsDataAlive = false;
        }

        private void DataClear()
        {
            bool invoke = this.InvokeEvent;
            // Events stay off while clearing so that emptying the tables does not start
            // calculations. The earlier setting is restored afterwards rather than forced on.
            this.InvokeEvent = false;
            // Removes the rows of every table but keeps the schema.
            this.T.Clear();
            this.OldT = new DataSet("DB");
            if (this.T.Tables.Contains("MainMenu")) this.T.Tables.Remove("MainMenu");
            // MainMenu is replaced with a fresh copy of the template, returning its rows to the
            // startup contents. The new table is hooked by TrackChanges below.
            this.T.Tables.Add(this.newMainMenu.Copy());
            this.InvokeEvent = invoke;
            this.FilePath = "";
            this.TrackChanges();
            this.Modified = false;
        }

        /// <summary>表の変更で Modified を立てる</summary>
        private void TrackChanges()
        {
            foreach (DataTable table in this.T.Tables)
            {
                // Removing first keeps each handler attached once, however often this runs.
                table.ColumnChanged -= this.Table_Modified;
                table.RowChanged -= this.Table_Modified;
                table.RowDeleted -= this.Table_Modified;
                table.ColumnChanged += this.Table_Modified;
                table.RowChanged += this.Table_Modified;
                table.RowDeleted += this.Table_Modified;
            }
        }

        private void Table_Modified(object sender_, EventArgs e_)
        {
            this.Modified = true;
        }
    }
}
