/*
 * Shows the data folder and all of its subfolders as a tree that is built in full on each Reload.
 * Selecting a node raises DirectorySelected, and SelectedDirectory returns the full path stored in
 * that node's Tag. When nothing is selected, it falls back to LambdaStorage.DataDirectory.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// データフォルダーとその下のフォルダーの木。選んだフォルダーを DirectorySelected で知らせる。
    /// </summary>
    public class UserControlFolderTree : UserControl
    {
        private readonly TreeView treeView = new TreeView { Dock = DockStyle.Fill, HideSelection = false };

        public UserControlFolderTree()
        {
            this.Controls.Add(this.treeView);
            // Fires on every selection change, including changes made by keyboard or code, and
            // sends EventArgs.Empty, so handlers read SelectedDirectory.
            this.treeView.AfterSelect += (s, e) => { if (this.DirectorySelected != null) this.DirectorySelected(this, EventArgs.Empty); };
        }

        /// <summary>フォルダーを選んだ</summary>
        public event EventHandler DirectorySelected;

        /// <summary>選んでいるフォルダー</summary>
        public string SelectedDirectory
        {
            // Before the first Reload, or when no node is selected, this returns the configured
            // data folder rather than null.
            get { return this.treeView.SelectedNode == null ? LambdaStorage.DataDirectory : (string)this.treeView.SelectedNode.Tag; }
        }

        /// <summary>データフォルダーから木を作り直す</summary>
        public void Reload()
        {
            // Clearing first drops any selection, so SelectedDirectory falls back until the user
            // picks again.
            this.treeView.Nodes.Clear();
            TreeNode root = MakeNode(LambdaStorage.DataDirectory);
            this.treeView.Nodes.Add(root);
            root.Expand();
        }

        private static TreeNode MakeNode(string path_)
        {
            // The trailing separator is trimmed so that a path like "D:\Data\" is labelled "Data"
            // instead of an empty name.
            TreeNode node = new TreeNode(Path.GetFileName(path_.TrimEnd(Path.DirectorySeparatorChar))) { Tag = path_ };
            // A path that does not exist still gets a node, just with no children.
            if (Directory.Exists(path_))
            {
                foreach (string sub in Directory.GetDirectories(path_))
                {
                    // Recurses depth-first through every level, so the whole folder tree is read
                    // during Reload.
                    node.Nodes.Add(MakeNode(sub));
                }
            }
            return node;
        }
    }
}
