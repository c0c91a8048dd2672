// Stands in for Infragistics.Win.UltraWinTree (UltraTree, UltraTreeNode), built on TreeView.
// Nodes are found by key; a hidden node is taken out of the TreeView and put back in its place.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    /// <summary>ツリー</summary>
    public class UltraTree : TreeView
    {
        public UltraTree()
        {
            Nodes = new TreeNodesCollection(base.Nodes);
        }

        /// <summary>最上位のノード（非表示のものも含む）</summary>
        public new TreeNodesCollection Nodes { get; }
    }

    /// <summary>ツリーのノード</summary>
    public class UltraTreeNode : TreeNode
    {
        private bool visible = true;

        public UltraTreeNode(string key, string text) : base(text)
        {
            Name = key;
            Nodes = new TreeNodesCollection(base.Nodes);
        }

        public string Key { get { return Name; } }

        /// <summary>子ノード（非表示のものも含む）</summary>
        public new TreeNodesCollection Nodes { get; }

        internal TreeNodesCollection Owner { get; set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value)
                    return;
                visible = value;
                Owner?.Place(this);
            }
        }
    }

    /// <summary>ノードの集まり。非表示のノードも順番どおりに持つ。</summary>
    public class TreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        private readonly TreeNodeCollection shown;
        private readonly List<UltraTreeNode> all = new List<UltraTreeNode>();

        internal TreeNodesCollection(TreeNodeCollection shown_)
        {
            shown = shown_;
        }

        public int Count { get { return all.Count; } }

        public UltraTreeNode this[int index] { get { return all[index]; } }

        /// <summary>キーで探す（ないときは null）</summary>
        public UltraTreeNode this[string key] { get { return all.Find(n => n.Key == key); } }

        public UltraTreeNode Add(string key, string text)
        {
            UltraTreeNode node = new UltraTreeNode(key, text);
            Add(node);
            return node;
        }

        public void Add(UltraTreeNode node)
        {
            node.Owner = this;
            all.Add(node);
            Place(node);
        }

        public void Clear()
        {
            all.Clear();
            shown.Clear();
        }

        /// <summary>表示状態に合わせて TreeView に出し入れする</summary>
        internal void Place(UltraTreeNode node)
        {
            bool isShown = shown.Contains(node);
            if (!node.Visible)
            {
                if (isShown)
                    shown.Remove(node);
                return;
            }
            if (isShown)
                return;
            int index = 0;
            foreach (UltraTreeNode n in all)
            {
                if (n == node)
                    break;
                if (n.Visible)
                    index++;
            }
            shown.Insert(index, node);
        }

        public IEnumerator<UltraTreeNode> GetEnumerator() { return all.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
