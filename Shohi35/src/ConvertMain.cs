/*
 * Entry points for the file conversions, each called with the DataManager of one file. Open runs
 * MatchingVersion first, which migrates old-format tables and rebuilds the menu, then applies the
 * fixes that depend on X_Version; the version blocks are cumulative, so a version 1 file passes
 * through all three. Kurikoshi and Yotei stamp edition, Ban and version through InitProc and then
 * hand over to ConvertKurikoshi or ConvertYotei, setting the menu table to the plain or the Yotei
 * layout. Syusei runs ConvertSyusei and then removes three fields for versions up to 1.2.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Shohi35 {
    public static class ConvertMain {
        /// <summary>
        /// メニュー構造を確定の状態に変更
        /// </summary>
        public static void MenuSet(DataManager dm_, bool isYotei_) {
            MenuSet(dm_, null, isYotei_);
        }
        /// <summary>
        /// メニュー構造を確定の状態に変更
        /// </summary>
        public static void MenuSet(DataManager dm_, MainMenuDataSet mainMenuDataSet_, bool isYotei_) {
            if (mainMenuDataSet_ == null) {
                mainMenuDataSet_ = new MainMenuDataSet();
            }
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            // Picks the embedded resource MenuData.xml or MenuData_Yotei.xml; if the name is not
            // found, GetManifestResourceStream returns null and the StreamReader constructor
            // throws ArgumentNullException.
            string name_ = "Hand.Fendevio.Shohi35.MenuData" + (isYotei_ ? "_Yotei" : "") + ".xml";
            StreamReader reader = new StreamReader(myAssembly.GetManifestResourceStream(name_), System.Text.Encoding.GetEncoding("UTF-8"));
            mainMenuDataSet_.ReadXml(reader);

            // 古いメニュー構造の削除・差し替え
            if (dm_.T.Tables.Contains("MainMenu")) {
                // Removal comes first because Tables.Add throws when a table of the same name is
                // already present.
                dm_.T.Tables.Remove("MainMenu");
            }
            // A copy is added because a DataTable that still belongs to mainMenuDataSet_ cannot be
            // added to another DataSet.
            dm_.T.Tables.Add(mainMenuDataSet_.Tables["MainMenu"].Copy());
        }

        /// <summary>
        /// 繰越額の転記
        /// </summary>
        public static void Kurikoshi(DataManager D) {
            try {
                ShinkokuKubunCD shinkokuKubun = LambdaMainProperty.ShinkokuKubun(D["X_SHINKOKUKBNkubunCD"].I);
                InitProc(D);
                // A 予定申告 file gets the non-Yotei menu layout before the transfer.
                if (shinkokuKubun == ShinkokuKubunCD.予定申告) {
                    MenuSet(D, false);
                }
                // In debug mode with D.IsHenkanMode set, the method stops after stamping and the
                // menu reset, so no carry-over values are moved.
                if (ConfigManager.GetInstance().Setting.IsDebugMode && D.IsHenkanMode) {
                    return;
                }

                ConvertKurikoshi.Kurikoshi(D, shinkokuKubun);
            } catch {
                throw;
            }
        }
        /// <summary>
        /// 予定申告の転記
        /// </summary>
        public static void Yotei(DataManager D) {
            try {
                ShinkokuKubunCD shinkokuKubun = LambdaMainProperty.ShinkokuKubun(D["X_SHINKOKUKBNkubunCD"].I);
                InitProc(D);

                // PartExecute also writes "要" or "非" into K01000_T_1_2_36; a false result asks the
                // user through message SHOHI004 with the file number and name.
                bool result = ConvertYotei.PartExecute(D);
                if (!result) {
                    if (D.ProgressDialog2.MessageShow(D.MessageManKobetu, "SHOHI004", D["X_Number"].S, D[LambdaMainProperty.NameField].S) == "SHOHI004OK") {
                        result = true;
                    } else {
                        // Any answer other than SHOHI004OK cancels the whole conversion.
                        throw new LambdaCancelException("SHOHI004 Message Yotei Cancel");
                    }
                }

                if (result) {
                    ConvertYotei.Execute(D, shinkokuKubun);
                    // The menu is switched to the Yotei layout only after the data has been
                    // converted.
                    MenuSet(D, true);
                }
            } catch {
                throw;
            }
        }
        /// <summary>
        /// 修正申告の転記
        /// </summary>
        public static void Syusei(DataManager D) {
            try {
                ConvertSyusei.Execute(D);

                // Files whose X_Version is 1.2 or lower get the warning and the field removal;
                // X_Version is read after ConvertSyusei.Execute, which does not write it.
                if (D["X_Version"].D <= 1.2d) {
                    if (((D["K01000_T_1_1_26"].I == 0) && (D["S31000_T_6_1_14"].I == 1)) || 
                        ((D["K01000_T_1_1_26"].I == 1) && (D["S33000_T_6_1_14"].I == 1)) || (D["TS0103_T_1_1_70"].I == 1)) {
                        // The detail-message setting is forced on for SHOHI030 and restored in
                        // finally, even if showing the message throws.
                        bool isDetailMessageDisp = D.MessageManKobetu.IsDetailMessageDisp;
                        D.MessageManKobetu.IsDetailMessageDisp = true;
                        try {
                            D.ProgressDialog2.MessageShow(D.MessageManKobetu, "SHOHI030" );
                        } finally {
                            D.MessageManKobetu.IsDetailMessageDisp = isDetailMessageDisp;
                        }
                    }
                    // These three fields are deleted for every such version, whether or not the
                    // message was shown.
                    D.DeleteField("S31000_T_6_1_14");
                    D.DeleteField("S33000_T_6_1_14");
                    D.DeleteField("TS0103_T_1_1_70");
                }
            } catch {
                throw;
            }
        }
        /// <summary>
        /// ファイルの開始時点
        /// </summary>
        public static void Open(DataManager D) {
            try {
                MatchingVersion(D);

                // Example: a file at version 1 runs this block, then the 1.1 and 1.2 blocks; one
                // at 1.2 runs only the last.
                if (D["X_Version"].D == 1d) {
                    D.DeleteValue("KZDAIR_T_5_11_10");
                    D.DeleteValue("KZDAIR_T_5_11_2");
                    D.DeleteValue("KZDAIR_T_5_11_102");
                    D.DeleteValue("KZDAIR_T_5_11_3");
                    D.DeleteValue("KZDAIR_T_5_11_4");
                    D.DeleteValue("KZDAIR_T_5_11_5");
                    D.DeleteValue("KZDAIR_T_8_1_5");
                    D["KZDAIR_T_8_1_7"].A = FieldAttribute.Hidden;
                    // The loop covers i = 9 and 10, that is KZDAIR_T_5_9_11 and KZDAIR_T_5_10_11;
                    // values other than the three listed are left as they are.
                    for (int i = 9; i <= 10; i++) {
                        switch (D[string.Format("KZDAIR_T_5_{0}_11", i)].S) {
                            case "酒税":
                                D[string.Format("KZDAIR_T_5_{0}_11", i)].SS = "酒税(月分申告用)";
                                break;
                            case "揮発油税及び地方揮発油税":
                                D[string.Format("KZDAIR_T_5_{0}_11", i)].SS = "揮発油税及び地方揮発油税(月分申告)";
                                break;
                            case "たばこ税及びたばこ特別税":
                                D[string.Format("KZDAIR_T_5_{0}_11", i)].SS = "たばこ税及びたばこ特別税(月分申告)";
                                break;
                        }
                    }
                }
                if (D["X_Version"].D <= 1.1d) {
                    D["T10200_T_1_1_71"].I = 1;
                    D["T10300_T_1_1_71"].I = 1;
                    D["T24000_T_1_1_73"].I= 1;
                }
                if (D["X_Version"].D <= 1.2d) {
                    D["S31000_T_7_1_11"].SS = "0";

                    // Only the four listed operations can show the message and delete the fields;
                    // other operations pass through with just S31000_T_7_1_11 reset.
                    switch (D.Operation) {
                        case FendevioOperationType.Input:
                        case FendevioOperationType.OpenCreate:
                        case FendevioOperationType.OpenInput:
                        case FendevioOperationType.Print:
                            if (D["X_SHINKOKUKBNkubunCD"].I != (int)ShinkokuKubunCD.予定申告) {
                                if (((D["K01000_T_1_1_26"].I == 0) && (D["S31000_T_6_1_14"].I == 1)) ||
                                    ((D["K01000_T_1_1_26"].I == 1) && (D["S33000_T_6_1_14"].I == 1)) || (D["TS0103_T_1_1_70"].I == 1)) {
                                    bool isDetailMessageDisp = D.MessageManKobetu.IsDetailMessageDisp;
                                    D.MessageManKobetu.IsDetailMessageDisp = true;
                                    try {
                                        // The message is shown over the first open
                                        // DialogProgress1; if none is open, nothing is shown but
                                        // the fields below are still deleted.
                                        foreach (Form form in Application.OpenForms) {
                                            if (form is DialogProgress1) {
                                                D.MessageManKobetu.MessageShow("SHOHI030",form);
                                                break;
                                            }
                                        }
                                    } finally {
                                        D.MessageManKobetu.IsDetailMessageDisp = isDetailMessageDisp;
                                    }
                                    // Unlike Syusei, the fields are deleted here only when one of
                                    // the three flags is set.
                                    D.DeleteField("S31000_T_6_1_14");
                                    D.DeleteField("S33000_T_6_1_14");
                                    D.DeleteField("TS0103_T_1_1_70");
                                }
                            }
                            break;
                    }
                }
            } catch {
                throw;
            }
        }
        /// <summary>
        /// メニュー構造を年度別に調整する
        /// </summary>
        private static void MatchingVersion(DataManager D) {
            try {
                // メニュー構造作成
                if (D.OldT.Tables.Count > 0) {
                    MoveToNewDB(D);
                }
                MenuSet(D, UtilityShohi.GetShinkokuKubun(D) == ShinkokuKubunCD.予定申告);
            } catch {
                throw;
            }
        }
        /// <summary>
        /// 新形式のデータベース格納ファイルに移行する
        /// </summary>
        private static void MoveToNewDB(DataManager D) {
            try {
                // D.T is emptied before Utility.MoveToNewDB fills it; a false return becomes a
                // LambdaException.
                D.T.Clear();
                if (!Utility.MoveToNewDB(D, null, true)) {
                    throw new LambdaException("ConvertMain : DB移行失敗");
                }
            } catch {
                throw;
            }
        }
        /// <summary>
        /// 初期化
        /// </summary>
        private static void InitProc(DataManager D) {
            // Overwrites X_Nendo, X_Ban and X_Version from D's edition, Ban and version each time
            // a transfer starts.
            D["X_Nendo"].SS = D.Edition.ToString();
            D["X_Ban"].SS = D.Ban.ToString();
            D["X_Version"].SS = D.Version.ToString();
        }
    }
}
