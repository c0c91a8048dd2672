using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>画面の大きさ(ダイアログが使う)</summary>
    public static partial class Utility
    {
        /// <summary>96 dpi での値 value_ を、ウィンドウ handle_ の画面の dpi に合わせる</summary>
        public static int AdjustDPI(IntPtr handle_, int value_)
        {
            using (Graphics graphics = Graphics.FromHwnd(handle_))
            {
                return (int)Math.Round(value_ * graphics.DpiX / 96f);
            }
        }

        /// <summary>フォームの大きさを 96 dpi での size_ にする(dpi に合わせる)</summary>
        public static void FormSizeChange(Form form_, Size size_)
        {
            form_.Size = new Size(AdjustDPI(form_.Handle, size_.Width), AdjustDPI(form_.Handle, size_.Height));
        }

        /// <summary>フォームの最小の大きさを 96 dpi での size_ にする(dpi に合わせる)</summary>
        public static void FormMinimumSizeChange(Form form_, Size size_)
        {
            form_.MinimumSize = new Size(AdjustDPI(form_.Handle, size_.Width), AdjustDPI(form_.Handle, size_.Height));
        }
    }
}
