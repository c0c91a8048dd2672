/*
 * The main MDI window base handles startup, the open data's lifecycle and the form windows. On
 * load it can create a license checker from a type a subclass supplies, runs a component version
 * check, calls the product's startup hooks, and then builds menus and applies saved settings. New,
 * open, save and close all go through the DataManager in _dataManager. Each of them ends in
 * AfterDataChange, which rebuilds the menu, title and recent-data pane and redraws the child
 * forms. Form windows are Table_<ID> types found by reflection and named <ID>_<kubun>. Tools and
 * tree nodes use the same key, so tool clicks, tree selection and MainMenu rows all lead to
 * MakeMdiChild.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

namespace Hand.Fendevio.Lambda
{
    /// <summary>行の編集の種類(挿入・削除・コピー・貼付け・上へ・下へ)</summary>
    public enum DBEditType { Insert, Delete, Update, Cut, Prev, Next }

    /// <summary>はい・いいえの値</summary>
    public enum YesNo { No = 0, Yes = 1 }

    /// <summary>税理士法の書面の種類(KZKIHO_T_1_1_11 の値)</summary>
    public enum ProductTypeKubun { SHOTOKU = 1, SETAISHOTOKUZEI = 2 }

    /// <summary>
    /// メイン画面の基底。起動(ライセンスの判定、部品のバージョンの確認、スキーマの読み込み ThreadProc、メニューの作成)、
    /// 申告データの新規作成・読み込み・保存・終了(LambdaStorage)、帳票一覧(MainMenu 表)と帳票画面(Table_&lt;ID&gt;)、
    /// 設定の保存と初期化を行う。ツールのクリックは製品が ultraToolbarsManager1_ToolClick を登録する。
    /// </summary>
    public partial class FormMainBase : Form
    {
        /// <summary>帳票の区分(MainMenu の KUBUN)</summary>
        public enum TypeKubun { KIHON, SINKOKU, TODOKE, NOFU, ITIRAN, DENSHI, MYNUM }

        /// <summary>申告データ</summary>
        protected DataManager _dataManager;
        /// <summary>
        /// The ConfigManager singleton. Every setting changed here is written back through its
        /// Save.
        /// </summary>
        protected ConfigManager configManager;
        /// <summary>
        /// Handed to DataManager.StorageForLoad right before each open in FileOpenProc.
        /// </summary>
        protected LambdaStorage lambdaStorage;
        protected CalcManager InstanceOfCalcManager;
        /// <summary>
        /// When non-null, StartUp creates this type with its parameterless constructor and casts it
        /// to LicenseDataManagerBase. When null, no license check runs and IsUnlicensed stays
        /// false.
        /// </summary>
        protected Type licenseDataManagerType;
        protected LicenseDataManagerBase licenseDataManager;
        /// <summary>起動中(メニューの更新をまとめない)</summary>
        protected bool isStarting;
        /// <summary>起動時の確認が済んだ</summary>
        protected bool _isStartCheckOK;
        protected List<string> MynumberIDList = new List<string>();
        /// <summary>
        /// Only its count is read here. A non-empty list makes MessageShowCautionPrePrint return
        /// true while data is open.
        /// </summary>
        protected List<string> cautionIDList = new List<string>();
        protected List<string> ModificationCheckListLocal = new List<string>();
        protected List<string> MynumberIDListCloud = new List<string>();
        /// <summary>
        /// The form's Text as it was at StartUp. TitleSet always builds from it, so the data name
        /// is never appended twice.
        /// </summary>
        private string titleText;

        public FormMainBase()
        {
            this.InitializeComponent();
            // CautionMessage later reads LinkD.IsLogin from the link manager attached here.
            this._dataManager = new DataManager { MessageMan = this.messageManagerLambda, CipherD = new FendevioCipher.CipherDataManager(), LinkD = new Hand.Fendevio.MyNumberAPI.LinkDataManager() };
            this.configManager = ConfigManager.GetInstance();
            // A selection made by code reports TreeViewAction.Unknown. Only user selections, by
            // mouse or keyboard, open the matching form.
            this.TreeTyohyo.AfterSelect += (s, e) => { if (e.Action != TreeViewAction.Unknown) this.TreeNodeOpen(e.Node); };
            // A double-click opens the node even if it is already selected, when AfterSelect would
            // not fire again.
            this.TreeTyohyo.NodeMouseDoubleClick += (s, e) => this.TreeNodeOpen(e.Node);
            // Only the first of the selected files is opened.
            this.UCDataListRecentOpen.DataOpen += (s, e) => this.FileOpenProc(this.UCDataListRecentOpen.SelectedFiles[0]);
            this.SetSchemaCheckPane(this.dockableWindow1);
        }

        /// <summary>ツールバーとメニュー</summary>
        public UltraToolbarsManager Toolbars
        {
            get { return this.ultraToolbarsManager1; }
        }

        #region 起動

        /// <summary>起動の処理をしてから Load を起こす</summary>
        protected override void OnLoad(EventArgs e)
        {
            // The designer also loads the form, so StartUp is skipped there. Load handlers run
            // after StartUp and see initialized data and built menus.
            if (!this.DesignMode) this.StartUp();
            base.OnLoad(e);
            // Cleared only after base.OnLoad, so Load handlers still run while isStarting is true.
            this.isStarting = false;
        }

        /// <summary>ライセンスの判定、部品のバージョンの確認、スキーマの読み込み、メニューの作成</summary>
        private void StartUp()
        {
            this.isStarting = true;
            // Stays false if StartUp returns early on a version mismatch. OnClosing then skips
            // both the data close prompt and the settings save.
            this._isStartCheckOK = false;
            this.titleText = this.Text;
            if (this.licenseDataManagerType != null)
            {
                this.licenseDataManager = (LicenseDataManagerBase)Activator.CreateInstance(this.licenseDataManagerType);
                // Only starts the check; the result is read later through IsDownLoadHantei and
                // IsLicensed in IsUnlicensed.
                this.licenseDataManager.Hantei(this._dataManager.ProductID);
            }
            string ngDll = this.DLLVersionCheck();
            // A non-empty name means a component version did not match. Its name is shown with
            // message M10.
            if (ngDll != "")
            {
                this.messageManagerLambda.MessageShow("M10", ngDll);
                // The close is queued with BeginInvoke, so the window closes after OnLoad finishes
                // rather than from inside it.
                this.BeginInvoke(new MethodInvoker(this.Close));
                return;
            }
            // The product hook runs before DataInitialize.
            this.ThreadProc();
            this._dataManager.DataInitialize();
            // ReDraw is attached only after DataInitialize, so changes raised during
            // initialization do not reach it.
            this._dataManager.ValueChanged += this.ReDraw;
            this.ToolBarVersionUp();
            this.SchemaMapFileLoad();
            this.LoadMenu();
            this.MenuEnableSet();
            this.SettingApply();
            this._isStartCheckOK = true;
        }

        /// <summary>起動時の処理(製品がスキーマと計算を用意する)</summary>
        protected virtual void ThreadProc() { }

        /// <summary>部品のバージョンの確認。合わない部品の名前(合えば "")</summary>
        protected virtual string DLLVersionCheck() { return ""; }

        /// <summary>製品がツールを加える</summary>
        protected virtual void ToolBarVersionUp() { }

        /// <summary>電子申告データのチェックの準備(できれば true)</summary>
        protected virtual bool SchemaMapFileLoad() { return false; }

        /// <summary>古い一覧の移動(このプログラムにはない)</summary>
        protected virtual void OldListMove() { }

        /// <summary>マイナンバーの処理を、作成(1件ずつ)にする</summary>
        protected void InitMynumberInfo()
        {
            this.MenuType = menuType.FrmSakusei;
        }

        /// <summary>ライセンスがない(判定が済んで、ない)</summary>
        private bool IsUnlicensed
        {
            // True only when a checker exists, its check has finished, and it reported no license.
            // Until the check finishes, the panes stay usable.
            get { return this.licenseDataManager != null && this.licenseDataManager.IsDownLoadHantei && !this.licenseDataManager.IsLicensed; }
        }

        /// <summary>Shown の後、ライセンスがあれば帳票一覧と最近開いたデータを出す</summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.PaneVisibleSet();
        }

        /// <summary>
        /// The tree pane shows when the toolbars are visible and the check has not failed. The
        /// recent-data list also needs no open data, so opening data hides it and closing data
        /// shows it again. Its file list is reloaded every time it becomes visible.
        /// </summary>
        private void PaneVisibleSet()
        {
            bool usable = this.ultraToolbarsManager1.Visible && !this.IsUnlicensed;
            this.windowDockingArea2.Visible = usable;
            this.UCDataListRecentOpen.Visible = usable && !this._dataManager.IsDataAlive;
            if (this.UCDataListRecentOpen.Visible) this.UCDataListRecentOpen.Files = this.configManager.Setting.RecentFiles;
        }

        #endregion

        #region データの新規作成・読み込み・保存・終了

        /// <summary>新しいデータの初期値(製品が帳票の初期値を加える)</summary>
        protected virtual void DefaultValueSet()
        {
            // An empty InitialShinkokuKubun leaves the field with whatever value DataNew gave it.
            if (this._dataManager.InitialShinkokuKubun != "") this._dataManager["X_SHINKOKUKBNkubunCD"].SS = this._dataManager.InitialShinkokuKubun;
        }

        /// <summary>新しいデータを作る</summary>
        protected void DataNewProc()
        {
            // If closing the current data is refused (Cancel, or a failed save), the new data is
            // not created and the current data stays open.
            if (this._dataManager.IsDataAlive && !this.DataCloseProc("", "新規作成")) return;
            this._dataManager.DataNew();
            this._dataManager.InvokeEvent = false;
            // InvokeEvent is turned back on in finally, even if the defaults or the full
            // calculation throw.
            try
            {
                this.DefaultValueSet();
                if (this._dataManager.calculateAllExecute != null) this._dataManager.calculateAllExecute(this._dataManager, EventArgs.Empty);
            }
            finally
            {
                this._dataManager.InvokeEvent = true;
            }
            // Cleared after the defaults and the calculation. A fresh data set closed right away
            // will not prompt to save, since DataCloseProc checks Modified.
            this._dataManager.Modified = false;
            this.AfterDataChange();
            // Takes the first visible KIHON row, in the order Select returns, whose Table_<ID>
            // type exists. Rows with no form type are skipped, and if none is left no window
            // opens.
            DataRow first = Array.Find(this._dataManager.T.Tables["MainMenu"].Select("KUBUN = 'KIHON' AND VISIBLE = true"), r => this.GetFormType((string)r["ID"]) != null);
            if (first != null) this.MakeMdiChild((string)first["ID"], "KIHON", (string)first["NAME"]);
        }

        /// <summary>path_ のデータを開く</summary>
        public void FileOpenProc(string path_)
        {
            // As with new data, a refused close of the current data cancels the open.
            if (this._dataManager.IsDataAlive && !this.DataCloseProc("", "データを開く")) return;
            this._dataManager.StorageForLoad = this.lambdaStorage;
            using (DialogProgress1 progress = new DialogProgress1("データを開いています"))
            {
                progress.Show(this);
                // Marks the open in progress. It is reset in finally whether the open succeeds or
                // throws.
                this._dataManager.Operation = FendevioOperationType.OpenInput;
                try
                {
                    this._dataManager.DataOpen(path_);
                }
                catch (Exception e)
                {
                    // On failure the partly opened data is closed. The progress dialog is closed
                    // before the error (message text plus full exception text) is shown. The menus
                    // are refreshed and the path is not added to the recent list.
                    this._dataManager.DataClose();
                    progress.Close();
                    this.messageManagerLambda.MessageShow("M00", e.Message, e.ToString());
                    this.AfterDataChange();
                    return;
                }
                finally
                {
                    this._dataManager.Operation = FendevioOperationType.OPE_NONE;
                }
            }
            // Only a successful open reaches this line and is recorded as recent.
            this.configManager.AddRecentFile(path_);
            this.AfterDataChange();
        }

        /// <summary>データを保存する(新しいデータはデータフォルダーの新しいファイルに)</summary>
        protected bool DataSaveProc()
        {
            // With nothing open it returns false, which DataCloseProc treats as a failed save.
            if (!this._dataManager.IsDataAlive) return false;
            // A null list counts as empty. Every listed table and column must exist; otherwise a
            // LambdaException is thrown before anything is written.
            foreach (string table in this._dataManager.CheckSaveFileDBList ?? new List<string>())
            {
                if (!this._dataManager.T.Tables.Contains(table)) throw new LambdaException("保存するデータに表 " + table + " がありません");
            }
            foreach (string field in this._dataManager.CheckSaveFileTreeList ?? new List<string>())
            {
                if (this._dataManager.FindColumn(field) == null) throw new LambdaException("保存するデータに項目 " + field + " がありません");
            }
            // Validates the focused control first, so a value still being typed is checked before
            // the save.
            this.Validate();
            this.MynumberCloudUpload();
            // An empty FilePath means the data has never been saved, so a new path comes from
            // LambdaStorage.NewFilePath.
            string path = this._dataManager.FilePath != "" ? this._dataManager.FilePath : LambdaStorage.NewFilePath();
            this._dataManager.DataSave(path);
            this.configManager.AddRecentFile(path);
            // Refreshes the title, which shows the data's name field.
            this.TitleSet();
            return true;
        }

        /// <summary>データを閉じる(製品の確認を加える)</summary>
        protected virtual bool DataCloseProc(string SubID_, string ProcessString_)
        {
            // This overload always closes the form windows too.
            return this.DataCloseProc(SubID_, ProcessString_, true);
        }

        /// <summary>データを閉じる。変更があれば保存するか尋ねる。closeChildren_ なら帳票画面も閉じる</summary>
        protected bool DataCloseProc(string SubID_, string ProcessString_, bool closeChildren_)
        {
            // With no data open, closing counts as done, so callers go ahead.
            if (!this._dataManager.IsDataAlive) return true;
            if (this._dataManager.Modified)
            {
                string answer = this.messageManagerLambda.MessageShow("M19");
                // Cancel stops the close. Yes saves and stops if the save returns false. Any other
                // answer closes without saving.
                if (answer == "M01Cancel" || (answer == "M01Yes" && !this.DataSaveProc())) return false;
            }
            // OnClosing passes false, since the MDI children close along with the main window.
            if (closeChildren_)
            {
                foreach (Form child in this.MdiChildren) child.Close();
            }
            // After DataClose, AfterDataChange disables the data tools, resets the title and shows
            // the recent-data list again.
            this._dataManager.DataClose();
            this.AfterDataChange();
            return true;
        }

        /// <summary>データが変わった後: メニュー、題名、最近開いたデータ、帳票画面</summary>
        private void AfterDataChange()
        {
            // The menu is rebuilt before MenuEnableSet, so enabling acts on the tools that now
            // exist.
            this.LoadMenu();
            this.MenuEnableSet();
            this.TitleSet();
            this.PaneVisibleSet();
            this.RedrawMDIChildren();
        }

        private void TitleSet()
        {
            string name = this._dataManager.IsDataAlive ? this._dataManager[LambdaMainProperty.NameField].S : "";
            // For example, with title text "Main", an empty name gives "Main - [新しいデータ]". With no
            // data open it is just "Main".
            this.Text = this._dataManager.IsDataAlive ? this.titleText + " - [" + (name != "" ? name : "新しいデータ") + "]" : this.titleText;
        }

        /// <summary>閉じる前にデータを閉じ(保存を尋ねる)、画面の設定を保存する</summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Skipped if another handler already canceled, or if startup never completed. A Cancel
            // answer to the save prompt, or a failed save, cancels the closing.
            if (!e.Cancel && this._isStartCheckOK && !this.DataCloseProc("77", "終了", false)) e.Cancel = true;
            // Settings are saved only when the window is really going to close.
            if (!e.Cancel && this._isStartCheckOK) this.ToolbarSettingSave();
            base.OnClosing(e);
        }

        #endregion

        #region 帳票画面

        /// <summary>製品の帳票画面の型(Table_&lt;ID&gt;。ないものは null)</summary>
        private Type GetFormType(string ID_)
        {
            // Looks in the assembly and namespace of the actual (derived) form type, so Table_
            // forms must live beside it. Returns null when no such type exists.
            return this.GetType().Assembly.GetType(this.GetType().Namespace + ".Table_" + ID_);
        }

        /// <summary>帳票画面を作る(Table_&lt;ID_&gt;(DataManager)。ないものは null)</summary>
        protected virtual Form NewMdiChild(string ID_)
        {
            Type type = this.GetFormType(ID_);
            // The Table_ type needs a constructor that takes the DataManager.
            return type == null ? null : (Form)Activator.CreateInstance(type, this._dataManager);
        }

        /// <summary>帳票画面 Table_&lt;ID_&gt; を &lt;ID_&gt;_&lt;kubun_&gt; の名前で開く(開いていれば前に出す)</summary>
        public void MakeMdiChild(string ID_, string kubun_, string text_)
        {
            if (!this._dataManager.IsDataAlive) return;
            // For example, ID "A01" and kubun "KIHON" give "A01_KIHON", the same key the tool and
            // the tree node use.
            string name = ID_ + "_" + kubun_;
            Form child = this.SearchChildForm(name);
            if (child == null)
            {
                child = this.NewMdiChild(ID_);
                // An ID with no form type opens nothing.
                if (child == null) return;
                child.Name = name;
                child.Text = text_;
                child.MdiParent = this;
                // The shared context menu is given only to forms that have none of their own.
                if (child.ContextMenuStrip == null) child.ContextMenuStrip = this.contextMenuStrip1;
                if (this.configManager.Setting.IsTabbedMdi) child.WindowState = FormWindowState.Maximized;
                child.Show();
            }
            // Runs for both a new window and an existing one, bringing it to the front.
            child.Activate();
        }

        /// <summary>名前(ID_区分)で帳票画面を開く</summary>
        public void TyouhyouShow(string childName_, string text_)
        {
            // For example, "A01_KIHON" opens Table_A01 under that name. The name must contain '_',
            // and only its first two parts are used.
            string[] parts = childName_.Split('_');
            this.MakeMdiChild(parts[0], parts[1], text_);
        }

        /// <summary>開いている帳票画面(ないときは null)</summary>
        public FormMDIBase SearchChildForm(string childName_)
        {
            // Children that are not FormMDIBase come back as null from the as cast.
            return Array.Find(this.MdiChildren, f => f.Name == childName_) as FormMDIBase;
        }

        /// <summary>帳票画面を閉じる</summary>
        public void ChildFormClose(string childName_)
        {
            // Closes the first child with that name. If none is found, nothing happens.
            Form child = Array.Find(this.MdiChildren, f => f.Name == childName_);
            if (child != null) child.Close();
        }

        /// <summary>開いている帳票画面をデータから描き直す</summary>
        public void RedrawMDIChildren()
        {
            foreach (Form child in this.MdiChildren)
            {
                // Only FormMDIBase children are refreshed, through StateChange.
                if (child is FormMDIBase) ((FormMDIBase)child).StateChange();
            }
        }

        /// <summary>データの変更の後(計算の後)に帳票画面を描き直す</summary>
        protected virtual void ReDraw(object sender_, EventArgs eventArgs_)
        {
            // Attached to DataManager.ValueChanged in StartUp.
            this.RedrawMDIChildren();
        }

        /// <summary>帳票一覧で選んだ帳票(・処理)をツールのクリックとして扱う</summary>
        private void TreeNodeOpen(TreeNode node_)
        {
            ToolBase tool = this.FindTool(node_.Name);
            // The node name is used as the tool key, so choosing a node acts like clicking that
            // tool, with the tree as sender. It is ignored when no data is open.
            if (tool != null && this._dataManager.IsDataAlive) this.ultraToolbarsManager1_ToolClick(this.TreeTyohyo, new ToolClickEventArgs(tool, null));
        }

        /// <summary>帳票一覧で作業中の帳票を選ぶ</summary>
        protected void TreeActive()
        {
            if (this.ActiveMdiChild == null) return;
            // Every top-level section is searched to any depth. If several match, the last one
            // found is selected.
            foreach (UltraTreeNode section in this.TreeTyohyo.Nodes)
            {
                UltraTreeNode node = FindNode(section, this.ActiveMdiChild.Name);
                if (node != null) this.TreeTyohyo.SelectedNode = node;
            }
        }

        /// <summary>行の編集(明細の行を挿入・削除・コピー・貼付け・移動。移した行にはカーソルも移る)</summary>
        protected virtual void RowEdit(FormMDIBase mdi_, DBEditType type_)
        {
            DataRow row = mdi_.GetActiveRow();
            if (row == null) return;
            // The target index is taken before the edit: Prev is −1, Next is +1, all others 0. For
            // example, Next on row 3 aims at row 4.
            int index = mdi_.GetActiveRowIndex() + (type_ == DBEditType.Prev ? -1 : type_ == DBEditType.Next ? 1 : 0);
            // The row is edited in the data first. All windows are then redrawn, and this one's
            // state refreshed, before the cursor moves.
            this._dataManager.DBRowEdit(row, type_);
            this.RedrawMDIChildren();
            mdi_.StateChange();
            // The index is clamped to 0..RecordCount−1 after the edit. Deleting row 4 of 5 leaves
            // 4 rows, so it goes to 3. Prev on row 0 gives −1, which becomes 0.
            mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), Math.Max(0, Math.Min(index, mdi_.Row.RecordCount - 1)));
        }

        #endregion

        #region ツールのクリック

        /// <summary>
        /// 共通のツールの処理(製品が登録し、製品のツールを加える)。帳票のツール(ID_区分)は帳票画面を開く
        /// </summary>
        protected virtual void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            string key = e.Tool.Key;
            // Null when the active child is not a FormMDIBase. The row tools then do nothing.
            FormMDIBase mdi = this.ActiveMdiChild as FormMDIBase;
            // The clipboard tools act only on a text box focused in the active child.
            TextBoxBase text = this.ActiveMdiChild == null ? null : this.ActiveMdiChild.ActiveControl as TextBoxBase;
            switch (key)
            {
                case "新規作成": this.DataNewProc(); break;
                case "データを開く":
                    using (FormDataOpen dialog = new FormDataOpen())
                    {
                        // The open dialog gets the same columns as the recent-data list.
                        dialog.DataList.ItemColumns.AddRange(this.UCDataListRecentOpen.ItemColumns);
                        if (dialog.ShowDialog(this) == DialogResult.OK) this.FileOpenProc(dialog.FileName);
                    }
                    break;
                case "最近開いたデータを開く":
                    // Reloads the list and shows it even while data is open, which PaneVisibleSet
                    // would otherwise hide.
                    this.UCDataListRecentOpen.Files = this.configManager.Setting.RecentFiles;
                    this.UCDataListRecentOpen.Visible = true;
                    this.UCDataListRecentOpen.Focus();
                    break;
                case "データの上書き保存": this.DataSaveProc(); break;
                case "データを閉じる": this.DataCloseProc("76", "データを閉じる"); break;
                case "終了": this.Close(); break;
                case "再計算":
                    if (this._dataManager.IsDataAlive && this._dataManager.calculateAllExecute != null)
                    {
                        // The full calculation runs with InvokeEvent off. Afterwards every window
                        // is redrawn explicitly.
                        this._dataManager.InvokeEvent = false;
                        this._dataManager.calculateAllExecute(this._dataManager, EventArgs.Empty);
                        this._dataManager.InvokeEvent = true;
                        this.RedrawMDIChildren();
                    }
                    break;
                case "切り取り": if (text != null) text.Cut(); break;
                case "コピー": if (text != null) text.Copy(); break;
                case "貼り付け": if (text != null) text.Paste(); break;
                case "行の挿入": if (mdi != null) this.RowEdit(mdi, DBEditType.Insert); break;
                case "行の削除": if (mdi != null) this.RowEdit(mdi, DBEditType.Delete); break;
                case "行のコピー": if (mdi != null) this.RowEdit(mdi, DBEditType.Update); break;
                case "行の貼付け": if (mdi != null) this.RowEdit(mdi, DBEditType.Cut); break;
                case "上へ移動": if (mdi != null) this.RowEdit(mdi, DBEditType.Prev); break;
                case "下へ移動": if (mdi != null) this.RowEdit(mdi, DBEditType.Next); break;
                case "プログラムの各種設定":
                    using (FormProgramSetting dialog = new FormProgramSetting(this.configManager))
                    {
                        if (dialog.ShowDialog(this) == DialogResult.OK) this.SettingApply();
                    }
                    break;
                case "設定の初期化":
                    // Only the M01Yes answer to M20 resets the settings.
                    if (this.messageManagerLambda.MessageShow("M20") == "M01Yes") this.UltraSettingReset();
                    break;
                case "ツールチップの表示":
                    // The tooltip flag is flipped, saved at once, and applied.
                    this.configManager.Setting.IsTooltipShow = !this.configManager.Setting.IsTooltipShow;
                    this.configManager.Save();
                    this.SetTooltipEnabled();
                    break;
                case "子ウィンドウのタブ表示オンオフ":
                    // The tab flag is flipped and saved. SettingApply then maximizes or cascades
                    // the open windows.
                    this.configManager.Setting.IsTabbedMdi = !this.configManager.Setting.IsTabbedMdi;
                    this.configManager.Save();
                    this.SettingApply();
                    break;
                case "アクティブなウィンドウを閉じる": if (this.ActiveMdiChild != null) this.ActiveMdiChild.Close(); break;
                case "ヘルプを開く":
                // Both help keys open page 1 of the PDF help.
                case "ヘルプ目次を開く": ShowHelp.ShowPDFHelp(1); break;
                case "電子申告データ作成": this.DenshiSakusei(); break;
                case "電子申告データの一括作成": this.DenshiIkkatsuSakusei(); break;
                case "データ連動": if (this._dataManager.IsDataAlive) this.DataIntegrationProc(); break;
                default:
                    // 帳票(ID_区分)
                    string[] parts = key.Split('_');
                    // For example, "A01_SINKOKU" opens Table_A01 with the tool's caption. Keys
                    // with more parts or an unknown kubun do nothing. The kubun must match a
                    // TypeKubun name exactly, including case.
                    if (parts.Length == 2 && Enum.IsDefined(typeof(TypeKubun), parts[1])) this.MakeMdiChild(parts[0], parts[1], e.Tool.SharedProps.Caption);
                    break;
            }
        }

        #endregion

        #region メニュー

        /// <summary>キーのツール(ないときは null)</summary>
        protected ToolBase FindTool(string key_)
        {
            // Linear search over every tool. The null result for an unknown key is tolerated by
            // MenuVisibleSet and MenuEnableSetSub.
            foreach (ToolBase tool in this.ultraToolbarsManager1.Tools)
            {
                if (tool.Key == key_) return tool;
            }
            return null;
        }

        /// <summary>ツールの表示(ないキーは何もしない)</summary>
        protected void MenuVisibleSet(string key_, bool visible_)
        {
            ToolBase tool = this.FindTool(key_);
            if (tool != null) tool.SharedProps.Visible = visible_;
        }

        /// <summary>ツールを使えるか(ないキーは何もしない)</summary>
        protected void MenuEnableSetSub(string key_, bool enabled_)
        {
            ToolBase tool = this.FindTool(key_);
            if (tool != null) tool.SharedProps.Enabled = enabled_;
        }

        /// <summary>帳票の区分のポップアップ(key_)をメニューバーの index_ 番目に置く</summary>
        protected void AddToolPopup(int index_, string key_, string caption_, bool isFirstInGroup_)
        {
            // key_ must already exist as a tool. The caption is updated on every call, while the
            // insert into the MainMenu bar happens only once, at index_ clamped to the tool count.
            this.FindTool(key_).SharedProps.Caption = caption_;
            UltraToolbar menuBar = this.ultraToolbarsManager1.Toolbars["MainMenu"];
            if (menuBar.Tools.IndexOf(key_) < 0) menuBar.Tools.InsertTool(Math.Min(index_, menuBar.Tools.Count), key_);
        }

        /// <summary>メニューを作り直す(区分ごとの帳票は製品が SetMenuList で作る)</summary>
        protected virtual void LoadMenu() { }

        /// <summary>帳票のメニューを空にする</summary>
        protected virtual void MenuInitialize() { }

        /// <summary>区分 kubun_ の帳票のツールを隠し、帳票一覧の parentKey_ の下を空にする</summary>
        protected void MenuClear(string kubun_, string parentKey_)
        {
            foreach (ToolBase tool in this.ultraToolbarsManager1.Tools)
            {
                // Hides every tool whose key ends with "_" + kubun_, such as "A01_KIHON". The
                // tools are kept and SetMenuList reuses them.
                if (tool.Key.EndsWith("_" + kubun_)) tool.SharedProps.Visible = false;
            }
            UltraTreeNode section = this.TreeTyohyo.Nodes[parentKey_];
            // A missing section is ignored. Its child nodes are removed so SetMenuList can rebuild
            // them.
            if (section != null) section.Nodes.Clear();
        }

        /// <summary>
        /// MainMenu 表の区分 kubun_ の行(ID、NAME、VISIBLE)から、ポップアップ parentKey_ のツールと帳票一覧の節を作る。
        /// キーは ID_区分。ID が "JOHO" で終わる行はまとまりで、その後の同じ2文字で始まる行はその下に置く。
        /// </summary>
        public virtual void SetMenuList(string kubun_, string parentKey_)
        {
            DataTable menu = this._dataManager.T.Tables["MainMenu"];
            PopupMenuTool popup = this.FindTool(parentKey_) as PopupMenuTool;
            // Returns silently if there is no MainMenu table or parentKey_ is not a popup tool.
            if (menu == null || popup == null) return;
            // A missing section is created with parentKey_ as both its key and its text.
            UltraTreeNode section = this.TreeTyohyo.Nodes[parentKey_] ?? this.TreeTyohyo.Nodes.Add(parentKey_, parentKey_);
            UltraTreeNode group = null;
            foreach (DataRow row in menu.Select("KUBUN = '" + kubun_ + "'"))
            {
                string id = (string)row["ID"];
                string key = id + "_" + kubun_;
                // A NAME that is not a string falls back to the ID. A VISIBLE that is not a bool
                // counts as hidden.
                string name = row["NAME"] as string ?? id;
                bool visible = row["VISIBLE"] is bool && (bool)row["VISIBLE"];
                // Tools are created once as ButtonTool and reused on later calls. Caption and
                // visibility are rewritten each time.
                ToolBase tool = this.FindTool(key);
                if (tool == null)
                {
                    tool = new ButtonTool(key);
                    this.ultraToolbarsManager1.Tools.Add(tool);
                }
                tool.SharedProps.Caption = name;
                tool.SharedProps.Visible = visible;
                // Added to the popup only once.
                if (popup.Tools.IndexOf(key) < 0) popup.Tools.AddTool(key);

                // For example, with rows "ABJOHO", "AB01" and "CD01": ABJOHO goes under the
                // section and becomes the group, AB01 goes under ABJOHO, and CD01 goes under the
                // section. The group stays the last JOHO node even after rows that do not match
                // it.
                UltraTreeNode parent = group != null && id.StartsWith(group.Key.Substring(0, 2)) ? group : section;
                // An existing node is reused, so repeated calls do not duplicate nodes.
                UltraTreeNode node = parent.Nodes[key] ?? parent.Nodes.Add(key, name);
                node.Visible = visible;
                if (id.EndsWith("JOHO")) group = node;
            }
        }

        /// <summary>区分 kubun_ の帳票 ID_ を表示するか(ツールと帳票一覧)</summary>
        protected void SetMenuListSub(string kubun_, string parentKey_, string ID_, bool visible_)
        {
            string key = ID_ + "_" + kubun_;
            this.MenuVisibleSet(key, visible_);
            UltraTreeNode section = this.TreeTyohyo.Nodes[parentKey_];
            // Searches the section at any depth, so grouped rows are found too.
            UltraTreeNode node = section == null ? null : FindNode(section, key);
            if (node != null) node.Visible = visible_;
        }

        private static UltraTreeNode FindNode(UltraTreeNode parent_, string key_)
        {
            // Depth-first, returns the first node whose key matches. The starting node itself is
            // not compared.
            foreach (UltraTreeNode node in parent_.Nodes)
            {
                if (node.Key == key_) return node;
                UltraTreeNode found = FindNode(node, key_);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>データと作業中の帳票画面による、共通のツールの使える・使えない</summary>
        public virtual void MenuEnableSet()
        {
            bool alive = this._dataManager.IsDataAlive;
            bool child = this.ActiveMdiChild is FormMDIBase;
            // Read-only data can be recalculated and closed, but not saved or linked.
            this.MenuEnableSetSub("データの上書き保存", alive && !this._dataManager.IsReadOnly);
            this.MenuEnableSetSub("データを閉じる", alive);
            this.MenuEnableSetSub("再計算", alive);
            this.MenuEnableSetSub("データ連動", alive && !this._dataManager.IsReadOnly);
            this.MenuEnableSetSub("アクティブなウィンドウを閉じる", this.ActiveMdiChild != null);
            foreach (string key in new[] { "切り取り", "コピー", "貼り付け" })
            {
                // Enabled for any FormMDIBase child, although ToolClick also needs a focused text
                // box.
                this.MenuEnableSetSub(key, child);
            }
            this.RowMenuEnableSet();
        }

        /// <summary>行の編集のツールは、カーソルが明細の行にあるときだけ使える(画面はセルを移るたびに呼ぶ)</summary>
        public void RowMenuEnableSet()
        {
            FormMDIBase mdi = this.ActiveMdiChild as FormMDIBase;
            foreach (string key in new[] { "行の挿入", "行の削除", "行のコピー", "行の貼付け", "上へ移動", "下へ移動" })
            {
                // Re-evaluated on each call. Needs a FormMDIBase child whose cursor is on a row.
                this.MenuEnableSetSub(key, mdi != null && mdi.GetActiveRow() != null);
            }
        }

        /// <summary>作業中の帳票で処理(印字設定・印刷プレビュー)ができるか</summary>
        protected virtual bool GetProcessSelectToolEnable(string processType_, string formName_) { return false; }

        #endregion

        #region 設定

        /// <summary>設定を画面に反映する(位置と大きさ、帳票一覧の幅、タブ表示、ツールチップ、最近開いたデータ)</summary>
        private void SettingApply()
        {
            ConfigSetting setting = this.configManager.Setting;
            // An empty string means no saved bounds, and the current position is kept. The string
            // is read in the invariant format that ToolbarSettingSave writes.
            if (setting.WindowBounds != "")
            {
                this.StartPosition = FormStartPosition.Manual;
                this.Bounds = (Rectangle)new RectangleConverter().ConvertFromInvariantString(setting.WindowBounds);
            }
            this.windowDockingArea2.Width = setting.TreeWidth;
            foreach (Form child in this.MdiChildren)
            {
                // Every open window follows the tab setting. Without tabs they are cascaded.
                child.WindowState = setting.IsTabbedMdi ? FormWindowState.Maximized : FormWindowState.Normal;
            }
            if (!setting.IsTabbedMdi) this.LayoutMdi(MdiLayout.Cascade);
            this.SetTooltipEnabled();
            // SettingApply also runs after the settings dialog, so the recent-data list is
            // reloaded as well.
            this.UCDataListRecentOpen.Reload();
        }

        /// <summary>ツールチップの表示を設定に合わせる</summary>
        protected virtual void SetTooltipEnabled()
        {
            bool show = this.configManager.Setting.IsTooltipShow;
            this.ultraToolbarsManager1.ToolbarSettings.ShowToolTips = show ? DefaultableBoolean.True : DefaultableBoolean.False;
            this.ultraToolbarsManager1.BeginUpdate();
            this.ultraToolbarsManager1.EndUpdate();
            this.TreeTyohyo.ShowNodeToolTips = show;
        }

        /// <summary>画面の設定(位置と大きさ、帳票一覧の幅)を保存する</summary>
        protected virtual void ToolbarSettingSave()
        {
            // Saved only in the Normal state, so a maximized or minimized window does not
            // overwrite the last normal bounds.
            if (this.WindowState == FormWindowState.Normal) this.configManager.Setting.WindowBounds = new RectangleConverter().ConvertToInvariantString(this.Bounds);
            this.configManager.Setting.TreeWidth = this.windowDockingArea2.Width;
            this.configManager.Save();
        }

        /// <summary>画面の設定を初期状態に戻す</summary>
        protected virtual bool UltraSettingReset()
        {
            // A new ConfigSetting supplies the defaults. Only the fields listed here are reset;
            // the recent files, for example, are kept.
            ConfigSetting initial = new ConfigSetting();
            ConfigSetting setting = this.configManager.Setting;
            setting.WindowBounds = initial.WindowBounds;
            setting.TreeWidth = initial.TreeWidth;
            setting.IsTabbedMdi = initial.IsTabbedMdi;
            setting.IsTooltipShow = initial.IsTooltipShow;
            setting.DataListColumnWidths.Clear();
            setting.BackupLogColumnWidths.Clear();
            this.configManager.Save();
            // Leaves the maximized state and sets a fixed size before SettingApply. If the reset
            // WindowBounds is empty, this size stays.
            this.WindowState = FormWindowState.Normal;
            this.Size = new Size(912, 621);
            this.SettingApply();
            return true;
        }

        #endregion

        #region マイナンバー・電子申告・エラー一覧(製品が処理を加える)

        /// <summary>マイナンバーの入力の前の確認(データを開いていて、マイナンバーの保存先にサインインしていれば入力できる)</summary>
        protected bool PreProcessOpenMynumberInput()
        {
            // Sign-in is attempted only when data is open, because && stops at the first false.
            return this._dataManager.IsDataAlive && this.MynumberSignIn();
        }

        /// <summary>マイナンバーの管理番号を付ける・消す</summary>
        protected virtual void SetMyNumberKey(bool isClear_, bool isAllClear_) { }

        /// <summary>パスワードの画面のヘルプの頁</summary>
        protected virtual int GetPasswordDialogHelpPage(string name_) { return 1; }

        /// <summary>パスワードの入力の記録</summary>
        protected void Complete_PasswordLog(string dialogName_, string filePath_, bool isSuccess_)
        {
            // Writes one tab-separated line: dialog name, file path, then OK or NG.
            MynumberConfigManager.GetInstance().WriteLog(string.Format("{0}\t{1}\t{2}", dialogName_, filePath_, isSuccess_ ? "OK" : "NG"));
        }

        /// <summary>再チェックの前に、入力中の値をデータに書く</summary>
        protected void RowEditorLeaveCell()
        {
            // Validates the active form window so its pending value is checked.
            if (this.ActiveMdiChild != null) this.ActiveMdiChild.Validate();
        }

        /// <summary>エラー一覧を閉じる</summary>
        protected void SchemaErrorDockClose()
        {
            // Passing false closes the error pane.
            UtilityDockMan.SchemaCheckPaneForceOpenClose(this.ultraDockManager1, false);
        }

        /// <summary>印刷の前にマイナンバーの注意を確かめるか(データを開いていて、注意する帳票があるとき)</summary>
        public bool MessageShowCautionPrePrint()
        {
            return this._dataManager.IsDataAlive && this.cautionIDList.Count > 0;
        }

        /// <summary>
        /// 帳票 id_ がマイナンバーを印字するなら知らせて、押されたボタンを返す(知らせなければ "")。
        /// このパソコンのマイナンバーは M219、クラウドはサインインしていなければ M187、していれば印字する人を集めて M221
        /// </summary>
        public string MessageShowCautionPrint(string id_, string tyohyoN_)
        {
            // Uses index −1 and no preview flag.
            return this.CautionMessage(id_, tyohyoN_, -1, false);
        }

        /// <summary>プレビューの前の注意。続けてよければ true</summary>
        public bool MessageShowCautionPrintPreview(string id_, string tyohyoN_, int idx_ = -1, bool isPrint_ = false, bool isPreview_ = true)
        {
            string answer = this.CautionMessage(id_, tyohyoN_, idx_, isPreview_);
            // Only the cancel answers stop: M219Cancel, M187Cancel and M221No. An empty answer (no
            // caution needed) and every other answer continue.
            return answer != "M219Cancel" && answer != "M187Cancel" && answer != "M221No";
        }

        private string CautionMessage(string id_, string tyohyoN_, int idx_, bool isPreview_)
        {
            // With no data, or when the product says no caution is needed for this form, no
            // message is shown and "" is returned.
            if (!this._dataManager.IsDataAlive || !this.MessageShowCautionJyoken(id_, tyohyoN_, isPreview_)) return "";
            // If X_Cloud is not 1, the numbers are kept on this computer and M219 is shown.
            if (this._dataManager["X_Cloud"].I != 1) return this.messageManagerLambda.MessageShow("M219", tyohyoN_);
            if (!this._dataManager.LinkD.IsLogin) return this.messageManagerLambda.MessageShow("M187", tyohyoN_);
            // Runs before M221 is shown. idx_ is passed through and is −1 when unspecified.
            this.MakeXMLDataSub(modeType.RED, id_, tyohyoN_, null, idx_);
            return this.messageManagerLambda.MessageShow("M221", tyohyoN_);
        }

        public virtual void SetReturnCloudId() { }
        public virtual void SetCloudIdFromMyNumberDataToLambda() { }
        public virtual void SetMyNumberFromCloudToMyNumberData() { }
        public virtual void SetDataFromLambdaToMyNumberData() { }
        public virtual void DeleteMyNumberIDFromLambda(bool IsLocalDel) { }
        public virtual bool GetMynumberMaskIsPrint(string id_) { return true; }
        public virtual bool CheckNewMyNumberId() { return false; }
        /// <summary>
        /// With this default returning false, CautionMessage always returns "" and preview and
        /// printing go ahead without a message.
        /// </summary>
        public virtual bool MessageShowCautionJyoken(string id_, string TyohyoN_, bool IsPreveiw_) { return false; }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // componentsBase is disposed only when disposing, before the base Form cleans up.
            if (disposing && this.componentsBase != null) this.componentsBase.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>ライセンスの判定(製品の LicenseDataManager がライセンスのサーバーに尋ねる)</summary>
    public abstract class LicenseDataManagerBase
    {
        /// <summary>判定が済んだ</summary>
        public bool IsDownLoadHantei { get; protected set; }

        /// <summary>ライセンスがある</summary>
        public bool IsLicensed { get; protected set; }

        /// <summary>製品 productId_ のライセンスを判定する</summary>
        public abstract void Hantei(string productId_);
    }
}
