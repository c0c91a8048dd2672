/*
 * Prints the list of drawing classes as one document, either through the printer or as a PDF made
 * of page images. Print builds the job list with Pages, which holds one entry per target bit and
 * page in range. It then either hands the list to the base PrintDocument, where OnBeginPrint
 * resets jobIndex and OnPrintPage draws job[jobIndex++] until the list runs out, or writes it with
 * WritePdf. Every page goes through DrawJobPage, whether for the printer, the PDF or the preview,
 * and DrawJobPage sets up a millimetre transform and calls the DrawClass. The job field lives only
 * while Print runs, so OnBeginPrint rebuilds it when printing starts some other way.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Text;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// DrawClassList の帳票を印刷する文書。1部のページは DrawClass の順にそれぞれの MaxPageNo ページ。
    /// 印刷では TargetFlags の対象(提出用・入力用・控用 …)ごとに1部ずつ、PrintRange(すべて・範囲・
    /// 現在のページ＝FromPage)のページを出す。PrinterSettings.PrintToFile ならプリンタを使わず
    /// PrintFileName に PDF を書く。座標はミリメートル。
    /// </summary>
    public class HandDocument : PrintDocument
    {
        /// <summary>ファイルに出すページの解像度(dpi)と用紙(A4、mm)</summary>
        private const float FileDpi = 150, PaperW = 210, PaperH = 297;

        /// <summary>
        /// Pages to print, in output order. Print or OnBeginPrint sets it, and OnPrintPage and
        /// WritePdf read it.
        /// </summary>
        private List<JobPage> job;
        /// <summary>
        /// Position of the next job entry for OnPrintPage. It is reset to 0 each time printing
        /// begins.
        /// </summary>
        private int jobIndex;

        /// <summary>
        /// One output page: the DrawClass, its 1-based page number within that class, and a single
        /// target bit.
        /// </summary>
        private class JobPage
        {
            public DrawClass Draw;
            public int PageNo, Target;
        }

        /// <summary>
        /// Selects the PrinterConfig used for the printer offsets and, in OCRPrint mode, the minus
        /// sign passed to the drawing.
        /// </summary>
        public PrintMode PrintMode { get; set; }

        /// <summary>印刷する DrawClass</summary>
        public ArrayList DrawClassList { get; } = new ArrayList();

        /// <summary>プリンタの印刷できる範囲[mm](X・Y はプリンタの余白)</summary>
        public RectangleF PrintableRect { get; set; }

        /// <summary>印刷が中止された(印刷するページがない、または印刷中の例外)</summary>
        public bool IsAbort { get; private set; }

        /// <summary>1部のページ数</summary>
        public int MaxPageNo
        {
            get
            {
                int count = 0;
                // Sums every class's page count, so classes with 2 and 3 pages give 5. Targets are
                // not counted here, so this is the length of one copy.
                foreach (DrawClass draw in DrawClassList) count += draw.MaxPageNo;
                return count;
            }
        }

        /// <summary>
        /// DefaultPageSettings.PrinterSettings も同じ設定にする(Mono は代入で別の設定が残るため)
        /// </summary>
        public new PrinterSettings PrinterSettings
        {
            get { return base.PrinterSettings; }
            set
            {
                base.PrinterSettings = value;
                DefaultPageSettings.PrinterSettings = base.PrinterSettings;
            }
        }

        /// <summary>1部のページ pageNo_ を、その DrawClass の最も小さい印刷対象で描き、描いたレコードを返す(プレビュー)</summary>
        public List<OutRecClass> DrawPage(Graphics g_, int pageNo_)
        {
            // pageNo_ counts across the whole copy, and the pages of each earlier class are
            // subtracted. With classes of 2 and 3 pages, page 4 skips the first class (4-2=2) and
            // draws page 2 of the second.
            foreach (DrawClass draw in DrawClassList)
            {
                if (pageNo_ <= draw.MaxPageNo)
                {
                    // A class with no target flags is previewed as 提出用. flags & -flags keeps only
                    // the lowest set bit, so flags 6 gives 2.
                    int flags = draw.TargetFlags == 0 ? PrintTarget.提出用 : draw.TargetFlags;
                    return DrawJobPage(g_, new JobPage { Draw = draw, PageNo = pageNo_, Target = flags & -flags }, false);
                }
                pageNo_ -= draw.MaxPageNo;
            }
            // A number past the last page draws nothing and returns an empty list.
            return new List<OutRecClass>();
        }

        /// <summary>印刷する(PrintToFile なら PDF ファイルに書く)</summary>
        public new void Print()
        {
            IsAbort = false;
            // The list is built before any output, so an empty job is reported through IsAbort
            // without using the printer.
            job = Pages();
            try
            {
                if (job.Count == 0)
                {
                    IsAbort = true;
                }
                else if (base.PrinterSettings.PrintToFile)
                {
                    WritePdf(base.PrinterSettings.PrintFileName);
                }
                else
                {
                    base.Print();
                }
            }
            catch
            {
                // Any failure marks the print as aborted and is passed on to the caller.
                IsAbort = true;
                throw;
            }
            finally
            {
                // Clearing job makes the next OnBeginPrint rebuild it from the settings in force
                // at that time.
                job = null;
            }
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            // job is null when the base class starts printing without going through this Print, so
            // the list is built here.
            if (job == null) job = Pages();
            jobIndex = 0;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            DrawJobPage(e.Graphics, job[jobIndex++], true);
            // The base class keeps asking for pages until every job entry has been drawn.
            e.HasMorePages = jobIndex < job.Count;
        }

        /// <summary>印刷対象ごとに、印刷範囲のページを並べる</summary>
        private List<JobPage> Pages()
        {
            List<JobPage> pages = new List<JobPage>();
            PrinterSettings settings = base.PrinterSettings;
            // Walks each target bit from 1 up to PrintTarget.OCR入力, so every page of one target
            // comes before the next target. For example, flags with bits 1 and 4 print every page
            // for bit 1, then every page for bit 4.
            for (int target = 1; target <= PrintTarget.OCR入力; target <<= 1)
            {
                // no counts pages across the whole copy and restarts for each target, so the print
                // range is applied in the same way to each copy.
                int no = 0;
                foreach (DrawClass draw in DrawClassList)
                {
                    for (int page = 1; page <= draw.MaxPageNo; page++)
                    {
                        no++;
                        // SomePages keeps FromPage to ToPage inclusive, CurrentPage keeps only
                        // FromPage, and any other range keeps every page. For example, 2 to 3 with
                        // classes of 2 and 3 pages keeps page 2 of the first class and page 1 of
                        // the second.
                        bool inRange = settings.PrintRange == PrintRange.SomePages ? settings.FromPage <= no && no <= settings.ToPage
                                     : settings.PrintRange == PrintRange.CurrentPage ? no == settings.FromPage : true;
                        if ((draw.TargetFlags & target) != 0 && inRange) pages.Add(new JobPage { Draw = draw, PageNo = page, Target = target });
                    }
                }
            }
            return pages;
        }

        /// <summary>1ページを描く。プリンタへは余白を引き、印字位置調整と DrawClass の Margin を足す</summary>
        private List<OutRecClass> DrawJobPage(Graphics g_, JobPage page_, bool isPrinter_)
        {
            // The state is saved so that the transforms set below do not stay on the caller's
            // Graphics, and it is restored after drawing.
            GraphicsState state = g_.Save();
            // ミリメートルは変換行列で表す(libgdiplus は PageUnit が Millimeter の時の文字の配置を誤る)
            g_.PageUnit = GraphicsUnit.Pixel;
            // One unit becomes one millimetre. At 600 dpi, 600/25.4 gives about 23.6 pixels per
            // unit.
            g_.ScaleTransform(g_.DpiX / 25.4f, g_.DpiY / 25.4f);
            PrinterConfig config = PrinterConfig.ForPrint(PrintMode);
            PointF move = page_.Draw.Margin;
            if (isPrinter_)
            {
                // On paper, the configured offsets are added and the printer's own margin in
                // PrintableRect is subtracted, because the drawing origin sits at that margin. The
                // preview and the PDF use only the class Margin.
                move = new PointF(move.X + config.OffsetX - PrintableRect.X, move.Y + config.OffsetY - PrintableRect.Y);
            }
            g_.TranslateTransform(move.X, move.Y);
            string minus = PrintMode == PrintMode.OCRPrint ? config.OcrMinusSign : null;
            List<OutRecClass> drawn = page_.Draw.Draw(g_, page_.PageNo, page_.Target, minus);
            g_.Restore(state);
            return drawn;
        }

        /// <summary>ページを画像(JPEG)にして PDF に書く</summary>
        private void WritePdf(string path_)
        {
            // Byte position of each object, for the xref table. Objects must be started in number
            // order 1, 2, 3… for these positions to line up with their numbers.
            List<long> offsets = new List<long>();
            using (FileStream stream = File.Create(path_))
            {
                Action<string> write = s => { byte[] b = Encoding.ASCII.GetBytes(s); stream.Write(b, 0, b.Length); };
                // Records the current position as this object's offset, then writes the object
                // header.
                Action<int, string> begin = (no, s) => { offsets.Add(stream.Position); write(no + " 0 obj\n" + s); };
                write("%PDF-1.4\n");
                begin(1, "<< /Type /Catalog /Pages 2 0 R >>\nendobj\n");
                StringBuilder kids = new StringBuilder();
                // Each page takes three objects: the page, its image and its content stream. Page
                // i is object 3+3i, so the second page is object 6, its image 7 and its content 8.
                for (int i = 0; i < job.Count; i++) kids.Append(3 + i * 3).Append(" 0 R ");
                begin(2, "<< /Type /Pages /Count " + job.Count + " /Kids [" + kids + "] >>\nendobj\n");
                // A4 size in PDF points of 1/72 inch: 210 mm gives "595.28" and 297 mm gives
                // "841.89". Invariant culture keeps the dot as the decimal mark.
                string pw = (PaperW * 72 / 25.4f).ToString("0.##", CultureInfo.InvariantCulture), ph = (PaperH * 72 / 25.4f).ToString("0.##", CultureInfo.InvariantCulture);
                for (int i = 0; i < job.Count; i++)
                {
                    int no = 3 + i * 3;
                    byte[] jpeg;
                    // Pixel size at 150 dpi: 210/25.4×150 truncates to 1240 and 297/25.4×150 to
                    // 1753.
                    int w = (int)(PaperW / 25.4f * FileDpi), h = (int)(PaperH / 25.4f * FileDpi);
                    using (Bitmap bitmap = new Bitmap(w, h))
                    using (MemoryStream image = new MemoryStream())
                    {
                        // With the resolution set, DpiX and DpiY read 150, so DrawJobPage's
                        // millimetre scale fits this bitmap.
                        bitmap.SetResolution(FileDpi, FileDpi);
                        using (Graphics g = Graphics.FromImage(bitmap))
                        {
                            g.Clear(Color.White);
                            // false means no printer margin or offset is applied, so the page
                            // starts at the paper edge.
                            DrawJobPage(g, job[i], false);
                        }
                        bitmap.Save(image, ImageFormat.Jpeg);
                        jpeg = image.ToArray();
                    }
                    begin(no, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + pw + " " + ph + "] /Resources << /XObject << /P " + (no + 1) + " 0 R >> >> /Contents " + (no + 2) + " 0 R >>\nendobj\n");
                    // DCTDecode lets the JPEG bytes be stored unchanged. Length must equal the
                    // byte count written next.
                    begin(no + 1, "<< /Type /XObject /Subtype /Image /Width " + w + " /Height " + h + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + jpeg.Length + " >>\nstream\n");
                    stream.Write(jpeg, 0, jpeg.Length);
                    write("\nendstream\nendobj\n");
                    // Scales the unit image square up to the full page, so the picture fills the
                    // MediaBox.
                    string content = "q " + pw + " 0 0 " + ph + " 0 0 cm /P Do Q";
                    // content is plain ASCII, so its character count equals its byte length.
                    begin(no + 2, "<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream\nendobj\n");
                }
                long xref = stream.Position;
                // Object 0 is the required free entry, so the table has one more entry than there
                // are objects.
                write("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
                // Each entry is a 10-digit offset, generation 00000 and n, which gives the fixed
                // 20-byte lines that xref requires.
                foreach (long offset in offsets) write(offset.ToString("0000000000") + " 00000 n \n");
                // startxref points back to the xref position saved above.
                write("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            }
        }
    }
}
