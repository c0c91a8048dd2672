// Stands in for Infragistics.Win (Infragistics WinForms: shared appearance object and enums).
// Only the members the program's code uses.
using System;
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>既定値を持つ真偽値</summary>
    public enum DefaultableBoolean { Default, True, False }

    /// <summary>グラデーションの種類（描画はしない）</summary>
    public enum GradientStyle { Default, Vertical, BackwardDiagonal, GlassTop20, GlassTop50Bright }

    /// <summary>水平方向の配置</summary>
    public enum HAlign { Default, Left, Center, Right }

    /// <summary>垂直方向の配置</summary>
    public enum VAlign { Default, Top, Middle, Bottom }

    /// <summary>ツールチップの画像</summary>
    public enum ToolTipImage { Default }

    /// <summary>枠線の種類</summary>
    public enum UIElementBorderStyle { Default, Solid }

    /// <summary>ボタンの描画スタイル</summary>
    public enum UIElementButtonStyle { Default, VisualStudio2005Button }

    /// <summary>入力補完の種類</summary>
    public enum AutoCompleteMode { Default, None }

    /// <summary>
    /// 外観（色・文字の太さ・配置）。変更は Changed で使う側に知らせる。
    /// </summary>
    public class Appearance
    {
        private Color backColor, foreColor;
        private HAlign textHAlign;
        private VAlign textVAlign;

        public Appearance()
        {
            FontData = new FontData(this);
        }

        internal event EventHandler Changed;

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public FontData FontData { get; }
        public HAlign TextHAlign { get { return textHAlign; } set { textHAlign = value; OnChanged(); } }
        /// <summary>
        /// TextVAlign is internal in this stub, while Infragistics makes it public; code outside
        /// the assembly can set it only through TextVAlignAsString.
        /// </summary>
        internal VAlign TextVAlign { get { return textVAlign; } set { textVAlign = value; OnChanged(); } }
        public string TextHAlignAsString { get { return TextHAlign.ToString(); } set { TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value); } }
        public string TextVAlignAsString { get { return TextVAlign.ToString(); } set { TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value); } }
    }

    /// <summary>外観の文字設定</summary>
    public class FontData
    {
        private readonly Appearance owner;
        private DefaultableBoolean bold;
        private float sizeInPoints;

        internal FontData(Appearance owner_)
        {
            owner = owner_;
        }

        /// <summary>
        /// Bold is internal here, unlike the public FontData.Bold of Infragistics; outside code
        /// goes through BoldAsString.
        /// </summary>
        internal DefaultableBoolean Bold { get { return bold; } set { bold = value; owner.OnChanged(); } }
        public string BoldAsString { get { return Bold.ToString(); } set { Bold = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value); } }
        public float SizeInPoints { get { return sizeInPoints; } set { sizeInPoints = value; owner.OnChanged(); } }

        /// <summary>元のフォントに太さと大きさを反映したフォント</summary>
        internal Font Apply(Font font)
        {
            if (font == null || (bold == DefaultableBoolean.Default && sizeInPoints <= 0))
                return font;
            FontStyle style = bold == DefaultableBoolean.True ? font.Style | FontStyle.Bold
                : bold == DefaultableBoolean.False ? font.Style & ~FontStyle.Bold : font.Style;
            return new Font(font.FontFamily, sizeInPoints > 0 ? sizeInPoints : font.SizeInPoints, style);
        }
    }
}
