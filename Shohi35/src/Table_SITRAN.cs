/*
 * Form that shows one table on a Row grid bound to the DataManager D. Pressing F1 opens this
 * table's PDF help page, and when the form is first shown the cursor may jump to SITRAN_T_1_6_1
 * instead of the designer default.
 */
using System;
using System.Drawing.Printing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using System.Windows.Forms;

namespace Hand.Fendevio.Shohi35
{
    public partial class Table_SITRAN : FormMDIBase
    {
        public Table_SITRAN()
        {
            InitializeComponent();
        }

        public Table_SITRAN(DataManager dataManager_)
        {
            InitializeComponent();
            // D must be set before ChangeFixedCellText, which reads it.
            this.D = dataManager_;
            this.ChangeFixedCellText();
        }

        private void Table_SITRAN_KeyDown(object sender, KeyEventArgs e)
        {
            //F1
            if (Keys.F1 == e.KeyCode)
                ShowHelp.ShowPDFHelp(global::Hand.Fendevio.Shohi35.ShohiHelp.GetTableHelpPageNo(this));
        }

        /// <summary>
        /// 付表の固定セルのテキストをXBRLの仕様に置き換える
        /// </summary>
        private void ChangeFixedCellText()
        {
            foreach (FixedCell fc in this.row1.FixedCells)
            {
                // Only fixed cells whose text equals one of these two field numbers take that
                // field's string value; other cells keep their text.
                switch (fc.Text)
                {
                    case "SITRAN_T_1_2_10": fc.Text = D["SITRAN_T_1_2_10"].S; break;
                    case "SITRAN_T_1_3_10": fc.Text = D["SITRAN_T_1_3_10"].S; break;
                }
            }
        }

        /// <summary>
        /// 付表６（３）の初期化　軽減税率のカーソルポジション改修（更正または修正の10%の欄（SITRAN_T_1_6_1）に飛ぶように対応）平成29年9月15日対応
        /// </summary>
        private void Table_SITRAN_Shown(object sender, EventArgs e)
        {
            if (D["X_SHINKOKUKBNkubunCD"].C == 3 || D["K01000_T_1_1_31"].C == 0)
            {
                MoveFieldNo("SITRAN_T_1_6_1");
            }
        }
    }
}
