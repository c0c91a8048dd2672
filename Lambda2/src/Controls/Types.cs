/*
 * Shared colour flags, value and layout kinds, event arguments and a DPI-based measurement
 * singleton for the grid controls. The event argument classes carry a field name plus a Handled
 * flag that a handler sets to stop the default action.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    /// 計算セルの色。画面ごとに別の名前で同じ色を呼んでいるため、同じ値に複数の名前がある。
    /// Input / Calc / Edittable は組み合わせて使う。
    /// </summary>
    [Flags]
    public enum LaColorIndex
    {
        /// <summary>
        /// Several names share one value, so these aliases are indistinguishable at run time.
        /// Because the enum is [Flags], values can be combined; for example, Input | Calc is 3 and
        /// Input | Edittable is 5, while 0 means no flag at all.
        /// </summary>
        Normal = 0, no = 0, White = 0, EraseWhite = 0, Background1 = 0, emptycalc = 0,
        Input = 1,
        Calc = 2, ExistCalc = 2, 急いで計算 = 2, Accounting = 2,
        Edittable = 4,
        Blue = 8, WKCorbalt = 8,
        Yellow = 16, イエロー = 16, MEMO = 16,
        Gray = 32, gray = 32, ControlDimDown = 32, TitleForeDarkColor = 32,
        WineRed = 64, DifferentDenpyou = 64, 紫 = 64,
    }

    /// <summary>色の番号(計算セルの2番目の色)</summary>
    public static class IndexNum
    {
        /// <summary>
        /// This is the Yellow flag as an int, which is 16.
        /// </summary>
        public const int IDX_CalcColor2 = (int)LaColorIndex.Yellow;
    }

    /// <summary>セルの値の種類</summary>
    public enum ValueType
    {
        Number = 0, 数値 = 0,
        String = 1, 文字 = 1,
    }

    /// <summary>明細の並べ方</summary>
    public enum MeisaiType
    {
        None = 0,
        OneColumnFromOneRow = 1,
    }

    /// <summary>入力確定前(計算前)のイベント。Handled で入力を取り消す</summary>
    public class CalcEventArgs : EventArgs
    {
        public CalcEventArgs(string fNo_, string value_)
        {
            this.FNo = fNo_;
            // Value keeps a public setter, so a handler can replace the entered text before it is
            // stored.
            this.Value = value_;
        }

        /// <summary>項目名</summary>
        public string FNo { get; private set; }

        /// <summary>入力された値</summary>
        public string Value { get; set; }

        /// <summary>true にすると値を書き込まない</summary>
        public bool Handled { get; set; }
    }

    /// <summary>セル移動(Tab・Enter・矢印)のイベント。Handled のときは既定の移動をしない</summary>
    public class MoveEventArgs : EventArgs
    {
        public MoveEventArgs(string fNo_, KeyEventArgs keyEventArgs_)
        {
            this.FNo = fNo_;
            this.KeyEventArgs = keyEventArgs_;
        }

        public string FNo { get; private set; }

        public KeyEventArgs KeyEventArgs { get; private set; }

        public bool Handled { get; set; }
    }

    /// <summary>入力欄の幅を画面が決めるイベント</summary>
    public class SizeChangeEventArgs : EventArgs
    {
        public SizeChangeEventArgs(string fNo_, int width_)
        {
            this.FNo = fNo_;
            // The width starts at the value passed in, and a handler may overwrite it.
            this.Width = width_;
        }

        public string FNo { get; private set; }

        /// <summary>入力欄の幅(px)</summary>
        public int Width { get; set; }

        public bool Handled { get; set; }
    }

    /// <summary>入力部品(開いている入力を確定して閉じる)</summary>
    public interface IInputCompo
    {
        void LeaveCell();
    }

    /// <summary>画面の DPI と、升目1桁の幅(px)</summary>
    public class ControlsManager
    {
        private static ControlsManager instance;

        public static ControlsManager GetInstance()
        {
            // The DPI is measured once, on the first call, and every later call returns the same
            // instance.
            if (instance == null)
            {
                float dpi = 96f;
                try
                {
                    // A null window handle gives a Graphics object for the whole screen. If
                    // creating it fails, the exception is swallowed and 96 DPI is kept.
                    using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                    {
                        dpi = g.DpiX;
                    }
                }
                catch (Exception)
                {
                }
                // One grid column is 7 px at 96 DPI and scales with DPI. For example, at 144 DPI
                // it is 7 * 144 / 96 = 10.5 px.
                instance = new ControlsManager { DPI = dpi, AdjustmentWidth = 7f * dpi / 96f };
            }
            return instance;
        }

        public float DPI { get; private set; }

        /// <summary>升目1桁の幅(px)</summary>
        public float AdjustmentWidth { get; private set; }

        /// <summary>升目1行の高さ(px)</summary>
        public float LineHeight
        {
            // This is computed on every read: 20 px at 96 DPI, or 30 px at 144 DPI.
            get { return 20f * this.DPI / 96f; }
        }
    }

    /// <summary>一覧表示のグリッド</summary>
    public class HandDataGridView : DataGridView
    {
    }
}
