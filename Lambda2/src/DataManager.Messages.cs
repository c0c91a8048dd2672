/*
 * Declares the message managers a DataManager carries, and the IProgressDialog contract through
 * which conversion code shows a message above the running progress dialog and gets back the ID of
 * the pressed button.
 */
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 処理中のダイアログの上でメッセージを出し、押されたボタンの ID("SHOHI004OK" など)を返す
    /// </summary>
    public interface IProgressDialog
    {
        string MessageShow(MessageManager messageManager_, string messageId_, params string[] args_);
    }

    public partial class DataManager
    {
        /// <summary>共通のメッセージ</summary>
        public MessageManager MessageMan { get; set; }

        /// <summary>製品ごとのメッセージ</summary>
        public MessageManager MessageManKobetu { get; set; }

        /// <summary>読み込み・変換中のダイアログ(変換処理からのメッセージに使う)</summary>
        public IProgressDialog ProgressDialog2 { get; set; }
    }
}
