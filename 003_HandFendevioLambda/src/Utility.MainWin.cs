using System;
using System.Threading;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// メイン画面・起動で使う共通処理
    /// </summary>
    public static partial class Utility
    {
        private static Mutex duplexMutex;

        /// <summary>
        /// 同じ名前のプログラムが既に動いているか(名前付きミューテックス。最初の起動が持ち続ける)
        /// </summary>
        public static bool IsDuplexExecution(string name_)
        {
            bool createdNew;
            Mutex mutex = new Mutex(true, "Fendevio_" + name_.GetHashCode().ToString("X8"), out createdNew);
            if (!createdNew)
            {
                mutex.Dispose();
                return true;
            }
            duplexMutex = mutex;
            return false;
        }

        /// <summary>版("35" など)を数値に。数値でないものは 0</summary>
        public static int BanConvert(string ban_)
        {
            int ban;
            return int.TryParse((ban_ ?? "").Trim(), out ban) ? ban : 0;
        }

        /// <summary>"版 - 主.副"("34 - 0.0")を 版×1000000 + 主×1000 + 副 に。読めない部分は 0</summary>
        public static int VersionStringConvert(string version_)
        {
            string[] parts = (version_ ?? "").Split('-');
            string[] ver = (parts.Length > 1 ? parts[1] : "").Trim().Split('.');
            return BanConvert(parts[0]) * 1000000 + BanConvert(ver[0]) * 1000 + (ver.Length > 1 ? BanConvert(ver[1]) : 0);
        }

        /// <summary>古い版のバックアップログ一覧の列幅の設定を捨てる(既定の幅に戻す)</summary>
        public static void AlterWidthOfBackupLogGrid(ProductType productType_)
        {
            ConfigManager.GetInstance().Setting.BackupLogColumnWidths.Clear();
        }

        /// <summary>古い版のデータ一覧の列幅の設定を捨てる(既定の幅に戻す)</summary>
        public static void AlterWidthOfDataListGrid(ProductType productType_)
        {
            ConfigManager.GetInstance().Setting.DataListColumnWidths.Clear();
        }
    }
}
