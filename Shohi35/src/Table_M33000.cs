using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 課税取引金額計算表(不動産所得)(M33000)の入力画面。項目を順に並べた行を .resx から組み立てる。
    /// </summary>
    public class Table_M33000 : FormMDIBase
    {
        /// <summary>
        /// Input screen for M33000. Its rows start at item M33000_T_1_1_5, not 1_1_1, and the other
        /// constructor chains here and then assigns D.
        /// </summary>
        public Table_M33000()
        {
            UtilityShohi.BuildScreen(this, typeof(Table_M33000), "M33000_T_1_1_5", 1);
        }

        public Table_M33000(DataManager dataManager_) : this()
        {
            this.D = dataManager_;
        }
    }
}
