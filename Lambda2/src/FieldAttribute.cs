/*
 * Gives many names to seven byte values, 0 to 6, for a field's input and display state. Because of
 * the aliases, the state should be compared by numeric value. ToString or Enum.GetName on one of
 * these values may return any of its names.
 */
namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 項目の入力・表示の属性(A_列に byte で保存する)。
    /// 計算処理ごとに別の名前で同じ状態を呼んでいるため、同じ値に複数の名前がある。
    /// 0 通常入力 / 1 計算値(表示のみ) / 2 計算値(手入力で修正可) / 3 手入力で修正済(計算で上書きしない)
    /// / 4 入力不可 / 5 非表示 / 6 ボタン・チェック項目
    /// </summary>
    public enum FieldAttribute : byte
    {
        /// <summary>通常入力(既定値)</summary>
        Normal = 0,
        /// <summary>
        /// All of these are the same value as Normal, 0.
        /// </summary>
        KingakuInfo = 0, Komoku = 0, Text = 0, Numeric = 0, 入力可能 = 0, UNPROTECTED = 0, Editable = 0,
        手入力可 = 0, 計算 = 0, 初期値あり = 0, NearPending = 0, CalculateAttribute = 0,

        /// <summary>計算値(表示のみ)</summary>
        Calc = 1,
        /// <summary>
        /// All of these equal Calc, 1, although their names differ in meaning.
        /// </summary>
        表示のみ可 = 1, 表示のみ不可 = 1, OUTPUT = 1, INPUT = 1, Edit = 1, Const = 1, 固定 = 1, 表示 = 1,
        UnProtectedNumber = 1, PROTECTED = 1, ReadOnly = 1,

        /// <summary>計算値(手入力で修正可)</summary>
        CalcModifiable = 2,
        /// <summary>
        /// All equal CalcModifiable, 2.
        /// </summary>
        提出対象外 = 2, CALC = 2, ModifyOnly = 2, DisplayOnly = 2, Protect = 2, 入力 = 2, NonKey = 2, Shadow = 2,
        Enabled = 2, Possible = 2, Hissu = 2, NEVER = 2, 突合チェック変更不可色 = 2,

        /// <summary>手入力で修正済(計算で上書きしない)</summary>
        Modified = 3,
        /// <summary>
        /// All equal Modified, 3.
        /// </summary>
        署名 = 3, MODIFIED = 3, Protected = 3, Input = 3, 手入力 = 3, SelectKey = 3, Fixed = 3, OutputMode = 3,
        Permanent = 3, Compute = 3, Manual = 3, FUNCTION = 3, 突合チェック変更不可 = 3, 初期値 = 3, Pending = 3,
        LOCK = 3, 付 = 3,

        /// <summary>入力不可</summary>
        Disabled = 4,
        /// <summary>
        /// All equal Disabled, 4.
        /// </summary>
        Disable = 4, CanNotEdit = 4, N = 4, TRANSPARENCY = 4, 入力不可 = 4, NoEntry = 4, None = 4, NoEdt = 4,
        禁 = 4, GRAY = 4, UnEditable = 4, 主入力 = 4, Num = 4, 自動印字 = 4, Stop = 4,

        /// <summary>非表示</summary>
        Hidden = 5,
        /// <summary>
        /// Equals Hidden, 5.
        /// </summary>
        INVISIBLE = 5,

        /// <summary>ボタン・チェック項目</summary>
        CheckBox = 6,
        /// <summary>
        /// Equals CheckBox, 6.
        /// </summary>
        LocalEx = 6,
    }
}
