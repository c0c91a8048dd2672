using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 消費税の中間申告書(予定申告)(S03000)の入力画面。項目を順に並べた行を .resx から組み立てる。
    /// </summary>
    public class Table_S03000 : FormMDIBase
    {
        /// <summary>
        /// Input screen for S03000. The parameterless constructor builds rows from item
        /// S03000_T_1_1_1, and the other constructor chains to it and then assigns D.
        /// </summary>
        public Table_S03000()
        {
            UtilityShohi.BuildScreen(this, typeof(Table_S03000), "S03000_T_1_1_1", 1);
        }

        public Table_S03000(DataManager dataManager_) : this()
        {
            this.D = dataManager_;
        }
    }
}
