/*
 * Holds one print layout record (OutRecClass) and the small value classes it is built from. It
 * also parses and rebuilds field names, and wraps print targets and print conditions as bit flags.
 * Most property setters also raise a matching Keyin flag, so code reading a record can tell values
 * entered in layout editing apart from values passed to constructors. OutRecClass.Clone rebuilds
 * these holders from their raw values, so the copy shares no mutable holder with the layout and
 * its Keyin flags all start false. The Print class at the end only forwards two constants under
 * shorter names.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Hand.Fendevio.Lambda.Print
{
    // 印刷フレームワークの描画レコード(OutRecClass)と、その値を持つクラス。
    // 座標・大きさはミリメートル。Keyin～ はレイアウト編集(Property)で値が入力されたかの印。

    /// <summary>描画種類</summary>
    public enum DrawCode { 文字列, 直線, LOOP開始, LOOP終了, コメント, ヘッダー, フッター }

    /// <summary>項目の種類(項目名の識別子 T / D / X)</summary>
    public enum DataKind { その他, 項目, 明細, 付随情報 }

    /// <summary>印刷の種類。PAPER_～ はプリンタ設定の用紙の別</summary>
    public enum PrintMode { PreView, Dialog, OCRPrint, PAPER_SHINKOKU, PAPER_SEIGAN }

    /// <summary>印刷対象(TargetFlags のビット)</summary>
    public static class PrintTarget
    {
        /// <summary>
        /// Each value is a single bit, so TargetClass.Target can combine them with |. For example,
        /// 提出用 | 控用 is 5.
        /// </summary>
        public const int 提出用 = 1;
        public const int 入力用 = 2;
        public const int 控用 = 4;
        public const int OCR = 8;
        public const int OCR入力 = 16;
    }

    /// <summary>
    /// 項目名。"K01000_T_1_1_14"(タグ名_T_要素１_要素２_要素３)、明細 "H06000_D_1_C37"(要素１ が明細の組、
    /// 要素２ が列)、付随情報 "X_SEIRIBANGO"、そのほか "DATLST_Folder"(タグ名_要素１)。
    /// </summary>
    public class FieldNameClass
    {
        /// <summary>
        /// All parts start empty, so ToString never meets null even for a null name.
        /// </summary>
        private string tag = "", x = "", y = "", z = "";
        private DataKind kind;

        /// <summary>
        /// Splits on '_' into at most five parts, so anything after the fourth underscore stays in
        /// the last part. A null name is treated as empty and leaves the default kind with an empty
        /// tag.
        /// </summary>
        public FieldNameClass(string name_)
        {
            string[] p = (name_ ?? "").Split(new[] { '_' }, 5);
            // A name whose first part is exactly "X" and that has an underscore is 付随情報, and
            // everything after "X_" becomes 要素１. For example, "X_SEIRIBANGO" gives 要素１
            // "SEIRIBANGO".
            if (p[0] == "X" && p.Length > 1)
            {
                kind = DataKind.付随情報; tag = "X"; x = name_.Substring(2);
                return;
            }
            tag = p[0];
            // T or D in the second part also needs a third part. Otherwise a name like "A_T" falls
            // to the plain branch with 要素１ "T".
            if (p.Length > 2 && (p[1] == "T" || p[1] == "D"))
            {
                kind = p[1] == "T" ? DataKind.項目 : DataKind.明細;
                x = p[2];
                // For 明細 the column is cut from the original string after the tag, "_D_", 要素１ and
                // "_" (tag.Length + 4 + 要素１.Length), so underscores inside the column survive.
                // "H06000_D_1_C37" gives 要素１ "1" and 要素２ "C37". For 項目 the fourth part alone is
                // used.
                y = p.Length > 3 ? (kind == DataKind.明細 ? name_.Substring(tag.Length + 4 + x.Length) : p[3]) : "";
                // Only 項目 has a third element. "K01000_T_1_1_14" gives 1, 1 and 14.
                z = kind == DataKind.項目 && p.Length > 4 ? p[4] : "";
            }
            else if (p.Length > 1)
            {
                // Other names keep all text after the first underscore as 要素１. "DATLST_Folder"
                // gives tag DATLST and 要素１ "Folder"; a name with no underscore leaves 要素１ empty.
                x = name_.Substring(tag.Length + 1);
            }
        }

        /// <summary>
        /// These setters mark the part as entered. The constructor writes the fields directly and
        /// leaves every Keyin flag false.
        /// </summary>
        public DataKind _データ種類 { get { return kind; } set { kind = value; KeyinIdentifier = true; } }
        public string タグ名 { get { return tag; } set { tag = value; KeinGroupName = true; } }
        public string 要素１ { get { return x; } set { x = value; KeyinX = true; } }
        public string 要素２ { get { return y; } set { y = value; KeyinY = true; } }
        public string 要素３ { get { return z; } set { z = value; KeyinZ = true; } }

        /// <summary>明細の列名("C37")</summary>
        public string Column { get { return y; } }

        public bool KeyinIdentifier { get; set; }
        public bool KeinGroupName { get; set; }
        public bool KeyinX { get; set; }
        public bool KeyinY { get; set; }
        public bool KeyinZ { get; set; }

        /// <summary>
        /// Rebuilds the name from its parts according to kind, and OutRecClass.Clone relies on
        /// parsing this text back into the same parts. A 項目 always gets both trailing parts, so
        /// "K_T_1" comes back as "K_T_1__", which parses to the same empty 要素２ and 要素３.
        /// </summary>
        public override string ToString()
        {
            switch (kind)
            {
                case DataKind.付随情報: return "X_" + x;
                case DataKind.項目: return tag + "_T_" + x + "_" + y + "_" + z;
                case DataKind.明細: return tag + "_D_" + x + "_" + y;
                // その他 omits the underscore when 要素１ is empty, so a bare tag round-trips unchanged.
                default: return x == "" ? tag : tag + "_" + x;
            }
        }
    }

    /// <summary>印刷対象(PrintTarget のビットの組)</summary>
    public class TargetClass
    {
        public TargetClass(int target_) { Target = target_; }

        /// <summary>
        /// This is the raw bit set. Writing it directly raises no Keyin flag, unlike the per-target
        /// properties below.
        /// </summary>
        public int Target { get; set; }
        public bool 提出用 { get { return Has(PrintTarget.提出用); } set { Set(PrintTarget.提出用, value); Keyin提出用 = true; } }
        public bool 入力用 { get { return Has(PrintTarget.入力用); } set { Set(PrintTarget.入力用, value); Keyin入力用 = true; } }
        public bool 控用 { get { return Has(PrintTarget.控用); } set { Set(PrintTarget.控用, value); Keyin控用 = true; } }
        public bool OCR { get { return Has(PrintTarget.OCR); } set { Set(PrintTarget.OCR, value); KeyinOCR = true; } }
        public bool OCR入力 { get { return Has(PrintTarget.OCR入力); } set { Set(PrintTarget.OCR入力, value); KeyinOCR2 = true; } }
        public bool Keyin提出用 { get; set; }
        public bool Keyin入力用 { get; set; }
        public bool Keyin控用 { get; set; }
        public bool KeyinOCR { get; set; }
        public bool KeyinOCR2 { get; set; }

        private bool Has(int bit_) { return (Target & bit_) != 0; }
        /// <summary>
        /// Sets or clears one bit and keeps the others. With Target 5 (提出用 | 控用), clearing 控用 gives
        /// 5 &amp; ~4 = 1.
        /// </summary>
        private void Set(int bit_, bool on_) { Target = on_ ? Target | bit_ : Target & ~bit_; }
    }

    /// <summary>
    /// 印刷条件。ゼロ印刷: 値がゼロの時 onJyokenZero に印刷するかを聞く / 条件あり: onJudgeJyoken を呼ぶ /
    /// 税務署印字項目: IsZeimu の時は印刷しない / 最初頁のみ・最終頁のみ。個別判定要素は判定処理に渡すキー。
    /// </summary>
    public class JyokenClass
    {
        /// <summary>
        /// Never null, because both the constructor and the setter turn null into an empty string.
        /// </summary>
        private string element;

        public JyokenClass(int jyoken_, string element_) { Jyoken = jyoken_; element = element_ ?? ""; }

        /// <summary>
        /// Raw condition bits. Each property below reads or writes one bit (1, 2, 4 up to 128)
        /// without touching the others, and writing Jyoken itself raises no Keyin flag.
        /// </summary>
        public int Jyoken { get; set; }
        public string 個別判定要素 { get { return element; } set { element = value ?? ""; Keyin個別判定要素 = true; } }
        public bool ゼロ印刷 { get { return Has(1); } set { Set(1, value); Keyinゼロ印刷 = true; } }
        public bool 条件あり { get { return Has(2); } set { Set(2, value); Keyin条件あり = true; } }
        public bool 税務署印字項目 { get { return Has(4); } set { Set(4, value); Keyin税務署印字項目 = true; } }
        public bool 実体なし { get { return Has(8); } set { Set(8, value); Keyin実体なし = true; } }
        public bool 選択項目 { get { return Has(16); } set { Set(16, value); Keyin選択項目 = true; } }
        public bool 最初頁のみ { get { return Has(32); } set { Set(32, value); Keyin最初頁のみ = true; } }
        public bool 最終頁のみ { get { return Has(64); } set { Set(64, value); Keyin最終頁のみ = true; } }
        public bool 丸括弧 { get { return Has(128); } set { Set(128, value); Keyin丸括弧 = true; } }
        public bool Keyin個別判定要素 { get; set; }
        public bool Keyinゼロ印刷 { get; set; }
        public bool Keyin条件あり { get; set; }
        public bool Keyin税務署印字項目 { get; set; }
        public bool Keyin実体なし { get; set; }
        public bool Keyin選択項目 { get; set; }
        public bool Keyin最初頁のみ { get; set; }
        public bool Keyin最終頁のみ { get; set; }
        public bool Keyin丸括弧 { get; set; }

        private bool Has(int bit_) { return (Jyoken & bit_) != 0; }
        /// <summary>
        /// Same bit update as TargetClass.Set, applied to Jyoken.
        /// </summary>
        private void Set(int bit_, bool on_) { Jyoken = on_ ? Jyoken | bit_ : Jyoken & ~bit_; }
    }

    /// <summary>ペン(線種と太さ[mm])</summary>
    public class PenClass
    {
        private DashStyle style;
        private float width;

        /// <summary>
        /// Takes style and width as given; the Keyin flags stay false until a setter runs.
        /// </summary>
        public PenClass(DashStyle style_, float width_) { style = style_; width = width_; }

        public DashStyle 線種 { get { return style; } set { style = value; KeyinPenStyle = true; } }
        public float 太さ { get { return width; } set { width = value; KeyinPenWidth = true; } }
        public bool KeyinPenStyle { get; set; }
        public bool KeyinPenWidth { get; set; }
    }

    /// <summary>大きさ[mm]</summary>
    public class SizeFClass
    {
        private float w, h;

        public SizeFClass(float w_, float h_) { w = w_; h = h_; }

        public float 横 { get { return w; } set { w = value; KeyinWidth = true; } }
        public float 縦 { get { return h; } set { h = value; KeyinHeight = true; } }
        public bool KeyinWidth { get; set; }
        public bool KeyinHeight { get; set; }
    }

    /// <summary>座標[mm]</summary>
    public class PointFClass
    {
        private float x, y;

        public PointFClass(float x_, float y_) { x = x_; y = y_; }

        public float X座標 { get { return x; } set { x = value; KeyinX = true; } }
        public float Y座標 { get { return y; } set { y = value; KeyinY = true; } }
        public bool KeyinX { get; set; }
        public bool KeyinY { get; set; }
    }

    /// <summary>領域[mm]</summary>
    public class RectFClass
    {
        private float x, y, w, h;

        public RectFClass(float x_, float y_, float w_, float h_) { x = x_; y = y_; w = w_; h = h_; }

        public float X座標 { get { return x; } set { x = value; KeyinX = true; } }
        public float Y座標 { get { return y; } set { y = value; KeyinY = true; } }
        public float 横幅 { get { return w; } set { w = value; KeyinWidth = true; } }
        public float 縦幅 { get { return h; } set { h = value; KeyinHeight = true; } }
        public bool KeyinX { get; set; }
        public bool KeyinY { get; set; }
        public bool KeyinWidth { get; set; }
        public bool KeyinHeight { get; set; }
    }

    /// <summary>出力形式(固定桁数・小数以下桁数・切捨単位)</summary>
    public class FormatClass
    {
        /// <summary>
        /// Plain auto-properties, so changing them does not raise KeyinFormat; that flag is set on
        /// its own.
        /// </summary>
        public int 固定桁数 { get; set; }
        public int 小数以下桁数 { get; set; }
        public int 切捨単位 { get; set; }
        public bool KeyinFormat { get; set; }
    }

    /// <summary>領域内移動方向("縦"・"横")の選択肢</summary>
    public class PaperDstConverter : StringConverter
    {
        /// <summary>
        /// Returning true lets a property grid show 縦 and 横 as a drop-down.
        /// GetStandardValuesExclusive is not overridden, so other text can still be entered.
        /// </summary>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) { return true; }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(new[] { "縦", "横" });
        }
    }

    /// <summary>
    /// 描画レコード1件。描画のたびに Clone した写しを判定処理が書き換える(レイアウトは変わらない)。
    /// </summary>
    public class OutRecClass
    {
        public DrawCode Code { get; set; }
        /// <summary>
        /// Each record gets its own fresh holders here. Clone's MemberwiseClone first copies these
        /// references, and Clone then replaces them.
        /// </summary>
        public FieldNameClass FieldName { get; set; } = new FieldNameClass("");
        public TargetClass Target { get; set; } = new TargetClass(0);
        public JyokenClass Jyoken { get; set; } = new JyokenClass(0, "");
        public Color Color { get; set; } = Color.Black;
        public RectangleF Range { get; set; }
        public int Repeat { get; set; } = 1;
        public bool IsMoveV { get; set; }
        /// <summary>
        /// The default font has an em size of 3 in GraphicsUnit.Millimeter, the same unit as the
        /// layout coordinates.
        /// </summary>
        public Font Font { get; set; } = new Font("MS UI Gothic", 3, FontStyle.Regular, GraphicsUnit.Millimeter);
        /// <summary>フォント高さ比(横方向の伸縮)</summary>
        public float Stretch { get; set; } = 1;
        public StringFormat Position { get; set; } = new StringFormat();
        public bool[] IsJustify { get; set; } = new bool[2];
        public bool IsVert { get; set; }
        public int Rotate { get; set; }
        public FormatClass OutFormat { get; set; } = new FormatClass();
        /// <summary>
        /// Starts as one empty string, not an empty array.
        /// </summary>
        public string[] Text { get; set; } = { "" };
        public SizeF Size { get; set; }
        public PenClass Pen { get; set; } = new PenClass(DashStyle.Solid, 0.1f);
        public bool IsEdge { get; set; }
        public bool IsBrush { get; set; }
        public RectangleF Angle { get; set; }
        /// <summary>
        /// Holds three points, all zero by default.
        /// </summary>
        public PointF[] Pos { get; set; } = new PointF[3];
        public int QrVersion { get; set; }
        public Property.QrCode.ErrorCorrectionLevel QrErrorCorrectionLevel { get; set; }
        public int QrMaskPattern { get; set; }
        public Property.QrCode.Encoding QrEncoding { get; set; }
        /// <summary>印刷するか(描画のたびに true から始まる)</summary>
        public bool IsPrint { get; set; } = true;
        /// <summary>OCR 用の数字(OCR 印刷ではマイナス記号を PrinterConfig.OcrMinusSign にする)</summary>
        public bool IsOCRFont { get; set; }

        /// <summary>マイナンバー項目(onGetMynumber で値を取る)</summary>
        internal bool IsMyNumber { get; set; }

        /// <summary>判定処理が書き換えてもレイアウトに響かない写し</summary>
        public OutRecClass Clone()
        {
            // MemberwiseClone copies the value members (Color, Range, Size, Angle, flags, QR
            // settings) as they are, and also copies the Font reference, so the copy shares one
            // Font object with the original.
            OutRecClass c = (OutRecClass)MemberwiseClone();
            // Re-parses the name text, so the copy gets equal parts but Keyin flags reset to
            // false.
            c.FieldName = new FieldNameClass(FieldName.ToString());
            c.Target = new TargetClass(Target.Target);
            c.Jyoken = new JyokenClass(Jyoken.Jyoken, Jyoken.個別判定要素);
            // The StringFormat, the arrays and the value holders are duplicated, so a per-draw
            // change to alignment, text, points or pen stays out of the layout record.
            c.Position = (StringFormat)Position.Clone();
            c.IsJustify = (bool[])IsJustify.Clone();
            c.Text = (string[])Text.Clone();
            c.Pen = new PenClass(Pen.線種, Pen.太さ);
            c.Pos = (PointF[])Pos.Clone();
            // Copies only the three numbers; KeyinFormat in the copy is false.
            c.OutFormat = new FormatClass { 固定桁数 = OutFormat.固定桁数, 小数以下桁数 = OutFormat.小数以下桁数, 切捨単位 = OutFormat.切捨単位 };
            return c;
        }
    }
}

namespace Hand.Fendevio
{
    /// <summary>
    /// 製品のコードが Print.PrintMode.OCRPrint・Print.PrintTarget.OCR と書く名前(Lambda.Print の値)
    /// </summary>
    public static class Print
    {
        public static class PrintMode
        {
            /// <summary>
            /// This is a const of the Lambda enum, so code written as Print.PrintMode.OCRPrint gets
            /// the same value compiled in.
            /// </summary>
            public const Lambda.Print.PrintMode OCRPrint = Lambda.Print.PrintMode.OCRPrint;
        }

        public static class PrintTarget
        {
            /// <summary>
            /// Equals Lambda.Print.PrintTarget.OCR, which is bit 8.
            /// </summary>
            public const int OCR = Lambda.Print.PrintTarget.OCR;
        }
    }
}
