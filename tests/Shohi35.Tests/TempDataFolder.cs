/*
 * Base for tests that need throwaway settings: each instance points configuration and data at a
 * fresh temporary folder and deletes it on Dispose.
 */
using System;
using System.IO;
using Hand.Fendevio.Lambda;

namespace Shohi35.Tests
{
    /// <summary>設定とデータのフォルダーを一時フォルダーにするテストの元</summary>
    public abstract class TempDataFolder : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps the folders of different instances apart.
        /// </summary>
        internal readonly string dir = Path.Combine(Path.GetTempPath(), "shohitest" + Guid.NewGuid().ToString("N"));

        protected TempDataFolder()
        {
            // The environment variable is process-wide, so it stays set for every later test in
            // the run.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
            ConfigManager.GetInstance().Setting.SelectDirectory = Path.Combine(dir, "data");
            Directory.CreateDirectory(LambdaStorage.DataDirectory);
        }

        public void Dispose()
        {
            // Recursive delete removes everything the test wrote, and throws if a file in the
            // folder is still open.
            Directory.Delete(dir, true);
        }
    }
}
