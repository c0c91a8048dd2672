/*
 * Wraps one print record (OutRecClass) in objects that a PropertyGrid can show and edit, with one
 * nested class per kind of item: text, line, rectangle, circle, arc, triangle, QR code, loop
 * start, loop end and comment. Each constructor copies the record's values into private fields,
 * and the grid then edits those fields. Most setters also raise a matching keyin flag, while
 * nested objects such as FieldNameClass, RectFClass, PenClass and SizeFClass carry their own
 * flags. GetProperty writes the values back into a record: with multi_ false it writes every
 * value, and with multi_ true it writes only the values whose flag is set, so one edited object
 * can be applied to several records without touching the rest of their values. The drawing classes
 * first pass the record through their Common part, which writes the shared settings and shifts the
 * drawing area by add_, and then write their own settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// OutrecをIPropertyTabに表示させるためのクラスを作る
    /// </summary>
    public class Property
    {
        /// <summary>
        /// ExpandableObjectConverter lets the grid show a Common value as a node that can be
        /// opened, which is how it appears under the 共通 property of every drawing class below.
        /// DefaultProperty makes FieldName the row selected first.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DefaultProperty("FieldName")]
        public class Common
        {
            private DrawCode _Code;                 // 描画種類　
            private FieldNameClass _FieldName;      // フィールド名

            private TargetClass _Target;            // 印刷対象
            private JyokenClass _Jyoken;            // 印刷条件

            private Color _Color;                   // 色の指定
            private RectFClass _Range;              // 描画領域
            /// <summary>
            /// Starts at 1 only for the parameterless constructor; the record constructor
            /// overwrites it with the record's Repeat.
            /// </summary>
            private int _Count = 1;                 // 領域内描画個数
            private string _MoveDst;                // 領域内移動方向

            /// <summary>
            /// Set by the setters of 色, 透明度, 領域内描画個数 and 領域内移動方向, and read by GetProperty to decide
            /// what to write when multi_ is true. They start false and nothing in this class clears
            /// them, so once a value is edited it stays marked for the life of the object.
            /// </summary>
            private bool _keyinColor;
            private bool _keyinAlfa;
            private bool _keyinCount;
            private bool _keyinMoveDst;

            /// <summary>
            /// Leaves _FieldName, _Target, _Jyoken and _Range null, and GetProperty reads all four,
            /// so GetProperty needs an object built by the record constructor or one whose
            /// properties were all assigned.
            /// </summary>
            public Common() { }

            /// <summary>
            /// Builds new TargetClass, JyokenClass, FieldNameClass and RectFClass objects from the
            /// record's values, so the grid edits these wrappers and not the record's own
            /// sub-objects; nothing reaches the record until GetProperty runs. The keyin flags all
            /// stay false here, because the fields are assigned directly rather than through the
            /// setters.
            /// </summary>
            public Common(OutRecClass OutRec_) : this()
            {
                _Code = OutRec_.Code;
                _Target = new TargetClass(OutRec_.Target.Target);
                _Jyoken = new JyokenClass(OutRec_.Jyoken.Jyoken , OutRec_.Jyoken.個別判定要素);
                // The field name is passed on as its string form and parsed again by
                // FieldNameClass.
                _FieldName = new FieldNameClass(OutRec_.FieldName.ToString());
                // Takes all four channels, alpha included, so 透明度 shows the record's current
                // alpha.
                _Color = Color.FromArgb(OutRec_.Color.A, OutRec_.Color.R, OutRec_.Color.G, OutRec_.Color.B);
                _Range = new RectFClass(OutRec_.Range.X, OutRec_.Range.Y, OutRec_.Range.Width,OutRec_.Range.Height);
                _Count = OutRec_.Repeat;
                // The bool IsMoveV becomes the text "縦" or "横" so PaperDstConverter can offer it
                // as a choice; GetProperty turns it back with an equality test on "縦".
                _MoveDst = OutRec_.IsMoveV ? "縦" : "横";
            }

            #region "====== PropertyGridの表示項目 ======"

            /// <summary>
            /// Browsable(false) hides the draw code from the grid; code can still read and set it
            /// through this property.
            /// </summary>
            [Category("1.全般")]
            [Description("描画種類")]
            [Browsable(false)]
            [ReadOnly(true)]
            public DrawCode 描画コード
            {
                get { return _Code; }
                set { _Code = value; }
            }

            /// <summary>
            /// Replacing the whole FieldNameClass here raises no flag in Common; GetProperty uses
            /// the Keyin flags held inside the FieldNameClass object.
            /// </summary>
            [Category("1.全般")]
            [Description("フィールド名")]
            [DefaultValue("FIELDNAME")]
            public FieldNameClass FieldName
            {
                get { return _FieldName; }
                set { _FieldName = value; }
            }

            [Category("1.全般")]
            [Description("印刷対象を選択")]
            public TargetClass 印刷対象
            {
                get { return _Target; }
                set { _Target = value; }
            }

            [Category("1.全般")]
            [Description("印刷条件の条件の設定")]
            public JyokenClass 印刷条件
            {
                get { return _Jyoken; }
                set { _Jyoken = value; }
            }

            /// <summary>
            /// Only the RGB part of a chosen colour is used; alpha is edited separately through
            /// 透明度.
            /// </summary>
            [Category("2.色")]
            [Description("色の指定")]
            public Color 色
            {
                get { return _Color; }
                set
                {
                    // Keeps the stored alpha and takes only R, G and B from the new value, so with
                    // alpha 128 and red picked the field becomes (128, 255, 0, 0).
                    _Color = Color.FromArgb(_Color.A, value.R, value.G, value.B);
                    _keyinColor = true;
                }
            }

            [Category("2.色")]
            [Description("透過モードで出力したい場合[255=不透明..0=透明]")]
            public int 透明度
            {
                // Reads the alpha channel of the same _Color field that 色 edits, so the two
                // properties share one value.
                get { return _Color.A; }
                set
                {
                    // An entry of 0 is stored as 255 and any other entry is used as given: typing
                    // 0 gives 255, typing 200 gives 200. Entries below 0 or above 255 make
                    // Color.FromArgb throw ArgumentException before the flag is raised.
                    int alfa = 255;
                    if (value != 0) alfa = value;
                    _Color = Color.FromArgb(alfa, _Color.R, _Color.G, _Color.B);
                    _keyinAlfa = true;
                }
            }

            [Category("3.描画領域")]
            [Description("描画領域の左上XY座標及び幅と高さ[0.1㎜単位]")]
            public RectFClass 描画領域
            {
                // The RectFClass carries its own KeyinX, KeyinY, KeyinWidth and KeyinHeight flags,
                // which GetProperty checks one by one.
                get { return _Range; }
                set { _Range = value; }
            }

            [Category("4.領域内描画数")]
            [Description("描画領域内で繰り返し描画する場合")]
            public int 領域内描画個数
            {
                get { return _Count; }
                set
                {
                    _Count = value;
                    _keyinCount = true;
                }
            }

            [Category("4.領域内描画数")]
            [Description("描画領域内で繰り返し描画する場合")]
            [TypeConverterAttribute(typeof(PaperDstConverter))]
            public string 領域内移動方向
            {
                get { return _MoveDst; }
                set
                {
                    _MoveDst = value;
                    _keyinMoveDst = true;
                }
            }
            #endregion

            /// <summary>
            /// Writes the shared settings into outrec_ and returns it. add_ is an offset added to
            /// the area's X and Y. When multi_ is false every value is written; when it is true
            /// each value is written only if its flag is set, and the record keeps its own value
            /// otherwise. Every drawing class calls this first from its own GetProperty.
            /// </summary>
            [Browsable(false)]
            public OutRecClass GetProperty(OutRecClass outrec_, PointF add_, bool multi_)
            {
                // Each test below follows one pattern: the value is copied when the user edited it
                // or when this is not a multi-record write. For example, with multi_ true and only
                // the tag name edited, only タグ名 changes and the other field-name parts keep the
                // record's values.
                if (_FieldName.KeyinIdentifier || !multi_)
                {
                    outrec_.FieldName._データ種類 = FieldName._データ種類;
                }
                if (_FieldName.KeinGroupName || !multi_)
                {
                    outrec_.FieldName.タグ名 = FieldName.タグ名;
                }
                if (_FieldName.KeyinX || !multi_)
                {
                    outrec_.FieldName.要素１ = FieldName.要素１;
                }
                if (_FieldName.KeyinY || !multi_)
                {
                    outrec_.FieldName.要素２ = FieldName.要素２;
                }
                if (_FieldName.KeyinZ || !multi_)
                {
                    outrec_.FieldName.要素３ = FieldName.要素３;
                }
                // Each print target flag is handled on its own, so checking one target leaves the
                // others of every record as they were.
                if (_Target.Keyin提出用 || !multi_)
                {
                    outrec_.Target.提出用 = 印刷対象.提出用;
                }
                if (_Target.Keyin入力用 || !multi_)
                {
                    outrec_.Target.入力用 = 印刷対象.入力用;
                }
                if (_Target.Keyin控用 || !multi_)
                {
                    outrec_.Target.控用 = 印刷対象.控用;
                }
                if (_Target.KeyinOCR || !multi_)
                {
                    outrec_.Target.OCR = 印刷対象.OCR;
                }
                if (_Target.KeyinOCR2 || !multi_)
                {
                    outrec_.Target.OCR入力 = 印刷対象.OCR入力;
                }
                // The print conditions follow the same per-item rule, one flag for each condition.
                if (_Jyoken.Keyinゼロ印刷 || !multi_)
                {
                    outrec_.Jyoken.ゼロ印刷 = 印刷条件.ゼロ印刷;
                }
                if (_Jyoken.Keyin条件あり || !multi_)
                {
                    outrec_.Jyoken.条件あり = 印刷条件.条件あり;
                }
                if (_Jyoken.Keyin税務署印字項目 || !multi_)
                {
                    outrec_.Jyoken.税務署印字項目 = 印刷条件.税務署印字項目;
                }
                if (_Jyoken.Keyin実体なし || !multi_)
                {
                    outrec_.Jyoken.実体なし = 印刷条件.実体なし;
                }
                if (_Jyoken.Keyin個別判定要素 || !multi_)
                {
                    outrec_.Jyoken.個別判定要素 = 印刷条件.個別判定要素;
                }
                if (_Jyoken.Keyin選択項目 || !multi_)
                {
                    outrec_.Jyoken.選択項目 = 印刷条件.選択項目;
                }
                if (_Jyoken.Keyin最初頁のみ || !multi_)
                {
                    outrec_.Jyoken.最初頁のみ = 印刷条件.最初頁のみ;
                }
                if (_Jyoken.Keyin最終頁のみ || !multi_)
                {
                    outrec_.Jyoken.最終頁のみ = 印刷条件.最終頁のみ;
                }
                if (_Jyoken.Keyin丸括弧 || !multi_)
                {
                    outrec_.Jyoken.丸括弧 = 印刷条件.丸括弧;
                }
                // The area is rebuilt in a local RectangleF and assigned back whole at the end, so
                // the four parts can be changed one at a time.
                RectangleF Range_ = new RectangleF(
                                outrec_.Range.X, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                if (描画領域.KeyinX || !multi_)
                {
                    Range_.X = 描画領域.X座標;
                }
                // The offset is added after the optional overwrite and whether or not X was
                // edited. With Range.X 100, add_.X 50, multi_ true and X not edited, X becomes
                // 150; with multi_ false and 描画領域.X座標 120, X becomes 170. The sum is done in
                // decimal on the two converted values and then cast back to float.
                Range_.X = (float)((decimal)Range_.X + (decimal)add_.X);
                if (描画領域.KeyinY || !multi_)
                {
                    Range_.Y = 描画領域.Y座標;
                }
                Range_.Y = (float)((decimal)Range_.Y + (decimal)add_.Y);
                // Width and height take no offset; only the position moves.
                if (描画領域.KeyinWidth || !multi_)
                {
                    Range_.Width = 描画領域.横幅;
                }
                if (描画領域.KeyinHeight || !multi_)
                {
                    Range_.Height = 描画領域.縦幅;
                }
                outrec_.Range = new RectangleF(Range_.X, Range_.Y, Range_.Width, Range_.Height);

                // Colour runs before alpha, so an edited alpha is applied over an edited colour
                // and both changes survive.
                if (_keyinColor || !multi_)
                {
                    // This FromArgb overload keeps the record's own alpha and takes only R, G and
                    // B from 色.
                    outrec_.Color = Color.FromArgb(outrec_.Color.A, 色);
                }
                if (_keyinAlfa || !multi_)
                {
                    // Uses the R, G and B already in the record, which at this point may be the
                    // ones just written above.
                    outrec_.Color = Color.FromArgb(透明度 , outrec_.Color.R , outrec_.Color.G , outrec_.Color.B);
                }

                if (_keyinMoveDst || !multi_)
                {
                    // Any text other than "縦", including null, gives false.
                    outrec_.IsMoveV = (領域内移動方向 == "縦");
                }
                if (_keyinCount || !multi_)
                {
                    outrec_.Repeat = 領域内描画個数;
                }
                return outrec_;
            }
        }

        /// <summary>
        /// Editor for a text item: the shared settings sit in 共通, which DefaultProperty selects
        /// first, and the rest covers font, size ratio, rotation, alignment, vertical writing,
        /// output format and the text lines.
        /// </summary>
        [DefaultProperty("共通")]
        public class String
        {
            private Common _Common;                         // 全般
            private PositionLR _PositionLR;                 // 文字列の配置(左右)
            private PositionUD _PositionUD;                 // 文字列の配置(上下)
            /// <summary>
            /// Default font in millimetres; the record constructor replaces it with the record's
            /// font.
            /// </summary>
            private Font _Font = new Font("MS UI Gothic",
                    3, FontStyle.Regular, GraphicsUnit.Millimeter);    // 使用するフォント
            private float _Stretch = 1;                      // フォント高さの倍率
            /// <summary>
            /// Vertical writing; edited through 縦書き.
            /// </summary>
            private bool _isVert;
            private int _Rotate;                            // 回転角度[0°～360°]
            private FormatClass _FormatStr;                 // 出力形式
            private string[] _Text;                         // 出力文字列

            /// <summary>
            /// Raised by the matching setters and read by GetProperty when multi_ is true. The
            /// output format has no flag here; FormatClass carries its own KeyinFormat.
            /// </summary>
            private bool _keyinFont;
            private bool _keyinStretch;
            private bool _keyinPositionLR;
            private bool _keyinPositionUD;
            private bool _keyinVert;
            private bool _keyinRotate;
            private bool _keyinText;


            /// <summary>
            /// The grid offers four horizontal and four vertical choices, but the record stores
            /// only three StringAlignment values per axis plus an IsJustify flag; the constructor
            /// and GetProperty convert between the two forms.
            /// </summary>
            public enum PositionLR { 左寄せ, 中央, 右寄せ, 両端揃え }
            public enum PositionUD { 上寄せ, 中央, 下寄せ, 両端揃え }
            string[] formatArray = { "", "#,###", "#,##0", "#,##0.0", "YYYY/MM/DD" };

            /// <summary>
            /// Builds the shared part, then copies the text settings. The keyin flags stay false
            /// because the fields are assigned directly.
            /// </summary>
            public String(OutRecClass OutRec_)
            {
                _Common = new Common(OutRec_);
                _Font = OutRec_.Font;
                _Stretch = OutRec_.Stretch;
                // Center maps to 中央 and Far to 右寄せ. Near, or any other value, maps to 両端揃え when
                // IsJustify[0] is true and to 左寄せ otherwise, so IsJustify needs at least two
                // elements.
                switch (OutRec_.Position.Alignment)
                {
                    case StringAlignment.Center:
                        _PositionLR = PositionLR.中央;
                        break;
                    case StringAlignment.Far:
                        _PositionLR = PositionLR.右寄せ;
                        break;
                    default:
                        _PositionLR = (OutRec_.IsJustify[0] ? PositionLR.両端揃え : PositionLR.左寄せ);
                        break;
                }
                // Same mapping for the vertical axis, using IsJustify[1] to choose between 両端揃え
                // and 上寄せ.
                switch (OutRec_.Position.LineAlignment)
                {
                    case StringAlignment.Center:
                        _PositionUD = PositionUD.中央;
                        break;
                    case StringAlignment.Far:
                        _PositionUD = PositionUD.下寄せ;
                        break;
                    default:
                        _PositionUD = (OutRec_.IsJustify[1] == true ? PositionUD.両端揃え : PositionUD.上寄せ);
                        break;
                } 
                _isVert = OutRec_.IsVert;
                _Rotate = OutRec_.Rotate;
                _FormatStr = OutRec_.OutFormat;
                // Copies the lines one by one into a new array, so replacing an element through
                // the grid does not change the record's array. A null Text in the record would
                // throw here.
                _Text = new string[OutRec_.Text.Length];
                for (int i = 0; i < _Text.Length; i++)
                {
                    _Text[i] = OutRec_.Text[i];
                }
            }

            #region "====== PropertyGridの表示項目 ======"

            [Category("1.全般")]
            [Description("全般")]
            public Common 共通
            {
                get { return _Common; }
                set { _Common = value; }
            }

            [Category("文字列設定")]
            [Description("使用するフォント")]
            public Font フォント
            {
                get { return _Font; }
                set
                {
                    _Font = value;
                    _keyinFont = true;
                }
            }

            [Category("文字列設定")]
            [Description("フォント高さの倍率")]
            public float フォント高さ比
            {
                get { return _Stretch; }
                set
                {
                    _Stretch = value;
                    _keyinStretch = true;
                }
            }

            [Category("文字列設定")]
            [Description("回転角度[0°～360°]")]
            public int 回転角度
            {
                get { return _Rotate; }
                set
                {
                    _Rotate = value;
                    _keyinRotate = true;
                }
            }

            /// <summary>
            /// Assigning a new array raises the flag; GetProperty then copies it into a new array
            /// for the record.
            /// </summary>
            [Category("文字列設定")]
            [Description("出力文字列")]
            public string[] 出力文字列
            {
                get { return _Text; }
                set
                {
                    _Text = value;
                    _keyinText = true;
                }
            }

            /// <summary>
            /// The setter raises no flag; GetProperty checks KeyinFormat inside the FormatClass
            /// object.
            /// </summary>
            [Category("出力形式")]
            [Description("出力形式")]
            public FormatClass 出力形式
            {
                get { return _FormatStr; }
                set { _FormatStr = value; }
            }

            [Category("文字列の配置")]
            [Description("左右の配置")]
            public PositionLR 配置左右
            {
                get { return _PositionLR; }
                set
                {
                    _PositionLR = value;
                    _keyinPositionLR = true;
                }
            }

            [Category("文字列の配置")]
            [Description("上下の配置")]
            public PositionUD 配置上下
            {
                get { return _PositionUD; }
                set
                {
                    _PositionUD = value;
                    _keyinPositionUD = true;
                }
            }

            [Category("文字列の配置")]
            [Description("縦書き文字列の場合、True")]
            public bool 縦書き
            {
                get { return _isVert; }
                set
                {
                    _isVert = value;
                    _keyinVert = true;
                }
            }
            #endregion


            /// <summary>
            /// Runs the shared write first, so the area offset and common settings are already in
            /// outrec_, then writes the text settings under the same edited-or-not-multi rule.
            /// </summary>
            [Browsable(false)]
            public OutRecClass GetProperty(OutRecClass outrec_, PointF add_, bool multi_)
            {

                outrec_ = _Common.GetProperty(outrec_, add_, multi_);
                if (_keyinPositionLR || !multi_)
                {
                    // Inverse of the constructor's mapping: 中央 gives Center, 右寄せ gives Far, and
                    // both 左寄せ and 両端揃え give Near. The next line tells those last two apart
                    // through IsJustify[0]. Round trip: Near with IsJustify[0] true shows as 両端揃え
                    // and is written back as Near with true.
                    switch (配置左右)
                    {
                        case PositionLR.中央:
                            outrec_.Position.Alignment = StringAlignment.Center;
                            break;
                        case PositionLR.右寄せ:
                            outrec_.Position.Alignment = StringAlignment.Far;
                            break;
                        default:
                            outrec_.Position.Alignment = StringAlignment.Near;
                            break;
                    }
                    // Written in the same block as the alignment, so both change together or
                    // neither changes.
                    outrec_.IsJustify[0] = (配置左右 == PositionLR.両端揃え ? true : false);
                }

                if (_keyinPositionUD || !multi_)
                {
                    switch (配置上下)
                    {
                        case PositionUD.中央:
                            outrec_.Position.LineAlignment = StringAlignment.Center;
                            break;
                        case PositionUD.下寄せ:
                            outrec_.Position.LineAlignment = StringAlignment.Far;
                            break;
                        default:
                            outrec_.Position.LineAlignment = StringAlignment.Near;
                            break;
                    }
                    // Same pairing for the vertical axis through IsJustify[1].
                    outrec_.IsJustify[1] = (配置上下 == PositionUD.両端揃え ? true : false);
                }
                if (_keyinVert || !multi_)
                {
                    outrec_.IsVert = 縦書き;
                }
                if (_keyinFont || !multi_)
                {
                    outrec_.Font = フォント;
                }
                if (_keyinStretch || !multi_)
                {
                    outrec_.Stretch = フォント高さ比;
                }
                if (_keyinRotate || !multi_)
                {
                    outrec_.Rotate = 回転角度;
                }
                // The whole FormatClass object is assigned to the record, not a copy.
                if (出力形式.KeyinFormat || !multi_)
                {
                    outrec_.OutFormat = 出力形式;
                }
                if (_keyinText || !multi_)
                {
                    // Writes a new array the same length as the edited one and turns null entries
                    // into empty strings, so ["A", null] becomes ["A", ""].
                    outrec_.Text = new string[出力文字列.Length];
                    for (int i = 0; i < 出力文字列.Length; i++)
                    {
                        outrec_.Text[i] = (出力文字列[i] != null ? 出力文字列[i] : "");
                    }
                }
                return outrec_;
            }
        }
        /// <summary>
        /// Editor for a straight line: the shared settings plus pen, size and the both-ends switch,
        /// with the same flag rule as the other classes.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class Line
        {
            private Common _Common;                         // 全般
            private SizeFClass _Size;                            // 縦方向、横方向の長さ[0.1㎜単位]
            /// <summary>
            /// The initial value is replaced by the record's IsEdge in the constructor.
            /// </summary>
            private bool _Edge = true;                      // 両端
            /// <summary>
            /// The default pen is replaced by a new PenClass built from the record's pen in the
            /// constructor.
            /// </summary>
            private PenClass _Pen = new PenClass(DashStyle.Solid, 0.1f);             // 使用するペン

            /// <summary>
            /// Raised only by the 両端 setter; pen and size changes are tracked inside PenClass and
            /// SizeFClass.
            /// </summary>
            private bool _keyinEdge = false;


            /// <summary>
            /// Copies the record's size and pen into new wrapper objects, so grid edits stay out of
            /// the record until GetProperty.
            /// </summary>
            public Line(OutRecClass OutRec_)
            {
                _Common = new Common(OutRec_);
                _Size = new SizeFClass(OutRec_.Size.Width, OutRec_.Size.Height);
                _Pen = new PenClass(OutRec_.Pen.線種, OutRec_.Pen.太さ);
                _Edge = OutRec_.IsEdge;
            }

            #region "====== PropertyGridの表示項目 ======"

            [Category("1.全般")]
            [Description("全般")]
            public Common 共通
            {
                get { return _Common; }
                set { _Common = value; }
            }

            [Category("2.直線")]
            [Description("複数行の場合、両端も印刷するかどうか")]
            public bool 両端
            {
                get { return _Edge; }
                set
                {
                    _Edge = value;
                    _keyinEdge = true;
                }
            }

            [Category("2.直線")]
            [Description("使用するペン")]
            public PenClass ペン
            {
                get { return _Pen; }
                set { _Pen = value; }
            }

            [Category("2.直線")]
            [Description("縦方向、横方向の長さを[0.1㎜単位]で入力")]
            public SizeFClass サイズ
            {
                get { return _Size; }
                set { _Size = value; }
            }
            #endregion

            [Browsable(false)]
            public OutRecClass GetProperty(OutRecClass outrec_, PointF add_, bool multi_)
            {
                // Shared settings and the area offset first; the line's own size is not offset.
                outrec_ = _Common.GetProperty(outrec_, add_, multi_);
                // Pen width and pen style are written separately, each under its own flag inside
                // PenClass.
                if (ペン.KeyinPenWidth || !multi_)
                {
                    outrec_.Pen.太さ = ペン.太さ;
                }

                if (ペン.KeyinPenStyle || !multi_)
                {
                    outrec_.Pen.線種 = ペン.線種;
                }

                // Width and height are written separately, each keeping the record's other
                // dimension. With the record at (500, 10) and only the width edited to 300, Size
                // becomes (300, 10).
                if (サイズ.KeyinWidth || !multi_)
                {
                    outrec_.Size = new SizeF(サイズ.横, outrec_.Size.Height);
                }

                if (サイズ.KeyinHeight || !multi_)
                {
                    outrec_.Size = new SizeF(outrec_.Size.Width, サイズ.縦);
                }

                if (_keyinEdge || !multi_)
                {
                    outrec_.IsEdge = 両端;
                }
                return outrec_;
            }
        }

        /// <summary>
        /// Editor for a rectangle: shared settings, pen, fill, size and four corner radii, written
        /// back under the same flag rule.
        /// </summary>
        public class Rect
        {
            private Common _Common;                         // 全般

            private PenClass _Pen = new PenClass(DashStyle.Solid, 0.1f);
            private bool _IsBrush;                          // 塗りつぶし
            private SizeFClass _Size;                            // 縦方向、横方向の長さ[0.1㎜単位]
            /// <summary>
            /// The four slots of the RectangleF hold four corner radii, not a rectangle: X is the
            /// upper-left, Y the lower-left, Width the lower-right and Height the upper-right
            /// corner, matching the four properties below.
            /// </summary>
            private RectangleF _Arc;                        // 角を丸める

            private bool _keyinKeyBrush = false;            // 塗りつぶし
            private bool _keyinX = false;                   // 角を丸める 
            private bool _keyinY = false;                   // 角を丸める 
            private bool _keyinWidth = false;               // 角を丸める 
            private bool _keyinHeight = false;              // 角を丸める 


            /// <summary>
            /// The radii come from the record's Angle field, slot for slot.
            /// </summary>
            public Rect(OutRecClass OutRec_)
            {
                _Common = new Common(OutRec_);
                _Pen = new PenClass(OutRec_.Pen.線種, OutRec_.Pen.太さ);
                _IsBrush = OutRec_.IsBrush;
                _Size = new SizeFClass(OutRec_.Size.Width, OutRec_.Size.Height);
                _Arc.X = OutRec_.Angle.X;
                _Arc.Y = OutRec_.Angle.Y;
                _Arc.Width = OutRec_.Angle.Width;
                _Arc.Height = OutRec_.Angle.Height;
            }

            #region "====== PropertyGridの表示項目 ======"

            [Category("1.全般")]
            [Description("全般")]
            public Common 共通
            {
                get { return _Common; }
                set { _Common = value; }
            }

            [Category("2.矩形")]
            [Description("使用するペン")]
            public PenClass ペン
            {
                get { return _Pen; }
                set { _Pen = value; }
            }

            [Category("2.矩形")]
            [Description("塗りつぶしの場合、True")]
            public bool 塗りつぶし
            {
                get { return _IsBrush; }
                set
                {
                    _IsBrush = value;
                    _keyinKeyBrush = true;
                }
            }

            [Category("2.矩形")]
            [Description("縦方向、横方向の長さを[0.1㎜単位]で入力")]
            public SizeFClass サイズ
            {
                get { return _Size; }
                set { _Size = value; }
            }

            /// <summary>
            /// Each corner has its own flag, so one corner can be changed across records without
            /// touching the other three.
            /// </summary>
            [Category("3.角を丸める")]
            [Description("左上角の半径[0.1㎜単位]")]
            public float 左上角
            {
                get { return _Arc.X; }
                set
                {
                    _Arc.X = value;
                    _keyinX = true;
                }
            }

            [Category("3.角を丸める")]
            [Description("左下角の半径[0.1㎜単位]")]
            public float 左下角
            {
                get { return _Arc.Y; }
                set
                {
                    _Arc.Y = value;
                    _keyinY = true;
                }
            }

            [Category("3.角を丸める")]
            [Description("右下角の半径[0.1㎜単位]")]
            public float 右下角
            {
                get { return _Arc.Width; }
                set
                {
                    _Arc.Width = value;
                    _keyinWidth = true;
                }
            }

            [Category("3.角を丸める")]
            [Description("右上角の半径[0.1㎜単位]")]
            public float 右上角
            {
                get { return _Arc.Height; }
                set
                {
                    _Arc.Height = value;
                    _keyinHeight = true;
                }
            }
            #endregion


            [Browsable(false)]
            public OutRecClass GetProperty(OutRecClass outrec_, PointF add_, bool multi_)
            {
                // Shared settings and the area offset first, then pen, fill, size and corners.
                outrec_ = _Common.GetProperty(outrec_, add_, multi_);

                if (ペン.KeyinPenWidth || !multi_)
                {
                    outrec_.Pen.太さ = ペン.太さ;
                }

                if (ペン.KeyinPenStyle || !multi_)
                {
                    outrec_.Pen.線種 = ペン.線種;
                }


                if (_keyinKeyBrush || !multi_)
                {
                    outrec_.IsBrush = 塗りつぶし;
                }

                if (サイズ.KeyinWidth || !multi_)
                {
                    outrec_.Size = new SizeF(サイズ.横, outrec_.Size.Height);
                }

                if (サイズ.KeyinHeight || !multi_)
                {
                    outrec_.Size = new SizeF(outrec_.Size.Width, サイズ.縦);
                }

                // Starts from the record's radii so corners that are not written keep their
                // values, and assigns the four back together at the end.
                RectangleF Angle = new RectangleF(
                    outrec_.Angle.X, outrec_.Angle.Y, outrec_.Angle.Width, outrec_.Angle.Height);
                if (_keyinX || !multi_)
                {
                    Angle.X = 左上角;
                }

                if (_keyinY || !multi_)
                {
                    Angle.Y = 左下角;
                }

                if (_keyinWidth || !multi_)
                {
                    Angle.Width = 右下角;
                }

                if (_keyinHeight || !multi_)
                {
                    Angle.Height = 右上角;
                }
                outrec_.Angle = new RectangleF(Angle.X, Angle.Y, Angle.Width, Angle.Height);

                return outrec_;
            }
        }

        /// <summary>
        /// Editor for a circle: shared settings, pen, fill and a radius kept in the record's Size.
        /// </summary>
        public class Circle
        {
            private Common _Common;                         // 全般

            private PenClass _Pen = new PenClass(DashStyle.Solid, 0.1f);
            private bool _IsBrush;                          // 塗りつぶし
            /// <summary>
            /// Stored in the record as a square Size whose side is this value, and read back from
            /// its Width.
            /// </summary>
            private float _Radius;                          // 半径[0.1㎜単位]

            private bool _keyinKeyBrush = false;            // 塗りつぶし
            private bool _keyinRadius = false;              // 半径


            public Circle(OutRecClass OutRec_)
            {
                _Common = new Common(OutRec_);
                _Pen = new PenClass(OutRec_.Pen.線種, OutRec_.Pen.太さ);
                _IsBrush = OutRec_.IsBrush;
                // Only the width of the record's size is read, so a record whose Size is not
                // square shows its width here.
                _Radius = OutRec_.Size.Width;
            }

            #region "====== PropertyGridの表示項目 ======"

            [Category("1.全般")]
            [Description("全般")]
            public Common 共通
            {
                get { return _Common; }
                set { _Common = value; }
            }

            [Category("2.円")]
            [Description("使用するペン")]
            public PenClass ペン
            {
                get { return _Pen; }
                set { _Pen = value; }
            }

            [Category("2.円")]
            [Description("塗りつぶしの場合、True")]
            public bool 塗りつぶし
            {
                get { return _IsBrush; }
                set
                {
                    _IsBrush = value;
                    _keyinKeyBrush = true;
                }
            }

            [Category("2.円")]
            [Description("円の半径を[0.1㎜単位]で入力")]
            public float 半径
            {
                get { return _Radius; }
                set
                {
                    _Radius = value;
                    _keyinRadius = true;
                }
            }
            #endregion


            [Browsable(false)]
            public OutRecClass GetProperty(OutRecClass outrec_, PointF add_, bool multi_)
            {
                outrec_ = _Common.GetProperty(outrec_, add_, multi_);
                if (ペン.KeyinPenWidth || !multi_)
                {
                    outrec_.Pen.太さ = ペン.太さ;
                }

                if (ペン.KeyinPenStyle || !multi_)
                {
                    outrec_.Pen.線種 = ペン.線種;
                }

                if (_keyinKeyBrush || !multi_)
                {
                    outrec_.IsBrush = 塗りつぶし;
                }

                // A radius of 0 copies the size of the drawing area instead of a square: with
                // Range 400 by 200 and radius 0, Size becomes (400, 200); with radius 50 it
                // becomes (50, 50).
                if (_keyinRadius || !multi_)
                {
                    if (半径 == 0)
                    {
                        outrec_.Size = new SizeF(outrec_.Range.Width, outrec_.Range.Height);
                    }
                    else
                    {
                        outrec_.Size = new SizeF(半径, 半径);
                    }
                }

                return outrec_;
            }
        }

        /// <summary>
        /// Editor for an arc: shared settings, pen, radius and the start and sweep angles.
        /// </summary>
        public class Arc
        {
            private Common _Common;                         // 全般

            private PenClass _Pen = new PenClass(DashStyle.Solid, 0.1f);
            /// <summary>
            /// Width holds the start angle and Height the sweep angle; in the record they live in
            /// Angle.X and Angle.Y.
            /// </summary>
            private SizeF _Size;                            // 角度
            private float _Radius;                       // 半径[0.1㎜単位]

            /// <summary>
            /// Flags for the start angle (Width), the sweep angle (Height) and the radius, raised
            /// by the matching setters.
            /// </summary>
            private bool _keyinSizeWidth = false;            // 開始角度
            private bool _keyinSizeHeight = false;              // 範囲角度
            private bool _keyinRadius = false;              // 半径


            public Arc(OutRecClass OutRec_)
            {
                _Common = new Common(OutRec_);
                _Pen = new PenClass(OutRec_.Pen.線種, OutRec_.Pen.太さ);
                // Only X and Y of the record's Angle are read; its Width and Height are not shown.
                _Size = new SizeF(OutRec_.Angle.X, OutRec_.Angle.Y);
                _Radius = OutRec_.Size.Width;
            }

            #region "====== PropertyGridの表示項目 ======"

            [Category("1.全般")]
            [Description("全般")]
            public Common 共通
            {
                get { return _Common; }
                set { _Common = value; }
            }

            [Category("2.弧")]
            [Description("使用するペン")]
            public PenClass ペン
            {
                get { return _Pen; }
                set { _Pen = value; }
            }


            /// <summary>
            /// Unlike Circle, a radius of 0 has no special case and is written as a Size of (0, 0).
            /// </summary>
            [Category("2.弧")]
            [Description("円の半径を[0.1㎜単位]で入力")]
            public float 半径
            {
                get { return _Radius; }
                set
                {
                    _Radius = value;
                    _keyinRadius = true;
                }
            }

            [Category("2.弧")]
            [Description("開始角度＜終了角:3時の方向から時計回りに設定")]
            public float 開始角度
            {
                get { return _Size.Width; }
                set
                {
                    _Size.Width = value;
                    _keyinSizeWidth = true;
                }
            }

            [Category("2.弧")]
            [Description("弧を描く範囲を設定します。")]
            public float 範囲角度
            {
                get { return _Size.Height; }
                set
                {
                    _Size.Height = value;
                    _keyinSizeHeight = true;
                }
            }
            #endregion


            [Browsable(false)]
            public OutRecClass GetProperty(OutRecClass outrec_, PointF add_, bool multi_)
            {
                // Shared settings and the area offset first, then pen, radius and angles.
                outrec_ = _Common.GetProperty(outrec_, add_, multi_);
                if (ペン.KeyinPenWidth || !multi_)
                {
                    outrec_.Pen.太さ = ペン.太さ;
                }

                if (ペン.KeyinPenStyle || !multi_)
                {
                    outrec_.Pen.線種 = ペン.線種;
                }

                if (_keyinRadius || !multi_)
                {
                    // The radius is written as a square Size, the same form the constructor reads
                    // from.
                    outrec_.Size = new SizeF(半径, 半径);
                }

                if (_keyinSizeWidth || !multi_)
                {
                    // Start and sweep angles are written one at a time, each keeping the other
                    // Angle slots of the record.
                    outrec_.Angle = new RectangleF(開始角度, outrec_.Angle.Y, outrec_.Angle.Width, outrec_.Angle.Height);
                }

                if (_keyinSizeHeight || !multi_)
                {
                    outrec_.Angle = new RectangleF(outrec_.Angle.X, 範囲角度, outrec_.Angle.Width, outrec_.Angle.Height);
                }

                return outrec_;
            }
        }

        /// <summary>
        /// Editor for a triangle: shared settings, pen, fill and three vertices, each vertex moved
        /// by the same offset as the drawing area.
        /// </summary>
        public class Triangle
        {
            private Common _Common;                         // 全般
            private PenClass _Pen = new PenClass(DashStyle.Solid, 0.1f);    // 使用するペン
            private bool _IsBrush;                          // 塗りつぶし
            /// <summary>
            /// Each PointFClass carries its own KeyinX and KeyinY flags, which GetProperty checks
            /// one coordinate at a time.
            /// </summary>
            private PointFClass _Vertex1;                        // 頂点１
            private PointFClass _Vertex2;                        // 頂点２
            private PointFClass _Vertex3;                        // 頂点３

            private bool _keyinBrush = false;               // 塗りつぶし

            public Triangle(OutRecClass OutRec_)
            {
                _Common = new Common(OutRec_);
                _Pen = new PenClass(OutRec_.Pen.線種, OutRec_.Pen.太さ);
                _IsBrush = OutRec_.IsBrush;
                // Reads Pos[0] to Pos[2], so the record must hold at least three points.
                _Vertex1 = new PointFClass(OutRec_.Pos[0].X, OutRec_.Pos[0].Y);
                _Vertex2 = new PointFClass(OutRec_.Pos[1].X, OutRec_.Pos[1].Y);
                _Vertex3 = new PointFClass(OutRec_.Pos[2].X, OutRec_.Pos[2].Y);
            }

            #region "====== PropertyGridの表示項目 ======"

            [Category("1.全般")]
            [Description("全般")]
            public Common 共通
            {
                get { return _Common; }
                set { _Common = value; }
            }

            [Category("3.三角形")]
            [Description("使用するペン")]
            public PenClass ペン
            {
                get { return _Pen; }
                set { _Pen = value; }
            }

            [Category("3.三角形")]
            [Description("塗りつぶしの場合、True")]
            public bool 塗りつぶし
            {
                get { return _IsBrush; }
                set
                {
                    _IsBrush = value;
                    _keyinBrush = true;
                }
            }

            [Category("3.三角形")]
            [Description("三角形の頂点座標")]
            public PointFClass 頂点１
            {
                get { return _Vertex1; }
                set { _Vertex1 = value; }
            }

            [Category("3.三角形")]
            [Description("三角形の頂点座標")]
            public PointFClass 頂点２
            {
                get { return _Vertex2; }
                set { _Vertex2 = value; }
            }

            [Category("3.三角形")]
            [Description("三角形の頂点座標")]
            public PointFClass 頂点３
            {
                get { return _Vertex3; }
                set { _Vertex3 = value; }
            }
            #endregion

            [Browsable(false)]
            public OutRecClass GetProperty(OutRecClass outrec_, PointF add_, bool multi_)
            {
                // Shared settings and the area offset first, then pen, fill and vertices.
                outrec_ = _Common.GetProperty(outrec_, add_, multi_);
                if (ペン.KeyinPenWidth || !multi_)
                {
                    outrec_.Pen.太さ = ペン.太さ;
                }

                if (ペン.KeyinPenStyle || !multi_)
                {
                    outrec_.Pen.線種 = ペン.線種;
                }

                if (_keyinBrush || !multi_)
                {
                    outrec_.IsBrush = 塗りつぶし;
                }
                // 頂点
                if (頂点１.KeyinX || !multi_)
                {
                    outrec_.Pos[0].X = 頂点１.X座標;
                }
                outrec_.Pos[0].X += add_.X;

                if (頂点１.KeyinY || !multi_)
                {
                    outrec_.Pos[0].Y = 頂点１.Y座標;
                }
                outrec_.Pos[0].Y += add_.Y;

                if (頂点２.KeyinX || !multi_)
                {
                    outrec_.Pos[1].X = 頂点２.X座標;
                }
                outrec_.Pos[1].X += add_.X;

                if (頂点２.KeyinY || !multi_)
                {
                    outrec_.Pos[1].Y = 頂点２.Y座標;
                }
                outrec_.Pos[1].Y += add_.Y;

                if (頂点３.KeyinX || !multi_)
                {
                    outrec_.Pos[2].X = 頂点３.X座標;
                }
                outrec_.Pos[2].X += add_.X;

                if (頂点３.KeyinY || !multi_)
                {
                    outrec_.Pos[2].Y = 頂点３.Y座標;
                }
                outrec_.Pos[2].Y += add_.Y;
                return outrec_;
            }
        }

        public class QrCode
        {
            /// <summary>
            /// The four error-correction levels of the QR Code standard, from L with the least
            /// redundancy to H with the most.
            /// </summary>
            public enum ErrorCorrectionLevel
            {
                L,
                M,
                Q,
                H
            }

            [XmlRoot(Namespace = "https://www.printforms.example/xmlns/lambda/print/qrcode")]
            public enum Encoding
            {
                ISO88591,
                UTF8
            }

            private Common _Common;                         // 全般

            private string _Text;                           // 埋込文字列
            private SizeFClass _Size;                            // 縦方向、横方向の長さ[0.1㎜単位]
            private int _Version;                           // バージョン
            private ErrorCorrectionLevel _ErrorCorrectionLevel; // 誤り訂正レベル
            private int _MaskPattern;                       // マスクパターン
            private Encoding _Encoding;                     // 文字コード

            private bool _keyinText = false;                 // 埋込文字列
            private bool _keyInVersion = false;             // バージョン
            private bool _keyInErrorCorrectionLevel = false; // 誤り訂正レベル
            private bool _keyInMaskPattern = false;         // マスクパターン
            private bool _keyInEncoding = false;            // 文字コード

            /// <summary>
            /// Copies size, version, error-correction level, mask pattern, encoding and the first
            /// text line; the record's Text must have at least one element.
            /// </summary>
            public QrCode(OutRecClass OutRec_)
            {
                _Common = new Common(OutRec_);
                _Size = new SizeFClass(OutRec_.Size.Width, OutRec_.Size.Height);
                _Version = OutRec_.QrVersion;
                _ErrorCorrectionLevel = OutRec_.QrErrorCorrectionLevel;
                _MaskPattern = OutRec_.QrMaskPattern;
                _Encoding = OutRec_.QrEncoding;
                _Text = OutRec_.Text[0];
            }

            #region "====== PropertyGridの表示項目 ======"

            [Category("1.全般")]
            [Description("全般")]
            public Common 共通
            {
                get { return _Common; }
                set { _Common = value; }
            }

            [Category("2.QRコード")]
            [Description("縦方向、横方向の長さを[0.1㎜単位]で入力")]
            public SizeFClass サイズ
            {
                get { return _Size; }
                set { _Size = value; }
            }

            /// <summary>
            /// No range check happens in this class; whatever int is entered for the version or the
            /// mask pattern is written to the record unchanged.
            /// </summary>
            [Category("2.QRコード")]
            [Description("バージョン")]
            public int バージョン
            {
                get { return _Version; }
                set
                {
                    _Version = value;
                    _keyInVersion = true;
                }
            }
            [Category("2.QRコード")]
            [Description("誤り訂正レベル")]
            public ErrorCorrectionLevel 誤り訂正レベル
            {
                get { return _ErrorCorrectionLevel; }
                set
                {
                    _ErrorCorrectionLevel = value;
                    _keyInErrorCorrectionLevel = true;
                }
            }
            [Category("2.QRコード")]
            [Description("マスクパターン")]
            public int マスクパターン
            {
                get { return _MaskPattern; }
                set
                {
                    _MaskPattern = value;
                    _keyInMaskPattern = true;
                }
            }
            [Category("2.QRコード")]
            [Description("文字コード")]
            public Encoding 文字コード
            {
                get { return _Encoding; }
                set
                {
                    _Encoding = value;
                    _keyInEncoding = true;
                }
            }

            [Category("2.QRコード")]
            [Description("埋込文字列")]
            public string 埋込文字列
            {
                get { return _Text; }
                set
                {
                    _Text = value;
                    _keyinText = true;
                }
            }
            #endregion
        


            [Browsable(false)]
            public OutRecClass GetProperty(OutRecClass outrec_, PointF add_, bool multi_)
            {
                // Shared settings and the area offset first, then size and QR settings, each under
                // its own flag.
                outrec_ = _Common.GetProperty(outrec_, add_, multi_);
                // Width and height are written separately, each keeping the record's other
                // dimension.
                if (サイズ.KeyinWidth || !multi_)
                {
                    outrec_.Size = new SizeF(サイズ.横, outrec_.Size.Height);
                }

                if (サイズ.KeyinHeight || !multi_)
                {
                    outrec_.Size = new SizeF(outrec_.Size.Width, サイズ.縦);
                }

                if (_keyInVersion || !multi_)
                {
                    outrec_.QrVersion = バージョン;
                }
                if (_keyInErrorCorrectionLevel || !multi_)
                {
                    outrec_.QrErrorCorrectionLevel = 誤り訂正レベル;
                }
                if (_keyInMaskPattern || !multi_)
                {
                    outrec_.QrMaskPattern = マスクパターン;
                }
                if (_keyInEncoding || !multi_)
                {
                    outrec_.QrEncoding = 文字コード;
                }

                if (_keyinText || !multi_)
                {
                    // Replaces the record's text with a one-element array, so any further lines
                    // the record held are dropped.
                    outrec_.Text = new string[1];
                    outrec_.Text[0] = 埋込文字列;
                }
                return outrec_;
            }
        }

        /// <summary>
        /// Editor for the start of a loop. It reuses general record fields: Repeat holds the count,
        /// Rotate the field-number step, Size the move per pass, タグ名 the form ID and 要素１ the record
        /// number.
        /// </summary>
        public class LoopStart
        {
            private int _Count;
            private int _Step;
            private SizeFClass _Move;
            private string _DBName;
            private string _DBNo;

            public LoopStart(OutRecClass outrec_)
            {
                // Goes through the properties, which have no flags, so this is the same as
                // assigning the fields.
                回数 = outrec_.Repeat;
                ステップ数 = outrec_.Rotate;
                移動量 = new SizeFClass(outrec_.Size.Width, outrec_.Size.Height);
                ID_帳票 = outrec_.FieldName.タグ名;
                レコード番号 = outrec_.FieldName.要素１;
            }

            #region "====== PropertyGridの表示項目 ======"

            [Category("LOOP開始")]
            [Description("繰り返し回数")]
            public int 回数
            {
                get { return _Count; }
                set { _Count = value; }
            }

            [Category("LOOP開始")]
            [Description("フィールド番号ステップ数")]
            public int ステップ数
            {
                get { return _Step; }
                set { _Step = value; }
            }

            [Category("LOOP開始")]
            [Description("LOOP１回ごとの移動量")]
            public SizeFClass 移動量
            {
                get { return _Move; }
                set { _Move = value; }
            }

            [Category("LOOP開始")]
            [Description("データベースを使用している場合に帳票名を設定")]
            public string ID_帳票
            {
                get { return _DBName; }
                set { _DBName = value; }
            }

            [Category("LOOP開始")]
            [Description("データベースを使用している場合のデータベース番号")]
            public string レコード番号
            {
                get { return _DBNo; }
                set { _DBNo = value; }
            }
            #endregion


            /// <summary>
            /// Ignores multi_ and writes every value, setting the draw code to LOOP開始 as well; with
            /// several records all of them get the same loop settings. 移動量 must not be null, since
            /// its 横 and 縦 are read.
            /// </summary>
            [Browsable(false)]
            public OutRecClass GetProperty(OutRecClass outrec_, bool multi_)
            {
                outrec_.Code = DrawCode.LOOP開始;
                outrec_.Repeat = 回数;
                outrec_.Rotate = ステップ数;
                outrec_.Size = new SizeF(移動量.横, 移動量.縦);
                outrec_.FieldName.タグ名 = ID_帳票;
                outrec_.FieldName.要素１ = レコード番号;
                return outrec_;
            }
        }
        /// <summary>
        /// Editor for the end of a loop; its only setting is a memo kept in the first text line of
        /// the record.
        /// </summary>
        public class LoopEnd
        {
            private string _Memo;

            public LoopEnd(OutRecClass outrec_)
            {
                // Needs a record whose Text has at least one element.
                _Memo = outrec_.Text[0];
            }

            #region "====== PropertyGridの表示項目 ======"

            [Category("LOOP終了")]
            [Description("")]
            public string メモ
            {
                get { return _Memo; }
                set { _Memo = value; }
            }
            #endregion

            /// <summary>
            /// Ignores multi_, sets the draw code to LOOP終了 and replaces the text with a
            /// one-element array holding the memo.
            /// </summary>
            [Browsable(false)]
            public OutRecClass GetProperty(OutRecClass outrec_, bool multi_)
            {
                outrec_.Code = DrawCode.LOOP終了;
                outrec_.Text = new string[1];
                outrec_.Text[0] = メモ;
                return outrec_;
            }
        }

        /// <summary>
        /// Editor for a comment item; like LoopEnd it holds only a memo in the first text line.
        /// </summary>
        public class Comment
        {
            private string _Memo;

            public Comment(OutRecClass outrec_)
            {
                // Needs a record whose Text has at least one element.
                _Memo = outrec_.Text[0];
            }

            #region "====== PropertyGridの表示項目 ======"

            [Category("コメント")]
            [Description("")]
            public string メモ
            {
                get { return _Memo; }
                set { _Memo = value; }
            }
            #endregion

            /// <summary>
            /// Ignores multi_, sets the draw code to コメント and replaces the text with a one-element
            /// array holding the memo.
            /// </summary>
            [Browsable(false)]
            public OutRecClass GetProperty(OutRecClass outrec_, bool multi_)
            {
                outrec_.Code = DrawCode.コメント;
                outrec_.Text = new string[1];
                outrec_.Text[0] = メモ;
                return outrec_;
            }
        }
    }
}
