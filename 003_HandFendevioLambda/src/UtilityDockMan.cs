using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// メイン画面のドッキングウィンドウの補助(エラー一覧の枠)
    /// </summary>
    public static class UtilityDockMan
    {
        private static readonly ConditionalWeakTable<UltraDockManager, Control> schemaCheckPanes = new ConditionalWeakTable<UltraDockManager, Control>();

        /// <summary>dockManager_ のエラー一覧の枠を pane_ にする(メイン画面が設定する)</summary>
        public static void SetSchemaCheckPane(UltraDockManager dockManager_, Control pane_)
        {
            schemaCheckPanes.Remove(dockManager_);
            schemaCheckPanes.Add(dockManager_, pane_);
        }

        /// <summary>エラー一覧の枠</summary>
        public static Control GetSchemaCheckDockAreaPane(UltraDockManager dockManager_)
        {
            Control pane;
            return schemaCheckPanes.TryGetValue(dockManager_, out pane) ? pane : null;
        }

        /// <summary>エラー一覧の枠を開く・閉じる</summary>
        public static void SchemaCheckPaneForceOpenClose(UltraDockManager dockManager_, bool isOpen_)
        {
            GetSchemaCheckDockAreaPane(dockManager_).Visible = isOpen_;
        }
    }
}
