/*
 * Reuses the data selection screen to delete files. It replaces ExecuteProc with a
 * confirm-then-delete loop and records each deleted path in ResultFiles.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 申告データの削除画面の基本。選んだデータのファイルを、確認してから削除する。
    /// </summary>
    public class FormDeleteBase : FormOpenBase
    {
        public FormDeleteBase()
        {
            this.Text = "データの削除";
            // Only the caption changes. The tool key stays "Open", so ToolClickBase still routes
            // clicks to OpenProc and then to this ExecuteProc.
            this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "削除(&D)";
        }

        /// <summary>確認して削除し、一覧を読み直す</summary>
        protected override void ExecuteProc(List<FendevioData> datas_)
        {
            // One confirmation covers the whole batch, using the selected count. Any answer other
            // than Yes deletes nothing.
            if (DialogMessage.Show(this.MessageMan, DialogMessage.Delete, datas_.Count.ToString()) != DialogMessage.Yes) return;
            foreach (FendevioData data in datas_)
            {
                try
                {
                    File.Delete(data.FilePath);
                    this.ResultFiles.Add(data.FilePath);
                }
                catch (Exception ex)
                {
                    // A failure is reported and the loop goes on with the next file. DialogResult
                    // is not set, so the screen stays open.
                    DialogMessage.Show(this.MessageMan, DialogMessage.Error, data.FilePath, ex.Message);
                }
            }
            this.userControlDataList1.Reload();
        }
    }
}
