/*
 * Supplies start-up and main-window helpers. A single-instance test holds a lock on a per-name
 * file in the temp folder for as long as the process runs. Edition and version strings are turned
 * into comparable integers, and stored grid column widths can be reset. BanConvert is the parsing
 * step under VersionStringConvert, so any unreadable part counts as 0 instead of throwing.
 */
using System;
using System.IO;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// メイン画面・起動で使う共通処理
    /// </summary>
    public static partial class Utility
    {
        /// <summary>
        /// Keeps the locked stream reachable for the life of the process. If it were closed or
        /// collected, the lock would go and a second copy could start.
        /// </summary>
        private static FileStream duplexLock;

        /// <summary>
        /// 同じ名前のプログラムが既に動いているか。一時フォルダーの名前ごとのファイルの先頭をロックし、
        /// ロックできなければ動いている(ロックはプログラムが終わるまで持つ)
        /// </summary>
        public static bool IsDuplexExecution(string name_)
        {
            uint hash = 2166136261;
            // Folds every character of the name into a 32-bit hash, so the same name always maps
            // to the same lock file, named with 8 hex digits.
            foreach (char c in name_) hash = (hash ^ c) * 16777619;
            // FileShare.ReadWrite lets a second process open the file, so the running test rests
            // on the byte lock below and not on the open failing.
            FileStream stream = new FileStream(Path.Combine(Path.GetTempPath(), "Fendevio_" + hash.ToString("X8") + ".lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            try
            {
                // Locks one byte at offset 0. If another process already holds it, Lock throws
                // IOException, which is read as already running.
                stream.Lock(0, 1);
            }
            catch (IOException)
            {
                // Only this process's losing handle is closed; the other instance keeps its lock.
                stream.Dispose();
                return true;
            }
            duplexLock = stream;
            return false;
        }

        /// <summary>版("35" など)を数値に。数値でないものは 0</summary>
        public static int BanConvert(string ban_)
        {
            int ban;
            // Null becomes "" and spaces are trimmed, so " 35 " gives 35 while null or "abc" give
            // 0.
            return int.TryParse((ban_ ?? "").Trim(), out ban) ? ban : 0;
        }

        /// <summary>"版 - 主.副"("34 - 0.0")を 版×1000000 + 主×1000 + 副 に。読めない部分は 0</summary>
        public static int VersionStringConvert(string version_)
        {
            string[] parts = (version_ ?? "").Split('-');
            // Text after the first '-' holds 主.副. Without a '-' this yields [""] and both parts
            // read as 0.
            string[] ver = (parts.Length > 1 ? parts[1] : "").Trim().Split('.');
            // Example: "34 - 1.2" gives 34*1000000 + 1*1000 + 2 = 34001002. Ordering by this
            // number matches version order only while 主 and 副 stay below 1000.
            return BanConvert(parts[0]) * 1000000 + BanConvert(ver[0]) * 1000 + (ver.Length > 1 ? BanConvert(ver[1]) : 0);
        }

        /// <summary>古い版のバックアップログ一覧の列幅の設定を捨てる(既定の幅に戻す)</summary>
        public static void AlterWidthOfBackupLogGrid(ProductType productType_)
        {
            // Only changes the in-memory setting; nothing here saves it.
            ConfigManager.GetInstance().Setting.BackupLogColumnWidths.Clear();
        }

        /// <summary>古い版のデータ一覧の列幅の設定を捨てる(既定の幅に戻す)</summary>
        public static void AlterWidthOfDataListGrid(ProductType productType_)
        {
            ConfigManager.GetInstance().Setting.DataListColumnWidths.Clear();
        }
    }
}
