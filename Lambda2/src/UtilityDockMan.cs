/*
 * Keeps one schema-check pane per dock manager, so other code can show, hide or fetch it by the
 * dock manager alone. SetSchemaCheckPane must run first; until then opening or closing does
 * nothing and the getter returns a detached control.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// ドッキングウィンドウの操作。スキーマチェックのペイン(エラー一覧を載せたウィンドウ)は
    /// SetSchemaCheckPane でドッキングマネージャーごとに登録しておく。
    /// </summary>
    public static class UtilityDockMan
    {
        /// <summary>
        /// The weak table does not keep a dock manager alive; its entry goes once the dock manager
        /// is collected.
        /// </summary>
        private static readonly ConditionalWeakTable<UltraDockManager, Control> schemaCheckPanes = new ConditionalWeakTable<UltraDockManager, Control>();

        /// <summary>スキーマチェックのペインを登録する</summary>
        public static void SetSchemaCheckPane(UltraDockManager dockManager_, Control pane_)
        {
            // Add throws on an existing key, so an older registration is removed first and the
            // newest pane wins.
            schemaCheckPanes.Remove(dockManager_);
            schemaCheckPanes.Add(dockManager_, pane_);
        }

        /// <summary>スキーマチェックのペインを開く(isOpen_)・閉じる</summary>
        public static void SchemaCheckPaneForceOpenClose(UltraDockManager dockManager_, bool isOpen_)
        {
            Control pane;
            if (schemaCheckPanes.TryGetValue(dockManager_, out pane))
            {
                pane.Visible = isOpen_;
            }
        }

        /// <summary>スキーマチェックのペイン(登録がないときは画面にないコントロール)</summary>
        public static Control GetSchemaCheckDockAreaPane(UltraDockManager dockManager_)
        {
            Control pane;
            // Without a registration, a new unparented Control is made on each call. Callers need
            // no null check, but changes to it show nowhere.
            return schemaCheckPanes.TryGetValue(dockManager_, out pane) ? pane : new Control();
        }
    }
}
