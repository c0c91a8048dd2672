/*
 * Hides two base search-form options when the dialog loads, and otherwise reuses the base search
 * form with the start and end date panels moved and five group boxes given a left content padding
 * of 18.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Shohi35
{
    public class FormSearch : Hand.Fendevio.Lambda.FormSearchBase
    {
        private System.ComponentModel.IContainer components = null;

        #region コンストラクタ

        public FormSearch()
            : base()
        {
            InitializeComponent();
        }

        #endregion

        private void FormSearch_Load(object sender, EventArgs e)
        {
            this.panel_SubDirectoryCheck.Visible = false;

            // Unchecked before being hidden, so the invisible box does not keep a checked state.
            this.checkSyusei.Checked = false;
            this.checkSyusei.Visible = false;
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
            this.panel_LastWriteTime.SuspendLayout();
            this.panel_EndDate.SuspendLayout();
            this.panel_StartDate.SuspendLayout();
            this.panel_SinkokuKubun.SuspendLayout();
            this.panel_HojinName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLastWrite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNendoTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNendoFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxKubun)).BeginInit();
            this.ultraGroupBoxKubun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxName)).BeginInit();
            this.panel_SinkokuKind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSinkokuKind)).BeginInit();
            this.panel_Aosiro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAosiro)).BeginInit();
            this.panel_Number.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNumber)).BeginInit();
            this.panel_HojinKubun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxHojinKubun)).BeginInit();
            this.ultraGroupBoxHojinKubun.SuspendLayout();
            this.panel_Date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxDate)).BeginInit();
            this.ultraGroupBoxDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textDateEndMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDateStartMM)).BeginInit();
            this.panel_SosinKubun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSosinKubun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDateEndYY)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_EndDate
            // 
            this.panel_EndDate.Location = new System.Drawing.Point(16, 751);
            // 
            // panel_StartDate
            // 
            this.panel_StartDate.Location = new System.Drawing.Point(16, 666);
            // 
            // ultraGroupBoxKubun
            // 
            this.ultraGroupBoxKubun.ContentPadding.Left = 18;
            // 
            // ultraGroupBoxSinkokuKind
            // 
            this.ultraGroupBoxSinkokuKind.ContentPadding.Left = 18;
            // 
            // ultraGroupBoxAosiro
            // 
            this.ultraGroupBoxAosiro.ContentPadding.Left = 18;
            // 
            // ultraGroupBoxHojinKubun
            // 
            this.ultraGroupBoxHojinKubun.ContentPadding.Left = 18;
            // 
            // ultraGroupBoxSosinKubun
            // 
            this.ultraGroupBoxSosinKubun.ContentPadding.Left = 18;
            // 
            // FormSearch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(984, 663);
            this.Margin = new System.Windows.Forms.Padding(36, 38, 36, 38);
            this.Name = "FormSearch";
            this.Load += new System.EventHandler(this.FormSearch_Load);
            this.panel_LastWriteTime.ResumeLayout(false);
            this.panel_EndDate.ResumeLayout(false);
            this.panel_StartDate.ResumeLayout(false);
            this.panel_SinkokuKubun.ResumeLayout(false);
            this.panel_HojinName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLastWrite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNendoTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNendoFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxKubun)).EndInit();
            this.ultraGroupBoxKubun.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxName)).EndInit();
            this.panel_SinkokuKind.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSinkokuKind)).EndInit();
            this.panel_Aosiro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAosiro)).EndInit();
            this.panel_Number.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNumber)).EndInit();
            this.panel_HojinKubun.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxHojinKubun)).EndInit();
            this.ultraGroupBoxHojinKubun.ResumeLayout(false);
            this.panel_Date.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxDate)).EndInit();
            this.ultraGroupBoxDate.ResumeLayout(false);
            this.ultraGroupBoxDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textDateEndMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDateStartMM)).EndInit();
            this.panel_SosinKubun.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSosinKubun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDateEndYY)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
