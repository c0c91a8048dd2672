/*
 * Data-list form derived from FormDeleteBase that sets up its list and gives the base the dialogs
 * and print preview it calls for. The constructor applies the shared data-list settings. It
 * assigns two delegates that open the search and option-setting dialogs, and each dialog is
 * created and disposed around a base helper. Printing the data list is overridden to preview the
 * DATLST report through PrintShohi.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;
using Hand;
using Hand.Fendevio;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;


namespace Hand.Fendevio.Shohi35
{
	public class FormDelete : FormDeleteBase
	{
        private System.ComponentModel.IContainer components = null;

		public FormDelete()
		{
			InitializeComponent();

            // Runs after InitializeComponent, which has already enabled MultiSelect on this list.
            UtilityShohi.DataListSetting(this.userControlDataList1, true);

            // These are method-group assignments, so no dialog is created until a delegate is
            // invoked.
            SearchFormShow = SearchFormShowProcCall;
            OptionFormShow = OptionFormShowProcCall;
        }

        /// <summary>
        /// Each call creates a new FormSearch and disposes it once SearchFormShowProc returns or
        /// throws.
        /// </summary>
        private void SearchFormShowProcCall()
        {
            using (FormSearch frmSearch = new FormSearch())
            {
                base.SearchFormShowProc(frmSearch);
            }
        }

        /// <summary>
        /// Follows the same pattern with a new FormOptionSetting for each call.
        /// </summary>
        private void OptionFormShowProcCall()
        {
            using (FormOptionSetting frmOption = new FormOptionSetting())
            {
                base.OptionFormShowProc(frmOption);
            }
        }

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
        }

        /// <summary>
        /// データ一覧印刷
        /// </summary>
        /// <param name="_dataSet">印刷DataSet</param>
        protected override void DataListPreview(DataSet _dataSet)
        {
            // An exception from building or showing the preview appears in a modal error dialog
            // with its message, and the caller does not see it.
            try
            {
                PrintShohi prt = new PrintShohi(_dataSet, this.MessageMan);
                prt.Preview("DATLST", -1, null);
            }
            catch (Exception err)
            {
                System.Windows.Forms.MessageBox.Show(string.Format("表示できません。\n{0}", err.Message), "エラー《プレビュー》", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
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
            this.userControlDataList1.Margin = new System.Windows.Forms.Padding(36, 43, 36, 43);
            this.userControlDataList1.MultiSelect = true;
            this.userControlDataList1.Size = new System.Drawing.Size(756, 603);
            // 
            // userControlFolderTree
            // 
            this.userControlFolderTree.Margin = new System.Windows.Forms.Padding(36, 38, 36, 38);
            this.userControlFolderTree.Size = new System.Drawing.Size(223, 569);
            // 
            // FormDelete
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(984, 666);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Margin = new System.Windows.Forms.Padding(36, 58, 36, 58);
            this.Name = "FormDelete";
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }
	}
}
