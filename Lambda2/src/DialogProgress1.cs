/*
 * Shows a small modal-looking window with a marquee bar while data is loaded or converted. It
 * passes message requests from that work straight on to the given MessageManager.
 */
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// データの読み込み・変換中に出す「処理中」の画面。変換処理のメッセージはこの画面の前に出す
    /// </summary>
    public class DialogProgress1 : Form, IProgressDialog
    {
        public DialogProgress1(string text_)
        {
            this.Text = text_;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            // With no control box the user cannot close the window, so it stays up until the code
            // that showed it disposes it.
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(320, 60);
            this.Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Fill });
        }

        /// <summary>
        /// Fulfils IProgressDialog by delegating to the manager and returning the ID of the button
        /// that was pressed.
        /// </summary>
        public string MessageShow(MessageManager messageManager_, string messageId_, params string[] args_)
        {
            return messageManager_.MessageShow(messageId_, args_);
        }
    }
}
