using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// バージョン情報画面の基本。製品名・バージョン・著作権年と、モジュールのバージョンの一覧を表示する。
    /// </summary>
    public class FormVersionInfoBase : Form
    {
        private readonly Label labelProduct = new Label { Dock = DockStyle.Top, Height = 48, Font = new System.Drawing.Font(Control.DefaultFont.FontFamily, 12f) };
        private readonly Label labelCopyRight = new Label { Dock = DockStyle.Top, Height = 24 };
        /// <summary>
        /// The product fields start as empty strings, so setting only the name shows "name  Version
        /// " until the version is also set.
        /// </summary>
        private string productName = "";
        private string productVersion = "";
        private string copyRightYear = "";

        /// <summary>モジュールの一覧(名前・バージョン)</summary>
        protected ListView listViewModule = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

        public FormVersionInfoBase()
        {
            this.Text = "バージョン情報";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.listViewModule.Columns.Add("モジュール", 300);
            this.listViewModule.Columns.Add("バージョン", 300);
            Button buttonOK = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            this.AcceptButton = buttonOK;
            // The OK button is also the cancel button, so both Enter and Esc close the dialog with
            // DialogResult.OK.
            this.CancelButton = buttonOK;
            // The list is added first so that it fills the space left over. WinForms docks the
            // later-added controls first, so labelProduct, added last, sits at the very top with
            // labelCopyRight below it.
            this.Controls.Add(this.listViewModule);
            this.Controls.Add(buttonOK);
            this.Controls.Add(this.labelCopyRight);
            this.Controls.Add(this.labelProduct);
        }

        /// <summary>データ(スキーマのバージョンを調べる)</summary>
        public DataManager DM { get; set; }

        /// <summary>製品名</summary>
        public new string ProductName
        {
            get { return this.productName; }
            set { this.productName = value; this.ShowProduct(); }
        }

        /// <summary>製品のバージョン</summary>
        public new string ProductVersion
        {
            get { return this.productVersion; }
            set { this.productVersion = value; this.ShowProduct(); }
        }

        /// <summary>著作権表示の年</summary>
        public string CopyRightYear
        {
            get { return this.copyRightYear; }
            // The text is the fixed prefix plus the value as given; an empty year leaves just the
            // prefix.
            set { this.copyRightYear = value; this.labelCopyRight.Text = "Copyright (C) " + value; }
        }

        /// <summary>モジュールの一覧に1行加える</summary>
        public void ModuleVersionAdd(string name_, string version_)
        {
            // Each call appends one row with two sub-items that match the two columns added in the
            // constructor.
            this.listViewModule.Items.Add(new ListViewItem(new string[] { name_, version_ }));
        }

        private void ShowProduct()
        {
            this.labelProduct.Text = this.productName + "  Version " + this.productVersion;
        }
    }
}
