/*
 * Carries a return's data forward into the next period by running a fixed sequence of conversion
 * steps over one shared DataManager, whose fields are read and written by key string. Kurikoshi is
 * the entry point: it calls the numbered steps and the common steps in turn, and each step changes
 * the same D, so later steps see what earlier ones wrote. Whether the file edition is "2022"
 * decides whether KurikoshiCommon1 copies values from other forms and whether OldKurikoshiCommon
 * runs at the end. KurikoshiCommon1 resets flags, copies or shifts amounts between M-series
 * fields, deletes some stored values and clears two columns of the H060001 table.
 */
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
	public partial class ConvertKurikoshi
	{
        /// <summary>
        /// Each common step runs right after its numbered step, so it sees the fields that step
        /// already set. Every call here passes Yotei_ as false to KurikoshiCommon1.
        /// </summary>
        public static void Kurikoshi(DataManager D, ShinkokuKubunCD shinkokuKubunCD)
        {
            try
            {
                Kurikoshi1(D, shinkokuKubunCD);
                // The edition check is passed as Zennen, so a "2022" file takes the copy branch of
                // KurikoshiCommon1 and any other edition takes the shift branch.
                KurikoshiCommon1(D, (D.FileEdition == "2022"), false, shinkokuKubunCD);
                Kurikoshi2(D, shinkokuKubunCD, (D.FileEdition == "2022"));
                KurikoshiCommon2(D);
                Kurikoshi3(D, shinkokuKubunCD);
                KurikoshiCommon3(D, shinkokuKubunCD, false);
                if (D.FileEdition == "2022")
                    OldKurikoshiCommon(D);
            }
            catch
            {
                // Rethrows with the original stack trace, so a failure in any step skips the
                // remaining steps, and the fields that earlier steps already wrote keep their new
                // values.
                throw;
            }
        }

        /// <summary>
        /// Zennen chooses between copying M2xxxx fields into the matching M3xxxx fields and
        /// shifting values within M31000 and M33000, and Yotei_ picks which target slots receive
        /// them. All steps after that branch run whatever the flags are.
        /// </summary>
        public static void KurikoshiCommon1(DataManager D, bool Zennen, bool Yotei_, ShinkokuKubunCD shinkokuKubunCD_)
        {
            try
            {
                D["KZKIHO_T_1_1_11"].SS = "1";

                D["M16000_T_1_1_7"].SS = "0";
                D["M16000_T_1_2_7"].SS = "0";
                D["M16000_T_1_3_7"].SS = "0";
                D["M16000_T_1_4_7"].SS = "0";
                D["M16000_T_1_5_7"].SS = "0";
                D["M16000_T_1_6_7"].SS = "0";
                D["M16000_T_1_7_7"].SS = "0";
                D["M16000_T_1_8_7"].SS = "0";
                D["M16000_T_1_9_7"].SS = "0";
                D["M16000_T_1_10_7"].SS = "0";
                D["M16000_T_1_11_7"].SS = "0";
                //================================================
                // 令和７年２月以降の適用開始時の繰越経過措置項目のクリア
                //================================================
                D["M02001_T_4_1_1"].SS = "0";
                D["M04001_T_1_1_1"].SS = "0";
                D["M04001_T_1_1_2"].SS = "0";
                D["M04001_T_1_1_3"].SS = "0";
                D["M05001_T_1_1_1"].SS = "0";
                D["M05001_T_1_1_2"].SS = "0";
                D["M05001_T_1_1_3"].SS = "0";
                if (Zennen)
                {
                    D["K01000_T_5_1_2"].SS = "0";
                    D["K01000_T_5_1_3"].SS = "1";
                    // Derives a pair of one-hot flags from _5: a value of 0 gives _6 "1" and _7
                    // "0", a value of 1 gives _6 "0" and _7 "1", and any other value, such as 2,
                    // leaves both at "0".
                    D["S31000_T_3_1_6"].SS = (D["S31000_T_3_1_5"].I == 0) ? "1" : "0";
                    D["S31000_T_3_1_7"].SS = (D["S31000_T_3_1_5"].I == 1) ? "1" : "0";
                    D["S33000_T_3_1_6"].SS = (D["S33000_T_3_1_5"].I == 0) ? "1" : "0";
                    D["S33000_T_3_1_7"].SS = (D["S33000_T_3_1_5"].I == 1) ? "1" : "0";
                    D["M31000_T_2_1_1"].SS = D["M21000_T_2_1_1"].S;
                    D["M31000_T_2_1_2"].SS = D["M21000_T_2_1_2"].S;
                    D["M31000_T_2_1_3"].SS = D["M21000_T_2_1_3"].S;
                    D["M31000_T_2_1_4"].SS = D["M21000_T_2_1_4"].S;
                    D["M31000_T_2_1_5"].SS = D["M21000_T_2_1_5"].S;
                    D["M31000_T_2_1_6"].SS = D["M21000_T_2_1_6"].S;
                    D["M32000_T_2_1_1"].SS = D["M22000_T_2_1_1"].S;
                    D["M32000_T_2_1_2"].SS = D["M22000_T_2_1_2"].S;
                    D["M33000_T_2_1_1"].SS = D["M23000_T_2_1_1"].S;
                    D["M33000_T_2_1_2"].SS = D["M23000_T_2_1_2"].S;
                    D["M33000_T_2_1_3"].SS = D["M23000_T_2_1_3"].S;
                    D["M34000_T_2_1_1"].SS = D["M24000_T_2_1_1"].S;
                    D["M35000_T_2_1_1"].SS = D["M25000_T_2_1_1"].S;

                    // With Yotei_ the copies land in the same slot numbers as the source (_5, _6,
                    // _33); without it they go to _2, _5 and _32 instead.
                    if (Yotei_)
                    {
                        D["M31000_T_1_1_5"].SS = D["M21000_T_1_1_5"].S;
                        D["M33000_T_1_1_6"].SS = D["M23000_T_1_1_6"].S;
                        D["M33000_T_1_1_33"].SS = D["M23000_T_1_1_33"].S;
                    }
                    else
                    {
                        D["M31000_T_1_1_2"].SS = D["M21000_T_1_1_5"].S;
                        D["M33000_T_1_1_5"].SS = D["M23000_T_1_1_6"].S;
                        D["M33000_T_1_1_32"].SS = D["M23000_T_1_1_33"].S;
                    }
                }
                else
                {
                    if (!Yotei_)
                    {
                        // Only these two kubun move _5 into _2 and _6 into _5, and for other kubun
                        // those fields keep their values; the move of _33 into _32 below happens
                        // for every kubun.
                        if (shinkokuKubunCD_ == ShinkokuKubunCD.Jitsugaku || shinkokuKubunCD_ == ShinkokuKubunCD.Taisyo)
                        {
                            D["M31000_T_1_1_2"].SS = D["M31000_T_1_1_5"].S;
                            D["M33000_T_1_1_5"].SS = D["M33000_T_1_1_6"].S;
                        }
                        D["M33000_T_1_1_32"].SS = D["M33000_T_1_1_33"].S;
                    }
                }

                D.DeleteValue("M31000_T_1_6_23");
                D.DeleteValue("M31000_T_1_7_23");
                D.DeleteValue("M32000_T_1_4_12");
                D.DeleteValue("M32000_T_1_5_12");
                D.DeleteValue("M32000_T_1_6_12");
                D.DeleteValue("M32000_T_1_7_12");
                D.DeleteValue("M32000_T_1_4_13");
                D.DeleteValue("M32000_T_1_5_13");
                D.DeleteValue("M32000_T_1_6_13");
                D.DeleteValue("M32000_T_1_7_13");

                D["H06000_T_2_3_6"].SS = "0";
                // Resets every row of H060001, and an empty table leaves the loop doing nothing.
                // BeginEdit and EndEdit group the two column writes into one edit per row, so
                // validation and change events come once, at EndEdit.
                foreach (DataRow R in D.T.Tables["H060001"].Rows)
                {
                    R.BeginEdit();
                    R["C24"] = 0;
                    R["C37"] = string.Empty;
                    R.EndEdit();
                }

                D["TS0103_T_1_1_70"].SS = "0";

                D["TS0103_T_1_1_5"].SS = "0";
                D["TS0103_T_1_1_6"].SS = "0";
                D["TS0103_T_1_1_7"].SS = "0";
                D["TS0103_T_1_1_8"].SS = "0";
                D["TS0103_T_1_1_9"].SS = "0";
                D["TS0103_T_1_1_10"].SS = "0";
                D["TS0103_T_1_1_15"].SS = "0";
                D["TS0103_T_1_1_16"].SS = "0";
                D["TS0103_T_1_1_17"].SS = "0";
                D["TS0103_T_1_1_18"].SS = "0";
                D["TS0103_T_1_1_37"].SS = "0";
                D["TS0103_T_1_1_38"].SS = "0";
                D["TS0103_T_1_1_39"].SS = "0";
                D["TS0103_T_1_1_40"].SS = "0";
                D["TS0103_T_1_1_45"].SS = "0";
                D["TS0103_T_1_1_46"].SS = "0";
                D["TS0103_T_1_1_47"].SS = "0";
                D["TS0103_T_1_1_48"].SS = "0";
                D["TS0103_T_1_1_49"].SS = "0";
                D["TS0103_T_1_1_50"].SS = "0";
                D["TS0103_T_1_1_51"].SS = "0";
                D["TS0103_T_1_1_52"].SS = "0";
                D["TS0202_T_1_1_9"].SS = "0";
                D["TS0202_T_1_1_10"].SS = "0";
                D["TS9999_T_1_1_5"].SS = "0";
                D["TS9999_T_1_1_8"].SS = "0";
                D["TS9999_T_1_1_11"].SS = "0";
                D["TS9999_T_1_1_12"].SS = "0";
                D["TS9999_T_1_1_13"].SS = "0";
                D["TS9999_T_1_1_14"].SS = "0";
                D["TS9999_T_1_1_17"].SS = "0";
                D["TS9999_T_1_1_24"].SS = "0";
                D["TS9999_T_1_1_25"].SS = "0";
                D["TS9999_T_1_1_26"].SS = "0";
                D["TS9999_T_1_1_27"].SS = "0";
                D["T02000_T_1_1_31"].SS = "0";
                D["T10200_T_1_1_71"].SS = "0";
                D["T10300_T_1_1_71"].SS = "0";
                // This is the one flag in the block set to "1", and only for a "2022" file; every
                // other edition gets "0", by the same edition test Kurikoshi uses.
                if (D.FileEdition == "2022")
                    D["T11000_T_1_1_71"].SS = "1";
                else
                    D["T11000_T_1_1_71"].SS = "0";
                D["T33000_T_1_1_5"].SS = "0";
                D["T33000_T_1_1_6"].SS = "0";
                D["T24000_T_1_1_71"].SS = "0";
                D["T24000_T_1_1_72"].SS = "0";
                D["T24000_T_1_1_73"].SS = "0";
                D["T34000_T_1_1_5"].SS = "0";
                D["T34000_T_1_1_6"].SS = "0";

                // These three fields keep their values; only their attribute changes, to Komoku.
                D["KZDAIR_T_1_1_16"].A = FieldAttribute.Komoku;
                D["KZDAIR_T_1_1_17"].A = FieldAttribute.Komoku;
                D["KZDAIR_T_1_1_18"].A = FieldAttribute.Komoku;

                D["NSHOHI_T_1_1_3"].SS = "2";
            }
            catch
            {
                throw;
            }
        }
	}
}
