/*
 * Reworks the fields of one printed form record by record. It widens the numbering field, adjusts
 * an address, converts era fields and splits a long text over two lines. It also shows the 相続開始,
 * 年分, 月分 and 日分 entries of each row only for matching tax names. PrintKZDAIA adds a single
 * DrawKZDAIA pass. DrawKZDAIA splits the text once, when it is built, and keeps the two parts in
 * _ininjyoText; JokenPrint, attached to onJudgeJyoken, then picks a part for each record. Because
 * the split happens in the constructor, later changes to KZDAIR_T_8_1_6 in the data are not picked
 * up.
 */
using System.Windows.Forms;

using Microsoft.VisualBasic;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi35
{
    class PrintKZDAIA : PrintClass
    {
        public PrintKZDAIA(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawKZDAIA(id_, PrintShohi.PRINTDATADLL, dm_));
        }
        class DrawKZDAIA : DrawClass 
        {
            /// <summary>
            /// 委任事項を上段・下段の2行に分けた文言
            /// </summary>
            string[] _ininjyoText;

            public DrawKZDAIA(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {

                onJudgeJyoken += JokenPrint;
                // JokenPrint indexes _ininjyoText with 0 and 1 without a check; DivideIninjyoText
                // always returns exactly two entries, so building it here keeps that access valid.
                _ininjyoText = DivideIninjyoText(dm_);
            }

            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Two switches run one after the other, the first keyed on the field name and the
                // second on 個別判定要素, so one record can be changed by both.
                switch (outrec_.FieldName.ToString())
                {
                    //処理連番ハイフン付き

                    case "X_SEIRIBANGO":
                        //全角化
                        outrec_.Text[0] = Strings.StrConv(outrec_.Text[0], VbStrConv.Wide, 0);
                        break;
                    case "KZDAIR_T_1_1_8":
                        Utility.ZeirishiAddressStringAdjust(ref outrec_, 48);
                        break;
                    //和暦番号情報
                    case "KZDAIR_T_5_1_102":
                    case "KZDAIR_T_5_2_102":
                    case "KZDAIR_T_5_2_106":
                    case "KZDAIR_T_5_3_102":
                    case "KZDAIR_T_5_3_106":
                    case "KZDAIR_T_5_4_102":
                    case "KZDAIR_T_5_4_106":
                    case "KZDAIR_T_5_9_102":
                    case "KZDAIR_T_5_10_102":
                    case "KZDAIR_T_5_11_102":
                        outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                        break;
                    case "KZDAIR_T_8_1_6":
                        // A record whose 個別判定要素 is "上段" gets the first part; any other value gets
                        // the second.
                        outrec_.Text[0] = outrec_.Jyoken.個別判定要素.ToString() == "上段" ? _ininjyoText[0] : _ininjyoText[1];
                        break;
                }

                //5行目の条件呼出
                switch (outrec_.Jyoken.個別判定要素.ToString())
                {
                    // The row's tax name is read from KZDAIR_T_5_{要素２}_11; for 要素２ equal to 3 the
                    // key is KZDAIR_T_5_3_11. Each case assigns IsPrint outright by exact string
                    // comparison, so a tax name that matches none of the listed strings hides the
                    // field.
                    case "相続開始":
                        outrec_.IsPrint = (dm_["KZDAIR_T_5_" + outrec_.FieldName.要素２ + "_11"].S == "相続税");

                        break;
                    case "年分":
                        outrec_.IsPrint = ((dm_["KZDAIR_T_5_" + outrec_.FieldName.要素２ + "_11"].S == "贈与税") || (dm_["KZDAIR_T_5_" + outrec_.FieldName.要素２ + "_11"].S == "法定調書"));
                        break;
                    case "月分":
                        outrec_.IsPrint = ((dm_["KZDAIR_T_5_" + outrec_.FieldName.要素２ + "_11"].S == "酒税(月分申告用)") ||
                                            (dm_["KZDAIR_T_5_" + outrec_.FieldName.要素２ + "_11"].S == "揮発油税及び地方揮発油税(月分申告)") ||
                                            (dm_["KZDAIR_T_5_" + outrec_.FieldName.要素２ + "_11"].S == "石油ガス税") ||
                                            (dm_["KZDAIR_T_5_" + outrec_.FieldName.要素２ + "_11"].S == "たばこ税及びたばこ特別税(月分申告)") ||
                                            (dm_["KZDAIR_T_5_" + outrec_.FieldName.要素２ + "_11"].S == "石油石炭税") ||
                                            (dm_["KZDAIR_T_5_" + outrec_.FieldName.要素２ + "_11"].S == "航空機燃料税"));
                        break;
                    case "日分":
                        outrec_.IsPrint = ((dm_["KZDAIR_T_5_" + outrec_.FieldName.要素２ + "_11"].S == "酒税(その他)") ||
                                            (dm_["KZDAIR_T_5_" + outrec_.FieldName.要素２ + "_11"].S == "揮発油税及び地方揮発油税(用途外消費)") ||
                                            (dm_["KZDAIR_T_5_" + outrec_.FieldName.要素２ + "_11"].S == "たばこ税及びたばこ特別税(手持品課税)"));
                        break;
                }
            }

            /// <summary>
            /// Returns a fixed pair of phrases when the value read for KZDAIR_T_8_1_9 equals 1,
            /// ignoring the stored text. Otherwise it splits KZDAIR_T_8_1_6 into two lines by
            /// display width.
            /// </summary>
            private string[] DivideIninjyoText(DataManager D)
            {
                string ininjyoText1 = "";
                string ininjyoText2 = "";
                string ininjyoText = D["KZDAIR_T_8_1_6"].S;

                int width = 0;

                if (D["KZDAIR_T_8_1_9"].I == 1)
                {
                    ininjyoText1 = "納税証明書の交付請求に記載した";
                    ininjyoText2 = "証明書における一切の権限";
                }
                else
                {
                    // Half-width characters count 1 and all others count 2. A character goes to
                    // the first line while the running width stays at most 40. Twenty full-width
                    // characters reach exactly 40 and all stay on line one; the 21st raises the
                    // width to 42 and goes to line two. The width only grows, so after the first
                    // overflow every later character follows it and the order is kept. The second
                    // line has no length limit.
                    for (int i = 0; i < ininjyoText.Length; i++)
                    {
                        width += Row.IsHalfWidth(ininjyoText[i].ToString()) ? 1 : 2;

                        if (width <= 40)
                        {
                            ininjyoText1 += ininjyoText[i].ToString();
                        }
                        else
                        {
                            ininjyoText2 += ininjyoText[i].ToString();
                        }
                    }
                }

                // Empty text gives two empty strings.
                return new string[] { ininjyoText1, ininjyoText2 };
            }
        }
    }
}
