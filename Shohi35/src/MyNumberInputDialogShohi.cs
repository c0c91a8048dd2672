/*
 * Lets the user enter and save individual numbers for the people named in the open document, on
 * two tabs that each hold a MynumberGrid. On load, the first tab gets a single row for the name in
 * K01000_T_1_1_12. The second gets one row per distinct C3 name of table H060001. Each row is
 * filled from the matching NUMBER1 row of CipherD when one exists. The Save button needs at least
 * one non-empty number; Save then blanks document references to keys in newMynumberIDList that are
 * left without a number, calls the base save and restores those references in a finally block.
 * Tab-key handlers move focus in a fixed cycle: tab control, active grid, Save, Close, Help.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDataSource;

using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.MyNumberInput;

namespace Hand.Fendevio.Shohi35 {
    public class MyNumberInputDialogShohi : FormMyNumberBase {

        private MessageManager messageManagerKobetu;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private System.Windows.Forms.Label labelShimeiField1;
        private System.Windows.Forms.Label labelJigyoshaNoField1;
        private System.Windows.Forms.Label labelShimei1;
        private System.Windows.Forms.Label labelJigyoshaNo1;
        private MynumberGrid mynumberGrid1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private System.Windows.Forms.Label labelShimeiField2;
        private System.Windows.Forms.Label labelJigyoshaNoField2;
        private System.Windows.Forms.Label labelShimei2;
        private System.Windows.Forms.Label labelJigyoshaNo2;
        private MynumberGrid mynumberGrid2;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        /// <summary>
        /// Keys that Save handles specially when their grid row has no number; the three-argument
        /// constructor replaces this empty list with the caller's list.
        /// </summary>
        private List<string> newMynumberIDList = new List<string>();

        #region InitializeComponent

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each tab page has a bordered header panel and a MynumberGrid bound to its own
        /// UltraDataSource. The panel pairs fixed captions with value labels that stay empty until
        /// a grid row is activated. In each grid, the "shimei" column is read-only and grey. The
        /// second tab is captioned 付表６ here, but Load renames it.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("バンド 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("shimei");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("shimei");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("バンド 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("shimei");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("shimei");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.labelShimeiField1 = new System.Windows.Forms.Label();
            this.labelJigyoshaNoField1 = new System.Windows.Forms.Label();
            this.labelShimei1 = new System.Windows.Forms.Label();
            this.labelJigyoshaNo1 = new System.Windows.Forms.Label();
            this.mynumberGrid1 = new Hand.Fendevio.Lambda.MyNumberInput.MynumberGrid(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.labelShimeiField2 = new System.Windows.Forms.Label();
            this.labelJigyoshaNoField2 = new System.Windows.Forms.Label();
            this.labelShimei2 = new System.Windows.Forms.Label();
            this.labelJigyoshaNo2 = new System.Windows.Forms.Label();
            this.mynumberGrid2 = new Hand.Fendevio.Lambda.MyNumberInput.MynumberGrid(this.components);
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mynumberGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mynumberGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonHelp
            // 
            this.buttonHelp.TabIndex = 15;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            this.buttonHelp.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.buttonHelp_PreviewKeyDown);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(612, 11);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.buttonClose_PreviewKeyDown);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(501, 11);
            this.buttonSave.TabIndex = 0;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            this.buttonSave.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.buttonSave_PreviewKeyDown);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 465);
            this.ultraGroupBox1.Size = new System.Drawing.Size(729, 50);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(646, 485);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel1);
            this.ultraTabPageControl1.Controls.Add(this.mynumberGrid1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 29);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(725, 433);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraPanel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraPanel1.ClientArea.Controls.Add(this.labelShimeiField1);
            this.ultraPanel1.ClientArea.Controls.Add(this.labelJigyoshaNoField1);
            this.ultraPanel1.ClientArea.Controls.Add(this.labelShimei1);
            this.ultraPanel1.ClientArea.Controls.Add(this.labelJigyoshaNo1);
            this.ultraPanel1.Location = new System.Drawing.Point(14, 13);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(698, 88);
            this.ultraPanel1.TabIndex = 5;
            this.ultraPanel1.UseAppStyling = false;
            // 
            // labelShimeiField1
            // 
            this.labelShimeiField1.AutoSize = true;
            this.labelShimeiField1.Location = new System.Drawing.Point(112, 50);
            this.labelShimeiField1.Name = "labelShimeiField1";
            this.labelShimeiField1.Size = new System.Drawing.Size(0, 20);
            this.labelShimeiField1.TabIndex = 3;
            // 
            // labelJigyoshaNoField1
            // 
            this.labelJigyoshaNoField1.AutoSize = true;
            this.labelJigyoshaNoField1.Location = new System.Drawing.Point(112, 18);
            this.labelJigyoshaNoField1.Name = "labelJigyoshaNoField1";
            this.labelJigyoshaNoField1.Size = new System.Drawing.Size(0, 20);
            this.labelJigyoshaNoField1.TabIndex = 2;
            // 
            // labelShimei1
            // 
            this.labelShimei1.AutoSize = true;
            this.labelShimei1.Location = new System.Drawing.Point(23, 50);
            this.labelShimei1.Name = "labelShimei1";
            this.labelShimei1.Size = new System.Drawing.Size(35, 20);
            this.labelShimei1.TabIndex = 1;
            this.labelShimei1.Text = "氏名";
            // 
            // labelJigyoshaNo1
            // 
            this.labelJigyoshaNo1.AutoSize = true;
            this.labelJigyoshaNo1.Location = new System.Drawing.Point(23, 18);
            this.labelJigyoshaNo1.Name = "labelJigyoshaNo1";
            this.labelJigyoshaNo1.Size = new System.Drawing.Size(71, 20);
            this.labelJigyoshaNo1.TabIndex = 0;
            this.labelJigyoshaNo1.Text = "事業者No.";
            // 
            // mynumberGrid1
            // 
            this.mynumberGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mynumberGrid1.D = null;
            this.mynumberGrid1.DataSource = this.ultraDataSource1;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance1.BackColor = System.Drawing.Color.LightGray;
            ultraGridColumn1.CellAppearance = appearance1;
            appearance2.TextHAlignAsString = "Center";
            ultraGridColumn1.Header.Appearance = appearance2;
            ultraGridColumn1.Header.Caption = "氏名";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1});
            this.mynumberGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mynumberGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.mynumberGrid1.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.mynumberGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mynumberGrid1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mynumberGrid1.IsCSV = true;
            this.mynumberGrid1.IsDoubleCheck = true;
            this.mynumberGrid1.Location = new System.Drawing.Point(14, 116);
            this.mynumberGrid1.Name = "mynumberGrid1";
            this.mynumberGrid1.ShimeiColumn = "";
            this.mynumberGrid1.Size = new System.Drawing.Size(698, 307);
            this.mynumberGrid1.TabIndex = 1;
            this.mynumberGrid1.AfterRowActivate += new System.EventHandler(this.mynumberGrid1_AfterRowActivate);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1});
            this.ultraDataSource1.Band.Key = "バンド 0";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraPanel2);
            this.ultraTabPageControl2.Controls.Add(this.mynumberGrid2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(725, 433);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraPanel2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraPanel2.ClientArea.Controls.Add(this.labelShimeiField2);
            this.ultraPanel2.ClientArea.Controls.Add(this.labelJigyoshaNoField2);
            this.ultraPanel2.ClientArea.Controls.Add(this.labelShimei2);
            this.ultraPanel2.ClientArea.Controls.Add(this.labelJigyoshaNo2);
            this.ultraPanel2.Location = new System.Drawing.Point(14, 13);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(697, 88);
            this.ultraPanel2.TabIndex = 7;
            this.ultraPanel2.UseAppStyling = false;
            // 
            // labelShimeiField2
            // 
            this.labelShimeiField2.AutoSize = true;
            this.labelShimeiField2.Location = new System.Drawing.Point(112, 50);
            this.labelShimeiField2.Name = "labelShimeiField2";
            this.labelShimeiField2.Size = new System.Drawing.Size(0, 20);
            this.labelShimeiField2.TabIndex = 3;
            // 
            // labelJigyoshaNoField2
            // 
            this.labelJigyoshaNoField2.AutoSize = true;
            this.labelJigyoshaNoField2.Location = new System.Drawing.Point(112, 18);
            this.labelJigyoshaNoField2.Name = "labelJigyoshaNoField2";
            this.labelJigyoshaNoField2.Size = new System.Drawing.Size(0, 20);
            this.labelJigyoshaNoField2.TabIndex = 2;
            // 
            // labelShimei2
            // 
            this.labelShimei2.AutoSize = true;
            this.labelShimei2.Location = new System.Drawing.Point(23, 50);
            this.labelShimei2.Name = "labelShimei2";
            this.labelShimei2.Size = new System.Drawing.Size(35, 20);
            this.labelShimei2.TabIndex = 1;
            this.labelShimei2.Text = "氏名";
            // 
            // labelJigyoshaNo2
            // 
            this.labelJigyoshaNo2.AutoSize = true;
            this.labelJigyoshaNo2.Location = new System.Drawing.Point(23, 18);
            this.labelJigyoshaNo2.Name = "labelJigyoshaNo2";
            this.labelJigyoshaNo2.Size = new System.Drawing.Size(71, 20);
            this.labelJigyoshaNo2.TabIndex = 0;
            this.labelJigyoshaNo2.Text = "事業者No.";
            // 
            // mynumberGrid2
            // 
            this.mynumberGrid2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mynumberGrid2.D = null;
            this.mynumberGrid2.DataSource = this.ultraDataSource2;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance3.BackColor = System.Drawing.Color.LightGray;
            ultraGridColumn2.CellAppearance = appearance3;
            appearance4.TextHAlignAsString = "Center";
            ultraGridColumn2.Header.Appearance = appearance4;
            ultraGridColumn2.Header.Caption = "相続人氏名";
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn2});
            this.mynumberGrid2.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.mynumberGrid2.DisplayLayout.MaxColScrollRegions = 1;
            this.mynumberGrid2.DisplayLayout.MaxRowScrollRegions = 1;
            this.mynumberGrid2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.mynumberGrid2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mynumberGrid2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mynumberGrid2.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.mynumberGrid2.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mynumberGrid2.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mynumberGrid2.IsCSV = true;
            this.mynumberGrid2.IsDoubleCheck = true;
            this.mynumberGrid2.Location = new System.Drawing.Point(14, 116);
            this.mynumberGrid2.Name = "mynumberGrid2";
            this.mynumberGrid2.ShimeiColumn = "";
            this.mynumberGrid2.Size = new System.Drawing.Size(697, 307);
            this.mynumberGrid2.TabIndex = 1;
            this.mynumberGrid2.AfterRowActivate += new System.EventHandler(this.mynumberGrid2_AfterRowActivate);
            // 
            // ultraDataSource2
            // 
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn2});
            this.ultraDataSource2.Band.Key = "バンド 0";
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(729, 465);
            this.ultraTabControl1.TabIndex = 0;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "基本情報";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "付表６";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.ultraTabControl1.UseAppStyling = false;
            this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio2005;
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedIndexChanged);
            this.ultraTabControl1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ultraTabControl1_PreviewKeyDown);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(725, 433);
            // 
            // MyNumberInputDialogShohi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(729, 515);
            this.Controls.Add(this.ultraTabControl1);
            this.Name = "MyNumberInputDialogShohi";
            this.Load += new System.EventHandler(this.MynumberInputDialogShohi_Load);
            this.Shown += new System.EventHandler(this.MynumberInputDialogShohi_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MyNumberInputDialogShohi_KeyDown);
            this.Controls.SetChildIndex(this.dateTimePicker1, 0);
            this.Controls.SetChildIndex(this.ultraGroupBox1, 0);
            this.Controls.SetChildIndex(this.ultraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mynumberGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mynumberGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        
        public MyNumberInputDialogShohi() {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the message manager and the key list for later use; the list is only consulted by
        /// Save.
        /// </summary>
        public MyNumberInputDialogShohi(DataManager dataManager_, MessageManager M_, List<string> newMynumberIDList_) : base(dataManager_) {
            InitializeComponent();
            this.messageManagerKobetu = M_;
            this.newMynumberIDList = newMynumberIDList_;
        }

        /// <summary>
        /// 画面定義の読み込み前の処理
        /// </summary>
        protected override void BeforeLoadFormSetting() {
            base.BeforeLoadFormSetting();

            // Sets the form's minimum size and its initial size, after the base setup has run.
            Utility.FormMinimumSizeChange(this, new Size(730, 469));
            Utility.FormSizeChange(this, new Size(745, 554));
        }

        private void MynumberInputDialogShohi_Load(object sender, EventArgs e) {
            // The Tab-key handlers send focus to activeGrid, so it must point at a grid before any
            // key is handled.
            this.activeGrid = this.mynumberGrid1;
            // Load gives tab 1 the caption that the tab-change switch tests for, so the designer's
            // 付表６ caption never matches a case there.
            ultraTabControl1.Tabs[1].Text = "付表７";

            // 画面構築
            this.mynumberGrid1.Init(D, true, this);
            this.mynumberGrid1.DisplayLayout.Bands[0].Columns["shimei"].Width = Utility.AdjustDPI(this.Handle, 190);

            this.mynumberGrid2.Init(D, true, this);

            // Building the grids writes to the document (Fuhyo6Init assigns C37), so the flag is
            // saved here and restored afterwards. This keeps opening the dialog from changing
            // D.Modified.
            bool modify = D.Modified;

            KihonInit();
            Fuhyo6Init();

            D.Modified = modify;
        }

        private void MynumberInputDialogShohi_Shown(object sender, EventArgs e) {
            this.mynumberGrid1.SetFocus();
            this.ultraTabControl1.Tabs[0].Selected = true;

            // If CipherD already reports changes when the dialog appears, the save state is
            // refreshed immediately.
            if (this.D.CipherD.Modified) {
                ChangeSaveState();
            }
        }

        private void buttonSave_Click(object sender, EventArgs e) {
            // Nothing is saved, and message M147 is shown, unless at least one number has been
            // entered.
            if (CheckMynumberInput()) {
                Save();
            } else {
                MessageMan.MessageShow("M147");
            }
        }

        /// <summary>
        /// 入力データのチェック
        /// </summary>
        protected override bool CheckMynumberInput() {
            // Returns true at the first row, in either grid, whose Number cell is non-empty. It
            // returns false when every row is blank or both grids are empty.
            MynumberGrid[] gridList = new MynumberGrid[] { this.mynumberGrid1, this.mynumberGrid2 };
            foreach (MynumberGrid grid in gridList) {
                foreach (UltraGridRow row in grid.Rows) {
                    if (row.Cells["Number"].Value.ToString() != "") {
                        return true;
                    }
                }
            }
            return false;
        }


        private void ultraTabControl1_SelectedIndexChanged(object sender, SelectedTabChangedEventArgs e) {
            try {
                // The case is chosen by the visible tab caption, so renaming a tab breaks this
                // switch. Exceptions are swallowed, so a failure leaves activeGrid unchanged.
                switch (ultraTabControl1.SelectedTab.Text) {
                case "基本情報":
                    this.mynumberGrid1.SetFocus();
                    this.activeGrid = this.mynumberGrid1;
                    break;
                case "付表７":
                    this.mynumberGrid2.SetFocus();
                    this.activeGrid = this.mynumberGrid2;
                    break;
                }
            } catch {
            }
        }

        /// <summary>
        /// Fills one grid row. With no master row, it keeps the given key and clears the number,
        /// delete day and note. Otherwise it copies the master row's mynumber_id, mynumber and
        /// bikou. Any exception is ignored and can leave the row partly filled.
        /// </summary>
        private void SetGridSub(UltraDataRow gridRow_, DataRow masterRow_, string key_, string simei_) {
            try {
                if (masterRow_ == null) {
                    gridRow_["Key"] = key_;
                    gridRow_["Number"] = "";
                    gridRow_["DeleteDay"] = null;
                    gridRow_["Bikou"] = "";
                } else {
                    gridRow_["Key"] = masterRow_["mynumber_id"].ToString();
                    gridRow_["Number"] = masterRow_["mynumber"].ToString();
                    DateTime delete_date;
                    // A delete_date that does not parse as a date, including an empty one, becomes
                    // null instead of failing.
                    if (DateTime.TryParse(masterRow_["delete_date"].ToString(), out delete_date)) {
                        gridRow_["DeleteDay"] = delete_date;
                    } else {
                        gridRow_["DeleteDay"] = null;
                    }
                    gridRow_["Bikou"] = masterRow_["bikou"].ToString();
                }
            } catch {
            }
        }

        private void KihonInit() {
            this.mynumberGrid1.SuspendLayout();
            try {
                this.mynumberGrid1.Uds.Rows.Clear();
                // The basic tab gets a row only when the name is non-empty; otherwise the grid
                // stays empty.
                if (this.D["K01000_T_1_1_12"].S != "") {
                    UltraDataRow row = this.mynumberGrid1.Uds.Rows.Add();
                    DataRow mynumberRow = null;
                    string key_conditions_string = "mynumber_id = '" +
                        this.D["K01000_T_1_1_43"].S + "'";

                    // The master row is looked up only when the NUMBER1 table is available and the
                    // key is non-empty. The first match of the filter is used.
                    if (this.IsNUMBER1Table && this.D["K01000_T_1_1_43"].S != "" && this.D.CipherD.T.Tables["NUMBER1"].Select(key_conditions_string, "").Length != 0) {
                        mynumberRow = this.D.CipherD.T.Tables["NUMBER1"].Select(key_conditions_string, "")[0];
                    }
                    SetGridSub(row, mynumberRow, this.D["K01000_T_1_1_43"].S, this.D["K01000_T_1_1_12"].S);
                    // The name is written after SetGridSub, which never sets shimei itself.
                    row["shimei"] = this.D["K01000_T_1_1_12"].S;
                }
                mynumberGrid1.SetDigitOverCheck();
                mynumberGrid1.DisplayLayout.Bands[0].Columns["shimei"].CellAppearance.BackColor = Color.LightGray;
                mynumberGrid1.DisplayLayout.Bands[0].Columns["shimei"].CellAppearance.ForeColor = Color.Black;
            } catch {
            }
            this.mynumberGrid1.ResumeLayout();
        }

        private void mynumberGrid1_AfterRowActivate(object sender, EventArgs e) {
            this.labelJigyoshaNoField1.Text = "";
            this.labelShimeiField1.Text = "";
            try {
                if (this.mynumberGrid1.ActiveRow != null) {
                    // Both labels show the same document values whichever row is activated;
                    // nothing is read from the row itself.
                    this.labelJigyoshaNoField1.Text = this.D["X_Number"].S;
                    this.labelShimeiField1.Text = this.D["K01000_T_1_1_12"].S;
                }
            } catch {
            }
        }

        private void Fuhyo6Init() {
            List<string> simeiList = new List<string>();
            this.mynumberGrid2.SuspendLayout();
            try {
                this.mynumberGrid2.Uds.Rows.Clear();
                // Rows are read in VIEWIDX order, so this order decides which row wins among
                // duplicate names.
                DataRow[] rows = this.D.T.Tables["H060001"].Select("", "VIEWIDX");
                if (rows.Length != 0) {
                    for (int i = 0; i < rows.Length; i++) {
                        // Skips blank names and names already added. For example, names A, B, A in
                        // VIEWIDX order produce two grid rows, A and B. The second A row's C37 is
                        // never read or updated.
                        if (rows[i]["C3"].ToString() != "" &&
                             simeiList.IndexOf(rows[i]["C3"].ToString()) == -1) {
                            UltraDataRow row = this.mynumberGrid2.Uds.Rows.Add();
                            DataRow mynumberRow = null;
                            string key_conditions_string = "mynumber_id = '" +
                                rows[i]["C37"].ToString() + "'";
                            if (this.IsNUMBER1Table && rows[i]["C37"].ToString() != "" && this.D.CipherD.T.Tables["NUMBER1"].Select(key_conditions_string, "").Length != 0) {
                                mynumberRow = this.D.CipherD.T.Tables["NUMBER1"].Select(key_conditions_string, "")[0];
                            }
                            SetGridSub(row, mynumberRow, rows[i]["C37"].ToString(), rows[i]["C3"].ToString());
                            // Without a master row, the grid row's Key is written back into the
                            // H060001 row's C37 column.
                            if (mynumberRow == null) {
                                rows[i]["C37"] = row["Key"];
                            }
                            row["shimei"] = rows[i]["C3"].ToString();
                            // The view index is kept so Save can find this H060001 row again after
                            // its C37 has been blanked.
                            row["ViewIndex"] = rows[i]["VIEWIDX"].ToString();

                            simeiList.Add(row["shimei"].ToString());
                        }
                    }
                }
                mynumberGrid2.SetDigitOverCheck();
                mynumberGrid2.DisplayLayout.Bands[0].Columns["shimei"].CellAppearance.BackColor = Color.LightGray;
                mynumberGrid2.DisplayLayout.Bands[0].Columns["shimei"].CellAppearance.ForeColor = Color.Black;
                // The tab can only be opened when at least one name was found.
                this.ultraTabControl1.Tabs[1].Enabled = (mynumberGrid2.Uds.Rows.Count > 0);
            } catch {
            }
            this.mynumberGrid2.ResumeLayout();
        }

        private void mynumberGrid2_AfterRowActivate(object sender, EventArgs e) {
            this.labelJigyoshaNoField2.Text = "";
            this.labelShimeiField2.Text = "";
            try {
                if (this.mynumberGrid2.ActiveRow != null) {
                    // The same document values as the first tab are shown, not values from the
                    // activated row.
                    this.labelJigyoshaNoField2.Text = this.D["X_Number"].S;
                    this.labelShimeiField2.Text = this.D["K01000_T_1_1_12"].S;
                }
            } catch {
            }
        }

        /// <summary>
        /// Both grids are written to NUMBER1, and each grid's rows are tagged with that grid's tab
        /// caption.
        /// </summary>
        protected override void MynumberTableSave() {
            SaveSub(mynumberGrid1, "基本情報");
            SaveSub(mynumberGrid2, "付表７");
        }

        private void SaveSub(MynumberGrid grid_, string name_) {
            try {
                DateTime day;
                // The culture ignores user overrides and is pinned to the Gregorian calendar. This
                // makes the year in the formatted delete day parse as a Gregorian year.
                CultureInfo culture = new CultureInfo("ja-JP", false);
                culture.DateTimeFormat.Calendar = new GregorianCalendar();

                for (int i = 0; i < grid_.Uds.Rows.Count; i++) {
                    // Rows without a number are skipped, so any existing NUMBER1 entry for them is
                    // left unchanged.
                    if (grid_.Uds.Rows[i].GetCellValue("Number").ToString() !=  "") {
                        DataRow[] selectRows = this.D.CipherD.T.Tables["NUMBER1"].Select("mynumber_id = '" + grid_.Uds.Rows[i].GetCellValue("Key").ToString() + "'", "");
                        // The Key either updates the existing NUMBER1 row or leads to a new
                        // detached row.
                        DataRow row = selectRows.Length == 0 ?
                             this.D.CipherD.T.Tables["NUMBER1"].NewRow() : selectRows[0];

                        row.BeginEdit();
                        //CSVExport用のデータIDつける
                        row["data_id"] = this.D["X_DataID"].S;
                        //LAMBDA用のキー
                        row["mynumber_id"] = grid_.Uds.Rows[i].GetCellValue("Key").ToString();
                        row["name"] = grid_.Uds.Rows[i].GetCellValue("shimei").ToString();
                        row["mynumber"] = grid_.Uds.Rows[i].GetCellValue("Number").ToString();
                        row["tablename"] = name_;

                        if (grid_.Uds.Rows[i]["DeleteDay"] != DBNull.Value) {
                            // The delete day is stored as text. The year is padded to four digits
                            // and the month and day to two, each followed by its Japanese unit
                            // character.
                            string deleteDay =
                                string.Format("{0:D4}年{1:D2}月{2:D2}日",
                                               Convert.ToDateTime(grid_.Uds.Rows[i]["DeleteDay"]).Year,
                                               Convert.ToDateTime(grid_.Uds.Rows[i]["DeleteDay"]).Month,
                                               Convert.ToDateTime(grid_.Uds.Rows[i]["DeleteDay"]).Day);
                            // The text is parsed back with the pinned culture. Only text that
                            // round-trips is stored; anything else becomes an empty string.
                            if (DateTime.TryParse(deleteDay, culture, DateTimeStyles.None, out day)) {
                                row["delete_date"] = deleteDay;
                            } else {
                                row["delete_date"] = "";
                            }
                        } else {
                            row["delete_date"] = "";
                        }

                        row["bikou"] = grid_.Uds.Rows[i].GetCellValue("Bikou").ToString();
                        row.EndEdit();

                        // A new row is attached to the table only after all its fields are set and
                        // EndEdit has run.
                        if (selectRows.Length == 0) {
                            this.D.CipherD.T.Tables["NUMBER1"].Rows.Add(row);
                        }
                    }
                }
            } catch {
            }
        }

        /// <summary>
        /// マスタ更新後の処理
        /// </summary>
        protected override void After_MynumberTableSave(DataTable BeforeSave_) {
            // 変更追跡処理
            WriteLogCall(BeforeSave_, this.mynumberGrid1.Uds, "基本情報");
            // Compares the BeforeSave_ snapshot with each grid's rows to record changes, using
            // each grid's tab caption.
            WriteLogCall(BeforeSave_, this.mynumberGrid2.Uds, "付表７");
        }

        private void buttonHelp_Click(object sender, EventArgs e) {
            // ヘルプ表示
            try {
                // Help errors are swallowed so that F1 or the button never breaks the dialog.
                ShohiHelp.HelpMain(this.Name);
            } catch {
            }

            return;
        }

        private void buttonSave_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            // Tab moves from Save to Close; Shift+Tab moves back to the grid of the current tab.
            // Setting IsInputKey lets this handler take the key before normal dialog navigation.
            if ((e.Shift == false) && (e.KeyCode == Keys.Tab)) {
                e.IsInputKey = true;
                this.buttonClose.Select();
                return;
            }
            if ((e.Shift == true) && (e.KeyCode == Keys.Tab)) {
                e.IsInputKey = true;
                this.activeGrid.Select();
                return;
            }
        }

        private void buttonClose_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            if ((e.Shift == false) && (e.KeyCode == Keys.Tab)) {
                e.IsInputKey = true;
                this.buttonHelp.Select();
                return;
            }
            if ((e.Shift == true) && (e.KeyCode == Keys.Tab)) {
                e.IsInputKey = true;
                // Shift+Tab from Close skips a disabled Save button and goes straight to the
                // active grid.
                if (this.buttonSave.Enabled) {
                    this.buttonSave.Select();
                } else {
                    this.activeGrid.Select();
                }
                return;
            }
        }

        private void buttonHelp_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            if ((e.Shift == false) && (e.KeyCode == Keys.Tab)) {
                e.IsInputKey = true;
                // Tab from Help wraps round to the tab control, which closes the focus cycle.
                this.ultraTabControl1.Select();
                return;
            }
            if ((e.Shift == true) && (e.KeyCode == Keys.Tab)) {
                e.IsInputKey = true;
                this.buttonClose.Select();
                return;
            }
        }

        private void ultraTabControl1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            if ((e.Shift == false) && (e.KeyCode == Keys.Tab)) {
                e.IsInputKey = true;
                // Tab from the tab control enters the grid of the current tab; Shift+Tab goes back
                // to Help.
                this.activeGrid.Select();
                return;
            }
            if ((e.Shift == true) && (e.KeyCode == Keys.Tab)) {
                e.IsInputKey = true;
                this.buttonHelp.Select();
                return;
            }
        }


        private void MyNumberInputDialogShohi_KeyDown(object sender, KeyEventArgs e) {
            // F1 anywhere on the form opens the same help as the Help button.
            if (e.KeyCode == Keys.F1) {
                buttonHelp_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Around base.Save, document links to keys in newMynumberIDList are blanked for rows that
        /// still have no number. After the save they are restored, even if base.Save throws. Errors
        /// in the blanking step are swallowed and the save still runs.
        /// </summary>
        protected override bool Save() {
            bool f = false;
            try {
                if (this.mynumberGrid1.Uds.Rows.Count > 0) {
                    UltraDataRow row = this.mynumberGrid1.Uds.Rows[0];
                    if (row.GetCellValue("Number").ToString() == "") {
                        // For the basic tab, only a key from the list is cleared from
                        // K01000_T_1_1_43.
                        if (this.newMynumberIDList.Contains(row.GetCellValue("Key").ToString())) {
                            this.D["K01000_T_1_1_43"].SS = "";
                        }
                    }
                }

                foreach (UltraDataRow row2 in this.mynumberGrid2.Uds.Rows) {
                    if (row2.GetCellValue("Number").ToString() == "") {
                        if (this.newMynumberIDList.Contains(row2.GetCellValue("Key").ToString())) {
                            // The first H060001 row whose C37 equals the key has that column
                            // blanked.
                            if (this.D.T.Tables["H060001"].Select(string.Format("C37 = '{0}'", row2.GetCellValue("Key").ToString())).Length != 0) {
                                DataRow filter_row = this.D.T.Tables["H060001"].Select(string.Format("C37 = '{0}'", row2.GetCellValue("Key").ToString()))[0];
                                filter_row.BeginEdit();
                                filter_row["C37"] = "";
                                filter_row.EndEdit();
                            }
                        }
                    }
                }
            } catch {
            }

            try {
                f = base.Save();
            } finally {
                // The basic tab's key is restored whenever its number is empty, whether or not it
                // is in the list.
                if (this.mynumberGrid1.Uds.Rows.Count > 0) {
                    UltraDataRow row = this.mynumberGrid1.Uds.Rows[0];
                    if (row.GetCellValue("Number").ToString() == "") {
                        this.D["K01000_T_1_1_43"].SS = row.GetCellValue("Key").ToString();
                    }
                }

                foreach (UltraDataRow row2 in this.mynumberGrid2.Uds.Rows) {
                    if (row2.GetCellValue("Number").ToString() == "") {
                        if (this.newMynumberIDList.Contains(row2.GetCellValue("Key").ToString())) {
                            // C37 was blanked before the save, so the row is found again by the
                            // view index stored in Fuhyo6Init.
                            if (this.D.T.Tables["H060001"].Select(string.Format("VIEWIDX = '{0}'", row2.GetCellValue("ViewIndex").ToString())).Length != 0) {
                                DataRow filter_row = this.D.T.Tables["H060001"].Select(string.Format("VIEWIDX = '{0}'", row2.GetCellValue("ViewIndex").ToString()))[0];
                                filter_row.BeginEdit();
                                filter_row["C37"] = row2.GetCellValue("Key").ToString();
                                filter_row.EndEdit();
                            }
                        }
                    }
                }
            }
            // Returns false when base.Save returns false; an exception from base.Save propagates
            // once the restore has run.
            return f;
        }
    }
}
