/*
 * Sets up a printed form of three pages, plus a fourth when any checked _T_6 or _T_7 cell of this
 * form's data holds a value. Each page is a DrawKZTMP1 pass whose JokenPrint widens the numbering
 * field and converts every field marked "年号".
 */
using System;
using System.Windows.Forms;

using Microsoft.VisualBasic;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi35
{
    class PrintKZTMP1 : PrintClass
    {
        public PrintKZTMP1(string id_, DataManager dm_)
            : base(id_, dm_)
        {

            drawClasses.Add(new DrawKZTMP1(id_, PrintShohi.PRINTDATADLL, dm_));
            drawClasses.Add(new DrawKZTMP1(id_+ "_1", PrintShohi.PRINTDATADLL, dm_));
            drawClasses.Add(new DrawKZTMP1(id_+ "_2", PrintShohi.PRINTDATADLL, dm_));
            bool flg = false;
            // The _1_1 cells of _T_6 and _T_7 are checked first. Only when both are empty does the
            // loop scan col 1 to 3 with row 2 to 3; for col 2 and row 3 the key is id_ +
            // "_T_6_2_3". Row 1 of cols 2 and 3 is never checked.
            if (!string.IsNullOrEmpty(dm_[string.Format("{0}_T_6_1_1", id_)].S) || !string.IsNullOrEmpty(dm_[string.Format("{0}_T_7_1_1", id_)].S))
            {
                flg = true;
            }
            else
            {
                for (int col = 1; col <= 3; col++)
                {
                    for (int row = 2; row <= 3; row++)
                    {
                        if (!string.IsNullOrEmpty(dm_[string.Format("{0}_T_6_{1}_{2}", id_, col, row)].S) || !string.IsNullOrEmpty(dm_[string.Format("{0}_T_7_{1}_{2}", id_, col, row)].S))
                        {
                            flg = true;
                            // This break only leaves the row loop; the check below then ends the
                            // col loop as well.
                            break;
                        }
                    }
                    if (flg)
                    {
                        break;
                    }
                }
            }
            if (flg)
            {
                drawClasses.Add(new DrawKZTMP1(id_ + "_3", PrintShohi.PRINTDATADLL, dm_));
            }
        }
        class DrawKZTMP1 : DrawClass
        {
            public DrawKZTMP1(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += JokenPrint;
            }

            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "X_SEIRIBANGO":
                        //全角化
                        outrec_.Text[0] = Strings.StrConv(outrec_.Text[0], VbStrConv.Wide, 0);
                        break;

                    default:
                    // Any field other than X_SEIRIBANGO is converted only when its 個別判定要素 is "年号".
                    if (outrec_.Jyoken.個別判定要素.Equals("年号"))
                    {
                        outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                    }
                        break;
                }
            }
        }
    }
}
