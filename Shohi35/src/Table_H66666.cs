using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 付表6(2割特例)(H66666)の入力画面。項目を順に並べた行を .resx から組み立てる。
    /// </summary>
    public class Table_H66666 : FormMDIBase
    {
        /// <summary>
        /// Input screen for H66666. The parameterless constructor builds rows from item
        /// H66666_T_1_1_1, and the other constructor chains to it and then assigns D.
        /// </summary>
        public Table_H66666()
        {
            UtilityShohi.BuildScreen(this, typeof(Table_H66666), "H66666_T_1_1_1", 1);
        }

        public Table_H66666(DataManager dataManager_) : this()
        {
            this.D = dataManager_;
        }
    }
}
