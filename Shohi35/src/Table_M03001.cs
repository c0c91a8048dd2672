using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 事業区分別売上(M03001)の入力画面。項目を順に並べた行を .resx から組み立てる。
    /// </summary>
    public class Table_M03001 : FormMDIBase
    {
        /// <summary>
        /// Input screen for M03001. The parameterless constructor builds rows from item
        /// M03001_T_1_1_1, and the other constructor chains to it and then assigns D.
        /// </summary>
        public Table_M03001()
        {
            UtilityShohi.BuildScreen(this, typeof(Table_M03001), "M03001_T_1_1_1", 1);
        }

        public Table_M03001(DataManager dataManager_) : this()
        {
            this.D = dataManager_;
        }
    }
}
