/*
 * Shows and stores the backup/restore log, one row per processed file, in an XML file next to the
 * settings file. NewLogDataSet defines the only schema: reads ignore the file's inline schema, and
 * AppendLog rewrites the whole file. The form loads the log on Load, shows it newest first, and
 * saves column widths to the settings on close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// バックアップ・リストアのログの一覧画面の基本。ログは設定ファイルと同じフォルダーの
    /// BackupLog.xml(表 LOGLST)に、バックアップ・リストアの対象ごとに1行ずつ書く。
    /// 一覧の列幅は設定(BackupLogColumnWidths)に残す。
    /// </summary>
    public class FormBackupLogBase : Form
    {
        /// <summary>ログの表の名前</summary>
        public const string LogTableName = "LOGLST";

        /// <summary>
        /// Starts with the full log schema, so ReadXml fills typed columns and DATETIME sorts as a
        /// date, not as text.
        /// </summary>
        protected DataSet backupDB = NewLogDataSet();
        protected UltraGrid LOGLSTUltraGrid = new UltraGrid { Dock = DockStyle.Fill, ReadOnly = true };
        protected UltraButton buttonPrint = new UltraButton { Text = "一覧表印刷", Dock = DockStyle.Bottom, Height = 32 };
        protected UltraToolTipManager ultraToolTipManagerBase = new UltraToolTipManager();

        public FormBackupLogBase()
        {
            this.Text = "バックアップ・リストアログ";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(this.LOGLSTUltraGrid);
            this.Controls.Add(this.buttonPrint);
            this.Load += (s, e) => this.LogLoad();
            this.FormClosed += (s, e) =>
            {
                // Widths are saved by column position and replace the previous list. LogLoad
                // restores them in the same order.
                List<int> widths = ConfigManager.GetInstance().Setting.BackupLogColumnWidths;
                widths.Clear();
                foreach (UltraGridColumn column in this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns) widths.Add(column.Width);
                ConfigManager.GetInstance().Save();
            };
        }

        /// <summary>メッセージ</summary>
        public MessageManager MessageMan { get; set; }

        /// <summary>ログのファイル</summary>
        public static string LogFilePath
        {
            // Derived from the settings file's folder, so the log moves with the settings.
            get { return Path.Combine(Path.GetDirectoryName(ConfigManager.FilePath), "BackupLog.xml"); }
        }

        /// <summary>ログを読み、新しい順に一覧に出す</summary>
        protected void LogLoad()
        {
            // Cleared first so that loading again does not add the file's rows a second time.
            this.backupDB.Tables[LogTableName].Clear();
            if (File.Exists(LogFilePath))
            {
                this.backupDB.ReadXml(LogFilePath, XmlReadMode.IgnoreSchema);
            }
            this.LOGLSTUltraGrid.DataSource = new DataView(this.backupDB.Tables[LogTableName], "", "DATETIME DESC", DataViewRowState.CurrentRows);
            List<int> widths = ConfigManager.GetInstance().Setting.BackupLogColumnWidths;
            int i = 0;
            foreach (UltraGridColumn column in this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns)
            {
                // Only as many columns as there are saved widths are set. The rest keep their
                // default width, so an empty list changes nothing.
                if (i < widths.Count) column.Width = widths[i++];
            }
        }

        /// <summary>印刷用に、ログの表(LOGLST、一覧の順)を加える</summary>
        protected void MakeDataSet(DataSet dataSet_)
        {
            // Clone copies only the columns. Rows are then imported in DATETIME DESC order so the
            // print matches the grid.
            DataTable table = this.backupDB.Tables[LogTableName].Clone();
            foreach (DataRowView row in new DataView(this.backupDB.Tables[LogTableName], "", "DATETIME DESC", DataViewRowState.CurrentRows))
            {
                table.ImportRow(row.Row);
            }
            dataSet_.Tables.Add(table);
        }

        /// <summary>ログの表を持つ DataSet</summary>
        internal static DataSet NewLogDataSet()
        {
            DataSet dataSet = new DataSet("backupDB");
            DataTable table = dataSet.Tables.Add(LogTableName);
            foreach (string name in new string[] { "SHUBETSU", "FILENAME", "SOURCE", "DESTINATION", "RESULT", "NO", "NAME", "KUBUN", "NENDO", "DATETIME", "EXT1", "EXT2", "EXT3", "EXT4", "EXT5", "VERSION" })
            {
                table.Columns.Add(name, name == "DATETIME" ? typeof(DateTime) : typeof(string));
            }
            return dataSet;
        }

        /// <summary>ログの行を書き足す</summary>
        internal static void AppendLog(DataTable rows_)
        {
            DataSet dataSet = NewLogDataSet();
            if (File.Exists(LogFilePath))
            {
                dataSet.ReadXml(LogFilePath, XmlReadMode.IgnoreSchema);
            }
            // The table has no primary key, so Merge appends the new rows after the existing ones.
            // Then the whole file is written again.
            dataSet.Tables[LogTableName].Merge(rows_);
            // Creates the folder if it is missing; this does nothing when it already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(LogFilePath));
            dataSet.WriteXml(LogFilePath, XmlWriteMode.IgnoreSchema);
        }
    }
}
