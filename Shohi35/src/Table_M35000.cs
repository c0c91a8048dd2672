using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 課税売上高計算表(M35000)の入力画面。項目を順に並べた行を .resx から組み立てる。
    /// </summary>
    public class Table_M35000 : FormMDIBase
    {
        /// <summary>
        /// Input screen for M35000. Its rows start at item M35000_T_1_1_4, not 1_1_1, and the other
        /// constructor chains here and then assigns D.
        /// </summary>
        public Table_M35000()
        {
            UtilityShohi.BuildScreen(this, typeof(Table_M35000), "M35000_T_1_1_4", 1);
        }

        public Table_M35000(DataManager dataManager_) : this()
        {
            this.D = dataManager_;
        }
    }
}
