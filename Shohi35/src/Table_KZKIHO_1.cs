/*
 * Presents the tax-accountant entry page and keeps one fixed label in row1 in step with field
 * X_ZEIRISHIKBN. Load stores the fixed cell at (0,2) in jimusyoFixedCell, then ChangeZeirishiType
 * sets its text from that field. Recalculating that field and a confirmed master import call the
 * same method again. The two master buttons pass D to FormZeirishiMaster. The export button's
 * enabled state follows field KZKIHO_T_1_1_11, set in the constructor and in BeforeCalculate.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda.ZeirishiTyohyo;

using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Shohi35
{
    public class Table_KZKIHO_1 : FormMDIBase
    {
        /// <summary>
        /// Assigned only in Load, and ChangeZeirishiType dereferences it, so that method needs Load
        /// to have run and to have found a fixed cell at (0,2).
        /// </summary>
        Lambda.Controls.FixedCell jimusyoFixedCell;
        
        private System.ComponentModel.IContainer components;
        private Hand.Fendevio.Lambda.Controls.Row row1;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup1;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton1;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox1;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton buttonImportMaster;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
        private Infragistics.Win.Misc.UltraButton btnExport;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup2;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton3;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton4;

        public MessageManager MessageManagerLambda { get; set; }

        public Table_KZKIHO_1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before btnExport is wired.
        /// The button is enabled only when KZKIHO_T_1_1_11 reads 1 as an integer, but it is then
        /// hidden, so its Click handler runs only if Visible is set back to true.
        /// </summary>
        public Table_KZKIHO_1(DataManager dataManager_)
            : this()
        {
            // Lambda DataManager
            D = dataManager_;
            DefaultFieldNo = "X_ZEIRISHIKBN";

            // 「税理士法関係様式のデータ出力ボタンを押した時
            btnExport.Click += BtnExport_Click;

            // 税理士情報が入力されている時だけ、有効にする
            btnExport.Enabled = dataManager_["KZKIHO_T_1_1_11"].I == 1;
            btnExport.Visible = false; // 0.2.2.6 ボタン削除
        }

        /// <summary>
        /// Returns without opening the dialog when IsInputCheck returns false. Otherwise the export
        /// form receives D, the configured output folder and the message manager, and the using
        /// block disposes it once its modal dialog closes.
        /// </summary>
        private void BtnExport_Click(object sender, EventArgs e)
        {
            // 税理士情報の入力チェック
            if (!ZeirishiTyohyoUtility.IsInputCheck(D, MessageManagerLambda))
                return;

            // データをファイル出力する
            using (FormZeirishiDataExport formMessagePrint = new FormZeirishiDataExport())
            {
                // IDataStoreを渡す
                formMessagePrint.DataManager = D;
                // フォルダパスを渡す
                formMessagePrint.FolderPath = Hand.Fendevio.Lambda.ConfigManager.GetInstance().Setting.ShohiSetting.ZeirishiTyohyoDirectory;
                // メッセージを渡す
                formMessagePrint.MessageMan = MessageManagerLambda;
                // 表示
                formMessagePrint.ShowDialog();
            }
        }

        /// <summary>
        /// Scans every fixed cell, so if more than one sits at (0,2), the last one found is kept.
        /// </summary>
        private void Table_KZKIHO_Load(object sender, EventArgs e)
        {
            // 事務所名が入っているフィックスセルを探す
            foreach (FixedCell fixCell in this.row1.FixedCells)
            {
                // (0,2) に入っている
                if (fixCell.Location.X == 0)
                {
                    if (fixCell.Location.Y == 2)
                    {
                        // 事務所名が記載されたフィックスセルを持っておく
                        jimusyoFixedCell = fixCell;
                    }
                }
            }

            // 事務所名を税理士or税理士法人に変える
            this.ChangeZeirishiType();
        }

        /// <summary>
        /// After base scaling, widens row1 by 2.5 times the adjustment width, rounded up. For
        /// example, an adjustment width of 1.5 gives Ceiling(3.75) = 4 pixels.
        /// </summary>
        public override void DPISizeChange()
        {
            base.DPISizeChange();
            // パディング分を消したのでここも合わせる
            row1.Width += (int)Math.Ceiling(2.5F * ControlsManager.GetInstance().AdjustmentWidth);
        }

        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            base.FormMDIBase_BeforeCalculate(e);

            // 「税理士法関係様式のデータ出力」の有効性をセット
            // 税理士データが入力されていなければ無効
            if (e.FNo == "KZKIHO_T_1_1_11")
            {
                // Compares the value as the string "1", while the constructor reads the same field
                // through its integer accessor.
                btnExport.Enabled = e.Value == "1";
            }
        }

        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            base.FormMDIBase_CalculatedCell(fno_);
            // Any exception from ChangeZeirishiType, such as when jimusyoFixedCell is still null,
            // is swallowed here.
            try
            {
                if (this.MdiParentForm == null)
                {
                    // 通常はあり得ない(LambdaMDIではこちらがあるはず)
                    return;
                }
                else if (fno_ == "X_ZEIRISHIKBN")
                {
                    // 事務所名を税理士or税理士法人に変える
                    this.ChangeZeirishiType();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// A C value of 0 shows the office-name label, and any other value shows the
        /// corporation-name label. Refresh makes the new text appear at once.
        /// </summary>
        protected virtual void ChangeZeirishiType()
        {
            // 申告者の別の値によって事務所名を変更する
            jimusyoFixedCell.Text = (D["X_ZEIRISHIKBN"].C == 0) ? "事務所名" : "税理士法人名";
            // 再描画
            row1.Refresh();
        }

        private void Table_KZKIHO_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                // Opens the PDF help at the page that ShohiHelp maps to this form.
                ShowHelp.ShowPDFHelp(ShohiHelp.GetTableHelpPageNo(this));
            }
        }

        private void buttonImportMaster_Click(object sender, EventArgs e)
        {
            try
            {
                // 税理士マスターから読み込む
                if (FormZeirishiMaster.MasterToDataManager(D, MessageManagerLambda) == System.Windows.Forms.DialogResult.OK)
                {
                    // 申告者の別の値によって事務所名を変更する
                    this.ChangeZeirishiType();
                    
                    // Runs only after a confirmed import. When the grandparent control is a
                    // FormMainBase, all its MDI children are redrawn too. Any exception is
                    // discarded, leaving whatever steps already ran in effect.
                    ReDraw();

                    // Lambdaで更新が必要な為、呼ぶ。
                    if (Parent.Parent is FormMainBase)
                    {
                        (Parent.Parent as FormMainBase).RedrawMDIChildren();
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Passes D and row1 to the master-registration routine and ignores its result.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // 税理士マスターへ登録
            FormZeirishiMaster.DataManagerToMaster(D, MessageManagerLambda, this.row1);
        }
        private void Table_KZKIHO_Shown(object sender, EventArgs e)
        {
            // Resets scrolling to the top-left before moving focus to DefaultFieldNo, which the
            // constructor also sets.
            this.AutoScrollPosition = new Point(0, 0);

            // フォーカスを1セル目へ移動させる
            MoveFieldNo(this.DefaultFieldNo);
        }

        /// <summary>
        /// Releases the component container only on explicit disposal, not from the finalizer, then
        /// lets the base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード 

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KZKIHO));
			this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laCheckBox1 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox2 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnExport = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.buttonImportMaster = new Infragistics.Win.Misc.UltraButton();
			this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laRadioGroup2 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButton3 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton4 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioGroup1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.laRadioGroup2.SuspendLayout();
			this.SuspendLayout();
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.DifferentDenpyou;
			this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells")));
			this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1")));
			this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2")));
			this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3")));
			this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4")));
			this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5")));
			this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6")));
			this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7")));
			this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8")));
			this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9")));
			this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10")));
			this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11")));
			this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12")));
			this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells13")));
			this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells14")));
			this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells15")));
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells")));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1")));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2")));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3")));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4")));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5")));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6")));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7")));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8")));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9")));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10")));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11")));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12")));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13")));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14")));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15")));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16")));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17")));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18")));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19")));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20")));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21")));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22")));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23")));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(1, 52);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(445, 245);
			this.row1.TabIndex = 1;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// laRadioGroup1
			// 
			this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
			this.laRadioGroup1.Cell = null;
			this.laRadioGroup1.Controls.Add(this.laRadioButton1);
			this.laRadioGroup1.Controls.Add(this.laRadioButton2);
			this.laRadioGroup1.CurrentRecordNum = 0;
			this.laRadioGroup1.DataItem = null;
			this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
			this.laRadioGroup1.IsDBFirstSetting = true;
			this.laRadioGroup1.Location = new System.Drawing.Point(4, 53);
			this.laRadioGroup1.Name = "laRadioGroup1";
			this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
			this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
			this.laRadioGroup1.Size = new System.Drawing.Size(432, 19);
			this.laRadioGroup1.TabIndex = 1;
			// 
			// laRadioButton1
			// 
			this.laRadioButton1.Location = new System.Drawing.Point(2, -2);
			this.laRadioButton1.Name = "laRadioButton1";
			this.laRadioButton1.Size = new System.Drawing.Size(104, 24);
			this.laRadioButton1.TabIndex = 0;
			this.laRadioButton1.TabStop = true;
			this.laRadioButton1.Text = "税理士";
			this.laRadioButton1.UseVisualStyleBackColor = true;
			// 
			// laRadioButton2
			// 
			this.laRadioButton2.Location = new System.Drawing.Point(112, -2);
			this.laRadioButton2.Name = "laRadioButton2";
			this.laRadioButton2.Size = new System.Drawing.Size(104, 24);
			this.laRadioButton2.TabIndex = 1;
			this.laRadioButton2.TabStop = true;
			this.laRadioButton2.Text = "税理士法人";
			this.laRadioButton2.UseVisualStyleBackColor = true;
			// 
			// laCheckBox1
			// 
			this.laCheckBox1.AutoSize = true;
			this.laCheckBox1.Cell = null;
			this.laCheckBox1.CurrentRecordNum = 0;
			this.laCheckBox1.DataItem = null;
			this.laCheckBox1.Location = new System.Drawing.Point(119, 234);
			this.laCheckBox1.Name = "laCheckBox1";
			this.laCheckBox1.Size = new System.Drawing.Size(110, 17);
			this.laCheckBox1.TabIndex = 2;
			this.laCheckBox1.Text = "税理士法30条";
			this.laCheckBox1.UseVisualStyleBackColor = true;
			// 
			// laCheckBox2
			// 
			this.laCheckBox2.AutoSize = true;
			this.laCheckBox2.Cell = null;
			this.laCheckBox2.CurrentRecordNum = 0;
			this.laCheckBox2.DataItem = null;
			this.laCheckBox2.Location = new System.Drawing.Point(243, 234);
			this.laCheckBox2.Name = "laCheckBox2";
			this.laCheckBox2.Size = new System.Drawing.Size(124, 17);
			this.laCheckBox2.TabIndex = 3;
			this.laCheckBox2.Text = "税理士法33の２";
			this.laCheckBox2.UseVisualStyleBackColor = true;
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(308, 67);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 4;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.btnExport);
			this.panel1.Controls.Add(this.ultraButton1);
			this.panel1.Controls.Add(this.buttonImportMaster);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(566, 48);
			this.panel1.TabIndex = 0;
			// 
			// btnExport
			// 
			this.btnExport.Location = new System.Drawing.Point(338, 9);
			this.btnExport.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(216, 30);
			this.btnExport.TabIndex = 2;
			this.btnExport.Text = "税理士法関係様式のデータ出力";
			// 
			// ultraButton1
			// 
			this.ultraButton1.Location = new System.Drawing.Point(172, 9);
			this.ultraButton1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraButton1.Name = "ultraButton1";
			this.ultraButton1.Size = new System.Drawing.Size(160, 30);
			this.ultraButton1.TabIndex = 1;
			this.ultraButton1.Text = "税理士マスターへ登録";
			this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
			// 
			// buttonImportMaster
			// 
			this.buttonImportMaster.Location = new System.Drawing.Point(4, 9);
			this.buttonImportMaster.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonImportMaster.Name = "buttonImportMaster";
			this.buttonImportMaster.Size = new System.Drawing.Size(162, 30);
			this.buttonImportMaster.TabIndex = 0;
			this.buttonImportMaster.Text = "税理士マスターから転記";
			this.buttonImportMaster.Click += new System.EventHandler(this.buttonImportMaster_Click);
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(308, 197);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 15;
			// 
			// laRadioGroup2
			// 
			this.laRadioGroup2.BackColor = System.Drawing.Color.LightGray;
			this.laRadioGroup2.Cell = null;
			this.laRadioGroup2.Controls.Add(this.laRadioButton3);
			this.laRadioGroup2.Controls.Add(this.laRadioButton4);
			this.laRadioGroup2.CurrentRecordNum = 0;
			this.laRadioGroup2.DataItem = null;
			this.laRadioGroup2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup2.ForeColor = System.Drawing.Color.Black;
			this.laRadioGroup2.IsDBFirstSetting = true;
			this.laRadioGroup2.Location = new System.Drawing.Point(114, 252);
			this.laRadioGroup2.Name = "laRadioGroup2";
			this.laRadioGroup2.RadioButton.Add(this.laRadioButton3);
			this.laRadioGroup2.RadioButton.Add(this.laRadioButton4);
			this.laRadioGroup2.Size = new System.Drawing.Size(322, 23);
			this.laRadioGroup2.TabIndex = 16;
			// 
			// laRadioButton3
			// 
			this.laRadioButton3.Location = new System.Drawing.Point(3, 0);
			this.laRadioButton3.Name = "laRadioButton3";
			this.laRadioButton3.Size = new System.Drawing.Size(104, 20);
			this.laRadioButton3.TabIndex = 0;
			this.laRadioButton3.TabStop = true;
			this.laRadioButton3.Text = "旧様式";
			this.laRadioButton3.UseVisualStyleBackColor = true;
			// 
			// laRadioButton4
			// 
			this.laRadioButton4.Location = new System.Drawing.Point(154, 0);
			this.laRadioButton4.Name = "laRadioButton4";
			this.laRadioButton4.Size = new System.Drawing.Size(104, 20);
			this.laRadioButton4.TabIndex = 1;
			this.laRadioButton4.TabStop = true;
			this.laRadioButton4.Text = "新様式";
			this.laRadioButton4.UseVisualStyleBackColor = true;
			// 
			// Table_KZKIHO
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(566, 306);
			this.Controls.Add(this.laRadioGroup2);
			this.Controls.Add(this.laComboBox1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.laCheckBox2);
			this.Controls.Add(this.laCheckBox1);
			this.Controls.Add(this.laRadioGroup1);
			this.Controls.Add(this.row1);
			this.DefaultFieldNo = "X_ZEIRISHIKBN";
			this.Name = "Table_KZKIHO";
			this.Load += new System.EventHandler(this.Table_KZKIHO_Load);
			this.Shown += new System.EventHandler(this.Table_KZKIHO_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_KZKIHO_KeyDown);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.laRadioGroup1, 0);
			this.Controls.SetChildIndex(this.laCheckBox1, 0);
			this.Controls.SetChildIndex(this.laCheckBox2, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.laComboBox1, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.laRadioGroup2, 0);
			this.laRadioGroup1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.laRadioGroup2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
    }
}
