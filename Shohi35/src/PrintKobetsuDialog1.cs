/*
 * A print dialog that takes a copy of a document, lets the user pick which copy kinds and which
 * pages to print, and then prints. On Load it reads the first draw entry's target flags to set up
 * the checkboxes. The page-range group is enabled only for documents with more than one page, and
 * the ID string decides which labels, tabs and groups are shown. OnPrintOut turns the checkbox
 * states into a bit mask, writes it to every draw entry, applies printer and page-range settings,
 * prints and disposes the document. Document must be assigned before the form loads, because Load
 * reads Document.DrawClassList[0].
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinTree;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 個別印刷のベースフォームです
    /// </summary>
    public class PrintKobetsuDialog1 : HandPrintDialogBase
    {

        #region Private Variables

        // 印刷ドキュメント
        private HandDocument printDocument = null;

        private System.ComponentModel.IContainer components = null;
        private UltraGroupBox groupBoxTarget;
        private CheckBox checkBoxNyuryoku;
        private CheckBox checkBoxHikae;
        private CheckBox checkBoxTeishutsu;
        private UltraGroupBox groupBoxRange;
        private HandNumericEditor editorMaxNo;
        private HandNumericEditor editorMinNo;
        private UltraLabel labelStart;
        private UltraLabel labelEnd;
        private RadioButton radioButtonRange;
        private RadioButton radioButtonPage;
        private RadioButton radioButtonAll;

        #endregion

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintKobetsuDialog1()
        {
            InitializeComponent();

            PrintMode = PrintMode.Dialog;
        }

        #endregion

        #region Private Property

        /// <summary>
        /// 印刷対象
        /// </summary>
        private int Target
        {
            get
            {
                // Bit mask: 提出用 = 1, 入力用 = 2, 控用 = 4; with 提出用 and 控用 checked the value is 1 | 4 =
                // 5. It is 0 when nothing is checked, which OnPrintOut treats as nothing to print.
                return (this.checkBoxTeishutsu.Checked ? 1 : 0)
                     | (this.checkBoxNyuryoku.Checked ? 2 : 0)
                     | (this.checkBoxHikae.Checked ? 4 : 0);
            }
        }

        #endregion

        #region 継承メソッド

        /// <summary>
        /// フォームの設定ファイル読込前処理
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();

            // ビューが色々な理由で見えなくならないように、最小サイズの設定をする。
            Utility.FormMinimumSizeChange(this, new Size(680, 470));        // 最小サイズの設定
            Utility.FormSizeChange(this, new Size(780, 473));        // デフォルトサイズ設定
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 現在のページ番号
        /// </summary>
        public int CurrentPageNo { get; set; }

        /// <summary>
        /// IDの書き出し用
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// The setter builds a new HandDocument and copies only the draw list and document name
        /// into it, so the getter returns that copy, not the assigned object. A null value throws
        /// when DrawClassList is read.
        /// </summary>
        public HandDocument Document
        {
            get
            {
                return printDocument;
            }
            set
            {
                // 初期化
                printDocument = new HandDocument();

                // DrawClassリストをセット
                foreach (DrawClass d in value.DrawClassList)
                {
                    // The same DrawClass objects are shared with the source document, so the
                    // TargetFlags set in OnPrintOut are visible through the caller's document too.
                    printDocument.DrawClassList.Add(d);
                }

                // ドキュメント名をセット
                printDocument.DocumentName = value.DocumentName;
            }
        }

        #endregion

        #region メソッド

        /// <summary>
        /// PrintKobetsuDialogのLoad時に発生して欲しいイベント。
        /// </summary>
        private void PrintKobetsuDialog1_Load(object sender, EventArgs e)
        {
            this.Text = string.Format("印刷[{0}]", Document.DocumentName);

            //印刷設定を設定する。
            DrawClass draw = (DrawClass)Document.DrawClassList[0];
            // Only the first draw entry is consulted. A kind it does not offer ends up both
            // unchecked and disabled.
            this.checkBoxTeishutsu.Enabled = this.checkBoxTeishutsu.Checked = draw.Target.提出用;
            this.checkBoxNyuryoku.Enabled = this.checkBoxNyuryoku.Checked = draw.Target.入力用;
            this.checkBoxHikae.Enabled = this.checkBoxHikae.Checked = draw.Target.控用;
            this.editorMaxNo.Value = Document.MaxPageNo;
            // OnPrintOut also skips all page-range settings when there is only one page.
            this.groupBoxRange.Enabled = Document.MaxPageNo > 1;

            //印刷UI設定
            switch (ID)
            {
                // For these IDs the boxes are relabeled: the 提出用 box means colour and the 控用 box
                // means monochrome, still as bits 1 and 4 of Target. Monochrome starts unchecked
                // and tab 3 is shown.
                case "S02001":
                case "S01001":
                case "S31000":
                case "S31001":
                case "S33000":
                case "S33001":
                case "S32000":
                case "S32001":
                case "S02002":
                case "S01002":
                case "S02003":
                    checkBoxTeishutsu.Text = "カラー";
                    checkBoxNyuryoku.Visible = false;
                    checkBoxHikae.Text = "白黒";
                    checkBoxHikae.Checked = false;
                    tabPrint.Tabs[3].Visible = true;
                    break;
                // Hiding the target group does not clear the boxes, so their Load-time checked
                // state still decides Target and can still give -2.
                case "DATLST":
                case "LOGLST":
                    this.tabPrint.Tabs[2].Visible = false;
                    this.tabPrint.Tabs[3].Visible = false;
                    this.groupBoxTarget.Visible = false;
                    break;
                case "K01000":
                case "KYOTEI":
                    this.groupBoxTarget.Visible = false;
                    break;
                case "NSHOHI":
                case "SITRAN":
                    this.tabPrint.Tabs[3].Visible = false;
                    this.groupBoxTarget.Visible = false;
                    break;
                default:
                    this.tabPrint.Tabs[3].Visible = false;
                    break;
            }

            //ツールチップ設定
            this.ultraToolTipManagerBase.Enabled = ConfigManager.GetInstance().Setting.IsTooltipShow;
        }

        /// <summary>
        /// ラジオボタンの選択状態が変更された時に処理を行います。
        /// </summary>
        private void radioButtonRange_CheckedChanged(object sender, System.EventArgs e)
        {
            UltraLabel labelStart = this.labelStart;
            UltraLabel labelEnd = this.labelEnd;
            bool isEnabled;
            // Only radioButtonRange raises this handler, and it fires on both check and uncheck.
            // The editors and labels are therefore enabled exactly while "page range" is selected.
            this.editorMaxNo.Enabled = this.editorMinNo.Enabled = isEnabled = ((RadioButton)sender).Checked;
            labelEnd.Enabled = labelStart.Enabled = isEnabled;
        }

        /// <summary>
        /// 印字処理を実行します。
        /// </summary>
        protected override int OnPrintOut()
        {
            int target = this.Target;

            // An empty mask returns -2 without printing or disposing the document.
            if (!target.Equals(0))
            {
                try
                {
                    foreach (DrawClass draw in Document.DrawClassList)
                    {
                        draw.TargetFlags = this.Target;
                    }

                    this.Document.PrinterSettings = this.Printer.PrinterSettings;
                    this.Document.PrintableRect = this.Printer.PrintableRect;

                    // For single-page documents PrintRange is left as it already is.
                    if (Document.MaxPageNo > 1)
                    {
                        if (radioButtonPage.Checked)
                        {
                            Document.DefaultPageSettings.PrinterSettings.PrintRange =
                                System.Drawing.Printing.PrintRange.CurrentPage;
                            // Only FromPage is set here; ToPage is left unchanged.
                            Document.PrinterSettings.FromPage = CurrentPageNo;
                        }
                        else if (radioButtonRange.Checked)
                        {
                            // The Leave handlers are run directly so values are clamped even when
                            // Print is pressed while focus is still in an editor. Min is clamped
                            // first, then max: min 7 with max 3 gives min 3; max 12 with 10 pages
                            // gives max 10.
                            editorMinNo_Leave(this.editorMinNo, null);
                            editorMaxNo_Leave(this.editorMaxNo, null);

                            int result;
                            // A minimum whose text parses as 0 becomes 1, and a maximum of 0 then
                            // takes the minimum's value.
                            if (int.TryParse(this.editorMinNo.Text, out result))
                            {
                                if (result == 0)
                                {
                                    editorMinNo.Value = 1;
                                }
                            }
                            if (int.TryParse(this.editorMaxNo.Text, out result))
                            {
                                if (result == 0)
                                {
                                    editorMaxNo.Value = editorMinNo.Value;
                                }
                            }

                            Document.PrinterSettings.FromPage = (int)editorMinNo.Value;
                            Document.PrinterSettings.ToPage = (int)editorMaxNo.Value;
                            Document.PrinterSettings.PrintRange =
                                System.Drawing.Printing.PrintRange.SomePages;
                        }
                        else
                        {
                            Document.DefaultPageSettings.PrinterSettings.PrintRange =
                                System.Drawing.Printing.PrintRange.AllPages;
                        }
                    }

                    //プリント処理
                    Document.Print();
                    // The result is -1 when printing was aborted and 0 otherwise.
                    target = Document.IsAbort ? -1 : 0;
                }
                finally
                {
                    // The copy is disposed even if printing throws. Document still returns it, so
                    // a later print from this dialog uses the disposed copy unless Document is
                    // assigned again.
                    Document.Dispose();
                }
            }
            else
            {
                return -2;
            }
            return target;
        }

        /// <summary>
        /// 最小ページ番号選択変更通知ハンドラ。
        /// </summary>
        private void editorMinNo_Leave(object sender, System.EventArgs e)
        {
            // Pulls the start page down to the end page when it is higher; e.g. start 8 with end 5
            // becomes 5.
            if (Convert.ToInt32(this.editorMinNo.Value) > Convert.ToInt32(this.editorMaxNo.Value))
            {
                this.editorMinNo.Value = this.editorMaxNo.Value;
            }
        }

        /// <summary>
        /// 最大ページ番号選択変更通知ハンドラ。
        /// </summary>
        private void editorMaxNo_Leave(object sender, System.EventArgs e)
        {
            // Only one branch runs: an end below the start is raised to the start, otherwise an
            // end above the page count is cut to MaxPageNo (end 15 with 10 pages becomes 10).
            if (Convert.ToInt32(this.editorMinNo.Value) > Convert.ToInt32(this.editorMaxNo.Value))
            {
                this.editorMaxNo.Value = this.editorMinNo.Value;
            }
            else if (Convert.ToInt32(this.editorMaxNo.Value) > this.Document.MaxPageNo)
            {
                this.editorMaxNo.Value = this.Document.MaxPageNo;
            }
        }

        /// <summary>
        /// Enter moves focus to the next control and Shift+Enter to the previous one. Any other
        /// modifier combination, such as Ctrl+Shift, moves forward. This is wired to the checkboxes
        /// and radio buttons.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                bool forward = e.Modifiers != Keys.Shift;
                this.SelectNextControl(this.ActiveControl, forward, true, true, true);
                e.Handled = true;
            }
        }

        private void PrintKobetsuDialog1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Page editors accept 1 to 9999 with a four-digit mask, and "current page" is preselected.
        /// The editors, their labels and the 控用 box start disabled, and the 入力用 box starts hidden
        /// until Load adjusts them.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある控用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "控用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある提出用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "提出用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("使用するプリンタを選択してください", Infragistics.Win.ToolTipImage.Default, "使用するプリンタ", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください", Infragistics.Win.ToolTipImage.Default, "印字位置調整", Infragistics.Win.DefaultableBoolean.True);
            this.groupBoxTarget = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkBoxNyuryoku = new System.Windows.Forms.CheckBox();
            this.checkBoxHikae = new System.Windows.Forms.CheckBox();
            this.checkBoxTeishutsu = new System.Windows.Forms.CheckBox();
            this.groupBoxRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.editorMaxNo = new Hand.Fendevio.Lambda.Print.HandNumericEditor();
            this.editorMinNo = new Hand.Fendevio.Lambda.Print.HandNumericEditor();
            this.labelStart = new Infragistics.Win.Misc.UltraLabel();
            this.labelEnd = new Infragistics.Win.Misc.UltraLabel();
            this.radioButtonRange = new System.Windows.Forms.RadioButton();
            this.radioButtonPage = new System.Windows.Forms.RadioButton();
            this.radioButtonAll = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
            this.tabPrint.SuspendLayout();
            this.tabPagePrint.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
            this.panelPrinter.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).BeginInit();
            this.groupBoxTarget.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRange)).BeginInit();
            this.groupBoxRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editorMaxNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editorMinNo)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPrint
            // 
            this.tabPrint.Size = new System.Drawing.Size(764, 384);
            this.tabPrint.TabPageMargins.ForceSerialization = true;
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Size = new System.Drawing.Size(622, 382);
            // 
            // buttonPrintOut
            // 
            this.buttonPrintOut.Location = new System.Drawing.Point(536, 12);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBoxRange);
            this.panel3.Controls.Add(this.groupBoxTarget);
            this.panel3.Size = new System.Drawing.Size(618, 183);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(651, 12);
            // 
            // buttonAllSelect
            // 
            this.buttonAllSelect.Location = new System.Drawing.Point(421, 12);
            ultraToolTipInfo1.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo1.ToolTipText = "入力のある全ての帳票を選択します";
            ultraToolTipInfo1.ToolTipTitle = "全選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo1);
            // 
            // buttonHelp
            // 
            ultraToolTipInfo2.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo2.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo2.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo2);
            this.buttonHelp.Visible = false;
            // 
            // groupBoxCopies
            // 
            this.groupBoxCopies.Location = new System.Drawing.Point(453, 0);
            this.groupBoxCopies.Size = new System.Drawing.Size(165, 191);
            // 
            // HeaderFooter
            // 
            this.HeaderFooter.Size = new System.Drawing.Size(622, 382);
            // 
            // buttonHikaeSelect
            // 
            this.buttonHikaeSelect.Location = new System.Drawing.Point(191, 12);
            ultraToolTipInfo3.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo3.ToolTipText = "入力のある控用の帳票を選択します";
            ultraToolTipInfo3.ToolTipTitle = "控用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHikaeSelect, ultraToolTipInfo3);
            // 
            // buttonTeishutsuSelect
            // 
            this.buttonTeishutsuSelect.Location = new System.Drawing.Point(306, 12);
            ultraToolTipInfo4.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo4.ToolTipText = "入力のある提出用の帳票を選択します";
            ultraToolTipInfo4.ToolTipTitle = "提出用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonTeishutsuSelect, ultraToolTipInfo4);
            // 
            // panelPrinter
            // 
            this.panelPrinter.Size = new System.Drawing.Size(447, 71);
            // 
            // comboBoxPrinters
            // 
            this.comboBoxPrinters.Location = new System.Drawing.Point(8, 8);
            this.comboBoxPrinters.Size = new System.Drawing.Size(324, 28);
            ultraToolTipInfo5.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo5.ToolTipText = "使用するプリンタを選択してください";
            ultraToolTipInfo5.ToolTipTitle = "使用するプリンタ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.comboBoxPrinters, ultraToolTipInfo5);
            // 
            // buttonAdjust
            // 
            this.buttonAdjust.Location = new System.Drawing.Point(7, 37);
            this.buttonAdjust.Size = new System.Drawing.Size(325, 30);
            ultraToolTipInfo6.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo6.ToolTipText = "印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください";
            ultraToolTipInfo6.ToolTipTitle = "印字位置調整";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAdjust, ultraToolTipInfo6);
            // 
            // groupBoxTarget
            // 
            this.groupBoxTarget.Controls.Add(this.checkBoxNyuryoku);
            this.groupBoxTarget.Controls.Add(this.checkBoxHikae);
            this.groupBoxTarget.Controls.Add(this.checkBoxTeishutsu);
            this.groupBoxTarget.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxTarget.Location = new System.Drawing.Point(494, 0);
            this.groupBoxTarget.Name = "groupBoxTarget";
            this.groupBoxTarget.Size = new System.Drawing.Size(124, 183);
            this.groupBoxTarget.TabIndex = 2;
            this.groupBoxTarget.Text = "印刷対象";
            this.groupBoxTarget.UseAppStyling = false;
            // 
            // checkBoxNyuryoku
            // 
            this.checkBoxNyuryoku.Location = new System.Drawing.Point(22, 84);
            this.checkBoxNyuryoku.Name = "checkBoxNyuryoku";
            this.checkBoxNyuryoku.Size = new System.Drawing.Size(80, 28);
            this.checkBoxNyuryoku.TabIndex = 1;
            this.checkBoxNyuryoku.Text = "入力用";
            this.checkBoxNyuryoku.Visible = false;
            this.checkBoxNyuryoku.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // checkBoxHikae
            // 
            this.checkBoxHikae.Enabled = false;
            this.checkBoxHikae.Location = new System.Drawing.Point(22, 144);
            this.checkBoxHikae.Name = "checkBoxHikae";
            this.checkBoxHikae.Size = new System.Drawing.Size(80, 20);
            this.checkBoxHikae.TabIndex = 2;
            this.checkBoxHikae.Text = "控\u3000用";
            this.checkBoxHikae.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // checkBoxTeishutsu
            // 
            this.checkBoxTeishutsu.Location = new System.Drawing.Point(22, 30);
            this.checkBoxTeishutsu.Name = "checkBoxTeishutsu";
            this.checkBoxTeishutsu.Size = new System.Drawing.Size(80, 20);
            this.checkBoxTeishutsu.TabIndex = 0;
            this.checkBoxTeishutsu.Text = "提出用";
            this.checkBoxTeishutsu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // groupBoxRange
            // 
            this.groupBoxRange.Controls.Add(this.editorMaxNo);
            this.groupBoxRange.Controls.Add(this.editorMinNo);
            this.groupBoxRange.Controls.Add(this.labelStart);
            this.groupBoxRange.Controls.Add(this.labelEnd);
            this.groupBoxRange.Controls.Add(this.radioButtonRange);
            this.groupBoxRange.Controls.Add(this.radioButtonPage);
            this.groupBoxRange.Controls.Add(this.radioButtonAll);
            this.groupBoxRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxRange.Location = new System.Drawing.Point(0, 0);
            this.groupBoxRange.Name = "groupBoxRange";
            this.groupBoxRange.Size = new System.Drawing.Size(494, 183);
            this.groupBoxRange.TabIndex = 3;
            this.groupBoxRange.Text = "印刷範囲";
            this.groupBoxRange.UseAppStyling = false;
            // 
            // editorMaxNo
            // 
            this.editorMaxNo.AlwaysInEditMode = true;
            this.editorMaxNo.Enabled = false;
            this.editorMaxNo.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editorMaxNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.editorMaxNo.Location = new System.Drawing.Point(323, 140);
            this.editorMaxNo.MaskInput = "nnnn";
            this.editorMaxNo.MaxValue = 9999;
            this.editorMaxNo.MinValue = 1;
            this.editorMaxNo.Name = "editorMaxNo";
            this.editorMaxNo.PromptChar = ' ';
            this.editorMaxNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.editorMaxNo.Size = new System.Drawing.Size(48, 29);
            this.editorMaxNo.TabIndex = 10;
            this.editorMaxNo.UseAppStyling = false;
            this.editorMaxNo.Value = 1;
            this.editorMaxNo.Leave += new System.EventHandler(this.editorMaxNo_Leave);
            // 
            // editorMinNo
            // 
            this.editorMinNo.AlwaysInEditMode = true;
            this.editorMinNo.Enabled = false;
            this.editorMinNo.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editorMinNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.editorMinNo.Location = new System.Drawing.Point(190, 140);
            this.editorMinNo.MaskInput = "nnnn";
            this.editorMinNo.MaxValue = 9999;
            this.editorMinNo.MinValue = 1;
            this.editorMinNo.Name = "editorMinNo";
            this.editorMinNo.PromptChar = ' ';
            this.editorMinNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.editorMinNo.Size = new System.Drawing.Size(48, 29);
            this.editorMinNo.TabIndex = 9;
            this.editorMinNo.UseAppStyling = false;
            this.editorMinNo.Value = 1;
            this.editorMinNo.Leave += new System.EventHandler(this.editorMinNo_Leave);
            // 
            // labelStart
            // 
            this.labelStart.AutoSize = true;
            this.labelStart.Enabled = false;
            this.labelStart.Location = new System.Drawing.Point(142, 144);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new System.Drawing.Size(45, 22);
            this.labelStart.TabIndex = 3;
            this.labelStart.Text = "開始：";
            // 
            // labelEnd
            // 
            this.labelEnd.AutoSize = true;
            this.labelEnd.Enabled = false;
            this.labelEnd.Location = new System.Drawing.Point(253, 144);
            this.labelEnd.Name = "labelEnd";
            this.labelEnd.Size = new System.Drawing.Size(63, 22);
            this.labelEnd.TabIndex = 5;
            this.labelEnd.Text = "～ 終了：";
            // 
            // radioButtonRange
            // 
            this.radioButtonRange.AutoSize = true;
            this.radioButtonRange.Location = new System.Drawing.Point(8, 142);
            this.radioButtonRange.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonRange.Name = "radioButtonRange";
            this.radioButtonRange.Size = new System.Drawing.Size(113, 24);
            this.radioButtonRange.TabIndex = 2;
            this.radioButtonRange.Text = "ページ指定(&G)";
            this.radioButtonRange.UseVisualStyleBackColor = true;
            this.radioButtonRange.CheckedChanged += new System.EventHandler(this.radioButtonRange_CheckedChanged);
            this.radioButtonRange.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // radioButtonPage
            // 
            this.radioButtonPage.AutoSize = true;
            this.radioButtonPage.Checked = true;
            this.radioButtonPage.Location = new System.Drawing.Point(8, 85);
            this.radioButtonPage.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonPage.Name = "radioButtonPage";
            this.radioButtonPage.Size = new System.Drawing.Size(126, 24);
            this.radioButtonPage.TabIndex = 1;
            this.radioButtonPage.TabStop = true;
            this.radioButtonPage.Text = "現在のページ(&U)";
            this.radioButtonPage.UseVisualStyleBackColor = true;
            this.radioButtonPage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Location = new System.Drawing.Point(7, 28);
            this.radioButtonAll.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(139, 24);
            this.radioButtonAll.TabIndex = 0;
            this.radioButtonAll.Text = "すべてのページ(&A)";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            this.radioButtonAll.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // PrintKobetsuDialog1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(764, 434);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MinimumSize = new System.Drawing.Size(680, 470);
            this.Name = "PrintKobetsuDialog1";
            this.Text = "PrintKobetsuDialog1";
            this.Load += new System.EventHandler(this.PrintKobetsuDialog1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintKobetsuDialog1_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.tabPagePrint.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
            this.panelPrinter.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).EndInit();
            this.groupBoxTarget.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRange)).EndInit();
            this.groupBoxRange.ResumeLayout(false);
            this.groupBoxRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editorMaxNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editorMinNo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
