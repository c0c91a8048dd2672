/*
 * Draws one printed tax form and its companion pages by turning stored field values into the text,
 * visibility, font, position and alignment of each output record. PrintTodokede registers one
 * DrawTodokede per form id, and two for TS0103. Each DrawTodokede attaches three handlers to
 * events of its base DrawClass: JyokenPrint rewrites or hides each record, Zero decides
 * conditional fields, and GetMynumber supplies identification numbers. The
 * onMyNumberPrintIsPrintSetting override then shows, masks or hides those numbers. For TS9999 the
 * constructor also calls InitPrint, which snapshots non-empty name fields into lists; JyokenPrint
 * uses their counts to pick one of several alternative layouts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Hand.Fendevio.Lambda;
using System.Data;
using System.Drawing;
using Infragistics.Win.UltraWinDataSource;
using Hand.Fendevio.Lambda.Print;
using V = Hand.Fendevio.Lambda.Print.DrawClass;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCipher;
using Microsoft.VisualBasic;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 申告書収録チェック票　出力クラス
    /// </summary>
    class PrintTodokede : PrintClass
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id_"></param>
        /// <param name="dm_"></param>
        public PrintTodokede(string id_, DataManager dm_) : base(id_, dm_) {
            // The first draw class always uses the id as given, so every form gets at least one
            // page.
            drawClasses.Add(new DrawTodokede(id_, PrintShohi.PRINTDATADLL, dm_));
            // Only TS0103 gets a second draw class, with "_1" appended to the id. It is added
            // after the first, so it comes second in drawClasses.
            if (id_ == "TS0103") {
                drawClasses.Add(new DrawTodokede(id_ + "_1", PrintShohi.PRINTDATADLL, dm_));
            }
        }
        /// <summary>
        /// 出力クラス
        /// </summary >
        private class DrawTodokede : DrawClass
        {
            /// <summary>
            /// Each list holds {field key, value} pairs for fields whose string is non-empty.
            /// JyokenPrint reads only the value at index 1 and uses the list count to choose a
            /// layout. The lists are built only when the id is TS9999 and otherwise stay null.
            /// </summary>
            private List<string[]> printNamae;
            private List<string[]> printMae;
            private List<string[]> printMaeKana;
            private List<string[]> printAto;
            private List<string[]> printAtoKana;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="id_"></param>
            /// <param name="printdll_"></param>
            /// <param name="dm_"></param>
            public DrawTodokede(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
                //イベント追加
                onJyokenZero += new JyokenZero(Zero);
                // The three handlers are attached in every instance, whatever the id, so the same
                // rules apply to all forms drawn by this class.
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
                onGetMynumber += new InvokeGetMynumber(GetMynumber);
                // InitPrint runs once here, so the lists hold the values DataManager had at
                // construction time. Later edits to those fields do not change the chosen layout.
                if (id_ == "TS9999") {
                    InitPrint();
                }
            }

            /// <summary>
            /// The order of the Add calls sets the printed line order. For example, if fields 32
            /// and 35 are filled and 33 is empty, printMae holds two entries (32 then 35), and only
            /// PRINT_MAE2 will show them.
            /// </summary>
            private void InitPrint() {
                printNamae = new List<string[]>();
                // The name in field 9 counts only when K01000_T_1_1_28 is 0, while field 12 counts
                // whenever it is non-empty. printNamae therefore holds zero, one or two entries.
                if (DataManager["K01000_T_1_1_9"].S != "" && DataManager["K01000_T_1_1_28"].I == 0) {
                    printNamae.Add(new string[] { "K01000_T_1_1_9", DataManager["K01000_T_1_1_9"].S });
                }
                if (DataManager["K01000_T_1_1_12"].S != "") {
                    printNamae.Add(new string[] { "K01000_T_1_1_12", DataManager["K01000_T_1_1_12"].S });
                }
                // printMae and printAto take up to three values each; printMaeKana and
                // printAtoKana take up to two, matching the PRINT_*1..3 and PRINT_*KANA1..2
                // records.
                printMae = new List<string[]>();
                if (DataManager["TS9999_T_1_1_32"].S != "") {
                    printMae.Add(new string[] { "TS9999_T_1_1_32", DataManager["TS9999_T_1_1_32"].S });
                }
                if (DataManager["TS9999_T_1_1_33"].S != "") {
                    printMae.Add(new string[] { "TS9999_T_1_1_33", DataManager["TS9999_T_1_1_33"].S });
                }
                if (DataManager["TS9999_T_1_1_35"].S != "") {
                    printMae.Add(new string[] { "TS9999_T_1_1_35", DataManager["TS9999_T_1_1_35"].S });
                }
                printMaeKana = new List<string[]>();
                if (DataManager["TS9999_T_1_1_31"].S != "") {
                    printMaeKana.Add(new string[] { "TS9999_T_1_1_31", DataManager["TS9999_T_1_1_31"].S });
                }
                if (DataManager["TS9999_T_1_1_34"].S != "") {
                    printMaeKana.Add(new string[] { "TS9999_T_1_1_34", DataManager["TS9999_T_1_1_34"].S });
                }
                printAto = new List<string[]>();
                if (DataManager["TS9999_T_1_1_40"].S != "") {
                    printAto.Add(new string[] { "TS9999_T_1_1_40", DataManager["TS9999_T_1_1_40"].S });
                }
                if (DataManager["TS9999_T_1_1_41"].S != "") {
                    printAto.Add(new string[] { "TS9999_T_1_1_41", DataManager["TS9999_T_1_1_41"].S });
                }
                if (DataManager["TS9999_T_1_1_43"].S != "") {
                    printAto.Add(new string[] { "TS9999_T_1_1_43", DataManager["TS9999_T_1_1_43"].S });
                }
                printAtoKana = new List<string[]>();
                if (DataManager["TS9999_T_1_1_39"].S != "") {
                    printAtoKana.Add(new string[] { "TS9999_T_1_1_39", DataManager["TS9999_T_1_1_39"].S });
                }
                if (DataManager["TS9999_T_1_1_42"].S != "") {
                    printAtoKana.Add(new string[] { "TS9999_T_1_1_42", DataManager["TS9999_T_1_1_42"].S });
                }
            }
            /// <summary>
            /// jyokenの考慮を追加する
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Every named case ends with return, which skips the T13000 and "0判定" checks
                // below. Only records that fall into default reach those later checks.
                switch (outrec_.FieldName.ToString())
                {
                    // For TS9999, the separate name records are hidden exactly when one name
                    // qualifies, because PRINT_NAMAE then prints it alone. With zero or two names
                    // both stay as they were. For other ids IsPrint is not touched.
                    case "K01000_T_1_1_9":  //納税者の氏名①
                    case "K01000_T_1_1_12": //代表者の氏名・名称
                        if (base.ID == "TS9999") {
                            outrec_.IsPrint = !(printNamae.Count == 1);
                        }
                        return;
                    // Shows the single combined name only when printNamae has exactly one entry.
                    // Text[0] is overwritten in place, so the record must already have at least
                    // one text slot.
                    case "PRINT_NAMAE":
                        outrec_.IsPrint = printNamae.Count == 1;
                        if (outrec_.IsPrint) {
                            outrec_.Text[0] = printNamae[0][1];
                        }
                        return;
                    case "K01000_T_1_1_14": //申告区分
                        // Codes 1, 2 and 3 become named kinds. Any other value, including empty or
                        // "0", prints as 確定. This matches the parity rule in default, where even
                        // codes count as 確定.
                        switch (outrec_.Text[0]) {
                            case "1":
                                outrec_.Text[0] = "中間";
                                break;
                            case "2":
                                outrec_.Text[0] = "修正確定";
                                break;
                            case "3":
                                outrec_.Text[0] = "修正中間";
                                break;
                            default:
                                outrec_.Text[0] = "確定";
                                break;
                        }
                        return;
                    case "K01000_T_1_1_8": //提出先KANJIエリア
                        // When K01000_T_1_1_28 is 1, the text printed here is replaced by field
                        // K01000_T_1_1_11. Otherwise the record keeps the text it arrived with.
                        if(dm_["K01000_T_1_1_28"].I.Equals(1)) {
                            outrec_.Text[0] = dm_["K01000_T_1_1_11"].S;
                        } 
                        return;

                    case "K01000_T_1_1_71": //郵便番号
                    case "TS0400_T_1_1_15": //郵便番号（国外）
                        // Each full-width space becomes two half-width spaces, and StrConv Narrow
                        // then turns full-width characters into half-width ones. The text is read
                        // from dm_ by the record's own field name, not from outrec_.Text.
                        var str = Strings.StrConv(dm_[outrec_.FieldName.ToString()].S.Replace("　", "  "), VbStrConv.Narrow, 0);
                        // Left padding right-aligns the code within the fixed digit count. PadLeft
                        // never truncates, so a longer value prints at full length.
                        outrec_.Text[0] = str.PadLeft(outrec_.OutFormat.固定桁数);
                        return;
                    case "TS0202_T_1_1_13": //留学先純所得１
                    case "TS0202_T_1_1_16": //留学先純所得２
                        // The checked field is the one numbered one below this record. Field 13
                        // checks field 12, and field 16 checks field 15, via int.Parse of 要素３
                        // minus 1.
                        if (dm_[string.Format("TS0202_T_1_1_{0}", int.Parse(outrec_.FieldName.要素３) - 1)].S == string.Empty) {
                            // When that preceding field is empty, the font drops to size 5 in its
                            // existing unit, and the box moves up by 3 with its width and height
                            // kept.
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 5);
                            outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y - 3, outrec_.Range.Width, outrec_.Range.Height);
                        }
                        return;
                    // The three PRINT_MAE records are mutually exclusive: only the one whose
                    // number equals printMae.Count prints, and none prints when the count is zero.
                    // The PRINT_ATO, PRINT_MAEKANA and PRINT_ATOKANA groups below follow the same
                    // rule.
                    case "PRINT_MAE1":
                        outrec_.IsPrint = printMae.Count == 1;
                        if (outrec_.IsPrint) {
                            outrec_.Text[0] = printMae[0][1];
                        }
                        return;
                    case "PRINT_MAE2":
                        outrec_.IsPrint = printMae.Count == 2;
                        if (outrec_.IsPrint) {
                            // For two or three lines the Text array is replaced with a new one of
                            // that length. The single-line cases write into the existing Text[0]
                            // instead.
                            outrec_.Text = new string[2];
                            outrec_.Text[0] = printMae[0][1];
                            outrec_.Text[1] = printMae[1][1];
                        }
                        return;
                    case "PRINT_MAE3":
                        outrec_.IsPrint = printMae.Count == 3;
                        if (outrec_.IsPrint) {
                            outrec_.Text = new string[3];
                            outrec_.Text[0] = printMae[0][1];
                            outrec_.Text[1] = printMae[1][1];
                            outrec_.Text[2] = printMae[2][1];
                        }
                        return;
                    case "PRINT_MAEKANA1":
                        outrec_.IsPrint = printMaeKana.Count == 1;
                        if (outrec_.IsPrint) {
                            outrec_.Text[0] = printMaeKana[0][1];
                        }
                        return;
                    case "PRINT_MAEKANA2":
                        outrec_.IsPrint = printMaeKana.Count == 2;
                        if (outrec_.IsPrint) {
                            outrec_.Text = new string[2];
                            outrec_.Text[0] = printMaeKana[0][1];
                            outrec_.Text[1] = printMaeKana[1][1];
                        }
                        return;
                    case "PRINT_ATO1":
                        outrec_.IsPrint = printAto.Count == 1;
                        if (outrec_.IsPrint) {
                            outrec_.Text[0] = printAto[0][1];
                        }
                        return;
                    case "PRINT_ATO2":
                        outrec_.IsPrint = printAto.Count == 2;
                        if (outrec_.IsPrint) {
                            outrec_.Text = new string[2];
                            outrec_.Text[0] = printAto[0][1];
                            outrec_.Text[1] = printAto[1][1];
                        }
                        return;
                    case "PRINT_ATO3":
                        outrec_.IsPrint = printAto.Count == 3;
                        if (outrec_.IsPrint) {
                            outrec_.Text = new string[3];
                            outrec_.Text[0] = printAto[0][1];
                            outrec_.Text[1] = printAto[1][1];
                            outrec_.Text[2] = printAto[2][1];
                        }
                        return;
                    case "PRINT_ATOKANA1":
                        outrec_.IsPrint = printAtoKana.Count == 1;
                        if (outrec_.IsPrint) {
                            outrec_.Text[0] = printAtoKana[0][1];
                        }
                        return;
                    case "PRINT_ATOKANA2":
                        outrec_.IsPrint = printAtoKana.Count == 2;
                        if (outrec_.IsPrint) {
                            outrec_.Text = new string[2];
                            outrec_.Text[0] = printAtoKana[0][1];
                            outrec_.Text[1] = printAtoKana[1][1];
                        }
                        return;

                    case "KZKIHO_T_1_1_9":  //記号
                    case "KZKIHO_T_1_1_10": //番号
                        // This record prints only when its text equals the record's 個別判定要素. A
                        // layout can place one record per expected value, and only the matching
                        // one shows.
                        outrec_.IsPrint = outrec_.Jyoken.個別判定要素.Equals(outrec_.Text[0]);
                        return;
                    case "X_ZEIRISHIKATAGAKI":	// 「29_5_申請書（所得税重要）」  
                        // The prefix prints only when K01000_T_1_1_46 is 0. The alignment changes
                        // below apply either way.
                        outrec_.IsPrint = dm_["K01000_T_1_1_46"].I.Equals(0);
                        // In the 三列 layout, the record is vertically centred only when the office
                        // name is empty; otherwise its alignment is left unchanged.
                        if (outrec_.Jyoken.個別判定要素 == "三列") {
                            if (!String.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S)) { return; }
                            outrec_.Position.LineAlignment = StringAlignment.Center;
                            return;
                        }
                        // In other layouts: with an office name and no direct-employment entry,
                        // align to the bottom (Far); with no office name and a direct-employment
                        // entry, align to the top (Near); in every other combination, keep the
                        // current alignment.
                        if (!String.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S) && String.IsNullOrEmpty(dm_["X_ZEIRISHITYOKUSETUZYUNIN"].S)) {
                            outrec_.Position.LineAlignment = StringAlignment.Far;
                            return;
                        }
                        // Reaching the Near assignment means the office name is empty and the
                        // direct-employment entry is filled.
                        if (!String.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S) || String.IsNullOrEmpty(dm_["X_ZEIRISHITYOKUSETUZYUNIN"].S)) { return; }
                        outrec_.Position.LineAlignment = StringAlignment.Near;
                        return;

                    case "X_ZEIRISHINM":	// 「29_7_申請書（所得税重要）」  
                        // Like the prefix, the name is gated on K01000_T_1_1_46 being 0.
                        outrec_.IsPrint = dm_["K01000_T_1_1_46"].I.Equals(0);

                        // In 三列, the name is centred when there is no office name.
                        if (outrec_.Jyoken.個別判定要素 == "三列") {
                            if (String.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S)) {
                                outrec_.Position.LineAlignment = StringAlignment.Center;
                            }
                            if (String.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S)) {
                                // When there is no prefix, the name moves left by 4.5 font sizes
                                // to take its place; for size 4 that is 18 units.
                                outrec_.Range = new RectangleF(outrec_.Range.X - (outrec_.Font.Size * 4.5f), outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                            }

                            if (!String.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S) || !String.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S)) { return; }
                            // Only when both the office name and the prefix are empty is the name
                            // enlarged to 1.2 times, rebuilt in millimetres whatever unit the old
                            // font used; size 3 becomes 3.6 mm.
                            outrec_.Font = new Font(outrec_.Font.Name, outrec_.Font.Size * 1.2f, outrec_.Font.Style, GraphicsUnit.Millimeter);
                            return;
                        }


                        // Outside 三列, the name takes the same Far or Near alignment rules as the
                        // prefix record.
                        if (!String.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S) && String.IsNullOrEmpty(dm_["X_ZEIRISHITYOKUSETUZYUNIN"].S)) {
                            outrec_.Position.LineAlignment = StringAlignment.Far;
                        }
                        else if (String.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S) && !String.IsNullOrEmpty(dm_["X_ZEIRISHITYOKUSETUZYUNIN"].S)) {
                            outrec_.Position.LineAlignment = StringAlignment.Near;
                        }
                        if (String.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S)) {
                            // Without a prefix, the name shifts left by four font sizes minus one;
                            // for size 3 that is X − 11.
                            outrec_.Range = new RectangleF(outrec_.Range.X - (outrec_.Font.Size * 4.0f) + 1.0f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                        }
                        if (!String.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S) || !String.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S)) { return; }
                        // With neither office name nor prefix, the name grows to 1.1 times its
                        // size in millimetres.
                        outrec_.Font = new Font(outrec_.Font.Name, outrec_.Font.Size * 1.1f, outrec_.Font.Style, GraphicsUnit.Millimeter);
                        return;

                    case "X_ZEIRISHIJIMUSYONM":	// 「29_8_申請書（所得税重要）」  
                        // Unlike the neighbouring records, the office name is gated on
                        // K01000_T_1_1_45 rather than 46.
                        outrec_.IsPrint = dm_["K01000_T_1_1_45"].I.Equals(0);
                        // Outside 三列, the office name is centred when there is no
                        // direct-employment entry; in 三列 its alignment is kept.
                        if (outrec_.Jyoken.個別判定要素 != "三列") {
                            if (String.IsNullOrEmpty(dm_["X_ZEIRISHITYOKUSETUZYUNIN"].S)) {
                                outrec_.Position.LineAlignment = StringAlignment.Center;
                            }
                        }
                        return;
                    #region 直接雇用n
                    case "X_ZEIRISHITYOKUSETUZYUNIN":	// 「29_9_申請書（所得税重要）」  
                        // The direct-employment line is centred whenever the office name is empty,
                        // but the last branch below may reset this to Far.
                        outrec_.IsPrint = dm_["K01000_T_1_1_46"].I.Equals(0);
                        if (String.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S)) {
                            outrec_.Position.LineAlignment = StringAlignment.Center;
                        }
                        // The three left shifts below have mutually exclusive conditions, so at
                        // most one applies. This one needs no prefix, an office name and a name,
                        // and moves left 4.5 font sizes.
                        if (String.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S) && !String.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S) && !String.IsNullOrEmpty(dm_["X_ZEIRISHINM"].S)) {
                            outrec_.Range = new RectangleF(outrec_.Range.X - (outrec_.Font.Size * 4.5f), outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                        }
                        // This shift needs no prefix, no office name, a name and the 三列 layout; it
                        // moves left 2.1 font sizes.
                        if (String.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S) && String.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S) && !String.IsNullOrEmpty(dm_["X_ZEIRISHINM"].S) && outrec_.Jyoken.個別判定要素 == "三列") {
                            outrec_.Range = new RectangleF(outrec_.Range.X - (outrec_.Font.Size * 2.1f), outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                        }
                        // Reaching the lines below requires no prefix, no office name, a filled
                        // name and a layout other than 三列.
                        if (!String.IsNullOrEmpty(dm_["X_ZEIRISHIKATAGAKI"].S) || !String.IsNullOrEmpty(dm_["X_ZEIRISHIJIMUSYONM"].S) || String.IsNullOrEmpty(dm_["X_ZEIRISHINM"].S) || outrec_.Jyoken.個別判定要素 == "三列") { return; }
                        // In that case the line moves left 3.7 font sizes and aligns Far,
                        // overriding the Center set above.
                        outrec_.Range = new RectangleF(outrec_.Range.X - (outrec_.Font.Size * 3.7f), outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                        outrec_.Position.LineAlignment = StringAlignment.Far;
                        return;
                    #endregion

                    default:
                        // Only records not named above get here. Checks match on 個別判定要素, and only
                        // the first matching branch runs.
                        if (outrec_.Jyoken.個別判定要素.Equals("元号"))
                        {
                            switch (outrec_.Text[0])
                            {
                                case "1":
                                    outrec_.Text[0] = "明治";
                                    break;
                                case "2":
                                    outrec_.Text[0] = "大正";
                                    break;
                                case "3":
                                    outrec_.Text[0] = "昭和";
                                    break;
                                case "4":
                                    outrec_.Text[0] = "平成";
                                    break;
                                default:
                                    outrec_.IsPrint = false;
                                    break;
                            }
                        }
                        else if (outrec_.Jyoken.個別判定要素.Equals("確定"))
                        {
                            // Even values of K01000_T_1_1_14 (0 and 2) show 確定 records and odd
                            // values (1 and 3) show 中間 records, so exactly one of each pair
                            // prints.
                            outrec_.IsPrint = (dm_["K01000_T_1_1_14"].I % 2) == 0;
                        }
                        else if (outrec_.Jyoken.個別判定要素.Equals("中間"))
                        {
                            outrec_.IsPrint = (dm_["K01000_T_1_1_14"].I % 2) != 0;
                        }
                        else if (outrec_.Jyoken.個別判定要素.Equals("年号"))
                        {
                            // The short era value is converted by Utility.GengoFromShort and
                            // replaces Text[0].
                            outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                        }
                        else if (outrec_.Jyoken.個別判定要素.IndexOf("登録番号") >= 0)
                        {
                            // Any key containing 登録番号 is right-aligned in a 13-character field
                            // with leading spaces.
                            outrec_.Text[0] = outrec_.Text[0].PadLeft(13, ' ');
                        }
                        break;
                }
                // For T13000, T13001 and T13002, 選択 prints only when all six listed flags are 0,
                // and 変更 prints when any is non-zero. One of the two always prints.
                if (base.ID.Equals("T13000") || base.ID.Equals("T13001") || base.ID.Equals("T13002"))
                {
                    switch (outrec_.Jyoken.個別判定要素)
                    {
                        case "選択":
                            outrec_.IsPrint =
                                dm_["T13000_T_4_1_2"].I.Equals(0) &&
                                dm_["T13000_T_4_1_3"].I.Equals(0) &&
                                dm_["T13000_T_4_1_4"].I.Equals(0) &&
                                dm_["T13000_T_4_1_6"].I.Equals(0) &&
                                dm_["T13000_T_4_1_7"].I.Equals(0) &&
                                dm_["T13000_T_4_1_8"].I.Equals(0);
                            break;
                        case "変更":
                            outrec_.IsPrint =
                                !dm_["T13000_T_4_1_2"].I.Equals(0) ||
                                !dm_["T13000_T_4_1_3"].I.Equals(0) ||
                                !dm_["T13000_T_4_1_4"].I.Equals(0) ||
                                !dm_["T13000_T_4_1_6"].I.Equals(0) ||
                                !dm_["T13000_T_4_1_7"].I.Equals(0) ||
                                !dm_["T13000_T_4_1_8"].I.Equals(0);
                            break;
                    }
                }
                // 0判定 runs last and replaces any IsPrint set in default: the record prints only
                // when T10300_T_1_1_22 is non-zero.
                if (outrec_.Jyoken.個別判定要素.Equals("0判定")) {
                    outrec_.IsPrint = (dm_["T10300_T_1_1_22"].D != 0);
                }
            }
            /// <summary>
            /// ゼロ
            /// </summary>
            /// <param name="fieldname_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            /// <returns></returns>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Each listed field maps to one controlling field in the same form, and the result
                // is true when that field's C value is non-zero. For example, T04000_T_4_1_9
                // through 11 all follow T04000_T_4_1_2.
                switch (fieldname_.ToString()) {
                    case "T01000_T_1_1_21":
                    case "T01000_T_1_1_22":
                        return dm_["T01000_T_1_1_6"].C != 0;
                    case "T02000_T_1_1_21": //事業所得等の金額の計算書（所得税）(第一表「専従者を除く」)
                        return dm_["T02000_T_1_1_6"].C != 0;
                    case "T03000_T_1_1_21":
                    case "T03000_T_1_1_22":
                        return dm_["T03000_T_1_1_6"].C != 0;
                    case "T03002_T_1_1_21":
                    case "T03002_T_1_1_22":
                    case "T03002_T_1_1_37":
                        return dm_["T03002_T_1_1_6"].C != 0;
                    case "T04000_T_4_1_9":
                    case "T04000_T_4_1_10":
                    case "T04000_T_4_1_11":
                        return dm_["T04000_T_4_1_2"].C != 0;
                    case "T05000_T_1_1_21":
                        return dm_["T05000_T_1_1_6"].C != 0;
                    case "T10300_T_1_1_31":
                        return dm_["T10300_T_1_1_6"].C != 0;
                    case "T24000_T_1_1_21":
                        return dm_["T24000_T_1_1_6"].C != 0;
                    case "T25000_T_1_1_21":
                        return dm_["T25000_T_1_1_6"].C != 0;
                    case "T31000_T_1_1_16":
                        return dm_["T31000_T_1_1_9"].C != 0;
                    case "T31002_T_1_1_16":
                    case "T31002_T_1_1_27":
                        return dm_["T31002_T_1_1_9"].C != 0;
                    case "T33000_T_1_1_19":
                        return dm_["T33000_T_1_1_12"].C != 0;
                    case "T34000_T_1_1_19":
                        return dm_["T34000_T_1_1_12"].C != 0;
                }
                // Fields not listed always return false.
                return false;
            }

            /// <summary>
            /// マイナンバーのデータを取得する
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="id_"></param>  //94AH042のように出力DLL先頭の帳票IDが入る
            /// <param name="cipherD_"></param>
            /// <returns></returns>
            private string GetMynumber(ref OutRecClass outrec_, string id_, CipherDataManager cipherD_) {
                // The returned string is the number to print. It stays empty when no rule supplies
                // one, and some rules also hide the record by setting IsPrint to false.
                string ret = string.Empty;
                switch (outrec_.FieldName.ToString()) {
                    case "K01000_T_1_1_42":
                        // The corporate number is returned as stored only when K01000_T_1_1_28 is
                        // 0; otherwise the record is hidden.
                        if (DataManager["K01000_T_1_1_28"].I == 0) {
                            ret = DataManager["K01000_T_1_1_42"].S;
                        }
                        else {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "K01000_T_1_1_43":
                        // The individual number in this record is used only when X_Cloud is 0, and
                        // K01000_T_1_1_47 only when X_Cloud is 1. So at most one of the two
                        // records supplies a number.
                        if (DataManager["X_Cloud"].I == 0) {
                            if (DataManager["K01000_T_1_1_28"].I == 1) {
                                // With K01000_T_1_1_28 equal to 1, the lookup runs only when the
                                // cipher data, its NUMBER1 table and id_ are present. If any is
                                // missing, ret stays empty and IsPrint is left as it was.
                                if ((base.DataManager.CipherD != null) && (base.DataManager.CipherD.T.Tables["NUMBER1"] != null) && (id_ != string.Empty)) {
                                    // id_ goes into a DataTable.Select filter expression, so each
                                    // single quote is doubled to keep the string literal intact.
                                    // Only the first matching row is used.
                                    DataRow[] drs = cipherD_.T.Tables["NUMBER1"].Select("mynumber_id = '" + id_.Replace("'", "''") + "'");
                                    
                                    if (drs.Length != 0) {
                                        ret = drs[0]["mynumber"].ToString();
                                    }
                                }
                            }
                            else {
                                outrec_.IsPrint = false;
                            }
                        }
                        else {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "K01000_T_1_1_47":	// 「29_47_申請書（所得税重要）」
                        // In cloud mode the number comes from myHash keyed by id_, taking the
                        // first element of the stored array, or an empty string when the key is
                        // absent.
                        if (DataManager["X_Cloud"].I == 1) {
                            if (DataManager["K01000_T_1_1_28"].I == 1) {
                                if (id_ != string.Empty) {
                                    string[] ss;
                                    ret = (base.DataManager.myHash.TryGetValue(id_, out ss)) ? ss[0] : "";
                                }
                            }
                            else {
                                outrec_.IsPrint = false;
                            }
                        }
                        else {
                            outrec_.IsPrint = false;
                        }
                        break;
                }
                // Fields other than the three handled here return an empty string.
                return ret;
            }

            /// <summary>
            /// マイナンバーの印字有無等を調整する
            /// </summary>
            /// <param name="outrec_"></param>
            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_ , string str_, int recno_) {
                // Any exception inside is swallowed, leaving outrec_ with whatever changes were
                // made before the failure.
                try {
                    switch (outrec_.FieldName.ToString()) {
                        case "K01000_T_1_1_42": //法人
                            if (base.DataManager["K01000_T_1_1_28"].I == 0) {
                                // K01000_T_1_1_44 selects the display mode: 0 shows the number, 1
                                // masks it, 2 hides it. Any other value leaves IsPrint unchanged.
                                // The block runs only for the corporate case (K01000_T_1_1_28 is
                                // 0).
                                switch (base.DataManager["K01000_T_1_1_44"].I) {
                                    case 0:
                                        outrec_.IsPrint = true;
                                        break;
                                    case 1:
                                        // Masking needs both a stored value and non-blank current
                                        // text; otherwise the record is hidden rather than
                                        // printing asterisks.
                                        if (base.DataManager[outrec_.FieldName.ToString()].S != string.Empty && outrec_.Text[0].Trim().Length > 0) {
                                            outrec_.IsPrint = true;
                                            // The corporate number is replaced by 13 asterisks.
                                            outrec_.Text[0] = "*************";
                                        }
                                        else {
                                            outrec_.IsPrint = false;
                                        }
                                        break;
                                    case 2:
                                        outrec_.IsPrint = false;
                                        break;
                                }
                            }
                            break;
                        case "K01000_T_1_1_43": //個人
                        case "K01000_T_1_1_47": //個人（納税地の指定）
                            // The two individual-number records use the same modes, but only when
                            // K01000_T_1_1_28 is 1. Their mask is 12 asterisks.
                            if (base.DataManager["K01000_T_1_1_28"].I == 1) {
                                switch (base.DataManager["K01000_T_1_1_44"].I) {
                                    case 0:
                                        outrec_.IsPrint = true;
                                        break;
                                    case 1:
                                        if (base.DataManager[outrec_.FieldName.ToString()].S != string.Empty && outrec_.Text[0].Trim().Length > 0) {
                                            outrec_.IsPrint = true;
                                            outrec_.Text[0] = "************";
                                        }
                                        else {
                                            outrec_.IsPrint = false;
                                        }
                                        break;
                                    case 2:
                                        outrec_.IsPrint = false;
                                        break;
                                }
                            }
                            break;
                    }
                }
                catch { }
            }
        }
    }
}
