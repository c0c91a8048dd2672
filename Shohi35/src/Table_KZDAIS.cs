using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 税務代理権限証書(KZDAIS)の入力画面。項目を順に並べた行を .resx から組み立てる。
    /// </summary>
    public class Table_KZDAIS : FormMDIBase
    {
        /// <summary>
        /// Input screen for KZDAIS. Its rows are built starting from item KZDAIR_T_1_1_1, and the
        /// DataManager constructor chains to this() before it sets D.
        /// </summary>
        public Table_KZDAIS()
        {
            UtilityShohi.BuildScreen(this, typeof(Table_KZDAIS), "KZDAIR_T_1_1_1", 1);
        }

        public Table_KZDAIS(DataManager dataManager_) : this()
        {
            this.D = dataManager_;
        }
    }
}
