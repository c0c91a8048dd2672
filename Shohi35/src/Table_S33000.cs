/*
 * Runs the per-table logic for a form whose fields are read and written through the data manager D
 * by field-number keys. Before a value is calculated, FormMDIBase_BeforeCalculate clears the
 * partner of a paired field and asks the user to confirm switching field S33000_T_6_1_1 when its
 * dependent fields already hold text. F1 opens the PDF help page for this table.
 * FormMDIBase_InputAreaSizeChange sets the input width of one field itself when the screen is not
 * at 96 DPI.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;


namespace Hand.Fendevio.Shohi35
{
    public partial class Table_S33000 : FormMDIBase
    {
        // コンストラクタ
        public Table_S33000()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// D must be set before any calculation runs, because FormMDIBase_BeforeCalculate reads and
        /// writes fields through it.
        /// </summary>
        public Table_S33000(DataManager dataManager_)
            : base()
        {
            InitializeComponent();

            this.D = dataManager_;
        }

        /// <summary>
        /// 計算前の確認処理
        /// </summary>
        /// <param name="e"></param>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            string fNo = e.FNo;

            // Fields 3_1_6 and 3_1_7 act as a pair: setting one to "1" while the other is 1 resets
            // the other to "0". Both branches return without reaching later checks.
            if (fNo == "S33000_T_3_1_6")
            {
                if (e.Value == "1")
                {
                    if (D["S33000_T_3_1_7"].I == 1)
                    {
                        D["S33000_T_3_1_7"].SS = "0";
                        return;
                    }
                }
                return;
            }

            if (fNo == "S33000_T_3_1_7")
            {
                if (e.Value == "1")
                {
                    if (D["S33000_T_3_1_6"].I == 1)
                    {
                        D["S33000_T_3_1_6"].SS = "0";
                        return;
                    }
                }
                return;
            }


            if (fNo == "S33000_T_6_1_1")
            {
                if (e.Value == "1")
                {
                    // Null or empty field strings add nothing to the joined text, so the prompt
                    // appears only if at least one of these six fields has text.
                    string str = D["S33000_T_6_1_2"].S +
                                D["S33000_T_6_1_3"].S +
                                D["S33000_T_6_1_5"].S +
                                D["S33000_T_6_1_6"].S +
                                D["S33000_T_6_1_8"].S +
                                D["S33000_T_6_1_10"].S;


                    if (!string.IsNullOrEmpty(str))
                    {
                        if (MessageMan.MessageShow("SHOHI001") != "SHOHI001Yes")
                        {
                            // Any answer other than the Yes result marks the event handled and
                            // redraws the form.
                            e.Handled = true;
                            this.ReDraw();
                        }
                    }
                }
                else
                {
                    // Any value other than "1", including "0" or empty, checks these three fields
                    // with a different message.
                    string str = D["S33000_T_6_1_11"].S +
                                 D["S33000_T_6_1_12"].S +
                                 D["S33000_T_6_1_13"].S;

                    if (!string.IsNullOrEmpty(str))
                    {
                        if (MessageMan.MessageShow("SHOHI002") != "SHOHI002Yes")
                        {
                            e.Handled = true;
                            this.ReDraw();
                        }
                    }
                }
            }
        }

        // ダミースクロールコントロールを不可視にしました。
        protected override void MDIScrollControl()
        {
            //  スクロール用のダミーコントロールです。
            this.DummyScrollControl.Visible = false;
        }

        /// <summary>
        /// フォーカスがあるとき、F1キーを押下すると、ヘルプファイルが表示されます
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Table_S33000_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Keys other than F1 are ignored.
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                Hand.Fendevio.Lambda.ShowHelp.ShowPDFHelp(ShohiHelp.GetTableHelpPageNo(this));
                return;
            }
        }


        /// <summary>
        /// 入力エリアのサイズ変更
        /// </summary>
        /// <param name="e"></param>
        public override void FormMDIBase_InputAreaSizeChange(SizeChangeEventArgs e)
        {

            // The empty catch swallows any exception, leaving e in whatever state it had when the
            // exception was thrown.
            try
            {
                // Only field 6_1_6 gets a custom width. For example, an AdjustmentWidth of 9.5
                // gives 66.5, which Math.Round's default to-even rounding turns into 66.
                if (e.FNo == "S33000_T_6_1_6")
                {
                    // 96DPI以外の場合
                    if (ControlsManager.GetInstance().DPI != 96F)
                    {
                        e.Width = (int)Math.Round((7f * ControlsManager.GetInstance().AdjustmentWidth));
                        e.Handled = true;
                    }
                    else
                    {
                        base.FormMDIBase_InputAreaSizeChange(e);
                    }

                }
                else
                {
                    base.FormMDIBase_InputAreaSizeChange(e);
                }
            }
            catch
            {
            }
        }
    }
}
