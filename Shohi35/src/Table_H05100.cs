/*
 * Input screen for H05100. The parameterless constructor builds rows from item H05100_T_1_1_1, and
 * the other constructor chains to it and then assigns D.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 付表5-1(H05100)の入力画面。項目を順に並べた行を .resx から組み立てる。
    /// </summary>
    public class Table_H05100 : FormMDIBase
    {
        public Table_H05100()
        {
            UtilityShohi.BuildScreen(this, typeof(Table_H05100), "H05100_T_1_1_1", 1);
        }

        public Table_H05100(DataManager dataManager_) : this()
        {
            this.D = dataManager_;
        }
    }
}
