// Stands in for Infragistics.Win.UltraWinDock and Infragistics.Win.UltraWinTabbedMdi (dock manager,
// its placeholder controls, tabbed-MDI manager) and the tab enums of Infragistics.Win.UltraWinTabs.
// Their settings are only kept: the forms run with plain panels and plain MDI child windows.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    /// <summary>ドッキングウィンドウの管理（設定を保持するだけ）</summary>
    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager()
        {
        }

        public UltraDockManager(IContainer container) : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// These settings are only held: nothing is docked, pinned or hidden, whereas the real
        /// manager builds dockable panes.
        /// </summary>
        public ForceSerializationSettings DefaultGroupSettings { get; } = new ForceSerializationSettings();
        public ForceSerializationSettings DefaultPaneSettings { get; } = new ForceSerializationSettings();
        public NavigatorSettings NavigatorSettings { get; } = new NavigatorSettings();

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>デザイナの保存指定だけを持つ設定</summary>
    public class ForceSerializationSettings
    {
        public bool ForceSerialization { get; set; }
    }

    /// <summary>ウィンドウ一覧の設定</summary>
    public class NavigatorSettings
    {
        public Appearance ItemDescriptionAreaAppearance { get; set; }
        public Appearance SelectedItemAppearance { get; set; }
        public string MdiListCaption { get; set; }
    }

    /// <summary>ドッキングするウィンドウ</summary>
    public class DockableWindow : Panel { }

    /// <summary>ドッキング領域</summary>
    public class WindowDockingArea : Panel { }

    /// <summary>自動的に隠すウィンドウのタブ領域</summary>
    public class UnpinnedTabArea : Panel { }

    /// <summary>自動的に隠すウィンドウの表示領域</summary>
    public class AutoHideControl : Panel { }
}

namespace Infragistics.Win.UltraWinTabbedMdi
{
    using Infragistics.Win.UltraWinTabs;

    /// <summary>MDI 子ウィンドウのタブ表示（設定を保持するだけ）</summary>
    public class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        public UltraTabbedMdiManager()
        {
        }

        public UltraTabbedMdiManager(IContainer container) : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// These settings are only held: MDI children are not shown as tabs, unlike with the real
        /// manager.
        /// </summary>
        public MdiTabGroupSettings TabGroupSettings { get; } = new MdiTabGroupSettings();
        public MdiTabSettings TabSettings { get; } = new MdiTabSettings();

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>タブグループの設定</summary>
    public class MdiTabGroupSettings
    {
        public UIElementButtonStyle ButtonStyle { get; set; }
        public UIElementButtonStyle TabButtonStyle { get; set; }
        public TabCloseButtonLocation CloseButtonLocation { get; set; }
        public TabStyle TabStyle { get; set; }
    }

    /// <summary>タブの設定</summary>
    public class MdiTabSettings
    {
        public Appearance ActiveTabAppearance { get; set; }
        public Appearance HotTrackTabAppearance { get; set; }
        public DefaultableBoolean AllowClose { get; set; }
        public DefaultableBoolean DisplayFormIcon { get; set; }
        public DefaultableBoolean HotTrack { get; set; }
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    /// <summary>タブの閉じるボタンの位置</summary>
    public enum TabCloseButtonLocation { Default, HeaderArea }

    /// <summary>タブの描画スタイル</summary>
    public enum TabStyle { Default, VisualStudio2005 }
}
