using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 印刷ダイアログの基本。タブ[0] 印刷(プリンタ・部数・印字位置調整・派生クラスの設定 panel3・ボタン)、
    /// [1] ヘッダー・フッター、[2] 印刷、[3] カラー。印刷ボタンで MessageShowCautionPrint → SaveInjiSettei →
    /// OnPrintOut(0 印刷した / -1 中止 / -2 印刷するものがない)、印刷したらプリンタを覚えて閉じる(OK)。
    /// </summary>
    public class HandPrintDialogBase : Form
    {
        protected FormMainBase formMainBase;
        protected UltraTabControl tabPrint;
        protected UltraTabPageControl tabPagePrint;
        protected UltraTabPageControl HeaderFooter;
        protected Panel panel2;
        protected Panel panel3;
        protected Panel panelPrinter;
        protected UltraGroupBox groupBoxCopies;
        protected ComboBox comboBoxPrinters;
        protected Button buttonAdjust;
        protected Button buttonPrintOut;
        protected Button buttonClose;
        protected Button buttonHelp;
        protected Button buttonAllSelect;
        protected Button buttonHikaeSelect;
        protected Button buttonTeishutsuSelect;
        protected UltraToolTipManager ultraToolTipManagerBase;
        private readonly NumericUpDown numericCopies = new NumericUpDown { Minimum = 1, Maximum = 99, Location = new Point(10, 24), Width = 60 };
        private Printer printer;

        public HandPrintDialogBase()
        {
            tabPrint = new UltraTabControl { Dock = DockStyle.Fill };
            tabPagePrint = new UltraTabPageControl();
            HeaderFooter = new UltraTabPageControl();
            UltraTabPageControl tabPage2 = new UltraTabPageControl(), tabPage3 = new UltraTabPageControl();
            string[] names = { "印刷", "ヘッダー・フッター", "詳細", "カラー" };
            UltraTabPageControl[] pages = { tabPagePrint, HeaderFooter, tabPage2, tabPage3 };
            UltraTab[] tabs = new UltraTab[pages.Length];
            for (int i = 0; i < pages.Length; i++)
            {
                tabPrint.Controls.Add(pages[i]);
                tabs[i] = new UltraTab { TabPage = pages[i], Text = names[i] };
            }
            tabPrint.Tabs.AddRange(tabs);
            // Only the print tab is shown; derived classes make the other tabs visible when they
            // use them.
            tabs[1].Visible = tabs[2].Visible = tabs[3].Visible = false;

            panelPrinter = new Panel { Location = new Point(0, 0), Size = new Size(447, 71) };
            comboBoxPrinters = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(8, 8), Width = 324 };
            comboBoxPrinters.Items.AddRange(Printer.Names().ToArray());
            // File output must stay the last item. The selection handler treats the last index as
            // file output, and file output is the printer named "".
            comboBoxPrinters.Items.Add(Printer.FileLabel);
            comboBoxPrinters.SelectedIndexChanged += (s, e) =>
            {
                string name = comboBoxPrinters.SelectedIndex == comboBoxPrinters.Items.Count - 1 ? "" : (string)comboBoxPrinters.SelectedItem;
                // A new Printer is built only when the name really changes. Reselecting the
                // current printer, as OnLoad does, keeps its settings (copies, file name).
                if (Printer.PrinterName != name) printer = new Printer(name);
            };
            buttonAdjust = new Button { Name = "buttonAdjust", Text = "印字位置調整", Location = new Point(7, 37), Size = new Size(325, 30) };
            buttonAdjust.Click += buttonAdjust_Click;
            panelPrinter.Controls.AddRange(new Control[] { comboBoxPrinters, buttonAdjust });
            groupBoxCopies = new UltraGroupBox { Text = "部数", Location = new Point(453, 0), Size = new Size(165, 71) };
            groupBoxCopies.Controls.Add(numericCopies);
            panel3 = new Panel { Dock = DockStyle.Bottom, Height = 183 };
            panel2 = new Panel { Dock = DockStyle.Bottom, Height = 50 };
            buttonHikaeSelect = new Button { Name = "buttonHikaeSelect", Text = "控用選択", Visible = false, Location = new Point(191, 10), Size = new Size(110, 30) };
            buttonTeishutsuSelect = new Button { Name = "buttonTeishutsuSelect", Text = "提出用選択", Visible = false, Location = new Point(306, 10), Size = new Size(110, 30) };
            buttonAllSelect = new Button { Name = "buttonAllSelect", Text = "全選択", Visible = false, Location = new Point(421, 10), Size = new Size(110, 30) };
            buttonPrintOut = new Button { Name = "buttonPrintOut", Text = "印刷(&P)", Location = new Point(536, 10), Size = new Size(110, 30) };
            buttonClose = new Button { Name = "buttonClose", Text = "閉じる(&C)", Location = new Point(651, 10), Size = new Size(110, 30), DialogResult = DialogResult.Cancel };
            buttonHelp = new Button { Name = "buttonHelp", Text = "ヘルプ", Location = new Point(8, 10), Size = new Size(80, 30) };
            buttonPrintOut.Click += buttonPrintOut_Click;
            panel2.Controls.AddRange(new Control[] { buttonAllSelect, buttonHikaeSelect, buttonTeishutsuSelect, buttonHelp, buttonPrintOut, buttonClose });
            tabPagePrint.Controls.AddRange(new Control[] { panelPrinter, groupBoxCopies, panel3, panel2 });
            ultraToolTipManagerBase = new UltraToolTipManager();
            Controls.Add(tabPrint);
            CancelButton = buttonClose;
            StartPosition = FormStartPosition.CenterParent;
        }

        #region プロパティ

        public PrintMode PrintMode { get; set; } = PrintMode.Dialog;

        /// <summary>印刷に使うプリンタ(プリンタの一覧で選び直せる)</summary>
        public Printer Printer
        {
            // The default printer is created on first read from the PrintMode of that moment.
            // PrintMode must therefore be set before anything reads Printer, or the Dialog default
            // sticks.
            get { return printer ?? (printer = Printer.Default(PrintMode)); }
            set { printer = value; }
        }

        public DataManager DataManager { get; set; }

        public MessageManager MessageMan { get; set; }

        public FormMainBase FormMainBase { set { formMainBase = value; } }

        #endregion

        #region 派生クラスの処理

        /// <summary>印刷する。0 印刷した / -1 中止 / -2 印刷するものがない</summary>
        protected virtual int OnPrintOut() { return -2; }

        /// <summary>印字位置調整のテスト印刷の文書(null ならテスト印刷なし)</summary>
        protected virtual PrintDocument OnGetTestDocument() { return null; }

        /// <summary>印刷前の確認。false なら印刷しない</summary>
        protected virtual bool MessageShowCautionPrint() { return true; }

        /// <summary>印刷前に印字設定を保存する</summary>
        protected virtual void SaveInjiSettei() { }

        /// <summary>閉じる時に印刷設定を保存する</summary>
        protected virtual void SavePrintSettings() { }

        /// <summary>フォームを表示する前の大きさなどの設定</summary>
        protected virtual void BeforeLoadFormSetting() { }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            // Runs before the printer is selected, so a derived class can still set PrintMode or
            // Printer here.
            BeforeLoadFormSetting();
            // The file printer has the name "", so it is shown as its list label.
            comboBoxPrinters.SelectedItem = Printer.PrinterName == "" ? Printer.FileLabel : Printer.PrinterName;
            // Clamped to 1 because the copies box rejects values below its Minimum of 1.
            numericCopies.Value = Math.Max(1, (int)Printer.PrinterSettings.Copies);
            base.OnLoad(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Runs on every close, including Cancel and closing after a printed OK.
            SavePrintSettings();
            base.OnFormClosed(e);
        }

        private void buttonPrintOut_Click(object sender, EventArgs e)
        {
            // The file name is asked first, so cancelling the save dialog stops before the copies
            // are written or the derived confirmation is shown.
            if (!AskFileName()) return;
            // The copies are written into the printer settings before OnPrintOut, which prints
            // with those settings.
            Printer.PrinterSettings.Copies = (short)numericCopies.Value;
            if (!MessageShowCautionPrint()) return;
            // Saved only after the user confirms, so a declined print saves nothing.
            SaveInjiSettei();
            int result = OnPrintOut();
            // Only a successful print remembers the printer name for this PrintMode and closes
            // with OK. After -1 or -2 the dialog stays open.
            if (result == 0)
            {
                PrinterConfig config = PrinterConfig.ForPrint(PrintMode);
                config.PrinterName = Printer.PrinterName;
                config.Save();
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // Any non-zero result other than -2 is reported as cancelled.
                MessageBox.Show(this, result == -2 ? "印刷するものを選択してください。" : "印刷を中止しました。", Text);
            }
        }

        /// <summary>ファイルに出力するプリンタなら、印刷のたびにファイル名を聞く(前のファイル名を出す。やめたら false)</summary>
        private bool AskFileName()
        {
            PrinterSettings settings = Printer.PrinterSettings;
            if (settings.PrintToFile)
            {
                // With no earlier file name, the dialog title plus ".pdf" is offered.
                using (SaveFileDialog dialog = new SaveFileDialog { Filter = "PDF|*.pdf", FileName = string.IsNullOrEmpty(settings.PrintFileName) ? Text + ".pdf" : settings.PrintFileName })
                {
                    if (dialog.ShowDialog(this) != DialogResult.OK) return false;
                    // Kept in the printer settings, so the next print offers the same name.
                    settings.PrintFileName = dialog.FileName;
                }
            }
            return true;
        }

        /// <summary>印字位置調整(ずれを mm で入れ、テスト印刷で確かめる)</summary>
        private void buttonAdjust_Click(object sender, EventArgs e)
        {
            // The config is read once when the form opens. Each test print saves the current
            // offsets, so closing without OK after a test keeps the tested values.
            PrinterConfig config = PrinterConfig.ForPrint(PrintMode);
            using (Form form = new Form { Text = "印字位置調整", FormBorderStyle = FormBorderStyle.FixedDialog, ClientSize = new Size(300, 130), StartPosition = FormStartPosition.CenterParent })
            {
                // Offsets run from -20 to +20 mm in 0.1 mm steps; positive values move the print
                // right (X) and down (Y).
                NumericUpDown x = new NumericUpDown { Minimum = -20, Maximum = 20, DecimalPlaces = 1, Increment = 0.1m, Value = (decimal)config.OffsetX, Location = new Point(120, 10) };
                NumericUpDown y = new NumericUpDown { Minimum = -20, Maximum = 20, DecimalPlaces = 1, Increment = 0.1m, Value = (decimal)config.OffsetY, Location = new Point(120, 40) };
                Button test = new Button { Text = "テスト印刷", Location = new Point(10, 90), AutoSize = true };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(200, 90) };
                test.Click += (s, a) =>
                {
                    config.OffsetX = (float)x.Value;
                    config.OffsetY = (float)y.Value;
                    config.Save();
                    PrintTestDocument();
                };
                form.Controls.AddRange(new Control[] { new Label { Text = "右へ(mm)", Location = new Point(10, 12) }, x, new Label { Text = "下へ(mm)", Location = new Point(10, 42) }, y, test, ok });
                form.AcceptButton = ok;
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    config.OffsetX = (float)x.Value;
                    config.OffsetY = (float)y.Value;
                    config.Save();
                }
            }
        }

        /// <summary>テスト印刷(派生クラスの文書を選んだプリンタに出す)</summary>
        private void PrintTestDocument()
        {
            // A test print to a file also asks for the file name.
            if (!AskFileName()) return;
            // With no test document from the derived class, nothing is printed.
            using (PrintDocument document = OnGetTestDocument())
            {
                if (document is HandDocument)
                {
                    ((HandDocument)document).Print();
                }
                else if (document != null)
                {
                    document.Print();
                }
            }
        }
    }

    /// <summary>数値の入力(ページ番号など)。Value は int</summary>
    public class HandNumericEditor : TextBox, ISupportInitialize
    {
        public bool AlwaysInEditMode { get; set; }
        public string MaskInput { get; set; }
        public int MaxValue { get; set; } = int.MaxValue;
        public int MinValue { get; set; }
        public char PromptChar { get; set; }
        public bool UseAppStyling { get; set; }

        public object Value
        {
            get
            {
                int value;
                // Text that is empty, non-numeric or beyond int range gives 0, and this 0 is not
                // clamped to MinValue. Numbers are clamped: with MinValue 1 and MaxValue 10, "25"
                // gives 10.
                return int.TryParse(Text, out value) ? Math.Max(MinValue, Math.Min(MaxValue, value)) : 0;
            }
            // A null value becomes "0". A string that is not a number throws FormatException.
            set { Text = Convert.ToInt32(value).ToString(); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Only digits and control keys (such as Backspace) are accepted, so a minus sign or
            // decimal point cannot be typed.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            base.OnKeyPress(e);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
