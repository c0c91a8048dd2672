using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 中間申告の計算表(M16000)の入力画面。項目を順に並べた行を .resx から組み立てる。
    /// </summary>
    public class Table_M16000 : FormMDIBase
    {
        /// <summary>
        /// Input screen for M16000. The parameterless constructor builds rows from item
        /// M16000_T_1_1_1, and the other constructor chains to it and then assigns D.
        /// </summary>
        public Table_M16000()
        {
            UtilityShohi.BuildScreen(this, typeof(Table_M16000), "M16000_T_1_1_1", 1);
        }

        public Table_M16000(DataManager dataManager_) : this()
        {
            this.D = dataManager_;
        }
    }
}
