/*
 * Builds a multi-page printed form from a six-character form ID. A fourth page is added only when
 * some listed cell in columns 6 or 7 of the matching KZTMP data holds a value. Each page is a
 * DrawKZKSA pass whose JokenPrint, attached to onJudgeJyoken, widens the numbering field, adjusts
 * four address fields and converts six era fields, covering both the KZTMP1 and KZTMP2 field sets.
 */
using System.Windows.Forms;

using Microsoft.VisualBasic;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi35
{
    class PrintKZKSA : PrintClass
    {
        public PrintKZKSA(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // The base constructor received the full id_. ID is then cut to its first six
            // characters, and every page ID is built from it, so id_ must be at least six
            // characters long.
            ID = id_.Substring(0, 6);
            drawClasses.Add(new DrawKZKSA(ID, PrintShohi.PRINTDATADLL, dm_));
            drawClasses.Add(new DrawKZKSA(ID + "_1", PrintShohi.PRINTDATADLL, dm_));
            drawClasses.Add(new DrawKZKSA(ID + "_2", PrintShohi.PRINTDATADLL, dm_));
            // The sixth character of ID must be a digit; it selects the KZTMP data set. For
            // example, a 2 makes the first key KZTMP2_T_6_1_4.
            int keisanhouhou_kubun = int.Parse(ID.Substring(5, 1));
            bool flg = false;
            // Only columns 6 and 7 are checked, seven cells in each; the loop stops at the first
            // non-empty cell.
            for (int col = 6; col <= 7; col++)
            {
                if (
                    !string.IsNullOrEmpty(dm_[string.Format("KZTMP{0}_T_{1}_1_4", keisanhouhou_kubun, col)].S) ||
                    !string.IsNullOrEmpty(dm_[string.Format("KZTMP{0}_T_{1}_1_5", keisanhouhou_kubun, col)].S) ||
                    !string.IsNullOrEmpty(dm_[string.Format("KZTMP{0}_T_{1}_1_3", keisanhouhou_kubun, col)].S) ||
                    !string.IsNullOrEmpty(dm_[string.Format("KZTMP{0}_T_{1}_2_4", keisanhouhou_kubun, col)].S) ||
                    !string.IsNullOrEmpty(dm_[string.Format("KZTMP{0}_T_{1}_2_3", keisanhouhou_kubun, col)].S) ||
                    !string.IsNullOrEmpty(dm_[string.Format("KZTMP{0}_T_{1}_3_4", keisanhouhou_kubun, col)].S) ||
                    !string.IsNullOrEmpty(dm_[string.Format("KZTMP{0}_T_{1}_3_3", keisanhouhou_kubun, col)].S)
                    )
                {
                    flg = true;
                    break;
                }
            }
            if (flg)
            {
                drawClasses.Add(new DrawKZKSA(ID + "_3", PrintShohi.PRINTDATADLL, dm_));
            }
        }
        class DrawKZKSA : DrawClass
        {
            public DrawKZKSA(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += JokenPrint;
            }

            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    //処理連番ハイフン付き
                    case "X_SEIRIBANGO":
                        //全角化
                        outrec_.Text[0] = Strings.StrConv(outrec_.Text[0], VbStrConv.Wide, 0);
                        break;

                    case "KZTMP1_T_1_1_16":
                    case "KZTMP1_T_1_1_21":
                    case "KZTMP2_T_1_1_16":
                    case "KZTMP2_T_1_1_21":
                        Utility.ZeirishiAddressStringAdjust(ref outrec_, 48);
                        break;

                    //和暦情報

                    case "KZTMP1_T_1_1_103":
                    case "KZTMP1_T_1_1_105":
                    case "KZTMP1_T_1_1_109":
                    case "KZTMP2_T_1_1_103":
                    case "KZTMP2_T_1_1_105":
                    case "KZTMP2_T_1_1_109":
                        outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                        break;
                }
            }
        }
    }
}
