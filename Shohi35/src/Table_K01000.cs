/*
 * Runs the edit screen for basic return settings: a Windows Forms MDI child whose values live in
 * cells of the DataManager D, each keyed by a field name. Before a value is committed,
 * FormMDIBase_BeforeCalculate switches on the field. It can refuse the edit through e.Handled,
 * rewrite dependent cells, toggle radio buttons, and close main-form child forms that no longer
 * apply. After a value is committed, FormMDIBase_CalculatedCell reloads menus, returns focus and
 * offers follow-up prompts. Show_MenuList holds the single rule that decides whether each detail
 * form may stay open; ChildFormCloseHantei applies it to one form name at a time. Three private
 * flags carry state between the before-commit and after-commit handlers and the next EnterCell.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// Every handler reads and writes cells through this.D by field name. The static members below
    /// read the same cells, so other screens can use them without an instance of this form.
    /// </summary>
    public class Table_K01000 : FormMDIBase
    {
        #region Constructor

        /// <summary>
        /// Builds the controls only and does not assign D, yet Load and every handler index this.D.
        /// </summary>
        public Table_K01000()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Assigns D after InitializeComponent, so the controls exist before the data source is
        /// attached.
        /// </summary>
        public Table_K01000(DataManager dataManager_)
        {
            InitializeComponent();

            this.D = dataManager_;
        }

        #endregion

        #region 画面Load

        /// <summary>
        /// Order matters here: the correction-return lock runs first, ShinkokuKubunRadioEnableSet
        /// can then override radio states and rewrite K01000_T_1_1_14, and the 仕入 rule runs last,
        /// only for 一般.
        /// </summary>
        void Table_K01000_Load(object sender, EventArgs e)
        {
            // 修正申告の場合、確定・中間を選択できないようにする
            if (this.D["K01000_T_1_1_14"].I == 2 ||
                this.D["K01000_T_1_1_14"].I == 3)
            {
                // Values 2 and 3 are the 修正確定 and 修正中間 cases of the K01000_T_1_1_14 switch.
                // Enabling buttons 3 and 4 overrides the designer, which creates both disabled.
                this.laRadioButton1.Enabled = false;
                this.laRadioButton2.Enabled = false;
                this.laRadioButton3.Enabled = true;
                this.laRadioButton4.Enabled = true;
            }

            // The flag is true only when K01000_T_1_1_31 holds 0. The call can also force
            // K01000_T_1_1_14 to "0" or "2".
            this.ShinkokuKubunRadioEnableSet(Table_K01000.KazeiKikanTokureiAri(this.D));

            // Uses the same guard as the K01000_T_5_1_2 case in BeforeCalculate, so the 割戻し button
            // state is set only while K01000_T_1_1_26 is 0.
            if (D["K01000_T_1_1_26"].I == 0)
            {
                Siirekeisanhousiki(D["K01000_T_5_1_2"].S);
            }
        }
        #endregion

        #region Method

        /// <summary>
        /// 計算セル変化後処理
        /// </summary>
        /// <param name="fno_"></param>
        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            // The base handler runs first, so everything below sees the value already committed.
            base.FormMDIBase_CalculatedCell(fno_);

            // A change to any of these fields can alter which return forms belong in the menu, so
            // each one triggers a SINKOKU menu reload.
            var keyCellList = new[] { 
                    "K01000_T_1_1_25"
                    , "K01000_T_1_1_26"
                    , "K01000_T_1_1_27"
                    , "K01000_T_1_1_28"
                    , "K01000_T_1_1_29"
                    , "K01000_T_1_1_61"
                    , "X_KAZEIKIKANFROMyy"
                    , "X_KAZEIKIKANFROMmm"
                    , "X_KAZEIKIKANTOyy"
                    , "X_KAZEIKIKANTOmm"
                    , "K01000_T_1_1_63"
                    , "X_TYUKANKIKANTOyy"
                    , "X_TYUKANKIKANTOmm"
                    , "K01000_T_5_1_1"
                    , "K01000_T_1_1_14"
                    , "K01000_T_6_1_1"
                    , "K01000_T_6_1_2"
                };
            // Matches by ordinal string equality against the list above.
            var isKeyCell = Array.Exists(keyCellList
                                         , pre_ => fno_.Equals(pre_));

            if (isKeyCell)
            {
                // Reaches the main form through the grandparent control, not through MdiParentForm
                // as the code further down does.
                var mdiParent = (this.Parent.Parent as FormMain);

                mdiParent.LoadMenuEx(FormMain.TypeKubun.SINKOKU, false);

                // Only these three fields feed ShowMessageAfterOpen, and it receives their
                // committed values, not the incoming ones.
                if (fno_ == "K01000_T_1_1_26"
                    || fno_ == "K01000_T_1_1_27"
                    || fno_ == "K01000_T_5_1_1")
                {
                    this.ShowMessageAfterOpen(
                        this.D["K01000_T_1_1_26"].I,
                        this.D["K01000_T_1_1_27"].I,
                        this.D["K01000_T_5_1_1"].I);
                }
            }

            // 法人・個人区分の変更確認後、法人・個人区分へ戻る
            if (fno_ == "K01000_T_1_1_28"
                && this._IsSHOHI008)
            {
                // _IsSHOHI008 is set only after the user confirms SHOHI008 in BeforeCalculate.
                // Clearing it here means focus returns to K01000_T_1_1_28 once per confirmation.
                this.row1.MoveFieldNo("K01000_T_1_1_28");
                this._IsSHOHI008 = false;
            }

            // Without an MDI parent there is nothing to refresh, so the menu and NSHOHI_NOFU
            // updates below are skipped.
            var mainForm = this.MdiParentForm;
            if (mainForm == null)
            {
                return;
            }
            // Both fields change which 申告区分 buttons are allowed, so an open NSHOHI_NOFU form must
            // redo its own radio enabling.
            if (fno_ == "K01000_T_1_1_14"
                || fno_ == "K01000_T_1_1_31")
            {
                if (fno_ == "K01000_T_1_1_31")
                {
                    mainForm.SetMenuList("SINKOKU", "申告書");
                }
                // SearchChildForm's result is cast directly, then used only when it is not null.
                Table_NSHOHI table = (Table_NSHOHI)mainForm.SearchChildForm("NSHOHI_NOFU");
                if (table != null)
                {
                    table.ShinkokuKubunRadioEnableSet();
                }
            }
        }

        /// <summary>
        /// ２割特例選択時、事業区分別売上を開くか確認する
        /// </summary>
        private void ShowMessageAfterOpen(int _1_1_26, int _1_1_27, int _5_1_1)
        {
            // Prompts only when 5_1_1 is 1 and 27 is 0, the same combinations for which
            // Show_MenuList keeps M03001 open. Example: 26=1, 27=0, 5_1_1=1 shows SHOHI029; 26=0
            // would show SHOHI028. Only the answer "SHOHIOK" opens M03001_SINKOKU.
            if (_5_1_1 == 1 && _1_1_27 == 0)
            {
                var mainForm = this.Parent.Parent as FormMain;
                // The detail-display flag is raised just for this one MessageShow call and lowered
                // after it, whatever the answer.
                mainForm.messageManagerKobetu.IsDetailMessageDisp = true;
                if (mainForm.messageManagerKobetu.MessageShow(_1_1_26 == 0 ? "SHOHI028" : "SHOHI029") == "SHOHIOK")
                {
                    mainForm.TyouhyouShow("M03001_SINKOKU", "事業区分別売上");
                }
                mainForm.messageManagerKobetu.IsDetailMessageDisp = false;
            }
        }

        /// <summary>
        /// A value of exactly "1" disables laRadioButton18 and resets K01000_T_5_1_3 to "0". Any
        /// other string, null included, enables the button and leaves K01000_T_5_1_3 alone.
        /// </summary>
        private void Siirekeisanhousiki(string _K01000_T_5_1_2)
        {
            if (_K01000_T_5_1_2 == "1")
            {
                laRadioButton18.Enabled = false;
                this.D["K01000_T_5_1_3"].SS = "0";
            }
            else
            {
                laRadioButton18.Enabled = true;
            }
        }

        /// <summary>
        /// 一般課税かどうか
        /// </summary>
        /// <returns></returns>
        public static bool IsIppanKazei(DataManager d_)
        {
            // Any value other than 1 counts as 一般, so an unset 0 and unexpected codes both return
            // true.
            return d_["K01000_T_1_1_26"].I != 1;
        }

        /// <summary>
        /// 法人かどうか
        /// </summary>
        /// <param name="d_"></param>
        /// <returns></returns>
        public static bool IsHojin(DataManager d_)
        {
            // Any value other than 1 counts as 法人, matching the HojinKubun codes 0 and 1.
            return d_["K01000_T_1_1_28"].I != 1;
        }

        /// <summary>
        /// 課税期間の特例がありかどうか
        /// </summary>
        /// <param name="d_"></param>
        /// <returns></returns>
        public static bool KazeiKikanTokureiAri(DataManager d_)
        {
            // Only 0 means the special period applies; every other value returns false.
            return d_["K01000_T_1_1_31"].I == 0;
        }

        #endregion

        #region 宣言

        // 個人・法人区分 (法人・個人)
        public enum HojinKubun
        {
            /// <summary>
            /// 法人
            /// </summary>
            法人 = 0,
            /// <summary>
            /// 個人
            /// </summary>
            個人 = 1
        }

        // 法人番号エラー
        private bool _HojinNoErrFlg;

        // 法人・個人区分変更確認済み
        private bool _IsSHOHI008;

        // 登録番号エラー
        private bool _TourokuNoErrFlg;

        #endregion

        #region セル処理
        /// <summary>
        /// セル移動時処理
        /// </summary>
        public override void FormMDIBase_EnterCell(object sender)
        {
            // A failed 法人番号 check in BeforeCalculate leaves this flag set. The next cell entry
            // clears it and sends focus back to K01000_T_1_1_42.
            if (this._HojinNoErrFlg)
            {
                this._HojinNoErrFlg = false;
                this.MoveFieldNo("K01000_T_1_1_42");
            }
            // Checked after the 法人番号 flag, so when both flags are set the final focus lands on
            // K01000_T_1_1_71.
            if (this._TourokuNoErrFlg)
            {
                this._TourokuNoErrFlg = false;
                this.MoveFieldNo("K01000_T_1_1_71");
            }
            base.FormMDIBase_EnterCell(sender);
        }
        /// <summary>
        /// 計算前処理
        /// </summary>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            // Returns before the base call, so with no MDI parent even the base pre-calculation is
            // skipped.
            var mainForm = this.MdiParentForm;
            if (mainForm == null)
                return;

            base.FormMDIBase_BeforeCalculate(e);
            // Any exception in the switch is swallowed, for example int.Parse on non-numeric
            // input. The value then goes ahead unless e.Handled was already set.
            try
            {
                switch (e.FNo)
                {

                    #region K01000_T_1_1_14：【申告区分】
                    case "K01000_T_1_1_14": // 申告区分
                        // The incoming value is parsed as an int; a value that fails to parse
                        // skips every assignment in this case.
                        switch (int.Parse(e.Value))
                        {
                            case 0:// 確定
                                // Each known code sets both the 区分 number and NSHOHI_T_1_1_3: 確定
                                // "2", 中間 "0", 修正確定 "3". 修正中間 leaves NSHOHI_T_1_1_3 unchanged.
                                this.D["X_SHINKOKUKBNkubunCD"].I = Hand.Fendevio.Lambda.LambdaMainProperty.ShinkokuKubunNo(Hand.Fendevio.Lambda.ShinkokuKubunCD.確定);
                                this.D["NSHOHI_T_1_1_3"].SS = "2";
                                break;

                            case 1:// 中間
                                this.D["X_SHINKOKUKBNkubunCD"].I = Hand.Fendevio.Lambda.LambdaMainProperty.ShinkokuKubunNo(Hand.Fendevio.Lambda.ShinkokuKubunCD.中間);
                                this.D["NSHOHI_T_1_1_3"].SS = "0";

                                // Both K01000_T_1_1_62 and K01000_T_1_1_63 get the GengoShort.R
                                // text whenever 中間 is chosen.
                                this.D["K01000_T_1_1_62"].SS = CommonUtility.GengoShort.R
                                            .ToString();
                                this.D["K01000_T_1_1_63"].SS = CommonUtility.GengoShort.R
                                            .ToString();
                                mainForm.ChildFormClose("SITRAN_ITIRAN");

                                // With 5_1_1 on, the detail forms are checked as if 5_1_1 were 0,
                                // and any that would then be hidden are closed.
                                if (this.D["K01000_T_5_1_1"].I == 1)
                                {
                                    this.ChildFormCloseHantei2WariTokurei(mainForm);
                                }
                                break;

                            case 2:// 修正確定
                                this.D["X_SHINKOKUKBNkubunCD"].I = Hand.Fendevio.Lambda.LambdaMainProperty.ShinkokuKubunNo(Hand.Fendevio.Lambda.ShinkokuKubunCD.修正確定);
                                this.D["NSHOHI_T_1_1_3"].SS = "3";
                                break;
                            case 3:// 修正中間
                                this.D["X_SHINKOKUKBNkubunCD"].I = Hand.Fendevio.Lambda.LambdaMainProperty.ShinkokuKubunNo(Hand.Fendevio.Lambda.ShinkokuKubunCD.修正中間);
                                // 修正中間 repeats the 中間 cell resets and the SITRAN_ITIRAN close, but
                                // not the 5_1_1 check.
                                this.D["K01000_T_1_1_62"].SS = CommonUtility.GengoShort.R
                                     .ToString();
                                this.D["K01000_T_1_1_63"].SS = CommonUtility.GengoShort.R
                                           .ToString();
                                mainForm.ChildFormClose("SITRAN_ITIRAN");
                                break;
                            default:
                                // Any other integer is recorded as 確定, and NSHOHI_T_1_1_3 is not
                                // touched.
                                this.D["X_SHINKOKUKBNkubunCD"].I = Hand.Fendevio.Lambda.LambdaMainProperty.ShinkokuKubunNo(Hand.Fendevio.Lambda.ShinkokuKubunCD.確定);
                                break;
                        }
                        break;
                    #endregion

                    #region K01000_T_1_1_31：【課税期間の特例】
                    case "K01000_T_1_1_31":
                        // Only "0" means the special period applies.
                        var tokureiAri = e.Value == "0";
                        // ShinkokuKubunRadioEnableSet reads the committed K01000_T_1_1_14, not
                        // this incoming value, and can overwrite that cell.
                        this.ShinkokuKubunRadioEnableSet(tokureiAri);
                        if (tokureiAri)
                        {
                            // NSHOHI_T_1_1_3 is adjusted only when the special period applies. For
                            // 確定 or 中間, any value but 1 becomes "2". For the correction codes,
                            // only 0 becomes "3". Example: 修正確定 with 0 becomes "3"; with 2 it
                            // stays 2.
                            var shinkokuKbnCD = UtilityShohi.GetShinkokuKubun(this.D);
                            if (shinkokuKbnCD == ShinkokuKubunCD.確定 || shinkokuKbnCD == ShinkokuKubunCD.中間)
                            {
                                if (this.D["NSHOHI_T_1_1_3"].I != 1)
                                {
                                    this.D["NSHOHI_T_1_1_3"].SS = "2";
                                }
                            }
                            else if (this.D["NSHOHI_T_1_1_3"].I == 0)
                            {
                                this.D["NSHOHI_T_1_1_3"].SS = "3";
                            }
                            mainForm.ChildFormClose("SITRAN_ITIRAN");
                        }
                        // Repeats the tokureiAri test on e.Value so the 5_1_1 re-check runs even
                        // after the block above.
                        if (e.Value == "0" && this.D["K01000_T_5_1_1"].I == 1)
                        {
                            this.ChildFormCloseHantei2WariTokurei(mainForm);
                        }
                        break;
                    #endregion

                    #region K01000_T_1_1_26：【一般・簡易】
                    case "K01000_T_1_1_26": // 一般・簡易

                        // Switching to 1 is refused while K01000_T_1_1_25 exceeds 50,000,000.
                        // Example: 60,000,000 cancels the edit and redraws; exactly 50,000,000
                        // lets it through. Choosing 0 is never refused here.
                        if (e.Value == "1" && this.D["K01000_T_1_1_25"].C > 50000000M)
                        {
                            e.Handled = true;
                            this.ReDraw();
                            return;
                        }
                        (this.MdiParent as FormMain).SchemaCheckPaneForceOpenClose();
                        // Choosing 1 closes S31000_SINKOKU; any other value closes S33000_SINKOKU.
                        mainForm.ChildFormClose(int.Parse(e.Value) == 1 ? "S31000_SINKOKU" : "S33000_SINKOKU");

                        // Each detail form is judged with the new 26 value and the committed 27,
                        // 29 and 5_1_1. The ones Show_MenuList rejects are closed.
                        this.ChildFormCloseHantei(mainForm, "M01001_SINKOKU", int.Parse(e.Value),
                            this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "M02001_SINKOKU", int.Parse(e.Value),
                            this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "M03001_SINKOKU", int.Parse(e.Value),
                             this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "H01100_SINKOKU", int.Parse(e.Value),
                            this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "H01200_SINKOKU", int.Parse(e.Value),
                            this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "H01300_SINKOKU", int.Parse(e.Value),
                            this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "H02100_SINKOKU", int.Parse(e.Value),
                            this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "H02222_SINKOKU", int.Parse(e.Value),
                            this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "H02300_SINKOKU", int.Parse(e.Value),
                            this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "H04100_SINKOKU", int.Parse(e.Value),
                            this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "H04200_SINKOKU", int.Parse(e.Value),
                            this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "H04300_SINKOKU", int.Parse(e.Value),
                            this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "H05100_SINKOKU", int.Parse(e.Value),
                            this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "H05222_SINKOKU", int.Parse(e.Value),
                            this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "H05300_SINKOKU", int.Parse(e.Value),
                            this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "H66666_SINKOKU", int.Parse(e.Value),
                            this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);

                        // Returning to 0 reapplies the 割戻し button rule from the stored
                        // K01000_T_5_1_2.
                        if (e.Value == "0")
                        {
                            this.Siirekeisanhousiki(this.D["K01000_T_5_1_2"].S);
                        }

                        break;
                    #endregion

                    #region K01000_T_1_1_27
                    case "K01000_T_1_1_27":
                        (this.MdiParent as FormMain).SchemaCheckPaneForceOpenClose();
                        // A value of 1 is also written back through SC before the forms are
                        // judged; other values are not.
                        if (int.Parse(e.Value) == 1)
                        {
                            this.D["K01000_T_1_1_27"].SC = "1";
                        }

                        // The same sixteen forms are judged again, this time with the new 27 value
                        // and the committed 26, 29 and 5_1_1.
                        this.ChildFormCloseHantei(mainForm, "M01001_SINKOKU", this.D["K01000_T_1_1_26"].I,
                        int.Parse(e.Value), this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "M02001_SINKOKU", this.D["K01000_T_1_1_26"].I,
                            int.Parse(e.Value), this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "M03001_SINKOKU", this.D["K01000_T_1_1_26"].I,
                             int.Parse(e.Value), this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "H01100_SINKOKU", this.D["K01000_T_1_1_26"].I,
                            int.Parse(e.Value), this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "H01200_SINKOKU", this.D["K01000_T_1_1_26"].I,
                            int.Parse(e.Value), this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "H01300_SINKOKU", this.D["K01000_T_1_1_26"].I,
                            int.Parse(e.Value), this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "H02100_SINKOKU", this.D["K01000_T_1_1_26"].I,
                            int.Parse(e.Value), this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "H02222_SINKOKU", this.D["K01000_T_1_1_26"].I,
                            int.Parse(e.Value), this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "H02300_SINKOKU", this.D["K01000_T_1_1_26"].I,
                            int.Parse(e.Value), this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "H04100_SINKOKU", this.D["K01000_T_1_1_26"].I,
                            int.Parse(e.Value), this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "H04200_SINKOKU", this.D["K01000_T_1_1_26"].I,
                            int.Parse(e.Value), this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "H04300_SINKOKU", this.D["K01000_T_1_1_26"].I,
                            int.Parse(e.Value), this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "H05100_SINKOKU", this.D["K01000_T_1_1_26"].I,
                            int.Parse(e.Value), this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "H05222_SINKOKU", this.D["K01000_T_1_1_26"].I,
                            int.Parse(e.Value), this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "H05300_SINKOKU", this.D["K01000_T_1_1_26"].I,
                            int.Parse(e.Value), this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);
                        this.ChildFormCloseHantei(mainForm, "H66666_SINKOKU", this.D["K01000_T_1_1_26"].I,
                            int.Parse(e.Value), this.D["K01000_T_1_1_29"].I, this.D["K01000_T_5_1_1"].I);

                        break;
                    #endregion

                    #region K01000_T_5_1_1：【２割特例】
                    case "K01000_T_5_1_1": // ２割特例

                        // M00381_SINKOKU and M00382_SINKOKU close on any change to this field, in
                        // either direction.
                        mainForm.ChildFormClose("M00381_SINKOKU");
                        mainForm.ChildFormClose("M00382_SINKOKU");

                        // The forms are judged with the new 5_1_1 value.
                        this.ChildFormCloseHantei(mainForm, "M01001_SINKOKU", this.D["K01000_T_1_1_26"].I,
                        this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, int.Parse(e.Value));
                        this.ChildFormCloseHantei(mainForm, "M02001_SINKOKU", this.D["K01000_T_1_1_26"].I,
                            this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, int.Parse(e.Value));
                        this.ChildFormCloseHantei(mainForm, "M03001_SINKOKU", this.D["K01000_T_1_1_26"].I,
                             this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, int.Parse(e.Value));
                        this.ChildFormCloseHantei(mainForm, "H01100_SINKOKU", this.D["K01000_T_1_1_26"].I,
                            this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, int.Parse(e.Value));
                        this.ChildFormCloseHantei(mainForm, "H01200_SINKOKU", this.D["K01000_T_1_1_26"].I,
                            this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, int.Parse(e.Value));
                        this.ChildFormCloseHantei(mainForm, "H01300_SINKOKU", this.D["K01000_T_1_1_26"].I,
                            this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, int.Parse(e.Value));
                        this.ChildFormCloseHantei(mainForm, "H02100_SINKOKU", this.D["K01000_T_1_1_26"].I,
                            this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, int.Parse(e.Value));
                        this.ChildFormCloseHantei(mainForm, "H02222_SINKOKU", this.D["K01000_T_1_1_26"].I,
                            this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, int.Parse(e.Value));
                        this.ChildFormCloseHantei(mainForm, "H02300_SINKOKU", this.D["K01000_T_1_1_26"].I,
                            this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, int.Parse(e.Value));
                        this.ChildFormCloseHantei(mainForm, "H04100_SINKOKU", this.D["K01000_T_1_1_26"].I,
                            this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, int.Parse(e.Value));
                        this.ChildFormCloseHantei(mainForm, "H04200_SINKOKU", this.D["K01000_T_1_1_26"].I,
                            this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, int.Parse(e.Value));
                        this.ChildFormCloseHantei(mainForm, "H04300_SINKOKU", this.D["K01000_T_1_1_26"].I,
                            this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, int.Parse(e.Value));
                        this.ChildFormCloseHantei(mainForm, "H05100_SINKOKU", this.D["K01000_T_1_1_26"].I,
                            this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, int.Parse(e.Value));
                        this.ChildFormCloseHantei(mainForm, "H05222_SINKOKU", this.D["K01000_T_1_1_26"].I,
                            this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, int.Parse(e.Value));
                        this.ChildFormCloseHantei(mainForm, "H05300_SINKOKU", this.D["K01000_T_1_1_26"].I,
                            this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, int.Parse(e.Value));
                        this.ChildFormCloseHantei(mainForm, "H66666_SINKOKU", this.D["K01000_T_1_1_26"].I,
                            this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, int.Parse(e.Value));
                        break;
                    #endregion

                    #region K01000_T_5_1_2
                    case "K01000_T_5_1_2":

                        // Applies the 割戻し rule to the incoming value, and only while
                        // K01000_T_1_1_26 is 0.
                        if (this.D["K01000_T_1_1_26"].I == 0)
                        {
                            this.Siirekeisanhousiki(e.Value);
                        }

                        break;
                    #endregion

                    #region K01000_T_1_1_28：【法人・個人区分】
                    case "K01000_T_1_1_28": // 法人・個人区分
                        (this.MdiParent as FormMain).SchemaCheckPaneForceOpenClose();
                        // 法人 (0) to 個人 (1). Nothing happens on a read-only DataManager, and
                        // returning there does not set e.Handled.
                        if (this.D["K01000_T_1_1_28"].I == 0 && int.Parse(e.Value) == 1)
                        {
                            if (this.D.IsReadOnly)
                                return;

                            // The confirmation is needed only when a 法人番号 is already stored. Any
                            // answer other than "SHOHIYes" cancels the change and puts focus on
                            // the 法人 button.
                            if (this.D["K01000_T_1_1_42"].S.Length > 0)
                            {
                                if (this.MessageMan.MessageShow("SHOHI008") != "SHOHIYes")
                                {
                                    e.Handled = true;
                                    this.ReDraw();
                                    this.laRadioButton9.Focus();
                                    return;
                                }

                                // Tells CalculatedCell to return focus to this field after the
                                // change commits.
                                this._IsSHOHI008 = true;
                            }

                            // Reshapes the K01000_T_1_1_42 cell for マイナンバー guidance before the
                            // MYNUM menu is loaded with true.
                            this.HOJINKUBUN_AfterChange(e.Value);
                            (this.Parent.Parent as FormMain).LoadMenuEx(FormMain.TypeKubun.MYNUM, true);

                            mainForm.ChildFormClose("M04001_SINKOKU");
                            mainForm.ChildFormClose("DSOUFU_DENSHI");
                        }
                        else if (this.D["K01000_T_1_1_28"].I == 1 && int.Parse(e.Value) == 0)
                        {
                            if (this.D.IsReadOnly)
                                return;

                            if ((this.Parent.Parent as FormMain).IsMynumberFileExist()
                                && this.MessageMan.MessageShow("SHOHI012") != "SHOHIOK")
                            {
                                e.Handled = true;
                                this.ReDraw();
                                this.laRadioButton10.Focus();
                                return;
                            }

                            // On this path the MYNUM menu is loaded with false, and the five
                            // M3x000 forms are closed.
                            this.HOJINKUBUN_AfterChange(e.Value);
                            (this.Parent.Parent as FormMain).LoadMenuEx(FormMain.TypeKubun.MYNUM, false);

                            mainForm.ChildFormClose("M05001_SINKOKU");
                            mainForm.ChildFormClose("M31000_SINKOKU");
                            mainForm.ChildFormClose("M32000_SINKOKU");
                            mainForm.ChildFormClose("M33000_SINKOKU");
                            mainForm.ChildFormClose("M34000_SINKOKU");
                            mainForm.ChildFormClose("M35000_SINKOKU");
                        }

                        break;

                    #endregion

                    #region K01000_T_1_1_29
                    case "K01000_T_1_1_29":
                        (this.MdiParent as FormMain).SchemaCheckPaneForceOpenClose();

                        // Only 0 closes the M31000 to M35000 forms; other values change nothing
                        // but the schema pane.
                        if (int.Parse(e.Value) == 0)
                        {
                            mainForm.ChildFormClose("M31000_SINKOKU");
                            mainForm.ChildFormClose("M32000_SINKOKU");
                            mainForm.ChildFormClose("M33000_SINKOKU");
                            mainForm.ChildFormClose("M34000_SINKOKU");
                            mainForm.ChildFormClose("M35000_SINKOKU");
                        }
                        break;
                    #endregion

                    #region K01000_T_1_1_25
                    case "K01000_T_1_1_25":
                        // The two thresholds are checked independently. Example: 30,000,000 with
                        // 5_1_1 on triggers only the 2割特例 re-check, while 60,000,000 also closes
                        // S33000. Exactly 10,000,000 triggers neither.
                        if (decimal.Parse(e.Value) > 10000000)
                        {
                            if (this.D["K01000_T_5_1_1"].I == 1)
                            {
                                this.ChildFormCloseHantei2WariTokurei(mainForm);
                            }
                        }
                        if (decimal.Parse(e.Value) > 50000000)
                        {
                            mainForm.ChildFormClose("S33000_SINKOKU");
                            // M00381 and M00382 close only when their own selection flag
                            // (K01000_T_6_1_1 or K01000_T_6_1_2) is 1.
                            if (this.D["K01000_T_6_1_1"].I == 1)
                            {
                                mainForm.ChildFormClose("M00381_SINKOKU");
                            }
                            if (this.D["K01000_T_6_1_2"].I == 1)
                            {
                                mainForm.ChildFormClose("M00382_SINKOKU");
                            }
                        }
                        break;
                    #endregion

                    #region K01000_T_1_1_42：【法人番号】

                    case "K01000_T_1_1_42"://法人番号
                        if (this.D.IsReadOnly)
                            return;
                        // Validation runs only for non-empty input, only for 法人, and only when no
                        // earlier failure is still pending. This stops the same message from
                        // repeating before EnterCell resets the flag.
                        if (!string.IsNullOrEmpty(e.Value) && GetHojinKubun(this.D) == HojinKubun.法人 && !_HojinNoErrFlg)
                        {
                            var hojinNoErrorNo = 0;
                            if (e.Value.Length == 13)
                            {
                                // A 13-character value goes through CheckNumber; any result other
                                // than OK shows SHOHI009 and sets the flag.
                                if (MyNumberInput.CheckDigit.CheckNumber(e.Value, true, ref hojinNoErrorNo)
                                    != MyNumberInput.CheckDigit.CheckNumResult.OK)
                                {
                                    // Err
                                    this.MessageMan.MessageShow("SHOHI009");
                                    _HojinNoErrFlg = true;
                                }
                            }
                            else
                            {
                                // 13桁以外は入力不正扱い
                                this.MessageMan.MessageShow("SHOHI014");
                                // For input of any other length, the edit is cancelled only when a
                                // 13-character value is already stored. Example: editing a stored
                                // 13-character value down to 12 keeps the old value, but a first
                                // entry of 12 is accepted. Either way the flag sends focus back.
                                if (this.D["K01000_T_1_1_42"].S.Length == 13)
                                {
                                    e.Handled = true;
                                }
                                _HojinNoErrFlg = true;
                            }
                        }
                        break;
                    #endregion

                    #region K01000_T_1_1_71：【登録番号】

                    case "K01000_T_1_1_71"://登録番号
                        if (this.D.IsReadOnly)
                            return;
                        // Same check as 法人番号, but with no 法人/個人 condition and SHOHI025 as the
                        // error message.
                        if (!string.IsNullOrEmpty(e.Value) && !_TourokuNoErrFlg)
                        {
                            var hojinNoErrorNo = 0;
                            if (e.Value.Length == 13)
                            {
                                if (MyNumberInput.CheckDigit.CheckNumber(
                                    e.Value, true, ref hojinNoErrorNo
                                    ) != MyNumberInput.CheckDigit.CheckNumResult.OK)
                                {
                                    // Err
                                    this.MessageMan.MessageShow("SHOHI025");
                                    _TourokuNoErrFlg = true;
                                }
                            }
                            else
                            {
                                // 13桁以外は入力不正扱い
                                this.MessageMan.MessageShow("SHOHI014");
                                // As with 法人番号, the edit is cancelled only when a 13-character
                                // value is already stored; the flag is set in both cases.
                                if (this.D["K01000_T_1_1_71"].S.Length == 13)
                                {
                                    e.Handled = true;
                                }
                                _TourokuNoErrFlg = true;
                            }
                        }
                        break;
                    #endregion
                    #region K01000_T_6_1_1【軽減売上割合(10営業日)】
                    case "K01000_T_6_1_1":
                        // Turning this option off closes M00381_SINKOKU.
                        if (e.Value == "0")
                        {
                            mainForm.ChildFormClose("M00381_SINKOKU");
                        }
                        if (e.Value == "1")
                        {
                            // The two 割合 options exclude each other: turning this one on clears
                            // K01000_T_6_1_2 and closes its form M00382_SINKOKU.
                            if (this.D["K01000_T_6_1_2"].I == 1)
                            {
                                this.D["K01000_T_6_1_2"].SS = "0";
                                mainForm.ChildFormClose("M00382_SINKOKU");
                            }
                        }
                        break;
                    #endregion
                    #region K01000_T_6_1_2【小売等軽減仕入割合】
                    case "K01000_T_6_1_2":
                        if (e.Value == "0")
                        {
                            mainForm.ChildFormClose("M00382_SINKOKU");
                        }
                        if (e.Value == "1")
                        {
                            // Mirror of the K01000_T_6_1_1 case: turning this one on clears
                            // K01000_T_6_1_1 and closes M00381_SINKOKU.
                            if (this.D["K01000_T_6_1_1"].I == 1)
                            {
                                this.D["K01000_T_6_1_1"].SS = "0";
                                mainForm.ChildFormClose("M00381_SINKOKU");
                            }
                        }
                        break;
                    #endregion

                    #region X_KAZEIKIKANFROMera,X_KAZEIKIKANFROMyy,X_KAZEIKIKANFROMmm
                    case "X_KAZEIKIKANFROMera":
                        // Closes both 割合 forms when era 5 is chosen and the stored date is year 5
                        // month 10 or later. Example: year 5 month 10 closes them, year 5 month 9
                        // does not, and year 6 closes them at any month.
                        if (e.Value == "5" && (this.D["X_KAZEIKIKANFROMyy"].I > 5
                                                    || (this.D["X_KAZEIKIKANFROMyy"].I == 5
                                                            && this.D["X_KAZEIKIKANFROMmm"].I >= 10)))
                        {
                            mainForm.ChildFormClose("M00381_SINKOKU");
                            mainForm.ChildFormClose("M00382_SINKOKU");
                        }
                        break;

                    case "X_KAZEIKIKANFROMyy":
                        // Tests the same date rule, using the incoming year with the stored era
                        // and month.
                        if (int.Parse(e.Value) >= 5 && this.D["X_KAZEIKIKANFROMera"].I == 5
                                && (int.Parse(e.Value) > 5 || (int.Parse(e.Value) == 5 && this.D["X_KAZEIKIKANFROMmm"].I >= 10)))
                        {
                            mainForm.ChildFormClose("M00381_SINKOKU");
                            mainForm.ChildFormClose("M00382_SINKOKU");
                        }
                        break;

                    case "X_KAZEIKIKANFROMmm":
                        // Tests the rule using the incoming month, and only for a stored year of
                        // exactly 5. Later years do not depend on the month and are handled by the
                        // year and era cases.
                        if (int.Parse(e.Value) >= 10 && this.D["X_KAZEIKIKANFROMera"].I == 5 && this.D["X_KAZEIKIKANFROMyy"].I == 5)
                        {
                            mainForm.ChildFormClose("M00381_SINKOKU");
                            mainForm.ChildFormClose("M00382_SINKOKU");
                        }
                        break;

                        #endregion

                }

            }
            catch (Exception)
            {
                // NOP
            }
        }
        #endregion

        #region ２割特例
        /// <summary>
        /// 2割特例 子画面クローズ判定
        /// </summary>
        /// <param name="_mainForm"></param>
        private void ChildFormCloseHantei2WariTokurei(FormMainBase _mainForm)
        {
            // Passes 0 for 5_1_1 whatever the cell holds. Every form that is allowed only while
            // 2割特例 is on is closed; the menu list is then rebuilt. It is called from the 14, 31
            // and 25 cases, each time only when 5_1_1 is 1.
            this.ChildFormCloseHantei(_mainForm, "M01001_SINKOKU", this.D["K01000_T_1_1_26"].I
                                    , this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, 0);

            this.ChildFormCloseHantei(_mainForm, "M02001_SINKOKU", this.D["K01000_T_1_1_26"].I
                                    , this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, 0);

            this.ChildFormCloseHantei(_mainForm, "M03001_SINKOKU", this.D["K01000_T_1_1_26"].I
                                    , this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, 0);

            this.ChildFormCloseHantei(_mainForm, "H01100_SINKOKU", this.D["K01000_T_1_1_26"].I
                                    , this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, 0);

            this.ChildFormCloseHantei(_mainForm, "H01200_SINKOKU", this.D["K01000_T_1_1_26"].I
                                    , this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, 0);

            this.ChildFormCloseHantei(_mainForm, "H01300_SINKOKU", this.D["K01000_T_1_1_26"].I
                                    , this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, 0);

            this.ChildFormCloseHantei(_mainForm, "H02100_SINKOKU", this.D["K01000_T_1_1_26"].I
                                    , this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, 0);

            this.ChildFormCloseHantei(_mainForm, "H02222_SINKOKU", this.D["K01000_T_1_1_26"].I
                                    , this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, 0);

            this.ChildFormCloseHantei(_mainForm, "H02300_SINKOKU", this.D["K01000_T_1_1_26"].I
                                    , this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, 0);

            this.ChildFormCloseHantei(_mainForm, "H04100_SINKOKU", this.D["K01000_T_1_1_26"].I
                                    , this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, 0);

            this.ChildFormCloseHantei(_mainForm, "H04200_SINKOKU", this.D["K01000_T_1_1_26"].I
                                    , this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, 0);

            this.ChildFormCloseHantei(_mainForm, "H04300_SINKOKU", this.D["K01000_T_1_1_26"].I
                                    , this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, 0);

            this.ChildFormCloseHantei(_mainForm, "H05100_SINKOKU", this.D["K01000_T_1_1_26"].I
                                    , this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, 0);

            this.ChildFormCloseHantei(_mainForm, "H05222_SINKOKU", this.D["K01000_T_1_1_26"].I
                                    , this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, 0);

            this.ChildFormCloseHantei(_mainForm, "H05300_SINKOKU", this.D["K01000_T_1_1_26"].I
                                    , this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, 0);

            this.ChildFormCloseHantei(_mainForm, "H66666_SINKOKU", this.D["K01000_T_1_1_26"].I
                                    , this.D["K01000_T_1_1_27"].I, this.D["K01000_T_1_1_29"].I, 0);

            _mainForm.SetMenuList("SINKOKU", "申告書");
        }
        #endregion

        #region 子画面クローズ判定
        /// <summary>
        /// 子画面クローズ判定
        /// </summary>
        /// <param name="formMainBase">メインフォーム基本</param>
        /// <param name="ChildName_">子画面名</param>
        /// <param name="_1_1_26">一般・簡易</param>
        /// <param name="_1_1_27">K01000_T_1_1_27</param>
        /// <param name="_1_1_29">K01000_T_1_1_29</param>
        /// <param name="_5_1_1">２割特例</param>
        private void ChildFormCloseHantei(FormMainBase formMainBase, string ChildName_
                                            , int _1_1_26, int _1_1_27, int _1_1_29, int _5_1_1)
        {
            // Reduces the name to its prefix when it has exactly one underscore: "H02222_SINKOKU"
            // becomes "H02222". Any other shape passes an empty string, which Show_MenuList
            // answers with true, so that form is never closed here. A form is closed only when the
            // answer is false.
            if (!Show_MenuList(ChildName_.Split('_').Length == 2 ? ChildName_.Split('_')[0] : string.Empty, _1_1_26, _1_1_27, _1_1_29, _5_1_1))
            {
                formMainBase.ChildFormClose(ChildName_);
            }

        }

        /// <summary>
        /// 対象の子画面を表示するか判定する
        /// </summary>
        /// <param name="FormName_">子画面名</param>
        /// <param name="_1_1_26">一般・簡易</param>
        /// <param name="_1_1_27">K01000_T_1_1_27</param>
        /// <param name="_1_1_29">K01000_T_1_1_29</param>
        /// <param name="_5_1_1">２割特例</param>
        /// <returns></returns>
        public static bool Show_MenuList(string FormName_, int _1_1_26, int _1_1_27, int _1_1_29, int _5_1_1)
        {
            // Starts as true, so any name outside the switch is always shown. None of the cases
            // reads _1_1_29.
            bool result = true;

            switch (FormName_)
            {
                case "M01001":
                    // Example: 26=0, 5_1_1=0 is shown whatever 27 is, but 26=1, 27=0, 5_1_1=0 is
                    // hidden. Only the exact values 0 and 1 match, so any other code hides the
                    // listed forms.
                    result = (_1_1_26 == 0 && _5_1_1 == 0) || (_1_1_26 == 0 && _1_1_27 == 1 && _5_1_1 == 1) || (_1_1_26 == 1 && _1_1_27 == 1 && _5_1_1 == 1);
                    break;

                case "M02001":
                    result = (_1_1_26 == 0 && _5_1_1 == 0);
                    break;

                case "M03001":
                    result = (_1_1_26 == 0 && _1_1_27 == 0 && _5_1_1 == 1) || (_1_1_26 == 1 && _5_1_1 == 0) || (_1_1_26 == 1 && _1_1_27 == 0 && _5_1_1 == 1);
                    break;

                case "H01100":
                case "H01200":
                case "H02100":
                case "H02222":
                    result = _1_1_26 == 0 && _1_1_27 == 0 && _5_1_1 == 0;
                    break;

                case "H01300":
                case "H02300":
                    result = _1_1_26 == 0 && _1_1_27 == 1 && _5_1_1 == 0;
                    break;

                case "H04100":
                case "H04200":
                case "H05100":
                case "H05222":
                    // For 26=1 and 27=0 these forms are shown whatever 5_1_1 holds. With 26=0,
                    // they need 27=0 and 5_1_1=1.
                    result = (_1_1_26 == 0 && _1_1_27 == 0 && _5_1_1 == 1) || (_1_1_26 == 1 && _1_1_27 == 0);
                    break;

                case "H04300":
                case "H05300":
                    result = _1_1_26 == 1 && _1_1_27 == 1 && _5_1_1 == 0;
                    break;

                case "H66666":
                    // Shown only while 5_1_1 is 1 and 27 is 1, whether 26 is 0 or 1.
                    result = (_1_1_26 == 0 && _1_1_27 == 1 && _5_1_1 == 1) || (_1_1_26 == 1 && _1_1_27 == 1 && _5_1_1 == 1);
                    break;
            }
            return result;
        }
        #endregion

        #region 法人区分変更時

        /// <summary>
        /// 法人区分変更時、法人番号欄の表示内容を変更する
        /// </summary>
        /// <param name="value_"></param>
        /// <returns>なし</returns>
        private void HOJINKUBUN_AfterChange(string value_)
        {
            // Reshapes only the first row1 cell whose FieldName is K01000_T_1_1_42. If no cell
            // matches, only the data side changes through ChangeMyNumber.
            try
            {
                // 法人番号データ表示内容変更
                foreach (Cell cell in this.row1.Cells)
                {
                    if (cell.FieldName == "K01000_T_1_1_42")
                    {
                        Table_K01000.EditingCellInfo(cell, value_);
                        break;
                    }
                }

                //マイナンバー表示内容変更
                Table_K01000.ChangeMyNumber(this.D, value_);
            }
            finally
            {
                // Runs in finally, so laTextBox1 is hidden even when the reshaping throws.
                if (((System.Windows.Forms.Control)laTextBox1).Visible)
                {
                    ((System.Windows.Forms.Control)laTextBox1).Visible = false;
                }
            }
        }

        #endregion

        #region 法人情報

        /// <summary>セル情報の設定
        /// </summary>
        /// <param name="Cell_">Cell</param>
        /// <param name="kubun_">個人法人区分(0:法人,1:個人)</param>
        public static void EditingCellInfo(Cell Cell_, string kubun_)
        {
            // Only "0" gives the 13-wide numeric 法人番号 layout. Every other value, null included,
            // gets the 41-wide string layout with MaxInt 45.
            if (kubun_ == "0")
            {
                //法人番号の場合
                Cell_.Size = new Size(13, 1);
                Cell_.MaxInt = 13;
                Cell_.ImeMode = ImeMode.Off;
                Cell_.ValueType = Hand.Fendevio.Lambda.Controls.ValueType.Number;
                Cell_.CommaOff = true;
                Cell_.StringNum = true;
                Cell_.HalfNum = true;
                Cell_.Alignment = ContentAlignment.BottomLeft;
            }
            else
            {
                //マイナンバーの場合
                Cell_.Size = new Size(41, 1);
                Cell_.MaxInt = 45;
                Cell_.ImeMode = ImeMode.Off;
                Cell_.ValueType = Hand.Fendevio.Lambda.Controls.ValueType.String;
                Cell_.StringNum = false;
                Cell_.Alignment = ContentAlignment.MiddleLeft;
            }
        }

        #endregion

        /// <summary>法人区分が個人の場合、法人番号欄にマイナンバーの案内を表示する。
        /// </summary>
        /// <param name="D"></param>
        /// <param name="value_"></param>
        public static void ChangeMyNumber(DataManager D, string value_)
        {
            //法人区分が法人の場合
            if (value_ == "0")
            {
                // "0" makes the field editable again and clears the guidance text. "1" locks it
                // and shows the guidance. Any other value leaves the cell as it is.
                D["K01000_T_1_1_42"].A = FieldAttribute.Input;
                D["K01000_T_1_1_42"].SS = "";
            }
            else if (value_ == "1")
            {
                //法人区分が個人の場合
                D["K01000_T_1_1_42"].A = FieldAttribute.NoEdt;
                D["K01000_T_1_1_42"].SS = "※(7)マイナンバーメニューから入力して下さい";
            }
        }

        /// <summary>法人区分取得
        /// 
        /// </summary>
        /// <param name="d_"></param>
        /// <returns></returns>
        public static HojinKubun GetHojinKubun(DataManager d_)
        {
            try
            {
                // Enum.ToObject does not check the range, so a stored 2 comes back as
                // (HojinKubun)2 rather than 法人. Only an exception, such as one from the indexer,
                // falls through to the 法人 default.
                return (HojinKubun)Enum.ToObject(typeof(HojinKubun),
                            d_["K01000_T_1_1_28"].I);
            }
            catch (Exception)
            {
            }
            return HojinKubun.法人; // デフォルト
        }

        #region 画面KeyDown
        //[S7097] 基本情報画面のF1ヘルプ追加
        private void Table_K01000_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 opens the PDF help at the page that ShohiHelp picks for this form.
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.ShowPDFHelp(ShohiHelp.GetTableHelpPageNo(this));
            }
        }
        #endregion

        /// <summary>
        /// 課税期間の特例の有無に応じて、申告区分の選択可否を設定する
        /// </summary>
        private void ShinkokuKubunRadioEnableSet(bool kazeiKikanTokureiAri_)
        {
            // Reads the committed K01000_T_1_1_14, so when called from the K01000_T_1_1_31 case it
            // sees the 区分 from before that edit.
            ShinkokuKubunCD _shinkokuKbnCD = UtilityShohi.GetShinkokuKubun(this.D);

            // With the special period, the 中間 variants are disabled and the value is forced to the
            // matching 確定 variant. Example: 中間 becomes "0" (確定), and 修正中間 becomes "2" (修正確定).
            if (kazeiKikanTokureiAri_)
            {
                if (_shinkokuKbnCD == ShinkokuKubunCD.確定 || _shinkokuKbnCD == ShinkokuKubunCD.中間)
                {
                    this.laRadioButton2.Enabled = false;
                    this.D["K01000_T_1_1_14"].SS = "0";
                    return;
                }

                this.laRadioButton4.Enabled = false;
                this.D["K01000_T_1_1_14"].SS = "2";
                return;
            }

            // Without the special period, a button is re-enabled only when its partner is
            // selected: 中間 for 確定, 修正中間 for 修正確定. Other selections leave the buttons as they are.
            if (_shinkokuKbnCD == ShinkokuKubunCD.確定)
            {
                this.laRadioButton2.Enabled = true;
            }
            else
            {
                if (_shinkokuKbnCD == ShinkokuKubunCD.修正確定)
                {
                    this.laRadioButton4.Enabled = true;
                }
            }
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// Container passed to Dispose; it is never assigned by the InitializeComponent shown here,
        /// so it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the form's cells: HOJINKUBUN_AfterChange searches it by FieldName, and
        /// CalculatedCell moves focus through it.
        /// </summary>
        private Row row1;
        /// <summary>
        /// Hidden by HOJINKUBUN_AfterChange after every 法人/個人 change.
        /// </summary>
        private laTextBox laTextBox1;
        private laRadioGroup laRadioGroup1;
        /// <summary>
        /// Buttons 1 to 4 are 確定, 中間, 修正確定 and 修正中間; Load and ShinkokuKubunRadioEnableSet change
        /// their Enabled state.
        /// </summary>
        private laRadioButton laRadioButton1;
        private laRadioButton laRadioButton2;
        private laRadioButton laRadioButton3;
        private laRadioButton laRadioButton4;
        private laRadioGroup laRadioGroup2;
        private laRadioButton laRadioButton5;
        private laRadioButton laRadioButton6;
        private laRadioGroup laRadioGroup3;
        private laRadioButton laRadioButton7;
        private laRadioButton laRadioButton8;
        private laRadioGroup laRadioGroup4;
        /// <summary>
        /// Buttons 9 and 10 (法人 and 個人) receive focus when a 法人/個人 change is cancelled.
        /// </summary>
        private laRadioButton laRadioButton9;
        private laRadioButton laRadioButton10;
        private laCheckBox laCheckBox1;
        private laRadioGroup laRadioGroup5;
        private laRadioButton laRadioButton11;
        private laRadioButton laRadioButton12;
        private laComboBox laComboBox1;
        private laCheckBox laCheckBox2;
        private laRadioGroup laRadioGroup6;
        private laRadioGroup laRadioGroup7;
        private laCheckBox laCheckBox3;
        private laCheckBox laCheckBox4;
        private laRadioButton laRadioButton17;
        /// <summary>
        /// The 割戻し choice in laRadioGroup7, enabled and disabled by Siirekeisanhousiki.
        /// </summary>
        private laRadioButton laRadioButton18;
        private laRadioButton laRadioButton15;
        private laRadioButton laRadioButton16;

        /// <summary>
        /// Disposes the component container only when it exists, then lets the base release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The cell loops read resource keys "row1.Cells", then "row1.Cells1" to "row1.Cells80",
        /// and "row1.FixedCells" to "row1.FixedCells80". The loop counts must match the entries in
        /// the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_K01000));
            var gothicFont = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row1 = new Row();
            this.laTextBox1 = new laTextBox();
            this.laRadioGroup1 = new laRadioGroup();
            this.laRadioButton1 = new laRadioButton();
            this.laRadioButton2 = new laRadioButton();
            this.laRadioButton3 = new laRadioButton();
            this.laRadioButton4 = new laRadioButton();
            this.laRadioGroup2 = new laRadioGroup();
            this.laRadioButton5 = new laRadioButton();
            this.laRadioButton6 = new laRadioButton();
            this.laRadioGroup3 = new laRadioGroup();
            this.laRadioButton7 = new laRadioButton();
            this.laRadioButton8 = new laRadioButton();
            this.laRadioGroup4 = new laRadioGroup();
            this.laRadioButton9 = new laRadioButton();
            this.laRadioButton10 = new laRadioButton();
            this.laCheckBox1 = new laCheckBox();
            this.laRadioGroup5 = new laRadioGroup();
            this.laRadioButton11 = new laRadioButton();
            this.laRadioButton12 = new laRadioButton();
            this.laComboBox1 = new laComboBox();
            this.laCheckBox2 = new laCheckBox();
            this.laRadioGroup6 = new laRadioGroup();
            this.laRadioButton15 = new laRadioButton();
            this.laRadioButton16 = new laRadioButton();
            this.laRadioGroup7 = new laRadioGroup();
            this.laRadioButton17 = new laRadioButton();
            this.laRadioButton18 = new laRadioButton();
            this.laCheckBox3 = new laCheckBox();
            this.laCheckBox4 = new laCheckBox();
            this.laRadioGroup1.SuspendLayout();
            this.laRadioGroup2.SuspendLayout();
            this.laRadioGroup3.SuspendLayout();
            this.laRadioGroup4.SuspendLayout();
            this.laRadioGroup5.SuspendLayout();
            this.laRadioGroup6.SuspendLayout();
            this.laRadioGroup7.SuspendLayout();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = Color.LightGray;
            this.row1.CalcColor = LaColorIndex.Blue;
            for (var i = 0; i < 81; i++)
            {
                this.row1.Cells.Add((Cell)resources.GetObject(i == 0 ? "row1.Cells" : "row1.Cells" + i));
            }
            this.row1.DataManager = null;
            this.row1.Editor = null;
            for (var i = 0; i < 81; i++)
            {
                this.row1.FixedCells.Add((FixedCell)resources.GetObject(i == 0 ? "row1.FixedCells" : "row1.FixedCells" + i));
            }
            this.row1.Font = gothicFont;
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = (ArrayList)resources.GetObject("row1.MinusCancelFNoList");
            this.row1.Name = "row1";
            this.row1.Size = new Size(540, 798);
            this.row1.TabIndex = 0;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new Point(148, 557);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new Size(100, 20);
            this.laTextBox1.TabIndex = 1;
            // 
            // laRadioGroup1
            // 
            this.laRadioGroup1.BackColor = Color.LightGray;
            this.laRadioGroup1.Cell = null;
            this.laRadioGroup1.Controls.Add(this.laRadioButton1);
            this.laRadioGroup1.Controls.Add(this.laRadioButton2);
            this.laRadioGroup1.Controls.Add(this.laRadioButton3);
            this.laRadioGroup1.Controls.Add(this.laRadioButton4);
            this.laRadioGroup1.CurrentRecordNum = 0;
            this.laRadioGroup1.DataItem = null;
            this.laRadioGroup1.Font = gothicFont;
            this.laRadioGroup1.ForeColor = Color.Black;
            this.laRadioGroup1.IsDBFirstSetting = true;
            this.laRadioGroup1.Location = new Point(148, 423);
            this.laRadioGroup1.Name = "laRadioGroup1";
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton3);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton4);
            this.laRadioGroup1.Size = new Size(318, 18);
            this.laRadioGroup1.TabIndex = 2;
            // 
            // laRadioButton1
            // 
            this.laRadioButton1.Location = new Point(0, 0);
            this.laRadioButton1.Name = "laRadioButton1";
            this.laRadioButton1.Size = new Size(60, 18);
            this.laRadioButton1.TabIndex = 0;
            this.laRadioButton1.TabStop = true;
            this.laRadioButton1.Text = "確定";
            this.laRadioButton1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton2
            // 
            this.laRadioButton2.Location = new Point(60, 0);
            this.laRadioButton2.Name = "laRadioButton2";
            this.laRadioButton2.Size = new Size(60, 18);
            this.laRadioButton2.TabIndex = 1;
            this.laRadioButton2.TabStop = true;
            this.laRadioButton2.Text = "中間";
            this.laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // laRadioButton3
            // 
            this.laRadioButton3.Enabled = false;
            this.laRadioButton3.Location = new Point(123, 0);
            this.laRadioButton3.Name = "laRadioButton3";
            this.laRadioButton3.Size = new Size(90, 18);
            this.laRadioButton3.TabIndex = 2;
            this.laRadioButton3.TabStop = true;
            this.laRadioButton3.Text = "修正確定";
            this.laRadioButton3.UseVisualStyleBackColor = true;
            // 
            // laRadioButton4
            // 
            this.laRadioButton4.Enabled = false;
            this.laRadioButton4.Location = new Point(216, 0);
            this.laRadioButton4.Name = "laRadioButton4";
            this.laRadioButton4.Size = new Size(90, 18);
            this.laRadioButton4.TabIndex = 3;
            this.laRadioButton4.TabStop = true;
            this.laRadioButton4.Text = "修正中間";
            this.laRadioButton4.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup2
            // 
            this.laRadioGroup2.BackColor = Color.LightGray;
            this.laRadioGroup2.Cell = null;
            this.laRadioGroup2.Controls.Add(this.laRadioButton5);
            this.laRadioGroup2.Controls.Add(this.laRadioButton6);
            this.laRadioGroup2.CurrentRecordNum = 0;
            this.laRadioGroup2.DataItem = null;
            this.laRadioGroup2.Font = gothicFont;
            this.laRadioGroup2.ForeColor = Color.Black;
            this.laRadioGroup2.IsDBFirstSetting = true;
            this.laRadioGroup2.Location = new Point(148, 583);
            this.laRadioGroup2.Name = "laRadioGroup2";
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton5);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton6);
            this.laRadioGroup2.Size = new Size(318, 18);
            this.laRadioGroup2.TabIndex = 3;
            // 
            // laRadioButton5
            // 
            this.laRadioButton5.Location = new Point(0, 0);
            this.laRadioButton5.Name = "laRadioButton5";
            this.laRadioButton5.Size = new Size(80, 18);
            this.laRadioButton5.TabIndex = 0;
            this.laRadioButton5.TabStop = true;
            this.laRadioButton5.Text = "一般";
            this.laRadioButton5.UseVisualStyleBackColor = true;
            // 
            // laRadioButton6
            // 
            this.laRadioButton6.Location = new Point(80, 0);
            this.laRadioButton6.Name = "laRadioButton6";
            this.laRadioButton6.Size = new Size(80, 18);
            this.laRadioButton6.TabIndex = 1;
            this.laRadioButton6.TabStop = true;
            this.laRadioButton6.Text = "簡易";
            this.laRadioButton6.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup3
            // 
            this.laRadioGroup3.BackColor = Color.LightGray;
            this.laRadioGroup3.Cell = null;
            this.laRadioGroup3.Controls.Add(this.laRadioButton7);
            this.laRadioGroup3.Controls.Add(this.laRadioButton8);
            this.laRadioGroup3.CurrentRecordNum = 0;
            this.laRadioGroup3.DataItem = null;
            this.laRadioGroup3.Font = gothicFont;
            this.laRadioGroup3.ForeColor = Color.Black;
            this.laRadioGroup3.IsDBFirstSetting = true;
            this.laRadioGroup3.Location = new Point(148, 683);
            this.laRadioGroup3.Name = "laRadioGroup3";
            this.laRadioGroup3.RadioButton.Add(this.laRadioButton7);
            this.laRadioGroup3.RadioButton.Add(this.laRadioButton8);
            this.laRadioGroup3.Size = new Size(318, 18);
            this.laRadioGroup3.TabIndex = 4;
            // 
            // laRadioButton7
            // 
            this.laRadioButton7.Location = new Point(0, 0);
            this.laRadioButton7.Name = "laRadioButton7";
            this.laRadioButton7.Size = new Size(80, 18);
            this.laRadioButton7.TabIndex = 0;
            this.laRadioButton7.TabStop = true;
            this.laRadioButton7.Text = "有";
            this.laRadioButton7.UseVisualStyleBackColor = true;
            // 
            // laRadioButton8
            // 
            this.laRadioButton8.Location = new Point(80, 0);
            this.laRadioButton8.Name = "laRadioButton8";
            this.laRadioButton8.Size = new Size(80, 18);
            this.laRadioButton8.TabIndex = 1;
            this.laRadioButton8.TabStop = true;
            this.laRadioButton8.Text = "無";
            this.laRadioButton8.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup4
            // 
            this.laRadioGroup4.BackColor = Color.LightGray;
            this.laRadioGroup4.Cell = null;
            this.laRadioGroup4.Controls.Add(this.laRadioButton9);
            this.laRadioGroup4.Controls.Add(this.laRadioButton10);
            this.laRadioGroup4.CurrentRecordNum = 0;
            this.laRadioGroup4.DataItem = null;
            this.laRadioGroup4.Font = gothicFont;
            this.laRadioGroup4.ForeColor = Color.Black;
            this.laRadioGroup4.IsDBFirstSetting = true;
            this.laRadioGroup4.Location = new Point(148, 702);
            this.laRadioGroup4.Name = "laRadioGroup4";
            this.laRadioGroup4.RadioButton.Add(this.laRadioButton9);
            this.laRadioGroup4.RadioButton.Add(this.laRadioButton10);
            this.laRadioGroup4.Size = new Size(318, 18);
            this.laRadioGroup4.TabIndex = 5;
            // 
            // laRadioButton9
            // 
            this.laRadioButton9.Location = new Point(0, 0);
            this.laRadioButton9.Name = "laRadioButton9";
            this.laRadioButton9.Size = new Size(80, 18);
            this.laRadioButton9.TabIndex = 0;
            this.laRadioButton9.TabStop = true;
            this.laRadioButton9.Text = "法人";
            this.laRadioButton9.UseVisualStyleBackColor = true;
            // 
            // laRadioButton10
            // 
            this.laRadioButton10.Location = new Point(80, 0);
            this.laRadioButton10.Name = "laRadioButton10";
            this.laRadioButton10.Size = new Size(80, 18);
            this.laRadioButton10.TabIndex = 1;
            this.laRadioButton10.TabStop = true;
            this.laRadioButton10.Text = "個人";
            this.laRadioButton10.UseVisualStyleBackColor = true;
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new Point(228, 722);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new Size(236, 17);
            this.laCheckBox1.TabIndex = 6;
            this.laCheckBox1.Text = "課税取引金額計算表等を使用する";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup5
            // 
            this.laRadioGroup5.BackColor = Color.LightGray;
            this.laRadioGroup5.Cell = null;
            this.laRadioGroup5.Controls.Add(this.laRadioButton11);
            this.laRadioGroup5.Controls.Add(this.laRadioButton12);
            this.laRadioGroup5.CurrentRecordNum = 0;
            this.laRadioGroup5.DataItem = null;
            this.laRadioGroup5.Font = gothicFont;
            this.laRadioGroup5.ForeColor = Color.Black;
            this.laRadioGroup5.IsDBFirstSetting = true;
            this.laRadioGroup5.Location = new Point(148, 403);
            this.laRadioGroup5.Name = "laRadioGroup5";
            this.laRadioGroup5.RadioButton.Add(this.laRadioButton11);
            this.laRadioGroup5.RadioButton.Add(this.laRadioButton12);
            this.laRadioGroup5.Size = new Size(162, 18);
            this.laRadioGroup5.TabIndex = 7;
            // 
            // laRadioButton11
            // 
            this.laRadioButton11.Location = new Point(0, 0);
            this.laRadioButton11.Name = "laRadioButton11";
            this.laRadioButton11.Size = new Size(40, 18);
            this.laRadioButton11.TabIndex = 0;
            this.laRadioButton11.TabStop = true;
            this.laRadioButton11.Text = "有";
            this.laRadioButton11.UseVisualStyleBackColor = true;
            // 
            // laRadioButton12
            // 
            this.laRadioButton12.Location = new Point(80, 0);
            this.laRadioButton12.Name = "laRadioButton12";
            this.laRadioButton12.Size = new Size(40, 18);
            this.laRadioButton12.TabIndex = 1;
            this.laRadioButton12.TabStop = true;
            this.laRadioButton12.Text = "無";
            this.laRadioButton12.UseVisualStyleBackColor = true;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new Point(331, 496);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new Size(87, 21);
            this.laComboBox1.TabIndex = 8;
            // 
            // laCheckBox2
            // 
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Location = new Point(148, 602);
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new Size(362, 17);
            this.laCheckBox2.TabIndex = 9;
            this.laCheckBox2.Text = "税額控除に関する経過措置の適用(２割特例)を受ける";
            this.laCheckBox2.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup6
            // 
            this.laRadioGroup6.BackColor = Color.LightGray;
            this.laRadioGroup6.Cell = null;
            this.laRadioGroup6.Controls.Add(this.laRadioButton15);
            this.laRadioGroup6.Controls.Add(this.laRadioButton16);
            this.laRadioGroup6.CurrentRecordNum = 0;
            this.laRadioGroup6.DataItem = null;
            this.laRadioGroup6.Font = gothicFont;
            this.laRadioGroup6.ForeColor = Color.Black;
            this.laRadioGroup6.IsDBFirstSetting = true;
            this.laRadioGroup6.Location = new Point(147, 642);
            this.laRadioGroup6.Name = "laRadioGroup6";
            this.laRadioGroup6.RadioButton.Add(this.laRadioButton15);
            this.laRadioGroup6.RadioButton.Add(this.laRadioButton16);
            this.laRadioGroup6.Size = new Size(301, 20);
            this.laRadioGroup6.TabIndex = 8;
            // 
            // laRadioButton15
            // 
            this.laRadioButton15.Location = new Point(0, 0);
            this.laRadioButton15.Name = "laRadioButton15";
            this.laRadioButton15.Size = new Size(74, 20);
            this.laRadioButton15.TabIndex = 0;
            this.laRadioButton15.TabStop = true;
            this.laRadioButton15.Text = "割戻し";
            this.laRadioButton15.UseVisualStyleBackColor = true;
            // 
            // laRadioButton16
            // 
            this.laRadioButton16.Location = new Point(90, 0);
            this.laRadioButton16.Name = "laRadioButton16";
            this.laRadioButton16.Size = new Size(74, 20);
            this.laRadioButton16.TabIndex = 1;
            this.laRadioButton16.TabStop = true;
            this.laRadioButton16.Text = "積上げ";
            this.laRadioButton16.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup7
            // 
            this.laRadioGroup7.BackColor = Color.LightGray;
            this.laRadioGroup7.Cell = null;
            this.laRadioGroup7.Controls.Add(this.laRadioButton17);
            this.laRadioGroup7.Controls.Add(this.laRadioButton18);
            this.laRadioGroup7.CurrentRecordNum = 0;
            this.laRadioGroup7.DataItem = null;
            this.laRadioGroup7.Font = gothicFont;
            this.laRadioGroup7.ForeColor = Color.Black;
            this.laRadioGroup7.IsDBFirstSetting = true;
            this.laRadioGroup7.Location = new Point(148, 661);
            this.laRadioGroup7.Name = "laRadioGroup7";
            this.laRadioGroup7.RadioButton.Add(this.laRadioButton17);
            this.laRadioGroup7.RadioButton.Add(this.laRadioButton18);
            this.laRadioGroup7.Size = new Size(301, 20);
            this.laRadioGroup7.TabIndex = 10;
            // 
            // laRadioButton17
            // 
            this.laRadioButton17.Location = new Point(0, 0);
            this.laRadioButton17.Name = "laRadioButton17";
            this.laRadioButton17.Size = new Size(74, 20);
            this.laRadioButton17.TabIndex = 0;
            this.laRadioButton17.TabStop = true;
            this.laRadioButton17.Text = "積上げ";
            this.laRadioButton17.UseVisualStyleBackColor = true;
            // 
            // laRadioButton18
            // 
            this.laRadioButton18.Location = new Point(90, 0);
            this.laRadioButton18.Name = "laRadioButton18";
            this.laRadioButton18.Size = new Size(74, 20);
            this.laRadioButton18.TabIndex = 1;
            this.laRadioButton18.TabStop = true;
            this.laRadioButton18.Text = "割戻し";
            this.laRadioButton18.UseVisualStyleBackColor = true;
            // 
            // laCheckBox3
            // 
            this.laCheckBox3.AutoSize = true;
            this.laCheckBox3.Cell = null;
            this.laCheckBox3.CurrentRecordNum = 0;
            this.laCheckBox3.DataItem = null;
            this.laCheckBox3.Location = new Point(149, 624);
            this.laCheckBox3.Name = "laCheckBox3";
            this.laCheckBox3.Size = new Size(180, 17);
            this.laCheckBox3.TabIndex = 11;
            this.laCheckBox3.Text = "軽減売上割合(10営業日)";
            this.laCheckBox3.UseVisualStyleBackColor = true;
            // 
            // laCheckBox4
            // 
            this.laCheckBox4.AutoSize = true;
            this.laCheckBox4.Cell = null;
            this.laCheckBox4.CurrentRecordNum = 0;
            this.laCheckBox4.DataItem = null;
            this.laCheckBox4.Location = new Point(334, 623);
            this.laCheckBox4.Name = "laCheckBox4";
            this.laCheckBox4.Size = new Size(152, 17);
            this.laCheckBox4.TabIndex = 12;
            this.laCheckBox4.Text = "小売等軽減仕入割合";
            this.laCheckBox4.UseVisualStyleBackColor = true;
            // 
            // Table_K01000
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.ClientSize = new Size(554, 811);
            this.Controls.Add(this.laCheckBox4);
            this.Controls.Add(this.laCheckBox3);
            this.Controls.Add(this.laRadioGroup7);
            this.Controls.Add(this.laRadioGroup6);
            this.Controls.Add(this.laCheckBox2);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laRadioGroup5);
            this.Controls.Add(this.laCheckBox1);
            this.Controls.Add(this.laRadioGroup4);
            this.Controls.Add(this.laRadioGroup3);
            this.Controls.Add(this.laRadioGroup2);
            this.Controls.Add(this.laRadioGroup1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row1);
            this.DefaultFieldNo = "X_Number";
            this.Name = "Table_K01000";
            this.Load += new System.EventHandler(this.Table_K01000_Load);
            this.KeyDown += new KeyEventHandler(this.Table_K01000_KeyDown);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laRadioGroup1, 0);
            this.Controls.SetChildIndex(this.laRadioGroup2, 0);
            this.Controls.SetChildIndex(this.laRadioGroup3, 0);
            this.Controls.SetChildIndex(this.laRadioGroup4, 0);
            this.Controls.SetChildIndex(this.laCheckBox1, 0);
            this.Controls.SetChildIndex(this.laRadioGroup5, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.laCheckBox2, 0);
            this.Controls.SetChildIndex(this.laRadioGroup6, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.laRadioGroup7, 0);
            this.Controls.SetChildIndex(this.laCheckBox3, 0);
            this.Controls.SetChildIndex(this.laCheckBox4, 0);
            this.laRadioGroup1.ResumeLayout(false);
            this.laRadioGroup2.ResumeLayout(false);
            this.laRadioGroup3.ResumeLayout(false);
            this.laRadioGroup4.ResumeLayout(false);
            this.laRadioGroup5.ResumeLayout(false);
            this.laRadioGroup6.ResumeLayout(false);
            this.laRadioGroup7.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
