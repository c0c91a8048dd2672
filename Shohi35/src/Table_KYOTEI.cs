/*
 * Drives an input form laid out as one row of designer-defined cells, bound to the DataManager D,
 * with extra rules for three fields: K01000_T_1_1_28 (a 0/1 kubun shown by two radio buttons),
 * K01000_T_1_1_42 and K01000_T_1_1_71. FormMDIBase_BeforeCalculate checks each new value before it
 * is stored and can cancel it through e.Handled. When a check fails it sets a flag, and the next
 * FormMDIBase_EnterCell reads the flag and sends focus back to that field. A confirmed kubun
 * change reshapes the _42 cell through HOJINKUBUN_AfterChange and EditingCellInfo, then switches a
 * menu on the parent FormMain.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi35 {
	/// <summary>
	/// Table_KYOTEI の概要の説明です。
	/// </summary>
	public class Table_KYOTEI : Hand.Fendevio.Lambda.FormMDIBase {
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Hand.Fendevio.Lambda.Controls.Row row1;
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup1;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton1;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
        /// <summary>
        /// Set when a non-empty _42 value fails the length or CheckNumber test. While it is set,
        /// further _42 checks are skipped, so the same message is not shown twice.
        /// FormMDIBase_EnterCell clears it and moves focus back to _42.
        /// </summary>
        private bool _HojinNoErrFlg = false;
        /// <summary>
        /// Set only after the user confirms SHOHI008 during a 0→1 kubun change while _42 still
        /// holds text. FormMDIBase_CalculatedCell uses it once, then clears it.
        /// </summary>
        private bool _IsSHOHI008 = false;
        /// <summary>
        /// Same role as _HojinNoErrFlg, but for field K01000_T_1_1_71.
        /// </summary>
        private bool _TourokuNoErrFlg = false;

        /// <summary>
        /// Does not assign D; the constructor that takes a DataManager does.
        /// </summary>
        public Table_KYOTEI() {
			// この呼び出しは Windows.Forms フォーム デザイナで必要です。
			InitializeComponent();
		}

        /// <summary>
        /// クラスの新しいインスタンスを初期化し、
        /// データソースを指定して
        /// 要素を追加します。
        /// </summary>
        /// <param name="dataManager_">データソース</param>
        public Table_KYOTEI(DataManager dataManager_) {
            // この呼び出しは Windows.Forms フォーム デザイナで必要です。
            InitializeComponent();

            // データソースに代入
            D = dataManager_;
        }

		/// 使用されているリソースに後処理を実行します。
		protected override void Dispose( bool disposing ) {
			// Contained components are released only on an explicit Dispose, not on the finalizer
			// path.
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KYOTEI));
            this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
            this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laRadioGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.no;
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
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells16")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells17")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells18")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells19")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells20")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells21")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells22")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells23")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells24")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells25")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells26")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells27")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells28")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells29")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells30")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells31")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells32")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells33")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells34")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells35")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells36")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells37")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells38")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells39")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells40")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells41")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells42")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells43")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells44")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells45")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells46")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells47")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells48")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells49")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells50")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells51")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells52")));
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
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells24")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells25")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells26")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells27")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells28")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells29")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells30")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells31")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells32")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells33")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells34")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells35")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells36")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells37")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells38")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells39")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells40")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells41")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells42")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells43")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells44")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells45")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells46")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells47")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells48")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells49")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells50")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells51")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells52")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells53")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells54")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells55")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells56")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells57")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells58")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells59")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells60")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells61")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells62")));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(507, 610);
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
            this.laRadioGroup1.Location = new System.Drawing.Point(151, 543);
            this.laRadioGroup1.Name = "laRadioGroup1";
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
            this.laRadioGroup1.Size = new System.Drawing.Size(200, 18);
            this.laRadioGroup1.TabIndex = 2;
            // 
            // laRadioButton1
            // 
            this.laRadioButton1.Location = new System.Drawing.Point(0, 0);
            this.laRadioButton1.Name = "laRadioButton1";
            this.laRadioButton1.Size = new System.Drawing.Size(74, 17);
            this.laRadioButton1.TabIndex = 0;
            this.laRadioButton1.TabStop = true;
            this.laRadioButton1.Text = "法人";
            this.laRadioButton1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton2
            // 
            this.laRadioButton2.Location = new System.Drawing.Point(80, 0);
            this.laRadioButton2.Name = "laRadioButton2";
            this.laRadioButton2.Size = new System.Drawing.Size(67, 17);
            this.laRadioButton2.TabIndex = 1;
            this.laRadioButton2.TabStop = true;
            this.laRadioButton2.Text = "個人";
            this.laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(363, 290);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 3;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(327, 460);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(36, 21);
            this.laComboBox1.TabIndex = 4;
            // 
            // Table_KYOTEI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(516, 618);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.laRadioGroup1);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.row1);
            this.Name = "Table_KYOTEI";
            this.Load += new System.EventHandler(this.Table_KYOTEI_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_KYOTEI_KeyDown);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.laRadioGroup1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.laRadioGroup1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		private void Table_KYOTEI_Load(object sender, System.EventArgs e) {
		}

        /// <summary>
        /// base.CalculatedCell()後に行う処理を記述するメソッド
        /// </summary>
        /// <param name="fno_"></param>
        public override void FormMDIBase_CalculatedCell(string fno_) {
            // The base handler runs first, so the kubun value is already processed before focus is
            // moved.
            base.FormMDIBase_CalculatedCell(fno_);
            if (fno_ == "K01000_T_1_1_28")
            {
                if (this._IsSHOHI008)
                {
                    // Returns focus to the kubun cell after a change the user confirmed; the flag
                    // is cleared so this move happens only once per confirmation.
                    this.row1.MoveFieldNo("K01000_T_1_1_28");
                    this._IsSHOHI008 = false;
                }
            }
        }

        /// <summary>
        /// セルにフォーカスが進んだ場合
        /// </summary>
        /// <param name="sender"></param>
        public override void FormMDIBase_EnterCell(object sender)
        {
            // 法人番号設定エラー
            if (this._HojinNoErrFlg)
            {
                // The flag is cleared before the move, so entering the field again does not
                // redirect a second time.
                this._HojinNoErrFlg = false;
                this.MoveFieldNo("K01000_T_1_1_42");
            }

            // 登録番号
            if (this._TourokuNoErrFlg)
            {
                this._TourokuNoErrFlg = false;
                // If both flags are set, the _42 move runs first and this one runs after it.
                this.MoveFieldNo("K01000_T_1_1_71");
            }

            // The redirection is done before the base enter handling.
            base.FormMDIBase_EnterCell(sender);
        }

        /// <summary>
        /// 演算の直前で出力を制御できるイベントを定義する
        /// </summary>
        /// <param name="e"></param>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e) {
            FormMainBase Main = this.MdiParentForm;
            // Without an MDI parent, the method returns before the base handler and before any
            // check runs.
            if (Main == null) { return; }
            base.FormMDIBase_BeforeCalculate(e);

            // Any exception, such as int.Parse failing on a non-numeric e.Value, ends the checks
            // silently; e.Handled keeps whatever value it had at that point.
            try
            {
                // 法人区分
                if (e.FNo == "K01000_T_1_1_28")
                {
                    // Only a change from a stored 0 to a new 1 enters here; re-entering the same
                    // value skips both branches.
                    if ((this.D["K01000_T_1_1_28"].I == 0) && (int.Parse(e.Value) == 1))
                    {
                        // 受取方法が電子データならば、法人区分の入力は受付けない
                        if (this.D.IsReadOnly) { return; }

                        // 法人区分を変更して、千円保存等が選択された場合、法人番号項目が不足してしまう。
                        if (this.D["K01000_T_1_1_42"].S.Length > 0)
                        {
                            // Any answer other than SHOHIYes cancels the edit: the value is marked
                            // handled, the screen is redrawn and focus goes back to the first
                            // radio button.
                            if (this.MessageMan.MessageShow("SHOHI008") != "SHOHIYes")
                            {
                                e.Handled = true;
                                this.ReDraw();
                                this.laRadioButton1.Focus();
                                return;
                            }
                            this._IsSHOHI008 = true;
                        }

                        // 個人→法人のとき
                        this.HOJINKUBUN_AfterChange(e.Value, true);

                        // ツリーのマイナンバーメニューを使用可にする
                        ((this.Parent.Parent) as FormMain).LoadMenuEx(FormMain.TypeKubun.MYNUM, true);

                        // 個人の場合のみ表示する仕様だった
                        Main.ChildFormClose("DSOUFU_DENSHI");
                    }
                    else if ((this.D["K01000_T_1_1_28"].I == 1) && (int.Parse(e.Value) == 0))
                    {
                        // 受取方法が電子データならば、法人区分の入力は受付けない
                        if (this.D.IsReadOnly) { return; }

                        // マイナンバーのファイルが生成されていないかチェック
                        if (((this.Parent.Parent) as FormMain).IsMynumberFileExist())
                        {
                            // Detailed message display is turned on only for this prompt and
                            // turned off again after an OK answer.
                            this.MessageMan.IsDetailMessageDisp = true;
                            if (this.MessageMan.MessageShow("SHOHI012") != "SHOHIOK")
                            {
                                // A refusal cancels the 1→0 change and returns focus to the second
                                // radio button.
                                e.Handled = true;
                                this.ReDraw();
                                this.laRadioButton2.Focus();
                                return;
                            }
                            this.MessageMan.IsDetailMessageDisp = false;
                        }

                        // 法人→個人のとき
                        this.HOJINKUBUN_AfterChange(e.Value, true);

                        // ツリーのマイナンバーメニューを使用不可にする
                        ((this.Parent.Parent) as FormMain).LoadMenuEx(FormMain.TypeKubun.MYNUM, false);
                    }
                }

                // 法人番号
                else if (e.FNo == "K01000_T_1_1_42") {

                    // A read-only data source skips validation entirely, so any value passes.
                    if (this.D.IsReadOnly) { return; }

                    // 法人番号が入力された場合のみチェック
                    if (!string.IsNullOrEmpty(e.Value)) {
                        // 法人の場合のみチェック
                        if (Table_KYOTEI.GetHojinKubun(this.D) == HojinKubun.法人)
                        {
                            // 法人番号設定エラーが重なった場合、メッセージが重複して表示されてしまう。
                            if (!this._HojinNoErrFlg)
                            {
                                int errorIndex = 0;
                                // 入力桁数のチェック

                                if (e.Value.Length == 13)
                                {
                                    // A 13-character value is passed to CheckNumber. Any result
                                    // other than OK shows SHOHI009 and sets the flag, but the
                                    // value is still accepted.
                                    if (MyNumberInput.CheckDigit.CheckNumber(e.Value, true, ref errorIndex) != MyNumberInput.CheckDigit.CheckNumResult.OK)
                                    {
                                        this.MessageMan.MessageShow("SHOHI009");
                                        this._HojinNoErrFlg = true;
                                    }
                                }
                                else
                                {
                                    // Wrong length, for example 12 characters. If the stored _42
                                    // already has 13 characters, e.Handled keeps that stored
                                    // value. If the stored value is shorter, such as empty, the
                                    // new value is not blocked here.
                                    this.MessageMan.MessageShow("SHOHI014");
                                    // 13桁のときだけ残して、13桁未満の場合は元の値に戻す
                                    if (this.D["K01000_T_1_1_42"].S.Length == 13) { e.Handled = true; }
                                    this._HojinNoErrFlg = true;
                                }
                            }
                        }
                    }

                }
                // 登録番号
                else if (e.FNo == "K01000_T_1_1_71")
                {
                    // Same checks as for _42, but with no kubun condition and with message
                    // SHOHI025 for a failed check.
                    if (this.D.IsReadOnly) { return; }

                    // 登録番号が入力された場合のみチェック
                    if (!string.IsNullOrEmpty(e.Value))
                    {
                        // 登録番号設定エラーが重なった場合、メッセージが重複して表示されてしまう。
                        if (!this._TourokuNoErrFlg)
                        {
                            int errorIndex = 0;
                            // 入力桁数のチェック

                            if (e.Value.Length == 13)
                            {
                                if (MyNumberInput.CheckDigit.CheckNumber(e.Value, true, ref errorIndex) != MyNumberInput.CheckDigit.CheckNumResult.OK)
                                {
                                    this.MessageMan.MessageShow("SHOHI025");
                                    this._TourokuNoErrFlg = true;
                                }
                            }
                            else
                            {
                                this.MessageMan.MessageShow("SHOHI014");
                                // 13桁のときだけ残して、13桁未満の場合は元の値に戻す
                                if (this.D["K01000_T_1_1_71"].S.Length == 13) { e.Handled = true; }
                                this._TourokuNoErrFlg = true;
                            }
                        }
                    }

                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 法人区分変更後、所定の処理を行う
        /// </summary>
        /// <param name="value_"></param>
        /// <param name="Calc_"></param>
        private void HOJINKUBUN_AfterChange(string value_, bool Calc_)
        {
            // Any exception from the cell lookup or the field updates is swallowed, so the cell
            // may be left partly changed.
            try
            {
                // Cell情報の取得
                foreach (Cell C in this.row1.Cells) {
                    // Only the first cell bound to _42 is reshaped.
                    if (C.FieldName == "K01000_T_1_1_42")
                    {
                        Table_KYOTEI.EditingCellInfo(C, value_);
                        break;
                    }
                }

                // 再計算
                if (Calc_)
                {
                    // "0" makes _42 enterable and clears its SS text. "1" locks the field and sets
                    // the guidance text. Any other value leaves the attribute unchanged.
                    if (value_ == "0") { this.D["K01000_T_1_1_42"].A = FieldAttribute.付; this.D["K01000_T_1_1_42"].SS = ""; }
                    else if (value_ == "1") { this.D["K01000_T_1_1_42"].A = FieldAttribute.禁; this.D["K01000_T_1_1_42"].SS = "※(7)マイナンバーメニューから入力して下さい"; }
                }
            }
            catch { }
        }

        /// <summary>
        /// セルの入力可能バイト数及び入力種を変更する
        /// </summary>
        /// <param name="Cell_"></param>
        /// <param name="kubun_"></param>
        public static void EditingCellInfo(Cell Cell_, string kubun_)
        {
            // 法人区分：法人(0)
            if (kubun_ == "0") {
                // Kubun "0" gives a 13-wide numeric cell with no commas and a 13-digit limit.
                // Every other kubun_, including null, takes the else branch.
                Cell_.Size = new Size(13, 1);
                Cell_.MaxInt = 13;
                Cell_.ImeMode = ImeMode.Off;
                Cell_.ValueType = Hand.Fendevio.Lambda.Controls.ValueType.数値;
                Cell_.CommaOff = true;
                Cell_.StringNum = true;
                Cell_.HalfNum = true;
                Cell_.Alignment = ContentAlignment.BottomLeft;
            }
            // 法人区分：個人(1)
            else
            {
                // CommaOff and HalfNum are not reset here, so they keep whatever an earlier "0"
                // call set.
                Cell_.Size = new Size(41, 1);
                Cell_.MaxInt = 45;
                Cell_.ImeMode = ImeMode.Off;
                Cell_.ValueType = Hand.Fendevio.Lambda.Controls.ValueType.文字;
                Cell_.StringNum = false;
                Cell_.Alignment = ContentAlignment.MiddleLeft;
            }
        }

        public static HojinKubun GetHojinKubun(DataManager d_)
        {
            try
            {
                // Enum.ToObject does not reject undefined numbers, so a stored 2 yields
                // (HojinKubun)2, which is neither member. If reading the field throws, the method
                // falls back to 法人.
                return (HojinKubun)Enum.ToObject(typeof(HojinKubun), d_["K01000_T_1_1_28"].I);
            }
            catch (Exception) { }
            return HojinKubun.法人;
        }

        /// <summary>
        /// Member values match the stored field values 0 and 1.
        /// </summary>
        public enum HojinKubun { 法人 = 0, 個人 = 1, }

        /// ヘルプ出力処理
        /// <summary>
        /// KeyDown判定(Keys.F1=>PDFをデフォルトブラウザで表示
        /// </summary>
        private void Table_KYOTEI_KeyDown(object sender, KeyEventArgs e) {
            // Only F1 is handled; it passes this form's help page number to ShowPDFHelp.
            if (Keys.F1 == e.KeyCode) {
                ShowHelp.ShowPDFHelp(ShohiHelp.GetTableHelpPageNo(this));
            }
        }

    }
}
