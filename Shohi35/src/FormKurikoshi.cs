/*
 * Data carry-over form derived from FormOpenBase. Its list has the Check feature turned off, and
 * IsShowOldBanData is set in the designer code. On load it relabels the Open toolbar tool and its
 * tooltip for carry-over. It then sets the minimum of the first system filter's first detail to
 * Program.OLD_VER_FOR_FILTER and selects that filter. Search and option dialogs reach the base
 * through delegates, and both the help toolbar tool and F1 open PDF help with the same argument.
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
    public class FormKurikoshi : FormOpenBase
    {
        private System.ComponentModel.IContainer components = null;

        public FormKurikoshi()
        {
            InitializeComponent();

            // Set before DataListSetting runs, so the shared settings are applied to a list that
            // already has Check turned off.
            this.userControlDataList1.Check.IsUse = false;
            
            UtilityShohi.DataListSetting(this.userControlDataList1, true);

            SearchFormShow = SearchFormShowProcCall;
            OptionFormShow = OptionFormShowProcCall;
        }

        /// <summary>
        /// This is wired to this form's Load event in InitializeComponent despite its name. The
        /// "Open" tool key and filter index 0 must exist. If a lookup throws, the exception is
        /// discarded and the later steps in the block are skipped, so the relabel or the filter can
        /// be left unapplied.
        /// </summary>
        private void FormConvert_Load(object sender, EventArgs e)
        {
            try
            {
                this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "データ繰越開始(&O)";
                this.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "データを繰越します";

                // 旧バージョンのデータのみ表示
                this.userControlDataList1.SystemFilter.FilterItems[0].FilterDetails[0].IntMin = Program.OLD_VER_FOR_FILTER;
                // This comes after IntMin is changed, so the item is selected with its new minimum
                // already in place.
                this.userControlDataList1.SystemFilter.Select(this.userControlDataList1.SystemFilter.FilterItems[0]);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Each call makes a new dialog and disposes it when the base helper returns or throws.
        /// </summary>
        private void SearchFormShowProcCall()
        {
            using (FormSearch frmSearch = new FormSearch())
            {
                base.SearchFormShowProc(frmSearch);
            }
        }

        private void OptionFormShowProcCall()
        {
            using (FormOptionSetting frmOption = new FormOptionSetting())
            {
                base.OptionFormShowProc(frmOption);
            }
        }

        /// <summary>
        /// Tools with any key other than "ヘルプ" are ignored by this handler.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // ヘルプ起動
            if (e.Tool.Key == "ヘルプ")
            {
                // The F1 handler passes the same argument, 68, so both open the same help.
                ShowHelp.ShowPDFHelp(68);
            }

        }

        /// <summary>
        /// データ一覧印刷
        /// </summary>
        /// <param name="_dataSet">印刷DataSet</param>
        protected override void DataListPreview(DataSet _dataSet)
        {
            // Same preview path as the other data-list forms, under the DATLST key, with errors
            // shown in a dialog.
            try
            {
                PrintShohi prt = new PrintShohi(_dataSet, base.MessageMan);
                prt.Preview("DATLST", -1, null);
            }
            catch (Exception err)
            {
                System.Windows.Forms.MessageBox.Show(string.Format("表示できません。\n{0}", err.Message), "エラー《プレビュー》", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wired to KeyDown in InitializeComponent. Any key other than F1 is ignored.
        /// </summary>
        private void FormKurikoshi_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                ShowHelp.ShowPDFHelp(68);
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
            this.userControlDataList1.MultiSelect = true;
            this.userControlDataList1.Size = new System.Drawing.Size(756, 604);
            // 
            // userControlFolderTree
            // 
            this.userControlFolderTree.Size = new System.Drawing.Size(223, 570);
            // 
            // FormKurikoshi
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(984, 667);
            this.IsShowOldBanData = true;
            this.Name = "FormKurikoshi";
            this.Text = "データの繰越";
            this.Load += new System.EventHandler(this.FormConvert_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKurikoshi_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
