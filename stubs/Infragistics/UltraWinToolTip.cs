// Stands in for Infragistics.Win.UltraWinToolTip (UltraToolTipManager, UltraToolTipInfo), built on
// System.Windows.Forms.ToolTip. The title is shown as the first line of the tip.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>コントロールごとのツールチップ</summary>
    public class UltraToolTipInfo
    {
        /// <summary>
        /// The image argument is dropped and kept nowhere, unlike the library class, which keeps it
        /// to show in the tip.
        /// </summary>
        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            ToolTipText = toolTipText;
            ToolTipTitle = toolTipTitle;
            Enabled = enabled;
        }

        public DefaultableBoolean Enabled { get; set; }
        public string ToolTipText { get; set; }
        public string ToolTipTitle { get; set; }
    }

    /// <summary>ツールチップを表示するコンポーネント</summary>
    public class UltraToolTipManager : Component
    {
        private readonly ToolTip toolTip = new ToolTip();

        public UltraToolTipManager()
        {
        }

        public UltraToolTipManager(IContainer container) : this()
        {
            container.Add(this);
        }

        /// <summary>すべてのツールチップの表示・非表示</summary>
        public bool Enabled
        {
            get { return toolTip.Active; }
            set { toolTip.Active = value; }
        }

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            string text = null;
            if (info != null && info.Enabled != DefaultableBoolean.False)
                text = string.IsNullOrEmpty(info.ToolTipTitle) ? info.ToolTipText : info.ToolTipTitle + "\n" + info.ToolTipText;
            toolTip.SetToolTip(control, text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
