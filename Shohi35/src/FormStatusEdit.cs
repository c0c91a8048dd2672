/*
 * Adapts the shared status-edit screen from FormStatusEditBase to this module. The constructor
 * builds the layout, sets up the data list, and registers two delegates so the base class can open
 * this module's search and option dialogs. Each dialog is created for a single call and disposed
 * once the base show method returns. Data-list previews go through PrintShohi, and any failure is
 * shown in an error box instead of propagating.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
    public partial class FormStatusEdit : Hand.Fendevio.Lambda.FormStatusEditBase
    {

        #region FormStatusEdit

        /// <summary>
        /// 画面のコンストラクタです。
        /// </summary>
        public FormStatusEdit()
        {
            // Must run first, because the next step uses userControlDataList1, which is created
            // here.
            InitializeComponent();

            // The false flag is passed unchanged, and UtilityShohi decides what it means.
            UtilityShohi.DataListSetting(userControlDataList1, false);

            // 検索時のイベントハンドラを登録
            SearchFormShow = new FormOpenBase.InvokeSearchFormShow(SearchFormShowProcCall);

            // オプション時のイベントハンドラを登録
            OptionFormShow = new FormOpenBase.InvokeOptionFormShow(OptionFormShowProcCall);
        }

        #endregion

        #region SearchFormShowProcCall

        /// <summary>
        /// 検索画面を起動します。
        /// </summary>
        void SearchFormShowProcCall()
        {
            // The using block disposes the dialog once the base method returns.
            using (FormSearch _formSearch = new FormSearch())
            {
                base.SearchFormShowProc(_formSearch);
            }
        }

        #endregion

        #region OptionFormShowProcCall

        /// <summary>
        /// オプション画面を起動します。
        /// </summary>
        void OptionFormShowProcCall()
        {
            using (FormOptionSetting _formOptionSetting = new FormOptionSetting())
            {
                base.OptionFormShowProc(_formOptionSetting);
            }
        }

        #endregion

        #region ツールボタン選択イベント

        /// <summary>
        /// The handler is wired in InitializeComponent, but its body is empty, so tool clicks run
        /// no code here.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
        }

        #endregion

        #region DataListPreview

        /// <summary>
        /// DataListPreview
        /// </summary>
        /// <param name="_dataSet"></param>
        protected override void DataListPreview(DataSet _dataSet)
        {
            try
            {
                new PrintShohi( _dataSet, base.MessageMan ).Preview( "DATLST", -1, null );
            }
            catch ( Exception e )
            {
                // Any exception from building or showing the preview is caught and its message
                // displayed, so the form stays open.
                MessageBox.Show( String.Format( "表示できません。\n{0}", e.Message ), "エラー《プレビュー》", MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        #endregion
    }
}
