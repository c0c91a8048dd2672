/*
 * Converts a file for a 修正申告: it turns the four difference fields into check boxes, sets fixed
 * flags, recomputes those differences, moves the kind code from K01000_T_1_1_14 and clears dates
 * and other values. Any failure is wrapped in a LambdaException that keeps the original as inner
 * exception.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;
namespace Hand.Fendevio.Shohi35 {
    public static class ConvertSyusei {
        public static void Execute(DataManager D) {
            try {
                D["S31000_T_1_1_13"].A = FieldAttribute.CheckBox;
                D["S31000_T_1_1_24"].A = FieldAttribute.CheckBox;
                D["S33000_T_1_1_13"].A = FieldAttribute.CheckBox;
                D["S33000_T_1_1_24"].A = FieldAttribute.CheckBox;
                D["NSHOHI_T_1_1_5"].A = FieldAttribute.Hidden;

                // Fixed settings written on every call, whatever they held before.
                D["S31000_T_7_1_9"].SS = "1";
                D["S33000_T_7_1_9"].SS = "1";
                D["S31000_T_7_1_10"].SS = "1";
                D["S31000_T_7_1_11"].SS = "0";
                D["S33000_T_7_1_10"].SS = "1";

                // Each difference is the first field minus the other two; for example
                // S31000_T_1_1_11 = 1000, S31000_T_1_1_12 = 300 and S31000_T_1_1_8 = 200 give
                // "500".
                D["S31000_T_1_1_13"].SS = Convert.ToString(D["S31000_T_1_1_11"].C - D["S31000_T_1_1_12"].C - D["S31000_T_1_1_8"].C);
                D["S31000_T_1_1_24"].SS = Convert.ToString(D["S31000_T_1_1_22"].C - D["S31000_T_1_1_23"].C - D["S31000_T_1_1_19"].C);
                D["S33000_T_1_1_13"].SS = Convert.ToString(D["S33000_T_1_1_11"].C - D["S33000_T_1_1_12"].C - D["S33000_T_1_1_8"].C);
                D["S33000_T_1_1_24"].SS = Convert.ToString(D["S33000_T_1_1_22"].C - D["S33000_T_1_1_23"].C - D["S33000_T_1_1_19"].C);

                // 0 becomes "2" with 税務署 and 1 becomes "3" with 国税局, both setting NSHOHI_T_1_1_3
                // to "3"; any other value leaves these three fields unchanged.
                if (D["K01000_T_1_1_14"].I == 0) {
                    D["K01000_T_1_1_14"].SS = "2";
                    D["X_SHINKOKUKBNkubunCD"].SS = Convert.ToString((int)ShinkokuKubunCD.税務署);
                    D["NSHOHI_T_1_1_3"].SS = "3";
                } else if (D["K01000_T_1_1_14"].I == 1) {
                    D["K01000_T_1_1_14"].SS = "3";
                    D["X_SHINKOKUKBNkubunCD"].SS = Convert.ToString((int)ShinkokuKubunCD.国税局);
                    D["NSHOHI_T_1_1_3"].SS = "3";
                }

                D.DeleteValue("X_TEISYUTSUDAYyy");
                D.DeleteValue("X_TEISYUTSUDAYmm");
                D.DeleteValue("X_TEISYUTSUDAYdd");

                D.DeleteValue("KZDAIR_T_1_1_2");
                D.DeleteValue("KZDAIR_T_1_1_3");
                D.DeleteValue("KZDAIR_T_1_1_4");
                D.DeleteValue("KZDAIR_T_8_1_2");
                D.DeleteValue("KZDAIR_T_8_1_3");
                D.DeleteValue("KZDAIR_T_8_1_4");

                D.DeleteValue("KZTMP1_T_1_1_36");
                D.DeleteValue("KZTMP1_T_1_1_37");
                D.DeleteValue("KZTMP1_T_1_1_38");
                D.DeleteValue("KZTMP2_T_1_1_36");
                D.DeleteValue("KZTMP2_T_1_1_37");
                D.DeleteValue("KZTMP2_T_1_1_38");

                D.DeleteValue("NSHOHI_T_1_1_6");
                D.DeleteValue("NSHOHI_T_1_1_11");
                D.DeleteValue("NSHOHI_T_1_1_7");
                D.DeleteValue("NSHOHI_T_1_1_8");
                D.DeleteValue("NSHOHI_T_1_1_9");
            } catch (Exception ex) {
                // Unlike the other converters, which rethrow as is, errors here are wrapped;
                // ConvertMain.Syusei passes the wrapped exception on.
                throw new LambdaException("データ変換エラー <ConvertSyusei>", ex);
            }
        }
    }
}
