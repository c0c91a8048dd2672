// Stands in for Infragistics.Win.Misc (UltraGroupBox, UltraLabel, UltraButton, UltraPanel) and the
// scroll-mode enum of Infragistics.Win.UltraWinScrollBar, built on the standard WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>グループボックス</summary>
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public UltraGroupBox()
        {
            ContentPadding = new GroupBoxPadding(this);
        }

        /// <summary>
        /// This is only stored; no application style is applied.
        /// </summary>
        public bool UseAppStyling { get; set; }

        /// <summary>内側の余白（Padding に反映する）</summary>
        public GroupBoxPadding ContentPadding { get; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>グループボックスの内側の余白</summary>
    public class GroupBoxPadding
    {
        private readonly Control owner;

        internal GroupBoxPadding(Control owner_)
        {
            owner = owner_;
        }

        /// <summary>
        /// Only Left is offered here, whereas the real GroupBoxPadding also has Top, Right and
        /// Bottom.
        /// </summary>
        public int Left
        {
            get { return owner.Padding.Left; }
            set { Padding p = owner.Padding; p.Left = value; owner.Padding = p; }
        }
    }

    /// <summary>ラベル（Appearance の色・太字・配置を反映する）</summary>
    public class UltraLabel : Label
    {
        private Appearance appearance;

        public bool UseAppStyling { get; set; }

        /// <summary>文字の周りの余白（幅＝左右、高さ＝上下）</summary>
        public new Size Padding
        {
            get { return new Size(base.Padding.Left, base.Padding.Top); }
            set { base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height); }
        }

        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                if (appearance != null)
                    appearance.Changed -= Appearance_Changed;
                appearance = value;
                if (appearance != null)
                    appearance.Changed += Appearance_Changed;
                Appearance_Changed(this, EventArgs.Empty);
            }
        }

        private void Appearance_Changed(object sender, EventArgs e)
        {
            if (appearance == null)
                return;
            if (!appearance.BackColor.IsEmpty) BackColor = appearance.BackColor;
            if (!appearance.ForeColor.IsEmpty) ForeColor = appearance.ForeColor;
            Font = appearance.FontData.Apply(Font);
            int h = appearance.TextHAlign == HAlign.Center ? 1 : appearance.TextHAlign == HAlign.Right ? 2 : 0;
            int v = appearance.TextVAlign == VAlign.Middle ? 1 : appearance.TextVAlign == VAlign.Bottom ? 2 : 0;
            TextAlign = (ContentAlignment)(1 << (v * 4 + h));
        }
    }

    /// <summary>ボタン</summary>
    public class UltraButton : Button
    {
    }

    /// <summary>パネル（子コントロールは ClientArea に置く）</summary>
    public class UltraPanel : Panel
    {
        public UltraPanel()
        {
            ClientArea = new Panel { Dock = DockStyle.Fill };
            Controls.Add(ClientArea);
        }

        public Panel ClientArea { get; }

        public bool UseAppStyling { get; set; }

        /// <summary>
        /// Only Solid maps to a border. Any other style, which the real panel draws as inset,
        /// raised and so on, gives no border here, and reading the property back then gives
        /// Default.
        /// </summary>
        public new UIElementBorderStyle BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.FixedSingle ? UIElementBorderStyle.Solid : UIElementBorderStyle.Default; }
            set { base.BorderStyle = value == UIElementBorderStyle.Solid ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.None; }
        }
    }
}

namespace Infragistics.Win.UltraWinScrollBar
{
    /// <summary>スクロールの動き方</summary>
    public enum ScrollMode { Default, ButtonClicks }
}
