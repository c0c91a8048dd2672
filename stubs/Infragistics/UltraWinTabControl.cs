// Stands in for Infragistics.Win.UltraWinTabControl (UltraTabControl, UltraTab, UltraTabPageControl,
// UltraTabSharedControlsPage), built on TabControl/TabPage. A hidden tab's page is taken out of the
// TabControl; a disabled tab can't be selected.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>タブの描画スタイル</summary>
    public enum ViewStyle { Default, VisualStudio2005 }

    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    /// <summary>選択タブ変更イベントの引数</summary>
    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab tab)
        {
            Tab = tab;
        }

        public UltraTab Tab { get; }
    }

    /// <summary>タブコントロール</summary>
    public class UltraTabControl : TabControl, ISupportInitialize
    {
        public UltraTabControl()
        {
            Tabs = new UltraTabsCollection(this);
        }

        public UltraTabsCollection Tabs { get; }

        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        /// <summary>
        /// ViewStyle and UseAppStyling are only stored and change nothing about how the tabs are
        /// drawn, unlike the library, where they set the look of the tabs.
        /// </summary>
        public ViewStyle ViewStyle { get; set; }
        public bool UseAppStyling { get; set; }
        public TabPageMargins TabPageMargins { get; } = new TabPageMargins();

        /// <summary>タブの文字の周りの余白</summary>
        public Size TabPadding
        {
            get { return new Size(Padding.X, Padding.Y); }
            set { Padding = new Point(value.Width, value.Height); }
        }

        /// <summary>選択中のタブ</summary>
        public new UltraTab SelectedTab
        {
            get { return (base.SelectedTab as UltraTabPageControl)?.Tab; }
            set { base.SelectedTab = value.TabPage; }
        }

        public event SelectedTabChangedEventHandler SelectedTabChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(SelectedTab));
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            UltraTab tab = (e.TabPage as UltraTabPageControl)?.Tab;
            if (tab != null && !tab.Enabled)
                e.Cancel = true;
            base.OnSelecting(e);
        }

        protected override Control.ControlCollection CreateControlsInstance()
        {
            return new PageCollection(this);
        }

        /// <summary>表示するタブのページを Tabs の順に並べる</summary>
        internal void Arrange()
        {
            int index = 0;
            foreach (UltraTab tab in Tabs)
            {
                TabPage page = tab.TabPage;
                if (page == null)
                    continue;
                bool contained = TabPages.Contains(page);
                if (!tab.Visible)
                {
                    if (contained)
                        TabPages.Remove(page);
                    continue;
                }
                if (!contained || TabPages.IndexOf(page) != index)
                {
                    if (contained)
                        TabPages.Remove(page);
                    TabPages.Insert(index, page);
                }
                index++;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>共有コントロールページはタブにしない</summary>
        private class PageCollection : ControlCollection
        {
            public PageCollection(TabControl owner) : base(owner) { }

            public override void Add(Control value)
            {
                // The shared controls page is never added to the TabControl, so any controls
                // placed on it are not shown; in the library, those controls appear on every tab.
                if (!(value is UltraTabSharedControlsPage))
                    base.Add(value);
            }
        }
    }

    /// <summary>タブの集まり</summary>
    public class UltraTabsCollection : IEnumerable<UltraTab>
    {
        private readonly UltraTabControl owner;
        private readonly List<UltraTab> tabs = new List<UltraTab>();

        internal UltraTabsCollection(UltraTabControl owner_)
        {
            owner = owner_;
        }

        public int Count { get { return tabs.Count; } }

        public UltraTab this[int index] { get { return tabs[index]; } }

        internal int IndexOf(UltraTab tab) { return tabs.IndexOf(tab); }

        public void AddRange(UltraTab[] tabs_)
        {
            foreach (UltraTab tab in tabs_)
            {
                tab.Control = owner;
                tabs.Add(tab);
            }
            owner.Arrange();
        }

        public IEnumerator<UltraTab> GetEnumerator() { return tabs.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>タブ（ページと見出しの組）</summary>
    public class UltraTab
    {
        private UltraTabPageControl page;
        private string text = "";
        private bool visible = true;
        private bool enabled = true;

        internal UltraTabControl Control { get; set; }

        public UltraTabPageControl TabPage
        {
            get { return page; }
            set
            {
                page = value;
                if (page != null)
                {
                    page.Tab = this;
                    page.Text = text;
                }
            }
        }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                if (page != null)
                    page.Text = value;
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Control?.Arrange();
            }
        }

        /// <summary>false のタブは選択できない</summary>
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                if (page != null)
                    page.Enabled = value;
            }
        }

        public bool Selected
        {
            get { return Control != null && Control.SelectedTab == this; }
            set
            {
                if (value && Control != null)
                    Control.SelectedTab = this;
            }
        }

        /// <summary>Tabs の中の位置</summary>
        public int Index { get { return Control == null ? -1 : Control.Tabs.IndexOf(this); } }

        /// <summary>
        /// ActiveAppearance is only stored and never applied, whereas the library uses it to style
        /// the tab while it is selected.
        /// </summary>
        public Appearance ActiveAppearance { get; set; }
    }

    /// <summary>タブのページ</summary>
    public class UltraTabPageControl : TabPage
    {
        public UltraTab Tab { get; internal set; }
    }

    /// <summary>全タブ共有のコントロールを置くページ（タブにはしない）</summary>
    public class UltraTabSharedControlsPage : Panel
    {
    }

    /// <summary>ページの余白（デザイナの保存指定だけ）</summary>
    public class TabPageMargins
    {
        public bool ForceSerialization { get; set; }
    }
}
