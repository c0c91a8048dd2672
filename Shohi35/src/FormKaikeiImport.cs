/*
 * Imports data files exported by accounting software into the consumption-tax form data and sets
 * up the export screen for the tax-accountant forms. FormKaikeiImport adds its own pages to the
 * base import wizard, filters the listed accounting data sets by the `kind` tag and, optionally,
 * by accounting period and company name. It then reads the `shohi` elements of the chosen file
 * into `_dataManager`, table by table, and recalculates everything afterwards. ReadData must run
 * before AfterImportProc, because ReadXml fills `_ChangekeyValuePairs` with the original
 * attributes that AfterImportProc locks and then restores.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 会計ソフトデータ取込
    /// </summary>
    public class FormKaikeiImport : Lambda.KaikeiImport.FormKaikeiImportBase
    {
        /// <summary>
        /// Main window, used to show messages, reload the usage menus and redraw the child windows
        /// after an import.
        /// </summary>
        private FormMain _formMain;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Attributes that the `ChangeVSFIELDS` fields had before the import, keyed by field ID.
        /// ReadXml fills it and AfterImportProc reads it back to restore them after the locked
        /// recalculation.
        /// </summary>
        private Dictionary<string, FieldAttribute> _ChangekeyValuePairs = new Dictionary<string, FieldAttribute>();

        /// <summary>
        /// Maps each table ID to the field IDs that may be imported into it. K01000 values are
        /// written straight to `_dataManager`; every other table's values are validated against the
        /// cells of a freshly built form for that table. A field in the file that is not listed
        /// here is read but never stored.
        /// </summary>
        Dictionary<string, string[]> keyValuePairs = new Dictionary<string, string[]>
        {
            {"K01000", new string[]{"K01000_T_1_1_26","K01000_T_1_1_39","K01000_T_5_1_2","K01000_T_5_1_3","K01000_T_1_1_27","K01000_T_1_1_28"}
            },{
                "M01001" , new string[]{"M01001_T_1_1_1","M01001_T_2_1_2","M01001_T_2_1_3","M01001_T_2_1_4","M01001_T_2_1_5","M01001_T_2_2_2","M01001_T_2_2_3","M01001_T_2_2_4","M01001_T_2_2_5","M01001_T_4_1_1","M01001_T_4_1_2","M01001_T_4_2_1","M01001_T_4_2_2","M01001_T_3_1_1","M01001_T_5_1_1"}
            },{
                "M02001" , new string[]{"M02001_T_1_1_1","M02001_T_2_1_2","M02001_T_2_1_3","M02001_T_2_1_4","M02001_T_2_1_5","M02001_T_2_2_2","M02001_T_2_2_3","M02001_T_2_2_4","M02001_T_2_2_5","M02001_T_2_3_2","M02001_T_2_3_3","M02001_T_2_3_4","M02001_T_2_3_5","M02001_T_2_1_7","M02001_T_2_1_8","M02001_T_2_1_9","M02001_T_2_1_10","M02001_T_2_2_7","M02001_T_2_2_8","M02001_T_2_2_9","M02001_T_2_2_10","M02001_T_2_3_7","M02001_T_2_3_8","M02001_T_2_3_9","M02001_T_2_3_10","M02001_T_2_1_11","M02001_T_2_1_12","M02001_T_2_1_13","M02001_T_2_2_11","M02001_T_2_2_12","M02001_T_2_2_13","M02001_T_2_3_11","M02001_T_2_3_12","M02001_T_2_3_13","M02001_T_5_1_1","M02001_T_5_1_2","M02001_T_5_2_1","M02001_T_5_2_2","M02001_T_5_3_1","M02001_T_5_3_2","M02001_T_6_1_2","M02001_T_6_1_3","M02001_T_6_1_4","M02001_T_6_1_5","M02001_T_6_2_2","M02001_T_6_2_3","M02001_T_6_2_4","M02001_T_6_2_5","M02001_T_6_3_2","M02001_T_6_3_3","M02001_T_6_3_4","M02001_T_6_3_5","M02001_T_6_1_7","M02001_T_6_1_8","M02001_T_6_1_9","M02001_T_6_1_10","M02001_T_6_2_7","M02001_T_6_2_8","M02001_T_6_2_9","M02001_T_6_2_10","M02001_T_6_3_7","M02001_T_6_3_8","M02001_T_6_3_9","M02001_T_6_3_10"}
            },{
                "H01100" , new string[]{"H01100_T_1_2_2","H01100_T_1_3_2","H01100_T_1_2_6","H01100_T_1_3_6"}
            },{
                "H01200" , new string[]{"H01200_T_1_2_2","H01200_T_1_3_2","H01200_T_1_2_6","H01200_T_1_3_6"}
            },{
                "H02100" , new string[]{"H02100_T_1_4_3","H02100_T_1_4_6","H02100_T_1_2_9","H02100_T_1_3_9","H02100_T_1_2_10","H02100_T_1_3_10","H02100_T_1_2_32","H02100_T_1_3_32","H02100_T_1_2_33","H02100_T_1_3_33","H02100_T_1_2_13","H02100_T_1_3_13","H02100_T_1_2_25","H02100_T_1_3_25"}
            },{
                "H02222" , new string[]{"H02222_T_1_2_9","H02222_T_1_3_9","H02222_T_1_2_10","H02222_T_1_3_10","H02222_T_1_2_32","H02222_T_1_3_32","H02222_T_1_2_33","H02222_T_1_3_33","H02222_T_1_3_13","H02222_T_1_2_25","H02222_T_1_3_25"}
            },{
                "M03001" , new string[]{"M03001_T_1_1_1","M03001_T_2_1_2","M03001_T_2_1_3","M03001_T_2_1_4","M03001_T_2_1_5","M03001_T_2_1_7","M03001_T_2_1_8","M03001_T_2_1_9","M03001_T_2_1_10","M03001_T_2_1_12","M03001_T_2_1_13","M03001_T_2_1_14","M03001_T_2_1_15","M03001_T_2_1_17","M03001_T_2_1_18","M03001_T_2_1_19","M03001_T_2_1_20","M03001_T_2_1_22","M03001_T_2_1_23","M03001_T_2_1_24","M03001_T_2_1_25","M03001_T_2_1_27","M03001_T_2_1_28","M03001_T_2_1_29","M03001_T_2_1_30","M03001_T_2_2_2","M03001_T_2_2_3","M03001_T_2_2_4","M03001_T_2_2_5","M03001_T_2_2_7","M03001_T_2_2_8","M03001_T_2_2_9","M03001_T_2_2_10","M03001_T_2_2_12","M03001_T_2_2_13","M03001_T_2_2_14","M03001_T_2_2_15","M03001_T_2_2_17","M03001_T_2_2_18","M03001_T_2_2_19","M03001_T_2_2_20","M03001_T_2_2_22","M03001_T_2_2_23","M03001_T_2_2_24","M03001_T_2_2_25","M03001_T_2_2_27","M03001_T_2_2_28","M03001_T_2_2_29","M03001_T_2_2_30","M03001_T_3_1_1","M03001_T_5_1_1"}
            },{
                "H04100" , new string[]{"H04100_T_1_2_2","H04100_T_1_3_2","H04100_T_1_2_3","H04100_T_1_3_3","H04100_T_1_2_6","H04100_T_1_3_6"}
            },{
                "H04200" , new string[]{"H04200_T_1_2_2","H04200_T_1_3_2","H04200_T_1_2_3","H04200_T_1_3_3","H04200_T_1_2_6","H04200_T_1_3_6"}
            },{
                "H05100" , new string[]{"H05100_T_1_2_14","H05100_T_1_3_14","H05100_T_1_2_15","H05100_T_1_3_15","H05100_T_1_2_16","H05100_T_1_3_16","H05100_T_1_2_17","H05100_T_1_3_17","H05100_T_1_2_18","H05100_T_1_3_18","H05100_T_1_2_19","H05100_T_1_3_19"}
            },{
                "H05222" , new string[]{"H05222_T_1_2_14","H05222_T_1_3_14","H05222_T_1_2_15","H05222_T_1_3_15","H05222_T_1_2_16","H05222_T_1_3_16","H05222_T_1_2_17","H05222_T_1_3_17","H05222_T_1_2_18","H05222_T_1_3_18","H05222_T_1_2_19","H05222_T_1_3_19"
            }
            }
        };

        /// <summary>
        /// Field IDs whose pre-import attributes are saved and temporarily set to LOCK. They are
        /// every H02222 field in `keyValuePairs` except `H02222_T_1_2_25` and `H02222_T_1_3_25`.
        /// </summary>
        private List<string> ChangeVSFIELDS = new List<string>
        {
            "H02222_T_1_2_9","H02222_T_1_3_9","H02222_T_1_3_13","H02222_T_1_2_10","H02222_T_1_3_10","H02222_T_1_2_32","H02222_T_1_3_32","H02222_T_1_2_33","H02222_T_1_3_33"
        };

        /// <summary>
        /// Parameterless constructor; it only creates the component container and sets up none of
        /// the import pages or settings.
        /// </summary>
        public FormKaikeiImport()
        {
            InitializeComponent();
        }

        /// <param name="formMain_"></param>
        /// <param name="dataManager_"></param>
        /// <param name="messageManagerLambda_"></param>
        public FormKaikeiImport( FormMain formMain_ , DataManager dataManager_ , Hand.Fendevio.FendevioCommon2.MessageManager messageManagerLambda_ )
            : base( dataManager_ , messageManagerLambda_ )
        {
            // The pages must be created after InitializeComponent so they can be parented to
            // `panelCenter`.
            InitializeComponent();
            ultraLabel2.Text = "確認";
            _pageTitle2 = "　確認";
            _formMain = formMain_;

            // ２ページ目

            // 提出確認
            userControlKaikeiImport2 = new UserControlKaikeiImport2Shohi( this );
            // Each page fills the centre panel; which page shows at a time is left to the base
            // wizard.
            userControlKaikeiImport2.Dock = DockStyle.Fill;
            userControlKaikeiImport2.Parent = panelCenter;
            userControlKaikeiImport2.TabStop = false;
            userControlKaikeiImport3.Visible = false;

            // ３ページ目

            // 確認
            userControlKaikeiImport3 = new UserControlKaikeiImport3Shohi( this );
            userControlKaikeiImport3.Dock = DockStyle.Fill;
            userControlKaikeiImport3.Parent = panelCenter;

            // 対象データフォルダ
            FolderPath = ConfigManager.GetInstance().Setting.ShohiSetting.KaikeiDataDirectory;

            // 絞込のみ
            IsFilter = ConfigManager.GetInstance().Setting.ShohiSetting.IsFilter;
            checkBoxFilter1.Checked = IsFilter;
            // 拡張子
            fileExtention = ".mkshohi";
            // 取込対象プログラムバージョン
            importVersion = 2.0m;
            // Minimum and maximum are both 2.0, so only files of version 2.0 are accepted, and
            // label2 shows that single version.
            importMinVersion = 2.0m;
            importMaxVersion = 2.0m;
            // ２ページ目の注意文
            label2.Text = "読込対象バージョン :  " + importMaxVersion.ToString();
        }

        /// <summary>
        /// 絞込条件を設定する
        /// </summary>
        /// <param name="userControlDataList_"></param>
        public override void DataListFilterSet( Lambda.KaikeiImport.UserControlDataListKaikei userControlDataList_ )
        {
            // Any exception while building the filter is swallowed, leaving the list with whatever
            // filter items were added before it.
            try
            {
                // Clearing first means repeated calls replace the system filter instead of adding
                // another item each time.
                userControlDataList_.SystemFilter.FilterItems.Clear();

                Lambda.KaikeiImport.FilterItemKaikei filterItem = new Lambda.KaikeiImport.FilterItemKaikei();
                Lambda.KaikeiImport.FilterDetailKaikei fd = new Lambda.KaikeiImport.FilterDetailKaikei();

                // 課税事業者にチェック
                fd.Enabled = true;
                fd.DataType = Lambda.KaikeiImport.FilterDataTypeKaikei.Int;
                // Lists only data sets whose `kind` tag is an integer from 1 to 2 inclusive; this
                // condition applies whether or not IsFilter is on.
                fd.IntMin = 1;
                fd.IntMax = 2;
                fd.ITTagName = "kind";
                filterItem.FilterDetails.Add( fd );

                if ( IsFilter )
                {
                    // 会計期間（開始）
                    fd = new Lambda.KaikeiImport.FilterDetailKaikei();
                    fd.Enabled = true;
                    fd.DataType = Lambda.KaikeiImport.FilterDataTypeKaikei.String;
                    fd.FilterType = Lambda.KaikeiImport.StringFilterTypeKaikei.AutoCheck;
                    fd.ITTagName = "start_date_ad";
                    // The period bounds come from the era fields of K01000 plus the tax-period
                    // year, month and day. An invalid date gives DateTime.MaxValue as the check
                    // string (see GetKaikeiKikanCheckString).
                    fd.CheckString = GetKaikeiKikanCheckString( DataManager[ "K01000_T_1_1_60" ].S
                        , DataManager[ "X_KAZEIKIKANFROMyy" ].S
                        , DataManager[ "X_KAZEIKIKANFROMmm" ].S
                        , DataManager[ "X_KAZEIKIKANFROMdd" ].S );
                    filterItem.FilterDetails.Add( fd );

                    // 会計期間（終了）
                    fd = new Lambda.KaikeiImport.FilterDetailKaikei();
                    fd.Enabled = true;
                    fd.DataType = Lambda.KaikeiImport.FilterDataTypeKaikei.String;
                    fd.FilterType = Lambda.KaikeiImport.StringFilterTypeKaikei.AutoCheck;
                    fd.ITTagName = "end_date_ad";
                    fd.CheckString = GetKaikeiKikanCheckString( DataManager[ "K01000_T_1_1_61" ].S
                        , DataManager[ "X_KAZEIKIKANTOyy" ].S
                        , DataManager[ "X_KAZEIKIKANTOmm" ].S
                        , DataManager[ "X_KAZEIKIKANTOdd" ].S );
                    filterItem.FilterDetails.Add( fd );
                }

                // 会計データからの絞り込み
                filterItem.AddCheck += new Lambda.KaikeiImport.FilterItemKaikei.InvokeAddCheck( AddCheck );

                userControlDataList_.SystemFilter.FilterItems.Add( filterItem );

                // ユーザフィルタの初期状態は全てにチェックを入れる
                userControlDataList_.SystemFilter.Select( filterItem );
            }
            catch
            {
            }
        }

        /// <param name="era_"></param>
        /// <param name="yy_"></param>
        /// <param name="mm_"></param>
        /// <param name="dd_"></param>
        /// <returns></returns>
        private string GetKaikeiKikanCheckString( string era_, string yy_, string mm_, string dd_ )
        {
            // Converts an era date to a `yyyy/MM/dd` string. If Utility.WarekiToDateTime throws,
            // for example on an empty or out-of-range year, the result is DateTime.MaxValue
            // formatted the same way, 9999/12/31, instead of an exception.
            string value;

            try
            {
                value = Utility.WarekiToDateTime( era_, yy_, mm_, dd_ ).ToString( "yyyy/MM/dd" );
            }
            catch
            {
                value = System.DateTime.MaxValue.ToString( "yyyy/MM/dd" );
            }

            return value;
        }

        /// <summary>
        /// 対象会計データの絞込み処理
        /// </summary>
        /// <param name="kaikeiData_"></param>
        /// <returns></returns>
        private bool AddCheck( Lambda.KaikeiImport.KaikeiData kaikeiData_ )
        {
            // Both flags start true, so with IsFilter off only the product-item count decides the
            // result.
            bool ret = true;
            bool ret2 = true;

            if ( IsFilter )
            {
                // 会社名
                string name = DataManager[ "X_NOZEISHANM" ].S.Replace( " ", "" ).Replace( "　", "" );
                string kaikeiname = kaikeiData_.ItItem( "name" ).Replace( " ", "" );
                kaikeiname = kaikeiname.Replace( "　", "" );

                ret = ( name == kaikeiname );
            }

            // A data set with no product items is always rejected, even if the name matches.
            ret2 =  kaikeiData_.ItProductItems.Count > 0;

            return ( ret && ret2 );
        }

        /// <summary>
        /// フォームを閉じるときに会計データ対象フォルダを覚える
        /// </summary>
        protected override void SettingProductKaikeiDataDirectory()
        {
            // Stores the current folder in the shared settings object, so the next import starts
            // from it.
            ConfigManager.GetInstance().Setting.ShohiSetting.KaikeiDataDirectory = FolderPath;
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void checkBoxFilter1_CheckedChanged( object sender, EventArgs e )
        {
            // The base handler runs first; the IsFilter value it leaves is then copied into the
            // settings.
            base.checkBoxFilter1_CheckedChanged( sender, e );
            // 絞込のみ
            ConfigManager.GetInstance().Setting.ShohiSetting.IsFilter = IsFilter;
        }

        /// <summary>
        /// 現在選択されている会計データを取得する
        /// </summary>
        /// <returns>KaikeiData</returns>
        public Lambda.KaikeiImport.KaikeiData GetSelectedKaikeiData()
        {
            // Looks up the data set for the current FilePath in the list on the first page.
            return userControlKaikeiImport1.userControlDataList1.GetKaikeiData( this.FilePath );
        }

        /// <param name="reader_"></param>
        protected override void ReadData( XmlReader reader_ )
        {
            // Collects every child of every `shohi` element as field ID → text. As a side effect
            // it saves the current attributes of `ChangeVSFIELDS` fields into
            // `_ChangekeyValuePairs`.
            Dictionary<string, string> keyValuePair = ReadXml( reader_,ref _ChangekeyValuePairs );

            // Stops the whole import when the file has `K01000_T_1_1_26` = "1" and the stored
            // `K01000_T_1_1_25` is above 50,000,000. The message is shown first, and
            // LambdaCancelException then aborts before any field is written.
            if ( keyValuePair.ContainsKey( "K01000_T_1_1_26" ) && keyValuePair[ "K01000_T_1_1_26" ] == "1" && _dataManager[ "K01000_T_1_1_25" ].C > 50000000m )
            {
                // 基準期間の課税売上高が5,000万円を超えているため、簡易課税のデータは読み込めません。
                _formMain.messageManagerKobetu.MessageShow( "SHOHI024" );
                throw new FendevioCommon2.LambdaCancelException( "基準期間の課税売上高が5,000万円を超えているため、\r\n簡易課税のデータは読み込めません。" );
            }

            foreach ( string keyColumn in keyValuePairs.Keys )
            {
                string[] FieldID = null;

                if ( keyValuePairs.TryGetValue( keyColumn , out FieldID ) )
                {
                    // K01000 values are copied as they are, without cell validation.
                    if ( keyColumn == "K01000" )
                    {
                        foreach ( string Field in FieldID )
                        {
                            if ( keyValuePair.ContainsKey( Field ) )
                            {
                                // The number change is applied while `_dataManager` still holds
                                // the old value. The comparison needs that old value, so
                                // ChangeMyNumber must run before the SS assignment below.
                                if ( Field == "K01000_T_1_1_28" && _dataManager[ Field ].S != keyValuePair[ Field ] )
                                {
                                    Table_K01000.ChangeMyNumber( _dataManager, keyValuePair[ Field ] );
                                }
                                _dataManager[ Field ].SS = keyValuePair[ Field ];
                            }
                        }
                    }
                    else
                    {
                        // A new form instance is built for each table ID so its cell definitions
                        // can be looked up. The same instance then serves every field of that
                        // table.
                        FormMDIBase _formMDIBase = GetFormMDI( keyColumn );
                        foreach ( string Field in FieldID )
                        {
                            if ( keyValuePair.ContainsKey( Field ) )
                            {
                                Cell _cell = _formMDIBase.GetCell( Field );
                                // A cell with an empty FieldName is skipped, so a value with no
                                // matching cell on the form is not imported.
                                // KaikeiUtility.InputCheck passes each other value through the
                                // cell's rules first.
                                if ( _cell.FieldName != string.Empty )
                                {
                                    _dataManager[ Field ].SS = Lambda.KaikeiImport.KaikeiUtility.InputCheck( keyValuePair[ Field ] , _cell ); 
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs after ReadData. The `try` holds the flag and recalculation steps, and the `finally`
        /// always refreshes the menus and child windows, even if a recalculation throws.
        /// </summary>
        protected override void AfterImportProc()
        {
            try
            {
                // 会計ソフト連動入力フラグON
                _dataManager[ "K01000_T_1_1_31" ].SS = "1";

                #region 2011夏　中間取込で中間取込を算出
                // When `K01000_T_1_1_14` was 1, it is reset to 0 and the declaration-kind fields
                // are set to "1" and "2" instead.
                if ( this._dataManager[ "K01000_T_1_1_14" ].I == 1 )
                {
                    this._dataManager[ "K01000_T_1_1_14" ].SS = "0";
                    this._dataManager[ "X_SHINKOKUKBNkubunCD" ].SS = "1";
                    this._dataManager[ "NSHOHI_T_1_1_3" ].SS = "2";
                }
                #endregion
                #region 制度納税連動・AL_SEIDONOZEI_RENDO未使用
                this._dataManager[ "K01000_T_1_1_29" ].SS = "0";
                #endregion
                // The saved fields are set to LOCK for the first full recalculation. Afterwards
                // they get back the attributes recorded in ReadXml.
                foreach ( string item in this._ChangekeyValuePairs.Keys )
                {
                    _dataManager[ item ].A = FieldAttribute.LOCK;
                }

                // Field events are turned off so the full calculation runs once, without per-field
                // handlers firing on each change. If AllExecute throws, InvokeEvent stays false,
                // because the `finally` does not reset it.
                _dataManager.InvokeEvent = false;
                CalculateMain.AllExecute( _dataManager, new EventArgs() );
                _dataManager.InvokeEvent = true;

                foreach ( string item in this._ChangekeyValuePairs.Keys )
                {
                    _dataManager[ item ].A = this._ChangekeyValuePairs[ item ]; 
                }

                // A second full calculation runs only when some attributes were restored, so the
                // values are recomputed with their normal attributes.
                if ( this._ChangekeyValuePairs.Count > 0 )
                {
                    _dataManager.InvokeEvent = false;
                    CalculateMain.AllExecute( _dataManager, new EventArgs() );
                    _dataManager.InvokeEvent = true;
                }
            }
            finally
            {
                // ご利用メニューの表示／非表示
                _formMain.LoadMenuEx( FormMain.TypeKubun.SINKOKU, false );
                // The MYNUM menu is shown only when `K01000_T_1_1_28` is 1 after the import.
                _formMain.LoadMenuEx( FormMain.TypeKubun.MYNUM, _dataManager[ "K01000_T_1_1_28" ].I == 1 );

                _formMain.RedrawMDIChildren();
            }
        }

        /// <summary>
        /// データ取込
        /// </summary>
        /// <param name="reader_"></param>
        /// <returns></returns>
        private Dictionary<string, string> ReadXml( XmlReader reader_,ref Dictionary<string,FieldAttribute> keyValuePairs_ )
        {
            // Loads the reader's current element, with all its content, into an XmlDocument.
            // XmlResolver is null, so external DTDs and entities are not fetched. `//shohi`
            // matches `shohi` elements at any depth.
            Dictionary<string, string> keyValuePair = new Dictionary<string, string>();

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml( reader_.ReadOuterXml() );

            foreach ( XmlNode node in doc.SelectNodes( string.Format( "//shohi" ) ) )
            {
                if ( node.HasChildNodes )
                {
                    try
                    {
                        foreach ( XmlNode cnode in node.ChildNodes )
                        {
                            // Add throws on a repeated element name, and FirstChild is null for an
                            // empty element. In either case the catch moves on to the next `shohi`
                            // node, and the rest of that node's children are not read.
                            keyValuePair.Add( cnode.LocalName, cnode.FirstChild.Value );

                            if ( ChangeVSFIELDS.Contains( cnode.LocalName ) )
                            {
                                // Records the attribute the field has before the import. Add
                                // throws if the field is already in the dictionary, and the catch
                                // then skips the rest of that node as above.
                                keyValuePairs_.Add( cnode.LocalName , _dataManager[ cnode.LocalName ].A );
                            }
                        }
                    }
                    catch
                    {
                        continue;
                    }
                }
            }

            return keyValuePair;
        }

        /// <summary>
        /// Creates the form for a table ID and builds its row list from its controls so GetCell can
        /// find fields. An exception while building is swallowed, and the form is returned as far
        /// as it got.
        /// </summary>
        private FormMDIBase GetFormMDI( string FormID_ )
        {
            FormMDIBase _formMDIBase = null;

            try
            {
                switch ( FormID_ )
                {
                    case "M01001":
                        _formMDIBase = new Table_M01001();
                        break;
                    case "M02001":
                        _formMDIBase = new Table_M02001();
                        break;
                    case "H01100":
                        _formMDIBase = new Table_H01100();
                        break;
                    case "H01200":
                        _formMDIBase = new Table_H01200();
                        break;
                    case "H02100":
                        _formMDIBase = new Table_H02100();
                        break;
                    case "H02222":
                        _formMDIBase = new Table_H02222();
                        break;
                    case "M03001":
                        _formMDIBase = new Table_M03001();
                        break;
                    case "H04100":
                        _formMDIBase = new Table_H04100();
                        break;
                    case "H04200":
                        _formMDIBase = new Table_H04200();
                        break;
                    case "H05100":
                        _formMDIBase = new Table_H05100();
                        break;
                    case "H05222":
                        _formMDIBase = new Table_H05222();
                        break;
                }
                // The row list is cleared before RowSetting so rows are not added twice.
                _formMDIBase.RowList.Clear();
                _formMDIBase.RowSetting( _formMDIBase.Controls );

            }
            catch { }
            return _formMDIBase;
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void buttonHelp_Click( object sender , EventArgs e )
        {
            // Opens the help PDF for the current wizard page. Pages 0 to 2 each have their own
            // document, and other page numbers open nothing.
            switch ( this.PageNo )
            {
                // ご利用の前に
                case 0:
                    ShowHelp.ShowPDFHelp( 74 );
                    break;
                case 1:
                    ShowHelp.ShowPDFHelp( 75 );
                    break;
                // 操作方法
                case 2:
                    ShowHelp.ShowPDFHelp( 76 );
                    break;
            }
        }

        #region Windows Form デザイナで生成されたコード

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージドリソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose( bool disposing )
        {
            // Releases the components container created in InitializeComponent, then lets the base
            // form dispose the rest.
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }


        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

    }

    /// <summary>
    /// 消費税データファイルの出力画面
    /// </summary>
    public class FormZeirishiDataExport : Hand.Fendevio.Lambda.ZeirishiTyohyo.FormZeirishiDataExportBase
    {
        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public FormZeirishiDataExport()
        {
            InitializeComponent();

            // Sets the title after InitializeComponent, so it replaces the designer's placeholder
            // text.
            this.Text = "税理士法関係様式のデータ出力";
        }

        protected override void SetConfigDirectory()
        {
            // Stores the chosen output folder in the consumption-tax settings, so the next export
            // starts from it.
            ConfigManager.GetInstance().Setting.ShohiSetting.ZeirishiTyohyoDirectory = this.FolderPath;
        }

        /// <summary>
        /// Adds nothing to the base help behaviour.
        /// </summary>
        protected override void buttonHelp_Click( object sender , EventArgs e )
        {
            base.buttonHelp_Click( sender , e );
        }

        #region Windows Form デザイナで生成されたコード

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージドリソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose( bool disposing )
        {
            // Same disposal pattern as the import form: dispose the container only when disposing,
            // then always call the base.
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }


        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 800, 450 );
            this.Text = "FormZeirishiDataExport";
        }

        #endregion
    }
}
