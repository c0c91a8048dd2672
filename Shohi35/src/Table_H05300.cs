/*
 * The rows are built from an H05100 key, H05100_T_1_2_1, and not from an H05300 key. The
 * DataManager constructor chains to this() and then sets D.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 付表5-3(H05300)の入力画面。H05100 の税率6.24%・7.8%・合計の列の項目を順に並べた行を .resx から組み立てる。
    /// </summary>
    public class Table_H05300 : FormMDIBase
    {
        public Table_H05300()
        {
            UtilityShohi.BuildScreen(this, typeof(Table_H05300), "H05100_T_1_2_1", 1);
        }

        public Table_H05300(DataManager dataManager_) : this()
        {
            this.D = dataManager_;
        }
    }
}
