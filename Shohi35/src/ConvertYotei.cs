/*
 * Converts a file into a 予定申告. Execute interleaves its own steps with the shared ConvertKurikoshi
 * steps in a fixed order: Yotei1 saves the current period and tax into the K01000_T_3_1_* fields
 * before Yotei2 overwrites the period with the K01000_T_2_1_* values, so swapping them would save
 * the new period. An edition of "2022" sets the Zennen flag and adds OldKurikoshiCommon at the
 * end. PartExecute decides beforehand whether K01000_T_1_2_36 reads "要" or "非".
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Shohi35 {
    public static class ConvertYotei {
        public static void Execute(DataManager D, ShinkokuKubunCD shinkokuKubunCD) {
            try {
                Yotei1(D);
                ConvertKurikoshi.KurikoshiCommon1(D, D.FileEdition == "2022", true, shinkokuKubunCD);
                Yotei2(D, D.FileEdition == "2022");
                ConvertKurikoshi.KurikoshiCommon2(D);
                Yotei3(D);
                ConvertKurikoshi.KurikoshiCommon3(D, shinkokuKubunCD, true);
                if (D.FileEdition == "2022") {
                    ConvertKurikoshi.OldKurikoshiCommon(D);
                }
            } catch {
                throw;
            }
        }

        private static void Yotei1(DataManager D) {
            try {
                D["X_SHINKOKUKBNkubunCD"].I = 27;     // 「申告区分コード」 予定申告

                D["K01000_T_1_1_65"].SS = D["K01000_T_1_1_60"].S;
                D["K01000_T_3_1_2"].SS = D["X_KAZEIKIKANFROMyy"].S;
                D["K01000_T_3_1_3"].SS = D["X_KAZEIKIKANFROMmm"].S;
                D["K01000_T_3_1_4"].SS = D["X_KAZEIKIKANFROMdd"].S;
                D["K01000_T_1_1_66"].SS = D["K01000_T_1_1_61"].S;
                D["K01000_T_3_1_6"].SS = D["X_KAZEIKIKANTOyy"].S;
                D["K01000_T_3_1_7"].SS = D["X_KAZEIKIKANTOmm"].S;
                D["K01000_T_3_1_8"].SS = D["X_KAZEIKIKANTOdd"].S;
                // The tax comes from S31000 when K01000_T_1_1_26 is 0 and from S33000 otherwise.
                D["K01000_T_3_1_10"].SS = (D["K01000_T_1_1_26"].I == 0) ? Convert.ToString(D["S31000_T_1_1_9"].C):Convert.ToString(D["S33000_T_1_1_9"].C);
            } catch {
                throw;
            }
        }
        private static void Yotei2(DataManager D, bool Zennen) {
            decimal total;

            total = 0;
            D["K01000_T_1_1_60"].SS = D["K01000_T_2_1_60"].S;
            D["X_KAZEIKIKANFROMyy"].SS = D["K01000_T_2_1_1"].S;
            D["X_KAZEIKIKANFROMmm"].SS = D["K01000_T_2_1_2"].S;
            D["X_KAZEIKIKANFROMdd"].SS = D["K01000_T_2_1_3"].S;
            D["K01000_T_1_1_61"].SS = D["K01000_T_2_1_61"].S;
            D["X_KAZEIKIKANTOyy"].SS = D["K01000_T_2_1_4"].S;
            D["X_KAZEIKIKANTOmm"].SS = D["K01000_T_2_1_5"].S;
            D["X_KAZEIKIKANTOdd"].SS = D["K01000_T_2_1_6"].S;
            // Reads K01000_T_1_1_34 before it is overwritten at the end of this method, so
            // K01000_T_1_1_25 gets the previous amount; with K01000_T_1_1_31 not 1 it gets "0".
            D["K01000_T_1_1_25"].SS = (D["K01000_T_1_1_31"].I == 1) ? Convert.ToString(D["K01000_T_1_1_34"].C) : "0";

            // Unlike Kurikoshi2, the total here is computed whatever K01000_T_1_1_31 holds and
            // whatever the kind.
            if (Zennen) {
                total = (D["K01000_T_1_1_26"].I == 0) ? (D["H02100_T_1_4_1"].C + D["H02100_T_1_4_2"].C) : D["S33000_T_1_1_15"].C;
            } else {
                if (D["K01000_T_5_1_1"].I == 0) {
                    total = (D["K01000_T_1_1_26"].I == 0) ? (D["H02100_T_1_4_1"].C + D["H02100_T_1_4_2"].C + D["M01001_T_5_1_1"].C) : D["S33000_T_1_1_15"].C;
                } else {
                    total = (D["K01000_T_1_1_27"].I == 0) ? (D["M03001_T_2_3_6"].C + D["M03001_T_2_3_7"].C + D["M03001_T_2_3_8"].C + D["M03001_T_2_3_9"].C + D["M03001_T_2_3_10"].C + D["M03001_T_3_1_1"].C + D["M03001_T_5_1_1"].C) : (D["M01001_T_2_3_4"].C + D["M01001_T_2_3_5"].C + D["M01001_T_3_1_1"].C + D["M01001_T_5_1_1"].C);
                }
            }
            D["K01000_T_1_1_34"].SS = total.ToString();
        }
        private static void Yotei3(DataManager D) {
            // なにもない・・・
        }

        /// <summary>
        /// 予定申告書第３表 附表１６の２(３)による中間納付税額及び地方消費税の計算書の「申告期限において納付した又は申告期限までに納付すべき第１回目の分割納付に係る税額」欄のチェック処理
        /// </summary>
        public static bool PartExecute(DataManager D) {
            try {
                // With K01000_T_1_1_31 at 0 the check is skipped: the field reads "非" and false is
                // returned.
                if (D["K01000_T_1_1_31"].I == 0) {
                    D["K01000_T_1_2_36"].SS = "非";
                    return false;
                }
                decimal vTot;
                // The quotient is rounded down to a whole number before the multiplication by 6.
                // Example: 480005 / 12 = 40000.41..., rounded down to 40000, times 6 = 240000,
                // which is not above 240000, so the result is "非" and false.
                vTot = Utility.RoundDown(Utility.CalcDivision( D[(Table_K01000.IsIppanKazei(D) ? "S31000_T_1_1_9":"S33000_T_1_1_9")].C, D["K01000_T_1_1_35"].C), 0) * 6;
                if (vTot > 240000) {
                    D["K01000_T_1_2_36"].SS = "要";
                    return true;
                }
                D["K01000_T_1_2_36"].SS = "非";
                return false;
            } catch {
                throw;
            }
        }

    }
}
