/*
 * Maps screen and dialog names to page numbers in the PDF help and opens that page. One
 * GetTableHelpPageNo overload reads the Name of an MDI form and returns 0 for any name it does not
 * list. The other takes a plain string for dialogs and returns -1 for unknown names. HelpMain uses
 * only the string overload, skips the -1 sentinel, passes any other number to
 * ShowHelp.ShowPDFHelp, and swallows every exception.
 */
#region

using System.Windows.Forms;
using Hand.Fendevio.Lambda;

#endregion

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 各テーブルのヘルプページ番号を管理するクラス
    /// </summary>
    internal class ShohiHelp
    {
        //テーブルヘルプページ番号
        public const int HP_S01000_PRINT_SETTING = 34;
        /// <summary>
        /// Shares page 34 with the S01000 constant above, so both print-setting screens open the
        /// same help page.
        /// </summary>
        public const int HP_S02000_PRINT_SETTING = 34;
        /// <summary>
        /// These three constants are consecutive pages 74, 75 and 76, one per stage whose names
        /// read import, confirm and done.
        /// </summary>
        public const int HP_KAIKEI_IMPORT = 74;
        public const int HP_KAIKEI_IMPORT_CONFIRM = 75;
        public const int HP_KAIKEI_IMPORT_DONE = 76;

        /// <summary>
        /// テーブルのヘルプページ番号を取得する
        /// </summary>
        /// <param name="form_"></param>
        /// <returns></returns>
        public static int GetTableHelpPageNo(FormMDIBase form_)
        {
            // Matching is an exact, case-sensitive comparison of the form's Name, so a renamed
            // form silently falls through to the default of 0. form_ must not be null, because
            // reading Name on null throws before the switch runs.
            switch (form_.Name)
            {
                    #region 基本情報

                case "K01000_KIHON": //会社基本
                    return 133;

                case "KZKIHO_KIHON": //課税売上割合基本
                    return 136;
                // Both representative-input variants fall through to the same page, 138.
                case "KZDAIA_KIHON": //課税売上割合基本(代表者入力)
                case "KZDAIS_KIHON": //課税売上割合基本(代表者入力)
                    return 138;

                // Stacked labels share one return, so both names open page 141.
                case "KZTMP1_KIHON": //仮払いの消費税額等の入力基本(スタンダード)
                case "KZKSA1_KIHON": //課税売上げに係る消費税額等の計算表
                    return 141;

                // Same pattern as the group above, with both names opening page 149.
                case "KZTMP2_KIHON": //仮払いの消費税額等の入力基本(スタンダード)
                case "KZKSA2_KIHON": //課税売上げに係る消費税額等の計算表(2790)
                    return 149;

                    #endregion

                    #region 確定申告書

                // Within this region the pages do not follow case order; for example, M03001
                // returns 158 while the next case, M02001, returns 161.
                case "M01001_SINKOKU":
                    return 157;
                case "M03001_SINKOKU":
                    return 158;
                case "M02001_SINKOKU":
                    return 161;
                case "S31000_SINKOKU":
                    return 165;
                case "S32000_SINKOKU":
                    return 171;
                case "S33000_SINKOKU":
                    return 177;
                case "H01300_SINKOKU":
                    return 183;
                case "H02300_SINKOKU":
                    return 185;
                case "H04300_SINKOKU":
                    return 190;
                case "H05300_SINKOKU":
                    return 192;
                case "H01100_SINKOKU":
                    return 196;
                case "H01200_SINKOKU":
                    return 198;
                case "H02100_SINKOKU":
                    return 200;
                case "H02222_SINKOKU":
                    return 204;
                case "H04100_SINKOKU":
                    return 208;
                case "H04200_SINKOKU":
                    return 210;
                case "H05100_SINKOKU":
                    return 212;
                case "H05222_SINKOKU":
                    return 216;
                case "H66666_SINKOKU":
                    return 219;
                case "M00381_SINKOKU":
                    return 221;
                case "M00382_SINKOKU":
                    return 223;

                    #endregion

                    #region 確定申告書 別表

                // These five cases map to consecutive pages 225 through 229.
                case "M31000_SINKOKU":
                    return 225;
                case "M32000_SINKOKU":
                    return 226;
                case "M33000_SINKOKU":
                    return 227;
                case "M34000_SINKOKU":
                    return 228;
                case "M35000_SINKOKU":
                    return 229;

                case "M04001_SINKOKU":
                    return 230;

                case "M05001_SINKOKU":
                    return 234;

                case "KYOTEI_KIHON":
                    return 238;
                case "S03000_SINKOKU":
                    return 241;
                case "M16000_SINKOKU":
                    return 243;

                    #endregion

                    #region 消費税課税事業者届出書

                // From TS0300 onward each case is one page after the previous one, running from
                // 249 up to 282 for H06000. The first two, 246 and 248, skip a page.
                case "TS0103_TODOKE":
                    return 246;
                case "TS0202_TODOKE":
                    return 248;
                case "TS0300_TODOKE":
                    return 249;
                case "TS0400_TODOKE":
                    return 250;
                case "TS9999_TODOKE":
                    return 251;
                case "T01000_TODOKE":
                    return 252;
                case "T02000_TODOKE":
                    return 253;
                case "T03000_TODOKE":
                    return 254;
                case "T03002_TODOKE":
                    return 255;
                case "T04000_TODOKE":
                    return 256;
                case "T05000_TODOKE":
                    return 257;
                case "T06000_TODOKE":
                    return 258;
                case "T07000_TODOKE":
                    return 259;
                case "T08000_TODOKE":
                    return 260;
                case "T10200_TODOKE":
                    return 261;
                case "T10300_TODOKE":
                    return 262;
                case "T11000_TODOKE":
                    return 263;
                case "T12000_TODOKE":
                    return 264;
                case "T13000_TODOKE":
                    return 265;
                case "T14000_TODOKE":
                    return 266;
                case "T22000_TODOKE":
                    return 267;
                case "T23000_TODOKE":
                    return 268;
                case "T24000_TODOKE":
                    return 269;
                case "T25000_TODOKE":
                    return 270;
                case "T26002_TODOKE":
                    return 271;
                case "T26003_TODOKE":
                    return 272;
                case "T28014_TODOKE":
                    return 273;
                case "T28015_TODOKE":
                    return 274;
                case "T29000_TODOKE":
                    return 275;
                case "T30000_TODOKE":
                    return 276;
                case "T31000_TODOKE":
                    return 277;
                case "T31002_TODOKE":
                    return 278;
                case "T32000_TODOKE":
                    return 279;
                case "T33000_TODOKE":
                    return 280;
                case "T34000_TODOKE":
                    return 281;
                case "H06000_TODOKE":
                    return 282;

                    #endregion

                    #region 消費税納付明細書

                case "NSHOHI_NOFU":
                    return 285;

                    #endregion

                    #region 消費税納税時系列表

                case "SITRAN_ITIRAN":
                    return 287;

                    #endregion

                    #region 電子申告

                case "DKIHON_DENSHI":
                    return 291;

                case "DSOUFU_DENSHI":
                    return 293;

                // An unlisted form name yields 0 here. The string overload's unknown result is -1
                // instead, so the two overloads cannot be tested against the same sentinel.
                default:
                    //ダイアログのときは0
                    return 0;

                    #endregion
            }
        }

        /// <summary>
        /// テーブルのヘルプページ番号を取得する
        /// </summary>
        /// <param name="name_"></param>
        /// <returns></returns>
        public static int GetTableHelpPageNo(string name_)
        {
            //ダイアログからのヘルプ起動のためのメソッド
            switch (name_)
            {
                // The dialog pages are not in case order: 107, 108, 105, then 109.
                case "DialogPasswordSetting":
                    //パスワード設定ダイアログ
                    return 107;

                case "DialogPasswordInput":
                    //パスワード入力ダイアログ
                    return 108;

                case "MyNumberInputDialogShohi":
                    //マイナンバー入力ダイアログ
                    return 105;

                case "DialogPasswordChange": //パスワード変更ダイアログ
                    return 109;

                // -1 is the only value HelpMain treats as having no help page. A null name_ also
                // lands here, because a switch on a null string matches no case label.
                default:
                    return -1;
            }
        }

        /// <summary>
        /// ヘルプ
        /// </summary>
        public static void HelpMain(string name_)
        {
            // The empty catch below absorbs failures from both the lookup and the PDF viewer, so
            // the caller never learns that help failed to open.
            try
            {
                // Only the dialog overload is consulted, so names that appear solely in the form
                // overload's switch also return -1 and show nothing.
                int pageNO = GetTableHelpPageNo(name_);
                // Each listed dialog returns a positive number, so this check only filters out
                // unknown or null names.
                if (pageNO != -1 )
                {
                    // Receives one of the four dialog page numbers, 105, 107, 108 or 109.
                    ShowHelp.ShowPDFHelp(pageNO);
                }
            }
            catch
            {
            }
        }
    }
}
