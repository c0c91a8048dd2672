/*
 * Input screen with a detail list. The constructor adds the row list before building the other
 * rows, and DBReDraw binds that list to the rows of table H060001. D must be set before DBReDraw
 * runs.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 付表6(死亡した事業者の消費税の申告明細)(H06000)の入力画面。項目を順に並べた行を .resx から組み立てる。
    /// </summary>
    public class Table_H06000 : FormMDIBase
    {
        private RowList rowList1;

        /// <summary>明細(相続人 H060001)を画面の行数以上にして表示する</summary>
        public override void DBReDraw()
        {
            this.D.CreateInitDBRows("H060001", this.rowList1.DesignRowCount);
            // An empty filter selects every row, ordered by VIEWIDX.
            this.rowList1.meisai.DataRows = this.D.T.Tables["H060001"].Select("", "VIEWIDX");
        }

        public Table_H06000()
        {
            // The row list is created here, with 5 passed to AddRowList, before the main rows are
            // built.
            this.rowList1 = UtilityShohi.AddRowList(this, typeof(Table_H06000), 5);
            UtilityShohi.BuildScreen(this, typeof(Table_H06000), "H06000_T_1_1_1", 1);
        }

        public Table_H06000(DataManager dataManager_) : this()
        {
            this.D = dataManager_;
        }
    }
}
