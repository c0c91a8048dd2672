/*
 * Main window of the program, built on FormMainBase. The constructor wires product identity,
 * calculation and conversion callbacks, and a shared LambdaStorage into _dataManager, and has
 * UtilityShohi fill the ID and menu lists. ThreadProc then loads the embedded XSD schema and
 * creates the calculation manager. FormMain_Load migrates saved settings whose Ban is not "35",
 * sets up toolbars, builds the save-check lists and registers the data-integration handlers. Menu
 * state is rebuilt through LoadMenu, then MenuInitialize, then SetMenuList for each group, which
 * shows or hides forms based on values held in _dataManager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.Management;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Athena.DenshiMaster2;
using Hand.Fendevio.FendevioShared38;
using Hand.Fendevio.SchemaCheck;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda.DataIntegration;

namespace Hand.Fendevio.Shohi35
{
    public partial class FormMain : Hand.Fendevio.Lambda.FormMainBase
    {
        #region フィールド
        /// <summary>
        /// Filled by UtilityShohi.SetMenuList in the constructor. SetMenuList walks it for the 申告書
        /// group and shows or hides each ID through Table_K01000.Show_MenuList.
        /// </summary>
        private List<string> vsMenuList = new List<string>();               //マッピング用メニューリスト
        private SchemaClass schemaClass;
        private SchemaIkkatsuCheck schemaIkkatsuCheck;
        private int X_DAIHYOADR_Cnt;
        private int K01000_T_1_1_9_Cnt;
        /// <summary>
        /// Cleared, together with IsDataCloseProcSubCancel, by BeforeLoadProc, which is registered
        /// as _dataManager.beforeLoadProc, so neither flag carries a value over from a previous
        /// file.
        /// </summary>
        private bool IsSHOHI027;
        /// <summary>サブ画面でキャンセルボタン押したとき</summary>
        private bool IsDataCloseProcSubCancel;

        private List<string> newMynumberIDList = new List<string>();        //マイナンバーIDリスト

        #endregion
        #region 自動生成されたフィールド
        private System.ComponentModel.IContainer components;
        private SchemaCheck.UCSchemaError ucSchemaError1;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton1;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton2;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton3;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton4;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton5;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton6;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton7;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton8;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton9;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton10;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton11;
        private Hand.Fendevio.FendevioCommon2.MessageButton messageButton12;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting1;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting2;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting3;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting4;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting5;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting6;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting7;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting8;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting9;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting10;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting11;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting12;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting13;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting14;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting15;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting16;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting17;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting18;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting19;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting20;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting21;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting22;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting23;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting24;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting25;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting26;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting27;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting28;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting29;
        private Hand.Fendevio.FendevioCommon2.MessageSetting messageSetting30;
        #endregion

        #region 初期起動

        /// <summary>
        /// Calls InitializeComponent before subscribing to Toolbars.ToolClick and before touching
        /// _dataManager. Sets the product type, edition, version and Ban, then registers the
        /// callbacks the data manager uses later: list names, e-filing lists, list deletion, full
        /// and partial calculation, and the hooks that run before and after a load.
        /// </summary>
        public FormMain()
        {
            this.InitializeComponent();
            this.Text = Program.PRODUCTNAME;
            this.Toolbars.ToolClick += new ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);

            LambdaMainProperty.ProductType = ProductType.Shohi35;
            _dataManager.Product = ProductType.Shohi35;
            this._dataManager.Edition = Program.CHRISTIAN_ERA;
            this._dataManager.Version = FormVersionInfo.ProgramVersion;

            // FormMain_Load compares configManager.Setting.Ban against this same literal and
            // writes it back. Keep the two values identical, or the settings migration will run on
            // every start.
            this._dataManager.Ban = "35";

            this._dataManager.getListNameProc = CalculateMain.GetListName;
            this._dataManager.getDenshiListProc = CalculateMain.GetDenshiList;
            this._dataManager.getDenshiListViewProc = CalculateMain.GetDenshiListView;
            this._dataManager.notDeleteListItems = this.NotDeleteListItems;
            this._dataManager.listDeleteClickAfter = CalculateMain.ListDeleteClickAfter;
            // AllExecute is registered as the full recalculation and ZeirishiCalcExecute as the
            // partial one. The data manager decides which to call.
            this._dataManager.calculateAllExecute = CalculateMain.AllExecute;
            this._dataManager.calculatePartExecute = CalculateMain.ZeirishiCalcExecute;
            this._dataManager.beforeLoadProc = this.BeforeLoadProc;
            // ConvertMain.Open runs after a file has been loaded, pairing with BeforeLoadProc,
            // which resets this form's flags beforehand.
            this._dataManager.afterLoadProc = ConvertMain.Open;
            lambdaStorage = new LambdaStorage();                            // DataManager のなかで呼び出しているので、StorageForSave に入れておく
            // OpeningPageShow assigns this same instance to StorageForLoad, so saving and loading
            // from the opening page go through one storage object.
            this._dataManager.StorageForSave = this.lambdaStorage;

            UtilityShohi.DataListSetting(this.UCDataListRecentOpen, false);
            // Each call passes a list held by the base form to UtilityShohi, which fills it in
            // place. The lists must exist before the first file is opened, so this stays in the
            // constructor.
            UtilityShohi.SetMynumberIDList(this.MynumberIDList);
            UtilityShohi.SetCautionIDList(this.cautionIDList);
            UtilityShohi.SetMynumberIDListLocal(this.ModificationCheckListLocal);
            UtilityShohi.SetMynumberIDListCloud(this.MynumberIDListCloud);
            UtilityShohi.SetMenuList(this.vsMenuList);

            // The same identifier is passed to diManager.SetProductInfo in FormMain_Load. Change
            // both together.
            this._dataManager.ProductID = "d4702f28-fb12-11e5-9bc9-fffb582d6a0d";
            this.licenseDataManagerType = typeof(LicenseDataManager);
        }
        /// <summary>
        /// Registered as _dataManager.beforeLoadProc, so both flags start false for every file that
        /// is loaded.
        /// </summary>
        private void BeforeLoadProc(DataManager dataManager_)
        {
            this.IsSHOHI027 = false;
            this.IsDataCloseProcSubCancel = false;
        }
        /// <summary>
        /// Reads the XSD embedded in this assembly as UTF-8 into the data set T, then builds the
        /// main menu tables with ConvertMain.MenuSet. If the resource name does not match,
        /// GetManifestResourceStream returns null and the StreamReader constructor throws
        /// ArgumentNullException.
        /// </summary>
        private void DataSetNewProc()
        {
            StreamReader stXmlSchemaSR = new StreamReader(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Hand.Fendevio.Shohi35.Shohi2023.xsd"), Encoding.GetEncoding("UTF-8"));
            this._dataManager.T.ReadXmlSchema(stXmlSchemaSR);
            ConvertMain.MenuSet(this._dataManager, mainMenuDataSet, false);
        }

        #endregion
        
        #region フォームイベント

        /// <summary>
        /// The order is required. The base work runs first, then the schema is read so T has its
        /// tables, and only then is CalculateMain created over a data manager whose structure
        /// exists.
        /// </summary>
        protected override void ThreadProc()
        {
            base.ThreadProc();
            this.DataSetNewProc();
            base.InstanceOfCalcManager = new CalculateMain(this._dataManager);   // 税額処理を初期化
        }

        /// <summary>
        /// Form Load処理
        /// </summary>
        private void FormMain_Load(object sender, System.EventArgs e)
        {
            // Nothing runs in the designer, or when the base start-up check failed, so no settings
            // are migrated in either case.
            if (this.DesignMode) return;
            if (!this._isStartCheckOK) return;

            // バンが違う場合は、プリンター設定の編集可能フィールドをリセットする
            bool IsTekiyoUpdate = false;
            // Migration runs when the stored Ban differs from "35". An empty Ban is taken to mean
            // there is no saved setting. In that case the paper declaration and paper request
            // printer configs get a full-width minus sign for OCR output and are saved.
            if (configManager.Setting.Ban != "35")
            {
                configManager.Setting.OldConfigFix();
                if (configManager.Setting.Ban == "")
                {   // Config が無い⇒旧バン⇒更新対象
                    PrinterConfig shinkokuConfig = new PrinterConfig(PrintMode.PAPER_SHINKOKU);
                    shinkokuConfig.OcrMinusSign = "－";
                    shinkokuConfig.Save();
                    PrinterConfig seiganConfig = new PrinterConfig(PrintMode.PAPER_SEIGAN);
                    seiganConfig.OcrMinusSign = "－";
                    seiganConfig.Save();
                }
                IsTekiyoUpdate = true;
            }
            configManager.ProductType = ProductType.Shohi35;
            // The grid-width adjustments run only when the stored Ban ranks below "35" by
            // BanConvert. A Ban equal to or above it leaves column widths unchanged.
            if (Hand.Fendevio.Lambda.Utility.BanConvert(configManager.Setting.Ban) < Hand.Fendevio.Lambda.Utility.BanConvert("35"))
            {
                Hand.Fendevio.Lambda.Utility.AlterWidthOfBackupLogGrid(configManager.ProductType);

                Hand.Fendevio.Lambda.Utility.AlterWidthOfDataListGrid(configManager.ProductType);
            }
            // Storing "35" makes both migration checks above fail on the next start, so each runs
            // once per upgrade.
            configManager.Ban = "35";

            this._dataManager.MessageManKobetu = this.messageManagerKobetu;

            // 初期化
            if (!this.isStarting)
            {
                //コマンドマネージャ上のツールバー設定関係の更新を一時停止
                this.Toolbars.BeginUpdate();
                //TreeView上のコントロールの再描画を一時的に停止
                this.TreeTyohyo.BeginUpdate();
            }
            // The finally block guarantees EndUpdate even if ToolBarInitialize throws. Both the
            // Begin and End calls test isStarting, so they stay paired.
            try
            {
                this.ToolBarInitialize();
            }
            finally
            {
                if (!this.isStarting)
                {
                    //コマンドマネージャ上のツールバー設定関係の更新を再開
                    this.Toolbars.EndUpdate();
                    //TreeView上のコントロールの再描画を開始
                    this.TreeTyohyo.EndUpdate();
                }
            }
            // Subscribes the data manager to its database change events after the toolbars exist.
            this._dataManager.DBChangeEventEntry();

            ShowHelp.pdfName = "Shohi35.pdf";

            //データ保存前チェックリスト作成(local)
            //基本情報
            this._dataManager.CheckSaveFileDBList = new List<string>();
            // The table names and tree keys in these two lists are what the data manager checks
            // before saving a file. Adding a key extends that check.
            this._dataManager.CheckSaveFileDBList.Add("MainMenu");             //会計タイトル
            //基本情報
            this._dataManager.CheckSaveFileTreeList = new List<string>();
            this._dataManager.CheckSaveFileTreeList.Add("X_SHINKOKUKBNkubunCD");       // 申告区分
            this._dataManager.CheckSaveFileTreeList.Add("X_STATUS");                   // 募集状態

            // 処理の内容は、LIST*.LST .LNK の文字列置き換え及びパス補正
            // Config.ListVersion を参照して、設定されていなければ起動ごとに毎回走る
            if (configManager.Setting.ListVersion != this._dataManager.Version.ToString())
            {
                // Any exception from UpdateListInfo is swallowed so start-up continues. Because
                // the finally block records the current version either way, the update is tried
                // once per program version, even when it fails.
                try
                {
                    ListManager.UpdateListInfo();
                }
                catch
                {
                    // 処理できなくってもとりあえず起動させる
                }
                finally
                {
                    configManager.Setting.ListVersion = this._dataManager.Version.ToString();
                }
            }

            // DataIntegrationManager クラスを使ってテーブル間のデータ連携処理を登録
            diManager.SetProductInfo("d4702f28-fb12-11e5-9bc9-fffb582d6a0d", "1.0");
            // Only the K01000 and KYOTEI table types from this assembly's namespace take part in
            // data integration.
            string[] types = { "K01000", "KYOTEI" };
            diManager.SetFieldCellsInfo(this.GetType().Assembly, this.GetType().Namespace, types, this._dataManager);
            diManager.DataCheck01 += this.DataCheck01;
            diManager.DataCheck03 += this.DataCheck03;                 //所得税から

            // Enabled_ defaults to false, so the マイナンバー menu and its status item start disabled
            // and hidden until a later call enables them.
            this.LoadMenuEx(TypeKubun.MYNUM);

        }

        /// <summary>
        /// フォームデフォルト設定処理。
        /// MainFormのLoadイベントにて初回起動フラグが立っている時に実行
        /// </summary>
        protected override void DefaultValueSet()
        {
            // Runs only on first start, per the summary. Main menu defaults are applied before the
            // 基本情報 and 申告書 groups are built, because SetMenuList reads those values.
            base.DefaultValueSet();
            this.DefaultValueSetProc(this._dataManager.T.Tables["MainMenu"]);

            SetMenuList("KIHON", "基本情報");
            SetMenuList("SINKOKU", "申告書");

            // 課税方式 制御分岐に使用
            this._dataManager["X_ZEIRISHIKBN"].SS = "0";

            // Fills the accountant master defaults last, after the menus are built.
            FormZeirishiMaster.DefaultZeirishiSet(this._dataManager);
        }
        #endregion

        #region ユーザーイベント
        /// <summary>
        /// Skips everything when the licence check has finished without a licence. In that case the
        /// toolbars stay hidden and no opening page appears.
        /// </summary>
        private void FormMain_Shown(object sender, EventArgs e)
        {
            // ライセンスのダウンロード判定が完了していて、ライセンスがない場合は表示しない
            if (this.licenseDataManager.IsDownLoadHantei && !licenseDataManager.IsLicensed) return;

            if (this.DesignMode) return;
            this.Toolbars.Visible = true;
            
            if (configManager.Setting.IsStartPageShow) this.OpeningPageShow();
        }
        private void OpeningPageShow()
        {
            // Returns at once when a file is already open, for example when one was passed at
            // start-up, so the opening page never replaces it.
            if (!String.IsNullOrEmpty(this._dataManager.FilePath)) return;
            // 初回起動時OpeningPage.ShowDialog()
            try
            {
                using (FormOpening opening = new FormOpening())
                {
                    this._dataManager.StorageForLoad = this.lambdaStorage;
                    opening.DataManager = this._dataManager;
                    opening.ShowDialog();

                    // FileName works as a result code. "New" replays a click on the 新規作成 tool
                    // through the normal toolbar handler, an empty string means the dialog was
                    // closed with nothing chosen, and any other value is opened as a file path.
                    // Exceptions are swallowed, so a failure here leaves the main window empty but
                    // running.
                    if (opening.FileName == "New")
                    {
                        ultraToolbarsManager1_ToolClick(this,
                            new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(
                                (ToolBase)this.Toolbars.Tools["新規作成"],
                                null));
                    }
                    else if (opening.FileName != "")
                    {
                        this.FileOpenProc(opening.FileName);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Returns an empty string when every library reports exactly the expected version.
        /// Otherwise it returns the names of the mismatched DLLs. Any exception while reading
        /// versions replaces the partial result with a single failure message.
        /// </summary>
        protected override string DLLVersionCheck()
        {
            string result = "";
            try
            {
                if (Lambda2.VersionClass.GetVersion() != "3.0.18.0") result += "Lambda2.dll" + " , ";
                if (FendevioCommon2.VersionClass.GetVersion() != "3.0.14.0") result += "FendevioCommon2.dll" + " , ";
                if (FendevioShared38.VersionClass.GetVersion() != "1.0.1.0") result += "FendevioShared38.dll" + " , ";
                if (Hand.Fendevio.Athena.DenshiMaster2.VersionClass.GetVersion() != "4.0.5.0") result += "DenshiMaster2.dll" + " , ";
                // The loop-free checks above each append a trailing " , ", so the last separator
                // is removed here. If Lambda2 and FendevioShared38 both differ, the result is
                // "Lambda2.dll , FendevioShared38.dll". If everything matches, the result stays
                // empty.
                if (result.EndsWith(" , ")) result = result.Remove(result.Length - 3);
            }
            catch (Exception)
            {
                result = "バージョンチェック失敗";
            }
            return result;
        }
        /// <summary>
        /// Adds three buttons to the ファイル menu. The last argument is true for the first button
        /// only. InitMynumberInfo runs after the buttons exist.
        /// </summary>
        protected override void ToolBarVersionUp()
        {
            base.ToolBarVersionUp();
            UtilityToolbar.MakeNewToolButton(this.Toolbars, "データ繰越B", "データ繰越(&W)", "データを繰越します", "ファイル", "データ繰越", true);
            UtilityToolbar.MakeNewToolButton(this.Toolbars, "予定申告データ作成B", "予定申告データ作成(&T)", "予定申告データを作成します", "ファイル", "予定申告データ作成", false);
            UtilityToolbar.MakeNewToolButton(ultraToolbarsManager1, "魔法陣会計からデータ読込", "魔法陣会計からデータ読込(&H)", "魔法陣会計からデータを読込みます", "ファイル", "修正申告データ作成", false);
            base.InitMynumberInfo();
        }
        /// <summary>
        /// Hides base-form menus this product does not use and removes the row-editing toolbar and
        /// context item. It keeps only the "B" variants of data carry-forward and scheduled return
        /// creation, then registers the seven form groups and disables the popup edit commands.
        /// </summary>
        private void ToolBarInitialize()
        {
            this.ultraButtonMenuSet.Visible = false;

            // 処理選択　メニュー非表示
            base.MenuVisibleSet("帳票メニューの設定", false);

            // 申告の種類(初回・更正の請求・修正青色取消…)　メニュー非表示
            base.MenuVisibleSet("申告の種類", false);

            // 納付書作成伝送ファイル作成　メニュー非表示
            base.MenuVisibleSet("納付書伝送ファイル作成", false);

            // データ変換　メニュー非表示
            base.MenuVisibleSet("データ変換", false);
            // あて名印刷　メニュー非表示
            base.MenuVisibleSet("あて名印刷", false);

            // 行の編集(追加・挿入)　メニュー非表示
            base.MenuVisibleSet("行の編集", false);
            // 予定申告データ作成　メニュー表示
            base.MenuVisibleSet("予定申告データ作成", true);

            // 帳票名の編集　メニュー非表示
            base.MenuVisibleSet("帳票名の編集", false);
            // 小計の設定　メニュー非表示
            base.MenuVisibleSet("小計の設定", false);

            // テキストファイルの読込・出力　メニュー非表示
            base.MenuVisibleSet("テキストファイルの読込・出力", false);

            // 処理選択　メニュー非表示
            base.MenuVisibleSet("処理選択", false);

            // Remove throws when the toolbar key is absent, so the catch keeps start-up going for
            // both states.
            try
            {
                this.Toolbars.Toolbars.Remove(this.Toolbars.Toolbars["Gyo_Edit_ToolBar"]);
            }
            catch { }  // アクションに行編集機能ツールバーが未登録時対策

            contextMenuStrip1.Items.RemoveByKey("行の編集toolStripMenuItem");

            // データ繰越が２年あるので、必要最低限の削除
            this.MenuVisibleSet("データ繰越Old", false);
            // Of the four carry-forward tools only the "B" one stays visible, and its tooltip is
            // overwritten so it matches the one set in ToolBarVersionUp.
            this.MenuVisibleSet("データ繰越New", false);
            this.MenuVisibleSet("データ繰越B", true);
            this.MenuVisibleSet("データ繰越", false);
            this.Toolbars.Tools["データ繰越B"].SharedProps.ToolTipText = "データを繰越します";

            // 20220512  予定申告データ作成も２年あるので、必要最低限の削除
            this.MenuVisibleSet("予定申告データ作成Old", false);
            // Same pattern as carry-forward: only the "B" variant of scheduled return creation is
            // left visible.
            this.MenuVisibleSet("予定申告データ作成New", false);
            this.MenuVisibleSet("予定申告データ作成B", true);
            this.MenuVisibleSet("予定申告データ作成", false);
            this.Toolbars.Tools["予定申告データ作成B"].SharedProps.ToolTipText = "予定申告データを作成します";

            this.MenuVisibleSet("魔法陣会計からデータ読込", true);

            this.Toolbars.Tools["印字設定"].SharedProps.Enabled = true;

            // GUI改善ボタンを非表示
            this.ultraGroupBox1.Visible = false;                        // GUI改善外部ツールボタン非表示

            // ポップアップメニュー　帳票選択グループ
            base.AddToolPopup(2, "基本情報", "(&1)基本情報", true);
            base.AddToolPopup(3, "申告書", "(&2)申告書", true);
            base.AddToolPopup(4, "届出書", "(&3)届出書", true);
            base.AddToolPopup(5, "納付書", "(&4)納付書", true);
            base.AddToolPopup(6, "一覧", "(&5)一覧", true);
            base.AddToolPopup(8, "電子申告", "(&6)電子申告", true);
            base.AddToolPopup(9, "マイナンバー", "(&7)マイナンバー", true);

            //---------------------------------------------------------------------------------
            //　ポップアップメニュー
            //---------------------------------------------------------------------------------
            this.MenuEnableSetSub("上書き", false);
            // All popup editing and row commands start disabled. Other code can re-enable them per
            // form.
            this.MenuEnableSetSub("項目の編集", false);
            this.MenuEnableSetSub("切り取り", false);
            this.MenuEnableSetSub("コピー", false);
            this.MenuEnableSetSub("貼り付け", false);
            this.MenuEnableSetSub("行の編集", false);
            this.MenuEnableSetSub("行の挿入", false);
            this.MenuEnableSetSub("行の削除", false);
            this.MenuEnableSetSub("行のコピー", false);
            this.MenuEnableSetSub("行の貼付け", false);
            this.MenuEnableSetSub("上へ移動", false);
            this.MenuEnableSetSub("下へ移動", false);
        }
        protected override void ReDraw(object sender_, EventArgs eventArgs_)
        {
            base.ReDraw(sender_, eventArgs_);
        }
        #region メニュー設定
        /// <summary>
        /// Clears all seven groups, then reapplies the default disabled マイナンバー state. The catch-all
        /// means an exception in one clear skips every later clear and the MYNUM reset.
        /// </summary>
        protected override void MenuInitialize()
        {
            //帳票クリア
            try
            {
                base.MenuClear("KIHON", "基本情報");
                base.MenuClear("SINKOKU", "申告書");
                base.MenuClear("TODOKE", "届出書");
                base.MenuClear("NOFU", "納付書");
                base.MenuClear("ITIRAN", "一覧");
                base.MenuClear("DENSHI", "電子申告");
                base.MenuClear("MYNUM", "マイナンバー");
                this.LoadMenuEx(TypeKubun.MYNUM);
            }
            catch { }
        }
        /// <summary>
        /// Calls MenuInitialize and then SetMenuList for every group inside one
        /// BeginUpdate/EndUpdate pair, so the tree and toolbars redraw once. The finally block
        /// resumes drawing even if a step throws.
        /// </summary>
        protected override void LoadMenu()
        {
            base.LoadMenu();

            //コマンドマネージャ上のツールバー設定関係の更新を一時停止
            this.Toolbars.BeginUpdate();
            //TreeView上のコントロールの再描画を一時的に停止
            this.TreeTyohyo.BeginUpdate();

            try
            {
                this.MenuInitialize();
                this.SetMenuList("KIHON", "基本情報");
                this.SetMenuList("SINKOKU", "申告書");
                this.SetMenuList("TODOKE", "届出書");
                this.SetMenuList("NOFU", "納付書");
                this.SetMenuList("ITIRAN", "一覧");
                this.SetMenuList("DENSHI", "電子申告");
                this.SetMenuList("MYNUM", "マイナンバー");
            }
            finally
            {
                //コマンドマネージャ上のツールバー設定関係の更新を再開
                this.Toolbars.EndUpdate();
                //TreeView上のコントロールの再描画を開始
                this.TreeTyohyo.EndUpdate();
            }

        }
        /// <summary>
        /// Runs the base listing first, then overrides visibility. The four K01000 values are read
        /// once, before any branch. The whole body sits in a catch-all, so a failed lookup leaves
        /// whatever the base call set.
        /// </summary>
        public override void SetMenuList(string kubun_, string ParentKey_)
        {
            base.SetMenuList(kubun_, ParentKey_);
            try
            {
                bool isIppanKazei = Table_K01000.IsIppanKazei(this._dataManager);
                bool isHojin = Table_K01000.IsHojin(this._dataManager);
                int _1_1_26 = this._dataManager["K01000_T_1_1_26"].I;
                int _1_1_27 = this._dataManager["K01000_T_1_1_27"].I;
                int _1_1_29 = this._dataManager["K01000_T_1_1_29"].I;
                int _5_1_1 = this._dataManager["K01000_T_5_1_1"].I;

                // Applies only to the 申告書 group. When X_SHINKOKUKBNkubunCD is 27, none of these
                // overrides run and the base visibility stays.
                if (this._dataManager["X_SHINKOKUKBNkubunCD"].I != 27 && kubun_ == "SINKOKU" && ParentKey_ == "申告書")
                {   // 27 以外
                    // S31000 and S33000 are mutually exclusive on IsIppanKazei, while S32000 is
                    // always shown. For example, when IsIppanKazei is true, S31000 is shown and
                    // S33000 hidden.
                    base.SetMenuListSub(kubun_, ParentKey_, "S31000", isIppanKazei);
                    base.SetMenuListSub(kubun_, ParentKey_, "S33000", !isIppanKazei);
                    base.SetMenuListSub(kubun_, ParentKey_, "S32000", true);

                    // Each of these two forms is shown only when its own K01000 flag equals
                    // YesNo.Yes. M04001 and M05001 then split on IsHojin, so exactly one of them
                    // is shown.
                    base.SetMenuListSub(kubun_, ParentKey_, "M00381", this._dataManager["K01000_T_6_1_1"].I == (int)YesNo.Yes);
                    base.SetMenuListSub(kubun_, ParentKey_, "M00382", this._dataManager["K01000_T_6_1_2"].I == (int)YesNo.Yes);
                    base.SetMenuListSub(kubun_, ParentKey_, "M04001", isHojin);
                    base.SetMenuListSub(kubun_, ParentKey_, "M05001", !isHojin);

                    // 3xxxx
                    base.SetMenuListSub(kubun_, ParentKey_, "M31000", _1_1_29 == (int)YesNo.Yes);
                    // M31000 through M35000 all follow the single flag K01000_T_1_1_29, so they
                    // appear or disappear as one block.
                    base.SetMenuListSub(kubun_, ParentKey_, "M32000", _1_1_29 == (int)YesNo.Yes);
                    base.SetMenuListSub(kubun_, ParentKey_, "M33000", _1_1_29 == (int)YesNo.Yes);
                    base.SetMenuListSub(kubun_, ParentKey_, "M34000", _1_1_29 == (int)YesNo.Yes);
                    base.SetMenuListSub(kubun_, ParentKey_, "M35000", _1_1_29 == (int)YesNo.Yes);

                    // Runs after the fixed entries above. If an ID in vsMenuList is also one of
                    // those, the Show_MenuList result is applied last and wins.
                    foreach (string list in this.vsMenuList)
                    {
                        base.SetMenuListSub(kubun_, ParentKey_, list, Table_K01000.Show_MenuList(list, _1_1_26, _1_1_27, _1_1_29, _5_1_1));
                    }
                }

                #region マイナンバー関連
                // When X_DataID is empty, the state depends only on the user kind. Otherwise it
                // depends on the password state or the login state. An X_Cloud value without a
                // case leaves these menus unchanged.
                if (kubun_ == "MYNUM" && ParentKey_ == "マイナンバー")
                {
                    //データが無い場合
                    if (this._dataManager["X_DataID"].S == "")
                    {
                        // With no data, the MPASSI item is shown but disabled and MNUMIN is
                        // enabled. The three kinds differ in whether MPASSC is shown and whether
                        // MNUMSE is enabled.
                        switch (this._dataManager["X_Cloud"].I)
                        {
                            case (int)EnvironConfig.UserKubun.USER_YOSHIKI:     // 様式
                                this.MenuVisibleSet("MPASSI_MYNUM", true);
                                this.MenuEnableSetSub("MPASSI_MYNUM", false);
                                this.MenuEnableSetSub("MNUMIN_MYNUM", true);

                                this.MenuVisibleSet("MPASSC_MYNUM", true);
                                this.MenuEnableSetSub("MPASSC_MYNUM", false);

                                this.MenuVisibleSet("MNUMSE_MYNUM", false);
                                this.MenuEnableSetSub("MNUMSE_MYNUM", true);

                                this.MenuVisibleSet("MPASSO_MYNUM", false);
                                this.MenuEnableSetSub("MPASSO_MYNUM", false);
                                break;
                            case (int)EnvironConfig.UserKubun.USER_TACHIUM:
                                this.MenuVisibleSet("MPASSI_MYNUM", true);
                                this.MenuEnableSetSub("MPASSI_MYNUM", false);
                                this.MenuEnableSetSub("MNUMIN_MYNUM", true);
                                this.MenuVisibleSet("MPASSC_MYNUM", false);
                                this.MenuEnableSetSub("MNUMSE_MYNUM", true);
                                this.MenuVisibleSet("MPASSO_MYNUM", false);
                                this.MenuEnableSetSub("MPASSO_MYNUM", false);
                                break;
                            case (int)EnvironConfig.UserKubun.USER_REPET:
                                this.MenuVisibleSet("MPASSI_MYNUM", true);
                                this.MenuEnableSetSub("MPASSI_MYNUM", false);
                                this.MenuEnableSetSub("MNUMIN_MYNUM", true);
                                this.MenuVisibleSet("MPASSC_MYNUM", true);
                                this.MenuEnableSetSub("MPASSC_MYNUM", false);
                                this.MenuEnableSetSub("MNUMSE_MYNUM", false);
                                this.MenuVisibleSet("MPASSO_MYNUM", false);
                                this.MenuEnableSetSub("MPASSO_MYNUM", false);
                                break;
                        }
                    }
                    else
                    {
                        // USER_REPET has no case here, so once data exists its menus keep their
                        // previous state.
                        switch (this._dataManager["X_Cloud"].I)
                        {
                            case (int)EnvironConfig.UserKubun.USER_YOSHIKI:     // 様式
                                // When GetPassword returns an empty string, MPASSI is shown and
                                // enabled while MNUMIN is disabled and MPASSO hidden. Once a
                                // password is returned, each of these flips.
                                this.MenuVisibleSet("MPASSI_MYNUM", (this._dataManager.CipherD.GetPassword() == ""));
                                this.MenuEnableSetSub("MPASSI_MYNUM", (this._dataManager.CipherD.GetPassword() == ""));
                                this.MenuEnableSetSub("MNUMIN_MYNUM", (this._dataManager.CipherD.GetPassword() != ""));

                                this.MenuVisibleSet("MPASSC_MYNUM", true);
                                // MPASSC additionally needs CipherD to be writable. MNUMSE below
                                // also needs the data manager itself to be writable, so a
                                // read-only file disables it even with a password.
                                this.MenuEnableSetSub("MPASSC_MYNUM", ((this._dataManager.CipherD.GetPassword() != "") && !this._dataManager.CipherD.IsReadOnly));

                                this.MenuVisibleSet("MNUMSE_MYNUM", false);
                                this.MenuEnableSetSub("MNUMSE_MYNUM", ((this._dataManager.CipherD.GetPassword() != "") && !this._dataManager.IsReadOnly && !this._dataManager.CipherD.IsReadOnly));

                                this.MenuVisibleSet("MPASSO_MYNUM", (this._dataManager.CipherD.GetPassword() != ""));
                                this.MenuEnableSetSub("MPASSO_MYNUM", (this._dataManager.CipherD.GetPassword() != ""));
                                break;
                            case (int)EnvironConfig.UserKubun.USER_TACHIUM:
                                // Same idea as the case above, but driven by LinkD.IsLogin instead
                                // of a password. MNUMSE also requires the data manager to be
                                // writable.
                                this.MenuVisibleSet("MPASSI_MYNUM", !this._dataManager.LinkD.IsLogin);
                                this.MenuEnableSetSub("MPASSI_MYNUM", !this._dataManager.LinkD.IsLogin);
                                this.MenuEnableSetSub("MNUMIN_MYNUM", this._dataManager.LinkD.IsLogin);
                                this.MenuVisibleSet("MPASSC_MYNUM", false);
                                this.MenuEnableSetSub("MNUMSE_MYNUM", (this._dataManager.LinkD.IsLogin && !this._dataManager.IsReadOnly));
                                this.MenuVisibleSet("MPASSO_MYNUM", this._dataManager.LinkD.IsLogin);
                                this.MenuEnableSetSub("MPASSO_MYNUM", this._dataManager.LinkD.IsLogin);
                                break;
                        }
                    }
                }
                #endregion
                // Node and tool lookups by key throw when a key is missing, and the catch-all
                // below then leaves the remaining items unchanged.
                if (ParentKey_ == "基本情報")
                {
                    UltraTreeNode kihonNode = this.TreeTyohyo.Nodes[ParentKey_].Nodes["KZJOHO_KIHON"];

                    SharedProps kzdaisProps = this.Toolbars.Tools["KZDAIS_KIHON"].SharedProps;
                    SharedProps kztmp1Props = this.Toolbars.Tools["KZTMP1_KIHON"].SharedProps;
                    SharedProps kztmp2Props = this.Toolbars.Tools["KZTMP2_KIHON"].SharedProps;

                    UltraTreeNode kzdaisNode = kihonNode.Nodes["KZDAIS_KIHON"];

                    // The tree nodes and the toolbar props below share one result: visible only
                    // when KZKIHO_T_1_1_11 equals ProductTypeKubun.SHOTOKU. With any other value
                    // all of these items are hidden together.
                    bool isShotoku = kihonNode.Nodes["KZTMP1_KIHON"].Visible = kihonNode.Nodes["KZTMP2_KIHON"].Visible = (this._dataManager["KZKIHO_T_1_1_11"].I == (int)ProductTypeKubun.SHOTOKU);
                    kzdaisNode.Visible = isShotoku;
                    kztmp2Props.Visible = isShotoku;
                    kztmp1Props.Visible = isShotoku;
                    kzdaisProps.Visible = isShotoku;

                    // Second group, keyed on SETAISHOTOKUZEI. It pairs with the SHOTOKU group
                    // above and is built the same way: three tool props, one parent node and two
                    // child nodes.
                    SharedProps kzdaiaProps = this.Toolbars.Tools["KZDAIA_KIHON"].SharedProps;
                    SharedProps kzksa1Props = this.Toolbars.Tools["KZKSA1_KIHON"].SharedProps;
                    SharedProps kzksa2Props = this.Toolbars.Tools["KZKSA2_KIHON"].SharedProps;

                    UltraTreeNode kzdaiaNode = kihonNode.Nodes["KZDAIA_KIHON"];

                    // Same as above, keyed on ProductTypeKubun.SETAISHOTOKUZEI. Only one of the two
                    // groups can be visible at a time, because KZKIHO_T_1_1_11 holds a single value.
                    bool isSetaiShotokuzei = kihonNode.Nodes["KZKSA1_KIHON"].Visible = kihonNode.Nodes["KZKSA2_KIHON"].Visible = (this._dataManager["KZKIHO_T_1_1_11"].I == (int)ProductTypeKubun.SETAISHOTOKUZEI);
                    kzdaiaNode.Visible = isSetaiShotokuzei;
                    kzksa2Props.Visible = isSetaiShotokuzei;
                    kzksa1Props.Visible = isSetaiShotokuzei;
                    kzdaiaProps.Visible = isSetaiShotokuzei;
                }
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// The SINKOKU case rebuilds only the 申告書 group by clearing and relisting it. The MYNUM
        /// case enables or disables the マイナンバー items according to Enabled_ and then refreshes the
        /// enabled state of all menus. Other kinds do nothing. Drawing is suspended throughout and
        /// resumed in the finally block.
        /// </summary>
        public void LoadMenuEx(TypeKubun Kubun_, bool Enabled_ = false)
        {
            //コマンドマネージャ上のツールバー設定関係の更新を一時停止
            this.Toolbars.BeginUpdate();
            //TreeView上のコントロールの再描画を一時的に停止
            this.TreeTyohyo.BeginUpdate();
            try
            {
                switch (Kubun_)
                {
                    case TypeKubun.SINKOKU:
                        //申告書
                        this.MenuClear("SINKOKU", "申告書");
                        this.SetMenuList("SINKOKU", "申告書");
                        break;
                    case TypeKubun.MYNUM:
                        //マイナンバー
                        this.MenuEnableSetSub("マイナンバー", Enabled_);
                        this.MenuVisibleSet("マイナンバー状態", Enabled_);
                        this.MenuEnableSetSub("マイナンバー状態", Enabled_);
                        this.MenuEnableSet();
                        break;
                    default:
                        break;
                }
            }
            finally
            {
                //コマンドマネージャ上のツールバー設定関係の更新を再開
                this.Toolbars.EndUpdate();
                //TreeView上のコントロールの再描画を開始
                this.TreeTyohyo.EndUpdate();
            }
        }
        /// <summary>
        /// Forwards the call unchanged to MakeMdiChild and offers it as a public method.
        /// </summary>
        public void MakeMdiChildEx(string ID_, string kubun_, string text_)
        {
            this.MakeMdiChild(ID_, kubun_, text_);
        }
        #endregion

        #endregion
    }
}
