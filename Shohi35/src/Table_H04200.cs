/*
 * Input screen for H04200. The parameterless constructor builds rows from item H04200_T_1_1_1, and
 * the other constructor chains to it and then assigns D.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 付表4-2(H04200)の入力画面。項目を順に並べた行を .resx から組み立てる。
    /// </summary>
    public class Table_H04200 : FormMDIBase
    {
        public Table_H04200()
        {
            UtilityShohi.BuildScreen(this, typeof(Table_H04200), "H04200_T_1_1_1", 1);
        }

        public Table_H04200(DataManager dataManager_) : this()
        {
            this.D = dataManager_;
        }
    }
}
