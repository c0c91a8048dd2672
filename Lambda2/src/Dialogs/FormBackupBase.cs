/*
 * Runs backup or restore as a three-step wizard that uses the same code for both directions,
 * chosen by isBackup. Step 0 picks files from the source folder and step 1 checks the destination
 * folder. CopyProc then copies the files, writes one log row per file, and step 2 lists what was
 * copied. The step field and ShowStep control which panel is shown and which buttons work.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 申告データのバックアップ・リストアの画面の基本(3段階)。
    /// 1. 元のフォルダーのデータから選ぶ(バックアップはデータフォルダー、リストアはバックアップのフォルダー)
    /// 2. 先のフォルダーを決めて実行する(リストアはデータフォルダー)。同じ名前のファイルがあれば上書きを確認する
    /// 3. 先のフォルダーに置いたデータを一覧に出す。1件ごとにバックアップ・リストアのログ(FormBackupLogBase)に書く
    /// </summary>
    public class FormBackupBase : Form
    {
        protected DataManager dataManager;
        private readonly bool isBackup;
        /// <summary>
        /// The step 0 list allows multiple checked selections. Its Directory follows whatever is
        /// typed or set in textSource.
        /// </summary>
        private readonly UserControlDataList listStep1 = new UserControlDataList { Dock = DockStyle.Fill, MultiSelect = true };
        private readonly UserControlDataList listStep3 = new UserControlDataList { Dock = DockStyle.Fill };
        private readonly TextBox textSource = new TextBox { Name = "textSource", Dock = DockStyle.Top };
        private readonly TextBox textDestination = new TextBox { Name = "textDestination", Dock = DockStyle.Top };
        private readonly Label labelResult = new Label { Name = "labelResult", Dock = DockStyle.Top, Height = 40 };
        private readonly Panel[] steps = new Panel[3];
        private readonly Button buttonBack = new Button { Name = "buttonBack", Text = "< 戻る" };
        private readonly Button buttonNext = new Button { Name = "buttonNext" };
        /// <summary>
        /// Current wizard step: 0 selects files, 1 chooses the destination, 2 shows the result.
        /// </summary>
        private int step;

        public FormBackupBase(DataManager dataManager_, MessageManager messageManager_, bool isBackup_)
        {
            this.dataManager = dataManager_;
            this.MessageMan = messageManager_;
            this.isBackup = isBackup_;
            this.Text = isBackup_ ? "データのバックアップ" : "データのリストア";
            this.StartPosition = FormStartPosition.CenterParent;
            this.listStep1.Check.IsUse = true;
            this.textSource.TextChanged += (s, e) => this.listStep1.Directory = this.textSource.Text;
            this.steps[0] = MakeStep(isBackup_ ? "バックアップするデータを選んでください(元のフォルダー)" : "リストアするデータを選んでください(バックアップのフォルダー)", this.textSource, this.listStep1);
            this.steps[1] = MakeStep(isBackup_ ? "バックアップ先のフォルダー" : "リストア先のフォルダー", this.textDestination, null);
            this.steps[2] = MakeStep("", this.labelResult, this.listStep3);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button buttonCancel = new Button { Text = "閉じる", DialogResult = DialogResult.Cancel };
            buttons.Controls.AddRange(new Control[] { buttonCancel, this.buttonNext, this.buttonBack });
            this.CancelButton = buttonCancel;
            this.Controls.AddRange(this.steps);
            this.Controls.Add(buttons);
            this.buttonBack.Click += (s, e) => this.ShowStep(this.step - 1);
            this.buttonNext.Click += (s, e) => this.NextProc();
            this.SourceDirectory = isBackup_ ? LambdaStorage.DataDirectory : "";
            // Set directly as well because assigning the same text (for restore, "" into an empty
            // box) raises no TextChanged event.
            this.listStep1.Directory = this.SourceDirectory;
            this.DestinationDirectory = isBackup_ ? "" : LambdaStorage.DataDirectory;
            this.ShowStep(0);
        }

        /// <summary>メッセージ</summary>
        public MessageManager MessageMan { get; set; }

        /// <summary>元のフォルダー</summary>
        public string SourceDirectory
        {
            get { return this.textSource.Text; }
            set { this.textSource.Text = value; }
        }

        /// <summary>先のフォルダー</summary>
        public string DestinationDirectory
        {
            get { return this.textDestination.Text; }
            set { this.textDestination.Text = value; }
        }

        /// <summary>1段目(選ぶデータ)の一覧</summary>
        public UserControlDataList GetDataListControl()
        {
            return this.listStep1;
        }

        /// <summary>3段目(置いたデータ)の一覧</summary>
        public UserControlDataList GetDataListControlStep3()
        {
            return this.listStep3;
        }

        /// <summary>
        /// Builds one step panel from a caption, a top control and an optional fill control. The
        /// fill control is added first so that it takes the space left by the top-docked controls.
        /// When there is no fill control and the top control is a text box, a folder browse button
        /// is added below it.
        /// </summary>
        private static Panel MakeStep(string text_, Control top_, Control fill_)
        {
            Panel panel = new Panel { Dock = DockStyle.Fill };
            if (fill_ != null) panel.Controls.Add(fill_);
            panel.Controls.Add(top_);
            panel.Controls.Add(new Label { Text = text_, Dock = DockStyle.Top, AutoSize = true });
            if (fill_ == null && top_ is TextBox)
            {
                Button browse = new Button { Text = "参照...", Dock = DockStyle.Top };
                browse.Click += (s, e) =>
                {
                    using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = top_.Text })
                    {
                        if (dialog.ShowDialog() == DialogResult.OK) top_.Text = dialog.SelectedPath;
                    }
                };
                panel.Controls.Add(browse);
                // BringToFront puts the button at the front of the z-order, so it docks last and
                // sits under the label and text box.
                browse.BringToFront();
            }
            return panel;
        }

        private void ShowStep(int step_)
        {
            this.step = step_;
            // Back works only on step 1, so once the copy has run the wizard cannot return. Next
            // is disabled on step 2, leaving only Close.
            for (int i = 0; i < this.steps.Length; i++) this.steps[i].Visible = i == step_;
            this.buttonBack.Enabled = step_ == 1;
            this.buttonNext.Enabled = step_ < 2;
            this.buttonNext.Text = step_ == 1 ? "実行" : "次へ >";
        }

        /// <summary>1段目: 選んでいなければ知らせる。2段目: フォルダーが無ければ知らせ、あれば実行する</summary>
        private void NextProc()
        {
            if (this.step == 0)
            {
                if (this.listStep1.SelectedDatas.Count == 0)
                {
                    DialogMessage.Show(this.MessageMan, DialogMessage.NoSelect);
                    return;
                }
                this.ShowStep(1);
                return;
            }
            // A blank or whitespace-only path, or a folder that does not exist, stops the wizard
            // at step 1 with a warning that includes the path.
            if (this.DestinationDirectory.Trim() == "" || !Directory.Exists(this.DestinationDirectory))
            {
                DialogMessage.Show(this.MessageMan, DialogMessage.NoFolder, this.DestinationDirectory);
                return;
            }
            this.CopyProc();
            // Moves to the result step whatever the outcome. Skipped and failed files show up in
            // the log and are missing from the result list.
            this.ShowStep(2);
        }

        /// <summary>選んだデータを先のフォルダーに写し(あるものは確認して上書き、元と同じファイルは写さない)、ログに書く</summary>
        private void CopyProc()
        {
            List<string> copied = new List<string>();
            // A fresh log table with the same columns as the log file, so its rows can be merged
            // into the file in AppendLog.
            DataTable log = FormBackupLogBase.NewLogDataSet().Tables[FormBackupLogBase.LogTableName];
            foreach (FendevioData data in this.listStep1.SelectedDatas)
            {
                string fileName = Path.GetFileName(data.FilePath);
                string path = Path.Combine(this.DestinationDirectory, fileName);
                string result = "正常終了";
                try
                {
                    // Compares full paths ignoring case, so picking the source folder again as the
                    // destination is caught and the file is not copied onto itself.
                    if (string.Equals(Path.GetFullPath(data.FilePath), Path.GetFullPath(path), StringComparison.OrdinalIgnoreCase))
                    {
                        result = "元と同じファイルのため写しませんでした";
                        DialogMessage.Show(this.MessageMan, DialogMessage.Error, fileName, result);
                    }
                    else if (File.Exists(path) && DialogMessage.Show(this.MessageMan, DialogMessage.Overwrite, fileName, path) != DialogMessage.Yes)
                    {
                        // Reached when the destination file exists and the user answers anything
                        // other than Yes. The file is logged but not copied.
                        result = "上書きしませんでした";
                    }
                    else
                    {
                        // Overwrite is true because the user has already agreed to replace an
                        // existing file.
                        File.Copy(data.FilePath, path, true);
                        copied.Add(path);
                    }
                }
                catch (Exception ex)
                {
                    result = ex.Message;
                    DialogMessage.Show(this.MessageMan, DialogMessage.Error, fileName, ex.Message);
                }
                // Values follow the log column order: type, file, source folder, destination,
                // result, number, name, kind, year, time, five empty extra columns, then VERSION
                // as "Ban - Version". A row is added for every selected file, including skipped
                // and failed ones.
                log.Rows.Add(this.isBackup ? "バックアップ" : "リストア", fileName, Path.GetDirectoryName(data.FilePath), this.DestinationDirectory, result,
                    data.ItItems["X_Number"], data.ItItems[LambdaMainProperty.NameField], data.ItItems["X_SHINKOKUKBNkubunCD"], data.ItItems["X_Nendo"], DateTime.Now,
                    null, null, null, null, null, data.ItItems["X_Ban"] + " - " + data.ItItems["X_Version"]);
            }
            // Written once after the loop, so a single read and write of the log file covers the
            // whole batch.
            FormBackupLogBase.AppendLog(log);
            // The count covers copied files only. Skipped and failed files are not counted.
            this.labelResult.Text = string.Format("{0} 件のデータを{1}しました。", copied.Count, this.isBackup ? "バックアップ" : "リストア");
            this.listStep3.Files = copied;
        }
    }
}
