/*
 * Adjusts one printed form in three ways. A code field is replaced by its label, one field gets a
 * smaller font under a data condition, and fields marked "年号" are converted. PrintSITRAN adds one
 * DrawSITRAN pass whose JokenPrint, attached to onJudgeJyoken, rewrites each record by field name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi35
{
    class PrintSITRAN : PrintClass
    {
        public PrintSITRAN(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawSITRAN(id_, PrintShohi.PRINTDATADLL, dm_));
        }
        class DrawSITRAN : DrawClass
        {
            public DrawSITRAN(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += JokenPrint;
            }

            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    //中間・確定区分
                    case "K01000_T_1_1_14":
                        // Only "1", "2" and "3" have their own labels; any other text, including
                        // empty text or text with spaces, prints as "確定".
                        if (outrec_.Text[0].Equals("1"))
                        {
                            outrec_.Text[0] = "中間";
                        }
                        else if (outrec_.Text[0].Equals("2"))
                        {
                            outrec_.Text[0] = "修正確定";
                        }
                        else if (outrec_.Text[0].Equals("3"))
                        {
                            outrec_.Text[0] = "修正中間";
                        }
                        else
                        {
                            outrec_.Text[0] = "確定";
                        }
                        break;
                    // Both conditions must hold; blank text, or any other value read for
                    // X_SHINKOKUKBNkubunCD, keeps the layout's font.
                    case "SITRAN_T_1_3_10":
                        // 空文字でない、かつ『修正第１表』の『中間・確定区分』欄が「中間」の時
                        if (outrec_.Text[0].Trim().Length != 0 && dm_["X_SHINKOKUKBNkubunCD"].C == 1)
                        {
                            // フォント調整
                            outrec_.Font = new Font("ＭＳ Ｐゴシック", 5, FontStyle.Regular, GraphicsUnit.Millimeter);
                            // The replacement font is fixed at 5 mm regular, whatever font the
                            // layout gave; Stretch is set only in this same case.
                            outrec_.Stretch = 1;
                        }
                        break;

                    default:
                        // Records for other fields change only when 個別判定要素 is "年号".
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
