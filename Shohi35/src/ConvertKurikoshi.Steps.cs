/*
 * Steps of the carry-over transfer, each reading and writing fields of one DataManager by key.
 * Kurikoshi1 copies the period fields from the K01000_T_2_1_* fields and resets K01000_T_1_1_25,
 * Kurikoshi2 rebuilds the amount in K01000_T_1_1_34, and OldKurikoshiCommon applies the extra
 * settings that ConvertYotei.Execute runs for edition "2022" files. The copying happens only for
 * 確定申告 and 税務署; for any other kind each field is written back from its own reading. Every method
 * rethrows whatever fails.
 */
using System;
using System.Collections.Generic;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;
namespace Hand.Fendevio.Shohi35 {
    public partial class ConvertKurikoshi {
        public static void OldKurikoshiCommon(DataManager D) {
            try {
                D["KZDAIR_T_5_3_1"].SS = "1";
                // Written only when the integer reading is not already 1, so any other value ends
                // up as "1".
                if (D["X_KokuzeiCheck"].I != 1) {
                    D["X_KokuzeiCheck"].SS = "1";
                }
                D["S31000_T_4_1_7"].SS = "税額控除に係る経過措置の適用（２割特例）";
                D["S33000_T_4_3_4"].SS = "税額控除に係る経過措置の適用（２割特例）";
                // Drops all data held under the seven listed form IDs.
                D.DeleteFormIdDatas(new List<string>() {
                    "M21000", "M22000", "M23000", "M24000", "M25000", "TS0101", "TS0201"
                });
            } catch {
                throw;
            }
        }
        /// <summary>
        /// Sets K01000_T_1_1_14 to "0" and moves the period start and end fields plus
        /// K01000_T_1_1_25 to their new values.
        /// </summary>
        private static void Kurikoshi1(DataManager D, ShinkokuKubunCD shinkokuKubunCD) {
            try {
                D["K01000_T_1_1_14"].SS = "0";

                // Each assignment below takes the K01000_T_2_1_* value for 確定申告 or 税務署; for any
                // other kind the field is rewritten with its own reading, so its content stays.
                D["K01000_T_1_1_60"].SS = (shinkokuKubunCD == ShinkokuKubunCD.確定申告 || shinkokuKubunCD == ShinkokuKubunCD.税務署) ? D["K01000_T_2_1_60"].S : D["K01000_T_1_1_60"].S;
                D["X_KAZEIKIKANFROMyy"].SS = (shinkokuKubunCD == ShinkokuKubunCD.確定申告 || shinkokuKubunCD == ShinkokuKubunCD.税務署) ? Convert.ToString(D["K01000_T_2_1_1"].C) : D["X_KAZEIKIKANFROMyy"].S;
                D["X_KAZEIKIKANFROMmm"].SS = (shinkokuKubunCD == ShinkokuKubunCD.確定申告 || shinkokuKubunCD == ShinkokuKubunCD.税務署) ? Convert.ToString(D["K01000_T_2_1_2"].C) : D["X_KAZEIKIKANFROMmm"].S;
                D["X_KAZEIKIKANFROMdd"].SS = (shinkokuKubunCD == ShinkokuKubunCD.確定申告 || shinkokuKubunCD == ShinkokuKubunCD.税務署) ? Convert.ToString(D["K01000_T_2_1_3"].C) : D["X_KAZEIKIKANFROMdd"].S;

                D["K01000_T_1_1_61"].SS = (shinkokuKubunCD == ShinkokuKubunCD.確定申告 || shinkokuKubunCD == ShinkokuKubunCD.税務署) ? D["K01000_T_2_1_61"].S : D["K01000_T_1_1_61"].S;
                D["X_KAZEIKIKANTOyy"].SS = (shinkokuKubunCD == ShinkokuKubunCD.確定申告 || shinkokuKubunCD == ShinkokuKubunCD.税務署) ? Convert.ToString(D["K01000_T_2_1_4"].I) : D["X_KAZEIKIKANTOyy"].S;
                D["X_KAZEIKIKANTOmm"].SS = (shinkokuKubunCD == ShinkokuKubunCD.確定申告 || shinkokuKubunCD == ShinkokuKubunCD.税務署) ? Convert.ToString(D["K01000_T_2_1_5"].I) : D["X_KAZEIKIKANTOmm"].S;
                D["X_KAZEIKIKANTOdd"].SS = (shinkokuKubunCD == ShinkokuKubunCD.確定申告 || shinkokuKubunCD == ShinkokuKubunCD.税務署) ? Convert.ToString(D["K01000_T_2_1_6"].I) : D["X_KAZEIKIKANTOdd"].S;
            // 控除不足額等のうち地方消費税に係る入力(画面レイアウトに変更があった場合は、絶対調べるように)
            if (shinkokuKubunCD == ShinkokuKubunCD.確定申告 || shinkokuKubunCD == ShinkokuKubunCD.税務署) {
                // When K01000_T_1_1_31 is 1 the amount comes from K01000_T_1_1_34 as it stands at
                // this call; otherwise the field keeps its own numeric value.
                D["K01000_T_1_1_25"].SS = Convert.ToString(D["K01000_T_1_1_31"].I == 1 ? D["K01000_T_1_1_34"].C : D["K01000_T_1_1_25"].C);
            } else {
                D["K01000_T_1_1_25"].SS = Convert.ToString(D["K01000_T_1_1_25"].C);
            }
            } catch {
                throw;
            }
        }
        /// <summary>
        /// Computes the amount stored in K01000_T_1_1_34; Zennen selects the sum used, and
        /// K01000_T_1_1_31 other than 1 always yields 0. Example with Zennen true, K01000_T_1_1_31
        /// = 1, 確定申告, K01000_T_1_1_26 = 0, H02100_T_1_4_1 = 1000 and H02100_T_1_4_2 = 500: total is
        /// 1500 and the field becomes "1500".
        /// </summary>
        private static void Kurikoshi2(DataManager D, ShinkokuKubunCD shinkokuKubunCD, bool Zennen) {
            try {
                decimal total;
                if (Zennen) {   // 前年から
                    if (D["K01000_T_1_1_31"].I == 1) {
                        if (shinkokuKubunCD == ShinkokuKubunCD.確定申告 || shinkokuKubunCD == ShinkokuKubunCD.税務署) {
                            total = (D["K01000_T_1_1_26"].I == 0) ? (D["H02100_T_1_4_1"].C + D["H02100_T_1_4_2"].C) : D["S33000_T_1_1_15"].C;
                        } else {
                            // For other kinds the current value is kept.
                            total = D["K01000_T_1_1_34"].C;
                        }
                    } else {
                        total = 0;
                    }
                } else {    // 翌年に返したとき
                    if (D["K01000_T_1_1_31"].I == 1) {
                        if (shinkokuKubunCD == ShinkokuKubunCD.確定申告 || shinkokuKubunCD == ShinkokuKubunCD.税務署) {
                            if (D["K01000_T_5_1_1"].I == 0) {
                                // Same choice as the Zennen case, with M01001_T_5_1_1 added to the
                                // H02100 pair.
                                total = (D["K01000_T_1_1_26"].I == 0) ? (D["H02100_T_1_4_1"].C + D["H02100_T_1_4_2"].C + D["M01001_T_5_1_1"].C) : D["S33000_T_1_1_15"].C;
                            } else {
                                // With K01000_T_5_1_1 set, K01000_T_1_1_27 picks between seven
                                // M03001 terms (when 0) and four M01001 terms.
                                total = (D["K01000_T_1_1_27"].I == 0) ? (D["M03001_T_2_3_6"].C + D["M03001_T_2_3_7"].C + D["M03001_T_2_3_8"].C + D["M03001_T_2_3_9"].C + D["M03001_T_2_3_10"].C + D["M03001_T_3_1_1"].C + D["M03001_T_5_1_1"].C) : (D["M01001_T_2_3_4"].C + D["M01001_T_2_3_5"].C + D["M01001_T_3_1_1"].C + D["M01001_T_5_1_1"].C);
                            }
                        } else {
                            total = D["K01000_T_1_1_34"].C;
                        }
                    } else {
                        total = 0;
                    }
                }

                D["K01000_T_1_1_34"].SS = total.ToString();
            } catch {
                throw;
            }
        }
        private static void Kurikoshi3(DataManager D, ShinkokuKubunCD shinkokuKubunCD) {
            // なにもない・・・
        }
    }
}
