/*
 * Shows a print preview built on HandPreviewDialog and adds handling for its print button and a
 * print-setting button. The print button opens a print dialog seeded with this preview's ID,
 * document, DataManager, current page and printer. On OK with a valid printer, the chosen settings
 * are copied back and the preview is redrawn. The second option button opens a settings form. On
 * OK it recalculates data, redraws a matching child form, may close the preview, and otherwise
 * reloads the content before redrawing. Both handlers pass DataManager on, so it should be set
 * before the buttons are used.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi35
{
	public class PrintPreviewDialog : HandPreviewDialog
	{
        private System.ComponentModel.IContainer components;

        #region プロパティー

        /// <summary>
        /// データマネージャー
        /// </summary>
        public Lambda.DataManager DataManager
        {
            get;
            set;
        }

        /// <summary>
        /// Write-only: showing and enabling are tied, so a hidden button is never left clickable.
        /// </summary>
        public bool Option1
        {
            set
            {
                this.ButtonPrintOption1.Visible = value;
                this.ButtonPrintOption1.Enabled = value;
            }
        }

        public bool Option2
        {
            set
            {
                this.ButtonPrintOption2.Visible = value;
                this.ButtonPrintOption2.Enabled = value;
            }
        }

        public bool Option3
        {
            set
            {
                this.ButtonPrintOption3.Visible = value;
                this.ButtonPrintOption3.Enabled = value;
            }
        }

        #endregion

        #region コンストラクタ

        public PrintPreviewDialog()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

            this.ButtonPrintOut.Click += new EventHandler(ButtonPrintOut_Click);

            this.ButtonPrintOption2.Click += new System.EventHandler(this.ButtonPrintOption2_Click);
            // Set after InitializeComponent, so this label replaces any designer text for the
            // second option button.
            this.ButtonPrintOption2.Text = "印字設定(&Q)";
        }

        #endregion

        #region 印刷

        /// <summary>
        /// 印刷ボタンが押されたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonPrintOut_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Any exception from the dialog or the printer check ends here; the finally block
            // always puts the cursor back.
            try
            {
                //印刷
                using (PrintKobetsuDialog1 dialog = new PrintKobetsuDialog1())
                {
                    dialog.ID = this.ID;
                    dialog.Document = this.Document;

                    dialog.DataManager = this.DataManager;
                    dialog.MessageMan = this.MessageMan;
                    dialog.CurrentPageNo = this.CurrentPageNo;
                    dialog.Printer = this.Printer;
                    if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK &&
                        dialog.Printer.IsValid(dialog.Printer.PrinterName) == true)
                    {
                        // The printer is stored before its settings and printable rectangle are
                        // copied, so the redrawn preview lays pages out on the new paper area.
                        this.Printer = dialog.Printer;
                        this.Document.PrinterSettings = dialog.Printer.PrinterSettings;
                        this.Document.PrintableRect = dialog.Printer.PrintableRect;
                        //プレビューの更新
                        this.PreviewControl.InvalidatePreview();
                    }
                }
            }
            catch
            {
                // Shows message "M64" instead of letting the exception escape the click handler.
                this.MessageMan.MessageShow("M64");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 印字設定ボタンが押されたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonPrintOption2_Click(object sender, System.EventArgs e)
        {
            using (FormPrintSettingKobetu form = new FormPrintSettingKobetu(this.ID, this.DataManager))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    CalculateDSOUFU calculate = new CalculateDSOUFU();
                    // Recalculates through the shared DataManager so the reload below sees the new
                    // print settings.
                    calculate.Calculate(this.DataManager, new EventArgs());

                    // Only an open child form named "DSOUFU_DENSHI" is redrawn; if none is found,
                    // this step is skipped.
                    Lambda.FormMDIBase childForm = formMainBase.SearchChildForm("DSOUFU_DENSHI");
                    if (childForm != null)
                    {
                        childForm.ReDraw();
                    }

                    // A false result closes the preview at once and skips the reload and redraw.
                    if (formMainBase.MessageShowCautionPrintPreview(form.ID, this.Document.DocumentName, -1, false, true) == false)
                    {
                        this.Close();
                        return;
                    }

                    // The reload comes before InvalidatePreview so the redraw shows the reloaded
                    // content.
                    PrintShohi.Reload(this.DataManager, this);

                    //フォントサイズが変更されているのでプレビュー画面にて再表示
                    this.PreviewControl.InvalidatePreview();
                }
            }
        }

        #endregion

        #region 破棄

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit dispose; the base class is
			// disposed in either case.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #endregion

        #region コンポーネント デザイナで生成されたコード
        /// <summary>
        /// Sets up a single-page view (one column, one row) that scrolls by button clicks.
        /// </summary>
        private void InitializeComponent()
		{
            ((System.ComponentModel.ISupportInitialize)(this.PreviewControl)).BeginInit();
            this.SuspendLayout();
            // 
            // PreviewControl
            // 
            this.PreviewControl.Settings.Columns = 1;
            this.PreviewControl.Settings.Rows = 1;
            this.PreviewControl.Settings.ScrollMode = Infragistics.Win.UltraWinScrollBar.ScrollMode.ButtonClicks;
            this.PreviewControl.Size = new System.Drawing.Size(561, 449);
            // 
            // PrintPreviewDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(764, 543);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "PrintPreviewDialog";
            ((System.ComponentModel.ISupportInitialize)(this.PreviewControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

}
		#endregion
	}
}
