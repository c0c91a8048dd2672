/*
 * The rows are built from an H02100 key, H02100_T_1_2_1, and not from an H02300 key. The
 * DataManager constructor chains to this() and then sets D.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 付表2-3(H02300)の入力画面。H02100 の税率6.24%・7.8%・合計の列の項目を順に並べた行を .resx から組み立てる。
    /// </summary>
    public class Table_H02300 : FormMDIBase
    {
        public Table_H02300()
        {
            UtilityShohi.BuildScreen(this, typeof(Table_H02300), "H02100_T_1_2_1", 1);
        }

        public Table_H02300(DataManager dataManager_) : this()
        {
            this.D = dataManager_;
        }
    }
}
