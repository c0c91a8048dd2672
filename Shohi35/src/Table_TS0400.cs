/*
 * Checks the value of field TS0400_T_1_1_15 before each calculation and opens PDF help on F1. A
 * non-empty value is checked only when the data is not read-only and no earlier error is pending.
 * A 13-character value goes through the check-digit test; any other length is an error. Either
 * failure shows a message and sets _TourokuNoErrFlg. The next cell entry clears the flag and
 * passes that field number to MoveFieldNo.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda.MyNumberInput;

namespace Hand.Fendevio.Shohi35
{
    public partial class Table_TS0400 : FormMDIBase
    {

        #region メンバー変数

        /// <summary>
        /// 	登録番号に誤りがある場合はtrue
        /// </summary>
        private bool _TourokuNoErrFlg = false;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Table_TS0400()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataManager_">データマネージャー</param>
        public Table_TS0400(DataManager dataManager_)
        {
            this.InitializeComponent();
            // D is the data manager that the calculation check reads IsReadOnly from and indexes
            // by field number.
            this.D = dataManager_;
        }

        #endregion

        #region override定義


        /// <summary>
        /// セルに入った時
        /// </summary>
        /// <param name="sender">送り主</param>
        public override void FormMDIBase_EnterCell(object sender)
        {
            // 登録番号エラー時は登録番号欄へ移動
            if (this._TourokuNoErrFlg)
            {
                // Cleared before the move so that each failed check causes only one redirect.
                this._TourokuNoErrFlg = false;
                this.MoveFieldNo("TS0400_T_1_1_15");
            }

            base.FormMDIBase_EnterCell(sender);
        }

        /// <summary>
        /// 計算の前に呼ばれた時
        /// </summary>
        /// <param name="e">計算イベント</param>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            base.FormMDIBase_BeforeCalculate(e);
            // Any exception raised by the check is swallowed; the base handler has already run by
            // then.
            try
            {
            	
                if (e.FNo == "TS0400_T_1_1_15")
                {
                	// Read-only data skips the check, so no message is shown and the flag is not
                	// set.
                	if(D.IsReadOnly){
                		return;
                	}
                    // A pending error suppresses further checks, so only one message shows until
                    // EnterCell clears the flag.
                    if ((!string.IsNullOrEmpty(e.Value)) && (!this._TourokuNoErrFlg))
                    {
                        // 13桁入力している場合はチェックデジット確認処理を行う
                        int iErr = 0;
                        // For example, a 12-character value skips the check digit and shows
                        // SHOHI014, while a 13-character value whose CheckNumber result is
                        // anything but NoErr shows SHOHI025.
                        if (e.Value.Length == 13)
                        {
                            // チェックデジット確認処理
                            CheckDigit.CheckNumResult resNo = CheckDigit.CheckNumber(e.Value, true, ref iErr);
                            if (resNo != CheckDigit.CheckNumResult.NoErr)
                            {
                                this.MessageMan.MessageShow("SHOHI025");
                                this._TourokuNoErrFlg = true;
                            }
                        }
                        else
                        {
                            // 13桁でない場合はエラー
                            this.MessageMan.MessageShow("SHOHI014");
                            // Handled is set only when the stored value already has 13 characters,
                            // such as when a 13-character number is being replaced by a shorter
                            // entry.
                            if (this.D["TS0400_T_1_1_15"].S.Length == 13)
                            {
                                e.Handled = true;
                            }
                            this._TourokuNoErrFlg = true;
                        }
                    }
                }
            }
            catch
            {
                // なにもしない
            }
        }

        /// <summary>
        /// キーを押下したときに処理を記述します。
        /// </summary>
        /// <param name="sender">送り主</param>
        /// <param name="e">イベントパラメタ</param>
        private void Table_TS0400_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                // The help page number is looked up for this table instance.
                ShowHelp.ShowPDFHelp(ShohiHelp.GetTableHelpPageNo(this));
            }
        }

        #endregion
    }
}
