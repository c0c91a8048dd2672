using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 届出書 T05000(T05000)の入力画面。項目を順に並べた行を .resx から組み立てる。
    /// </summary>
    public class Table_T05000 : FormMDIBase
    {
        /// <summary>
        /// Input screen for T05000. The parameterless constructor builds rows from item
        /// T05000_T_1_1_1, and the other constructor chains to it and then assigns D.
        /// </summary>
        public Table_T05000()
        {
            UtilityShohi.BuildScreen(this, typeof(Table_T05000), "T05000_T_1_1_1", 1);
        }

        public Table_T05000(DataManager dataManager_) : this()
        {
            this.D = dataManager_;
        }
    }
}
