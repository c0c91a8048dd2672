/*
 * Maps help topics to page numbers in the PDF manual.
 */
namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// ヘルプ(PDF)のページ番号。番号は製品のマニュアルに合わせる。
    /// </summary>
    public enum HelpPage
    {
        予定申告データ作成 = 69,
        修正申告データの作成 = 70,
    }
}
