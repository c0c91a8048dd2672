namespace Hand.Fendevio.Shohi35
{
    partial class FormMain
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Hand.Fendevio.Lambda.DataManager dataManager1 = new Hand.Fendevio.Lambda.DataManager();
            Hand.Fendevio.FendevioCipher.CipherDataManager cipherDataManager1 = new Hand.Fendevio.FendevioCipher.CipherDataManager();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            Hand.Fendevio.MyNumberAPI.LinkDataManager linkDataManager1 = new Hand.Fendevio.MyNumberAPI.LinkDataManager();
            Infragistics.Win.Appearance _FormMainBaseDockableWindow_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _FormMainBase_AccordianAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _FormMainBase_ItemAreaAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _FormMainBase_SelectedItemAppearance = new Infragistics.Win.Appearance();

            this.ucSchemaError1 = new Hand.Fendevio.SchemaCheck.UCSchemaError();
            this.messageSetting1 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting2 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting3 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting4 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting5 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting6 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting7 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting8 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting9 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting10 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting11 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting12 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting13 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting14 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting15 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting16 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting17 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting18 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting19 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting20 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting21 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting22 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting23 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting24 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting25 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting26 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting27 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting28 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting29 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageSetting30 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
            this.messageButton1 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton2 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton3 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton4 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton5 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton6 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton7 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton8 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton9 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton10 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton11 = new Hand.Fendevio.FendevioCommon2.MessageButton();
            this.messageButton12 = new Hand.Fendevio.FendevioCommon2.MessageButton();

            ((System.ComponentModel.ISupportInitialize)(this.mainMenuDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.windowDockingArea2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataManager1
            // 
            dataManager1.AllCalculate = true;
            dataManager1.Ban = "";
            dataManager1.CheckSaveFileDBList = null;
            dataManager1.CheckSaveFileTreeList = null;
            cipherDataManager1.DataFile = null;
            cipherDataManager1.FilePath = "";
            cipherDataManager1.FileVersion = "";
            cipherDataManager1.IsInUse = false;
            cipherDataManager1.IsKanriTool = false;
            cipherDataManager1.IsReadOnly = false;
            cipherDataManager1.Modified = false;
            cipherDataManager1.Procuct = Hand.Fendevio.FendevioCommon2.ProductType.SUSEN;
            cipherDataManager1.ReadOnlyErrorMode = Hand.Fendevio.FendevioCommon2.Win32ErrorCode.ERROR_SUCCESS;
            dataManager1.CipherD = cipherDataManager1;
            dataManager1.DataFile = null;
            dataManager1.Edition = 0;
            dataManager1.EnableAutoSave = true;
            dataManager1.ExcludeReCalcChange = false;
            dataManager1.FileEdition = "";
            dataManager1.FilePath = "";
            dataManager1.FileVersion = "";
            dataManager1.InitialShinkokuKubun = "";
            dataManager1.InvokeEvent = true;
            dataManager1.IsCautionAccessAuthority = true;
            dataManager1.IsCautionCloudPrint = true;
            dataManager1.IsCautionCloudPrintPreview = true;
            dataManager1.IsCautionMynumberPreview = true;
            dataManager1.IsCautionMynumberPreview2 = true;
            dataManager1.IsCautionMynumberPrint = true;
            dataManager1.IsCautionMynumberPrint2 = true;
            dataManager1.IsCompress = true;
            dataManager1.IsExistCloudData = true;
            dataManager1.IsHenkanMode = false;
            dataManager1.IsInUse = false;
            dataManager1.IsOldEdition = false;
            dataManager1.IsOverUploadData = false;
            dataManager1.IsReadOnly = false;
            dataManager1.IsSaveSameDirectory = Hand.Fendevio.Lambda.CurrentDirecotryConfirmType.CONFIRM_TYPE_ASK;
            linkDataManager1.CustomerID = "";
            linkDataManager1.CustomerIDLambda = "";
            linkDataManager1.DataID = "";
            linkDataManager1.Hash = "";
            linkDataManager1.IsAccessAuthority = "";
            linkDataManager1.IsEditAuthority = "";
            linkDataManager1.IsGroupAuthority = true;
            linkDataManager1.IsLogin = false;
            linkDataManager1.IsMenuSignIn = true;
            linkDataManager1.IsUseProxyServer = false;
            linkDataManager1.PaID = "";
            linkDataManager1.Password = "";
            linkDataManager1.ProxyPassword = null;
            linkDataManager1.ProxyUserName = null;
            linkDataManager1.UserID = "";
            linkDataManager1.VerifyKey = "";
            dataManager1.LinkD = linkDataManager1;
            dataManager1.ListAuthorityErr = null;
            dataManager1.ListBirthErr = null;
            dataManager1.ListNotExistMynumber = null;
            dataManager1.LoadDBType = Hand.Fendevio.Lambda.DBType.DBTYPE_USERCAL;
            dataManager1.MessageMan = this.messageManagerLambda;
            dataManager1.MessageManKobetu = null;
            dataManager1.ModeSettei = "";
            dataManager1.Modified = false;
            dataManager1.myHash = null;
            dataManager1.OldTSetVersionUpType = Hand.Fendevio.Lambda.OldTSetVersionUpType.ONE_TO_ALL;
            dataManager1.Operation = Hand.Fendevio.Lambda.FendevioOperationType.OPE_NONE;
            dataManager1.Product = Hand.Fendevio.FendevioCommon2.ProductType.SUSEN;
            dataManager1.ProductID = "";
            dataManager1.ProgressDialog2 = null;
            dataManager1.ReadOnlyErrorMode = Hand.Fendevio.FendevioCommon2.Win32ErrorCode.ERROR_SUCCESS;
            dataManager1.RecalculateFlag = false;
            dataManager1.SaveDBType = Hand.Fendevio.Lambda.DBType.DBTYPE_USERCAL_USE;
            dataManager1.StorageForLoad = null;
            dataManager1.StorageForSave = null;
            dataManager1.Version = "";
            this.UCDataListRecentOpen.DataManager = dataManager1;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 300);
            this.ultraGroupBox1.Size = new System.Drawing.Size(200, 74);
            // 
            // messageManagerKobetu
            // 
            this.messageManagerKobetu.MessageButtons.AddRange(new Hand.Fendevio.FendevioCommon2.MessageButton[] {
                                    this.messageButton1,
                                    this.messageButton2,
                                    this.messageButton3,
                                    this.messageButton4,
                                    this.messageButton5,
                                    this.messageButton6,
                                    this.messageButton7,
                                    this.messageButton8,
                                    this.messageButton9,
                                    this.messageButton10,
                                    this.messageButton11,
                                    this.messageButton12});
            this.messageManagerKobetu.MessageSettings.AddRange(new Hand.Fendevio.FendevioCommon2.MessageSetting[] {
                                    this.messageSetting1,
                                    this.messageSetting2,
                                    this.messageSetting3,
                                    this.messageSetting4,
                                    this.messageSetting5,
                                    this.messageSetting6,
                                    this.messageSetting7,
                                    this.messageSetting8,
                                    this.messageSetting9,
                                    this.messageSetting10,
                                    this.messageSetting11,
                                    this.messageSetting12,
                                    this.messageSetting13,
                                    this.messageSetting14,
                                    this.messageSetting15,
                                    this.messageSetting16,
                                    this.messageSetting17,
                                    this.messageSetting18,
                                    this.messageSetting19,
                                    this.messageSetting20,
                                    this.messageSetting21,
                                    this.messageSetting22,
                                    this.messageSetting23,
                                    this.messageSetting24,
                                    this.messageSetting25,
                                    this.messageSetting26,
                                    this.messageSetting27,
                                    this.messageSetting28,
                                    this.messageSetting29,
                                    this.messageSetting30});
            // 
            // ultraTabbedMdiManager1
            // 
            this.ultraTabbedMdiManager1.TabGroupSettings.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.ultraTabbedMdiManager1.TabGroupSettings.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.HeaderArea;
            this.ultraTabbedMdiManager1.TabGroupSettings.TabButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.ultraTabbedMdiManager1.TabGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.VisualStudio2005;
            _FormMainBaseDockableWindow_Appearance.BackColor = System.Drawing.Color.AliceBlue;
            _FormMainBaseDockableWindow_Appearance.BackColor2 = System.Drawing.Color.LightBlue;
            _FormMainBaseDockableWindow_Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50Bright;
            _FormMainBaseDockableWindow_Appearance.FontData.BoldAsString = "True";
            this.ultraTabbedMdiManager1.TabSettings.ActiveTabAppearance = _FormMainBaseDockableWindow_Appearance;
            this.ultraTabbedMdiManager1.TabSettings.AllowClose = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTabbedMdiManager1.TabSettings.DisplayFormIcon = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTabbedMdiManager1.TabSettings.HotTrack = Infragistics.Win.DefaultableBoolean.True;
            _FormMainBase_AccordianAppearance.FontData.BoldAsString = "True";
            _FormMainBase_AccordianAppearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraTabbedMdiManager1.TabSettings.HotTrackTabAppearance = _FormMainBase_AccordianAppearance;
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.DefaultGroupSettings.ForceSerialization = true;
            this.ultraDockManager1.DefaultPaneSettings.ForceSerialization = true;
            _FormMainBase_ItemAreaAppearance.BackColor = System.Drawing.Color.White;
            this.ultraDockManager1.NavigatorSettings.ItemDescriptionAreaAppearance = _FormMainBase_ItemAreaAppearance;
            this.ultraDockManager1.NavigatorSettings.MdiListCaption = "帳票一覧";
            _FormMainBase_SelectedItemAppearance.BackColor = System.Drawing.Color.MidnightBlue;
            _FormMainBase_SelectedItemAppearance.BackColor2 = System.Drawing.Color.SteelBlue;
            _FormMainBase_SelectedItemAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            _FormMainBase_SelectedItemAppearance.FontData.SizeInPoints = 12F;
            _FormMainBase_SelectedItemAppearance.ForeColor = System.Drawing.Color.White;
            this.ultraDockManager1.NavigatorSettings.SelectedItemAppearance = _FormMainBase_SelectedItemAppearance;
            // 
            // _FormMainBaseAutoHideControl
            // 
            this._FormMainBaseAutoHideControl.Location = new System.Drawing.Point(0, 182);
            this._FormMainBaseAutoHideControl.Size = new System.Drawing.Size(334, 328);
            // 
            // _FormMainBaseUnpinnedTabAreaTop
            // 
            this._FormMainBaseUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 188);
            this._FormMainBaseUnpinnedTabAreaTop.Size = new System.Drawing.Size(912, 0);
            // 
            // _FormMainBaseUnpinnedTabAreaBottom
            // 
            this._FormMainBaseUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 588);
            this._FormMainBaseUnpinnedTabAreaBottom.Size = new System.Drawing.Size(912, 0);
            // 
            // _FormMainBaseUnpinnedTabAreaRight
            // 
            this._FormMainBaseUnpinnedTabAreaRight.Location = new System.Drawing.Point(912, 188);
            this._FormMainBaseUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 400);
            // 
            // _FormMainBaseUnpinnedTabAreaLeft
            // 
            this._FormMainBaseUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 188);
            this._FormMainBaseUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 400);
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Location = new System.Drawing.Point(0, 188);
            this.windowDockingArea2.Size = new System.Drawing.Size(205, 400);
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Size = new System.Drawing.Size(200, 400);
            this.dockableWindow2.TabIndex = 56;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ucSchemaError1);
            this.panel2.Size = new System.Drawing.Size(707, 135);
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Size = new System.Drawing.Size(707, 161);
            this.dockableWindow1.TabIndex = 57;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "データの上書き保存.png");
            this.imageList1.Images.SetKeyName(1, "データの新規作成.png");
            this.imageList1.Images.SetKeyName(2, "データを開く.png");
            this.imageList1.Images.SetKeyName(3, "印刷プレビュー.png");
            this.imageList1.Images.SetKeyName(4, "最近開いたデータを開く.png");
            this.imageList1.Images.SetKeyName(5, "魔法陣を終了する.png");
            this.imageList1.Images.SetKeyName(6, "データのステータス変更.png");
            this.imageList1.Images.SetKeyName(7, "データのバックアップ.png");
            this.imageList1.Images.SetKeyName(8, "データのリストア.png");
            this.imageList1.Images.SetKeyName(9, "データを管理する.png");
            this.imageList1.Images.SetKeyName(10, "データを削除.png");
            this.imageList1.Images.SetKeyName(11, "OCR印刷.png");
            this.imageList1.Images.SetKeyName(12, "宛名印刷.png");
            this.imageList1.Images.SetKeyName(13, "印刷.png");
            this.imageList1.Images.SetKeyName(14, "個別印刷.png");
            this.imageList1.Images.SetKeyName(15, "白紙印刷.png");
            this.imageList1.Images.SetKeyName(16, "テキストのコピー.png");
            this.imageList1.Images.SetKeyName(17, "テキストの切り取り.png");
            this.imageList1.Images.SetKeyName(18, "テキストの貼付.png");
            this.imageList1.Images.SetKeyName(19, "リスト選択用のデータ編集.png");
            this.imageList1.Images.SetKeyName(20, "行の挿入.png");
            this.imageList1.Images.SetKeyName(21, "行の削除.png");
            this.imageList1.Images.SetKeyName(22, "行のコピー.png");
            this.imageList1.Images.SetKeyName(23, "行の貼付.png");
            this.imageList1.Images.SetKeyName(24, "行を上へ移動.png");
            this.imageList1.Images.SetKeyName(25, "行を下へ移動.png");
            this.imageList1.Images.SetKeyName(26, "列を挿入.png");
            this.imageList1.Images.SetKeyName(27, "列を削除.png");
            this.imageList1.Images.SetKeyName(28, "列をコピー.png");
            this.imageList1.Images.SetKeyName(29, "列の貼付.png");
            this.imageList1.Images.SetKeyName(30, "列を左へ移動.png");
            this.imageList1.Images.SetKeyName(31, "列を右へ移動.png");
            this.imageList1.Images.SetKeyName(32, "上書き属性の切り替え.png");
            this.imageList1.Images.SetKeyName(33, "帳票の選択、表示順序の設定.png");
            this.imageList1.Images.SetKeyName(34, "バージョン情報画面を開く.png");
            this.imageList1.Images.SetKeyName(35, "ヘルプを開く.png");
            this.imageList1.Images.SetKeyName(36, "ヘルプ目次を開く.png");
            this.imageList1.Images.SetKeyName(37, "プログラムの各種設定.png");
            this.imageList1.Images.SetKeyName(38, "処理の選択.png");
            this.imageList1.Images.SetKeyName(39, "アクティブなウィンドウを閉じる.png");
            this.imageList1.Images.SetKeyName(40, "子ウィンドウのタブ表示オンオフ.png");
            this.imageList1.Images.SetKeyName(41, "ページ設定.png");
            this.imageList1.Images.SetKeyName(42, "次へS.png");
            this.imageList1.Images.SetKeyName(43, "戻るS.png");
            this.imageList1.Images.SetKeyName(44, "help16.gif");
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.Images.SetKeyName(0, "データの上書き保存.png");
            this.imageList2.Images.SetKeyName(1, "データの新規作成.png");
            this.imageList2.Images.SetKeyName(2, "データを開く.png");
            this.imageList2.Images.SetKeyName(3, "印刷プレビュー.png");
            this.imageList2.Images.SetKeyName(4, "最近開いたデータを開く.png");
            this.imageList2.Images.SetKeyName(5, "魔法陣を終了する.png");
            this.imageList2.Images.SetKeyName(6, "データのステータス変更.png");
            this.imageList2.Images.SetKeyName(7, "データのバックアップ.png");
            this.imageList2.Images.SetKeyName(8, "データのリストア.png");
            this.imageList2.Images.SetKeyName(9, "データを管理する.png");
            this.imageList2.Images.SetKeyName(10, "データを削除.png");
            this.imageList2.Images.SetKeyName(11, "OCR印刷.png");
            this.imageList2.Images.SetKeyName(12, "宛名印刷.png");
            this.imageList2.Images.SetKeyName(13, "印刷.png");
            this.imageList2.Images.SetKeyName(14, "個別印刷.png");
            this.imageList2.Images.SetKeyName(15, "白紙印刷.png");
            this.imageList2.Images.SetKeyName(16, "テキストのコピー.png");
            this.imageList2.Images.SetKeyName(17, "テキストの切り取り.png");
            this.imageList2.Images.SetKeyName(18, "テキストの貼付.png");
            this.imageList2.Images.SetKeyName(19, "リスト選択用のデータ編集.png");
            this.imageList2.Images.SetKeyName(20, "行の挿入.png");
            this.imageList2.Images.SetKeyName(21, "行の削除.png");
            this.imageList2.Images.SetKeyName(22, "行のコピー.png");
            this.imageList2.Images.SetKeyName(23, "行の貼付.png");
            this.imageList2.Images.SetKeyName(24, "行を上へ移動.png");
            this.imageList2.Images.SetKeyName(25, "行を下へ移動.png");
            this.imageList2.Images.SetKeyName(26, "列を挿入.png");
            this.imageList2.Images.SetKeyName(27, "列を削除.png");
            this.imageList2.Images.SetKeyName(28, "列をコピー.png");
            this.imageList2.Images.SetKeyName(29, "列の貼付.png");
            this.imageList2.Images.SetKeyName(30, "列を左へ移動.png");
            this.imageList2.Images.SetKeyName(31, "列を右へ移動.png");
            this.imageList2.Images.SetKeyName(32, "上書き属性の切り替え.png");
            this.imageList2.Images.SetKeyName(33, "帳票の選択、表示順序の設定.png");
            this.imageList2.Images.SetKeyName(34, "バージョン情報画面を開く.png");
            this.imageList2.Images.SetKeyName(35, "ヘルプを開く.png");
            this.imageList2.Images.SetKeyName(36, "ヘルプ目次を開く.png");
            this.imageList2.Images.SetKeyName(37, "プログラムの各種設定.png");
            this.imageList2.Images.SetKeyName(38, "処理の選択.png");
            this.imageList2.Images.SetKeyName(39, "アクティブなウィンドウを閉じる.png");
            this.imageList2.Images.SetKeyName(40, "子ウィンドウのタブ表示オンオフ.png");
            this.imageList2.Images.SetKeyName(41, "ページ設定.png");
            this.imageList2.Images.SetKeyName(42, "次へL.png");
            this.imageList2.Images.SetKeyName(43, "戻るL.png");
            this.imageList2.Images.SetKeyName(44, "help32.gif");
            // 
            // ucSchemaError1
            // 
            this.ucSchemaError1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSchemaError1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucSchemaError1.IsSozok = false;
            this.ucSchemaError1.Location = new System.Drawing.Point(0, 0);
            this.ucSchemaError1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucSchemaError1.MessageMan = null;
            this.ucSchemaError1.Name = "ucSchemaError1";
            this.ucSchemaError1.Size = new System.Drawing.Size(707, 135);
            this.ucSchemaError1.TabIndex = 0;
            // 
            // messageSetting1
            // 
            this.messageSetting1.AcceptButton = "SHOHI001Yes";
            this.messageSetting1.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting1.Button")));
            this.messageSetting1.CancelButton = "SHOHI001No";
            this.messageSetting1.CheckBoxText = "";
            this.messageSetting1.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting1.ID = "SHOHI001";
            this.messageSetting1.MessageDetail = "";
            this.messageSetting1.MessageMain = "金融機関の入力内容はクリアされます\r\nよろしいですか？";
            this.messageSetting1.Title = "還付金融機関";
            // 
            // messageSetting2
            // 
            this.messageSetting2.AcceptButton = "SHOHI002Yes";
            this.messageSetting2.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting2.Button")));
            this.messageSetting2.CancelButton = "SHOHI002No";
            this.messageSetting2.CheckBoxText = "";
            this.messageSetting2.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting2.ID = "SHOHI002";
            this.messageSetting2.MessageDetail = "";
            this.messageSetting2.MessageMain = "ゆうちょ銀行の入力内容はクリアされます\r\nよろしいですか？";
            this.messageSetting2.Title = "還付金融機関";
            // 
            // messageSetting3
            // 
            this.messageSetting3.AcceptButton = "SHOHIOK";
            this.messageSetting3.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting3.Button")));
            this.messageSetting3.CancelButton = "";
            this.messageSetting3.CheckBoxText = "";
            this.messageSetting3.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.INFORMATION;
            this.messageSetting3.ID = "SHOHI003";
            this.messageSetting3.MessageDetail = "";
            this.messageSetting3.MessageMain = "個人用の送付書には対応しておりません";
            this.messageSetting3.Title = "情報";
            // 
            // messageSetting4
            // 
            this.messageSetting4.AcceptButton = "SHOHI004OK";
            this.messageSetting4.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting4.Button")));
            this.messageSetting4.CancelButton = "SHOHI004Cancel";
            this.messageSetting4.CheckBoxText = "";
            this.messageSetting4.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting4.ID = "SHOHI004";
            this.messageSetting4.MessageDetail = "任意の中間申告書を提出する場合はＯＫボタンをクリックしてください。\r\n基本情報の中間申告の回数を上書き処理で年１回とすることにより、直前課税期間確定消費税額の1/2の額で予定申告書が作成されます。";
            this.messageSetting4.MessageMain = "この事業者データは予定申告の必要はありません\r\n処理を続行しますか？\r\n\r\n№：<0>\r\n名：<1>";
            this.messageSetting4.Title = "予定申告データの作成";
            // 
            // messageSetting5
            // 
            this.messageSetting5.AcceptButton = "";
            this.messageSetting5.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting5.Button")));
            this.messageSetting5.CancelButton = "";
            this.messageSetting5.CheckBoxText = "";
            this.messageSetting5.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting5.ID = "";
            this.messageSetting5.MessageDetail = "";
            this.messageSetting5.MessageMain = "";
            this.messageSetting5.Title = "";
            // 
            // messageSetting6
            // 
            this.messageSetting6.AcceptButton = "";
            this.messageSetting6.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting6.Button")));
            this.messageSetting6.CancelButton = "";
            this.messageSetting6.CheckBoxText = "";
            this.messageSetting6.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting6.ID = "";
            this.messageSetting6.MessageDetail = "";
            this.messageSetting6.MessageMain = "";
            this.messageSetting6.Title = "";
            // 
            // messageSetting7
            // 
            this.messageSetting7.AcceptButton = "SHOHIOK";
            this.messageSetting7.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting7.Button")));
            this.messageSetting7.CancelButton = "SHOHICancel";
            this.messageSetting7.CheckBoxText = "";
            this.messageSetting7.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting7.ID = "SHOHI007";
            this.messageSetting7.MessageDetail = "ＯＫ・・・基本情報に移動します\r\nキャンセル・・・このままデータを閉じます";
            this.messageSetting7.MessageMain = "課税売上割合が95％以上の課税期間です\r\nリバースチャージ方式による申告を行う必要がありません(注)ので\r\n課税売上で「リバースチャージ方式による申告納税を行う」\r\nチェックをオフにしてください\r\n\r\n\r\n(注)リバースチャージ方式による申告を行った課税期間の\r\n特定課税仕入に係る返還等を受けた場合を除く";
            this.messageSetting7.Title = "確認";
            // 
            // messageSetting8
            // 
            this.messageSetting8.AcceptButton = "SHOHIYes";
            this.messageSetting8.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting8.Button")));
            this.messageSetting8.CancelButton = "SHOHINo";
            this.messageSetting8.CheckBoxText = "";
            this.messageSetting8.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting8.ID = "SHOHI008";
            this.messageSetting8.MessageDetail = "";
            this.messageSetting8.MessageMain = "法人番号の入力はクリアされます\r\nよろしいですか？";
            this.messageSetting8.Title = "確認";
            // 
            // messageSetting9
            // 
            this.messageSetting9.AcceptButton = "SHOHIOK";
            this.messageSetting9.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting9.Button")));
            this.messageSetting9.CancelButton = "";
            this.messageSetting9.CheckBoxText = "";
            this.messageSetting9.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.ERROR;
            this.messageSetting9.ID = "SHOHI009";
            this.messageSetting9.MessageDetail = "";
            this.messageSetting9.MessageMain = "誤った法人番号が入力されています\r\n入力された番号の確認を行ってください";
            this.messageSetting9.Title = "確認";
            // 
            // messageSetting10
            // 
            this.messageSetting10.AcceptButton = "SHOHIOK";
            this.messageSetting10.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting10.Button")));
            this.messageSetting10.CancelButton = "";
            this.messageSetting10.CheckBoxText = "";
            this.messageSetting10.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.ERROR;
            this.messageSetting10.ID = "SHOHI010";
            this.messageSetting10.MessageDetail = "";
            this.messageSetting10.MessageMain = "個人番号が既に登録されている相続人の列の削除はできません\r\n個人番号の削除はマイナンバー管理プログラムで処理してください";
            this.messageSetting10.Title = "情報";
            // 
            // messageSetting11
            // 
            this.messageSetting11.AcceptButton = "SHOHIOK";
            this.messageSetting11.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting11.Button")));
            this.messageSetting11.CancelButton = "";
            this.messageSetting11.CheckBoxText = "";
            this.messageSetting11.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.ERROR;
            this.messageSetting11.ID = "SHOHI011";
            this.messageSetting11.MessageDetail = "";
            this.messageSetting11.MessageMain = "個人番号が既に登録されている相続人の列の上に貼り付けはできません\r\n貼り付けを行う場合は、登録された個人番号をマイナンバー管理プログラム\r\nで削除してください";
            this.messageSetting11.Title = "情報";
            // 
            // messageSetting12
            // 
            this.messageSetting12.AcceptButton = "SHOHIOK";
            this.messageSetting12.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting12.Button")));
            this.messageSetting12.CancelButton = "SHOHICancel";
            this.messageSetting12.CheckBoxText = "";
            this.messageSetting12.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.INFORMATION;
            this.messageSetting12.ID = "SHOHI012";
            this.messageSetting12.MessageDetail = "";
            this.messageSetting12.MessageMain = "個人番号の登録履歴があります\r\n法人に変更してもマイナンバーファイルは残ります\r\nマイナンバーファイルを削除する場合は、マイナンバー管理プログラム\r\nで行ってください";
            this.messageSetting12.Title = "情報";
            // 
            // messageSetting13
            // 
            this.messageSetting13.AcceptButton = "SHOHIOK";
            this.messageSetting13.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting13.Button")));
            this.messageSetting13.CancelButton = "";
            this.messageSetting13.CheckBoxText = "";
            this.messageSetting13.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.INFORMATION;
            this.messageSetting13.ID = "SHOHI013";
            this.messageSetting13.MessageDetail = "";
            this.messageSetting13.MessageMain = "一度登録したマイナンバーは、この画面で削除することができません\r\nマイナンバーの削除を行う場合、マイナンバー管理プログラムより処理を\r\n行ってください";
            this.messageSetting13.Title = "マイナンバーデータ削除";
            // 
            // messageSetting14
            // 
            this.messageSetting14.AcceptButton = "SHOHIOK";
            this.messageSetting14.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting14.Button")));
            this.messageSetting14.CancelButton = "";
            this.messageSetting14.CheckBoxText = "";
            this.messageSetting14.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.ERROR;
            this.messageSetting14.ID = "SHOHI014";
            this.messageSetting14.MessageDetail = "";
            this.messageSetting14.MessageMain = "12桁以下の番号が入力されています\r\n番号の確認を行ってください";
            this.messageSetting14.Title = "確認";
            // 
            // messageSetting15
            // 
            this.messageSetting15.AcceptButton = "SHOHIOK";
            this.messageSetting15.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting15.Button")));
            this.messageSetting15.CancelButton = "";
            this.messageSetting15.CheckBoxText = "";
            this.messageSetting15.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.ERROR;
            this.messageSetting15.ID = "SHOHI015";
            this.messageSetting15.MessageDetail = "基本情報の「代表者氏名又は氏名」は、マイナンバー管理プログラムや魔法陣会員サイトのデータ一覧を表示する際に必要です。";
            this.messageSetting15.MessageMain = "マイナンバーに関する処理を行う場合には、「代表者氏名又は氏名」は必ず入力して下さい";
            this.messageSetting15.Title = "必須項目";
            // 
            // messageSetting16
            // 
            this.messageSetting16.AcceptButton = "";
            this.messageSetting16.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting16.Button")));
            this.messageSetting16.CancelButton = "";
            this.messageSetting16.CheckBoxText = "";
            this.messageSetting16.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting16.ID = "";
            this.messageSetting16.MessageDetail = "";
            this.messageSetting16.MessageMain = "";
            this.messageSetting16.Title = "";
            // 
            // messageSetting17
            // 
            this.messageSetting17.AcceptButton = "SHOHIOK";
            this.messageSetting17.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting17.Button")));
            this.messageSetting17.CancelButton = "SHOHICancel";
            this.messageSetting17.CheckBoxText = "";
            this.messageSetting17.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting17.ID = "SHOHI017";
            this.messageSetting17.MessageDetail = "OK・・・付表2-(2)、付表1及び申告書に値を代入します\r\n               代入の対象になるのは入力している項目のみです\r\nキャンセル・・・基本情報に戻ります";
            this.messageSetting17.MessageMain = "税率6.3％適用分及び非課税売上などの入力項目を付表2-(2)へ代入します\r\n付表2-(2)、付表1及び申告書の数値を必ずご確認ください";
            this.messageSetting17.Title = "確認";
            // 
            // messageSetting18
            // 
            this.messageSetting18.AcceptButton = "";
            this.messageSetting18.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting18.Button")));
            this.messageSetting18.CancelButton = "";
            this.messageSetting18.CheckBoxText = "";
            this.messageSetting18.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting18.ID = "SHOHI018";
            this.messageSetting18.MessageDetail = "「はい」・・・氏名を訂正・変更する場合に選択します\r\n「いいえ」・・・別の者として登録しなおす場合に選択します";
            this.messageSetting18.MessageMain = "個人番号の登録履歴がある者の氏名が変更されました\r\n個人番号を引き継ぎますか？";
            this.messageSetting18.Title = "確認";
            // 
            // messageSetting19
            // 
            this.messageSetting19.AcceptButton = "SHOHIOK";
            this.messageSetting19.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting19.Button")));
            this.messageSetting19.CancelButton = "";
            this.messageSetting19.CheckBoxText = "";
            this.messageSetting19.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.INFORMATION;
            this.messageSetting19.ID = "SHOHI019";
            this.messageSetting19.MessageDetail = "";
            this.messageSetting19.MessageMain = "個人番号の登録履歴があります\r\nマイナンバーデータを確認する必要があるのでサインインしてください";
            this.messageSetting19.Title = "情報";
            // 
            // messageSetting20
            // 
            this.messageSetting20.AcceptButton = "";
            this.messageSetting20.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting20.Button")));
            this.messageSetting20.CancelButton = "";
            this.messageSetting20.CheckBoxText = "";
            this.messageSetting20.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting20.ID = "SHOHI020";
            this.messageSetting20.MessageDetail = resources.GetString("messageSetting20.MessageDetail");
            this.messageSetting20.MessageMain = "個人番号の登録履歴がある者の氏名が変更されました\r\n個人番号を引き継ぎますか？";
            this.messageSetting20.Title = "確認";
            // 
            // messageSetting21
            // 
            this.messageSetting21.AcceptButton = "SHOHIOK";
            this.messageSetting21.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting21.Button")));
            this.messageSetting21.CancelButton = "";
            this.messageSetting21.CheckBoxText = "";
            this.messageSetting21.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting21.ID = "SHOHI021";
            this.messageSetting21.MessageDetail = "";
            this.messageSetting21.MessageMain = "中間申告のデータ連動には対応しておりません";
            this.messageSetting21.Title = "確認";
            // 
            // messageSetting22
            // 
            this.messageSetting22.AcceptButton = "SHOHIOK";
            this.messageSetting22.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting22.Button")));
            this.messageSetting22.CancelButton = "";
            this.messageSetting22.CheckBoxText = "";
            this.messageSetting22.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.INFORMATION;
            this.messageSetting22.ID = "SHOHI022";
            this.messageSetting22.MessageDetail = "";
            this.messageSetting22.MessageMain = "年号が「平成」の場合の日付の入力は\r\n平成３１年４月３０日　までとなります。\r\nこれよりも後の日付は「令和」で入力してください。";
            this.messageSetting22.Title = "<0>";
            // 
            // messageSetting23
            // 
            this.messageSetting23.AcceptButton = "SHOHIOK";
            this.messageSetting23.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting23.Button")));
            this.messageSetting23.CancelButton = "";
            this.messageSetting23.CheckBoxText = "";
            this.messageSetting23.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.INFORMATION;
            this.messageSetting23.ID = "SHOHI023";
            this.messageSetting23.MessageDetail = "";
            this.messageSetting23.MessageMain = "中間申告又は課税期間を短縮している場合は「納税一覧」は表示しておりません";
            this.messageSetting23.Title = "情報";
            // 
            // messageSetting24
            // 
            this.messageSetting24.AcceptButton = "SHOHIOK";
            this.messageSetting24.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting24.Button")));
            this.messageSetting24.CancelButton = "";
            this.messageSetting24.CheckBoxText = "";
            this.messageSetting24.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.INFORMATION;
            this.messageSetting24.ID = "SHOHI024";
            this.messageSetting24.MessageDetail = "";
            this.messageSetting24.MessageMain = "基準期間の課税売上高が5,000万円を超えているため、\r\n簡易課税のデータは読み込めません。";
            this.messageSetting24.Title = "";
            // 
            // messageSetting25
            // 
            this.messageSetting25.AcceptButton = "SHOHIOK";
            this.messageSetting25.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting25.Button")));
            this.messageSetting25.CancelButton = "";
            this.messageSetting25.CheckBoxText = "";
            this.messageSetting25.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.ERROR;
            this.messageSetting25.ID = "SHOHI025";
            this.messageSetting25.MessageDetail = "";
            this.messageSetting25.MessageMain = "誤った登録番号が入力されています\r\n入力された番号の確認を行ってください";
            this.messageSetting25.Title = "確認";
            // 
            // messageSetting26
            // 
            this.messageSetting26.AcceptButton = "SHOHIOK";
            this.messageSetting26.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting26.Button")));
            this.messageSetting26.CancelButton = "";
            this.messageSetting26.CheckBoxText = "";
            this.messageSetting26.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting26.ID = "SHOHI026";
            this.messageSetting26.MessageDetail = "";
            this.messageSetting26.MessageMain = "課税期間特例の適用が「有」になっています\r\n課税期間について、届出を出して短縮していない場合は「無」に変更してください\r\n短縮をしている場合は、「一月ごと」又は「三月ごと」を選択してください";
            this.messageSetting26.Title = "確認";
            // 
            // messageSetting27
            // 
            this.messageSetting27.AcceptButton = "";
            this.messageSetting27.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting27.Button")));
            this.messageSetting27.CancelButton = "";
            this.messageSetting27.CheckBoxText = "";
            this.messageSetting27.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QUESTION;
            this.messageSetting27.ID = "SHOHI027";
            this.messageSetting27.MessageDetail = "納付すべき消費税額が39の倍数になっている場合に発生する現象です。";
            this.messageSetting27.MessageMain = "計算順序の相違により、通知の額よりも「納付すべき地方消費税額」が\r\n100円少ない可能性があります。\r\n通知に合わせる場合は分子を乗じて分母で除する計算を行うチェックボックスをオンにしてください。\r\n訂正する場合は「はい」しない場合は「いいえ」を選択してください。";
            this.messageSetting27.Title = "確認";
            // 
            // messageSetting28
            // 
            this.messageSetting28.AcceptButton = "SHOHIOK";
            this.messageSetting28.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting28.Button")));
            this.messageSetting28.CancelButton = "";
            this.messageSetting28.CheckBoxText = "";
            this.messageSetting28.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting28.ID = "SHOHI028";
            this.messageSetting28.MessageDetail = "事業区分別売上の第２種小売業等（80%）の欄に課税売上高を入力してください。";
            this.messageSetting28.MessageMain = "一般課税を選択している事業者が、税額控除に関する経過措置（２割特例）\r\nの適用を受け、かつ、旧税率課税資産の取引がある場合に提出する帳票は\r\n以下の通りです。\r\n第１表申告書（一般用）、第２表、付表４－１、付表４－２、\r\n付表５－１、付表５－２\r\nこの場合、電子申告はできませんので、書面で提出してください。\r\n";
            this.messageSetting28.Title = "確認";
            // 
            // messageSetting29
            // 
            this.messageSetting29.AcceptButton = "SHOHIOK";
            this.messageSetting29.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting29.Button")));
            this.messageSetting29.CancelButton = "";
            this.messageSetting29.CheckBoxText = "";
            this.messageSetting29.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.WARNING;
            this.messageSetting29.ID = "SHOHI029";
            this.messageSetting29.MessageDetail = "事業区分別売上の第２種小売業等（80%）の欄に課税売上高を入力してください。";
            this.messageSetting29.MessageMain = "簡易課税を選択している事業者が、税額控除に関する経過措置（２割特例）\r\nの適用を受け、かつ、旧税率課税資産の取引がある場合に提出する帳票は\r\n以下の通りです。\r\n第１表申告書（簡易）、第２表、付表４－１、付表４－２、\r\n付表５－１、付表５－２";
            this.messageSetting29.Title = "確認";
            // 
            // messageSetting30
            // 
            this.messageSetting30.AcceptButton = "SHOHIOK";
            this.messageSetting30.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting30.Button")));
            this.messageSetting30.CancelButton = "";
            this.messageSetting30.CheckBoxText = "";
            this.messageSetting30.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.INFORMATION;
            this.messageSetting30.ID = "SHOHI030";
            this.messageSetting30.MessageDetail = "詳細は、下記をご参照ください。\r\n国税庁電子申告ホームページ・・・・　https://www.e-tax.nta.go.jp/tsuuchi/tsuuchimenu.htm\r\n";
            this.messageSetting30.MessageMain = "e-Taxの運用変更に伴い、第一表の「加算税」及びインボイス様式1-(3)の通知希望チェックボックスを廃止しました\r\n今後は「e-Taxマイページ」から受領方法の一括同意の設定を行ってください";
            this.messageSetting30.Title = "確認";
            // 
            // messageButton1
            // 
            this.messageButton1.Enable = false;
            this.messageButton1.ID = "SHOHIOK";
            this.messageButton1.Text = "&OK";
            this.messageButton1.Tooltip = "";
            // 
            // messageButton2
            // 
            this.messageButton2.Enable = false;
            this.messageButton2.ID = "SHOHIHelp";
            this.messageButton2.Text = "ヘルプ(&H)";
            this.messageButton2.Tooltip = "ヘルプを表示します";
            // 
            // messageButton3
            // 
            this.messageButton3.Enable = false;
            this.messageButton3.ID = "SHOHIYes";
            this.messageButton3.Text = "はい(&Y)";
            this.messageButton3.Tooltip = "";
            // 
            // messageButton4
            // 
            this.messageButton4.Enable = false;
            this.messageButton4.ID = "SHOHINo";
            this.messageButton4.Text = "いいえ(&N)";
            this.messageButton4.Tooltip = "";
            // 
            // messageButton5
            // 
            this.messageButton5.Enable = false;
            this.messageButton5.ID = "SHOHIAllOK";
            this.messageButton5.Text = "すべてはい(&A)";
            this.messageButton5.Tooltip = "";
            // 
            // messageButton6
            // 
            this.messageButton6.Enable = false;
            this.messageButton6.ID = "SHOHI001Yes";
            this.messageButton6.Text = "はい(&Y)";
            this.messageButton6.Tooltip = "金融機関の入力内容をクリアします";
            // 
            // messageButton7
            // 
            this.messageButton7.Enable = false;
            this.messageButton7.ID = "SHOHI001No";
            this.messageButton7.Text = "いいえ(&N)";
            this.messageButton7.Tooltip = "還付金融機関を「金融機関」に戻します";
            // 
            // messageButton8
            // 
            this.messageButton8.Enable = false;
            this.messageButton8.ID = "SHOHI002Yes";
            this.messageButton8.Text = "はい(&Y)";
            this.messageButton8.Tooltip = "ゆうちょ銀行の入力内容をクリアします";
            // 
            // messageButton9
            // 
            this.messageButton9.Enable = false;
            this.messageButton9.ID = "SHOHI002No";
            this.messageButton9.Text = "いいえ(&N)";
            this.messageButton9.Tooltip = "還付金融機関を「ゆうちょ銀行」に戻します";
            // 
            // messageButton10
            // 
            this.messageButton10.Enable = false;
            this.messageButton10.ID = "SHOHI004OK";
            this.messageButton10.Text = "&OK";
            this.messageButton10.Tooltip = "このデータの予定申告データ作成を続行します";
            // 
            // messageButton11
            // 
            this.messageButton11.Enable = false;
            this.messageButton11.ID = "SHOHI004Cancel";
            this.messageButton11.Text = "キャンセル";
            this.messageButton11.Tooltip = "このデータの予定申告データ作成は中止します";
            // 
            // messageButton12
            // 
            this.messageButton12.Enable = false;
            this.messageButton12.ID = "SHOHICancel";
            this.messageButton12.Text = "キャンセル";
            this.messageButton12.Tooltip = "";
            // 
            // FormMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(912, 621);
            this.Margin = new System.Windows.Forms.Padding(36, 24, 36, 24);
            this.Name = "FormMain";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.MdiChildActivate += new System.EventHandler(this.FormMain_MdiChildActivate);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.Controls.SetChildIndex(this._FormMainBaseUnpinnedTabAreaRight, 0);
            this.Controls.SetChildIndex(this._FormMainBaseUnpinnedTabAreaLeft, 0);
            this.Controls.SetChildIndex(this._FormMainBaseUnpinnedTabAreaBottom, 0);
            this.Controls.SetChildIndex(this._FormMainBaseUnpinnedTabAreaTop, 0);
            this.Controls.SetChildIndex(this.windowDockingArea2, 0);
            this.Controls.SetChildIndex(this.UCDataListRecentOpen, 0);
            this.Controls.SetChildIndex(this._FormMainBaseAutoHideControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.mainMenuDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.windowDockingArea2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
