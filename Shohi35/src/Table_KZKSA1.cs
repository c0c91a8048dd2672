using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 税理士法第33条の2第1項の添付書面(新様式)(KZKSA1)の入力画面。項目を順に並べた行を .resx から組み立てる。
    /// </summary>
    public class Table_KZKSA1 : FormMDIBase
    {
        /// <summary>タブ(基本・3面・4面以降・6面以降)</summary>
        public System.Windows.Forms.TabControl tabControl1;

        /// <summary>
        /// Builds four tabs, labelled 基本, 3面, 4面 and 6面, starting from item KZTMP1_T_1_1_3, and
        /// keeps the returned TabControl. The DataManager constructor chains here and then sets D.
        /// </summary>
        public Table_KZKSA1()
        {
            this.tabControl1 = UtilityShohi.BuildTabScreen(this, typeof(Table_KZKSA1), "KZTMP1_T_1_1_3", "基本", "3面", "4面", "6面");
        }

        public Table_KZKSA1(DataManager dataManager_) : this()
        {
            this.D = dataManager_;
        }
    }
}
