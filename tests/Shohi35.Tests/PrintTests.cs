/*
 * Tests printing (preview, copies, per-form print settings, blank-form printing, OCR printing and
 * list printing) and the rules that decide which values a form draws. Data builds a DataManager
 * from the embedded XSD and "field=value" strings. Document and Pages render a HandDocument onto a
 * small bitmap and collect the OutRecClass records drawn on each page, and Text reads one field's
 * drawn text. Because the dialogs are modal, When arms a timer before the blocking call. On a tick
 * it finds the wanted form, runs the test's action, stores any exception in error and closes the
 * form. Output goes to PDF files through FilePrinter and SaveAs, and PdfPages counts the pages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Shohi35;
using Xunit;
using PreviewDialog = Hand.Fendevio.Shohi35.PrintPreviewDialog;

namespace Shohi35.Tests
{
    /// <summary>印刷(プレビュー・個別印刷・印字設定・白紙印刷・OCR 印刷・一覧表)と帳票の判定処理</summary>
    [Collection("CalculateMain")]
    public class PrintTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "printtest" + Guid.NewGuid().ToString("N"));
        private Exception error;

        public PrintTests()
        {
            // XDG_CONFIG_HOME points at the temp folder, so configuration files that follow this
            // variable, such as those saved with PrinterConfig, land where Dispose deletes them.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>スキーマだけの申告データ。"項目=値"、"#ID=番号" はクラウドのマイナンバー(myHash)</summary>
        private static DataManager Data(params string[] values_)
        {
            DataManager dm = new DataManager();
            dm.T.ReadXmlSchema(new StreamReader(typeof(PrintShohi).Assembly.GetManifestResourceStream("Hand.Fendevio.Shohi35.Shohi2023.xsd"), Encoding.UTF8));
            // A string starting with # goes into myHash under its ID, and any other string sets a
            // field. For example, "#ID1=123456789012" gives myHash["ID1"] = {"123456789012"}, and
            // "X_Cloud=1" sets dm["X_Cloud"].S to "1".
            dm.myHash = new Dictionary<string, string[]>();
            foreach (string v in values_)
            {
                string[] p = v.TrimStart('#').Split('=');
                if (v[0] == '#') dm.myHash[p[0]] = new[] { p[1] };
                else dm[p[0]].S = p[1];
            }
            return dm;
        }

        /// <summary>文書の各ページに描いたレコード</summary>
        internal static List<List<OutRecClass>> Pages(HandDocument doc_)
        {
            List<List<OutRecClass>> pages = new List<List<OutRecClass>>();
            // The 100×140 bitmap only supplies a Graphics object for DrawPage. The tests check the
            // returned records, not pixels. Pages are numbered from 1 to MaxPageNo.
            using (Bitmap bitmap = new Bitmap(100, 140))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                for (int p = 1; p <= doc_.MaxPageNo; p++) pages.Add(doc_.DrawPage(g, p));
            }
            return pages;
        }

        /// <summary>ページに描いた項目の文字(描いていなければ null)</summary>
        internal static string Text(List<OutRecClass> page_, string field_)
        {
            // Takes the first record for the field and joins multi-line text with "/". Returning
            // null for an undrawn field is how FieldRules expresses "not printed".
            OutRecClass rec = page_.FirstOrDefault(r => r.FieldName.ToString() == field_);
            return rec == null ? null : string.Join("/", rec.Text);
        }

        private static HandDocument Document(string id_, DataManager dm_)
        {
            HandDocument doc = new HandDocument();
            // The document is built from PrintShohi.Load's draw classes without opening a dialog.
            // Tests can therefore change PrintMode or draw targets before rendering.
            doc.DrawClassList.AddRange(PrintShohi.Load(id_, dm_).DrawClasses);
            return doc;
        }

        /// <summary>次に開くフォーム T(モーダル。is_ はそのフォームか)を操作して閉じる</summary>
        private void When<T>(Action<T> act_, Func<T, bool> is_ = null) where T : Form
        {
            // The timer is not in a using block, because When returns at once. The tick disposes
            // it once the form is found, and ticks before that simply return.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (is_ == null || is_(f)));
                if (form == null) return;
                timer.Dispose();
                // An exception is stored rather than thrown from the tick, and it reaches the test
                // through error, which is checked after the blocking call returns.
                try { act_(form); } catch (Exception ex) { error = ex; }
                // Closing a form the action left open lets the blocking Preview or ShowDialog call
                // return.
                if (!form.IsDisposed && form.Visible) form.Close();
            };
            timer.Start();
        }

        private void Click(Form form_, string name_)
        {
            ((Button)form_.Controls.Find(name_, true)[0]).PerformClick();
        }

        private static Printer FilePrinter(string path_)
        {
            // With PrintFileName set, output goes to that file. PrintFromPreview checks that
            // PrinterName stays "".
            Printer printer = new Printer("");
            printer.PrinterSettings.PrintFileName = path_;
            return printer;
        }

        /// <summary>次に開くファイルの保存ダイアログ(Mono の SaveFileDialog のフォーム)に path_ を入れて保存する。proposed_ は出していたファイル名を受ける</summary>
        private void SaveAs(string path_, Action<string> proposed_ = null)
        {
            // The save dialog is recognised as a form type nested in CommonDialog. Its name box is
            // the combo box whose text ends in ".pdf".
            When<Form>(f =>
            {
                ComboBox name = Controls(f).OfType<ComboBox>().First(c => c.Text.EndsWith(".pdf"));
                proposed_?.Invoke(name.Text);
                name.Text = path_;
                ((Button)f.AcceptButton).PerformClick();
            }, f => f.GetType().DeclaringType == typeof(CommonDialog));
        }

        private static int PdfPages(string path_)
        {
            // ISO-8859-1 maps every byte to one character. The pattern "/Type /Page /" matches
            // page objects but not "/Type /Pages", where the next character is "s".
            return Regex.Matches(File.ReadAllText(path_, Encoding.GetEncoding("iso-8859-1")), "/Type /Page /").Count;
        }

        [Theory]
        [InlineData("S31000", "S31000_T_7_1_11=1", "S31000_T_1_1_1", "S31001")]
        [InlineData("S31000", "S31000_T_7_1_11=0", "S31000_T_1_1_1", "S31002")]
        [InlineData("H06000", "S31000_T_7_1_11=1", "H06000_T_1_1_1", "H06001")]
        [InlineData("T01000", "S31000_T_7_1_11=1", "T01000_T_1_1_6", "T01001")]
        public void Preview_ShowsTheFormsValues(string form_, string setting_, string field_, string printId_)
        {
            // With S31000_T_7_1_11=1, S31000 previews as S31001, and with 0 it previews as S31002.
            DataManager dm = Data("K01000_T_1_1_28=1", setting_, field_ + "=12345");
            string id = null;
            List<List<OutRecClass>> pages = null;
            When<PreviewDialog>(d => { id = d.ID; pages = Pages(d.Document); });
            // Preview blocks until the When handler has read the dialog and closed it.
            new PrintShohi(dm).Preview(form_, -1, null);
            Assert.Null(error);
            Assert.Equal(printId_, id);
            Assert.Equal("12345", Text(pages[0], field_));
            Assert.Contains(pages[0], r => r.Code == DrawCode.ヘッダー && r.Text[0] == PrintShohi.Load(form_, dm).DocumentName);
        }

        [Fact]
        public void PrintFromPreview_WritesThePageRangeOfEachCopyToAFile()
        {
            DataManager dm = Data();
            DataTable heirs = dm.T.Tables["H060001"];
            // Nine heir rows fill three pages, and the last heir is drawn on the third page (index
            // 2).
            for (int i = 0; i < 9; i++)
            {
                DataRow row = heirs.NewRow();
                row["VIEWIDX"] = i;
                row["C1"] = "相続人" + i;
                heirs.Rows.Add(row);
            }
            string pdf = Path.Combine(dir, "a.pdf");
            string printer = null;
            When<PreviewDialog>(d =>
            {
                Assert.Equal(3, d.Document.MaxPageNo);
                Assert.Contains(Pages(d.Document)[2], r => r.Text[0] == "相続人8");
                d.Printer = FilePrinter(pdf);
                // This handler is armed inside the preview handler, because ButtonPrintOut opens
                // the copies dialog from within the preview's modal loop. SaveAs is in turn armed
                // inside the copies handler, for the file dialog that follows.
                When<PrintKobetsuDialog1>(k =>
                {
                    SaveAs(pdf);
                    ((RadioButton)k.Controls.Find("radioButtonRange", true)[0]).Checked = true;
                    k.Controls.Find("editorMinNo", true)[0].Text = "2";
                    k.Controls.Find("editorMaxNo", true)[0].Text = "3";
                    Click(k, "buttonPrintOut");
                });
                Click(d, "ButtonPrintOut");
                printer = d.Printer.PrinterName;
            });
            new PrintShohi(dm).Preview("H06000", -1, null);
            Assert.Null(error);
            Assert.Equal("", printer);
            Assert.Equal(4, PdfPages(pdf));     // 2～3ページを提出用と控用
        }

        [Fact]
        public void PrintSettingOfAForm_ChangesThePreview()
        {
            // K01000_T_1_1_47 holds the cloud ID ID1, and myHash supplies the number. The form
            // draws 123456789012 until the setting masks it.
            DataManager dm = Data("S31000_T_7_1_11=1", "K01000_T_1_1_28=1", "X_Cloud=1", "K01000_T_1_1_47=ID1", "#ID1=123456789012");
            PreviewDialog preview = new PreviewDialog { ID = "S31001", Document = Document("S31000", dm) };
            Assert.Equal("123456789012", Text(Pages(preview.Document)[0], "K01000_T_1_1_47"));
            When<FormPrintSettingKobetu>(f =>
            {
                ((RadioButton)Controls(f).First(c => c.Text == "マスクする")).Checked = true;
                Click(f, "buttonOK");
            });
            // The When handler picks "マスクする" and presses OK. Reload then rebuilds the open
            // preview's document with the new setting.
            Assert.Equal(DialogResult.OK, new FormPrintSettingKobetu("S31001", dm).ShowDialog());
            PrintShohi.Reload(dm, preview);
            Assert.Equal("＊＊＊＊＊＊＊＊＊＊＊＊", Text(Pages(preview.Document)[0], "K01000_T_1_1_47"));
        }

        /// <summary>
        /// Walks every nested control depth first, yielding each parent before its children.
        /// </summary>
        private static IEnumerable<Control> Controls(Control parent_)
        {
            foreach (Control c in parent_.Controls)
            {
                yield return c;
                foreach (Control child in Controls(c)) yield return child;
            }
        }

        [Fact]
        public void Hakushi_PrintsTheCheckedFormsInOneFile()
        {
            DataManager dm = Data("S31000_T_7_1_11=1", "S31000_T_1_1_1=100", "T01000_T_1_1_6=1");
            string pdf = Path.Combine(dir, "a.pdf");
            When<PrintHakushiDialog>(d =>
            {
                // The grid is a non-public field declared on the base type HandPrintHakushiDialog,
                // so it is read by reflection.
                DataGridView grid = (DataGridView)typeof(HandPrintHakushiDialog).GetField("handDataGridView2", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d);
                Assert.EndsWith("【白黒】", (string)grid.Rows[1].Cells[2].Value);
                grid.Rows[1].Cells[0].Value = true;     // 第一表の白黒も
                SaveAs(pdf);
                Click(d, "buttonPrintOut");
            });
            using (PrintHakushiDialog dialog = new PrintHakushiDialog { DataManager = dm, Printer = FilePrinter(pdf) })
            {
                dialog.ShowDialog();
            }
            Assert.Null(error);
            Assert.Equal(3, PdfPages(pdf));     // 第一表のカラーと白黒、届出書
        }

        [Fact]
        public void Hakushi_TicksOnlyTheFormsHoldingData()
        {
            // CalculationTests.GeneralReturn supplies a return on which the calculation has
            // already run.
            DataManager dm = CalculationTests.GeneralReturn();     // 計算はどの帳票にもゼロの行を作る
            List<string> marked = new List<string>(), ticked = new List<string>();
            When<PrintHakushiDialog>(d =>
            {
                foreach (string grid in new[] { "handDataGridView2", "handDataGridView3" })
                {
                    foreach (DataGridViewRow row in ((DataGridView)typeof(HandPrintHakushiDialog).GetField(grid, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d)).Rows)
                    {
                        // Column 3 shows "○" for a form holding data, column 4 holds the print ID
                        // and column 0 holds the tick. Both lists are gathered across the two
                        // grids in row order.
                        if ((string)row.Cells[3].Value == "○") marked.Add((string)row.Cells[4].Value);
                        if (true.Equals(row.Cells[0].Value)) ticked.Add((string)row.Cells[4].Value);
                    }
                }
            });
            using (PrintHakushiDialog dialog = new PrintHakushiDialog { DataManager = dm })
            {
                dialog.ShowDialog();
            }
            Assert.Null(error);
            // 申告書、付表1-3・2-3(付表1-1・2-1 の数字)と金額の入った計算表だけ(届出書は一つもない)
            Assert.Equal(new[] { "S31002", "S32002", "H01300", "H02300", "M01001", "M02001", "M05001", "M31000", "M32000", "M33000", "M34000", "M35000" }, marked);
            Assert.Equal(marked, ticked);
        }

        [Fact]
        public void Ocr_PrintsTheReturnAndItsTestPrint_EachToTheFileItAsksFor()
        {
            DataManager dm = Data("S31000_T_7_1_11=1", "S31000_T_1_1_1=-500");
            string pdf = Path.Combine(dir, "a.pdf"), test = Path.Combine(dir, "test.pdf"), proposed = null;
            // The test print and the real print each open a save dialog, so a SaveAs is armed
            // before each. The second one captures the file name the dialog proposes.
            When<PrintOCRDialog>(d =>
            {
                d.Printer = FilePrinter(Path.Combine(dir, "first.pdf"));
                SaveAs(test);
                // PrintTestDocument is non-public on HandPrintDialogBase, so it is invoked by
                // reflection. Its save dialog is answered by the first SaveAs.
                typeof(HandPrintDialogBase).GetMethod("PrintTestDocument", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(d, null);
                SaveAs(pdf, p => proposed = p);
                Click(d, "buttonPrintOut");
            });
            using (PrintOCRDialog dialog = new PrintOCRDialog { DataManager = dm })
            {
                dialog.ShowDialog();
            }
            Assert.Null(error);
            Assert.Equal("test.pdf", proposed);     // 印刷もファイル名を聞き、前のファイル名を出す
            Assert.Equal(1, PdfPages(pdf));
            Assert.Equal(1, PdfPages(test));
        }

        [Fact]
        public void OcrDocument_DrawsOnlyTheValuesWithTheOcrMinusSign()
        {
            // Saving the config before the document is built makes the OCR print draw -500 as
            // "－500".
            new PrinterConfig(PrintMode.PAPER_SHINKOKU) { OcrMinusSign = "－" }.Save();
            HandDocument doc = Document("S31000", Data("S31000_T_1_1_1=-500"));
            doc.PrintMode = PrintMode.OCRPrint;
            // With every draw class targeted at OCR, no record of the data kind その他 is drawn.
            foreach (DrawClass draw in doc.DrawClassList) draw.TargetFlags = PrintTarget.OCR;
            List<OutRecClass> page = Pages(doc)[0];
            Assert.Equal("－500", Text(page, "S31000_T_1_1_1"));
            Assert.All(page, r => Assert.NotEqual(DataKind.その他, r.FieldName._データ種類));
        }

        [Theory]
        [InlineData("DATLST", 45, 2)]
        [InlineData("LOGLST", 41, 3)]
        public void DataListAndBackupLog_PrintAsPagedLists(string id_, int rows_, int pages_)
        {
            // List printing takes a DataSet whose table is named after the list ID. Here 45 DATLST
            // rows make 2 pages, while 41 LOGLST rows make 3. The last page's footer reads "2/2"
            // or "3/3", and the first page has no header.
            DataSet ds = new DataSet();
            DataTable table = ds.Tables.Add(id_);
            table.Columns.Add("NAME");
            for (int i = 1; i <= rows_; i++) table.Rows.Add("行" + i);
            List<List<OutRecClass>> pages = null;
            When<PreviewDialog>(d => pages = Pages(d.Document));
            new PrintShohi(ds, null).Preview(id_, -1, null);
            Assert.Null(error);
            Assert.Equal(pages_, pages.Count);
            Assert.Equal(pages_ + "/" + pages_, pages.Last().Single(r => r.Code == DrawCode.フッター).Text[0]);
            Assert.DoesNotContain(pages[0], r => r.Code == DrawCode.ヘッダー);
            Assert.Contains(pages.Last(), r => r.Text[0] == "行" + rows_);
        }

        /// <summary>付表5-3 の売上割合: 判定処理はゼロを空にする前の値で、ゼロの行を印刷しない</summary>
        [Fact]
        public void SalesRatiosOfZeroAreLeftOut()
        {
            // The check runs on the values before zeros are blanked. The ratio of 25 prints, and
            // the zero rows are not drawn at all.
            DataManager dm = Data("H05100_T_1_5_7=0", "H05100_T_1_5_8=25", "H05100_T_1_5_9=0", "H05100_T_1_5_10=0", "H05100_T_1_5_11=0", "H05100_T_1_5_12=75");
            List<OutRecClass> records = Pages(Document("H05300", dm)).SelectMany(p => p).ToList();
            Assert.Equal("25", Text(records, "H05100_T_1_5_8"));
            Assert.Null(Text(records, "H05100_T_1_5_7"));
        }

        /// <summary>判定処理: ゼロの印刷、マイナンバーの印字設定、印刷条件(null は印刷しない)</summary>
        [Theory]
        [InlineData("S31000", "S31000_T_1_1_17=5", "S31000_T_1_1_19", "0")]
        [InlineData("S31000", "S31000_T_1_1_17=0", "S31000_T_1_1_19", "")]
        [InlineData("K01000", "K01000_T_1_1_29=0", "K01000_T_1_1_29", "0")]
        [InlineData("T01000", "K01000_T_1_1_44=0", "K01000_T_1_1_47", "123456789012")]
        [InlineData("T01000", "K01000_T_1_1_44=1", "K01000_T_1_1_47", "************")]
        [InlineData("T01000", "K01000_T_1_1_44=2", "K01000_T_1_1_47", null)]
        [InlineData("S31000", "S31000_T_7_1_7=2", "K01000_T_1_1_47", null)]
        [InlineData("S31000", "S31000_T_7_1_10=0", "S31000_T_6_1_2", "有")]
        [InlineData("S31000", "S31000_T_7_1_10=1", "S31000_T_6_1_2", null)]
        [InlineData("S31000", "S31000_T_7_1_9=1", "S31000_T_7_1_8", null)]
        [InlineData("K01000", "K01000_T_1_1_14=1", "K01000_T_1_1_14", "中間")]
        [InlineData("K01000", "K01000_T_1_1_14=2", "K01000_T_1_1_14", "修正確定")]
        [InlineData("K01000", "K01000_T_1_1_28=1", "K01000_T_1_1_28", "個人")]
        public void FieldRules(string form_, string setting_, string field_, string expected_)
        {
            // setting_ is applied last, so it overrides any base value for the same field. For
            // example, K01000_T_1_1_44 set to 0 prints the number from myHash, 1 prints asterisks
            // and 2 prints nothing, which gives null.
            DataManager dm = Data("S31000_T_7_1_11=1", "K01000_T_1_1_28=1", "X_Cloud=1", "K01000_T_1_1_47=ID1", "#ID1=123456789012",
                "S31000_T_6_1_2=有", "S31000_T_7_1_8=延長申請", "S31000_T_1_1_19=0", setting_);
            Assert.Equal(expected_, Text(Pages(Document(form_, dm))[0], field_));
        }
    }
}
