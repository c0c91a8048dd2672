using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 税理士法第33条の2第2項の添付書面(KZTMP2)の入力画面。項目を順に並べた行を .resx から組み立てる。
    /// </summary>
    public class Table_KZTMP2 : FormMDIBase
    {
        /// <summary>タブ(基本・3面・4面以降・6面以降)</summary>
        public System.Windows.Forms.TabControl tabControl1;

        /// <summary>
        /// Builds four tabs, labelled 基本, 3面, 4面 and 6面, from item KZTMP2_T_1_1_3 and keeps the
        /// returned TabControl. The DataManager constructor chains here and then sets D.
        /// </summary>
        public Table_KZTMP2()
        {
            this.tabControl1 = UtilityShohi.BuildTabScreen(this, typeof(Table_KZTMP2), "KZTMP2_T_1_1_3", "基本", "3面", "4面", "6面");
        }

        public Table_KZTMP2(DataManager dataManager_) : this()
        {
            this.D = dataManager_;
        }
    }
}
