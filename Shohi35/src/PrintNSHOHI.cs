/*
 * Formats three kinds of field on a single-page printed form: an amount, fixed-width text, and
 * fields marked "年号". PrintNSHOHI adds one DrawNSHOHI pass whose JokenPrint, attached to
 * onJudgeJyoken, rewrites the record text by field name.
 */
using System;
using System.Windows.Forms;

using Microsoft.VisualBasic;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi35
{
    class PrintNSHOHI : PrintClass
    {
        public PrintNSHOHI(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawNSHOHI(id_, PrintShohi.PRINTDATADLL, dm_));
        }
        class DrawNSHOHI : DrawClass
        {
            public DrawNSHOHI(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += JokenPrint;
            }

            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    //金額
                    case "NSHOHI_T_1_1_10":
                        // Blank text is left alone. Otherwise the text must parse as a long; the
                        // number is prefixed with a backslash and right-aligned to the original
                        // length, so "   1500" (7 chars) becomes "  \1500". A longer result is not
                        // cut.
                        if (outrec_.Text[0].Trim().Length != 0)
                        {
                            int barLen = outrec_.Text[0].Length;
                            long inpValue = long.Parse(outrec_.Text[0]);
                            outrec_.Text[0] = string.Format(@"\{0}", inpValue).PadLeft(barLen, ' ');
                        }
                        break;
                    //番地、処理連番
                    case "NSHOHI_T_1_1_2":
                    case "X_SEIRIBANGO":
                        // データマネージャのスペースを半角に変換し桁数ぶん空白で埋める
                        string s = Strings.StrConv(dm_[outrec_.FieldName.ToString()].S.Replace("　", "  "), VbStrConv.Narrow, 0);
                        outrec_.Text[0] = s.PadRight(outrec_.OutFormat.固定桁数);
                        break;

                    default:
                        //和暦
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
