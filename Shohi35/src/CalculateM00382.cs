/*
 * Processes each detail row of table M003821, then fills the form's header and totals. In each row
 * C4 is summed from C1, C2 and C3, the percentage C6 comes from C5 over C4, and C7 is split into
 * the amounts C8 and C9 by that share. The steps must run in this order, since each reads what the
 * previous step may have just stored. Totals of C8 and C9, computed or as entered, fill the T_2_1
 * cells.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 確定申告書付表１（甲）（平２６．４．１前終了事業年度）の標準算式クラスです。
    /// </summary>
    internal class CalculateM00382 : Lambda.ICalculate
    {
        #region プロパティ ----------------------------------------

        /// <summary>
        /// 書式ID
        /// </summary>
        public string FormName
        {
            get
            {
                return "M00382";
            }
        }

        #endregion
        #region イベントハンドラ ----------------------------------

        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                DataRow[] rows = D.T.Tables["M003821"].Select("", "VIEWIDX");
                DataRow row;
                decimal pm_C8 = 0;
                decimal pm_C9 = 0;
                for (int i = 0; i < rows.Length; i++)
                {
                    row = rows[i];
                    row.BeginEdit();
                    if (Lambda.Utility.DataFieldInputCheck((byte)row["A_C4"]))
                    {
                        // C4 is recomputed only when its attribute allows; otherwise the steps
                        // below use the entered C4.
                        row["C4"] = (decimal)row["C1"] + (decimal)row["C2"] + (decimal)row["C3"];
                    }
                    if (Lambda.Utility.DataFieldInputCheck((byte)row["A_C6"]))
                    {
                        // Example: C5 = 200 and C4 = 600 gives 33.33, stored as 33; a zero C4
                        // stores 0.
                        row["C6"] = (decimal)row["C4"] == 0 ? 0 : Lambda.Utility.RoundDown(((decimal)row["C5"] / (decimal)row["C4"]) * 100, 0);
                    }
                    // 調整前課税資産譲渡等対価の額
                    if (Lambda.Utility.DataFieldInputCheck((byte)row["A_C8"]))
                    {
                        decimal work_C8;
                        // Half of C7 is taken only when C4 or C5 is zero, A_C6 is 3 and C6 is 50;
                        // e.g. C7 = 21600 gives 21600 × 0.5 × 100 / 108 = 10000.
                        if ((decimal)row["C4"] * (decimal)row["C5"] == 0 && (byte)row["A_C6"] == 3 && (decimal)row["C6"] == 50)
                        {
                            work_C8 = Lambda.Utility.RoundDown((decimal)row["C7"] * 0.5m * 100 / 108, 0);
                        }
                        else
                        {
                            // The usual share is C7 × C5 / C4, e.g. 21600 × 200 / 600 = 7200, then
                            // × 100 / 108 = 6666.67, cut to 6666.
                            work_C8 = (decimal)row["C4"] == 0 ? 0 : Lambda.Utility.RoundDown((decimal)row["C7"] * (decimal)row["C5"] / (decimal)row["C4"] * 100 / 108, 0);
                        }
                        row["C8"] = work_C8;
                        pm_C8 += work_C8;
                    }
                    else
                    {
                        pm_C8 += (decimal)row["C8"];
                    }
                    // 調整前課税仕入れ等の税額
                    if (Lambda.Utility.DataFieldInputCheck((byte)row["A_C9"]))
                    {
                        decimal work_C9;
                        if ((decimal)row["C4"] * (decimal)row["C5"] == 0 && (byte)row["A_C6"] == 3 && (decimal)row["C6"] == 50)
                        {
                            work_C9 = Lambda.Utility.RoundDown(((decimal)row["C7"] - ((decimal)row["C7"] * 0.5m)) * 100 / 110, 0);
                        }
                        else
                        {
                            // C9 takes the rest of C7 after the same share: 21600 − 7200 = 14400,
                            // then × 100 / 110 = 13090.90, stored as 13090; a zero C4 gives 0.
                            work_C9 = (decimal)row["C4"] == 0 ? 0 : Lambda.Utility.RoundDown(((decimal)row["C7"] - (decimal)row["C7"]  * (decimal)row["C5"] / (decimal)row["C4"]) * 100 / 110, 0);
                        }
                        row["C9"] = work_C9;
                        pm_C9 += work_C9;
                    }
                    else
                    {
                        // A hand-entered C9 is added to the total unchanged.
                        pm_C9 += (decimal)row["C9"];
                    }
                    row.EndEdit();
                }
                D["M00382_T_1_1_1"].I = D["X_KAZEIKIKANFROMera"].I;
                // The era texts for both period ends come from K01000_T_1_1_60 and 61, while the
                // year, month and day come from the X_KAZEIKIKAN fields.
                D["M00382_T_1_1_2"].S = D["K01000_T_1_1_60"].S;
                D["M00382_T_1_1_3"].I = D["X_KAZEIKIKANFROMyy"].I;
                D["M00382_T_1_1_4"].I = D["X_KAZEIKIKANFROMmm"].I;
                D["M00382_T_1_1_5"].I = D["X_KAZEIKIKANFROMdd"].I;
                D["M00382_T_1_1_6"].I = D["X_KAZEIKIKANTOera"].I;
                D["M00382_T_1_1_7"].S = D["K01000_T_1_1_61"].S;
                D["M00382_T_1_1_8"].I = D["X_KAZEIKIKANTOyy"].I;
                D["M00382_T_1_1_9"].I = D["X_KAZEIKIKANTOmm"].I;
                D["M00382_T_1_1_10"].I = D["X_KAZEIKIKANTOdd"].I;
                D["M00382_T_1_1_11"].I = Lambda.Utility.GengoNo(D["M00382_T_1_1_12"].S);
                D["M00382_T_1_1_16"].I = Lambda.Utility.GengoNo(D["M00382_T_1_1_17"].S);
                D["M00382_T_2_1_8"].C = pm_C8;
                D["M00382_T_2_1_9"].C = pm_C9;
                // Cells 12 and 13 add cells 10 and 11 to the new totals, so the totals must be
                // stored first.
                D["M00382_T_2_1_12"].C = D["M00382_T_2_1_8"].C + D["M00382_T_2_1_10"].C;
                D["M00382_T_2_1_13"].C = D["M00382_T_2_1_9"].C + D["M00382_T_2_1_11"].C;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion
        #region Privateプロシージャ -------------------------------

        private void SetFieldAttribute(DataRow Row_, string ItemID_, Lambda.FieldAttribute Value_)
        {
            // An attribute of Compute is never replaced by Hissu; any other value overwrites the
            // A_ attribute.
            if ((Lambda.FieldAttribute)Row_["A_" + ItemID_] == Lambda.FieldAttribute.Compute && Value_ == Lambda.FieldAttribute.Hissu)
            {
                return;
            }
            Row_["A_" + ItemID_] = Value_;
        }

        #endregion
    }
}
