/*
 * Runs a three-step import wizard for accounting data files: page 0 lists a folder's files, page 1
 * confirms and page 2 imports. The PageNo setter drives what is shown: page visibility, the bold
 * step label, the title and the Back/Next buttons. Derived classes supply the extension and the
 * accepted version range, plus hooks for filtering, help, remembering the folder, reading the XML
 * and post-processing. SelectFile sets FilePath when leaving page 0 and ImportExecute reads it on
 * page 2; closing the form saves the folder setting and the column widths.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda.KaikeiImport
{
    /// <summary>
    /// 会計データの読込(3ページのウィザード)。1ページ目でフォルダーの会計データを選び、2・3ページ目(製品のページ)で確かめて読み込む。
    /// 読込は ReadData(ファイルのルート要素に置いた XmlReader)と AfterImportProc を製品が実装する。
    /// 読込対象バージョン(importMinVersion～importMaxVersion)でないデータは選べない。
    /// </summary>
    public class FormKaikeiImportBase : Form
    {
        protected DataManager _dataManager;
        protected MessageManager MessageMan;
        /// <summary>2ページ目の見出し(手順の表示)</summary>
        protected Label ultraLabel1 = new Label { Text = "データ選択", AutoSize = true };
        protected Label ultraLabel2 = new Label { Text = "提出確認", AutoSize = true };
        protected Label ultraLabel3 = new Label { Text = "読込", AutoSize = true };
        private readonly Label labelTitle = new Label { Dock = DockStyle.Top, Height = 24, Font = new Font(Control.DefaultFont, FontStyle.Bold) };
        protected string _pageTitle1 = "　会計データの選択";
        protected string _pageTitle2 = "　提出確認";
        protected string _pageTitle3 = "　読込";
        protected Panel panelCenter = new Panel { Dock = DockStyle.Fill };
        public UserControlKaikeiImport1 userControlKaikeiImport1 = new UserControlKaikeiImport1 { Dock = DockStyle.Fill };
        public UserControl userControlKaikeiImport2 = new UserControl();
        public UserControl userControlKaikeiImport3 = new UserControl();
        protected CheckBox checkBoxFilter1 = new CheckBox { Text = "絞込のみ", AutoSize = true };
        /// <summary>注意文</summary>
        protected Label label2 = new Label { AutoSize = true };
        private readonly Button buttonHelp = new Button { Name = "buttonHelp", Text = "ヘルプ" };
        private readonly Button buttonBack = new Button { Name = "buttonBack", Text = "戻る" };
        private readonly Button buttonNext = new Button { Name = "buttonNext", Text = "次へ" };
        private readonly Button buttonCancel = new Button { Name = "buttonCancel", Text = "キャンセル", DialogResult = DialogResult.Cancel };
        /// <summary>
        /// Backing value of PageNo. Set it only through PageNo so the display stays in step.
        /// </summary>
        private int pageNo;

        /// <summary>会計データのフォルダー</summary>
        public string FolderPath { get; set; }
        /// <summary>絞込のみ(会社名・会計期間が申告データと合うものだけ)</summary>
        public bool IsFilter { get; set; }
        /// <summary>会計データの拡張子</summary>
        protected string fileExtention;
        /// <summary>取込対象プログラムバージョン</summary>
        protected decimal importVersion;
        /// <summary>
        /// Inclusive range checked by SelectFile. With both left at zero, only files whose version
        /// is missing or unreadable (0) pass.
        /// </summary>
        protected decimal importMinVersion;
        protected decimal importMaxVersion;
        /// <summary>選んだ会計データのファイル</summary>
        public string FilePath { get; protected set; }

        public FormKaikeiImportBase()
        {
            this.Text = "会計データの読込";
            this.Size = new Size(720, 480);
            this.StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel steps = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            steps.Controls.AddRange(new Control[] { this.ultraLabel1, this.ultraLabel2, this.ultraLabel3 });
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            bottom.Controls.AddRange(new Control[] { this.buttonCancel, this.buttonNext, this.buttonBack, this.buttonHelp, this.label2, this.checkBoxFilter1 });
            // The Fill panel is added first, so it is docked last and takes the space left by the
            // top and bottom bars; the step labels end up above the title.
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(steps);
            this.Controls.Add(bottom);
            this.userControlKaikeiImport1.Parent = this.panelCenter;
            this.CancelButton = this.buttonCancel;

            this.checkBoxFilter1.CheckedChanged += (s, e) => this.checkBoxFilter1_CheckedChanged(s, e);
            this.buttonHelp.Click += (s, e) => this.buttonHelp_Click(s, e);
            // Back only lowers the page number; the PageNo setter redraws the page and the
            // buttons.
            this.buttonBack.Click += (s, e) => this.PageNo--;
            this.buttonNext.Click += this.buttonNext_Click;
            // The folder is taken from the text box the picker just filled, and then the list is
            // reloaded for it.
            this.userControlKaikeiImport1.FolderChanged += (s, e) => { this.FolderPath = this.userControlKaikeiImport1.textBoxFolder.Text; this.DataListRefresh(); };
            // Next is re-evaluated whenever the selected file changes, because page 0 needs a
            // selection.
            this.userControlKaikeiImport1.userControlDataList1.SelectionChanged += (s, e) => this.ButtonSet();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the layout exists before the managers are
        /// stored.
        /// </summary>
        public FormKaikeiImportBase(DataManager dataManager_, MessageManager messageManager_) : this()
        {
            this._dataManager = dataManager_;
            this.MessageMan = messageManager_;
        }

        /// <summary>申告データ</summary>
        public DataManager DataManager
        {
            get { return this._dataManager; }
        }

        /// <summary>表示しているページ(0～2)</summary>
        public int PageNo
        {
            get { return this.pageNo; }
            set
            {
                // The value must be 0 to 2, because the title lookup below has only three entries
                // and throws otherwise.
                this.pageNo = value;
                Control[] pages = { this.userControlKaikeiImport1, this.userControlKaikeiImport2, this.userControlKaikeiImport3 };
                Label[] steps = { this.ultraLabel1, this.ultraLabel2, this.ultraLabel3 };
                for (int i = 0; i < pages.Length; i++)
                {
                    // Only the page whose index equals the value is visible; the others are
                    // hidden.
                    pages[i].Visible = i == value;
                    steps[i].Font = new Font(Control.DefaultFont, i == value ? FontStyle.Bold : FontStyle.Regular);
                }
                this.labelTitle.Text = new string[] { this._pageTitle1, this._pageTitle2, this._pageTitle3 }[value];
                this.ButtonSet();
            }
        }

        private void ButtonSet()
        {
            this.buttonBack.Enabled = this.pageNo > 0;
            this.buttonNext.Text = this.pageNo == 2 ? "読込" : "次へ";
            // On page 0, Next needs a file selected in the list (SelectedFilePath is ""
            // otherwise); later pages always allow it.
            this.buttonNext.Enabled = this.pageNo > 0 || this.userControlKaikeiImport1.userControlDataList1.SelectedFilePath != "";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Setting the text directly does not raise FolderChanged, so the list is refreshed
            // explicitly next. PageNo = 0 comes last so the buttons reflect the loaded list.
            this.userControlKaikeiImport1.textBoxFolder.Text = this.FolderPath;
            this.DataListRefresh();
            this.PageNo = 0;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // The product hook runs first so that the folder it stores is included when the shared
            // configuration is saved right after.
            this.SettingProductKaikeiDataDirectory();
            ConfigManager.GetInstance().Save();
            this.userControlKaikeiImport1.GridSettingSave();
        }

        /// <summary>絞込条件を設定して一覧を読み直す</summary>
        public void DataListRefresh()
        {
            // Until a derived class sets an extension there is nothing to list, so the list is
            // left as it is.
            if (this.fileExtention == null) return;
            UserControlDataListKaikei list = this.userControlKaikeiImport1.userControlDataList1;
            // Filter conditions are set before the reload because the list applies them while
            // reading each file.
            this.DataListFilterSet(list);
            list.DataListRefresh(this.FolderPath, this.fileExtention);
            this.ButtonSet();
        }

        /// <summary>一覧の絞込条件を設定する(製品が実装)</summary>
        public virtual void DataListFilterSet(UserControlDataListKaikei userControlDataList_)
        {
        }

        /// <summary>会計データのフォルダーを設定に覚える(製品が実装)</summary>
        protected virtual void SettingProductKaikeiDataDirectory()
        {
        }

        protected virtual void checkBoxFilter1_CheckedChanged(object sender, EventArgs e)
        {
            // IsFilter is updated before the refresh so that an overriding DataListFilterSet can
            // read the new check state.
            this.IsFilter = this.checkBoxFilter1.Checked;
            this.DataListRefresh();
        }

        protected virtual void buttonHelp_Click(object sender, EventArgs e)
        {
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            if (this.pageNo == 0)
            {
                // The page changes only when SelectFile accepts the file; a rejected version keeps
                // the user on page 0.
                if (this.SelectFile(this.userControlKaikeiImport1.userControlDataList1.SelectedFilePath)) this.PageNo = 1;
            }
            else if (this.pageNo == 1)
            {
                this.PageNo = 2;
            }
            else if (this.ImportExecute())
            {
                // Reached on page 2 only after a successful import; a failed or cancelled import
                // keeps the wizard open on the last page.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>一覧の会計データを選ぶ。読込対象バージョンでなければメッセージを出して false</summary>
        public bool SelectFile(string filePath_)
        {
            // Only files cached by the list's last refresh are known. An empty or unlisted path
            // gives null and returns false without a message.
            KaikeiData data = this.userControlKaikeiImport1.userControlDataList1.GetKaikeiData(filePath_);
            if (data == null) return false;
            // Example: with a range of 1.0 to 2.0, a file at 2.5 is rejected, and so is one whose
            // version cannot be read (0).
            if (data.Version < this.importMinVersion || data.Version > this.importMaxVersion)
            {
                MessageManager.SimpleMessageShow(this.Text, "読込対象バージョンの会計データではありません。",
                    string.Format("会計データのバージョン: {0}　読込対象バージョン: {1}", data.ItItem("version"), this.importMaxVersion), "", MessageIconType.WARNING);
                return false;
            }
            // FilePath changes only on success, so a rejected choice leaves the previous one in
            // place.
            this.FilePath = filePath_;
            return true;
        }

        /// <summary>選んだ会計データを読み込む。中止やエラーのときは false</summary>
        public bool ImportExecute()
        {
            try
            {
                // DTDs are refused and no external resources are resolved while reading the file.
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                using (XmlReader reader = XmlReader.Create(this.FilePath, settings))
                {
                    // Moves past the declaration and whitespace to the root element, which is
                    // where ReadData expects the reader to be.
                    reader.MoveToContent();
                    this.ReadData(reader);
                }
                // Runs after the reader is disposed, so the file is no longer open during
                // post-processing.
                this.AfterImportProc();
                return true;
            }
            catch (LambdaCancelException)
            {
                // A LambdaCancelException ends the import quietly; any other exception is shown
                // with its message and the file path.
                return false;
            }
            catch (Exception ex)
            {
                MessageManager.SimpleMessageShow(this.Text, "会計データを読み込めませんでした。", ex.Message, this.FilePath);
                return false;
            }
        }

        /// <summary>会計データを読む(製品が実装)</summary>
        protected virtual void ReadData(XmlReader reader_)
        {
        }

        /// <summary>読込の後の処理(製品が実装)</summary>
        protected virtual void AfterImportProc()
        {
        }
    }
}
