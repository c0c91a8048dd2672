/*
 * Windows Forms dialog that prints the consumption tax return form for OCR reading and adds a
 * print-settings tab to the base print dialog. The ID field is the shared state: it holds the form
 * code that the settings panel, the pre-print checks and PrintShohi.Load all use. Shown sets ID
 * from the DataManager item K01000_T_1_1_26, and the second-table radio button switches it later.
 * Before printing, MessageShowCautionPrint may cancel the job based on confirmation results and My
 * Number error lists. OnPrintOut then saves the settings, sets up every draw class for OCR output
 * from the target options, and prints. ID is empty until Shown runs, so printing depends on Shown
 * having run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Hand.Fendevio;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.MyNumberAPI;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi35
{
	/// <summary>
	/// 消費税申告書OCR印刷ダイアログクラス
	/// </summary>
	public class PrintOCRDialog : HandPrintDialogBase
	{
		#region "コントロール"
		private Infragistics.Win.Misc.UltraGroupBox groupBoxFormID;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private InjiSetteiOCR injiSetteiOCR1;
        private InjiSetteiShinkoku injiSetteiShinkoku1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel labelTitle;
		private RadioButton radioBtnTokutei;
		private RadioButton radioBtnIppan;
		private Infragistics.Win.Misc.UltraGroupBox groupBoxTarget;
		private CheckBox checkBoxKubun;
		private CheckBox checkBoxChukanNofu;
		private RadioButton radioButtonExcept;
		private RadioButton radioButtonAll;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
		#endregion
		/// <summary>
		/// Form code currently selected. Every LoadSettings, ReID and PrintShohi.Load call reads
		/// it, and each switch handler saves settings under the old value before reassigning it.
		/// </summary>
		string ID = string.Empty;
		#region "コンストラクター"
		/// <summary>
		/// コンストラクタ
		/// </summary>
        public PrintOCRDialog()
		{
			InitializeComponent();

			this.PrintMode = Print.PrintMode.OCRPrint;
			//プレビューのプリントタブを消す
            this.tabPrint.Tabs[2].Visible = false;
		}
		#endregion

		protected override void BeforeLoadFormSetting()
		{
			base.BeforeLoadFormSetting();
			//フォームサイズ変更(最小化サイズ)
			Utility.FormMinimumSizeChange(this, new Size(690, 640));
			//フォームサイズ変更(通常時)
			Utility.FormSizeChange(this, new Size(780, 642));
			// Only non-96 DPI shifts label6, by 3 pixels scaled; at 144 DPI the scale is 1.5, so 3
			// × 1.5 = 4.5 truncates to a 4-pixel shift right.
			if (ControlsManager.GetInstance().DPI != 96.0F)
			{
				float scale = ControlsManager.GetInstance().DPI / 96.0F;
				injiSetteiShinkoku1.label6.Location = new Point(injiSetteiShinkoku1.label6.Location.X + (int)(3 * scale), injiSetteiShinkoku1.label6.Location.Y);
			}
		}

		/// <summary>
		/// Returning false cancels printing. When formMainBase is null or its pre-print check
		/// fails, no checks run and printing proceeds.
		/// </summary>
		protected override bool MessageShowCautionPrint()
		{
            string formMessage = string.Empty;
            if (formMainBase != null && formMainBase.MessageShowCautionPrePrint())
            {
                string result = "";
                // The three collections are cleared here so the error-list counts checked under
                // X_Cloud 1 start from zero for this call.
                DataManager.myHash.Clear();
                DataManager.ListAuthorityErr.Clear(); ;
                DataManager.ListNotExistMynumber.Clear();

				if (DataManager["K01000_T_1_1_26"].I == 0)
                {
					// When the flag is 0 and the second table is selected, no check runs and
					// result stays empty, so neither cancel code below can match.
					if (radioButton1.Checked)
					{
						PrintShohi.ReID(ID, ref formMessage, DataManager);
						result = formMainBase.MessageShowCautionPrint(formMessage, "申告書（一般）");
					}
                }
                else if (DataManager["K01000_T_1_1_26"].I == 1)
                {
                    PrintShohi.ReID(ID, ref formMessage, DataManager);
                    result = formMainBase.MessageShowCautionPrint(formMessage, "申告書（簡易）");
                }

                #region "確認メッセージ 申告書"　
                // Cancels when value 0 returns "M219Cancel" and when value 1 returns "M187Cancel"
                // or "M221No". Value 1 also shows one error dialog for each non-empty list, and
                // every dialog must return Yes. Any other value skips these checks.
                switch (DataManager["X_Cloud"].I)
                {
                    case 0:
                        if (result == "M219Cancel")
                        {
                            return false;
                        }
                        break;
                    case 1:
                        if (result == "M187Cancel" || result == "M221No")
                        {
                            return false;
                        }
                        if (DataManager.ListAuthorityErr.Count > 0)
                        {
                            using (DialogMyNumberErr form = new DialogMyNumberErr(DataManager, authorityType.ADs))
                            {
                                form.MessageMan = base.MessageMan;
                                if (form.ShowDialog() != DialogResult.Yes)
                                {
                                    return false;
                                }
                            }
                        }
                        if (DataManager.ListNotExistMynumber.Count > 0)
                        {
                            using (DialogMyNumberErr form = new DialogMyNumberErr(DataManager, authorityType.NotExist))
                            {
                                form.MessageMan = base.MessageMan;
                                if (form.ShowDialog() != DialogResult.Yes)
                                {
                                    return false;
                                }
                            }
                        }
                        break;
                }
                #endregion
            }
            return true;
		}
		#region "イベント処理"
		/// <summary>
		/// Shownイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PrintOCRDialog_Shown(object sender, EventArgs e)
		{
			// Flag 0 selects the general form S31000, and any other value selects S33000. The
			// older radio buttons and title are hidden, which makes radioBtnTokutei_CheckedChanged
			// return early from then on.
			if (DataManager["K01000_T_1_1_26"].I == 0)
			{
				ID = "S31000";
				radioButton1.Text = "第１表　申告書（一般用）";
			}
			else
			{
				ID = "S33000";
				radioButton1.Text = "第１表　申告書（簡易用）";
			}
			radioBtnIppan.Visible = false;
			radioBtnTokutei.Visible = false;
			labelTitle.Visible = false;
			radioButton1.Visible = true;
			// radioButton2 is still hidden at this point, so any CheckedChanged it raises hits its
			// Visible guard. Settings then load once below for the ID chosen above.
			radioButton1.Checked = true;
			radioButton2.Visible = true;
			injiSetteiShinkoku1.LoadSettings(DataManager, ID);
			injiSetteiShinkoku1.Visible = true;
			injiSetteiShinkoku1.groupBoxAIOCR.Visible = false;
			injiSetteiOCR1.Visible=false;
		}
		/// <summary>
		/// 印刷を実施
		/// </summary>
		/// <returns></returns>
		protected override int OnPrintOut()
		{
			//印字設定を保存
            injiSetteiShinkoku1.SaveSettings(DataManager);
            // Both panels are saved before loading the print class, so the stored settings match
            // the job being printed.
            injiSetteiOCR1.SaveSettings(DataManager);

			HandDocument doc = new HandDocument();
			doc.PrintMode = Print.PrintMode.OCRPrint;
			try
			{
				//印字クラスをロード
                PrintClass printClass = PrintShohi.Load(ID, DataManager);
				foreach (DrawClass drawBase in printClass.DrawClasses)
				{
					drawBase.Margin = new PointF(0, 0);
					drawBase.TargetFlags = Print.PrintTarget.OCR;
					// Each draw class is cast to DrawShinkoku, and any other type throws
					// InvalidCastException. With "全部印刷" selected, both options print regardless of
					// the disabled check boxes. With "税務署印字項目を除く", IsZeimu is true and each option
					// follows its check box.
					drawBase.IsZeimu =  radioButtonExcept.Checked;
                    ((Shohi35.PrintShinkoku.DrawShinkoku)drawBase).IsChukanNofu = radioButtonAll.Checked || checkBoxChukanNofu.Checked;
                    ((Shohi35.PrintShinkoku.DrawShinkoku)drawBase).IsKubun = radioButtonAll.Checked || checkBoxKubun.Checked;
					doc.DrawClassList.Add(drawBase);
				}

				doc.DocumentName = printClass.DocumentName + "（OCR印刷）";
				//プリンタ情報を設定
				doc.PrinterSettings.PrinterName = this.Printer.PrinterName;
				doc.PrinterSettings = this.Printer.PrinterSettings;
				doc.PrintableRect = this.Printer.PrintableRect;
				doc.Print();
				// Returns -1 when the document reports an abort, otherwise 0. The finally block
				// disposes the document even when Load or Print throws.
				return doc.IsAbort ? -1 : 0;
			}
			finally
			{
				doc.Dispose();
			}
		}
		/// <summary>
		/// テスト印刷を実施
		/// </summary>
		/// <returns></returns>
		protected override PrintDocument OnGetTestDocument()
		{
			//プリントドキュメントを作成
			HandDocument doc = new HandDocument();
			// Builds a document from only the first draw class and throws if the list is empty.
			// The caller receives the undisposed document and owns it.
			doc.PrintMode = Print.PrintMode.OCRPrint;
			try
			{
				doc.PrinterSettings.PrinterName = this.Printer.PrinterName;
				doc.PrinterSettings = this.Printer.PrinterSettings;
				doc.PrintableRect = this.Printer.PrintableRect;
				PrintClass printClass = PrintShohi.Load(ID, DataManager);
				((DrawClass)printClass.DrawClasses[0]).DocumentName = doc.DocumentName = "テスト印刷・申告書";

				doc.DrawClassList.Add((DrawClass)printClass.DrawClasses[0]);
			}
			catch
			{
				throw;
			}

			return (PrintDocument)doc;
		}

		private void PrintOCRDialog_KeyDown(object sender, KeyEventArgs e)
		{
			// F1 runs the same handler as the help button, passing null event args.
			if (e.KeyCode == Keys.F1)
			{
				buttonHelp_Click_1(sender, null);
			}
		}

		/// <summary>
		/// ヘルプボタンクリック
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonHelp_Click_1(object sender, EventArgs e)
		{
			ShowHelp.ShowPDFHelp((int)HelpFileName.shohi35_print);
		}

		private void radioButtonExcept_CheckedChanged(object sender, EventArgs e)
		{
			// Under "exclude" the section option is always available, but the interim payment
			// option is available only while the first table is selected. Leaving "exclude"
			// unchecks and disables both check boxes.
			if (radioButtonExcept.Checked)
			{
				checkBoxChukanNofu.Enabled = radioButton1.Checked;
				checkBoxKubun.Enabled = true;
			}
			else
			{
				checkBoxKubun.Enabled = checkBoxKubun.Checked = checkBoxChukanNofu.Enabled = checkBoxChukanNofu.Checked = false;

			}
		}
		#endregion
		/// <summary>
		/// Persists both panels' settings under the current ID when the dialog is closed with the
		/// close button.
		/// </summary>
		private void buttonClose_Click(object sender, EventArgs e)
		{
			//印字設定を保存
			injiSetteiOCR1.SaveSettings(DataManager);
			injiSetteiShinkoku1.SaveSettings(DataManager);
		}

		private void PrintOCRDialog_Load(object sender, EventArgs e)
		{
			ultraToolTipManagerBase.Enabled = ConfigManager.GetInstance().Setting.IsTooltipShow;
		}

		private void radioBtnTokutei_CheckedChanged(object sender, EventArgs e)
		{
			// Guard keeps hidden buttons from saving or reloading settings. Shown hides this
			// button, so it acts only while visible.
			if (radioBtnTokutei.Visible == false)
			{
				return;
			}
			// Saves under the outgoing ID, then reloads under S01500 or S01000 after the switch.
			injiSetteiOCR1.SaveSettings(DataManager);
			if (radioBtnTokutei.Checked)
			{
				ID = "S01500";

				checkBoxChukanNofu.Enabled = false;
				checkBoxChukanNofu.Checked = false;
			}
			else
			{
				ID = "S01000";

				checkBoxChukanNofu.Enabled = radioButtonExcept.Checked;
			}
			injiSetteiOCR1.LoadSettings(DataManager, ID);
		}

		protected override void SaveInjiSettei()
		{
			injiSetteiOCR1.SaveSettings(DataManager);
            injiSetteiShinkoku1.SaveSettings(DataManager);
		}

        /// <summary>
        /// Switches between the second table (S32000) and the first table. Switching back to the
        /// first table re-derives S31000 or S33000 from the same flag used in Shown.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2.Visible == false)
            {
                return;
            }
            // Saving before ID changes stores the edits under the form they were made for.
            // LoadSettings then fills the panel for the new form.
            injiSetteiShinkoku1.SaveSettings(DataManager);
            if (radioButton2.Checked)
            {
                ID = "S32000";

                // The interim payment option does not apply to the second table, so it is cleared
                // as well as disabled.
                checkBoxChukanNofu.Enabled = false;
                checkBoxChukanNofu.Checked = false;
            }
            else
            {
                if (DataManager["K01000_T_1_1_26"].I == 0)
                {
                    ID = "S31000";
                }
                else
                {
                    ID = "S33000";
                }

                checkBoxChukanNofu.Enabled = radioButtonExcept.Checked;
            }
            injiSetteiShinkoku1.LoadSettings(DataManager, ID);
        }

        /// <summary>
        /// Reuses SaveInjiSettei so both panels are saved under the current ID.
        /// </summary>
        protected override void SavePrintSettings()
        {
            SaveInjiSettei();
        }
		#region "デザイナで作ったコード"
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			// Disposes designer components only on an explicit dispose, then lets the base dialog
			// release its own resources.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary> 
		/// デザイナサポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある控用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "控用選択", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある提出用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "提出用選択", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("使用するプリンタを選択してください", Infragistics.Win.ToolTipImage.Default, "使用するプリンタ", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください", Infragistics.Win.ToolTipImage.Default, "印字位置調整", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.groupBoxFormID = new Infragistics.Win.Misc.UltraGroupBox();
			this.radioBtnTokutei = new System.Windows.Forms.RadioButton();
			this.radioBtnIppan = new System.Windows.Forms.RadioButton();
			this.labelTitle = new Infragistics.Win.Misc.UltraLabel();
			this.groupBoxTarget = new Infragistics.Win.Misc.UltraGroupBox();
			this.checkBoxKubun = new System.Windows.Forms.CheckBox();
			this.checkBoxChukanNofu = new System.Windows.Forms.CheckBox();
			this.radioButtonExcept = new System.Windows.Forms.RadioButton();
			this.radioButtonAll = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.injiSetteiShinkoku1 = new Hand.Fendevio.Shohi35.InjiSetteiShinkoku();
			this.injiSetteiOCR1 = new InjiSetteiOCR();
			((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
			this.tabPrint.SuspendLayout();
			this.tabPagePrint.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
			this.panelPrinter.SuspendLayout();
			this.panel2.SuspendLayout();
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupBoxFormID)).BeginInit();
			this.groupBoxFormID.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).BeginInit();
			this.groupBoxTarget.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabControPrint
			// 
			this.tabPrint.Controls.Add(this.ultraTabPageControl1);
			this.tabPrint.Size = new System.Drawing.Size(764, 553);
			this.tabPrint.TabPadding = new System.Drawing.Size(15, 1);
			this.tabPrint.TabPageMargins.ForceSerialization = true;
			appearance1.BackColor = System.Drawing.Color.Navy;
			appearance1.FontData.BoldAsString = "True";
			appearance1.ForeColor = System.Drawing.Color.White;
			ultraTab1.ActiveAppearance = appearance1;
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "印字設定";
			this.tabPrint.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
			this.tabPrint.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
			this.tabPrint.Controls.SetChildIndex(this.tabPagePrint, 0);
			// 
			// ultraTabPagePrint
			// 
			this.tabPagePrint.Location = new System.Drawing.Point(161, 1);
			this.tabPagePrint.Size = new System.Drawing.Size(602, 551);
			// 
			// buttonPrintOut
			// 
			this.buttonPrintOut.Location = new System.Drawing.Point(530, 10);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.groupBoxTarget);
			this.panel3.Controls.Add(this.groupBoxFormID);
			this.panel3.Size = new System.Drawing.Size(598, 352);
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(645, 10);
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// buttonAllSelect
			// 
			this.buttonAllSelect.Location = new System.Drawing.Point(415, 10);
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
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click_1);
			// 
			// groupBoxCopies
			// 
			this.groupBoxCopies.Location = new System.Drawing.Point(445, 0);
			this.groupBoxCopies.Visible = false;
			// 
			// HeaderFooter
			// 
			this.HeaderFooter.Size = new System.Drawing.Size(602, 551);
			// 
			// buttonHikaeSelect
			// 
			ultraToolTipInfo3.Enabled = Infragistics.Win.DefaultableBoolean.True;
			ultraToolTipInfo3.ToolTipText = "入力のある控用の帳票を選択します";
			ultraToolTipInfo3.ToolTipTitle = "控用選択";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHikaeSelect, ultraToolTipInfo3);
			// 
			// buttonTeishutsuSelect
			// 
			ultraToolTipInfo4.Enabled = Infragistics.Win.DefaultableBoolean.True;
			ultraToolTipInfo4.ToolTipText = "入力のある提出用の帳票を選択します";
			ultraToolTipInfo4.ToolTipTitle = "提出用選択";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonTeishutsuSelect, ultraToolTipInfo4);
			// 
			// panelPrinter
			// 
			this.panelPrinter.Size = new System.Drawing.Size(439, 74);
			// 
			// panel2
			// 
			this.panel2.Size = new System.Drawing.Size(598, 195);
			// 
			// comboBoxPrinters
			// 
			this.comboBoxPrinters.Size = new System.Drawing.Size(317, 28);
			ultraToolTipInfo5.Enabled = Infragistics.Win.DefaultableBoolean.True;
			ultraToolTipInfo5.ToolTipText = "使用するプリンタを選択してください";
			ultraToolTipInfo5.ToolTipTitle = "使用するプリンタ";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.comboBoxPrinters, ultraToolTipInfo5);
			// 
			// buttonAdjust
			// 
			this.buttonAdjust.Size = new System.Drawing.Size(316, 30);
			ultraToolTipInfo6.Enabled = Infragistics.Win.DefaultableBoolean.True;
			ultraToolTipInfo6.ToolTipText = "印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください";
			ultraToolTipInfo6.ToolTipTitle = "印字位置調整";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAdjust, ultraToolTipInfo6);
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.AutoScroll = true;
			this.ultraTabPageControl1.Controls.Add(this.injiSetteiShinkoku1);
			this.ultraTabPageControl1.Controls.Add(this.injiSetteiOCR1);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(602, 551);
			// 
			// ultraLabel1
			// 
			appearance2.BackColor = System.Drawing.Color.Navy;
			appearance2.BackColor2 = System.Drawing.Color.White;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.FontData.BoldAsString = "True";
			appearance2.ForeColor = System.Drawing.Color.White;
			appearance2.TextVAlignAsString = "Middle";
			this.ultraLabel1.Appearance = appearance2;
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Padding = new System.Drawing.Size(4, 0);
			this.ultraLabel1.Size = new System.Drawing.Size(602, 40);
			this.ultraLabel1.TabIndex = 3;
			this.ultraLabel1.Text = "申告書の印字設定を選択します";
			this.ultraLabel1.UseAppStyling = false;
			// 
			// groupBoxFormID
			// 
			this.groupBoxFormID.Controls.Add(this.radioButton2);
            this.groupBoxFormID.Controls.Add(this.radioButton1);
			this.groupBoxFormID.Controls.Add(this.radioBtnTokutei);
			this.groupBoxFormID.Controls.Add(this.radioBtnIppan);
			this.groupBoxFormID.Controls.Add(this.labelTitle);
			this.groupBoxFormID.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBoxFormID.Location = new System.Drawing.Point(0, 0);
			this.groupBoxFormID.Name = "groupBoxFormID";
			this.groupBoxFormID.Size = new System.Drawing.Size(598, 157);
			this.groupBoxFormID.TabIndex = 0;
			this.groupBoxFormID.Text = "印刷帳票";
			this.groupBoxFormID.UseAppStyling = false;
			// 
			// radioBtnTokutei
			// 
			this.radioBtnTokutei.AutoSize = true;
			this.radioBtnTokutei.Location = new System.Drawing.Point(10, 95);
			this.radioBtnTokutei.Name = "radioBtnTokutei";
			this.radioBtnTokutei.Size = new System.Drawing.Size(326, 24);
			this.radioBtnTokutei.TabIndex = 3;
			this.radioBtnTokutei.Text = "特定課税仕入れがある場合の課税標準額等の内訳書";
			this.radioBtnTokutei.UseVisualStyleBackColor = true;
			this.radioBtnTokutei.CheckedChanged += new System.EventHandler(this.radioBtnTokutei_CheckedChanged);
			// 
			// radioBtnIppan
			// 
			this.radioBtnIppan.AutoSize = true;
			this.radioBtnIppan.Checked = true;
			this.radioBtnIppan.Location = new System.Drawing.Point(10, 56);
			this.radioBtnIppan.Name = "radioBtnIppan";
			this.radioBtnIppan.Size = new System.Drawing.Size(131, 24);
			this.radioBtnIppan.TabIndex = 2;
			this.radioBtnIppan.Text = "申告書（一般用）";
			this.radioBtnIppan.UseVisualStyleBackColor = true;
			// 
			// labelTitle
			// 
			appearance3.TextVAlignAsString = "Middle";
			this.labelTitle.Appearance = appearance3;
			this.labelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelTitle.Location = new System.Drawing.Point(3, 24);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Padding = new System.Drawing.Size(10, 0);
			this.labelTitle.Size = new System.Drawing.Size(592, 130);
			this.labelTitle.TabIndex = 1;
			this.labelTitle.Text = "申告書（簡易課税用）";
			this.labelTitle.UseAppStyling = false;
			// 
			// groupBoxTarget
			// 
			this.groupBoxTarget.Controls.Add(this.checkBoxKubun);
			this.groupBoxTarget.Controls.Add(this.checkBoxChukanNofu);
			this.groupBoxTarget.Controls.Add(this.radioButtonExcept);
			this.groupBoxTarget.Controls.Add(this.radioButtonAll);
			this.groupBoxTarget.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBoxTarget.Location = new System.Drawing.Point(0, 157);
			this.groupBoxTarget.Name = "groupBoxTarget";
			this.groupBoxTarget.Size = new System.Drawing.Size(598, 95);
			this.groupBoxTarget.TabIndex = 2;
			this.groupBoxTarget.Text = "印刷対象";
			this.groupBoxTarget.UseAppStyling = false;
			// 
			// checkBoxKubun
			// 
			this.checkBoxKubun.AutoSize = true;
			this.checkBoxKubun.Enabled = false;
			this.checkBoxKubun.Location = new System.Drawing.Point(325, 68);
			this.checkBoxKubun.Name = "checkBoxKubun";
			this.checkBoxKubun.Size = new System.Drawing.Size(145, 24);
			this.checkBoxKubun.TabIndex = 3;
			this.checkBoxKubun.Text = "申告区分は印刷する";
			this.checkBoxKubun.UseVisualStyleBackColor = true;
			// 
			// checkBoxChukanNofu
			// 
			this.checkBoxChukanNofu.AutoSize = true;
			this.checkBoxChukanNofu.Enabled = false;
			this.checkBoxChukanNofu.Location = new System.Drawing.Point(150, 68);
			this.checkBoxChukanNofu.Name = "checkBoxChukanNofu";
			this.checkBoxChukanNofu.Size = new System.Drawing.Size(158, 24);
			this.checkBoxChukanNofu.TabIndex = 2;
			this.checkBoxChukanNofu.Text = "中間納付額は印刷する";
			this.checkBoxChukanNofu.UseVisualStyleBackColor = true;
			// 
			// radioButtonExcept
			// 
			this.radioButtonExcept.AutoSize = true;
			this.radioButtonExcept.Location = new System.Drawing.Point(150, 33);
			this.radioButtonExcept.Name = "radioButtonExcept";
			this.radioButtonExcept.Size = new System.Drawing.Size(157, 24);
			this.radioButtonExcept.TabIndex = 1;
			this.radioButtonExcept.Text = "税務署印字項目を除く";
			this.radioButtonExcept.UseVisualStyleBackColor = true;
			this.radioButtonExcept.CheckedChanged += new System.EventHandler(this.radioButtonExcept_CheckedChanged);
			// 
			// radioButtonAll
			// 
			this.radioButtonAll.AutoSize = true;
			this.radioButtonAll.Checked = true;
			this.radioButtonAll.Location = new System.Drawing.Point(10, 33);
			this.radioButtonAll.Name = "radioButtonAll";
			this.radioButtonAll.Size = new System.Drawing.Size(79, 24);
			this.radioButtonAll.TabIndex = 0;
			this.radioButtonAll.TabStop = true;
			this.radioButtonAll.Text = "全部印刷";
			this.radioButtonAll.UseVisualStyleBackColor = true;
			// 
			// radioButton1
			// 
			this.radioButton1.AutoSize = true;
			this.radioButton1.Location = new System.Drawing.Point(10, 56);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(183, 24);
			this.radioButton1.TabIndex = 4;
			this.radioButton1.Text = "第１表　申告書（一般用）";
			this.radioButton1.UseVisualStyleBackColor = true;
			this.radioButton1.Visible = false;
			// 
			// radioButton2
			// 
			this.radioButton2.AutoSize = true;
			this.radioButton2.Location = new System.Drawing.Point(10, 95);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(209, 24);
			this.radioButton2.TabIndex = 5;
			this.radioButton2.Text = "第２表　課税標準額等の内訳書";
			this.radioButton2.UseVisualStyleBackColor = true;
			this.radioButton2.Visible = false;
			this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
			// 
			// injiSetteiShinkoku1
			// 
			this.injiSetteiShinkoku1.AutoScroll = true;
			this.injiSetteiShinkoku1.BackColor = System.Drawing.Color.Transparent;
			this.injiSetteiShinkoku1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.injiSetteiShinkoku1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.injiSetteiShinkoku1.Location = new System.Drawing.Point(0, 40);
			this.injiSetteiShinkoku1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.injiSetteiShinkoku1.Name = "injiSetteiShinkoku1";
			this.injiSetteiShinkoku1.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
			this.injiSetteiShinkoku1.Size = new System.Drawing.Size(602, 511);
			this.injiSetteiShinkoku1.TabIndex = 4;
			// 
			// injiSetteiOCR1
			// 
			this.injiSetteiOCR1.AutoScroll = true;
			this.injiSetteiOCR1.BackColor = System.Drawing.Color.Transparent;
			this.injiSetteiOCR1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.injiSetteiOCR1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.injiSetteiOCR1.Location = new System.Drawing.Point(0, 40);
			this.injiSetteiOCR1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.injiSetteiOCR1.Name = "injiSetteiOCR1";
			this.injiSetteiOCR1.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
			this.injiSetteiOCR1.Size = new System.Drawing.Size(602, 511);
			this.injiSetteiOCR1.TabIndex = 0;
			// 
			// PrintOCRDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.ClientSize = new System.Drawing.Size(764, 603);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.MinimumSize = new System.Drawing.Size(690, 640);
			this.Name = "PrintOCRDialog";
			this.Text = "OCR印刷";
			this.Load += new System.EventHandler(this.PrintOCRDialog_Load);
			this.Shown += new System.EventHandler(this.PrintOCRDialog_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintOCRDialog_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
			this.tabPrint.ResumeLayout(false);
			this.tabPagePrint.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
			this.panelPrinter.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ultraTabPageControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupBoxFormID)).EndInit();
			this.groupBoxFormID.ResumeLayout(false);
			this.groupBoxFormID.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).EndInit();
			this.groupBoxTarget.ResumeLayout(false);
			this.groupBoxTarget.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
