/*
 * Builds, in code, a small dialog that picks a folder and exports the tax accountant forms through
 * DenshiDataWriter. The export button calls DataExport, which writes the file named after the
 * taxpayer. It then lets a derived class record the folder through SetConfigDirectory and saves
 * the configuration. DataManager must be set before exporting. ZeirishiTyohyoUtility adds a check,
 * with a warning message, that a tax accountant name has been entered.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda.ZeirishiTyohyo
{
    /// <summary>
    /// 税理士法関係様式のデータ出力。税理士の帳票(KZKIHO・KZDAIR・KZTMP1・KZTMP2)と基本の X_ 項目を、
    /// 選んだフォルダーに「納税者名_税理士法関係様式.xml」として書く(形式は電子申告データと同じ)。
    /// </summary>
    public class FormZeirishiDataExportBase : Form
    {
        /// <summary>
        /// Form IDs passed to DenshiDataWriter.Write as the set of forms to write.
        /// </summary>
        private static readonly string[] FORMS = { "KZKIHO", "KZDAIR", "KZTMP1", "KZTMP2" };
        private readonly TextBox textBoxFolder = new TextBox { Name = "textBoxFolder", Dock = DockStyle.Top };

        public FormZeirishiDataExportBase()
        {
            this.StartPosition = FormStartPosition.CenterParent;
            Button buttonFolder = new Button { Text = "参照..." };
            Button buttonExport = new Button { Name = "buttonExport", Text = "出力" };
            // This DialogResult, with CancelButton below, lets Esc or the button close the dialog
            // without exporting.
            Button buttonClose = new Button { Text = "閉じる", DialogResult = DialogResult.Cancel };
            Button buttonHelp = new Button { Text = "ヘルプ" };
            buttonFolder.Click += (s, e) =>
            {
                // The browser opens at the folder already typed, and the text box changes only
                // when the user confirms.
                using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = this.textBoxFolder.Text })
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK) this.textBoxFolder.Text = dialog.SelectedPath;
                }
            };
            buttonExport.Click += (s, e) =>
            {
                // The path returned by DataExport is shown in the completion message.
                string path = this.DataExport();
                MessageManager.SimpleMessageShow(this.Text, "データを出力しました。", path, "", MessageIconType.INFORMATION);
            };
            // Forwards to the virtual handler, so a derived class can supply help; the base does
            // nothing.
            buttonHelp.Click += (s, e) => this.buttonHelp_Click(s, e);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            // With right-to-left flow the first control is rightmost: 閉じる, 出力, ヘルプ, then 参照... at
            // the left.
            buttons.Controls.AddRange(new Control[] { buttonClose, buttonExport, buttonHelp, buttonFolder });
            // Docked controls added later take the outer edge, so the label added after the text
            // box sits above it, and the button panel docks to the bottom.
            this.Controls.Add(this.textBoxFolder);
            this.Controls.Add(new Label { Text = "出力先のフォルダー", Dock = DockStyle.Top });
            this.Controls.Add(buttons);
            this.CancelButton = buttonClose;
            this.ClientSize = new System.Drawing.Size(480, 100);
        }

        /// <summary>出力先のフォルダー</summary>
        public string FolderPath
        {
            get { return this.textBoxFolder.Text; }
            set { this.textBoxFolder.Text = value; }
        }

        /// <summary>申告データ</summary>
        public DataManager DataManager { get; set; }

        /// <summary>メッセージ</summary>
        public MessageManager MessageMan { get; set; }

        /// <summary>出力して、出力先を設定に覚える。書いたファイルを返す</summary>
        public string DataExport()
        {
            string name = this.DataManager["X_NOZEISHANM"].S;
            // Characters not allowed in file names become '_', so the taxpayer name can serve as
            // the file name.
            foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            // Creates the folder if it is missing and does nothing if it exists. An empty folder
            // path makes it throw before anything is written.
            Directory.CreateDirectory(this.FolderPath);
            string path = DenshiDataWriter.Write(this.DataManager, FORMS, null, Path.Combine(this.FolderPath, name + "_税理士法関係様式.xml"));
            // The folder is recorded before Save, so the saved configuration includes it.
            this.SetConfigDirectory();
            ConfigManager.GetInstance().Save();
            return path;
        }

        /// <summary>出力先を設定に覚える(製品が実装)</summary>
        protected virtual void SetConfigDirectory()
        {
        }

        protected virtual void buttonHelp_Click(object sender, EventArgs e)
        {
        }
    }

    /// <summary>税理士法関係様式の共通処理</summary>
    public static class ZeirishiTyohyoUtility
    {
        /// <summary>税理士の情報(税理士名)が入力されているか。ないときはメッセージを出して false</summary>
        public static bool IsInputCheck(DataManager dm_, MessageManager messageMan_)
        {
            // Only the tax accountant name is tested; any non-empty value passes.
            if (dm_["X_ZEIRISHINM"].S != "") return true;
            MessageManager.SimpleMessageShow("税理士法関係様式のデータ出力", "税理士情報が入力されていません。", "", "", MessageIconType.WARNING);
            return false;
        }
    }
}
