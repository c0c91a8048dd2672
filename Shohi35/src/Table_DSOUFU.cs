using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 電子申告の送付書(DSOUFU)の入力画面。項目を順に並べた行を .resx から組み立てる。
    /// </summary>
    public class Table_DSOUFU : FormMDIBase
    {
        public Table_DSOUFU()
        {
            // Builds the DSOUFU rows starting at item DSOUFU_T_1_1_1. The DataManager constructor
            // chains here first, so D is set only after the screen exists.
            UtilityShohi.BuildScreen(this, typeof(Table_DSOUFU), "DSOUFU_T_1_1_1", 1);
        }

        public Table_DSOUFU(DataManager dataManager_) : this()
        {
            this.D = dataManager_;
        }
    }
}
