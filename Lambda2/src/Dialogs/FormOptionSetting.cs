/*
 * Builds a fixed-size options dialog whose only value is a data folder path, held in one text box.
 * The caller sets DataDirectory before showing the dialog and reads it back after ShowDialog
 * returns OK. The browse button opens a folder picker that starts at the current text, and it
 * copies the picked path back only when the picker returns OK. Enter and Esc map to the OK and
 * Cancel buttons.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// データ一覧のオプション画面。一覧に出すデータフォルダーを選ぶ。
    /// </summary>
    public class FormOptionSetting : Form
    {
        /// <summary>
        /// DataDirectory reads and writes this box directly, so the value is whatever text it
        /// holds, typed or picked, with no trimming.
        /// </summary>
        private readonly TextBox textDirectory = new TextBox { Name = "textDirectory", Location = new Point(12, 32), Width = 380 };

        public FormOptionSetting()
        {
            this.Text = "オプション";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(500, 110);
            Button buttonBrowse = new Button { Text = "参照...", Location = new Point(400, 30) };
            buttonBrowse.Click += (s, e) =>
            {
                // Disposing the picker in using frees it after each click; a cancelled pick leaves
                // the typed text untouched.
                using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = this.textDirectory.Text })
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK) this.textDirectory.Text = dialog.SelectedPath;
                }
            };
            Button buttonOK = new Button { Name = "buttonOK", Text = "OK", Location = new Point(320, 72), DialogResult = DialogResult.OK };
            Button buttonCancel = new Button { Text = "キャンセル", Location = new Point(400, 72), DialogResult = DialogResult.Cancel };
            this.Controls.AddRange(new Control[] { new Label { Text = "データフォルダー", Location = new Point(12, 12), AutoSize = true }, this.textDirectory, buttonBrowse, buttonOK, buttonCancel });
            this.AcceptButton = buttonOK;
            this.CancelButton = buttonCancel;
        }

        /// <summary>データフォルダー</summary>
        public string DataDirectory
        {
            get { return this.textDirectory.Text; }
            set { this.textDirectory.Text = value; }
        }
    }
}
