/*
 * Lists dialog icon kinds; Information is an alias that shares INFORMATION's value.
 */
namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>
    /// メッセージのアイコン
    /// </summary>
    public enum MessageIconType
    {
        ERROR,
        INFORMATION,
        QUESTION,
        WARNING,
        /// <summary>INFORMATION と同じ</summary>
        Information = INFORMATION,
    }
}
