/*
 * Prints the rows of table M003821 two to a page, in VIEWIDX order, through one nested drawing
 * class.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// ４段目印刷
    /// </summary>
    class PrintM00382
        : PrintClass
    {
        public PrintM00382(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.drawClasses.Add(new DrawM00382(id_, PrintShohi.PRINTDATADLL, dm_));
        }

        class DrawM00382
            : DrawClass
        {
            public DrawM00382(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Rounds the page count up at two per page: 5 records give (5+1)/2 = 3 pages, and
                // 0 records give 0, which is raised to 1.
                this.MaxPageNo = (PrintUtility.RecordCount(dm_.T.Tables["M003821"], "") + 1) / 2;
                if (this.MaxPageNo == 0)
                {
                    this.MaxPageNo = 1;
                }

                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm_.T.Tables["M003821"].Select("", "VIEWIDX");
            }
        }
    }
}
