using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Xml;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 申告データの保存先。1件の申告データを、設定のデータフォルダーに圧縮した XML のファイル1つで置く。
    /// ファイルの中身は DataManager.T の行(列は属性)で、スキーマは持たない(読むときはプログラムのスキーマに入れる)。
    /// </summary>
    public class LambdaStorage
    {
        /// <summary>申告データのファイルの拡張子</summary>
        public const string Extension = ".lmd";

        /// <summary>データフォルダー(設定の SelectDirectory)</summary>
        public static string DataDirectory
        {
            get { return ConfigManager.GetInstance().Setting.SelectDirectory; }
        }

        /// <summary>データフォルダーの新しいファイル名</summary>
        public static string NewFilePath()
        {
            return Path.Combine(DataDirectory, DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + Guid.NewGuid().ToString("N").Substring(0, 8) + Extension);
        }

        /// <summary>T を path_ に保存する(一時ファイルに書いてから置き換える)</summary>
        public void Save(DataManager D, string path_)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path_)));
            string temp = path_ + ".tmp";
            using (FileStream file = File.Create(temp))
            using (GZipStream zip = new GZipStream(file, CompressionMode.Compress))
            {
                D.T.WriteXml(zip, XmlWriteMode.IgnoreSchema);
            }
            if (File.Exists(path_)) File.Delete(path_);
            File.Move(temp, path_);
        }

        /// <summary>path_ を T に読み込む(スキーマにない表・列は捨てる)</summary>
        public void Load(DataManager D, string path_)
        {
            using (FileStream file = File.OpenRead(path_))
            using (GZipStream zip = new GZipStream(file, CompressionMode.Decompress))
            {
                D.T.ReadXml(zip, XmlReadMode.IgnoreSchema);
            }
        }

        /// <summary>ファイルの見出しの項目(X_HEADER の値)を読む。読めないファイルは null</summary>
        public static FendevioData ReadIndex(string path_)
        {
            try
            {
                FendevioData data = new FendevioData(path_);
                using (FileStream file = File.OpenRead(path_))
                using (GZipStream zip = new GZipStream(file, CompressionMode.Decompress))
                using (XmlReader reader = XmlReader.Create(zip))
                {
                    if (reader.ReadToFollowing(DataManager.HeaderTableName) && reader.MoveToFirstAttribute())
                    {
                        do
                        {
                            data.ItItems[reader.Name] = reader.Value;
                        }
                        while (reader.MoveToNextAttribute());
                    }
                }
                data.ItItems["VERSION"] = Utility.VersionStringConvert(data.ItItems["X_Ban"] + " - " + data.ItItems["X_Version"]).ToString();
                return data;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
