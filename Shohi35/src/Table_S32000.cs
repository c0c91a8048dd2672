using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 付表(一般・簡易共通)(S32000)の入力画面。項目を順に並べた行を .resx から組み立てる。
    /// </summary>
    public class Table_S32000 : FormMDIBase
    {
        /// <summary>
        /// Input screen for S32000. The parameterless constructor builds rows from item
        /// S32000_T_1_1_1, and the other constructor chains to it and then assigns D.
        /// </summary>
        public Table_S32000()
        {
            UtilityShohi.BuildScreen(this, typeof(Table_S32000), "S32000_T_1_1_1", 1);
        }

        public Table_S32000(DataManager dataManager_) : this()
        {
            this.D = dataManager_;
        }
    }
}
