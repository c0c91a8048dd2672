using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using Hand.Fendevio.FendevioCipher;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>条件ありのレコードの判定(Text・IsPrint・Font・Range などを書き換える)</summary>
    public delegate void judgeJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_);

    /// <summary>ゼロ印刷のレコードで値がゼロの時、ゼロを印刷するか</summary>
    public delegate bool JyokenZero(FieldNameClass fieldname_, DataManager dm_, int recno_);

    /// <summary>マイナンバー項目の印刷する番号(id_ は項目の値＝マイナンバーID)</summary>
    public delegate string InvokeGetMynumber(ref OutRecClass outrec_, string id_, CipherDataManager cipherD_);

    /// <summary>
    /// 帳票の1枚。帳票データ(印刷データDLL)のレイアウトの代わりに、帳票の項目(DataManager のスキーマの、
    /// 帳票の1行の表の列)を項目名と値の組で項目順にA4縦へ並べる。DataRows があれば明細の組ごとに
    /// LOOP(1ページ Repeat 行)で並べる。製品の派生クラスは判定処理(onJudgeJyoken・onJyokenZero・
    /// onGetMynumber と仮想メソッド)をつなぎ、描画のたびにレコードの写しを書き換える。
    /// </summary>
    public class DrawClass
    {
        // レイアウトの寸法[mm]
        private const float Left = 10, Top = 19, Bottom = 285, Width = 190, LineH = 3.8f, LabelW = 21;
        private const int Cols = 4, LoopCols = 8;
        /// <summary>
        /// Items per page: (285 − 19) / 3.8 gives 70 lines, and 70 lines times 4 columns gives 280
        /// items.
        /// </summary>
        private const int PerPage = (int)((Bottom - Top) / LineH) * Cols;

        private readonly PrintData data;
        private readonly List<string> fields = new List<string>();
        private List<List<OutRecClass>> pages;

        public event judgeJyoken onJudgeJyoken;
        public event JyokenZero onJyokenZero;
        public event InvokeGetMynumber onGetMynumber;

        /// <summary>
        /// Field order is the non-detail My Number fields first, then the table columns. A column
        /// is taken only if it has no A_ prefix, is not VIEWIDX, is not already listed, and, when
        /// data.Fields is non-empty, starts with one of its prefixes.
        /// </summary>
        public DrawClass(string id_, string printdll_, DataManager dm_)
        {
            data = PrintData.Find(printdll_, id_);
            ID = id_;
            DataManager = dm_;
            DocumentName = data.Name;
            Target = new TargetClass(data.Target);
            List<string> all = new List<string>();
            foreach (string name in data.MyNumber)
            {
                if (new FieldNameClass(name)._データ種類 != DataKind.明細) all.Add(name);
            }
            DataTable table = dm_.T.Tables[data.Table];
            if (table != null)
            {
                foreach (DataColumn column in table.Columns)
                {
                    if (!column.ColumnName.StartsWith("A_") && column.ColumnName != "VIEWIDX" && !all.Contains(column.ColumnName)
                        && (data.Fields.Length == 0 || data.Fields.Any(f => column.ColumnName.StartsWith(f)))) all.Add(column.ColumnName);
                }
            }
            // 続きの用紙(ID_1 …)があれば、項目を用紙の数で順に分ける
            int per = (all.Count + data.Sheets - 1) / data.Sheets;
            // Ceiling split with Sheet as a zero-based index. For example, 10 fields over 3 sheets
            // gives 4 per sheet, and sheet 2 takes the last 2. A sheet past the end gets no
            // fields.
            int from = Math.Min(all.Count, data.Sheet * per);
            fields = all.GetRange(from, Math.Min(per, all.Count - from));
            // There is at least one page even with no fields, and 281 fields give 2 pages.
            MaxPageNo = Math.Max(1, (fields.Count + PerPage - 1) / PerPage);
        }

        /// <summary>
        /// This form leaves DataManager null and the field list empty, so only detail sets from
        /// DataRows print values.
        /// </summary>
        public DrawClass(string id_, string printdll_, DataSet ds_)
        {
            data = PrintData.Find(printdll_, id_);
            ID = id_;
            DocumentName = data.Name;
            Target = new TargetClass(data.Target);
            MaxPageNo = 1;
        }

        #region プロパティ

        public string ID { get; private set; }
        public DataManager DataManager { get; private set; }
        /// <summary>帳票名</summary>
        public string DocumentName { get; set; }
        /// <summary>帳票の印刷できる対象</summary>
        public TargetClass Target { get; private set; }
        /// <summary>印刷する対象(PrintTarget のビット)</summary>
        public int TargetFlags { get; set; } = PrintTarget.提出用;
        /// <summary>
        /// RowsPerPage divides the detail rows by this value. The layout is built once on the first
        /// Draw, so set this and DataRows before drawing.
        /// </summary>
        public int MaxPageNo { get; set; }
        /// <summary>描画中のページ</summary>
        public int CurPageNo { get; private set; }
        /// <summary>明細の組ごとの行(LOOP の レコード番号 = 要素１ - 1)</summary>
        public DataRow[][] DataRows { get; set; }
        /// <summary>印字位置のずれ[mm]</summary>
        public PointF Margin { get; set; }
        /// <summary>税務署印字項目を印刷しない</summary>
        public bool IsZeimu { get; set; }

        #endregion

        #region 派生クラスの判定

        /// <summary>ヘッダーのレコードを印刷するか</summary>
        protected virtual bool DrawHeader(ref OutRecClass outrec_) { return true; }

        /// <summary>フッターのレコードを印刷するか</summary>
        protected virtual bool DrawFooter(ref OutRecClass outrec_) { return true; }

        /// <summary>マイナンバーの印刷(マスク・非印字)の設定。str_ は onGetMynumber の返した番号</summary>
        protected virtual void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_) { }

        #endregion

        #region レイアウト

        /// <summary>項目名と値を並べたレイアウト(ページごとのレコード)を作る</summary>
        private void Layout()
        {
            pages = new List<List<OutRecClass>>();
            List<DataColumn[]> loops = new List<DataColumn[]>();
            int lines = (fields.Count + Cols - 1) / Cols;
            if (DataRows != null)
            {
                foreach (DataRow[] rows in DataRows)
                {
                    DataColumn[] columns = new DataColumn[0];
                    if (rows.Length > 0)
                    {
                        List<DataColumn> list = new List<DataColumn>();
                        foreach (DataColumn c in rows[0].Table.Columns)
                        {
                            if (c.ColumnName != "VIEWIDX" && !c.ColumnName.StartsWith("A_")) list.Add(c);
                        }
                        columns = list.ToArray();
                    }
                    loops.Add(columns);
                    // A set with 10 columns takes 2 lines per row. With 30 used rows on one page
                    // it adds 2 × (1 + 30) = 62 lines, where the extra row holds the labels.
                    lines += (columns.Length + LoopCols - 1) / LoopCols * (1 + RowsPerPage(rows));
                }
            }
            // 明細がなければ項目をページに分け、明細があれば1ページに収める
            float scale = loops.Count == 0 ? 1 : Math.Min(1, (Bottom - Top) / (lines * LineH));
            float h = LineH * scale;
            // Runs at least once, so an empty form still gets its header and footer.
            for (int p = 0; p * PerPage < Math.Max(1, fields.Count); p++)
            {
                List<OutRecClass> page = Header();
                int count = loops.Count == 0 ? Math.Min(PerPage, fields.Count - p * PerPage) : fields.Count;
                // Items fill column by column. For example, 10 items in 4 columns give 3 rows, and
                // item 7 lands in column 2, row 1. With no items the loop below never divides by
                // rowsOfItems.
                int rowsOfItems = (count + Cols - 1) / Cols;
                for (int i = 0; i < count; i++)
                {
                    string name = fields[p * PerPage + i];
                    float x = Left + i / rowsOfItems * (Width / Cols), y = Top + i % rowsOfItems * h;
                    Item(page, name, new RectangleF(x, y, Width / Cols, h), scale);
                }
                float top = Top + rowsOfItems * h;
                for (int n = 0; n < loops.Count; n++)
                {
                    DataColumn[] columns = loops[n];
                    int passLines = (columns.Length + LoopCols - 1) / LoopCols;
                    float w = Width / LoopCols;
                    int repeat = RowsPerPage(DataRows[n]);
                    page.Add(new OutRecClass { Code = DrawCode.直線, Range = new RectangleF(Left, top, 0, 0), Size = new SizeF(Width, 0), Target = new TargetClass(data.Target) });
                    for (int i = 0; i < columns.Length; i++)
                    {
                        page.Add(Label(columns[i].ColumnName, new RectangleF(Left + i % LoopCols * w, top + i / LoopCols * h, w, h), scale));
                    }
                    top += passLines * h;
                    // Size is the height of one row. Draw shifts each repetition by k times Size.
                    page.Add(new OutRecClass { Code = DrawCode.LOOP開始, Repeat = repeat, Size = new SizeF(0, passLines * h), FieldName = new FieldNameClass(data.Table + "_" + (n + 1)) });
                    for (int i = 0; i < columns.Length; i++)
                    {
                        RectangleF range = new RectangleF(Left + i % LoopCols * w, top + i / LoopCols * h, w, h);
                        // Bind reads 要素１ minus one as the DataRows index. Detail values get
                        // neither a condition nor zero suppression.
                        page.Add(Value(new FieldNameClass(data.Table + "_D_" + (n + 1) + "_" + columns[i].ColumnName), IsNumeric(columns[i].DataType), range, scale, false));
                    }
                    page.Add(new OutRecClass { Code = DrawCode.LOOP終了 });
                    // Reserves room for every repeated row, so the next set starts below them.
                    top += repeat * passLines * h;
                }
                page.Add(new OutRecClass { Code = DrawCode.フッター, Text = new[] { ID }, Range = new RectangleF(Left, Bottom + 3, Width, 5), Font = Font(2.5f), Target = new TargetClass(data.Target), Position = Align(StringAlignment.Near) });
                pages.Add(page);
            }
        }

        /// <summary>明細の1ページの行数(値のある最後の行までを MaxPageNo ページに分ける)</summary>
        private int RowsPerPage(DataRow[] rows_)
        {
            // Trailing rows with no value in any printable column are not counted. Empty rows in
            // the middle still are.
            int used = rows_.Length;
            while (used > 0 && !rows_[used - 1].Table.Columns.Cast<DataColumn>().Any(
                c => c.ColumnName != "VIEWIDX" && !c.ColumnName.StartsWith("A_") && PrintUtility.HasValue(rows_[used - 1][c])))
            {
                used--;
            }
            int pages = Math.Max(1, MaxPageNo);
            // 25 used rows on 2 pages give 13 per page. The result is never below 1, so an
            // all-empty set still has one row.
            return Math.Max(1, (used + pages - 1) / pages);
        }

        /// <summary>帳票名と印刷対象の見出し、区切り線</summary>
        private List<OutRecClass> Header()
        {
            List<OutRecClass> page = new List<OutRecClass>();
            page.Add(new OutRecClass { Code = DrawCode.ヘッダー, Text = new[] { DocumentName }, Range = new RectangleF(Left, 8, 150, 8), Font = Font(4.5f, FontStyle.Bold), Target = new TargetClass(data.Target), Position = Align(StringAlignment.Near) });
            string[] names = { "提出用", "入力用", "控用" };
            for (int i = 0; i < names.Length; i++)
            {
                // Bit i of data.Target maps to names[i]. Each label targets only its own bit, so
                // it appears only on that copy.
                if ((data.Target & (1 << i)) != 0)
                {
                    page.Add(new OutRecClass { Code = DrawCode.ヘッダー, Text = new[] { "（" + names[i] + "）" }, Range = new RectangleF(Left + 150, 8, 40, 8), Font = Font(3.5f), Target = new TargetClass(1 << i), Position = Align(StringAlignment.Far) });
                }
            }
            page.Add(new OutRecClass { Code = DrawCode.直線, Range = new RectangleF(Left, 17, 0, 0), Size = new SizeF(Width, 0), Pen = new PenClass(DashStyle.Solid, 0.3f), Target = new TargetClass(data.Target) });
            return page;
        }

        /// <summary>項目名と値の組</summary>
        private void Item(List<OutRecClass> page_, string name_, RectangleF range_, float scale_)
        {
            DataColumn column = DataManager.FindColumn(name_);
            page_.Add(Label(name_, new RectangleF(range_.X, range_.Y, LabelW, range_.Height), scale_));
            // The value takes the width left after the label, less a 1 mm gap.
            page_.Add(Value(new FieldNameClass(name_), column != null && IsNumeric(column.DataType), new RectangleF(range_.X + LabelW, range_.Y, range_.Width - LabelW - 1, range_.Height), scale_, true));
        }

        private OutRecClass Label(string text_, RectangleF range_, float scale_)
        {
            return new OutRecClass { Text = new[] { text_ }, Range = range_, Font = Font(1.8f * scale_), Color = Color.DimGray, Target = new TargetClass(data.Target), Position = Align(StringAlignment.Near) };
        }

        private OutRecClass Value(FieldNameClass field_, bool numeric_, RectangleF range_, float scale_, bool fixed_)
        {
            // The OCR bit is added so that values, unlike labels, also print on OCR output.
            // Numbers are right-aligned in the OCR font.
            OutRecClass rec = new OutRecClass { FieldName = field_, Range = range_, Font = Font(2.4f * scale_), Target = new TargetClass(data.Target | PrintTarget.OCR), IsOCRFont = numeric_, Position = Align(numeric_ ? StringAlignment.Far : StringAlignment.Near) };
            rec.Jyoken.条件あり = fixed_;
            rec.Jyoken.ゼロ印刷 = numeric_ && fixed_;
            // Matched on the field name text, so a detail field counts only if data.MyNumber lists
            // that exact name.
            rec.IsMyNumber = Array.IndexOf(data.MyNumber, field_.ToString()) >= 0;
            return rec;
        }

        private static Font Font(float size_, FontStyle style_ = FontStyle.Regular)
        {
            // Sizes are in millimetres with a 1 mm floor, because scaled labels (1.8 × scale) can
            // drop below it.
            return new Font("MS UI Gothic", Math.Max(1, size_), style_, GraphicsUnit.Millimeter);
        }

        private static StringFormat Align(StringAlignment alignment_)
        {
            return new StringFormat(StringFormatFlags.NoWrap) { Alignment = alignment_, LineAlignment = StringAlignment.Center };
        }

        private static bool IsNumeric(Type type_)
        {
            // Every type other than string, bool and DateTime counts as numeric.
            return type_ != typeof(string) && type_ != typeof(bool) && type_ != typeof(DateTime);
        }

        #endregion

        #region 描画

        /// <summary>
        /// ページ pageNo_ の target_ の用紙を描き、描いたレコードを返す。ocrMinus_ は OCR 印刷のマイナス記号(OCR 以外は null)
        /// </summary>
        internal List<OutRecClass> Draw(Graphics g_, int pageNo_, int target_, string ocrMinus_)
        {
            // The layout is built once and cached. Later changes to DataRows or MaxPageNo do not
            // reach it.
            if (pages == null) Layout();
            CurPageNo = pageNo_;
            // pageNo_ must be at least 1. Numbers past the last page reuse the last page's layout.
            List<OutRecClass> layout = pages[Math.Min(pageNo_, pages.Count) - 1];
            List<OutRecClass> drawn = new List<OutRecClass>();
            for (int i = 0; i < layout.Count; i++)
            {
                OutRecClass rec = layout[i];
                if (rec.Code == DrawCode.LOOP開始)
                {
                    // Every LOOP開始 needs a later LOOP終了, which Layout always adds.
                    int end = layout.FindIndex(i, r => r.Code == DrawCode.LOOP終了);
                    for (int k = 0; k < rec.Repeat; k++)
                    {
                        for (int j = i + 1; j < end; j++)
                        {
                            // Record numbers continue across pages. With Repeat 13, page 2 draws
                            // records 13 to 25.
                            DrawRecord(g_, layout[j], new SizeF(rec.Size.Width * k, rec.Size.Height * k), (pageNo_ - 1) * rec.Repeat + k, target_, ocrMinus_, drawn);
                        }
                    }
                    i = end;
                }
                else if (rec.Code != DrawCode.コメント)
                {
                    DrawRecord(g_, rec, SizeF.Empty, 0, target_, ocrMinus_, drawn);
                }
            }
            return drawn;
        }

        private void DrawRecord(Graphics g_, OutRecClass layout_, SizeF move_, int recno_, int target_, string ocrMinus_, List<OutRecClass> drawn_)
        {
            // The layout is reused for every page and target, so binding and the handlers change a
            // copy.
            OutRecClass rec = layout_.Clone();
            if ((rec.Target.Target & target_) == 0 || (IsZeimu && rec.Jyoken.税務署印字項目)
                || (rec.Jyoken.最初頁のみ && CurPageNo != 1) || (rec.Jyoken.最終頁のみ && CurPageNo != MaxPageNo))
            {
                return;
            }
            rec.Range = new RectangleF(rec.Range.X + move_.Width, rec.Range.Y + move_.Height, rec.Range.Width, rec.Range.Height);
            bool zero = Bind(ref rec, recno_);
            // The handler sees the raw zero. Clearing it afterwards keeps a suppressed zero blank
            // whatever the handler sets.
            if (rec.Jyoken.条件あり && onJudgeJyoken != null) onJudgeJyoken(ref rec, DataManager, recno_);
            if (zero) rec.Text[0] = "";
            if ((rec.Code == DrawCode.ヘッダー && !DrawHeader(ref rec)) || (rec.Code == DrawCode.フッター && !DrawFooter(ref rec)) || !rec.IsPrint)
            {
                return;
            }
            // Only OCR-font records get the OCR minus sign.
            if (ocrMinus_ != null && rec.IsOCRFont) rec.Text = Array.ConvertAll(rec.Text, t => t.Replace("-", ocrMinus_));
            Render(g_, rec);
            drawn_.Add(rec);
        }

        /// <summary>項目の値を Text[0] に入れる(マイナンバーの取得を含む)。印刷しないゼロ(判定処理の後で空にする)なら true</summary>
        private bool Bind(ref OutRecClass rec_, int recno_)
        {
            FieldNameClass field = rec_.FieldName;
            object value;
            Type type;
            if (field._データ種類 == DataKind.明細)
            {
                int set = int.Parse(field.要素１) - 1;
                // Rows past the end of a set give blank text, so trailing repetitions print empty.
                DataRow row = DataRows != null && set < DataRows.Length && recno_ < DataRows[set].Length ? DataRows[set][recno_] : null;
                value = row != null && row.Table.Columns.Contains(field.Column) ? row[field.Column] : null;
                // Missing values are typed as text so they never count as zero.
                type = value == null ? typeof(string) : row.Table.Columns[field.Column].DataType;
            }
            else if (field._データ種類 != DataKind.その他 && DataManager != null)
            {
                DataColumn column = DataManager.FindColumn(field.ToString());
                value = DataManager[field.ToString()].S;
                type = column == null ? typeof(string) : column.DataType;
            }
            else
            {
                return false;
            }
            // Invariant culture keeps the formatting and the parse below in step. Null and DBNull
            // become empty.
            string text = value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
            decimal number;
            // A numeric value equal to zero, such as "0.00", is suppressed. It prints only when
            // ゼロ印刷 is set and onJyokenZero is either absent or returns true.
            bool zero = IsNumeric(type) && decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number) && number == 0
                && !(rec_.Jyoken.ゼロ印刷 && (onJyokenZero == null || onJyokenZero(field, DataManager, recno_)));
            rec_.Text[0] = text;
            if (rec_.IsMyNumber && onGetMynumber != null)
            {
                // The handler gets the stored value, not the number. The zero test above was made
                // on that stored value.
                string myNumber = onGetMynumber(ref rec_, text, DataManager == null ? null : DataManager.CipherD);
                rec_.Text[0] = myNumber;
                onMyNumberPrintIsPrintSetting(ref rec_, myNumber, recno_);
            }
            return zero;
        }

        private static void Render(Graphics g_, OutRecClass rec_)
        {
            if (rec_.Code == DrawCode.直線)
            {
                using (Pen pen = new Pen(rec_.Color, rec_.Pen.太さ) { DashStyle = rec_.Pen.線種 })
                {
                    g_.DrawLine(pen, rec_.Range.X, rec_.Range.Y, rec_.Range.X + rec_.Size.Width, rec_.Range.Y + rec_.Size.Height);
                }
                return;
            }
            // Saved and restored so that the translation and stretch do not carry into the next
            // record.
            GraphicsState state = g_.Save();
            using (Brush brush = new SolidBrush(rec_.Color))
            using (Font font = new Font(rec_.Font.FontFamily, rec_.Font.SizeInPoints * 25.4f / 72, rec_.Font.Style, GraphicsUnit.World))
            {
                g_.TranslateTransform(rec_.Range.X, rec_.Range.Y);
                g_.ScaleTransform(rec_.Stretch, 1);
                // The width is divided by Stretch so that, after scaling, the box still spans
                // Range.Width.
                g_.DrawString(string.Join("\n", rec_.Text), font, brush, new RectangleF(0, 0, rec_.Range.Width / rec_.Stretch, rec_.Range.Height), rec_.Position);
            }
            g_.Restore(state);
        }

        #endregion
    }
}
