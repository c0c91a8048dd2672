/*
 * Prints the rows of table M003811 three to a page, in VIEWIDX order, through one nested drawing
 * class.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// ３段目印刷
    /// </summary>
    class PrintM00381
        : PrintClass
    {
        public PrintM00381(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.drawClasses.Add(new DrawM00381(id_, PrintShohi.PRINTDATADLL,dm_));
        }

        class DrawM00381
            : DrawClass
        {
            public DrawM00381(string id_, string printdll_,DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Rounds the page count up at three per page: 7 records give (7+2)/3 = 3 pages,
                // and 0 records give 0, which is raised to 1.
                this.MaxPageNo = (PrintUtility.RecordCount(dm_.T.Tables["M003811"], "") + 2) / 3;
                if (this.MaxPageNo == 0)
                {
                    this.MaxPageNo = 1;
                }

                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm_.T.Tables["M003811"].Select("", "VIEWIDX");
            }
        }
    }
}
