/*
 * Form that shows another table on a Row grid. Its DataManager constructor only assigns D, without
 * rewriting labels or moving the cursor, and F1 opens this table's PDF help page.
 */
using System.Drawing.Printing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using System.Windows.Forms;

namespace Hand.Fendevio.Shohi35
{
    public partial class Table_T01000 : FormMDIBase
    {
        public Table_T01000()
        {
            InitializeComponent();
        }

        public Table_T01000(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }

        private void Table_T01000_KeyDown(object sender, KeyEventArgs e)
        {
            //F1
            if (Keys.F1 == e.KeyCode)
                ShowHelp.ShowPDFHelp(global::Hand.Fendevio.Shohi35.ShohiHelp.GetTableHelpPageNo(this));
        }
    }
}
