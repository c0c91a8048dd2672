/*
 * Adds form-specific behaviour on top of FormMDIBase for one data-bound table. Two combo fields,
 * KZDAIR_T_5_9_11 and KZDAIR_T_5_10_11, reshape the year, month and day cells on their own row.
 * Two flag fields are kept from both being 1, and Up/Down keys skip invisible cells in the
 * section-5 grid. Every layout change goes through SetNenbunState, which picks a NenbunPattern
 * method from the selected text: OnLoad calls it only to redraw, while the combo handlers and
 * FormMDIBase_MovingCell also clear the row's values and recalculate. Those handlers share
 * beforeComboBoxText, a snapshot taken when a selection starts and compared when it ends, so an
 * unchanged selection clears nothing.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using System.Drawing;

namespace Hand.Fendevio.Shohi35
{
	/// <summary>
	/// 税務代理権限証書
	/// </summary>
	public class Table_KZDAIA : FormMDIBase
	{
        /// <summary>
        /// X positions for the month cell (_4): the base position shows it beside its label, and
        /// the invisible position moves it off to the right when a pattern hides it.
        /// </summary>
        private const int locationX_month_base = 46;
        private const int locationX_month_invisible = 70;

        /// <summary>
        /// X positions for the day cell (_5), used the same way as the month pair; 52 is also a
        /// FixedCell X that the patterns blank while the day cell sits there.
        /// </summary>
        private const int locationX_day_base = 52;
        private const int locationX_day_invisible = 80;

        #region 名前付きセル定義

        /// <summary>
        /// Value of the combo field when a selection began, set by the DropDown or F8 handlers;
        /// null means no selection is pending, and every consumer resets it to null after
        /// comparing.
        /// </summary>
        private string beforeComboBoxText;

        #endregion

		#region Designer
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the data Cells and the FixedCells labels whose Text the NenbunPattern methods
        /// rewrite by matching their Location.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.Row row1;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox12;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox11;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox10;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox9;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox8;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox7;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox6;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox5;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox4;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox3;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox1;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox13;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox14;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox15;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox16;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox17;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox18;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox19;
		#endregion

		#region コンストラクタ

		public Table_KZDAIA()
		{
			// Only the designer layout is built here; the combo and F1 key handlers are wired only
			// by the DataManager constructor.
			InitializeComponent();
		}

		/// <summary>
		/// イベントでフォーム作成時はこのコンストラクタで作る
		/// </summary>
		/// <param name="D"></param>
		public Table_KZDAIA( DataManager D ) : base( D )
		{
			// Must run before the casts below, because laComboBox1 is created inside
			// InitializeComponent.
			InitializeComponent();

            // 税目コンボボックスdropdown系イベント。入力不可なので独自対応
            ((System.Windows.Forms.ComboBox)this.laComboBox1).DropDown += new System.EventHandler( this.laComboBox1_DropDown );
            ((System.Windows.Forms.ComboBox)this.laComboBox1).DropDownClosed += new System.EventHandler( this.laComboBox1_DropDownClosed );
            ((System.Windows.Forms.ComboBox)this.laComboBox1).PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler( this.laComboBox1_PreviewKeyDown );
            ((System.Windows.Forms.ComboBox)this.laComboBox1).KeyUp += new System.Windows.Forms.KeyEventHandler( this.laComboBox1_KeyUp );
            // F1 on the form opens the help page for this table.
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(Table_KZDAIA_KeyDown);
        }

		#endregion

        protected override void OnLoad(EventArgs e)
        {
            // Base loading runs first so the data in D is available to the layout pass below.
            base.OnLoad(e);
            // Redraws both combo rows from their stored values with IsLoad_ true, so saved year
            // and date values are kept rather than cleared.
            foreach (string param in new string[] { "KZDAIR_T_5_9_11", "KZDAIR_T_5_10_11" })
            {
                SetNenbunState(param, this.D[param].S, true);
            }
        }

        /// <summary>
        /// 再計算後に呼ばれる
        /// </summary>
        /// <param name="fno_"></param>
        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            #region <入力項目特定処理>

            // Keeps the two flags from both being 1: whichever field was just recalculated wins.
            // For example, if _10 is already 1 and _9 is set to 1, _10 is written back to "0".
            switch (fno_)
            {
                case "KZDAIR_T_8_1_9":
                    if (this.D["KZDAIR_T_8_1_9"].I == 1 && this.D["KZDAIR_T_8_1_10"].I == 1)
                    {
                        this.D["KZDAIR_T_8_1_10"].SS = "0";
                    }
                    break;
                case "KZDAIR_T_8_1_10":
                    if (this.D["KZDAIR_T_8_1_9"].I == 1 && this.D["KZDAIR_T_8_1_10"].I == 1)
                    {
                        this.D["KZDAIR_T_8_1_9"].SS = "0";
                    }
                    break;
            }

            #endregion

            // The base recalculation runs after the exclusion, so it sees at most one of the two
            // flags set.
            base.FormMDIBase_CalculatedCell(fno_);
        }

        /// <summary>
        /// セルの移動が始まるとき、動作をキャンセルすることができる
        /// </summary>
        /// <param name="e_"></param>
        public override void FormMDIBase_MovingCell(Lambda.Controls.MoveEventArgs e_)
        {
            // Leaving a combo cell by moving counts as the end of a selection, the same as closing
            // the drop-down, so a changed value is applied here with clearing.
            if (!this.D.IsReadOnly) {
                string fNo = e_.FNo;
                if ((fNo == "KZDAIR_T_5_9_11") || (fNo == "KZDAIR_T_5_10_11"))
                {
                    // Reads the text shown by the active cell editor, which has not yet been
                    // written to D.
                    string selectedValue = (this.Row.Editor as laComboBox).Text;
                    // The null check skips the comparison when no snapshot was taken, for example
                    // when no drop-down or F8 opened the selection.
                    if (this.beforeComboBoxText != null && selectedValue != this.beforeComboBoxText)
                    {
                        SetNenbunState(e_.FNo, selectedValue, false);
                        this.beforeComboBoxText = null;
                    }
                }
            }

            // Any exception while routing the key is caught and discarded; Handled stays false
            // unless the custom move completed.
            try
            {
                switch (e_.FNo)
                {
                    // Down from these section-4 cells jumps to the first visible cell in sections
                    // 9 or 10.
                    case "KZDAIR_T_5_4_4":
                    case "KZDAIR_T_5_4_5":
                    case "KZDAIR_T_5_4_106":
                    case "KZDAIR_T_5_4_7":
                    case "KZDAIR_T_5_4_8":
                    case "KZDAIR_T_5_4_9":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            this.MovingCellDown(e_.FNo);
                            e_.Handled = true;
                        }
                        break;

                    // Down goes to section 10 or on to the next block, and Up goes back to section
                    // 4.
                    case "KZDAIR_T_5_9_4":
                    case "KZDAIR_T_5_9_5":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            this.MovingCellDown(e_.FNo);
                            e_.Handled = true;
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            this.MovingCellUp(e_.FNo);
                            e_.Handled = true;
                        }
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Finds the next visible cell below fieldNo_ by parsing the section (4th part) and item
        /// (5th part) of the name.
        /// </summary>
        private void MovingCellDown(string fieldNo_)
        {
            string[] fieldNoItem = fieldNo_.Split('_');

            int sectionNo = int.Parse(fieldNoItem[3]);
            int itemNo = int.Parse(fieldNoItem[4]);

            // Item numbers above 5, such as 106 or 7, are clamped so the search starts at column
            // 5. For KZDAIR_T_5_4_106, sectionNo is 4 and itemNo becomes 5.
            if (itemNo > 5)
            {
                itemNo = 5;
            }

            // Sections 5 to 8 are skipped, so only 9 and 10 are scanned. In each, items are tried
            // from itemNo down to 3, and the first cell not marked INVISIBLE gets focus. From
            // 4_106 the order is 9_5, 9_4, 9_3, 10_5, 10_4, 10_3.
            for (int i = sectionNo + 1; i <= 10; i++)
            {
                if (((5 <= i) && (i <= 8)) == false)
                {
                    for (int j = itemNo; j >= 3; j--)
                    {
                        if (this.D[String.Format("KZDAIR_T_5_{0}_{1}", i, j)].A != FieldAttribute.INVISIBLE)
                        {
                            this.MoveFieldNo(String.Format("KZDAIR_T_5_{0}_{1}", i, j));
                            return;
                        }
                    }
                }
            }

            // 最後まで行っても見つからない場合は次の受理税務署長庁欄に移動
            this.MoveFieldNo("KZDAIR_T_5_11_6");
        }

        /// <summary>
        /// Mirror of MovingCellDown, scanning sections below the current one down to 4 and skipping
        /// 5 to 8. itemNo is not clamped, because only 9_4 and 9_5 call it.
        /// </summary>
        private void MovingCellUp(string fieldNo_)
        {
            string[] fieldNoItem = fieldNo_.Split('_');

            int sectionNo = int.Parse(fieldNoItem[3]);
            int itemNo = int.Parse(fieldNoItem[4]);

            // From KZDAIR_T_5_9_5 the candidates are 4_5, 4_4 and 4_3; if all are invisible, focus
            // goes to the fixed field below.
            for (int i = sectionNo - 1; i >= 4; i--)
            {
                if (((5 <= i) && (i <= 8)) == false)
                {
                    for (int j = itemNo; j >= 3; j--)
                    {
                        if (this.D[String.Format("KZDAIR_T_5_{0}_{1}", i, j)].A != FieldAttribute.INVISIBLE)
                        {
                            this.MoveFieldNo(String.Format("KZDAIR_T_5_{0}_{1}", i, j));
                            return;
                        }
                    }
                }
            }

            // 最後まで行っても見つからない場合は前の委任します欄に移動
            this.MoveFieldNo("KZDAIR_T_5_4_102");
        }

        /// <summary>
        /// Opening the drop-down takes the snapshot from the stored value in D rather than from the
        /// control text.
        /// </summary>
        private void laComboBox1_DropDown(object sender, System.EventArgs e)
        {
            if (D.IsReadOnly) return;
            
            string fieldNo = (sender as laComboBox).GetFldNo();
            if ((fieldNo == "KZDAIR_T_5_9_11") || (fieldNo == "KZDAIR_T_5_10_11"))
            {
                this.beforeComboBoxText = this.D[fieldNo].S;
            }
        }

        /// <summary>
        /// Applies the selection with clearing whenever the text differs from the snapshot, then
        /// drops the snapshot so a later move or F8 release does not apply it twice.
        /// </summary>
        private void laComboBox1_DropDownClosed(object sender, System.EventArgs e)
        {
            if (D.IsReadOnly) return;

            laComboBox laComboBox = (sender as laComboBox);
            string fieldNo = laComboBox.GetFldNo();
            if ((fieldNo == "KZDAIR_T_5_9_11") || (fieldNo == "KZDAIR_T_5_10_11"))
            {
                if (laComboBox.Text != this.beforeComboBoxText)
                {
                    SetNenbunState(fieldNo, laComboBox.Text, false);
                }
                this.beforeComboBoxText = null;
            }
        }

        /// <summary>
        /// F8 on a combo field starts a selection like opening the drop-down, so the stored value
        /// is saved before the key changes anything.
        /// </summary>
        private void laComboBox1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (D.IsReadOnly) return;

            if (e.KeyCode == System.Windows.Forms.Keys.F8)
            {
                string fieldNo = (sender as laComboBox).GetFldNo();
                if ((fieldNo == "KZDAIR_T_5_9_11") || (fieldNo == "KZDAIR_T_5_10_11"))
                {
                    this.beforeComboBoxText = this.D[fieldNo].S;
                }
            }
        }

        /// <summary>
        /// Completes an F8 selection on key release: the layout is applied only if a snapshot
        /// exists and the text changed, and the snapshot is always cleared for these fields.
        /// </summary>
        private void laComboBox1_KeyUp(object sender, KeyEventArgs e)
        {
            if (D.IsReadOnly) return;

            if (e.KeyCode == System.Windows.Forms.Keys.F8)
            {
                laComboBox laComboBox = (sender as laComboBox);
                string fieldNo = laComboBox.GetFldNo();
                if ((fieldNo == "KZDAIR_T_5_9_11") || (fieldNo == "KZDAIR_T_5_10_11"))
                {
                    if (this.beforeComboBoxText != null && laComboBox.Text != this.beforeComboBoxText)
                    {
                        SetNenbunState(fieldNo, laComboBox.Text, false);
                    }
                    this.beforeComboBoxText = null;
                }
            }

        }

        /// <summary>
        /// Chooses and applies the row layout for one combo value. Unless IsLoad_ is set, it also
        /// clears that row's year and date values, writes the value back and recalculates.
        /// </summary>
        private void SetNenbunState(string fieldName_, string value_, bool IsLoad_)
        {
            #region <パターン分け>

            // section is the shared Y coordinate of the row's cells and labels (35 for row 9, 36
            // for row 10), passed to the patterns as the Y to match; other field names leave it 0.
            int section = 0;

            switch (fieldName_)
            {
                case "KZDAIR_T_5_9_11":
                    section = 35;
                    break;
                case "KZDAIR_T_5_10_11":
                    section = 36;
                    break;
            }

            // no is the row number taken from the field name, 9 or 10, used to build the names of
            // the _102, _3, _4 and _5 cells.
            int no = int.Parse(fieldName_.Split('_')[3]);

            // Matching is by exact text. An empty value is handled like the tax-certificate entry,
            // and any text not listed applies no pattern, though clearing below still runs when
            // not loading.
            switch (value_)
            {
                case "相続税":
                    this.NenbunPattern1(no, section);
                    break;
                case "贈与税":
                case "法定調書":
                    this.NenbunPattern2(no, section);
                    break;
                case "酒税(月分申告用)":
                case "揮発油税及び地方揮発油税(月分申告)":
                case "石油ガス税":
                case "たばこ税及びたばこ特別税(月分申告)":
                case "石油石炭税":
                case "航空機燃料税":
                    this.NenbunPattern3(no, section);
                    break;
                case "酒税(その他)":
                case "揮発油税及び地方揮発油税(用途外消費)":
                case "たばこ税及びたばこ特別税(手持品課税)":
                    this.NenbunPattern4(no, section);
                    break;
                case "納税証明書の交付請求":
                case "":
                    this.NenbunPattern9(no, section);
                    break;
            }

            #endregion

            // During load only the layout changes, so stored values survive reopening the form.
            if (IsLoad_) return;

            // 年分をクリアする
            this.D[String.Format("KZDAIR_T_5_{0}_102", no)].SS = "";
            // The numeric cells are reset to "0" while the _102 cell gets an empty string.
            this.D[String.Format("KZDAIR_T_5_{0}_3", no)].SS = "0";
            this.D[String.Format("KZDAIR_T_5_{0}_4", no)].SS = "0";
            this.D[String.Format("KZDAIR_T_5_{0}_5", no)].SS = "0";

            // ComboBoxの値も強制で更新する
            this.D[fieldName_].SC = value_;
            // Recalculation comes last, so it sees the cleared values and the new combo text
            // together.
            FormMDIBase_CalculatedCell(fieldName_);
        }

        /// <summary>
        /// Shows year, month and day: the month and day cells sit at their base X with the GRAY
        /// attribute. Labels on the row read 年 at 43, 月 at 49, 日 at 55 and 相続開始 at 58, and the
        /// labels under the two cells at 46 and 52 are blanked.
        /// </summary>
        private void NenbunPattern1(int no_, int locationY_)
        {
            // 年分欄
            this.D[String.Format("KZDAIR_T_5_{0}_102", no_)].A = FieldAttribute.GRAY;

            // 課税期間年度
            this.D[String.Format("KZDAIR_T_5_{0}_3", no_)].A = FieldAttribute.GRAY;

            // 相続開始年月日
            this.GetCell(String.Format("KZDAIR_T_5_{0}_4", no_)).Location = new System.Drawing.Point(locationX_month_base, locationY_);
            this.D[String.Format("KZDAIR_T_5_{0}_4", no_)].A = FieldAttribute.GRAY;
            this.GetCell(String.Format("KZDAIR_T_5_{0}_5", no_)).Location = new System.Drawing.Point(locationX_day_base, locationY_);
            this.D[String.Format("KZDAIR_T_5_{0}_5", no_)].A = FieldAttribute.GRAY;
            foreach (FixedCell fc in this.row1.FixedCells)
            {
                if (fc.Location.Y == locationY_)
                {
                    switch (fc.Location.X)
                    {
                        case 43: fc.Text = "年"; break;// 年分
                        case locationX_month_base: fc.Text = ""; break;
                        case 49: fc.Text = "月"; break;// 課税期間年度
                        case 55: fc.Text = "日"; break;// 課税期間年度
                        case 52: fc.Text = ""; break;//左縦罫線5
                        case 58: fc.Text = "相続開始"; break;//右縦罫線3
                    }
                }
            }
        }

        /// <summary>
        /// Year-only layout: the month and day cells move to the off-row X and become INVISIBLE,
        /// the label at 46 reads 分, and every label after it is blanked.
        /// </summary>
        private void NenbunPattern2(int no_, int locationY_)
        {
            // 年分欄
            this.D[String.Format("KZDAIR_T_5_{0}_102", no_)].A = FieldAttribute.GRAY;

            // 課税期間年度
            this.D[String.Format("KZDAIR_T_5_{0}_3", no_)].A = FieldAttribute.GRAY;

            // 相続開始年月日
            this.GetCell(String.Format("KZDAIR_T_5_{0}_4", no_)).Location = new System.Drawing.Point(locationX_month_invisible, locationY_);
            this.D[String.Format("KZDAIR_T_5_{0}_4", no_)].A = FieldAttribute.INVISIBLE;
            this.GetCell(String.Format("KZDAIR_T_5_{0}_5", no_)).Location = new System.Drawing.Point(locationX_day_invisible, locationY_);
            this.D[String.Format("KZDAIR_T_5_{0}_5", no_)].A = FieldAttribute.INVISIBLE;
            foreach (FixedCell fc in this.row1.FixedCells)
            {
                if (fc.Location.Y == locationY_)
                {
                    switch (fc.Location.X)
                    {
                        case 43: fc.Text = "年"; break;// 年分
                        case 46: fc.Text = "分"; break;// 課税期間年度
                        case 49: fc.Text = ""; break;// 課税期間年度
                        case 52: fc.Text = ""; break;//左縦罫線5
                        case 55: fc.Text = ""; break;//左縦罫線5
                        case 58: fc.Text = ""; break;//右縦罫線3
                    }
                }
            }
        }

        /// <summary>
        /// Year and month layout: the month cell stays at its base X and is GRAY, and the day cell
        /// moves away and is INVISIBLE. Labels read 年, 月 and 分 at 43, 49 and 52.
        /// </summary>
        private void NenbunPattern3(int no_, int locationY__)
        {
            // 年分欄
            this.D[String.Format("KZDAIR_T_5_{0}_102", no_)].A = FieldAttribute.GRAY;

            // 課税期間年度
            this.D[String.Format("KZDAIR_T_5_{0}_3", no_)].A = FieldAttribute.GRAY;

            // 相続開始年月日
            this.GetCell(String.Format("KZDAIR_T_5_{0}_4", no_)).Location = new System.Drawing.Point(locationX_month_base, locationY__);
            this.D[String.Format("KZDAIR_T_5_{0}_4", no_)].A = FieldAttribute.GRAY;
            this.GetCell(String.Format("KZDAIR_T_5_{0}_5", no_)).Location = new System.Drawing.Point(locationX_day_invisible, locationY__);
            this.D[String.Format("KZDAIR_T_5_{0}_5", no_)].A = FieldAttribute.INVISIBLE;
            foreach (FixedCell fc in this.row1.FixedCells)
            {
                if (fc.Location.Y == locationY__)
                {
                    switch (fc.Location.X)
                    {
                        case 43: fc.Text = "年"; break;// 年分
                        case 46: fc.Text = ""; break;// 課税期間年度
                        case 49: fc.Text = "月"; break;// 課税期間年度
                        case 52: fc.Text = "分"; break;//左縦罫線5
                        case 55: fc.Text = ""; break;//左縦罫線5
                        case 58: fc.Text = ""; break;//右縦罫線3
                    }
                }
            }
        }

        /// <summary>
        /// Same cells and labels as NenbunPattern1, except the label at 58 reads 分 and is aligned
        /// bottom-left instead of reading 相続開始.
        /// </summary>
        private void NenbunPattern4(int no_, int locationY__)
        {
            // 年分欄
            this.D[String.Format("KZDAIR_T_5_{0}_102", no_)].A = FieldAttribute.GRAY;

            // 課税期間年度
            this.D[String.Format("KZDAIR_T_5_{0}_3", no_)].A = FieldAttribute.GRAY;

            // 相続開始年月日
            this.GetCell(String.Format("KZDAIR_T_5_{0}_4", no_)).Location = new System.Drawing.Point(locationX_month_base, locationY__);
            this.D[String.Format("KZDAIR_T_5_{0}_4", no_)].A = FieldAttribute.GRAY;
            this.GetCell(String.Format("KZDAIR_T_5_{0}_5", no_)).Location = new System.Drawing.Point(locationX_day_base, locationY__);
            this.D[String.Format("KZDAIR_T_5_{0}_5", no_)].A = FieldAttribute.GRAY;
            foreach (FixedCell fc in this.row1.FixedCells)
            {
                if (fc.Location.Y == locationY__)
                {
                    switch (fc.Location.X)
                    {
                        case 43: fc.Text = "年"; break;// 年分
                        case locationX_month_base: fc.Text = ""; break;
                        case 49: fc.Text = "月"; break;// 課税期間年度
                        case 55: fc.Text = "日"; break;// 課税期間年度
                        case 52: fc.Text = ""; break;//左縦罫線5
                        case 58:
                            fc.Text = "分";//右縦罫線3
                            fc.Alignment = ContentAlignment.BottomLeft; break;
                    }
                }
            }
        }

        /// <summary>
        /// Hides all four cells and blanks all six labels without moving the month or day cells, so
        /// they keep whatever position the previous pattern gave them.
        /// </summary>
        private void NenbunPattern9(int no_, int locationY_)
        {
            // クリアするだけ
            this.D[String.Format("KZDAIR_T_5_{0}_102", no_)].A = FieldAttribute.INVISIBLE;
            this.D[String.Format("KZDAIR_T_5_{0}_3", no_)].A = FieldAttribute.INVISIBLE;
            this.D[String.Format("KZDAIR_T_5_{0}_4", no_)].A = FieldAttribute.INVISIBLE;
            this.D[String.Format("KZDAIR_T_5_{0}_5", no_)].A = FieldAttribute.INVISIBLE;
            foreach (FixedCell fc in this.row1.FixedCells)
            {
                if (fc.Location.Y == locationY_)
                {
                    switch (fc.Location.X)
                    {
                        case 43:
                        case locationX_month_base:
                        case 49:
                        case 52:
                        case 55:
                        case 58:
                            fc.Text = ""; break;
                    }
                }
            }
        }

        /// <summary>
        /// F1キーでヘルプファイルを開く
        /// </summary>
        private void Table_KZDAIA_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The help page number comes from ShohiHelp for this form instance.
            if (Keys.F1 == e.KeyCode)
            {
                ShowHelp.ShowPDFHelp(ShohiHelp.GetTableHelpPageNo(this));
            }
        }

        #region Windows フォーム デザイナで生成されたコード 

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are released here; the base class disposes the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KZDAIA));
            this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
            this.laCheckBox12 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox11 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox10 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox9 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox8 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox7 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox6 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox5 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox4 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox3 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox2 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox1 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laCheckBox13 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox14 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox15 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox16 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox17 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox18 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox19 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.ExistCalc;
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells13"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells14"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells15"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells16"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells17"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells18"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells19"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells20"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells21"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells22"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells23"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells24"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells25"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells26"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells27"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells28"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells29"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells30"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells31"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells32"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells33"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells34"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells35"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells36"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells37"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells38"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells39"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells40"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells41"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells42"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells43"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells44"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells45"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells46"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells47"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells48"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells49"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells50"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells51"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells52"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells53"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells54"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells55"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells56"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells57"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells58"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells59"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells60"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells61"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells62"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells63"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells64"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells65"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells66"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells67"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells68"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells69"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells70"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells71"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells72"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells73"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells74"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells75"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells76"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells77"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells78"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells79"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells80"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells81"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells82"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells83"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells84"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells85"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells86"))));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells24"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells25"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells26"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells27"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells28"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells29"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells30"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells31"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells32"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells33"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells34"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells35"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells36"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells37"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells38"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells39"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells40"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells41"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells42"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells43"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells44"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells45"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells46"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells47"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells48"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells49"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells50"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells51"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells52"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells53"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells54"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells55"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells56"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells57"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells58"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells59"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells60"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells61"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells62"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells63"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells64"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells65"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells66"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells67"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells68"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells69"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells70"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells71"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells72"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells73"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells74"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells75"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells76"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells77"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells78"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells79"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells80"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells81"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells82"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells83"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells84"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells85"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells86"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells87"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells88"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells89"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells90"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells91"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells92"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells93"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells94"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells95"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells96"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells97"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells98"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells99"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells100"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells101"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells102"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells103"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells104"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells105"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells106"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells107"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells108"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells109"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells110"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells111"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells112"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells113"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells114"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells115"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells116"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells117"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells118"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells119"))));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(3, 3);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(760, 1115);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // laCheckBox12
            // 
            this.laCheckBox12.Cell = null;
            this.laCheckBox12.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox12.CurrentRecordNum = 0;
            this.laCheckBox12.DataItem = null;
            this.laCheckBox12.Location = new System.Drawing.Point(251, 745);
            this.laCheckBox12.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.laCheckBox12.Name = "laCheckBox12";
            this.laCheckBox12.Size = new System.Drawing.Size(22, 20);
            this.laCheckBox12.TabIndex = 67;
            this.laCheckBox12.UseVisualStyleBackColor = true;
            // 
            // laCheckBox11
            // 
            this.laCheckBox11.Cell = null;
            this.laCheckBox11.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox11.CurrentRecordNum = 0;
            this.laCheckBox11.DataItem = null;
            this.laCheckBox11.Location = new System.Drawing.Point(251, 723);
            this.laCheckBox11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.laCheckBox11.Name = "laCheckBox11";
            this.laCheckBox11.Size = new System.Drawing.Size(22, 20);
            this.laCheckBox11.TabIndex = 66;
            this.laCheckBox11.UseVisualStyleBackColor = true;
            // 
            // laCheckBox10
            // 
            this.laCheckBox10.Cell = null;
            this.laCheckBox10.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox10.CurrentRecordNum = 0;
            this.laCheckBox10.DataItem = null;
            this.laCheckBox10.Location = new System.Drawing.Point(251, 704);
            this.laCheckBox10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.laCheckBox10.Name = "laCheckBox10";
            this.laCheckBox10.Size = new System.Drawing.Size(22, 20);
            this.laCheckBox10.TabIndex = 65;
            this.laCheckBox10.UseVisualStyleBackColor = true;
            // 
            // laCheckBox9
            // 
            this.laCheckBox9.Cell = null;
            this.laCheckBox9.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox9.CurrentRecordNum = 0;
            this.laCheckBox9.DataItem = null;
            this.laCheckBox9.Location = new System.Drawing.Point(252, 666);
            this.laCheckBox9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.laCheckBox9.Name = "laCheckBox9";
            this.laCheckBox9.Size = new System.Drawing.Size(22, 35);
            this.laCheckBox9.TabIndex = 64;
            this.laCheckBox9.UseVisualStyleBackColor = true;
            // 
            // laCheckBox8
            // 
            this.laCheckBox8.Cell = null;
            this.laCheckBox8.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox8.CurrentRecordNum = 0;
            this.laCheckBox8.DataItem = null;
            this.laCheckBox8.Location = new System.Drawing.Point(252, 626);
            this.laCheckBox8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.laCheckBox8.Name = "laCheckBox8";
            this.laCheckBox8.Size = new System.Drawing.Size(22, 35);
            this.laCheckBox8.TabIndex = 63;
            this.laCheckBox8.UseVisualStyleBackColor = true;
            // 
            // laCheckBox7
            // 
            this.laCheckBox7.Cell = null;
            this.laCheckBox7.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox7.CurrentRecordNum = 0;
            this.laCheckBox7.DataItem = null;
            this.laCheckBox7.Location = new System.Drawing.Point(251, 585);
            this.laCheckBox7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.laCheckBox7.Name = "laCheckBox7";
            this.laCheckBox7.Size = new System.Drawing.Size(22, 35);
            this.laCheckBox7.TabIndex = 62;
            this.laCheckBox7.UseVisualStyleBackColor = true;
            // 
            // laCheckBox6
            // 
            this.laCheckBox6.Cell = null;
            this.laCheckBox6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox6.CurrentRecordNum = 0;
            this.laCheckBox6.DataItem = null;
            this.laCheckBox6.Location = new System.Drawing.Point(252, 546);
            this.laCheckBox6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.laCheckBox6.Name = "laCheckBox6";
            this.laCheckBox6.Size = new System.Drawing.Size(22, 35);
            this.laCheckBox6.TabIndex = 61;
            this.laCheckBox6.UseVisualStyleBackColor = true;
            // 
            // laCheckBox5
            // 
            this.laCheckBox5.AutoSize = true;
            this.laCheckBox5.Cell = null;
            this.laCheckBox5.CurrentRecordNum = 0;
            this.laCheckBox5.DataItem = null;
            this.laCheckBox5.Location = new System.Drawing.Point(37, 405);
            this.laCheckBox5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.laCheckBox5.Name = "laCheckBox5";
            this.laCheckBox5.Size = new System.Drawing.Size(684, 17);
            this.laCheckBox5.TabIndex = 60;
            this.laCheckBox5.Text = "上記の代理人に税務代理を委任した事項に関しては、当該代理人をその代表する代理人として定めます。";
            this.laCheckBox5.UseVisualStyleBackColor = true;
            // 
            // laCheckBox4
            // 
            this.laCheckBox4.AutoSize = true;
            this.laCheckBox4.Cell = null;
            this.laCheckBox4.CurrentRecordNum = 0;
            this.laCheckBox4.DataItem = null;
            this.laCheckBox4.Location = new System.Drawing.Point(37, 360);
            this.laCheckBox4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.laCheckBox4.Name = "laCheckBox4";
            this.laCheckBox4.Size = new System.Drawing.Size(572, 17);
            this.laCheckBox4.TabIndex = 59;
            this.laCheckBox4.Text = "調査の結果、更正決定等をすべきと認められる場合における、調査結果の内容の説明等";
            this.laCheckBox4.UseVisualStyleBackColor = true;
            // 
            // laCheckBox3
            // 
            this.laCheckBox3.AutoSize = true;
            this.laCheckBox3.Cell = null;
            this.laCheckBox3.CurrentRecordNum = 0;
            this.laCheckBox3.DataItem = null;
            this.laCheckBox3.Location = new System.Drawing.Point(37, 340);
            this.laCheckBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.laCheckBox3.Name = "laCheckBox3";
            this.laCheckBox3.Size = new System.Drawing.Size(572, 17);
            this.laCheckBox3.TabIndex = 58;
            this.laCheckBox3.Text = "調査終了時点において更正決定等をすべきと認められない場合における、その旨の通知";
            this.laCheckBox3.UseVisualStyleBackColor = true;
            // 
            // laCheckBox2
            // 
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Location = new System.Drawing.Point(37, 320);
            this.laCheckBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new System.Drawing.Size(96, 17);
            this.laCheckBox2.TabIndex = 57;
            this.laCheckBox2.Text = "調査の通知";
            this.laCheckBox2.UseVisualStyleBackColor = true;
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new System.Drawing.Point(37, 244);
            this.laCheckBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(586, 17);
            this.laCheckBox1.TabIndex = 56;
            this.laCheckBox1.Text = "下記の税目に関して調査が行われる場合には、過年分についても税務代理を委任します。";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(509, 14);
            this.laComboBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(171, 21);
            this.laComboBox1.TabIndex = 55;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(497, 43);
            this.laTextBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(94, 20);
            this.laTextBox1.TabIndex = 54;
            // 
            // laCheckBox13
            // 
            this.laCheckBox13.AutoSize = true;
            this.laCheckBox13.Cell = null;
            this.laCheckBox13.CurrentRecordNum = 0;
            this.laCheckBox13.DataItem = null;
            this.laCheckBox13.Location = new System.Drawing.Point(20, 864);
            this.laCheckBox13.Name = "laCheckBox13";
            this.laCheckBox13.Size = new System.Drawing.Size(488, 17);
            this.laCheckBox13.TabIndex = 68;
            this.laCheckBox13.Text = "更正の請求に係る更正通知・更正の請求に係る更正の理由がない旨の通知";
            this.laCheckBox13.UseVisualStyleBackColor = true;
            // 
            // laCheckBox14
            // 
            this.laCheckBox14.AutoSize = true;
            this.laCheckBox14.Cell = null;
            this.laCheckBox14.CurrentRecordNum = 0;
            this.laCheckBox14.DataItem = null;
            this.laCheckBox14.Location = new System.Drawing.Point(21, 884);
            this.laCheckBox14.Name = "laCheckBox14";
            this.laCheckBox14.Size = new System.Drawing.Size(698, 17);
            this.laCheckBox14.TabIndex = 69;
            this.laCheckBox14.Text = "期限後申告書・修正申告書の提出、更正の請求に係る更正があった場合に課する加算税に係る賦課決定通知";
            this.laCheckBox14.UseVisualStyleBackColor = true;
            // 
            // laCheckBox15
            // 
            this.laCheckBox15.AutoSize = true;
            this.laCheckBox15.Cell = null;
            this.laCheckBox15.CurrentRecordNum = 0;
            this.laCheckBox15.DataItem = null;
            this.laCheckBox15.Location = new System.Drawing.Point(20, 904);
            this.laCheckBox15.Name = "laCheckBox15";
            this.laCheckBox15.Size = new System.Drawing.Size(138, 17);
            this.laCheckBox15.TabIndex = 70;
            this.laCheckBox15.Text = "予定納税額の通知";
            this.laCheckBox15.UseVisualStyleBackColor = true;
            // 
            // laCheckBox16
            // 
            this.laCheckBox16.AutoSize = true;
            this.laCheckBox16.Cell = null;
            this.laCheckBox16.CurrentRecordNum = 0;
            this.laCheckBox16.DataItem = null;
            this.laCheckBox16.Location = new System.Drawing.Point(21, 924);
            this.laCheckBox16.Name = "laCheckBox16";
            this.laCheckBox16.Size = new System.Drawing.Size(334, 17);
            this.laCheckBox16.TabIndex = 71;
            this.laCheckBox16.Text = "予定納税額の減額申請に係る承認又は却下の通知";
            this.laCheckBox16.UseVisualStyleBackColor = true;
            // 
            // laCheckBox17
            // 
            this.laCheckBox17.AutoSize = true;
            this.laCheckBox17.Cell = null;
            this.laCheckBox17.CurrentRecordNum = 0;
            this.laCheckBox17.DataItem = null;
            this.laCheckBox17.Location = new System.Drawing.Point(21, 944);
            this.laCheckBox17.Name = "laCheckBox17";
            this.laCheckBox17.Size = new System.Drawing.Size(236, 17);
            this.laCheckBox17.TabIndex = 72;
            this.laCheckBox17.Text = "適格請求書発行事業者の登録通知";
            this.laCheckBox17.UseVisualStyleBackColor = true;
            // 
            // laCheckBox18
            // 
            this.laCheckBox18.AutoSize = true;
            this.laCheckBox18.Cell = null;
            this.laCheckBox18.CurrentRecordNum = 0;
            this.laCheckBox18.DataItem = null;
            this.laCheckBox18.Location = new System.Drawing.Point(243, 1045);
            this.laCheckBox18.Name = "laCheckBox18";
            this.laCheckBox18.Size = new System.Drawing.Size(404, 17);
            this.laCheckBox18.TabIndex = 73;
            this.laCheckBox18.Text = "納税証明書の交付請求に記載した証明書における一切の権限";
            this.laCheckBox18.UseVisualStyleBackColor = true;
            // 
            // laCheckBox19
            // 
            this.laCheckBox19.AutoSize = true;
            this.laCheckBox19.Cell = null;
            this.laCheckBox19.CurrentRecordNum = 0;
            this.laCheckBox19.DataItem = null;
            this.laCheckBox19.Location = new System.Drawing.Point(666, 1044);
            this.laCheckBox19.Name = "laCheckBox19";
            this.laCheckBox19.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox19.TabIndex = 74;
            this.laCheckBox19.Text = "その他";
            this.laCheckBox19.UseVisualStyleBackColor = true;
            // 
            // Table_KZDAIA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 1131);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laCheckBox19);
            this.Controls.Add(this.laCheckBox18);
            this.Controls.Add(this.laCheckBox17);
            this.Controls.Add(this.laCheckBox16);
            this.Controls.Add(this.laCheckBox15);
            this.Controls.Add(this.laCheckBox14);
            this.Controls.Add(this.laCheckBox13);
            this.Controls.Add(this.laCheckBox12);
            this.Controls.Add(this.laCheckBox11);
            this.Controls.Add(this.laCheckBox10);
            this.Controls.Add(this.laCheckBox9);
            this.Controls.Add(this.laCheckBox8);
            this.Controls.Add(this.laCheckBox7);
            this.Controls.Add(this.laCheckBox6);
            this.Controls.Add(this.laCheckBox5);
            this.Controls.Add(this.laCheckBox4);
            this.Controls.Add(this.laCheckBox3);
            this.Controls.Add(this.laCheckBox2);
            this.Controls.Add(this.laCheckBox1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row1);
            this.Name = "Table_KZDAIA";
            this.Text = "Table_KZDAIA";
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laCheckBox1, 0);
            this.Controls.SetChildIndex(this.laCheckBox2, 0);
            this.Controls.SetChildIndex(this.laCheckBox3, 0);
            this.Controls.SetChildIndex(this.laCheckBox4, 0);
            this.Controls.SetChildIndex(this.laCheckBox5, 0);
            this.Controls.SetChildIndex(this.laCheckBox6, 0);
            this.Controls.SetChildIndex(this.laCheckBox7, 0);
            this.Controls.SetChildIndex(this.laCheckBox8, 0);
            this.Controls.SetChildIndex(this.laCheckBox9, 0);
            this.Controls.SetChildIndex(this.laCheckBox10, 0);
            this.Controls.SetChildIndex(this.laCheckBox11, 0);
            this.Controls.SetChildIndex(this.laCheckBox12, 0);
            this.Controls.SetChildIndex(this.laCheckBox13, 0);
            this.Controls.SetChildIndex(this.laCheckBox14, 0);
            this.Controls.SetChildIndex(this.laCheckBox15, 0);
            this.Controls.SetChildIndex(this.laCheckBox16, 0);
            this.Controls.SetChildIndex(this.laCheckBox17, 0);
            this.Controls.SetChildIndex(this.laCheckBox18, 0);
            this.Controls.SetChildIndex(this.laCheckBox19, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
