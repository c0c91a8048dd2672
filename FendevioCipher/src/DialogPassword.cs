/*
 * Builds three password dialogs on one base form, which lays out a label and a masked text box for
 * each prompt, an error label, and OK and Cancel buttons. Pressing OK calls the subclass's
 * Execute, which opens, creates or re-saves the file through the shared CipherDataManager. If
 * Execute throws, the dialog stays open and shows the message; if it succeeds, the dialog closes
 * with DialogResult.OK. Either way the log event reports the class name, the file path and the
 * outcome. Cancel closes the dialog without calling Execute or raising the event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.FendevioCipher
{
    /// <summary>
    /// パスワードの入力・設定・変更の結果を知らせる(ログ用)。dialogName_ はダイアログの名前
    /// ("DialogPasswordInput" など)、filePath_ はマイナンバーのファイル。
    /// </summary>
    public delegate void Event_PasswordLog(string dialogName_, string filePath_, bool isSuccess_);

    /// <summary>
    /// パスワードのダイアログの共通部分(パスワードの欄、OK・キャンセル、エラーの表示)。
    /// 欄の名前は textBoxPassword0, 1, …。Name はクラス名(ヘルプのページを引く)。
    /// </summary>
    public abstract class DialogPasswordBase : Form
    {
        /// <summary>
        /// The shared manager whose state Execute changes.
        /// </summary>
        protected readonly CipherDataManager cipherD;
        /// <summary>
        /// The file path is fixed when the dialog is built and passed to every log event.
        /// </summary>
        protected readonly string filePath;
        protected readonly TextBox[] textBoxes;
        private readonly Label labelError;

        /// <summary>OK を押した結果(成功・失敗)</summary>
        public event Event_PasswordLog onEvent_PasswordLog;

        protected DialogPasswordBase(CipherDataManager cipherD_, string file_, bool showTooltip_, string title_, params string[] labels_)
        {
            this.cipherD = cipherD_;
            this.filePath = file_;
            // Uses the concrete class name, for example "DialogPasswordChange", which is what the
            // log event reports.
            this.Name = this.GetType().Name;
            this.Text = title_;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;

            TableLayoutPanel table = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, Padding = new Padding(12) };
            // showTooltip_ switches every tooltip on or off; the ToolTip is not a control, so the
            // Disposed handler disposes it.
            ToolTip toolTip = new ToolTip { Active = showTooltip_ };
            this.Disposed += (s, e) => toolTip.Dispose();
            this.textBoxes = new TextBox[labels_.Length];
            for (int i = 0; i < labels_.Length; i++)
            {
                table.Controls.Add(new Label { Text = labels_[i], AutoSize = true, Anchor = AnchorStyles.Left }, 0, i);
                // The box at index i is named textBoxPassword followed by i, and its characters
                // are masked.
                this.textBoxes[i] = new TextBox { Name = "textBoxPassword" + i, UseSystemPasswordChar = true, Width = 220 };
                // Each box's tooltip repeats its own label text.
                toolTip.SetToolTip(this.textBoxes[i], labels_[i]);
                table.Controls.Add(this.textBoxes[i], 1, i);
            }
            this.labelError = new Label { Name = "labelError", AutoSize = true, ForeColor = Color.Red };
            // The error label takes the row after the prompts and spans both columns; the buttons
            // take the row after that.
            table.Controls.Add(this.labelError, 0, labels_.Length);
            table.SetColumnSpan(this.labelError, 2);

            Button buttonOK = new Button { Name = "buttonOK", Text = "OK", MinimumSize = new Size(88, 28) };
            // Cancel closes the form through its DialogResult alone, while OK has none, so the
            // form stays open until ButtonOK_Click sets one.
            Button buttonCancel = new Button { Name = "buttonCancel", Text = "キャンセル", MinimumSize = new Size(88, 28), DialogResult = DialogResult.Cancel };
            buttonOK.Click += this.ButtonOK_Click;
            FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.Right };
            buttons.Controls.Add(buttonOK);
            buttons.Controls.Add(buttonCancel);
            table.Controls.Add(buttons, 0, labels_.Length + 1);
            table.SetColumnSpan(buttons, 2);
            this.Controls.Add(table);
            // Enter presses OK and Esc presses Cancel.
            this.AcceptButton = buttonOK;
            this.CancelButton = buttonCancel;
        }

        /// <summary>入力からファイルを開く・作る・保存し直す。できなければ理由をメッセージにした例外。</summary>
        protected abstract void Execute();

        /// <summary>新しいパスワードと確認が空でなく同じか</summary>
        protected static void CheckNewPassword(string password_, string confirm_)
        {
            // Emptiness is checked first; for example, "" with "x" gives the empty-password
            // message, not the mismatch message.
            if (password_ == "") throw new Exception("パスワードを入力してください");
            if (password_ != confirm_) throw new Exception("確認のパスワードが一致しません");
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
                this.Execute();
            }
            catch (Exception ex)
            {
                // The error shown is the exception's own message, for example PasswordErrorMessage
                // from Open.
                this.labelError.Text = ex.Message;
                this.onEvent_PasswordLog?.Invoke(this.Name, this.filePath, false);
                // Moves focus back to the first box so the user can retype.
                this.textBoxes[0].Focus();
                return;
            }
            this.onEvent_PasswordLog?.Invoke(this.Name, this.filePath, true);
            // Setting DialogResult closes the modal dialog.
            this.DialogResult = DialogResult.OK;
        }
    }

    /// <summary>パスワードを入力してマイナンバーのファイルを開く</summary>
    public class DialogPasswordInput : DialogPasswordBase
    {
        public DialogPasswordInput(CipherDataManager cipherD_, string file_, bool showTooltip_)
            : base(cipherD_, file_, showTooltip_, "パスワード入力", "パスワード")
        {
        }

        protected override void Execute()
        {
            // A wrong password throws before any data changes; a missing or unreadable file fails
            // with its own exception message.
            this.cipherD.Open(this.filePath, this.textBoxes[0].Text);
        }
    }

    /// <summary>パスワードを決めてマイナンバーのファイルを作る</summary>
    public class DialogPasswordSetting : DialogPasswordBase
    {
        public DialogPasswordSetting(CipherDataManager cipherD_, string file_, bool showTooltip_)
            : base(cipherD_, file_, showTooltip_, "パスワード設定", "パスワード", "パスワード(確認)")
        {
        }

        protected override void Execute()
        {
            // Checking before Create means an empty or mismatched pair never writes a file.
            CheckNewPassword(this.textBoxes[0].Text, this.textBoxes[1].Text);
            this.cipherD.Create(this.filePath, this.textBoxes[0].Text);
        }
    }

    /// <summary>開いているマイナンバーのファイルのパスワードを変える</summary>
    public class DialogPasswordChange : DialogPasswordBase
    {
        /// <summary>
        /// The path is taken from the manager's FilePath when the dialog is built, so a file must
        /// already be open.
        /// </summary>
        public DialogPasswordChange(CipherDataManager cipherD_, bool showTooltip_)
            : base(cipherD_, cipherD_.FilePath, showTooltip_, "パスワード変更", "現在のパスワード", "新しいパスワード", "新しいパスワード(確認)")
        {
        }

        protected override void Execute()
        {
            // The new pair is checked before the current password; with both wrong, the
            // confirm-mismatch message appears first.
            CheckNewPassword(this.textBoxes[1].Text, this.textBoxes[2].Text);
            this.cipherD.ChangePassword(this.textBoxes[0].Text, this.textBoxes[1].Text);
        }
    }
}
