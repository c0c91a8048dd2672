/*
 * Decides, per printed field of the consumption tax return forms, whether it is printed and how
 * its text, box, font and alignment are adjusted, including masking of individual and corporate
 * numbers. PrintShinkoku builds one DrawShinkoku for the form id and, for five ids, a second one
 * whose id has "_1" appended. Each DrawShinkoku subscribes three handlers to delegates of its
 * DrawClass base: JyokenPrint edits an OutRecClass record in place, Zero answers true or false per
 * field name, and GetMynumber supplies a number from plain data, a cipher table or a hash map. The
 * overridden onMyNumberPrintIsPrintSetting chooses masking or hiding through MaskMynumberPRINT.
 * Most decisions read other fields from the DataManager by their key strings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.FendevioCipher;

namespace Hand.Fendevio.Shohi35
{
    class PrintShinkoku : Hand.Fendevio.Lambda.Print.PrintClass
    {
        public PrintShinkoku(string id_, Hand.Fendevio.Lambda.DataManager dm_) : base(id_, dm_)
        {
            // The first handler always uses the id as given, so every form gets at least one
            // DrawShinkoku.
            drawClasses.Add(new DrawShinkoku(id_, PrintShohi.PRINTDATADLL, dm_));

            //第１号様式付表の五および第五号様式付表は書式が異なるため別クラス作成
            if (id_ == "M04001" ||
                id_ == "M05001" ||
                id_ == "H05100" ||
                id_ == "H05222" ||
                id_ == "H05300")
            {
                // For example, id_ "H05100" adds a second handler with id "H05100_1"; an id not in
                // this list, such as "H05000", gets only the first one.
                drawClasses.Add(new DrawShinkoku(id_ + "_1", PrintShohi.PRINTDATADLL, dm_));
            }
        }

        /// <summary>
        /// Each instance keeps its form id in base.ID, which several branches of JyokenPrint
        /// compare against, so the same field name can be printed differently on different forms.
        /// </summary>
        public class DrawShinkoku : Hand.Fendevio.Lambda.Print.DrawClass
        {
            /// <summary>
            /// Read only by JyokenPrint for the four S31000/S33000 fields listed near its end;
            /// setting it to false before printing hides them, while the default true prints them.
            /// </summary>
            public bool IsChukanNofu     // 中間納付欄の印刷の有無
            {
                get;
                set;
            } = true;


            /// <summary>
            /// Read only by the K01000_T_1_1_14 branch of JyokenPrint, after the code there has
            /// already been turned into its label; false hides that label.
            /// </summary>
            public bool IsKubun         // 申告区分欄の印刷の有無
            {
                get;
                set;
            } = true;

            public DrawShinkoku(string id_, string printdll_, Hand.Fendevio.Lambda.DataManager dm_) : base(id_, printdll_, dm_)
            {
                // デリゲートに自分のメソッドを登録する
                onJyokenZero += Zero;
                // These handlers only run through these delegate subscriptions, so a new rule has
                // to live inside one of the subscribed methods to take effect.
                onJudgeJyoken += JyokenPrint;
                onGetMynumber += GetMynumber;
            }

            //印刷条件の条件式は複雑なものがあるため判定を別メソッドにて処理する
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Works in two passes over the same record: this first switch looks at the tag
                // part of the field name for the M04001 and M05001 forms, and the second switch,
                // keyed by the full field name, always runs afterwards and may overwrite what the
                // first one set.
                switch (outrec_.FieldName.タグ名)
                {
                    case "M04001":
                        if (outrec_.Jyoken.個別判定要素.IndexOf("M04001") >= 0)
                        {
                            outrec_.IsPrint = !(dm_[outrec_.Jyoken.個別判定要素].I == 1);
                        }
                        else
                        {
                            // Otherwise a 登録番号 record is right-aligned to 13 characters: a
                            // 10-character text gets 3 leading spaces, and text of 13 or more
                            // characters is left unchanged.
                            if (outrec_.Jyoken.個別判定要素.IndexOf("登録番号") >= 0)
                            {
                                outrec_.Text[0] = outrec_.Text[0].PadLeft(13, ' ');
                            }
                        }
                        break;
                    case "M05001":
                        // Same two rules as the M04001 case, applied to the M05001 form.
                        if (outrec_.Jyoken.個別判定要素.IndexOf("M05001") >= 0)
                        {
                            outrec_.IsPrint = !(dm_[outrec_.Jyoken.個別判定要素].I == 1);
                        }
                        else
                        {
                            if (outrec_.Jyoken.個別判定要素.IndexOf("登録番号") >= 0)
                            {
                                outrec_.Text[0] = outrec_.Text[0].PadLeft(13, ' ');
                            }
                        }
                        break;
                    default:
                        break;
                }

                switch (outrec_.FieldName.ToString())
                {
                    case "X_NOZEISHANM":
                        if (dm_["K01000_T_1_1_28"].I.Equals(1))
                        {
                            outrec_.Range = new RectangleF(outrec_.Range.X + outrec_.Font.Size * 3.5F, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                        }
                        break;
                    case "K01000_T_1_1_14":
                        // The codes map to labels as 1 中間, 2 修正確定, 3 修正中間; every other text,
                        // including empty, becomes 確定.
                        switch (outrec_.Text[0])
                        {
                            case "1": outrec_.Text[0] = "中間"; break;
                            case "2": outrec_.Text[0] = "修正確定"; break;
                            case "3": outrec_.Text[0] = "修正中間"; break;
                            default: outrec_.Text[0] = "確定"; break;
                        }
                        outrec_.IsPrint = IsKubun;
                        break;
                    case "K01000_T_1_1_11":
                        //修正申告書は選択行表示部分を変更する
                        switch (base.ID)
                        {
                            case "S31000":
                            case "S31001":
                                outrec_.IsPrint = dm_["S31000_T_7_1_6"].I.Equals(0);
                                break;
                            case "S33000":
                            case "S33001":
                                outrec_.IsPrint = dm_["S33000_T_7_1_6"].I.Equals(0);
                                break;
                        }
                        break;
                    case "K01000_T_1_1_12":
                        //確定申告書は選択行表示部分を変更する
                        switch (base.ID)
                        {
                            case "S31000":
                            case "S31001":
                                outrec_.IsPrint = dm_["S31000_T_7_1_1"].I.Equals(0);
                                break;
                            case "S33000":
                            case "S33001":
                                outrec_.IsPrint = dm_["S33000_T_7_1_1"].I.Equals(0);
                                break;
                        }
                        break;
                    case "K01000_T_4_1_2":
                        switch (base.ID)
                        {
                            case "S32000":
                            case "S32001":
                                outrec_.IsPrint = dm_["K01000_T_4_1_1"].I.Equals(1);
                                break;
                        }
                        break;

                    //　修正申告書の印刷条件で書式によらない場合（S31000,S31001,S33000,S33001以外）には処理を追加しないでください
                    case "X_ZEIRISHIJIMUSYONM":
                        // Each listed id hides this name when its own control field is nonzero;
                        // for S03001 the control field carries the S03000 prefix.
                        switch (base.ID)
                        {
                            case "S31000":
                            case "S31001":
                                outrec_.IsPrint = dm_["S31000_T_7_1_5"].I.Equals(0);
                                break;
                            case "S33000":
                            case "S33001":
                                outrec_.IsPrint = dm_["S33000_T_7_1_5"].I.Equals(0);
                                break;
                            case "S03001":
                                outrec_.IsPrint = dm_["S03000_T_1_1_29"].I.Equals(0);
                                break;
                        }
                        break;
                    case "X_ZEIRISHIKATAGAKI":
                        // The three X_ZEIRISHI name fields below share one rule per form:
                        // visibility follows T_7_1_3 of S31000 or S33000, or S03000_T_1_1_30,
                        // being 0, and an empty X_ZEIRISHIJIMUSYONM centres the text vertically.
                        switch (base.ID)
                        {
                            case "S31000":
                            case "S31001":
                                outrec_.IsPrint = dm_["S31000_T_7_1_3"].I.Equals(0);
                                if (string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S))
                                {
                                    outrec_.Position.LineAlignment = StringAlignment.Center;
                                }
                                break;
                            case "S33000":
                            case "S33001":
                                outrec_.IsPrint = dm_["S33000_T_7_1_3"].I.Equals(0);
                                if (string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S))
                                {
                                    outrec_.Position.LineAlignment = StringAlignment.Center;
                                }
                                break;
                            case "S03000":
                            case "S03001":
                                outrec_.IsPrint = dm_["S03000_T_1_1_30"].I.Equals(0);
                                if (string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S))
                                {
                                    outrec_.Position.LineAlignment = StringAlignment.Center;
                                }
                                break;
                        }
                        break;
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        switch (base.ID)
                        {
                            case "S31000":
                            case "S31001":
                                outrec_.IsPrint = dm_["S31000_T_7_1_3"].I.Equals(0);
                                if (string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S))
                                {
                                    outrec_.Position.LineAlignment = StringAlignment.Center;
                                }
                                break;
                            case "S33000":
                            case "S33001":
                                outrec_.IsPrint = dm_["S33000_T_7_1_3"].I.Equals(0);
                                if (string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S))
                                {
                                    outrec_.Position.LineAlignment = StringAlignment.Center;
                                }
                                break;
                            case "S03000":
                            case "S03001":
                                outrec_.IsPrint = dm_["S03000_T_1_1_30"].I.Equals(0);
                                if (string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S))
                                {
                                    outrec_.Position.LineAlignment = StringAlignment.Center;
                                }
                                // The two shifts below never both apply, because one needs
                                // X_ZEIRISHIJIMUSYONM empty and the other needs it filled; both
                                // need X_ZEIRISHIKATAGAKI empty and X_ZEIRISHINM filled. With a
                                // font size of 4 the first moves the box 18 units left and the
                                // second 15.6.
                                if (string.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S) && !string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S) && !string.IsNullOrEmpty(dm_["X_ZEIRISHINM"].S))
                                {
                                    outrec_.Range = new RectangleF(outrec_.Range.X - outrec_.Font.Size * 4.5F, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                                }
                                if (string.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S) && string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S) && !string.IsNullOrEmpty(dm_["X_ZEIRISHINM"].S))
                                {
                                    outrec_.Range = new RectangleF(outrec_.Range.X - outrec_.Font.Size * 3.9F, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                                }
                                break;
                        }
                        break;
                    case "X_ZEIRISHINM":
                        // Visibility and vertical centring follow the same per-form rules as
                        // X_ZEIRISHIKATAGAKI; the extra step per form moves or enlarges the name
                        // when both the office name and the katagaki are empty.
                        switch (base.ID)
                        {
                            case "S31000":
                            case "S31001":
                                outrec_.IsPrint = dm_["S31000_T_7_1_3"].I.Equals(0);
                                if (string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S))
                                {
                                    outrec_.Position.LineAlignment = StringAlignment.Center;
                                }
                                // For S31000 the box moves 5.7 right and 1.0 down and the font is
                                // fixed at 4 millimetres, which also becomes the size used by the
                                // shift after this switch.
                                if (string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S) && string.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S))
                                {
                                    outrec_.Range = new RectangleF(outrec_.Range.X + 5.7F, outrec_.Range.Y + 1.0F, outrec_.Range.Width, outrec_.Range.Height);
                                    outrec_.Font = new Font(outrec_.Font.Name, 4f, outrec_.Font.Style, GraphicsUnit.Millimeter);
                                }
                                break;
                            case "S33000":
                            case "S33001":
                                outrec_.IsPrint = dm_["S33000_T_7_1_3"].I.Equals(0);
                                if (string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S))
                                {
                                    outrec_.Position.LineAlignment = StringAlignment.Center;
                                }
                                if (string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S) && string.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S))
                                {
                                    // Here the font grows by ten percent instead, e.g. a size of 3
                                    // becomes 3.3, with name and style kept and the unit given as
                                    // millimetres.
                                    outrec_.Font = new Font(outrec_.Font.Name, outrec_.Font.Size * 1.1F, outrec_.Font.Style, GraphicsUnit.Millimeter);
                                }
                                break;
                            case "S03000":
                            case "S03001":
                                outrec_.IsPrint = dm_["S03000_T_1_1_30"].I.Equals(0);
                                if (string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S))
                                {
                                    outrec_.Position.LineAlignment = StringAlignment.Center;
                                }
                                if (string.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S) && string.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S))
                                {
                                    outrec_.Font = new Font(outrec_.Font.Name, outrec_.Font.Size * 1.1F, outrec_.Font.Style, GraphicsUnit.Millimeter);
                                }
                                break;
                        }
                        // Runs after the per-form switch and for every form id, so it uses the
                        // font already changed above. For S31000 with both fields empty the box
                        // first moves 5.7 right, then 4 × 4.5 = 18 left, a net move of 12.3 left.
                        if (string.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S))
                        {
                            outrec_.Range = new RectangleF(outrec_.Range.X - outrec_.Font.Size * 4.5F, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                        }

                        break;

                    // 種類と番号にのみ印刷条件が複雑なため
                    case "KZKIHO_T_1_1_9":
                    case "KZKIHO_T_1_1_10":
                        // The record prints only where its 個別判定要素 equals the field's text: with
                        // text "2", a record whose 個別判定要素 is "2" prints and one with "1" does not.
                        outrec_.IsPrint = outrec_.Jyoken.個別判定要素.Equals(outrec_.Text[0]);
                        break;

                    case "S31000_T_1_1_10":
                    case "S31000_T_1_1_21":
                    case "S33000_T_1_1_10":
                    case "S33000_T_1_1_21":
                        // These four fields follow the IsChukanNofu switch alone, without reading
                        // any field value.
                        outrec_.IsPrint = IsChukanNofu;
                        break;

                    case "S33000_T_4_2_1":
                    case "S33000_T_4_2_2":
                    case "S33000_T_4_2_3":
                    case "S33000_T_4_2_4":
                    case "S33000_T_4_2_5":
                    case "S33000_T_4_2_6":
                        // With 小数以下桁数 of 0 the text is rebuilt from the field's C value passed
                        // through Utility.RoundDown with 0, padded right-aligned to at least three
                        // characters, e.g. a result of 7 becomes two spaces then 7. Otherwise the
                        // first character is dropped, so "-1.5" becomes "1.5", and an empty text
                        // stays empty because Math.Min gives a start of 0.
                        if (outrec_.OutFormat.小数以下桁数.Equals(0))
                        {
                            outrec_.Text[0] = string.Format("{0,3}", Utility.RoundDown(dm_[outrec_.FieldName.ToString()].C, 0));
                        }
                        else
                        {
                            // マイナス記号分の１文字で調整する
                            outrec_.Text[0] = outrec_.Text[0].Substring(Math.Min(1, outrec_.Text[0].Length));
                        }
                        break;

                    case "S33000_T_4_3_1":
                    case "S33000_T_4_3_2":
                        // Printed only while the field's A value is FieldAttribute.自動印字; any other
                        // attribute hides it.
                        outrec_.IsPrint = dm_[outrec_.FieldName.ToString()].A.Equals(FieldAttribute.自動印字);
                        break;

                    //　消費税印刷時算式が被災事業者に該当しない場合は印字しない
                    case "S31000_T_6_1_2":
                    case "S31000_T_6_1_3":
                    case "S31000_T_6_1_5":
                    case "S31000_T_6_1_6":
                    case "S31000_T_6_1_8":
                    case "S31000_T_6_1_10":
                    case "S31000_T_6_1_11":
                    case "S31000_T_6_1_12":
                    case "S31000_T_6_1_13":
                        // When S31000_T_1_1_26 has a C value of 0 or more, visibility follows
                        // S31000_T_7_1_10 being 0; when it is negative IsPrint is left as it was.
                        // The flag check below runs last, so a set flag hides the field in either
                        // case.
                        if (dm_["S31000_T_1_1_26"].C >= 0)
                        {
                            outrec_.IsPrint = dm_["S31000_T_7_1_10"].I.Equals(0);
                        }

                        if (dm_["S31000_T_6_1_17"].I == 1)
                        {
                            //　「被災事業者用」（項目スタック番号17）が立っている場合
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "S31000_T_7_1_8":
                        outrec_.IsPrint = (dm_["S31000_T_7_1_9"].I != 0) ? false : true;
                        break;

                    case "S33000_T_6_1_2":
                    case "S33000_T_6_1_3":
                    case "S33000_T_6_1_5":
                    case "S33000_T_6_1_6":
                    case "S33000_T_6_1_8":
                    case "S33000_T_6_1_10":
                    case "S33000_T_6_1_11":
                    case "S33000_T_6_1_12":
                    case "S33000_T_6_1_13":
                        // Same two-step rule as the S31000 group, read from the S33000 fields.
                        if (dm_["S33000_T_1_1_26"].C >= 0)
                        {
                            outrec_.IsPrint = dm_["S33000_T_7_1_10"].I.Equals(0);
                        }

                        if (dm_["S33000_T_6_1_17"].I == 1)
                        {
                            //　「被災事業者用」（項目スタック番号17）が立っている場合
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "S33000_T_7_1_8":
                        // Mirror of S31000_T_7_1_8, read from S33000_T_7_1_9.
                        outrec_.IsPrint = (dm_["S33000_T_7_1_9"].I != 0) ? false : true;
                        break;

                    //　定期同額等による届出書の課税標準額等
                    case "M01001_T_1_1_1":
                    case "M03001_T_1_1_1":
                        // Only text "1" gives 税抜; any other text, including empty, gives 税込.
                        outrec_.Text[0] = outrec_.Text[0].Equals("1") ? "税抜" : "税込";
                        break;

                    //　定期同額等による届出書の課税標準額等
                    case "M02001_T_1_1_1":
                        // Only "1" gives 一括比例配分; every other value prints 個別対応.
                        outrec_.Text[0] = outrec_.Text[0].Equals("1") ? "一括比例配分" : "個別対応";
                        break;

                    //　(５）付表5の２(一括比例配分方式により行う場合)
                    //　(５）付表5の２(個別対応方式により行う場合)
                    case "M04001_T_2_1_1":
                    case "M04001_T_4_1_1":
                    case "M04001_T_4_1_2":
                    case "M04001_T_5_1_1":
                    case "M04001_T_6_1_1":
                    case "M05001_T_2_1_1":
                    case "M05001_T_4_1_1":
                    case "M05001_T_5_1_1":
                    case "M05001_T_6_1_1":

                        // When the text is "1" only records whose 個別判定要素 is "1" print; for any
                        // other text only records whose 個別判定要素 is not "1" print, so text "0" with
                        // 個別判定要素 "2" prints.
                        outrec_.IsPrint = outrec_.Text[0].Equals("1") ?
                                                        outrec_.Jyoken.個別判定要素.Equals("1") :
                                                        !outrec_.Jyoken.個別判定要素.Equals("1");
                        break;

                    // 付表５（簡易課税用）の申告区分
                    case "M05000_T_2_1_1":
                        // The same equality test as the KZKIHO fields: the record whose 個別判定要素
                        // matches the text is the one drawn.
                        outrec_.IsPrint = outrec_.Jyoken.個別判定要素.Equals(outrec_.Text[0]);
                        break;

                    case "H05000_T_2_1_1":
                    case "H05000_T_2_1_2":
                        outrec_.IsPrint = outrec_.Jyoken.個別判定要素.Equals(outrec_.Text[0]);
                        break;

                    // （１の五） 付表         （一般用一種）
                    case "H05100_T_2_1_1":
                        outrec_.IsPrint = (dm_["K01000_T_5_1_1"].I == 0);
                        break;

                    case "H05100_T_1_5_7":
                    case "H05100_T_1_5_8":
                    case "H05100_T_1_5_9":
                    case "H05100_T_1_5_10":
                    case "H05100_T_1_5_11":
                    case "H05100_T_1_5_12":
                        // Hidden when the text converts to a decimal zero, so "0" and "0.00" both
                        // hide it and "15" shows it.
                        outrec_.IsPrint = (Convert.ToDecimal(outrec_.Text[0]) != 0) ;
                        break;

                    default:
                        // Fields not named above are handled by their 個別判定要素; the checks in this
                        // else-if chain exclude each other, and the comma step at the end runs
                        // after whichever matched.
                        if (outrec_.Jyoken.個別判定要素.Equals("元号"))
                        {
                            // Codes 1 to 4 become their labels; any other code, including empty
                            // text, hides the field instead of printing it.
                            switch (outrec_.Text[0])
                            {
                                case "1": outrec_.Text[0] = "明治"; break;
                                case "2": outrec_.Text[0] = "大正"; break;
                                case "3": outrec_.Text[0] = "昭和"; break;
                                case "4": outrec_.Text[0] = "平成"; break;
                                default: outrec_.IsPrint = false; break;
                            }
                        }
                        else if (outrec_.Jyoken.個別判定要素.Equals("確定"))
                        {
                            // Even values of K01000_T_1_1_14 print 確定 records and odd ones print
                            // 中間 records. Read with the labels of the K01000_T_1_1_14 case, 0 and
                            // 2 (確定, 修正確定) show 確定 records, while 1 and 3 (中間, 修正中間) show 中間 ones.
                            outrec_.IsPrint = ((dm_["K01000_T_1_1_14"].I % 2) == 0);
                            // For M01001 and M03001 only, the date fields K01000_T_1_1_60 and _61
                            // are also passed through Utility.GengoFromShort.
                            switch (base.ID)
                            {
                                case "M01001":
                                case "M03001":
                                    switch (outrec_.FieldName.ToString())
                                    {
                                        case "K01000_T_1_1_60":
                                        case "K01000_T_1_1_61":
                                            outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                                            break;
                                    }
                                    break;
                            }
                        }
                        else if (outrec_.Jyoken.個別判定要素.Equals("中間"))
                        {
                            // The complement of the 確定 test, with K01000_T_1_1_62 and _63
                            // converted for M01001 and M03001.
                            outrec_.IsPrint = ((dm_["K01000_T_1_1_14"].I % 2) != 0);
                            switch (base.ID)
                            {
                                case "M01001":
                                case "M03001":
                                    switch (outrec_.FieldName.ToString())
                                    {
                                        case "K01000_T_1_1_62":
                                        case "K01000_T_1_1_63":
                                            outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                                            break;
                                    }
                                    break;
                            }
                        }
                        else if (outrec_.FieldName.タグ名 == "M16000" && outrec_.Jyoken.個別判定要素.Equals("申告区分"))
                        {
                            // みなし仕入率計算方式の選択
                            if (dm_["M16000_T_1_" + outrec_.FieldName.要素２ + "_8"].C == 0)
                            {
                                // 売上割合
                                if (dm_["M16000_T_1_" + outrec_.FieldName.要素２ + "_1"].I == 0)
                                {
                                    outrec_.IsPrint = false;
                                }
                                else
                                {
                                    outrec_.Text[0] = dm_[outrec_.FieldName.ToString()].I == 0 ? "前年度実績" : "仮決算";
                                }
                            }
                            else
                            {
                                outrec_.Text[0] = dm_[outrec_.FieldName.ToString()].I == 0 ? "前年度実績" : "仮決算";
                            }
                        }
                        else if (outrec_.Jyoken.個別判定要素.Equals("年号"))
                        {
                            outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                        }
                        // Runs for every field that reaches the default case, but only acts when
                        // 切捨単位 is 1000 and 個別判定要素 is カンマ, which none of the earlier branches
                        // accepts. E.g. "12" becomes "12,", while an empty text stays empty.
                        if (outrec_.OutFormat.切捨単位.Equals(1000) && outrec_.Jyoken.個別判定要素.Equals("カンマ"))
                        {
                            outrec_.Text[0] += string.IsNullOrEmpty(outrec_.Text[0]) ? "" : ",";
                        }
                        break;
                }
            }

            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "S33000_T_4_2_1":
                    case "S33000_T_4_2_2":
                    case "S33000_T_4_2_3":
                    case "S33000_T_4_2_4":
                    case "S33000_T_4_2_5":
                    case "S33000_T_4_2_6":
                        // The six S33000_T_4_2 fields test their own C value; these are the same
                        // fields whose text JyokenPrint reformats.
                        return !dm_[fieldname_.ToString()].C.Equals(0);
                    case "S31000_T_1_1_19":
                        // S31000_T_1_1_19 depends on S31000_T_1_1_17 rather than on itself; the
                        // S33000 case below follows the same pairing.
                        return !dm_["S31000_T_1_1_17"].C.Equals(0);
                    case "S33000_T_1_1_19":
                        return !dm_["S33000_T_1_1_17"].C.Equals(0);
                    //　付表４（1表）の２７欄が０でないこと
                    case "M04001_T_4_3_1":
                    case "M04001_T_4_3_2":
                    case "M04001_T_4_3_3":
                    case "M04001_T_4_3_4":
                    case "M04001_T_4_3_5":
                    case "M04001_T_4_3_6":
                    case "M04001_T_4_3_7":
                    case "M04001_T_4_3_8":
                    case "M04001_T_4_3_9":
                    case "M04001_T_4_4_1":
                    case "M04001_T_4_4_2":
                    case "M04001_T_4_4_3":
                    case "M04001_T_4_4_4":
                    case "M04001_T_4_4_5":
                    case "M04001_T_4_4_6":
                    case "M04001_T_4_4_7":
                    case "M04001_T_4_4_8":
                    case "M04001_T_4_4_9":
                        // The key is M04001_T_4_2_ plus fieldname_.要素３, so a T_4_3 field and a
                        // T_4_4 field with the same 要素３ are tied to the same T_4_2 field.
                        return !dm_["M04001_T_4_2_" + fieldname_.要素３].C.Equals(0);

                    //　付表４（2表）の３７欄が０でないこと
                    case "M05001_T_4_3_1":
                    case "M05001_T_4_3_2":
                    case "M05001_T_4_3_3":
                    case "M05001_T_4_3_4":
                    case "M05001_T_4_3_5":
                    case "M05001_T_4_3_6":
                    case "M05001_T_4_3_7":
                    case "M05001_T_4_3_8":
                    case "M05001_T_4_3_9":
                    case "M05001_T_4_3_10":
                    case "M05001_T_4_3_11":
                    case "M05001_T_4_4_1":
                    case "M05001_T_4_4_2":
                    case "M05001_T_4_4_3":
                    case "M05001_T_4_4_4":
                    case "M05001_T_4_4_5":
                    case "M05001_T_4_4_6":
                    case "M05001_T_4_4_7":
                    case "M05001_T_4_4_8":
                    case "M05001_T_4_4_9":
                    case "M05001_T_4_4_10":
                    case "M05001_T_4_4_11":
                        // Same key construction for M05001, which lists eleven 要素３ positions per
                        // block against nine for M04001.
                        return !dm_["M05001_T_4_2_" + fieldname_.要素３].C.Equals(0);

                    // 付表１－１（３種以上：個別対応方式用）の受欄
                    case "H01100_T_1_4_10":
                    case "H01100_T_1_4_13":
                    case "H01100_T_1_4_16":
                        return !dm_["H01100_T_1_4_8"].C.Equals(0);

                    // 付表１－２（一括比例配分方式用）の受欄
                    case "H01200_T_1_4_13":
                        return !dm_["H01200_T_1_4_8"].C.Equals(0);

                    // 付表１－１（３種以上：個別対応方式用）の還付金額
                    case "H01100_T_1_4_14":
                        return !dm_["H01100_T_1_4_11"].C.Equals(0);

                    //付表図        （３種以上用 控のみではない かつ 個別対応である場合のみ印刷する項目）
                    case "H04100_T_1_4_10":
                    case "H04100_T_1_4_13":
                    case "H04100_T_1_4_16":
                        return !dm_["H04100_T_1_4_8"].C.Equals(0);

                    //付表１－２  （一括比例配分方式用） 
                    case "H04200_T_1_4_13":
                        return !dm_["H04200_T_1_4_8"].C.Equals(0);

                    //付表図        （３種以上用 控のみではない かつ 個別対応である場合のみ印刷する項目）
                    case "H04100_T_1_4_14":
                        return !dm_["H04100_T_1_4_11"].C.Equals(0);

                    //付表国        （一種用）
                    case "H05100_T_1_1_4"://課税売上額－売上げの返品
                        // Each H05100 field here is paired with a fixed field of the same block: a
                        // _4 field checks the _3 field, and _14 to _19 check _7 to _12 in order,
                        // e.g. H05100_T_1_2_16 checks H05100_T_1_2_9.
                        return !dm_["H05100_T_1_1_3"].C.Equals(0);
                    case "H05100_T_1_2_4":
                        return !dm_["H05100_T_1_2_3"].C.Equals(0);
                    case "H05100_T_1_3_4":
                        return !dm_["H05100_T_1_3_3"].C.Equals(0);
                    case "H05100_T_1_4_4":
                        return !dm_["H05100_T_1_4_3"].C.Equals(0);
                    case "H05100_T_1_1_14"://課税資産の譲渡等の対価の額の計－売上げの返品
                        return !dm_["H05100_T_1_1_7"].C.Equals(0);
                    case "H05100_T_1_1_15": //課税資産の譲渡等の対価の額の計－居住用賃貸建物の課税資産の譲渡等の対価の額
                        return !dm_["H05100_T_1_1_8"].C.Equals(0);
                    case "H05100_T_1_1_16"://課税資産の譲渡等の対価の額の計－売上げの返品
                        return !dm_["H05100_T_1_1_9"].C.Equals(0);
                    case "H05100_T_1_1_17":
                        return !dm_["H05100_T_1_1_10"].C.Equals(0);
                    case "H05100_T_1_1_18":
                        return !dm_["H05100_T_1_1_11"].C.Equals(0);
                    case "H05100_T_1_1_19":
                        return !dm_["H05100_T_1_1_12"].C.Equals(0);
                    case "H05100_T_1_2_14":
                        return !dm_["H05100_T_1_2_7"].C.Equals(0);
                    case "H05100_T_1_2_15":
                        return !dm_["H05100_T_1_2_8"].C.Equals(0);
                    case "H05100_T_1_2_16":
                        return !dm_["H05100_T_1_2_9"].C.Equals(0);
                    case "H05100_T_1_2_17":
                        return !dm_["H05100_T_1_2_10"].C.Equals(0);
                    case "H05100_T_1_2_18":
                        return !dm_["H05100_T_1_2_11"].C.Equals(0);
                    case "H05100_T_1_2_19":
                        return !dm_["H05100_T_1_2_12"].C.Equals(0);
                    case "H05100_T_1_3_14":
                        return !dm_["H05100_T_1_3_7"].C.Equals(0);
                    case "H05100_T_1_3_15":
                        return !dm_["H05100_T_1_3_8"].C.Equals(0);
                    case "H05100_T_1_3_16":
                        return !dm_["H05100_T_1_3_9"].C.Equals(0);
                    case "H05100_T_1_3_17":
                        return !dm_["H05100_T_1_3_10"].C.Equals(0);
                    case "H05100_T_1_3_18":
                        return !dm_["H05100_T_1_3_11"].C.Equals(0);
                    case "H05100_T_1_3_19":
                        return !dm_["H05100_T_1_3_12"].C.Equals(0);

                    //付表国        （一種・二種用）
                    case "H05222_T_1_1_4"://課税売上額－売上げの返品
                        // H05222 uses exactly the same pairing as H05100, block by block.
                        return !dm_["H05222_T_1_1_3"].C.Equals(0);
                    case "H05222_T_1_2_4":
                        return !dm_["H05222_T_1_2_3"].C.Equals(0);
                    case "H05222_T_1_3_4":
                        return !dm_["H05222_T_1_3_3"].C.Equals(0);
                    case "H05222_T_1_4_4":
                        return !dm_["H05222_T_1_4_3"].C.Equals(0);
                    case "H05222_T_1_1_14"://課税資産の譲渡等の対価の額の計－売上げの返品
                        return !dm_["H05222_T_1_1_7"].C.Equals(0);
                    case "H05222_T_1_1_15": //課税資産の譲渡等の対価の額の計－居住用賃貸建物の課税資産の譲渡等の対価の額
                        return !dm_["H05222_T_1_1_8"].C.Equals(0);
                    case "H05222_T_1_1_16"://課税資産の譲渡等の対価の額の計－売上げの返品
                        return !dm_["H05222_T_1_1_9"].C.Equals(0);
                    case "H05222_T_1_1_17":
                        return !dm_["H05222_T_1_1_10"].C.Equals(0);
                    case "H05222_T_1_1_18":
                        return !dm_["H05222_T_1_1_11"].C.Equals(0);
                    case "H05222_T_1_1_19":
                        return !dm_["H05222_T_1_1_12"].C.Equals(0);
                    case "H05222_T_1_2_14":
                        return !dm_["H05222_T_1_2_7"].C.Equals(0);
                    case "H05222_T_1_2_15":
                        return !dm_["H05222_T_1_2_8"].C.Equals(0);
                    case "H05222_T_1_2_16":
                        return !dm_["H05222_T_1_2_9"].C.Equals(0);
                    case "H05222_T_1_2_17":
                        return !dm_["H05222_T_1_2_10"].C.Equals(0);
                    case "H05222_T_1_2_18":
                        return !dm_["H05222_T_1_2_11"].C.Equals(0);
                    case "H05222_T_1_2_19":
                        return !dm_["H05222_T_1_2_12"].C.Equals(0);
                    case "H05222_T_1_3_14":
                        return !dm_["H05222_T_1_3_7"].C.Equals(0);
                    case "H05222_T_1_3_15":
                        return !dm_["H05222_T_1_3_8"].C.Equals(0);
                    case "H05222_T_1_3_16":
                        return !dm_["H05222_T_1_3_9"].C.Equals(0);
                    case "H05222_T_1_3_17":
                        return !dm_["H05222_T_1_3_10"].C.Equals(0);
                    case "H05222_T_1_3_18":
                        return !dm_["H05222_T_1_3_11"].C.Equals(0);
                    case "H05222_T_1_3_19":
                        return !dm_["H05222_T_1_3_12"].C.Equals(0);

                    //付表（新様式）
                    case "H66666_T_1_1_2":
                    case "H66666_T_1_2_2":
                    case "H66666_T_1_2_3":
                        return true;
                    case "H66666_T_1_1_6":
                    case "H66666_T_1_1_7":
                        // In each H66666 block the _6 and _7 fields depend on that block's _5
                        // field having a nonzero C value.
                        return !dm_["H66666_T_1_1_5"].C.Equals(0);
                    case "H66666_T_1_2_6":
                    case "H66666_T_1_2_7":
                        return !dm_["H66666_T_1_2_5"].C.Equals(0);
                    case "H66666_T_1_3_6":
                    case "H66666_T_1_3_7":
                        return !dm_["H66666_T_1_3_5"].C.Equals(0);

                    //付表8
                     case "M16000_T_1_1_8": //（税率6.3％） 取引金額
                    case "M16000_T_1_1_9": //（税率6.3％） 税額
                    case "M16000_T_1_1_10": //　（税率6.3％） 取引金額
                        return !dm_["M16000_T_1_1_1"].I.Equals(0);
                     case "M16000_T_1_2_8": //（税率7.8％） 取引金額
                    case "M16000_T_1_2_9": //（税率7.8％） 税額
                    case "M16000_T_1_2_10": //　（税率7.8％） 取引金額
                        return !dm_["M16000_T_1_2_1"].I.Equals(0);
                     case "M16000_T_1_3_8": //（税率3.15％） 取引金額
                    case "M16000_T_1_3_9": //（税率3.15％） 税額
                    case "M16000_T_1_3_10": //　（税率3.15％） 取引金額
                        return !dm_["M16000_T_1_3_1"].I.Equals(0);
                     case "M16000_T_1_4_8": //（税率3.9％） 取引金額
                    case "M16000_T_1_4_9": //（税率3.9％） 税額
                    case "M16000_T_1_4_10": //　（税率3.9％） 取引金額
                        return !dm_["M16000_T_1_4_1"].I.Equals(0);
                     case "M16000_T_1_5_8": //（税率1.26％） 取引金額
                    case "M16000_T_1_5_9": //（税率1.26％） 税額
                    case "M16000_T_1_5_10": //　（税率1.26％） 取引金額
                        return !dm_["M16000_T_1_5_1"].I.Equals(0);
                     case "M16000_T_1_6_8": //（税率1.56％） 取引金額
                    case "M16000_T_1_6_9": //（税率1.56％） 税額
                    case "M16000_T_1_6_10": //　（税率1.56％） 取引金額
                        return !dm_["M16000_T_1_6_1"].I.Equals(0);
                     case "M16000_T_1_7_8": //（税率0.78％） 取引金額
                    case "M16000_T_1_7_9": //（税率0.78％） 税額
                    case "M16000_T_1_7_10": //　（税率0.78％） 取引金額
                        return !dm_["M16000_T_1_7_1"].I.Equals(0);
                     case "M16000_T_1_8_8": //（税率2.2％） 取引金額
                    case "M16000_T_1_8_9": //（税率2.2％） 税額
                    case "M16000_T_1_8_10": //　（税率2.2％） 取引金額
                        return !dm_["M16000_T_1_8_1"].I.Equals(0);
                     case "M16000_T_1_9_8": //（税率3.85％） 取引金額
                    case "M16000_T_1_9_9": //（税率3.85％） 税額
                    case "M16000_T_1_9_10": //　（税率3.85％） 取引金額
                        return !dm_["M16000_T_1_9_1"].I.Equals(0);
                     case "M16000_T_1_10_8": //（税率4.8％） 取引金額
                    case "M16000_T_1_10_9": //（税率4.8％） 税額
                    case "M16000_T_1_10_10": //　（税率4.8％） 取引金額
                        return !dm_["M16000_T_1_10_1"].I.Equals(0);
                      case "M16000_T_1_11_8": //（税率7.8％） 取引金額
                    case "M16000_T_1_11_9": //（税率7.8％） 税額
                    case "M16000_T_1_11_10": //　（税率7.8％） 取引金額
                        return !dm_["M16000_T_1_11_1"].I.Equals(0);


                    //付表1-4（任意様式）
                    case "M31000_T_1_1_33":
                        // Each of these three forms ties one field to a single other field of the
                        // same form.
                        return !dm_["M31000_T_1_1_1"].C.Equals(0);
                    //付表1-5（任意様式）
                    case "M32000_T_1_1_15":
                        return !dm_["M32000_T_1_1_4"].C.Equals(0);
                    //付表1-6（任意様式）
                    case "M33000_T_1_1_36":
                        return !dm_["M33000_T_1_1_7"].C.Equals(0);

                    default:
                        // Any field not listed, including every field of forms not named here,
                        // returns false.
                        return false;
                }
            }

            /// <summary>
            /// マイナンバー印刷の印刷有無の設定
            /// </summary>
            /// <param name="outrec_">OutRecClass   :印刷枠格納クラス</param>
            /// <param name="str_"> String     :マスクの位置</param>
            /// <param name="recno_">Int32         :レコード番号</param>
            protected override  void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                // Each branch takes the print setting from one of three fields: S03000_T_1_1_28
                // when X_SHINKOKUKBNkubunCD is 27, otherwise S31000_T_7_1_7 when K01000_T_1_1_26
                // is 0 and S33000_T_7_1_7 when it is not. An exception inside is caught and
                // dropped, leaving outrec_ with whatever changes came before it.
                try
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        // K01000_T_1_1_42 is handled only when K01000_T_1_1_28 is 0 and is masked
                        // as a corporate number with 13 marks; when that flag is not 0 nothing
                        // here changes the record.
                        case "K01000_T_1_1_42":
                            if (this.DataManager["K01000_T_1_1_28"].I == 0 && this.DataManager["X_SHINKOKUKBNkubunCD"].I == 27)
                            {
                                MaskMynumberPRINT(ref outrec_, this.DataManager["S03000_T_1_1_28"].I, true);
                            }
                            else if (this.DataManager["K01000_T_1_1_28"].I == 0)
                            {
                                if (this.DataManager["K01000_T_1_1_26"].I == 0)
                                {
                                    MaskMynumberPRINT(ref outrec_, this.DataManager["S31000_T_7_1_7"].I, true);
                                }
                                else
                                {
                                    MaskMynumberPRINT(ref outrec_, this.DataManager["S33000_T_7_1_7"].I, true);
                                }
                            }
                            break;
                        case "K01000_T_1_1_43":
                        // K01000_T_1_1_43 and _47 are the opposite case: handled only when
                        // K01000_T_1_1_28 is 1, and masked with 12 marks.
                        case "K01000_T_1_1_47":
                            if (this.DataManager["K01000_T_1_1_28"].I == 1 && this.DataManager["X_SHINKOKUKBNkubunCD"].I == 27)
                            {
                                MaskMynumberPRINT(ref outrec_, this.DataManager["S03000_T_1_1_28"].I, false);
                            }
                            else if (this.DataManager["K01000_T_1_1_28"].I == 1)
                            {
                                if (this.DataManager["K01000_T_1_1_26"].I == 0)
                                {
                                    MaskMynumberPRINT(ref outrec_, this.DataManager["S31000_T_7_1_7"].I, false);
                                }
                                else
                                {
                                    MaskMynumberPRINT(ref outrec_, this.DataManager["S33000_T_7_1_7"].I, false);
                                }
                            }
                            break;
                    }
                }
                catch
                {
                }
            }

            /// <summary>
            /// マイナンバーのマスク印刷／非印字の設定
            /// </summary>
            /// <param name="outrec_">印刷枠格納クラス</param>
            /// <param name="injiSettei_">印字設定（1:マスク 2:印字しない）</param>
            /// <param name="isHojin_">法人番号かどうか</param>
            private void MaskMynumberPRINT(ref OutRecClass outrec_, int injiSettei_, bool isHojin_)
            {
                // Setting 1 masks and 2 hides; any other value leaves outrec_ unchanged, so its
                // IsPrint stays as it came in.
                switch (injiSettei_)
                {
                    case 1:
                        // Masking needs both a non-empty stored value and non-blank text; when
                        // either is missing the field is hidden rather than printed as marks.
                        if (this.DataManager[outrec_.FieldName.ToString()].S != string.Empty &&
                            outrec_.Text[0].Trim().Length > 0
                            )
                        {
                            outrec_.IsPrint = true;
                            outrec_.IsOCRFont = false;
                            // The replacement font has size 4 in points, the default unit of this
                            // Font constructor, and IsOCRFont is turned off; the box moves 0.4
                            // left and widens by 1.1 to fit the mark string.
                            outrec_.Font = new Font("ＭＳ 明朝", 4);
                            outrec_.Range = new RectangleF(
                                outrec_.Range.X - 0.4F,
                                outrec_.Range.Y,
                                outrec_.Range.Width + 1.1F, //文字が3類長いため調整
                                outrec_.Range.Height);

                            // Corporate numbers get 13 full-width marks and others 12, so the mask
                            // length follows isHojin_ and not the length of the original text.
                            if (isHojin_)
                            {
                                outrec_.Text[0] = "＊＊＊＊＊＊＊＊＊＊＊＊＊";
                            }
                            else
                            {
                                outrec_.Text[0] = "＊＊＊＊＊＊＊＊＊＊＊＊";
                            }
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case 2:
                        outrec_.IsPrint = false;
                        break;
                }
            }

            /// <summary>
            /// マイナンバーの取得
            /// </summary>
            /// <param name="outrec_">印刷クラス</param>
            /// <param name="id_">マイナンバーID</param>
            /// <param name="cipherD_">暗号化データ</param>
            /// <returns>マイナンバー</returns>
            private string GetMynumber(ref OutRecClass outrec_, string id_, CipherDataManager cipherD_)
            {
                // Returns an empty string whenever no source applies or no match is found; for the
                // three handled fields it also hides the record when the conditions for its source
                // fail, while any other field keeps its IsPrint and gets an empty string.
                string myNumber = "";
                switch (outrec_.FieldName.ToString())
                {
                    case "K01000_T_1_1_42":
                        // The 42 field is read as plain text from the DataManager, and only when
                        // K01000_T_1_1_28 is 0.
                        if (this.DataManager["K01000_T_1_1_28"].I == 0)
                        {
                            myNumber = this.DataManager["K01000_T_1_1_42"].S;
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "K01000_T_1_1_43":
                        // The 43 field is looked up when X_Cloud is 0 and K01000_T_1_1_28 is 1, in
                        // the NUMBER1 table of cipherD_ by mynumber_id; the mynumber column of the
                        // first matching row is returned.
                        if (this.DataManager["X_Cloud"].I == 0 && this.DataManager["K01000_T_1_1_28"].I == 1)
                        {
                            if (this.DataManager.CipherD != null && this.DataManager.CipherD.T.Tables["NUMBER1"] != null && id_ != string.Empty)
                            {
                                // Single quotes in id_ are doubled so the DataTable.Select filter
                                // keeps it a literal, e.g. A'1 becomes 'A''1'; a null id_ passes
                                // the check above and becomes an empty string here.
                                System.Data.DataRow[] row = cipherD_.T.Tables["NUMBER1"].Select("mynumber_id = '" + (id_ ?? "").Replace("'", "''") + "'");
                                if (row.Length > 0)
                                {
                                    myNumber = row[0]["mynumber"].ToString();
                                }
                            }
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "K01000_T_1_1_47":
                        // The 47 field is used when X_Cloud is 1 instead, taking the first element
                        // of the array stored in myHash under id_; a missing key or an empty id_
                        // leaves the result empty.
                        if (this.DataManager["X_Cloud"].I == 1 && this.DataManager["K01000_T_1_1_28"].I == 1)
                        {
                            if (id_ != string.Empty)
                            {
                                string[] cards;
                                if (this.DataManager.myHash.TryGetValue(id_, out cards))
                                {
                                    myNumber = cards[0];
                                }
                                else
                                {
                                    myNumber = "";
                                }
                            }
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    default:
                        break;
                }
                return myNumber;
            }
        }
    }
}
