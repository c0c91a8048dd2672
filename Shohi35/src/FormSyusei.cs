/*
 * Data-list window whose Open tool is relabelled for 修正申告 data. The window narrows the base form's
 * list to records of that kind. The constructor hands the base form delegates that open a search
 * dialog and an option dialog. Load then relabels the Open tool and adds a filter on
 * X_SHINKOKUKBNkubunCD. Preview, the toolbar help tool and F1 are handled in this class; F1 and
 * the help tool open the same PDF page.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;
using System.Data;

namespace Hand.Fendevio.Shohi35
{
    public class FormSyusei : Hand.Fendevio.Lambda.FormOpenBase
	{
		private System.ComponentModel.IContainer components = null;

		#region コンストラクタ
		public FormSyusei() 
			: base()
		{
			InitializeComponent();

			// Runs after InitializeComponent, because it needs the designer-created data list
			// control.
			UtilityShohi.DataListSetting(this.userControlDataList1, true);

			// Each delegate call creates a fresh dialog, runs the base procedure with it, and
			// disposes it when that procedure returns.
			this.SearchFormShow = new InvokeSearchFormShow(SearchFormShowProcCall);
			this.OptionFormShow = new InvokeOptionFormShow(OptionFormShowProcCall);
		}
		#endregion
	
		private void FormSyusei_Load(object sender, System.EventArgs e)
		{
			try
			{
				this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "修正申告データ作成(&O)";
				this.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "修正申告データを作成します";

			
				// The first existing system filter item is extended in place and then added and
				// selected. Any exception in these steps is swallowed, so the form still opens
				// with whatever steps had already taken effect.
				FilterItem filterItem =  this.userControlDataList1.SystemFilter.FilterItems[0];
				FilterDetail filterDetail = new FilterDetail();
				filterDetail.Enabled = true;
				filterDetail.DataType = FilterDataType.STR;
				filterDetail.FilterType = StringFilterType.EQUAL;
				filterDetail.ITTagName = "X_SHINKOKUKBNkubunCD";
				// With DataType STR and FilterType EQUAL, the 修正申告 code number is compared as
				// text.
				filterDetail.CheckString = Hand.Fendevio.Lambda.LambdaMainProperty.ShinkokuKubunNo(Lambda.ShinkokuKubunCD.修正申告).ToString();
				filterItem.FilterDetails.Add(filterDetail);
				this.userControlDataList1.SystemFilter.FilterItems.Add(filterItem);
				this.userControlDataList1.SystemFilter.Select(filterItem);
			}
			catch(Exception)
			{
			}
		}
		
		#region 他画面呼び出し
		private void SearchFormShowProcCall()
		{
			using (FormSearch form = new FormSearch())
			{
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
					ShowHelp.ShowPDFHelp((int)HelpPage.修正申告データの作成);
					break;
			}    
		}

	
		#region フォームデータのプレビュー
		protected override void DataListPreview(DataSet _dataSet)
		{
			try
			{
				PrintShohi printShohi = new PrintShohi(_dataSet , this.MessageMan);
				// Failures are reported in an error box that carries the exception message instead
				// of being propagated.
				printShohi.Preview("DATLST", -1, null);
			}
			catch(Exception ex)
			{
				MessageBox.Show(string.Format("表示できません。\n{0}",ex.Message),"エラー《プレビュー》",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		#endregion

		private void FormSyusei_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F1)
			{
				ShowHelp.ShowPDFHelp((int)HelpPage.修正申告データの作成);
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
			this.userControlDataList1.Size = new System.Drawing.Size(756, 604);
			// 
			// userControlFolderTree
			// 
			this.userControlFolderTree.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
			this.userControlFolderTree.Size = new System.Drawing.Size(223, 570);
			// 
			// FormSyusei
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(984, 667);
			this.Margin = new System.Windows.Forms.Padding(3, 12, 3, 12);
			this.Name = "FormSyusei";
			this.Text = "修正申告データ作成";
			this.Load += new System.EventHandler(this.FormSyusei_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSyusei_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
