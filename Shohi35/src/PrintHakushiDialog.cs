/*
 * Print dialog that works out which forms are listed and printed for the current return, using the
 * filing kind and several input flags read from DataManager. PrintHakushiDialog_Load caches those
 * values in the fields below and fills six grid tabs. PrintHakushiDialog_Shown then hides tabs and
 * loads the print-layout settings into injiSettei1. The AI-OCR checkbox on injiSettei1 rewrites
 * the 申告書 grid and changes which income-tax form IDs IsID accepts. Load must run before Shown and
 * IsID, because both read only the cached fields. The layout settings are written back through
 * injiSettei1.SaveSettings from the close button, SaveInjiSettei and SavePrintSettings.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda.Print;
using Infragistics.Win;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Shohi35
{
	/// <summary>
	/// Extends the shared blank-paper print dialog and supplies the tax-specific parts: grid
	/// layout, tab visibility, the form filter and print-class loading.
	/// </summary>
	public class PrintHakushiDialog : HandPrintHakushiDialog
	{
		#region メンバ
		/// <summary>
		/// SubPrintWakuVisible_１_１_１４
		/// </summary>
		private int Is_1_1_14 = 0;
		/// <summary>
		/// SubPrintWakuVisible_１_１_２６
		/// </summary>
		private int Is_1_1_26 = 0;
		/// <summary>
		/// SubPrintWakuVisible_１_１_２７
		/// </summary>
		private int Is_1_1_27 = 0;
		/// <summary>
		/// SubPrintWakuVisible_１_１_２８
		/// </summary>
		private int Is_1_1_28 = 0;
		/// <summary>
		/// SubPrintWakuVisible_１_１_２９
		/// </summary>
		private int Is_1_1_29 = 0;
		/// <summary>
		/// SubPrintWakuVisible_１_１_３１
		/// </summary>
		private int Is_1_1_31 = 0;
		/// <summary>
		/// SubPrintWakuVisible_５_１_１
		/// </summary>
		private int Is_5_1_1 = 0;
		/// <summary>
		/// IsShinkokuKubunCD
		/// </summary>
		private ShinkokuKubunCD IsShinkokuKubunCD = ShinkokuKubunCD.Zeimusho;

		/// <summary>
		/// AI-OCRの有無
		/// </summary>
		private int Is_AIOCR = 0;
		/// <summary>
		/// Index of the row in handDataGridView3 under which handDataGridView3_RowPostPaint draws a
		/// thick separator line.
		/// </summary>
		private const int INVOICEROW = 4;

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Page of tabPrint shown as the 印字設定 tab; it holds ultraLabel1 docked on top and
		/// injiSettei1 filling the rest.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		/// <summary>
		/// Print-layout settings control; its values are loaded in Shown and saved whenever the
		/// dialog stores its settings.
		/// </summary>
		private InjiSettei injiSettei1;

		#endregion
		#region コンストラクタ
		/// <summary>
		/// InitializeComponent must run first, because the handlers hooked up below need
		/// handDataGridView3 and injiSettei1 to exist already.
		/// </summary>
		public PrintHakushiDialog()
		{
			
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			// Copies the print data assembly setting from PrintShohi so the base dialog uses the
			// same one.
			PRINTDATADLL = PrintShohi.PRINTDATADLL;
			//グリッドの描画にイベントを追加
			handDataGridView3.RowPostPaint += new DataGridViewRowPostPaintEventHandler(handDataGridView3_RowPostPaint);

            // Toggling AI-OCR rebuilds the 申告書 grid, because that grid's rows depend on Is_AIOCR.
            injiSettei1.injiSetteiShinkoku1.checkBoxAIOCR.CheckedChanged += CheckBoxAIOCR_CheckedChanged;

		}
        #endregion

        /// <summary>
        /// AIOCRチェックボックスのチェンジイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBoxAIOCR_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the checkbox into Is_AIOCR as 1 or 0, so that IsID and SetHandGridViewSub
            // see the new state before the grid is rebuilt.
            Is_AIOCR = (injiSettei1.injiSetteiShinkoku1.checkBoxAIOCR.Checked) ? 1 : 0;
            // The 申告書 grid is the only grid whose rows depend on AI-OCR.
            onChangeList(handDataGridView2);
        }

        /// <summary>
        /// 行の作り直し
        /// </summary>
        /// <param name="grid_"></param>
        private void onChangeList(HandDataGridView grid_)
        {
            // Any exception during the rebuild is swallowed, so the grid keeps whatever state it
            // had reached at that point.
            try
            {

                // The Tag and the rows are reset so that SetHandGridView refills the grid from
                // scratch, instead of stacking the rows duplicated on an earlier pass.
                grid_.Tag = null;
                grid_.Rows.Clear();
                SetHandGridView(grid_, "申告書");
                grid_.Columns[3].HeaderText = string.Empty;
                grid_.Columns[1].Width = grid_.Columns[1].Width / 2;
                foreach (DataGridViewRow row in grid_.Rows)
                {
                    if (row.Cells[1].Value != null)
                    {
                        // Folds column 1 into column 2 as "A  B". For example, " A " and "B"
                        // become "A  B". Column 2 must be non-null whenever column 1 is.
                        row.Cells[2].Value = row.Cells[1].Value.ToString().Trim() + "  " + row.Cells[2].Value.ToString().Trim();
                    }
                }
                // Column 1 is hidden because its text now lives in column 2.
                grid_.Columns[1].Visible = false;
            
                // Unlike the Load path, this rebuild calls SetHandGridViewSub whatever the filing
                // kind is.
                SetHandGridViewSub(handDataGridView2);


                //カラー白黒チェックの処理
                CheckBoxExceptColorEnabled(Is_AIOCR == 1 ? true : false);

                // Column 0 holds the boolean value that SetHandGridViewSub clears on the copied
                // rows; it stays hidden, as in Load.
                handDataGridView2.Columns[0].Visible = false;
            }
            catch { }
        }
        #region グリッドラインの描画
        /// <summary>
        /// 届出書グリッドの区切り線を描画する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void handDataGridView3_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            // The pen is 7 pixels wide in the grid colour, so the line reads as a band.
            Pen pen = new Pen(grid.GridColor, 7f);
            // The line starts after the row headers when they are shown.
            int left = grid.RowHeadersVisible ? grid.RowHeadersWidth : 0;
            // This is the last pixel row inside the row. For example, Top 100 and Height 22 give
            // 121.
            int bottom = e.RowBounds.Top + e.RowBounds.Height - 1;
            // The line ends at the right edge of the visible columns after horizontal scrolling.
            // For example, left 40, visible widths 500 and offset 0 give 541.
            int right = left + grid.Columns.GetColumnsWidth(DataGridViewElementStates.Visible) - grid.HorizontalScrollingOffset + 1;
            // Only the row at INVOICEROW gets the line, which divides the rows above it from the
            // rows below.
            if (e.RowIndex == INVOICEROW)
            {
                e.Graphics.DrawLine(pen, left, bottom, right, bottom);
            }
        }

        /// <summary>
        /// Runs before Shown. It caches the filing kind and the flags, then builds every grid tab.
        /// </summary>
        private void PrintHakushiDialog_Load(object sender, EventArgs e)
        {
            // ShinkokuKubunCD
            IsShinkokuKubunCD = LambdaMainProperty.ShinkokuKubun(DataManager["X_SHINKOKUKBNkubunCD"].I);

            // Input Property
            Is_1_1_14 = DataManager["K01000_T_1_1_14"].I;
            Is_1_1_26 = DataManager["K01000_T_1_1_26"].I;
            Is_1_1_27 = DataManager["K01000_T_1_1_27"].I;
            Is_1_1_28 = DataManager["K01000_T_1_1_28"].I;
            Is_1_1_29 = DataManager["K01000_T_1_1_29"].I;
            Is_1_1_31 = DataManager["K01000_T_1_1_31"].I;
            Is_5_1_1 = DataManager["K01000_T_5_1_1"].I;
            // Is_AIOCR starts from the stored value; later checkbox changes overwrite it through
            // CheckBoxAIOCR_CheckedChanged.
            Is_AIOCR = DataManager["S31000_T_7_1_11"].I;
            //tabPage1
            tabPage1.Tab.Text = "税理士情報";
            // Each tab follows the same pattern: SetHandGridView fills the grid for one category
            // name, and the column 3 header is blanked.
            SetHandGridView(handDataGridView1, "基本情報");
            handDataGridView1.Columns[3].HeaderText = string.Empty;

            //tabPage2
            tabPage2.Tab.Text = "申告書";
            SetHandGridView(handDataGridView2, "申告書");
            handDataGridView2.Columns[3].HeaderText = string.Empty;
            // Same merge of column 1 into column 2 as in onChangeList.
            handDataGridView2.Columns[1].Width = handDataGridView2.Columns[1].Width / 2;
            foreach (DataGridViewRow row in handDataGridView2.Rows)
            {
                if (row.Cells[1].Value != null)
                {
                    row.Cells[2].Value = row.Cells[1].Value.ToString().Trim() + "  " + row.Cells[2].Value.ToString().Trim();
                }
            }
            handDataGridView2.Columns[1].Visible = false;

            //tabPage3
            tabPage3.Tab.Text = "届出書";
            SetHandGridView(handDataGridView3, "届出書");
            handDataGridView3.Columns[3].HeaderText = string.Empty;
            // The 届出書 grid keeps column 1 visible, at a fixed width of 100.
            handDataGridView3.Columns[1].Width = 100;
            //tabPage4
            tabPage4.Tab.Text = "納付書";
            SetHandGridView(handDataGridView4, "納付書");
            // Column 1 is hidden in the 納付書, 一覧表 and 電子申告 grids.
            handDataGridView4.Columns[1].Visible = false;   //OBJ_NO
            handDataGridView4.Columns[3].HeaderText = string.Empty;

            //tabPage5
            tabPage5.Tab.Text = "一覧表";
            SetHandGridView(handDataGridView5, "一覧表");
            handDataGridView5.Columns[1].Visible = false;   //OBJ_NO
            handDataGridView5.Columns[3].HeaderText = string.Empty;


            //tabPage6
            tabPage6.Tab.Text = "電子申告";
            SetHandGridView(handDataGridView6, "電子申告");
            handDataGridView6.Columns[1].Visible = false;   //OBJ_NO
            handDataGridView6.Columns[3].HeaderText = string.Empty;

            // Column 0 must already be hidden before the rows are rewritten below.
            handDataGridView2.Columns[0].Visible = false;
            //e-Tax以外の場合は行の構成を作り直す
            if (IsShinkokuKubunCD != ShinkokuKubunCD.eTax)
            {
                // The AI-OCR row rewrite is applied only when the filing kind is not e-Tax.
                SetHandGridViewSub(handDataGridView2);
            }

            // Tooltips follow the global configuration setting.
            ultraToolTipManagerBase.Enabled = ConfigManager.GetInstance().Setting.IsTooltipShow;
        }
        /// <summary>
        /// 行の構成を作り直す
        /// </summary>
        /// <param name="grid_"></param>
        private void SetHandGridViewSub(HandDataGridView grid_)
        {
            // Column 5 holds DataGridViewDisableCheckBoxCell cells and is hidden in both branches.
            grid_.Columns[5].Visible = false;
            // With AI-OCR on, rows 0 and 2 are each doubled into a colour row and a mono row.
            // Start: A, B, … After InsertCopies(0,1,1): A, A', B, … Now row 2 is B, and after
            // InsertCopies(2,3,1): A, A', B, B', … At least two rows must exist beforehand.
            if (Is_AIOCR == 1)
            {
                ((DataGridViewDisableCheckBoxCell)grid_.Rows[0].Cells[5]).EnabledCell = false;
                ((DataGridViewDisableCheckBoxCell)grid_.Rows[0].Cells[5]).VisibleCell = false;
                grid_.Rows.InsertCopies(0, 1, 1);
                ((DataGridViewDisableCheckBoxCell)grid_.Rows[2].Cells[5]).EnabledCell = false;
                ((DataGridViewDisableCheckBoxCell)grid_.Rows[2].Cells[5]).VisibleCell = false;
                grid_.Rows.InsertCopies(2, 3, 1);

                for (int i = 0; i < grid_.Rows[0].Cells.Count; i++)
                {
                    // Only plain text cells are copied into the inserted rows; other cell types
                    // keep whatever the copy gave them.
                    if (grid_.Rows[0].Cells[i].GetType() == typeof(DataGridViewTextBoxCell))
                    {
                        grid_.Rows[1].Cells[i].Value = grid_.Rows[0].Cells[i].Value;
                        if (grid_.Columns[i].HeaderText.Trim().Equals("帳票名"))
                        {
                            // In the 帳票名 column, an original name "X" becomes "X  【カラー】" and its
                            // copy becomes "X  【白黒】".
                            grid_.Rows[0].Cells[i].Value = grid_.Rows[0].Cells[i].Value?.ToString() + "  【カラー】";
                            grid_.Rows[1].Cells[i].Value = grid_.Rows[1].Cells[i].Value?.ToString() + "  【白黒】";
                        }
                    }
                    if (grid_.Rows[2].Cells[i].GetType() == typeof(DataGridViewTextBoxCell))
                    {
                        grid_.Rows[3].Cells[i].Value = grid_.Rows[2].Cells[i].Value;
                        if (grid_.Columns[i].HeaderText.Trim().Equals("帳票名"))
                        {
                            grid_.Rows[2].Cells[i].Value = grid_.Rows[2].Cells[i].Value?.ToString() + "  【カラー】";
                            grid_.Rows[3].Cells[i].Value = grid_.Rows[3].Cells[i].Value?.ToString() + "  【白黒】";
                        }
                    }
                }
                // The new 白黒 rows start with column 0 set to false.
                grid_.Rows[1].Cells[0].Value = false;
                grid_.Rows[3].Cells[0].Value = false;
            }
            else
            {
                // With AI-OCR off, no rows are added. The first two rows are only tagged 【AI-OCR】,
                // so at least two rows are needed.
                for (int i = 0; i < grid_.Rows[0].Cells.Count; i++)
                {
                    if (grid_.Rows[0].Cells[i].GetType() == typeof(DataGridViewTextBoxCell) && grid_.Columns[i].HeaderText.Trim().Equals("帳票名"))
                    {
                        grid_.Rows[0].Cells[i].Value = grid_.Rows[0].Cells[i].Value?.ToString() + "  【AI-OCR】";
                        grid_.Rows[1].Cells[i].Value = grid_.Rows[1].Cells[i].Value?.ToString() + "  【AI-OCR】";
                    }
                }
            }

        }

        /// <summary>
        /// Layout is suspended while tab visibility changes, and the finally block resumes it even
        /// if something throws. Exceptions are swallowed.
        /// </summary>
        private void PrintHakushiDialog_Shown(object sender, EventArgs e)
        {
            try
            {
                tabPrintList.SuspendLayout();
                foreach (Infragistics.Win.UltraWinTabControl.UltraTab item in tabPrintList.Tabs)
                {
                    // The 納付書 tab is hidden for e-Tax filing.
                    if (item == tabPage4.Tab)
                    {
                        item.Visible = !(IsShinkokuKubunCD == ShinkokuKubunCD.eTax);
                        continue;
                    }
                    if (item == tabPage5.Tab)//一覧表
                    {
                        // The 一覧表 tab shows only for tax-office or eLTax filing when Is_1_1_31 is
                        // 1.
                        item.Visible = (IsShinkokuKubunCD == ShinkokuKubunCD.Zeimusho || IsShinkokuKubunCD == ShinkokuKubunCD.eLTax) && Is_1_1_31 == 1;
                        continue;
                    }
                    else if (item == tabPage6.Tab)//e-Tax
                    {
                        // The e-Tax tab shows when Is_1_1_28 is 0. The break stops the loop, so
                        // tabs after this one in the collection are not visited.
                        item.Visible = Is_1_1_28 == 0;
                        break;
                    }
                }
                // The dialog opens on the 申告書 tab.
                tabPrintList.SelectedTab = tabPage2.Tab;
                // The settings key is S31000 when Is_1_1_26 is 0 and S33000 otherwise. The last
                // argument tells injiSettei1 whether the filing is e-Tax.
                injiSettei1.LoadSettings(DataManager, Is_1_1_26 == 0 ? "S31000" : "S33000", IsShinkokuKubunCD == ShinkokuKubunCD.eTax);
            }
            catch
            {

            }
            finally
            {
                tabPrintList.ResumeLayout();
            }
        }
        /// <summary>
        /// 印刷するかどうか判定する
        /// </summary>
        /// <param name="ID_">判定するID</param>
        /// <param name="form_">判定するフォームのコード</param>
        /// <returns>true:印刷する false:印刷しない</returns>
        protected override bool IsID(string ID_, string form_)
        {
            // Any ID containing '_' skips both switches and returns false, because ret is false.
            // For example, "K01000_1" is never printed.
            bool ret = (ID_.IndexOf('_') == -1);
            if (ret == true)
            {
                // This branch handles paper and eLTax filing; the switch after it handles e-Tax.
                if (IsShinkokuKubunCD != ShinkokuKubunCD.eTax)
                {
                    switch (ID_)
                    {
                        case "K01000":		//第１表
                        case "KYOTEI":		//５年定額法
                            return false;	//２枚目のグリッドに登場するので第一表印刷にはかならず登場しなくてよい

                        // With AI-OCR on, the pair (Is_1_1_26, Is_1_1_28) picks exactly one of
                        // S31000, S31001, S33000 and S33001, plus S32000 or S32001. For example,
                        // 26=1 and 28=0 select S33000 and S32000. A flag value other than 0 or 1
                        // selects none of them.
                        case "S31000":		//所得税 S31000
                            return Is_1_1_26 == 0 && Is_1_1_28 == 0 && Is_AIOCR == 1;
                        case "S31001":
                            return Is_1_1_26 == 0 && Is_1_1_28 == 1 && Is_AIOCR == 1;
                        case "S33000":
                            return Is_1_1_26 == 1 && Is_1_1_28 == 0 && Is_AIOCR == 1;
                        case "S33001":		//所得税
                            return Is_1_1_26 == 1 && Is_1_1_28 == 1 && Is_AIOCR == 1;
                        case "S32000":
                            return Is_1_1_28 == 0 && Is_AIOCR == 1;
                        case "S32001":		//復興特別所得税
                            return Is_1_1_28 == 1 && Is_AIOCR == 1;

                        // With AI-OCR off, only the 002/003 variants print: S31002 and S32002 when
                        // Is_1_1_26 is 0, and S33002 and S32003 when it is 1.
                        case "S31002":
                        case "S32002":
                            return Is_1_1_26 == 0 && Is_AIOCR == 0;
                        case "S33002":
                        case "S32003":
                            return Is_1_1_26 == 1 && Is_AIOCR == 0;
                        //Ver18.0 補足計算書 KZDAIS大小計算書
                        case "KZDAIS":		//大計算書（申告書Ａ補足計算書）
                        case "KZTMP1":		//大計算書テンプレート（第４表・第５表の次葉）
                        case "KZTMP2":
                            // The KZKIHO_T_1_1_11 flag picks one family: the three IDs above at 0,
                            // or the three below at 1.
                            return DataManager["KZKIHO_T_1_1_11"].I == 0;
                        case "KZDAIA":		//小計算書（申告書Ｂ補足計算書）
                        case "KZKSA1":
                        case "KZKSA2":
                            return DataManager["KZKIHO_T_1_1_11"].I == 1;

                        case "H01100":		//定時報酬額
                        case "H01200":		//報酬額定時払いの届出書
                        case "H02100":		//実地棚卸資産届
                        case "H02222":		//期限切れ注文請書次葉
                        case "H01300":		//報酬額定時払い/実地棚卸資産
                        case "H02300":		//期限切れ注文請書/物納
                        case "H04100":		//定時報酬額
                        case "H04200":		//報酬額定時払いの届出書
                        case "H05100":		//実地棚卸資産届
                        case "H05222":		//期限切れ注文請書次葉
                        case "H04300":		//報酬額定時払い/実地棚卸資産
                        case "H05300":		//期限切れ注文請書/物納
                        case "H66666":		//連署届出法人一覧表
                        case "M01001":		//期限切れ注文請書
                        case "M02001":		//期限切れ注文請書
                        case "M03001":		//期限切れ注文請書
                            // The decision for these IDs is handed to Table_K01000.Show_MenuList
                            // together with the cached flags.
                            return Table_K01000.Show_MenuList(ID_, Is_1_1_26, Is_1_1_27, Is_1_1_29, Is_5_1_1);
                        case "M00381":		//相続承継届/第一表
                            return DataManager["K01000_T_6_1_1"].I == 1;
                        case "M00382":		//相続承継届/第一表次葉
                            return DataManager["K01000_T_6_1_2"].I == 1;
                        case "M04001":		//期限切れ注文請書
                            return Is_1_1_28 == 0;
                        case "M05001":		//期限切れ注文請書
                            return Is_1_1_28 == 1;
                        case "M31000":		//納税地の異動に関する届出書
                        case "M32000":
                        case "M33000":
                        case "M34000":
                        case "M35000":
                            // All five M3x000 forms depend only on Is_1_1_29.
                            return (Is_1_1_29 == 1);
                        case "T10201":		//受取配当等の益金不算入の適用を受けるもの 総括書
                            // The two T10200 forms are exclusive on flag 71; the T10300 forms
                            // below work the same way on their own key.
                            return (DataManager["T10200_T_1_1_71"].I == 1); //Ver18.0 名称変更
                        case "T10202":		//受取配当等の益金不算入の適用を受けるもの
                            return (DataManager["T10200_T_1_1_71"].I == 0); //Ver18.0 名称変更
                        case "T10301":		//所得税額控除限度超過額の計算に関する明細書 総括書
                            return (DataManager["T10300_T_1_1_71"].I == 1);
                        case "T10302":		//所得税額控除限度超過額の計算に関する明細書
                            return (DataManager["T10300_T_1_1_71"].I == 0);
                        case "T24003":		//分配時調整外国税相当額及び増額分配時調整外国税相当額の損金又は益金算入に関する明細書 次葉
                            // The pair (T24000 flag 71, flag 73) selects exactly one of the next
                            // four IDs: T24003 for (1,1), T24004 for (1,0), T09000 for (0,1) and
                            // T09001 for (0,0).
                            return (DataManager["T24000_T_1_1_71"].I == 1) &&
                                    (DataManager["T24000_T_1_1_73"].I == 1);
                        case "T24004":		//分配時調整外国税相当額及び増額分配時調整外国税相当額の損金又は益金算入に関する明細書
                            return (DataManager["T24000_T_1_1_71"].I == 1) &&
                                    (DataManager["T24000_T_1_1_73"].I == 0);
                        case "T09000":		//特定同族会社の留保金額に対する法人税の計算に関する明細書 次葉
                            return (DataManager["T24000_T_1_1_71"].I == 0) &&
                                    (DataManager["T24000_T_1_1_73"].I == 1);
                        case "T09001":		//特定同族会社の留保金額に対する法人税の計算に関する明細書
                            return (DataManager["T24000_T_1_1_71"].I == 0) &&
                                    (DataManager["T24000_T_1_1_73"].I == 0);
                        case "SITRAN":		//取引明細 Ver19.5 補対応含む

                            //電子データを利用して入力を行う場合、入力した数値とPDF帳票の数値設定が異なる場合があるため、電子データを利用して入力を行った場合は取込明細書を印刷しない。
                            //電子データを利用するに場合、入力を行わなくても取込明細書を印刷しない。
                            return ((Is_1_1_14 == 0 || Is_1_1_14 == 2) && Is_1_1_31 == 1);

                        // These two IDs are excluded here; their own comment gives the reason.
                        case "S03001":		//第二面
                        case "M16000":		//代理申告関係事項
                            return false;		//他のＩＤで既に印刷する場合は出力させないため

                        // IDs not listed print unconditionally.
                        default:
                            return true;		//特に制限がなければ違うはずがない
                    }
                }
                // e-Tax filing: the KZ, T and SITRAN rules match the branch above. Most paper
                // forms, and NSHOHI, return false, while M16000 returns true here.
                switch (ID_)
                {
                    //Ver18.0 補足計算書 KZDAIS大小計算書
                    case "KZDAIS":		//大計算書（申告書Ａ補足計算書）
                    case "KZTMP1":		//大計算書テンプレート（第４表・第５表の次葉）
                    case "KZTMP2":
                        return DataManager["KZKIHO_T_1_1_11"].I == 0;
                    case "KZDAIA":		//小計算書（申告書Ｂ補足計算書）
                    case "KZKSA1":
                    case "KZKSA2":
                        return DataManager["KZKIHO_T_1_1_11"].I == 1;

                    case "K01000":		//第１表
                    case "KYOTEI":		//５年定額法
                    case "S31000":      //所得税 S31000
                    case "S31001":
                    case "S33000":
                    case "S33001":		//所得税
                    case "S32000":
                    case "S32001":		//復興特別所得税
                    case "S31002":
                    case "S32002":
                    case "S33002":
                    case "S32003":
                    case "H01100":		//定時報酬額
                    case "H01200":		//報酬額定時払いの届出書
                    case "H01300":		//報酬額定時払い/実地棚卸資産
                    case "H02100":		//実地棚卸資産届
                    case "H02222":		//期限切れ注文請書次葉
                    case "H02300":		//期限切れ注文請書/物納
                    case "H04100":		//定時報酬額
                    case "H04200":		//報酬額定時払いの届出書
                    case "H04300":		//報酬額定時払い/実地棚卸資産
                    case "H05100":		//実地棚卸資産届
                    case "H05222":		//期限切れ注文請書次葉
                    case "H05300":		//期限切れ注文請書/物納
                    case "H66666":		//連署届出法人一覧表
                    case "M00381":
                    case "M00382":
                    case "M01001":		//期限切れ注文請書
                    case "M02001":		//期限切れ注文請書
                    case "M03001":		//期限切れ注文請書
                    case "M04001":		//期限切れ注文請書
                    case "M05001":		//期限切れ注文請書
                    case "M31000":		//納税地の異動に関する届出書
                    case "M32000":
                    case "M33000":
                    case "M34000":
                    case "M35000":
                    case "NSHOHI":
                        return false;		//このフォームでは出力させない
                    case "M16000":		//代理申告関係事項
                        return true;

                    case "T10201":		//受取配当等の益金不算入の適用を受けるもの 総括書
                        return (DataManager["T10200_T_1_1_71"].I == 1);
                    case "T10202":		//受取配当等の益金不算入の適用を受けるもの
                        return (DataManager["T10200_T_1_1_71"].I == 0);
                    case "T10301":		//所得税額控除限度超過額の計算に関する明細書 総括書
                        return (DataManager["T10300_T_1_1_71"].I == 1);
                    case "T10302":		//所得税額控除限度超過額の計算に関する明細書
                        return (DataManager["T10300_T_1_1_71"].I == 0);
                    case "T24003":		//分配時調整外国税相当額及び増額分配時調整外国税相当額の損金又は益金算入に関する明細書 次葉
                        return (DataManager["T24000_T_1_1_71"].I == 1) &&
                                (DataManager["T24000_T_1_1_73"].I == 1);
                    case "T24004":		//分配時調整外国税相当額及び増額分配時調整外国税相当額の損金又は益金算入に関する明細書
                        return (DataManager["T24000_T_1_1_71"].I == 1) &&
                                (DataManager["T24000_T_1_1_73"].I == 0);
                    case "T09000":		//特定同族会社の留保金額に対する法人税の計算に関する明細書 次葉
                        return (DataManager["T24000_T_1_1_71"].I == 0) &&
                                (DataManager["T24000_T_1_1_73"].I == 1);
                    case "T09001":		//特定同族会社の留保金額に対する法人税の計算に関する明細書
                        return (DataManager["T24000_T_1_1_71"].I == 0) &&
                                (DataManager["T24000_T_1_1_73"].I == 0);
                    case "SITRAN":		//取引明細
                        return ((Is_1_1_14 == 0 || Is_1_1_14 == 2) && Is_1_1_31 == 1);
                    default:
                        return true;		//特に制限がなければ違うはずがない
                }
            }
            // Reached only for IDs containing '_', so the result is false.
            return ret;
        }
        /// <summary>
        /// Makes the same save call as buttonClose_Click and SavePrintSettings.
        /// </summary>
        protected override void SaveInjiSettei()
        {
            injiSettei1.SaveSettings(DataManager, IsShinkokuKubunCD == ShinkokuKubunCD.eTax);
        }

        protected override int OnPrintOut()
        {
            return base.OnPrintOut();
        }

        /// <summary>
        /// Each form ID is turned into a print class by PrintShohi.Load against the current
        /// DataManager.
        /// </summary>
        protected override PrintClass LoadPrintClass(string ID_)
        {
            return PrintShohi.Load(ID_, DataManager);
        }

        #endregion

        /// <summary>
        /// F1 opens the same PDF help page, number 77, as the help button.
        /// </summary>
        private void PrintHakushiDialog_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                Hand.Fendevio.Lambda.ShowHelp.ShowPDFHelp(77);
            }
        }

        #region ヘルプボタン
        /// <summary>
        /// ボタン「ヘルプ」押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonHelp_Click_1(object sender, EventArgs e)
        {
            Hand.Fendevio.Lambda.ShowHelp.ShowPDFHelp(77);
        }
        #endregion

        #region 印刷ボタン制御
        private void tabPrintList_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            buttonAllSelect.Enabled = !(tabPrintList.SelectedTab.Index == 2);
            buttonAllSelect.Enabled = true;
            // The all-select button ends up disabled only while the tab at index 3 of
            // tabPrintList.Tabs is selected, and enabled on every other tab.
            if (tabPrintList.SelectedTab == tabPrintList.Tabs[3])
            {
                buttonAllSelect.Enabled = false;
            }
        }
        #endregion

        #region メニュー
        /// <summary>
        /// Closing stores the print-layout settings before the base close handling runs.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            injiSettei1.SaveSettings(DataManager, IsShinkokuKubunCD == ShinkokuKubunCD.eTax);
        }

        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();
            //縮小サイズ変更
            Utility.FormMinimumSizeChange(this, new Size(760, 710));
            Utility.FormSizeChange(this, new Size(780, 710));
            // At non-96 DPI, three labels inside injiSettei1 are moved right by 3 × scale pixels.
            // For example, DPI 192 gives scale 2 and a 6-pixel shift.
            if (ControlsManager.GetInstance().DPI != 96)
            {
                float scale = ControlsManager.GetInstance().DPI / 96;
                injiSettei1.injiSetteiShinkoku1.label6.Location = new Point(injiSettei1.injiSetteiShinkoku1.label6.Location.X + ((int)(3.0f * scale)), injiSettei1.injiSetteiShinkoku1.label6.Location.Y);
                injiSettei1.injiSetteiTodoke1.label2.Location = new Point(injiSettei1.injiSetteiTodoke1.label2.Location.X + ((int)(3.0f * scale)), injiSettei1.injiSetteiTodoke1.label2.Location.Y);
                injiSettei1.injiSetteiTodoke2.label2.Location = new Point(injiSettei1.injiSetteiTodoke2.label2.Location.X + ((int)(3.0f * scale)), injiSettei1.injiSetteiTodoke2.label2.Location.Y);
                return;
            }
            // At 96 DPI, MinimumSize is set directly to 760×710, which replaces the 760×660 set in
            // InitializeComponent.
            this.MinimumSize = new Size(760, 710);
        }
        /// <summary>
        /// 印刷設定を保存する
        /// </summary>
        protected override void SavePrintSettings()
        {
            injiSettei1.SaveSettings(DataManager, IsShinkokuKubunCD == ShinkokuKubunCD.eTax);
        }
        #endregion


        #region コンポーネント デザイナで生成されたコード
        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// Designer components are disposed only on an explicit Dispose, not from the finalizer
			// path.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある控用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "控用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある提出用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "提出用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("使用するプリンタを選択してください", Infragistics.Win.ToolTipImage.Default, "使用するプリンタ", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください", Infragistics.Win.ToolTipImage.Default, "印字位置調整", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.injiSettei1 = new Hand.Fendevio.Shohi35.InjiSettei();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).BeginInit();
            this.tabPrintList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
            this.tabPrint.SuspendLayout();
            this.tabPagePrint.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
            this.panelPrinter.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPrintList
            // 
            this.tabPrintList.Size = new System.Drawing.Size(618, 342);
            // 
            // 
            // 
            this.tabPrintList.TabPageMargins.ForceSerialization = true;
            this.tabPrintList.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabPrintList_SelectedTabChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(616, 303);
            // 
            // tabPage2
            // 
            this.tabPage2.Size = new System.Drawing.Size(616, 303);
            // 
            // tabPage3
            // 
            this.tabPage3.Size = new System.Drawing.Size(616, 303);
            // 
            // tabPage4
            // 
            this.tabPage4.Size = new System.Drawing.Size(616, 303);
            // 
            // tabPage5
            // 
            this.tabPage5.Size = new System.Drawing.Size(616, 303);
            // 
            // tabPage6
            // 
            this.tabPage6.Size = new System.Drawing.Size(616, 303);
            // 
            // tabPage7
            // 
            this.tabPage7.Size = new System.Drawing.Size(616, 303);
            // 
            // tabPrint
            // 
            this.tabPrint.Controls.Add(this.ultraTabPageControl1);
            this.tabPrint.Size = new System.Drawing.Size(764, 571);
            // 
            // 
            // 
            this.tabPrint.TabPageMargins.ForceSerialization = true;
            appearance14.BackColor = System.Drawing.Color.Navy;
            appearance14.FontData.BoldAsString = "True";
            appearance14.ForeColor = System.Drawing.Color.White;
            ultraTab4.ActiveAppearance = appearance14;
            ultraTab4.TabPage = this.ultraTabPageControl1;
            ultraTab4.Text = "印字設定";
            this.tabPrint.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab4});
            this.tabPrint.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            this.tabPrint.Controls.SetChildIndex(this.tabPagePrint, 0);
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Size = new System.Drawing.Size(622, 569);
            // 
            // buttonPrintOut
            // 
            this.buttonPrintOut.Location = new System.Drawing.Point(530, 10);
            // 
            // panel3
            // 
            this.panel3.Size = new System.Drawing.Size(618, 370);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(645, 10);
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonAllSelect
            // 
            this.buttonAllSelect.Location = new System.Drawing.Point(415, 10);
            ultraToolTipInfo1.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo1.ToolTipText = "入力のある全ての帳票を選択します";
            ultraToolTipInfo1.ToolTipTitle = "全選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo1);
            // 
            // buttonHelp
            // 
            ultraToolTipInfo2.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo2.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo2.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo2);
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click_1);
            // 
            // HeaderFooter
            // 
            this.HeaderFooter.Size = new System.Drawing.Size(622, 569);
            // 
            // buttonHikaeSelect
            // 
            ultraToolTipInfo3.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo3.ToolTipText = "入力のある控用の帳票を選択します";
            ultraToolTipInfo3.ToolTipTitle = "控用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHikaeSelect, ultraToolTipInfo3);
            // 
            // buttonTeishutsuSelect
            // 
            ultraToolTipInfo4.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo4.ToolTipText = "入力のある提出用の帳票を選択します";
            ultraToolTipInfo4.ToolTipTitle = "提出用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonTeishutsuSelect, ultraToolTipInfo4);
            // 
            // comboBoxPrinters
            // 
            ultraToolTipInfo5.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo5.ToolTipText = "使用するプリンタを選択してください";
            ultraToolTipInfo5.ToolTipTitle = "使用するプリンタ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.comboBoxPrinters, ultraToolTipInfo5);
            // 
            // buttonAdjust
            // 
            ultraToolTipInfo6.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo6.ToolTipText = "印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください";
            ultraToolTipInfo6.ToolTipTitle = "印字位置調整";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAdjust, ultraToolTipInfo6);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.AutoScroll = true;
            this.ultraTabPageControl1.Controls.Add(this.injiSettei1);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(622, 569);
            // 
            // injiSettei1
            // 
            this.injiSettei1.BackColor = System.Drawing.SystemColors.Control;
            this.injiSettei1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.injiSettei1.Location = new System.Drawing.Point(0, 40);
            this.injiSettei1.Name = "injiSettei1";
            this.injiSettei1.Size = new System.Drawing.Size(622, 529);
            this.injiSettei1.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            appearance15.BackColor = System.Drawing.Color.Navy;
            appearance15.BackColor2 = System.Drawing.Color.White;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance15.FontData.BoldAsString = "True";
            appearance15.ForeColor = System.Drawing.Color.White;
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance15;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Padding = new System.Drawing.Size(4, 0);
            this.ultraLabel1.Size = new System.Drawing.Size(622, 40);
            this.ultraLabel1.TabIndex = 3;
            this.ultraLabel1.Text = "印字設定を選択します";
            this.ultraLabel1.UseAppStyling = false;
            // 
            // PrintHakushiDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(764, 621);
            this.MinimumSize = new System.Drawing.Size(760, 660);
            this.Name = "PrintHakushiDialog";
            this.Load += new System.EventHandler(this.PrintHakushiDialog_Load);
            this.Shown += new System.EventHandler(this.PrintHakushiDialog_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintHakushiDialog_KeyDown);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).EndInit();
            this.tabPrintList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.tabPagePrint.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
            this.panelPrinter.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
