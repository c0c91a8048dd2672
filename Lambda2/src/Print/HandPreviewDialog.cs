/*
 * Shows a HandDocument one page at a time. The dialog keeps the page number in the control, clamps
 * it to the document's page count, updates the counter label and asks the control to repaint. The
 * control paints by drawing the page through HandDocument.DrawPage into a bitmap sized to its
 * client area, then draws that bitmap centred. Setting Document on the dialog resets the view to
 * page 1. The print and option buttons get no handlers here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 印刷プレビュー。HandDocument のページを HandPreviewControl に描き、前・次のページへ移る。
    /// 印刷ボタンと3つのオプションボタンの処理は派生クラスがつなぐ。
    /// </summary>
    public class HandPreviewDialog : Form
    {
        protected FormMainBase formMainBase;
        protected HandPreviewControl PreviewControl;
        protected Button ButtonPrintOut;
        protected Button ButtonPrintOption1;
        protected Button ButtonPrintOption2;
        protected Button ButtonPrintOption3;
        /// <summary>
        /// Page counter, shown as current / total.
        /// </summary>
        private readonly Label labelPage = new Label { AutoSize = true, Padding = new Padding(0, 8, 0, 0) };

        public HandPreviewDialog()
        {
            Text = "印刷プレビュー";
            StartPosition = FormStartPosition.CenterParent;
            PreviewControl = new HandPreviewControl { Dock = DockStyle.Fill };
            ButtonPrintOut = new Button { Name = "ButtonPrintOut", Text = "印刷(&P)", AutoSize = true };
            ButtonPrintOption1 = new Button { AutoSize = true };
            ButtonPrintOption2 = new Button { Name = "ButtonPrintOption2", AutoSize = true };
            ButtonPrintOption3 = new Button { AutoSize = true };
            Button prev = new Button { Text = "＜", Width = 40 }, next = new Button { Text = "＞", Width = 40 }, close = new Button { Text = "閉じる(&C)", AutoSize = true };
            // Prev and next may pass numbers outside the document, because ShowPage clamps them.
            prev.Click += (s, e) => ShowPage(PreviewControl.PageNo - 1);
            next.Click += (s, e) => ShowPage(PreviewControl.PageNo + 1);
            close.Click += (s, e) => Close();
            // Pressing Esc triggers the close button.
            CancelButton = close;
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            bar.Controls.AddRange(new Control[] { ButtonPrintOut, ButtonPrintOption1, ButtonPrintOption2, ButtonPrintOption3, prev, labelPage, next, close });
            // The fill control is added before the top-docked bar. WinForms docks the last-added
            // control first, so the bar keeps its own height and the preview takes the rest of the
            // form.
            Controls.Add(PreviewControl);
            Controls.Add(bar);
        }

        public string ID { get; set; }

        /// <summary>プレビューする文書</summary>
        public HandDocument Document
        {
            get { return PreviewControl.Document; }
            set { PreviewControl.Document = value; ShowPage(1); }
        }

        public MessageManager MessageMan { get; set; }

        public FormMainBase FormMainBase { set { formMainBase = value; } }

        /// <summary>表示しているページ</summary>
        public int CurrentPageNo { get { return PreviewControl.PageNo; } }

        /// <summary>印刷に使うプリンタ</summary>
        public Printer Printer { get; set; } = Printer.Default(PrintMode.Dialog);

        private void ShowPage(int pageNo_)
        {
            // A document with no pages still counts as one page, so the label never shows 0 and
            // PageNo stays at 1 or more. For example, asking for page 7 of 5 shows page 5.
            int max = Document == null ? 1 : Math.Max(1, Document.MaxPageNo);
            PreviewControl.PageNo = Math.Max(1, Math.Min(max, pageNo_));
            labelPage.Text = PreviewControl.PageNo + " / " + max;
            PreviewControl.InvalidatePreview();
        }
    }

    /// <summary>プレビューの表示(用紙を1枚、枠に合わせて描く)</summary>
    public class HandPreviewControl : Control, ISupportInitialize
    {
        public HandPreviewControl()
        {
            // Double buffering stops flicker. Redraw on resize keeps the sheet fitted when the
            // control changes size.
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.Gray;
        }

        public HandDocument Document { get; set; }

        public int PageNo { get; set; } = 1;

        public PreviewSettings Settings { get; } = new PreviewSettings();

        /// <summary>描き直す(文書・印字設定が変わった時)</summary>
        public void InvalidatePreview()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Pixels per millimetre that fit an A4 sheet into the client area with a 4% margin. A
            // 420×800 area gives min(2, 2.69)×0.96 = 1.92.
            float scale = Math.Min(ClientSize.Width / 210f, ClientSize.Height / 297f) * 0.96f;
            // A zero-sized client area gives a scale of 0, and nothing is drawn.
            if (Document == null || scale <= 0) return;
            // The bitmap is at least 1×1, since a Bitmap cannot have a zero size.
            using (Bitmap page = new Bitmap(Math.Max(1, (int)(210 * scale)), Math.Max(1, (int)(297 * scale))))
            {
                // A resolution of scale×25.4 dpi makes DrawJobPage's millimetre transform come out
                // at scale pixels per millimetre. A scale of 1.92 gives 48.768 dpi.
                page.SetResolution(scale * 25.4f, scale * 25.4f);
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    Document.DrawPage(g, PageNo);
                }
                // Integer halves of the leftover space centre the sheet in the control.
                e.Graphics.DrawImage(page, (ClientSize.Width - page.Width) / 2, (ClientSize.Height - page.Height) / 2, page.Width, page.Height);
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>表示の設定(用紙の並び)</summary>
        public class PreviewSettings
        {
            public int Columns { get; set; } = 1;
            public int Rows { get; set; } = 1;
            public Infragistics.Win.UltraWinScrollBar.ScrollMode ScrollMode { get; set; }
        }
    }
}
