using System;
using System.IO;
using System.Xml.Serialization;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 利用者ごとの設定。アプリケーションデータのフォルダーに XML で保存する。
    /// </summary>
    public partial class ConfigManager
    {
        private static ConfigManager instance;

        /// <summary>設定ファイルのパス</summary>
        public static string FilePath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Fendevio", "Config.xml"); }
        }

        /// <summary>設定の内容</summary>
        public ConfigSetting Setting { get; private set; }

        /// <summary>設定(初回は保存されたファイルから読む。なければ既定値)</summary>
        public static ConfigManager GetInstance()
        {
            // The file is read only once per process. Later edits to the file are not seen, and
            // Save writes over them.
            if (instance == null)
            {
                ConfigSetting setting = null;
                if (File.Exists(FilePath))
                {
                    using (FileStream stream = File.OpenRead(FilePath))
                    {
                        // Invalid XML throws here, and the instance stays null, so the next call
                        // tries to read the file again.
                        setting = (ConfigSetting)new XmlSerializer(typeof(ConfigSetting)).Deserialize(stream);
                    }
                }
                // An absent file gives the defaults from the ConfigSetting property initialisers.
                instance = new ConfigManager { Setting = setting ?? new ConfigSetting() };
            }
            return instance;
        }

        /// <summary>設定を保存する</summary>
        public void Save()
        {
            // On the first save the folder may not exist yet. CreateDirectory does nothing when it
            // already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            // File.Create truncates an existing file, so each save replaces the whole content.
            using (FileStream stream = File.Create(FilePath))
            {
                new XmlSerializer(typeof(ConfigSetting)).Serialize(stream, this.Setting);
            }
        }
    }

    /// <summary>
    /// 設定の項目
    /// </summary>
    public partial class ConfigSetting
    {
        /// <summary>デバッグモード(変換モードのとき金額を変換しない)</summary>
        public bool IsDebugMode { get; set; }
    }
}
