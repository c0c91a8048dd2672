/*
 * Prints the rows of table H060001 four to a page, in VIEWIDX order, through one nested drawing
 * class. Its constructor hooks two handlers into the base class. One decides whether each field
 * prints and rewrites some text. The other fetches the mynumber value: from the NUMBER1 cipher
 * table when X_Cloud is 0, or from myHash when it is 1. The masking override then uses setting
 * K01000_T_1_1_44 to print that value as stored, replace it with asterisks, or hide it. Both
 * mynumber paths act only when flag K01000_T_1_1_28 is 1.
 */
using System;
using System.Data;

using Microsoft.VisualBasic;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi35
{
    class PrintH06000
        : PrintClass
    {
        public PrintH06000(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.drawClasses.Add(new DrawH06000(id_, PrintShohi.PRINTDATADLL, dm_));
        }

        class DrawH06000
            : DrawClass
        {
            public DrawH06000(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Rounds the page count up at four records per page: 9 records give (9+3)/4 = 3
                // pages, and 0 records give 0, which is then raised to 1 so one page still prints.
                this.MaxPageNo = (PrintUtility.RecordCount(dm_.T.Tables["H060001"], "") + 3) / 4;
                if (this.MaxPageNo == 0)
                {
                    this.MaxPageNo = 1;
                }

                // Holds a single block of rows; the override reaches it as index 0 when the
                // field's 要素１ is "1".
                this.DataRows = new DataRow[1][];
                // An empty filter selects every row, sorted by VIEWIDX.
                this.DataRows[0] = dm_.T.Tables["H060001"].Select("", "VIEWIDX");

                onJudgeJyoken += JyokenPrint;
                onGetMynumber += GetMynumber;
            }

            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_,int recno_)
            {
                // From page 2 on, only 付随情報 fields stay printable; the checks below can still turn
                // printing back on.
                if (this.CurPageNo > 1 )
                {
                    outrec_.IsPrint = (outrec_.FieldName._データ種類.Equals(DataKind.付随情報));
                }

                // The serial number always prints, even after page 1, and returns early so the 年号
                // handling below never touches it.
                if (outrec_.FieldName.ToString() == "X_SEIRIBANGO")
                {
                    outrec_.IsPrint = true;
                    // Converts the serial number to full-width characters.
                    outrec_.Text[0] = Strings.StrConv(outrec_.Text[0], Microsoft.VisualBasic.VbStrConv.Wide, 0);
                    return;
                }

                //年月
                if (outrec_.Jyoken.個別判定要素.Equals("年号"))
                {
                    // These two era fields print on every page, overriding the page 2 filter
                    // above.
                    switch (outrec_.FieldName.ToString())
                    {
                        case "H06000_T_1_1_9":
                        case "H06000_T_1_1_10":
                            outrec_.IsPrint = true;
                            break;
                        default:
                            break;
                    }

                    // Every 年号 field gets its text rewritten by GengoFromShort, not only the two
                    // listed cases.
                    outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                }
            }

            string GetMynumber(ref OutRecClass outrec_, string id_, CipherDataManager cipherD_)
            {
                string mynumber = "";

                // When this flag is off, the field is hidden and an empty string is returned.
                if (this.DataManager["K01000_T_1_1_28"].I == 1)
                {
                    // Field names other than these two fall through, returning an empty string
                    // with IsPrint left unchanged.
                    switch (outrec_.FieldName.ToString())
                    {
                        case "H06000_D_1_C37":
                            if (this.DataManager["X_Cloud"].I == 0)
                            {
                                if (this.DataManager.CipherD != null
                                    && this.DataManager.CipherD.T.Tables["NUMBER1"] != null
                                    && id_ != string.Empty)
                                {
                                    // Doubles single quotes so the id can sit inside the filter
                                    // literal; only the first matching row is used.
                                    DataRow[] c = cipherD_.T.Tables["NUMBER1"].Select("mynumber_id = '" + id_.Replace("'", "''") + "'");

                                    if (c.Length > 0)
                                    {
                                        mynumber = c[0]["mynumber"].ToString();
                                    }
                                }
                            }
                            else
                            {
                                //クラウドの時は表示しない
                                outrec_.IsPrint = false;
                            }
                            break;
                        case "H06000_D_1_C38":
                            if (this.DataManager["X_Cloud"].I == 1)
                            {
                                string[] d;
                                // Takes the first element of the hashed entry, or an empty string
                                // when the id is absent.
                                mynumber = this.DataManager.myHash.TryGetValue(id_, out d) ? d[0] : "";
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                            break;
                    }
                }
                else
                {
                    outrec_.IsPrint = false;
                }

                return mynumber;
            }

            /// <summary>
            /// Acts only on C37 outside the cloud or on C38 in the cloud, with flag K01000_T_1_1_28
            /// on; all other fields pass through unchanged.
            /// </summary>
            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                string mynumber = string.Empty;
                int lLen = 0;

                if (this.DataManager["X_Cloud"].I == 0 && outrec_.FieldName.ToString() == "H06000_D_1_C37" && this.DataManager["K01000_T_1_1_28"].I == 1)
                {
                    // Setting values: 0 prints the text as stored, 1 masks it with asterisks, and
                    // 2 hides it; other values change nothing.
                    switch (DataManager["K01000_T_1_1_44"].I)
                    {
                        case 0:
                            //設定状態
                            outrec_.IsPrint = true;

                            break;
                        case 1:
                            //全て
                            //全桁
                            lLen = int.Parse(outrec_.FieldName.要素１) - 1;
                            // The block index comes from 要素１ minus one, so "1" gives 0; a record
                            // number past the end of the block hides the field.
                            if (recno_ < DataRows[lLen].Length)
                            {
                                // Masks only when the row's C37 column is non-empty and the
                                // printed text is not blank; otherwise the field is hidden.
                                if ((string)this.DataRows[lLen][recno_]["C37"] != string.Empty &&
                                    outrec_.Text[0].Trim().Length > 0)
                                {
                                    outrec_.Text[0] = "************";
                                }
                                else
                                {
                                    outrec_.IsPrint = false;
                                }
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }

                            break;
                        case 2:
                            //なし
                            outrec_.IsPrint = false;

                            break;
                    }
                }
                else if (this.DataManager["X_Cloud"].I == 1 && outrec_.FieldName.ToString() == "H06000_D_1_C38" && this.DataManager["K01000_T_1_1_28"].I == 1)
                {
                    switch (DataManager["K01000_T_1_1_44"].I)
                    {
                        case 0:
                            //設定状態
                            outrec_.IsPrint = true;
                            break;
                        case 1:
                            //全て
                            outrec_.IsPrint = true;
                            // When logged in, the mask depends on the field's own text, checked
                            // after removing spaces.
                            if (DataManager.LinkD.IsLogin)
                            {
                                outrec_.Text[0] = (outrec_.Text[0].Replace(" ", "").Length > 0) ? "************" : "";
                            }
                            else
                            {
                                // When not logged in, the value is read from the row column named
                                // by the field. Any failure leaves mynumber empty, so the text
                                // becomes "".
                                try
                                {
                                    lLen = int.Parse(outrec_.FieldName.要素１) - 1;
                                    if (this.DataRows[lLen].Length > recno_)
                                    {
                                        if (this.DataRows[lLen][recno_].Table.Columns[outrec_.FieldName.Column] != null)
                                        {
                                            mynumber = this.DataRows[lLen][recno_][outrec_.FieldName.Column].ToString();
                                        }
                                    }
                                }
                                catch
                                {
                                }

                                // Spaces are removed before the emptiness check, so "   " prints
                                // as an empty string instead of asterisks.
                                outrec_.Text[0] = (mynumber.Replace(" ", "").Length > 0) ? "************" : "";
                            }

                            break;
                        case 2:
                            //なし
                            outrec_.IsPrint = false;
                            break;
                    }
                }
            }
        }
    }
}
