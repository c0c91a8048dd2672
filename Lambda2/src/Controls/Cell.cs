using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    /// 入力セル(Row の升目に置く1項目)。位置と大きさは升目(桁, 行)単位。
    /// 画面の .resx には "項目名[;型]" の文字列で書き(CellConverter)、Row が項目順に1行ずつ並べる。
    /// 型: N桁数[c カンマなし][s 数字文字列][h 半角数字] / S桁数(バイト)[m行数] / K チェックボックス名 / R ラジオグループ名。
    /// 型がなければ DataManager の列の型(文字列は S60、ほかは N13)。
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(CellConverter))]
    public class Cell
    {
        public Cell()
        {
            this.FieldName = string.Empty;
            this.Size = new Size(10, 1);
            this.MaxInt = 13;
            this.MaxLine = 1;
            this.Alignment = ContentAlignment.MiddleRight;
        }

        /// <summary>項目名(DataManager のキー、明細は "帳票ID_D_n_C列")</summary>
        public string FieldName { get; set; }

        public Point Location { get; set; }

        public Size Size { get; set; }

        /// <summary>1行の入力桁数(文字はバイト数)</summary>
        public short MaxInt { get; set; }

        public short MaxLine { get; set; }

        public bool MultiLine { get; set; }

        public ValueType ValueType { get; set; }

        public bool CommaOff { get; set; }

        /// <summary>数字だけの文字列(先頭の 0 を残す)</summary>
        public bool StringNum { get; set; }

        /// <summary>全角数字を半角にする</summary>
        public bool HalfNum { get; set; }

        public ContentAlignment Alignment { get; set; }

        public ImeMode ImeMode { get; set; }

        /// <summary>この項目を表示・入力するチェックボックス・ラジオグループの名前(なければ空)</summary>
        public string ControlName { get; set; }

        /// <summary>チェックボックスの項目か</summary>
        public bool IsCheck { get; set; }

        /// <summary>Row が位置を決める</summary>
        internal bool IsAutoLayout { get; set; }

        /// <summary>型をデータの列の型で決める</summary>
        internal bool IsAutoType { get; set; }

        /// <summary>"項目名[;型]" からセルを作る</summary>
        public static Cell Parse(string text_)
        {
            string[] parts = text_.Split(';');
            Cell cell = new Cell { FieldName = parts[0], IsAutoLayout = true, IsAutoType = parts.Length < 2 };
            if (parts.Length > 1) cell.SetSpec(parts[1]);
            return cell;
        }

        /// <summary>型の文字で値の種類と入力の規則を決める</summary>
        internal void SetSpec(string spec_)
        {
            char kind = spec_.Length > 0 ? spec_[0] : 'N';
            string rest = spec_.Length > 0 ? spec_.Substring(1) : "";
            if (kind == 'K' || kind == 'R')
            {
                this.ControlName = rest;
                this.IsCheck = kind == 'K';
                this.ValueType = ValueType.String;
                this.MaxInt = 1;
                this.Size = new Size(16, 1);
                return;
            }
            int digits = 0;
            while (digits < rest.Length && char.IsDigit(rest[digits])) digits++;
            if (digits > 0) this.MaxInt = short.Parse(rest.Substring(0, digits));
            string flags = rest.Substring(digits);
            this.ValueType = kind == 'S' ? ValueType.String : ValueType.Number;
            this.Alignment = kind == 'S' ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleRight;
            int m = flags.IndexOf('m');
            if (kind == 'S' && m >= 0)
            {
                this.MultiLine = true;
                this.MaxLine = short.Parse(flags.Substring(m + 1));
            }
            this.CommaOff = kind == 'N' && flags.Contains("c");
            this.StringNum = kind == 'N' && flags.Contains("s");
            this.HalfNum = kind == 'N' && flags.Contains("h");
            this.Size = new Size(kind == 'S' ? Math.Min(40, (int)this.MaxInt) : 16, Math.Max((short)1, this.MaxLine));
        }
    }

    /// <summary>
    /// 固定セル(見出し)。.resx には見出しの文字を書き(FixedCellConverter)、Row が同じ番号のセルの左に置く
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(FixedCellConverter))]
    public class FixedCell
    {
        public FixedCell()
        {
            this.Text = string.Empty;
            this.Size = new Size(10, 1);
            this.Alignment = ContentAlignment.MiddleLeft;
        }

        public string Text { get; set; }

        public Point Location { get; set; }

        public Size Size { get; set; }

        public ContentAlignment Alignment { get; set; }

        /// <summary>Row が位置を決める</summary>
        internal bool IsAutoLayout { get; set; }

        /// <summary>見出しの文字から、Row が位置を決める固定セルを作る</summary>
        public static FixedCell Parse(string text_)
        {
            return new FixedCell { Text = text_, IsAutoLayout = true };
        }
    }

    /// <summary>"項目名[;型]" から Cell を作る(位置は Row が並べる)</summary>
    public class CellConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            return text == null ? base.ConvertFrom(context, culture, value) : Cell.Parse(text);
        }
    }

    /// <summary>見出しの文字から FixedCell を作る(位置は Row が並べる)</summary>
    public class FixedCellConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            return text == null ? base.ConvertFrom(context, culture, value) : FixedCell.Parse(text);
        }
    }
}
