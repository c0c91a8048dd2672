// Stands in for Infragistics.Win.UltraWinToolbars (UltraToolbarsManager and its tools), built on
// MenuStrip/ToolStrip: the main menu bar becomes a MenuStrip, every other toolbar a ToolStrip, a
// popup menu tool a drop-down, and clicking a button tool raises ToolClick with that tool.
// Tools are defined once in the manager's Tools and placed by key in toolbars and popup menus.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    /// <summary>ツールクリックイベントの引数</summary>
    public class ToolClickEventArgs : EventArgs
    {
        /// <param name="listToolItem">リスト型ツールの項目（使わない）</param>
        public ToolClickEventArgs(ToolBase tool, object listToolItem)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; }
    }

    /// <summary>ツールバーとメニューの管理</summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private Control container;
        private readonly List<ToolStrip> strips = new List<ToolStrip>();
        private int updating;
        private bool visible = true;

        public UltraToolbarsManager()
        {
            Tools = new ToolsCollection(this);
            Toolbars = new UltraToolbarsCollection(this);
        }

        public UltraToolbarsManager(IContainer container_) : this()
        {
            container_.Add(this);
        }

        /// <summary>すべてのツールの定義</summary>
        public ToolsCollection Tools { get; }

        public UltraToolbarsCollection Toolbars { get; }

        public ForceSerializationSetting MenuSettings { get; } = new ForceSerializationSetting();
        public ToolbarSettings ToolbarSettings { get; } = new ToolbarSettings();

        /// <summary>ツールバーを置くフォーム（またはコントロール）</summary>
        public Control DockWithinContainer
        {
            get { return container; }
            set { container = value; Rebuild(); }
        }

        /// <summary>ツールバーとメニューの表示・非表示</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                foreach (ToolStrip strip in strips)
                    strip.Visible = value;
            }
        }

        public event ToolClickEventHandler ToolClick;

        protected virtual void OnToolClick(ToolClickEventArgs e)
        {
            ToolClick?.Invoke(this, e);
        }

        public void BeginUpdate()
        {
            updating++;
        }

        public void EndUpdate()
        {
            if (--updating <= 0)
            {
                updating = 0;
                Rebuild();
            }
        }

        void ISupportInitialize.BeginInit() { BeginUpdate(); }
        void ISupportInitialize.EndInit() { EndUpdate(); }

        /// <summary>ツールバーとメニューを作り直す</summary>
        internal void Rebuild()
        {
            if (updating > 0 || container == null)
                return;
            container.SuspendLayout();
            foreach (ToolStrip strip in strips)
            {
                container.Controls.Remove(strip);
                strip.Dispose();
            }
            strips.Clear();
            foreach (ToolBase tool in Tools)
                tool.SharedProps.Items.Clear();
            // 後から加えたものほど上に付くので、逆順に加える
            for (int i = Toolbars.Count - 1; i >= 0; i--)
            {
                UltraToolbar toolbar = Toolbars[i];
                ToolStrip strip = toolbar.IsMainMenuBar ? new MenuStrip() : new ToolStrip();
                strip.Name = toolbar.Key;
                strip.Text = toolbar.Text;
                strip.ShowItemToolTips = ToolbarSettings.ShowToolTips != DefaultableBoolean.False;
                strip.Visible = visible;
                foreach (string key in toolbar.Tools.Keys)
                    strip.Items.Add(MakeItem(Tools[key], toolbar.IsMainMenuBar));
                strips.Add(strip);
                container.Controls.Add(strip);
                if (toolbar.IsMainMenuBar && container is Form)
                    ((Form)container).MainMenuStrip = (MenuStrip)strip;
            }
            container.ResumeLayout();
        }

        private ToolStripItem MakeItem(ToolBase tool, bool inMenu)
        {
            ToolStripItem item;
            PopupMenuTool popup = tool as PopupMenuTool;
            if (popup != null)
            {
                ToolStripDropDownItem dropDown = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                foreach (string key in popup.Tools.Keys)
                    dropDown.DropDownItems.Add(MakeItem(Tools[key], true));
                item = dropDown;
            }
            else
            {
                item = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
                item.Click += (s, e) => OnToolClick(new ToolClickEventArgs(tool, null));
            }
            item.Name = tool.Key;
            tool.SharedProps.Attach(item);
            return item;
        }
    }

    /// <summary>デザイナの保存指定だけを持つ設定</summary>
    public class ForceSerializationSetting
    {
        public bool ForceSerialization { get; set; }
    }

    /// <summary>ツールバー全体の設定</summary>
    public class ToolbarSettings
    {
        public DefaultableBoolean ShowToolTips { get; set; }
    }

    /// <summary>ツールの集まり。管理側ではツールの定義を、ツールバーとポップアップメニューでは置くツールのキーを持つ。</summary>
    public class ToolsCollection : IEnumerable<ToolBase>
    {
        private readonly Dictionary<string, ToolBase> tools = new Dictionary<string, ToolBase>();

        internal ToolsCollection(UltraToolbarsManager manager_)
        {
            Manager = manager_;
        }

        /// <summary>変更を知らせる先（ツールバー・ポップアップは管理側に加えた時に決まる）</summary>
        internal UltraToolbarsManager Manager { get; set; }

        internal List<string> Keys { get; } = new List<string>();

        public int Count { get { return Keys.Count; } }

        /// <summary>キーでツールを得る（定義のない時は KeyNotFoundException）</summary>
        public ToolBase this[string key] { get { return tools[key]; } }

        /// <summary>ツールの定義を加える（管理側の Tools）</summary>
        public void Add(ToolBase tool)
        {
            tools.Add(tool.Key, tool);
            Keys.Add(tool.Key);
            PopupMenuTool popup = tool as PopupMenuTool;
            if (popup != null)
                popup.Tools.Manager = Manager;
        }

        public void AddRange(ToolBase[] tools_)
        {
            foreach (ToolBase tool in tools_)
                Add(tool);
        }

        /// <summary>定義済みのツールをキーで置く（ツールバー・ポップアップメニューの Tools）</summary>
        public void AddTool(string key)
        {
            // AddTool returns nothing in this stub, whereas the library returns the tool instance
            // placed in the toolbar or menu.
            InsertTool(Keys.Count, key);
        }

        public void InsertTool(int index, string key)
        {
            Keys.Insert(index, key);
            Manager?.Rebuild();
        }

        /// <summary>置かれている位置（ない時は -1）</summary>
        public int IndexOf(string key)
        {
            return Keys.IndexOf(key);
        }

        public IEnumerator<ToolBase> GetEnumerator() { return tools.Values.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>ツールバーの集まり</summary>
    public class UltraToolbarsCollection : IEnumerable<UltraToolbar>
    {
        private readonly UltraToolbarsManager manager;
        private readonly List<UltraToolbar> toolbars = new List<UltraToolbar>();

        internal UltraToolbarsCollection(UltraToolbarsManager manager_)
        {
            manager = manager_;
        }

        public int Count { get { return toolbars.Count; } }

        public UltraToolbar this[int index] { get { return toolbars[index]; } }

        /// <summary>キーでツールバーを得る（ない時は null）</summary>
        public UltraToolbar this[string key] { get { return toolbars.Find(t => t.Key == key); } }

        public void AddRange(UltraToolbar[] toolbars_)
        {
            foreach (UltraToolbar toolbar in toolbars_)
                toolbar.Tools.Manager = manager;
            toolbars.AddRange(toolbars_);
            manager.Rebuild();
        }

        public void Remove(UltraToolbar toolbar)
        {
            toolbars.Remove(toolbar);
            manager.Rebuild();
        }

        public IEnumerator<UltraToolbar> GetEnumerator() { return toolbars.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>ツールバー（IsMainMenuBar ならメニューバー）</summary>
    public class UltraToolbar
    {
        public UltraToolbar(string key)
        {
            Key = key;
            Tools = new ToolsCollection(null);
        }

        public string Key { get; }
        public string Text { get; set; }
        public bool IsMainMenuBar { get; set; }

        /// <summary>ツールバーに置くツール</summary>
        public ToolsCollection Tools { get; }
    }

    /// <summary>ツールの基底</summary>
    public abstract class ToolBase
    {
        protected ToolBase(string key)
        {
            Key = key;
        }

        public string Key { get; }

        /// <summary>同じキーのすべての置き場所に共通の設定</summary>
        public SharedProps SharedProps { get; } = new SharedProps();
    }

    /// <summary>ボタン（クリックで ToolClick）</summary>
    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    /// <summary>ポップアップメニュー</summary>
    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key)
        {
            Tools = new ToolsCollection(null);
        }

        /// <summary>メニューに置くツール</summary>
        public ToolsCollection Tools { get; }
    }

    /// <summary>ツールの共通設定。置かれたすべての項目に反映する。</summary>
    public class SharedProps
    {
        private string caption = "";
        private string toolTipText = "";
        private bool enabled = true;
        private bool visible = true;

        internal List<ToolStripItem> Items { get; } = new List<ToolStripItem>();

        internal void Attach(ToolStripItem item)
        {
            Items.Add(item);
            item.Text = caption;
            item.ToolTipText = toolTipText;
            item.Enabled = enabled;
            item.Visible = visible;
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Items.ForEach(i => i.Text = value); }
        }

        public string ToolTipText
        {
            get { return toolTipText; }
            set { toolTipText = value; Items.ForEach(i => i.ToolTipText = value); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Items.ForEach(i => i.Enabled = value); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Items.ForEach(i => i.Visible = value); }
        }
    }
}
