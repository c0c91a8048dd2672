/*
 * Defines four printable reports: a data list, a log list, a consumption tax return form and an
 * additional tax calculation sheet. Each PrintClass subclass adds one nested DrawClass to
 * drawClasses in its constructor. The two list reports take a DataSet table, work out a page count
 * from a fixed number of rows per page and load every row with Select. The two form reports take a
 * DataManager instead. Every drawer registers a handler on onJudgeJyoken that edits the ref
 * OutRecClass in place, changing its text, stretch or IsPrint according to the field name or the
 * record's condition element.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Security.Policy;
using System.Configuration;

using Microsoft.VisualBasic;

using Infragistics.Win.UltraWinDataSource;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi35
{
    #region 出力管理セット（消費税）
    #region データ一覧帳票クラス
    class PrintDATLST : PrintClass
    {
        public DataSet datasetManager;

        /// <summary>
        /// Builds the data list report from the DataSet table named id_ and adds a single drawer to
        /// drawClasses. TargetFlags is then set on index 0, which is that drawer.
        /// </summary>
        public PrintDATLST(string id_, DataSet ds_)
            : base(id_, ds_)
        {
            drawClasses.Add(new DrawDATLST(id_, PrintShohi.PRINTDATADLL, ds_));
            ((DrawClass)drawClasses[0]).TargetFlags = 1;
        }
        //---------------------------------------------------------------
        #region クラス：DrawDATLST
        class DrawDATLST : DrawClass
        {
            /// <summary>
            /// Sets up 30 rows per page and puts every row of the table into the single group
            /// DataRows[0].
            /// </summary>
            public DrawDATLST(string id_, string printdll_, DataSet ds_)
                : base(id_, printdll_, ds_)
            {
                int iLINECNT = 30;
                int iCOUNT = ds_.Tables[id_].Rows.Count;
                // Rounds the page count up. With 0 to 30 rows the result is 1 page, 60 rows gives
                // 60/30 = 2 pages, and 61 rows gives 61/30 + 1 = 3 pages.
                MaxPageNo = (iCOUNT <= iLINECNT) ? 1 : (iCOUNT % iLINECNT != 0) ? (iCOUNT / iLINECNT) + 1 : (iCOUNT / iLINECNT);
                DataRows = new DataRow[1][];
                DataRows[0] = ds_.Tables[id_].Select();
                onJudgeJyoken += new judgeJyoken(JokenPrint);
            }
            //-----------------------------------------------------------
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                if (outrec_.FieldName.ToString() == "DATLST_Folder")
                {
                    // The configured SelectDirectory is shortened with Utility.GetEllipsisString,
                    // using a limit of 100, before the text is measured.
                    outrec_.Text[0] = Utility.GetEllipsisString(ConfigManager.GetInstance().Setting.SelectDirectory, 100);
                    // The text is measured in Shift_JIS bytes, where full-width characters count
                    // as two bytes. Each band below then picks a horizontal stretch so longer text
                    // gets a narrower stretch: under 300 bytes gives 1.2, 300 to 399 gives 1.0,
                    // and 400 or more gives 0.85.
                    int len = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(outrec_.Text[0]);
                    if (len < 300)
                    {
                        outrec_.Stretch = (float)1.2;
                    }
                    else if( len < 400)
                    {
                        outrec_.Stretch = (float)1.0;
                    }
                    else
                    {
                        outrec_.Stretch = (float)0.85;
                    }
                }
                
            }

            //--------------------------------------------------------
            protected override bool DrawHeader(ref OutRecClass outrec_)
            {
                return false;
            }
            
            /// <summary>
            /// Centres the footer and writes the page number as current page over total, for
            /// example "2/3", using the MaxPageNo computed in the constructor.
            /// </summary>
            protected override bool DrawFooter(ref OutRecClass outrec_)
            {
                outrec_.Position.Alignment |= StringAlignment.Center;
                outrec_.Text[0] = string.Format("{0}/{1}", CurPageNo, MaxPageNo);
                return true;
            }
        }
        #endregion
    }
    #endregion
    #region ログ一覧帳票クラス
    class PrintLOGLST : PrintClass
    {
        public DataSet datasetManager;

        /// <summary>
        /// Works the same way as PrintDATLST, but reads the log table named id_.
        /// </summary>
        public PrintLOGLST(string id_, DataSet ds_)
            : base(id_, ds_)
        {
            drawClasses.Add(new DrawLOGLST(id_, PrintShohi.PRINTDATADLL, ds_));
            ((DrawClass)drawClasses[0]).TargetFlags = 1;
        }
        //---------------------------------------------------------------
        #region クラス：DrawLOGLST
        class DrawLOGLST : DrawClass
        {
            public DrawLOGLST(string id_, string printdll_, DataSet ds_)
                : base(id_, printdll_, ds_)
            {
                // The log list fits 20 rows per page, so 41 rows gives 41/20 + 1 = 3 pages.
                int iLINECNT = 20;
                int iCOUNT = ds_.Tables[id_].Rows.Count;
                MaxPageNo = (iCOUNT <= iLINECNT) ? 1 : (iCOUNT % iLINECNT != 0) ? (iCOUNT / iLINECNT) + 1 : (iCOUNT / iLINECNT);
                DataRows = new DataRow[1][];
                DataRows[0] = ds_.Tables[id_].Select();
                onJudgeJyoken += new judgeJyoken(JokenPrint);
            }
            //-----------------------------------------------------------
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                if (outrec_.FieldName.要素１ == "INDEX")
                {
                    outrec_.Text[0] = (recno_ + 1).ToString();
                }
            }

            //--------------------------------------------------------
            protected override bool DrawHeader(ref OutRecClass outrec_)
            {
                return false;
            }

            /// <summary>
            /// Writes the same centred "current/total" page footer as the data list.
            /// </summary>
            protected override bool DrawFooter(ref OutRecClass outrec_)
            {
                outrec_.Position.Alignment |= StringAlignment.Center;
                outrec_.Text[0] = string.Format("{0}/{1}", CurPageNo, MaxPageNo);
                return true;
            }
        }
        #endregion
    }
    #endregion
    #region 消費税申告書帳票クラス
    class PrintK01000 : PrintClass
    {
        /// <summary>
        /// The tax return form reads its values from a DataManager rather than from a DataSet
        /// table.
        /// </summary>
        public PrintK01000(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawK01000(id_, PrintShohi.PRINTDATADLL, dm_));
        }
        //---------------------------------------------------------------
        #region クラス：DrawK01000
        class DrawK01000 : DrawClass
        {
            public DrawK01000(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }
            //-----------------------------------------------------------
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "K01000_T_1_1_14":
                        // Maps the return type code: "1" becomes 中間, "2" becomes 修正確定 and "3"
                        // becomes 修正中間. Any other text, including an empty one, prints as 確定.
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

                    case "K01000_T_1_1_31":
                        // Only "1" prints as 無. Every other value prints as 有.
                        if (outrec_.Text[0].Equals("1"))
                        {
                            outrec_.Text[0] = "無";
                        }
                        else
                        {
                            outrec_.Text[0] = "有";
                        }
                        break;

                    case "K01000_T_1_1_26":
                        // These three cases read the integer value from dm_ instead of the text
                        // already in outrec_. A value of 0 selects the first label and any nonzero
                        // value selects the second.
                        outrec_.Text[0] = (dm_[outrec_.FieldName.ToString()].I.Equals(0)) ? "一般" : "簡易";
                        break;

                    case "K01000_T_1_1_27":
                        outrec_.Text[0] = dm_[outrec_.FieldName.ToString()].I.Equals(0) ? "有" : "無";
                        break;

                    case "K01000_T_1_1_28":
                        outrec_.Text[0] = dm_[outrec_.FieldName.ToString()].I.Equals(0) ? "法人" : "個人";
                        break;

                    case "K01000_T_5_1_2":
                        // The two calculation method fields map "0" in opposite directions. For
                        // T_5_1_2, "0" prints as 割戻し; for T_5_1_3, "0" prints as 積上げ.
                        outrec_.Text[0] = (outrec_.Text[0].Equals("0")) ? "割戻し" : "積上げ";
                        break;

                    case "K01000_T_5_1_3":
                        // T_5_1_3 is printed only when its dm_ field attribute is
                        // FieldAttribute.Numeric. Its text is mapped whether or not it prints.
                        outrec_.IsPrint = dm_[outrec_.FieldName.ToString()].A == FieldAttribute.Numeric;
                        outrec_.Text[0] = (outrec_.Text[0].Equals("0")) ? "積上げ" : "割戻し";
                        break;

                    default:
                        if (outrec_.Jyoken.個別判定要素.Equals("元号"))
                        {
                            // Era codes 1 to 4 become era names. Any other code, including an
                            // empty one, leaves the text blank.
                            if (outrec_.Text[0].Equals("1"))
                            {
                                outrec_.Text[0] = "明治";
                            }
                            else if (outrec_.Text[0].Equals("2"))
                            {
                                outrec_.Text[0] = "大正";
                            }
                            else if (outrec_.Text[0].Equals("3"))
                            {
                                outrec_.Text[0] = "昭和";
                            }
                            else if (outrec_.Text[0].Equals("4"))
                            {
                                outrec_.Text[0] = "平成";
                            }

                            else
                            {
                                outrec_.Text[0] = "";
                            }
                        }
                        else if (outrec_.Jyoken.個別判定要素.Equals("法人"))
                        {
                            // Fields with the 法人 condition print when K01000_T_1_1_28 is 0. Fields
                            // with the 個人 condition print only when it is exactly 1, so a value
                            // such as 2 hides both groups.
                            outrec_.IsPrint = !(dm_["K01000_T_1_1_28"].I != 0);
                        }
                        else if (outrec_.Jyoken.個別判定要素.Equals("個人"))
                        {
                            outrec_.IsPrint = (dm_["K01000_T_1_1_28"].I == 1);
                        }
                        else if (outrec_.Jyoken.個別判定要素.Equals("年号"))
                        {
                            // For 年号 fields, the short era text is expanded with
                            // Utility.GengoFromShort.
                            outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                        }
                        break;
                }
            }
        }
        #endregion
    }
    #endregion
    #region 加算税計算表帳票クラス
    class PrintKZDAIS : PrintClass
    {
        /// <summary>
        /// The additional tax sheet also reads from a DataManager and uses a single drawer.
        /// </summary>
        public PrintKZDAIS(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawKZDAIS(id_, PrintShohi.PRINTDATADLL, dm_));
        }
        //---------------------------------------------------------------
        #region クラス：DrawKZDAIS
        class DrawKZDAIS : DrawClass
        {
            public DrawKZDAIS(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += new judgeJyoken(JokenPrint);
            }
            //-----------------------------------------------------------
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // X_SEIRIBANGO is checked first, so that field is only widened even if its
                // condition element is 年号. VbStrConv.Wide turns half-width characters into
                // full-width ones, for example "12" becomes "１２".
                if (outrec_.FieldName.ToString() == "X_SEIRIBANGO") 
                {
                    outrec_.Text[0] = Strings.StrConv(outrec_.Text[0],Microsoft.VisualBasic.VbStrConv.Wide);
                }
                else if (outrec_.Jyoken.個別判定要素.Equals("年号"))
                {
                    // Any other field with a 年号 condition has its short era text expanded with
                    // Utility.GengoFromShort, the same way as on the tax return form.
                    outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                }
            }
        }
        #endregion
    }
    #endregion
    #endregion
}
