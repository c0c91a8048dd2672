using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// メイン画面の部品: ツールバーとメニュー(ツールのキーは製品のコードが使う名前)、帳票一覧のツリー、
    /// エラー一覧の枠、最近開いたデータ、共通のメッセージ
    /// </summary>
    partial class FormMainBase
    {
        protected UltraToolbarsManager ultraToolbarsManager1;
        protected UltraTabbedMdiManager ultraTabbedMdiManager1;
        protected UltraDockManager ultraDockManager1;
        protected WindowDockingArea windowDockingArea2;
        protected DockableWindow dockableWindow1;
        protected DockableWindow dockableWindow2;
        protected Panel panel2;
        protected AutoHideControl _FormMainBaseAutoHideControl;
        protected UnpinnedTabArea _FormMainBaseUnpinnedTabAreaTop;
        protected UnpinnedTabArea _FormMainBaseUnpinnedTabAreaBottom;
        protected UnpinnedTabArea _FormMainBaseUnpinnedTabAreaLeft;
        protected UnpinnedTabArea _FormMainBaseUnpinnedTabAreaRight;
        protected UltraGroupBox ultraGroupBox1;
        protected UltraButton ultraButtonMenuSet;
        protected ImageList imageList1;
        protected ImageList imageList2;
        protected ContextMenuStrip contextMenuStrip1;
        protected MainMenuDataSet mainMenuDataSet;
        private System.ComponentModel.IContainer componentsBase;

        /// <summary>帳票一覧</summary>
        public UltraTree TreeTyohyo;

        /// <summary>最近開いたデータ</summary>
        public UserControlDataList UCDataListRecentOpen;

        /// <summary>製品のメッセージ(製品が設定を加える)</summary>
        public MessageManager messageManagerKobetu;

        /// <summary>共通のメッセージ</summary>
        protected MessageManager messageManagerLambda;

        /// <summary>メニュー: ポップアップのキー → 置くツール(キー|表示名、"-" は区切りの印で置かない)</summary>
        private static readonly string[][] MenuLayout =
        {
            new[] { "ファイル|ファイル(&F)", "新規作成|データの新規作成(&N)", "データを開く|データを開く(&O)", "最近開いたデータを開く|最近開いたデータを開く(&R)",
                "データの上書き保存|上書き保存(&S)", "データを閉じる|データを閉じる(&C)", "データ繰越|データ繰越", "データ繰越Old|データ繰越(前年)", "データ繰越New|データ繰越(当年)",
                "予定申告データ作成|予定申告データ作成", "予定申告データ作成Old|予定申告データ作成(前年)", "予定申告データ作成New|予定申告データ作成(当年)",
                "修正申告データ作成|修正申告データ作成(&M)", "データ連動|データ連動(&I)", "データのバックアップ|データのバックアップ(&B)", "データのリストア|データのリストア(&L)",
                "バックアップログ|バックアップ・リストアの記録(&G)", "データを削除|データを削除(&D)", "データのステータス変更|データのステータス変更(&U)",
                "データ変換|データ変換", "テキストファイルの読込・出力|テキストファイルの読込・出力", "納付書伝送ファイル作成|納付書伝送ファイル作成", "終了|終了(&X)" },
            new[] { "編集|編集(&E)", "上書き|上書き(&I)", "項目の編集|項目の編集", "切り取り|切り取り(&T)", "コピー|コピー(&C)", "貼り付け|貼り付け(&P)",
                "行の編集|行の編集", "行の挿入|行の挿入", "行の削除|行の削除", "行のコピー|行のコピー", "行の貼付け|行の貼付け", "上へ移動|上へ移動", "下へ移動|下へ移動", "再計算|再計算(&A)" },
            new[] { "印刷|印刷(&P)", "印刷プレビュー|印刷プレビュー(&V)", "印字設定|印字設定(&S)", "白紙印刷|白紙印刷(&H)", "OCR印刷|OCR印刷(&O)", "あて名印刷|あて名印刷" },
            new[] { "ツール|ツール(&T)", "プログラムの各種設定|プログラムの各種設定(&O)", "設定の初期化|画面の設定を初期化(&R)", "ツールチップの表示|ツールチップの表示(&T)",
                "子ウィンドウのタブ表示オンオフ|子ウィンドウのタブ表示(&W)", "アクティブなウィンドウを閉じる|アクティブなウィンドウを閉じる(&C)",
                "帳票メニューの設定|帳票メニューの設定", "申告の種類|申告の種類", "帳票名の編集|帳票名の編集", "小計の設定|小計の設定", "処理選択|処理選択" },
            new[] { "ヘルプ|ヘルプ(&H)", "ヘルプを開く|ヘルプを開く(&H)", "ヘルプ目次を開く|ヘルプ目次を開く(&C)", "バージョン情報画面を開く|バージョン情報(&A)" },
            new[] { "基本情報|基本情報" }, new[] { "申告書|申告書" }, new[] { "届出書|届出書" }, new[] { "納付書|納付書" }, new[] { "一覧|一覧" },
            new[] { "電子申告|電子申告", "データチェック|電子申告データのチェック(&C)", "電子申告データ作成|電子申告データの作成(&M)", "電子申告データの一括作成|電子申告データの一括作成(&B)" }, new[] { "マイナンバー|マイナンバー", "マイナンバー状態|マイナンバーの状態" },
        };

        private void InitializeComponent()
        {
            this.componentsBase = new System.ComponentModel.Container();
            this.ultraToolbarsManager1 = new UltraToolbarsManager(this.componentsBase);
            this.ultraTabbedMdiManager1 = new UltraTabbedMdiManager(this.componentsBase);
            this.ultraDockManager1 = new UltraDockManager(this.componentsBase);
            this.windowDockingArea2 = new WindowDockingArea { Name = "windowDockingArea2", Dock = DockStyle.Left, Width = 205 };
            this.dockableWindow2 = new DockableWindow { Name = "dockableWindow2", Dock = DockStyle.Fill };
            this.dockableWindow1 = new DockableWindow { Name = "dockableWindow1", Dock = DockStyle.Bottom, Height = 161, Visible = false };
            this.panel2 = new Panel { Name = "panel2", Dock = DockStyle.Fill };
            this._FormMainBaseAutoHideControl = new AutoHideControl { Name = "_FormMainBaseAutoHideControl", Visible = false };
            this._FormMainBaseUnpinnedTabAreaTop = new UnpinnedTabArea { Name = "_FormMainBaseUnpinnedTabAreaTop", Dock = DockStyle.Top, Height = 0 };
            this._FormMainBaseUnpinnedTabAreaBottom = new UnpinnedTabArea { Name = "_FormMainBaseUnpinnedTabAreaBottom", Dock = DockStyle.Bottom, Height = 0 };
            this._FormMainBaseUnpinnedTabAreaLeft = new UnpinnedTabArea { Name = "_FormMainBaseUnpinnedTabAreaLeft", Dock = DockStyle.Left, Width = 0 };
            this._FormMainBaseUnpinnedTabAreaRight = new UnpinnedTabArea { Name = "_FormMainBaseUnpinnedTabAreaRight", Dock = DockStyle.Right, Width = 0 };
            this.ultraGroupBox1 = new UltraGroupBox { Name = "ultraGroupBox1", Text = "外部ツール" };
            this.ultraButtonMenuSet = new UltraButton { Name = "ultraButtonMenuSet", Text = "帳票メニューの設定" };
            this.imageList1 = new ImageList(this.componentsBase);
            this.imageList2 = new ImageList(this.componentsBase);
            this.contextMenuStrip1 = new ContextMenuStrip(this.componentsBase);
            this.mainMenuDataSet = new MainMenuDataSet();
            this.TreeTyohyo = new Infragistics.Win.UltraWinTree.UltraTree { Name = "TreeTyohyo", Dock = DockStyle.Fill, HideSelection = false, ShowNodeToolTips = true };
            this.UCDataListRecentOpen = new UserControlDataList { Name = "UCDataListRecentOpen", Dock = DockStyle.Right, Width = 420 };
            this.messageManagerKobetu = new MessageManager(this.componentsBase);
            this.messageManagerLambda = new MessageManager(this.componentsBase);

            // ツール(メニューの並び)とツールバー
            UltraToolbar menuBar = new UltraToolbar("MainMenu") { IsMainMenuBar = true, Text = "メニュー" };
            foreach (string[] menu in MenuLayout)
            {
                string[] head = menu[0].Split('|');
                PopupMenuTool popup = new PopupMenuTool(head[0]);
                popup.SharedProps.Caption = head[1];
                this.ultraToolbarsManager1.Tools.Add(popup);
                for (int i = 1; i < menu.Length; i++)
                {
                    string[] tool = menu[i].Split('|');
                    ButtonTool button = new ButtonTool(tool[0]);
                    button.SharedProps.Caption = tool[1];
                    this.ultraToolbarsManager1.Tools.Add(button);
                    popup.Tools.AddTool(tool[0]);
                }
                if (menu.Length > 1 && head[0] != "電子申告" && head[0] != "マイナンバー") menuBar.Tools.AddTool(head[0]);
            }
            UltraToolbar standard = new UltraToolbar("Standard") { Text = "標準" };
            foreach (string key in new[] { "新規作成", "データを開く", "データの上書き保存", "印刷プレビュー", "ヘルプを開く" }) standard.Tools.AddTool(key);
            UltraToolbar rowEdit = new UltraToolbar("Gyo_Edit_ToolBar") { Text = "行の編集" };
            foreach (string key in new[] { "行の挿入", "行の削除", "行のコピー", "行の貼付け", "上へ移動", "下へ移動" }) rowEdit.Tools.AddTool(key);
            this.ultraToolbarsManager1.Toolbars.AddRange(new[] { menuBar, standard, rowEdit });
            this.ultraToolbarsManager1.Visible = false;

            foreach (string key in new[] { "切り取り", "コピー", "貼り付け", "行の編集" })
            {
                ToolStripMenuItem item = new ToolStripMenuItem(key) { Name = key == "行の編集" ? "行の編集toolStripMenuItem" : key };
                string toolKey = key;
                item.Click += (s, e) => this.ultraToolbarsManager1_ToolClick(this, new ToolClickEventArgs(this.ultraToolbarsManager1.Tools[toolKey], null));
                this.contextMenuStrip1.Items.Add(item);
            }

            // 共通のメッセージ
            this.messageManagerLambda.MessageButtons.AddRange(new[] {
                new MessageButton { ID = "M01OK", Text = "&OK" }, new MessageButton { ID = "M01Yes", Text = "はい(&Y)" },
                new MessageButton { ID = "M01No", Text = "いいえ(&N)" }, new MessageButton { ID = "M01Cancel", Text = "キャンセル" },
                new MessageButton { ID = "M187OK", Text = "&OK" }, new MessageButton { ID = "M187Cancel", Text = "キャンセル" },
                new MessageButton { ID = "M219OK", Text = "&OK" }, new MessageButton { ID = "M219Cancel", Text = "キャンセル" },
                new MessageButton { ID = "M221Yes", Text = "はい(&Y)" }, new MessageButton { ID = "M221No", Text = "いいえ(&N)" } });
            this.AddLambdaMessage("M00", "エラー", "処理中にエラーが発生しました\r\n<0>", "<1>", MessageIconType.ERROR, "M01OK");
            this.AddLambdaMessage("M10", "起動", "プログラムの部品のバージョンが違うため起動できません\r\n<0>", "", MessageIconType.ERROR, "M01OK");
            this.AddLambdaMessage("M19", "確認", "データが変更されています\r\n保存しますか？", "", MessageIconType.QUESTION, "M01Yes", "M01No", "M01Cancel");
            this.AddLambdaMessage("M20", "確認", "画面の設定(ウィンドウの大きさ、一覧の列幅など)を初期状態に戻します\r\nよろしいですか？", "", MessageIconType.QUESTION, "M01Yes", "M01No");
            this.AddLambdaMessage("M64", "印刷", "印刷できませんでした", "<0>", MessageIconType.ERROR, "M01OK");
            this.AddLambdaMessage("M147", "マイナンバー", "マイナンバーが入力されていません", "", MessageIconType.WARNING, "M01OK");
            this.AddLambdaMessage("M187", "マイナンバー", "マイナンバーのクラウドにサインインしていません\r\nマイナンバーを印字せずに「<0>」を印刷しますか？", "", MessageIconType.QUESTION, "M187OK", "M187Cancel");
            this.AddLambdaMessage("M219", "マイナンバー", "「<0>」にはマイナンバーが印字されます\r\n取り扱いに注意してください", "", MessageIconType.WARNING, "M219OK", "M219Cancel");
            this.AddLambdaMessage("M221", "マイナンバー", "クラウドのマイナンバーを「<0>」に印字します\r\nよろしいですか？", "", MessageIconType.QUESTION, "M221Yes", "M221No");
            this.AddLambdaMessage("M255", "確認", "次の項目は入力できる文字数を超えています\r\n<0>\r\n超えた部分を削除しますか？", "", MessageIconType.QUESTION, "M01Yes", "M01No");
            this.AddLambdaMessage("M129", "データチェック", "エラーはありませんでした", "", MessageIconType.INFORMATION, "M01OK");
            this.AddLambdaMessage("M131", "データチェック", "エラーがあります\r\nエラー一覧を確認してください", "", MessageIconType.WARNING, "M01OK");
            this.AddLambdaMessage("M143", "パスワード", "パスワードが一致しません\r\nもう一度入力してください", "", MessageIconType.WARNING, "M01OK");

            // 配置
            this.dockableWindow2.Controls.Add(this.TreeTyohyo);
            this.windowDockingArea2.Controls.Add(this.dockableWindow2);
            this.dockableWindow1.Controls.Add(this.panel2);
            this.Controls.Add(this.UCDataListRecentOpen);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this.dockableWindow1);
            this.Controls.Add(this._FormMainBaseAutoHideControl);
            this.Controls.Add(this._FormMainBaseUnpinnedTabAreaTop);
            this.Controls.Add(this._FormMainBaseUnpinnedTabAreaBottom);
            this.Controls.Add(this._FormMainBaseUnpinnedTabAreaLeft);
            this.Controls.Add(this._FormMainBaseUnpinnedTabAreaRight);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonMenuSet);
            this.Controls.Add(this.ultraGroupBox1);
            this.IsMdiContainer = true;
            this.Name = "FormMainBase";
            this.ClientSize = new Size(912, 621);
            this.ultraToolbarsManager1.DockWithinContainer = this;
        }

        private void AddLambdaMessage(string id_, string title_, string main_, string detail_, MessageIconType icon_, params string[] buttons_)
        {
            this.messageManagerLambda.MessageSettings.Add(new MessageSetting
            {
                ID = id_, Title = title_, MessageMain = main_, MessageDetail = detail_, IconType = icon_,
                Button = new System.Collections.Generic.List<string>(buttons_), AcceptButton = buttons_[0], CancelButton = buttons_[buttons_.Length - 1],
            });
        }
    }
}
