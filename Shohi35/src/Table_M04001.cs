/*
 * Drives a two-tab entry form whose grids row1 and row2 are built by InitializeComponent, and
 * checks a set of number fields before their values are calculated. When a check fails,
 * FormMDIBase_BeforeCalculate shows a message and stores the field number in _TourokuNoErrField.
 * The next FormMDIBase_EnterCell then sends focus back to that field, switching to the second tab
 * if needed. tabControl1_SelectedIndexChanged reads the same field, so a switch to the second tab
 * lands on the failed field instead of the tab's default. While a failure is pending, further
 * number checks are skipped until EnterCell clears it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda.MyNumberInput;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// M04001 付表1枚目入力クラス
    /// </summary>
    public partial class Table_M04001 : FormMDIBase
    {
        #region メンバー変数

        /// <summary>
        /// 個人番号エラー発生項目のフィールドNo.
        /// </summary>
        private string _TourokuNoErrField = string.Empty;

        #endregion

        #region 基本処理

        #region コンストラクタ
        /// <summary>
        ///	デフォルトコンストラクタ
        /// </summary>
        public Table_M04001()
        {
            this.InitializeComponent();
        }
        #endregion

        #region 印刷用コンストラクタ
        /// <summary>
        /// 印刷用コンストラクタ
        /// </summary>
        /// <param name="dataManager_"></param>
        public Table_M04001(DataManager dataManager_)
        {
            this.InitializeComponent();
            // Stores the supplied data manager in D, which the read-only test and the stored-value
            // lookup in FormMDIBase_BeforeCalculate read.
            this.D = dataManager_;
        }
        #endregion

        #region スクロールコントロールをセットする
        /// <summary>
        /// このフォームのスクロールコントロールをセット
        /// </summary>
        protected override void MDIScrollControl()
        {
            this.DummyScrollControl.Visible = false;
            //ダミーのスクロールコントロールが見えないようにして、

            this.tabControl1.Dock = DockStyle.Fill;
            //本当のスクロールコントロールのタブを画面いっぱいに広げてやる

        }

        #endregion

        #region F1を押した時の処理
        /// <summary>
        /// F1を押した時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Table_M04001_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                // F1 opens the PDF help at the page ShohiHelp picks for this form; every other key
                // is ignored here.
                ShowHelp.ShowPDFHelp(ShohiHelp.GetTableHelpPageNo(this));
            }
        }
        #endregion

        #region 描画イベント
        /// <summary>
        /// 描画イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Table_M04001_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Each tab page takes the form's current back color, assigned only when it differs
                // from it; the designer starts the pages as LightGray.
                foreach (TabPage tp in tabControl1.TabPages)
                {
                    if (tp.BackColor != this.BackColor)
                    {
                        tp.BackColor = this.BackColor;
                    }
                }
            }
            catch { }
        }
        #endregion

        #endregion

        #region イベント

        #region タブが変更された時
        /// <summary>
        /// タブが変わった時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                // The open editor leaves its cell and Editor is then cleared, so the value being
                // edited is handed back before focus moves to the other grid.
                if (this.Row.Editor != null)
                {
                    //フォーカスがある時
                    (this.Row.Editor as IInputCompo).LeaveCell();
                }

                //コントロールからデータマネージャへ
                this.Row.Editor = null;

                //こしらえたタブの中だけを表示するオートスクロールにしないと、
                //putが効かない（Visible=Trueである必要がある）
                tabControl1.SelectedTab.AutoScroll = false;

                // Tab 0 always starts at M04001_T_1_1_1. On tab 1, a pending error field wins over
                // M04001_T_4_1_1, and this is how FormMDIBase_EnterCell reaches a failed field by
                // setting SelectedIndex to 1.
                switch (tabControl1.SelectedIndex) 
                {
                    case 0:
                        this.row1.MoveFieldNo("M04001_T_1_1_1");
                        break;
                    case 1:
                        this.row2.MoveFieldNo(_TourokuNoErrField != string.Empty?_TourokuNoErrField:"M04001_T_4_1_1");
                        break;
                }
            }
            finally
            {
                // Runs even if the move throws, so the selected page never stays without auto
                // scroll.
                tabControl1.SelectedTab.AutoScroll = true;
            }
        }

        # endregion

        #endregion

        #region 個人番号チェック
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            // The checked fields are the five M04001_T_5_13 fields and the ten M04001_T_6_11
            // fields; every other field number goes straight to the base handler.
            switch (e.FNo)
            {
                /*個人番号*/
                case "M04001_T_5_13_1":
                case "M04001_T_5_13_2":
                case "M04001_T_5_13_3":
                case "M04001_T_5_13_4":
                case "M04001_T_5_13_5":
                case "M04001_T_6_11_1":
                case "M04001_T_6_11_2":
                case "M04001_T_6_11_3":
                case "M04001_T_6_11_4":
                case "M04001_T_6_11_5":
                case "M04001_T_6_11_6":
                case "M04001_T_6_11_7":
                case "M04001_T_6_11_8":
                case "M04001_T_6_11_9":
                case "M04001_T_6_11_10":
                {
                    // On read-only data no check runs and no message appears.
                    if (this.D.IsReadOnly)
                    {
                        break;
                    }

                    //入力がされている項目はチェック。チェックに一度でも引っかかっていたらスルー
                    if (!String.IsNullOrEmpty(e.Value) && _TourokuNoErrField == String.Empty)
                    {
                        //項目別チェック
                        int index = 0;
                        //個人番号：桁数チェック
                        if (e.Value.Length == 13)
                        {
                            // A 13-character entry goes to CheckDigit.CheckNumber. Any result
                            // other than Ok shows SHOHI025 and records the field, but e.Handled is
                            // not set here.
                            if (CheckDigit.CheckNumber(e.Value, true, ref index) != CheckDigit.CheckNumResult.Ok)
                            {
                                //チェック機構・タイプ情報のどちらかにエラーがあれば
                                MessageMan.MessageShow("SHOHI025");
                                _TourokuNoErrField = e.FNo;
                            }
                        }
                        else
                        {
                            //桁数が誤っているエラーメッセージ
                            MessageMan.MessageShow("SHOHI014");
                            //個人番号：桁数エラーの場合
                            if (this.D[e.FNo].S.Length == 13)
                            {
                                //入力を確定しない。
                                e.Handled = true;
                            }
                            // For example, typing 12 characters over a stored 13-character value
                            // shows SHOHI014 and keeps the stored value. Over an empty field the
                            // short entry is not blocked. Either way the field is recorded for the
                            // focus return.
                            _TourokuNoErrField = e.FNo;
                        }
                    }
                    break;
                }
            }
            // The base handler runs for every field, including after a failed check.
            base.FormMDIBase_BeforeCalculate(e);

        }

        #region フィールドNo設定

        public override void FormMDIBase_EnterCell(object sender)
        {
            Boolean setEraseCellFlg = false;

            //個人番号エラー発生項目がある場合にエラー発生元項目へ移動
            if (_TourokuNoErrField != string.Empty)
            {
                if (tabControl1.SelectedIndex != 1)
                {
                    // Off the second tab, setting SelectedIndex raises
                    // tabControl1_SelectedIndexChanged while _TourokuNoErrField is still set, so
                    // row2 moves to the failed field. Only after that is the field cleared, and
                    // the base EnterCell is skipped for this entry.
                    setEraseCellFlg = true;
                    //付表タブに移動
                    tabControl1.SelectedIndex = 1;
                    _TourokuNoErrField = string.Empty;
                }
                else
                {
                    //個人番号欄かつ付表タブにいるとき該当項目へ移動
                    string errField = _TourokuNoErrField;
                    // The field is cleared before MoveFieldNo, so if the move enters a cell and
                    // runs this method again, nothing is pending and no second move starts.
                    _TourokuNoErrField = string.Empty;
                    this.row2.MoveFieldNo(errField);
                }
            }
            if (!setEraseCellFlg)
            {
                base.FormMDIBase_EnterCell(sender);
            }

            //初期化
            setEraseCellFlg = false;
        }
        #endregion

        #endregion
    }
}
