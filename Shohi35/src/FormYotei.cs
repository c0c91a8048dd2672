/*
 * Data-list window for creating 予定申告 data, wired like the 修正申告 window with search and option
 * dialog delegates, PDF help and a DATLST preview. On Load it narrows the base list in three ways.
 * First, it raises the IntMin of the first existing filter detail to the value converted from "34
 * - 0.0". Second, it adds an IN filter on X_SHINKOKUKBNkubunCD for the 予定申告 and 中間申告 codes. Third,
 * it registers an extra per-record check that only admits records whose X_KAZEIKIKANTOKUREI item
 * is "1". Preview errors are wrapped in a LambdaException and shown with their detail text.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Shohi35
{
    public class FormYotei : Hand.Fendevio.Lambda.FormOpenBase
    {
        private System.ComponentModel.IContainer components = null;

        #region コンストラクタ
        public FormYotei() 
            : base()	
        {
            InitializeComponent();

			// Must follow InitializeComponent so that the data list control exists.
			UtilityShohi.DataListSetting(this.userControlDataList1, true);
			
			this.SearchFormShow = new InvokeSearchFormShow(SearchFormShowProcCall);
			this.OptionFormShow = new InvokeOptionFormShow(OptionFormShowProcCall);
        }

        #endregion
	
        private void FormYotei_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "予定申告データ作成(&O)";
                this.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "予定申告データを作成します";

                // Any exception from here on, including a missing first item, is swallowed so the
                // window still opens, possibly with only part of the filter applied.
                FilterItem filterItem =  this.userControlDataList1.SystemFilter.FilterItems[0];

                // Guarded because a filter item without details has no existing lower bound to
                // raise.
                if (filterItem.FilterDetails.Count > 0)
                {
                    filterItem.FilterDetails[0].IntMin = Lambda.Utility.VersionStringConvert("34 - 0.0");
                }

                FilterDetail filterDetail = new FilterDetail();
                filterDetail.Enabled = true;
                filterDetail.DataType = FilterDataType.STR;
                filterDetail.FilterType = StringFilterType.IN;
                filterDetail.ITTagName = "X_SHINKOKUKBNkubunCD";
                // For the IN type the two code numbers are joined by "|" into one string, in the
                // form "<予定申告 code>|<中間申告 code>".
                filterDetail.CheckString = Hand.Fendevio.Lambda.LambdaMainProperty.ShinkokuKubunNo(Hand.Fendevio.Lambda.ShinkokuKubunCD.予定申告) + "|" + Hand.Fendevio.Lambda.LambdaMainProperty.ShinkokuKubunNo(Hand.Fendevio.Lambda.ShinkokuKubunCD.中間申告);
                filterItem.FilterDetails.Add(filterDetail);
                // Covers the condition the field filters above cannot express; the handler returns
                // false to exclude a record.
                filterItem.AddCheck += new FilterItem.InvokeAddCheck(filterItem_AddCheck);
                this.userControlDataList1.SystemFilter.FilterItems.Add(filterItem);
                this.userControlDataList1.SystemFilter.Select(filterItem);							  
            }
            catch
            {
            }		
        }

        //他に必須チェック(こっちはフィルタに設定した条件で足りなかったやつ)
        private bool filterItem_AddCheck(FendevioData fendevioData_)
        {
            // This is an exact string comparison, so any value other than "1", such as "0" or "
            // 1", rejects the record.
            if (fendevioData_.ItItems["X_KAZEIKIKANTOKUREI"] != "1")
            {
                return false;// 許可しない
            }
            return true;
        }

        #region 他画面呼び出し
        private void SearchFormShowProcCall()
        {
            using (FormSearch form = new FormSearch())
            {
                // The dialog is disposed as soon as the base search procedure returns.
                base.SearchFormShowProc(form);
            }
        }

        private void OptionFormShowProcCall()
        {
            using (FormOptionSetting form = new FormOptionSetting())
            {
                base.OptionFormShowProc(form);
            }
        }
        #endregion

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "ヘルプ":
                    ShowHelp.ShowPDFHelp((int)HelpPage.予定申告データ作成);
                    break;
            }        
        }

		
        #region フォームデータのプレビュー
        protected override void DataListPreview(System.Data.DataSet _dataSet)
        {
            try
            {
                PrintShohi printShohi = new PrintShohi(_dataSet, this.MessageMan);
                printShohi.Preview("DATLST", -1, null);
            }
            catch(Exception ex)
            {
                // The original exception is kept as the inner exception so that
                // GetExceptionDetailString can include it in the detail text.
                LambdaException lambdaEx = new LambdaException("プレビューエラー" + System.Environment.NewLine + "データ一覧プレビューでエラーが発生しました", ex);
                MessageManager.SimpleMessageShow(
                    "プレビューエラー",
                    lambdaEx.Message,
                    lambdaEx.GetExceptionDetailString(),
                    "FormYotei－DataListPreview",
                    MessageIconType.Information);
            }
        }
        #endregion


        /// <summary>
        /// F1 opens the same help page as the toolbar's ヘルプ tool.
        /// </summary>
        private void FormYotei_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                ShowHelp.ShowPDFHelp((int)HelpPage.予定申告データ作成);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
            this.ultraToolbarsManager1.ToolbarSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // userControlDataList1
            // 
            this.userControlDataList1.Margin = new System.Windows.Forms.Padding(3, 9, 3, 9);
            this.userControlDataList1.MultiSelect = true;
            this.userControlDataList1.Size = new System.Drawing.Size(756, 606);
            // 
            // userControlFolderTree
            // 
            this.userControlFolderTree.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.userControlFolderTree.Size = new System.Drawing.Size(223, 572);
            // 
            // FormYotei
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(984, 669);
            this.IsShowOldBanData = true;
            this.Margin = new System.Windows.Forms.Padding(3, 12, 3, 12);
            this.Name = "FormYotei";
            this.Text = "予定申告データ作成";
            this.Load += new System.EventHandler(this.FormYotei_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormYotei_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
