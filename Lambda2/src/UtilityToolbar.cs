/*
 * Adds a button to a popup menu in two steps. The tool is created and added to the manager's root
 * Tools collection, then an instance is inserted by key into the popup.
 */
using Infragistics.Win.UltraWinToolbars;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// ツールバー・メニューの補助
    /// </summary>
    public static class UtilityToolbar
    {
        /// <summary>
        /// ボタンのツール key_ を作り、ポップアップ parentKey_ の afterKey_ の次(afterKey_ がなければ最後)に置く。
        /// isFirstInGroup_ はグループの始まり(区切り線は引かない)
        /// </summary>
        public static void MakeNewToolButton(UltraToolbarsManager toolbars_, string key_, string caption_, string toolTip_, string parentKey_, string afterKey_, bool isFirstInGroup_)
        {
            ButtonTool tool = new ButtonTool(key_);
            tool.SharedProps.Caption = caption_;
            tool.SharedProps.ToolTipText = toolTip_;
            toolbars_.Tools.Add(tool);
            // parentKey_ must name a PopupMenuTool; any other tool type makes this cast throw.
            PopupMenuTool parent = (PopupMenuTool)toolbars_.Tools[parentKey_];
            int index = parent.Tools.IndexOf(afterKey_);
            // Example: popup [A, B, C] with afterKey_ B gives index 1, so the insert goes at 2 and
            // the result is [A, B, new, C]. A missing afterKey_ appends the button at the end.
            parent.Tools.InsertTool(index < 0 ? parent.Tools.Count : index + 1, key_);
        }
    }
}
