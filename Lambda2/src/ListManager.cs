using System.IO;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 選択リストのファイル(データフォルダーの List フォルダーの LIST*.LST と、その置き場所を書いた LIST*.LNK)
    /// </summary>
    public static partial class ListManager
    {
        /// <summary>リストのフォルダー</summary>
        public static string ListDirectory
        {
            get { return Path.Combine(LambdaStorage.DataDirectory, "List"); }
        }

        /// <summary>
        /// LIST*.LNK に書かれた LST の場所が無くなっていれば、リストのフォルダーの同じ名前の LST に書き直す(フォルダーの移動の補正)
        /// </summary>
        public static void UpdateListInfo()
        {
            if (!Directory.Exists(ListDirectory)) return;
            foreach (string link in Directory.GetFiles(ListDirectory, "LIST*.LNK"))
            {
                string target = File.ReadAllText(link).Trim();
                string moved = Path.Combine(ListDirectory, Path.GetFileName(target));
                if (!File.Exists(target) && File.Exists(moved)) File.WriteAllText(link, moved);
            }
        }
    }
}
