using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 課税取引金額計算表(M31000)の入力画面。項目を順に並べた行を .resx から組み立てる。
    /// </summary>
    public class Table_M31000 : FormMDIBase
    {
        /// <summary>
        /// Input screen for M31000. The parameterless constructor builds rows from item
        /// M31000_T_1_1_1, and the other constructor chains to it and then assigns D.
        /// </summary>
        public Table_M31000()
        {
            UtilityShohi.BuildScreen(this, typeof(Table_M31000), "M31000_T_1_1_1", 1);
        }

        public Table_M31000(DataManager dataManager_) : this()
        {
            this.D = dataManager_;
        }
    }
}
