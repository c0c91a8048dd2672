using System;
using System.IO;
using System.Xml.Serialization;

namespace Hand.Fendevio.Lambda
{
    /// <summary>マイナンバーのファイルを開く前処理の結果</summary>
    public enum InputMynumber
    {
        /// <summary>データIDかファイルがない</summary>
        FALSE,
        /// <summary>開いた</summary>
        TRUE,
        /// <summary>取り消した・開けなかった</summary>
        CANCEL,
    }

    /// <summary>利用環境</summary>
    public partial class EnvironConfig
    {
        /// <summary>マイナンバーの利用者区分(X_Cloud の値)</summary>
        public enum UserKubun
        {
            /// <summary>マイナンバーをこのパソコンに持つ</summary>
            USER_YOSHIKI = 0,
            /// <summary>マイナンバーをクラウドに持つ</summary>
            USER_TACHIUM = 1,
            USER_REPET = 2,
        }
    }

    /// <summary>
    /// マイナンバーの設定。アプリケーションデータのフォルダーの MynumberConfig.xml があれば読む。
    /// </summary>
    public class MynumberConfigManager
    {
        /// <summary>
        /// Created on the first GetInstance call and then kept. Edits to the file after that are
        /// not read until the process restarts.
        /// </summary>
        private static MynumberConfigManager instance;

        /// <summary>設定ファイルのパス</summary>
        public static string FilePath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Fendevio", "MynumberConfig.xml"); }
        }

        public MynumberSetting Setting { get; private set; }

        public static MynumberConfigManager GetInstance()
        {
            if (instance == null)
            {
                MynumberSetting setting = new MynumberSetting();
                if (File.Exists(FilePath))
                {
                    using (FileStream stream = File.OpenRead(FilePath))
                    {
                        // Elements missing from the XML keep their initializer defaults, because
                        // the serializer starts from a new MynumberSetting.
                        setting = (MynumberSetting)new XmlSerializer(typeof(MynumberSetting)).Deserialize(stream);
                    }
                }
                // Creates the folder that WriteLog appends to, and does nothing if it already
                // exists. If this throws, instance stays null and the next call tries again.
                Directory.CreateDirectory(setting.DataDirectory);
                instance = new MynumberConfigManager { Setting = setting };
            }
            return instance;
        }

        /// <summary>操作のログ(日時、利用者、text_)を DataDirectory の mynumber.log に足す。マイナンバーは書かない。</summary>
        public void WriteLog(string text_)
        {
            File.AppendAllText(Path.Combine(this.Setting.DataDirectory, "mynumber.log"),
                string.Format("{0:yyyy/MM/dd HH:mm:ss}\t{1}\t{2}{3}", DateTime.Now, Environment.UserName, text_, Environment.NewLine));
        }
    }

    /// <summary>マイナンバーの設定の項目</summary>
    public class MynumberSetting
    {
        /// <summary>
        /// Data folders sit under the local application data folder, while the settings file sits
        /// under the roaming one.
        /// </summary>
        private static readonly string root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Fendevio");

        /// <summary>暗号化したマイナンバーのファイルのフォルダー</summary>
        public string DataDirectory { get; set; } = Path.Combine(root, "MyNumber");

        /// <summary>マイナンバーのクラウドのサーバー(このパソコンのフォルダー)</summary>
        public string CloudAddress { get; set; } = Path.Combine(root, "MyNumberCloud");

        /// <summary>マイナンバーの利用者区分(保存先を作る申告データの X_Cloud。USER_TACHIUM ならクラウドに預ける)</summary>
        public EnvironConfig.UserKubun UserKubun { get; set; }
    }
}
