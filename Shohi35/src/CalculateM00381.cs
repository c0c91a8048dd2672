/*
 * Processes each detail row of table M003811, then fills the form's header and totals. For every
 * row it derives era indexes and computes a percentage C5 from C4 and C3. It then splits C1 into
 * the amounts C6 and C7 by that share, each step running only when DataFieldInputCheck passes for
 * the field's attribute byte. Every row's C6 and C7, computed or as entered, is added to running
 * totals that go into the T_2_1 cells.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 確定申告書付表１（甲）（平２６．４．１以後終了事業年度）の標準算式クラスです。
    /// </summary>
    internal class CalculateM00381 : Lambda.ICalculate
    {
        #region プロパティ ----------------------------------------

        /// <summary>
        /// 書式ID
        /// </summary>
        public string FormName
        {
            get
            {
                return "M00381";
            }
        }

        #endregion
        #region イベントハンドラ ----------------------------------

        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // An empty filter selects every row, and VIEWIDX sets the processing order.
                DataRow[] rows = D.T.Tables["M003811"].Select("", "VIEWIDX");
                DataRow row;
                decimal pm_C6 = 0;
                decimal pm_C7 = 0;
                for (int i = 0; i < rows.Length; i++)
                {
                    row = rows[i];
                    row.BeginEdit();
                    row["C11"] = Lambda.Utility.GengoNo((string)row["C12"]);
                    row["C16"] = Lambda.Utility.GengoNo((string)row["C17"]);
                    if (Lambda.Utility.DataFieldInputCheck((byte)row["A_C5"]))
                    {
                        // C5 is C4 / C3 × 100 cut to a whole number, e.g. C4 = 100 and C3 = 300
                        // gives 33.33 and stores 33; a C3 of 0 stores 0 instead of dividing.
                        row["C5"] = (decimal)row["C3"] == 0 ? 0 : (int)Lambda.Utility.RoundDown(((decimal)row["C4"] / (decimal)row["C3"]) * 100, 0);
                    }
                    // 調整前課税資産譲渡等対価の額
                    if (Lambda.Utility.DataFieldInputCheck((byte)row["A_C6"]))
                    {
                        decimal work_C6;
                        // Half of C1 is used as the share only when C3 or C4 is zero, A_C5 is 3
                        // and C5 is 50; e.g. C1 = 10800 gives 10800 × 0.5 × 100 / 108 = 5000. C5
                        // must already be set above.
                        if ((decimal)row["C3"] * (decimal)row["C4"] == 0 && (byte)row["A_C5"] == 3 && (decimal)row["C5"] == 50)
                        {
                            work_C6 = Lambda.Utility.RoundDown((decimal)row["C1"] * 0.5m * 100 / 108, 0);
                        }
                        else
                        {
                            // Otherwise the share is C1 × C4 / C3, e.g. 10800 × 100 / 300 = 3600,
                            // then × 100 / 108 = 3333.33, cut to 3333.
                            work_C6 = (decimal)row["C3"] == 0 ? 0 : Lambda.Utility.RoundDown((decimal)row["C1"] * (decimal)row["C4"] / (decimal)row["C3"] * 100 / 108, 0);
                        }
                        row["C6"] = work_C6;
                        pm_C6 += work_C6;
                    }
                    else
                    {
                        // A hand-entered C6 is not recalculated but still counts in the total.
                        pm_C6 += (decimal)row["C6"];
                    }
                    // 調整前課税仕入れ等の税額
                    if (Lambda.Utility.DataFieldInputCheck((byte)row["A_C7"]))
                    {
                        decimal work_C7;
                        if ((decimal)row["C3"] * (decimal)row["C4"] == 0 && (byte)row["A_C5"] == 3 && (decimal)row["C5"] == 50)
                        {
                            work_C7 = Lambda.Utility.RoundDown(((decimal)row["C1"] - ((decimal)row["C1"] * 0.5m)) * 100 / 110, 0);
                        }
                        else
                        {
                            decimal work_課税対価 = (decimal)row["C3"] == 0 ? 0 : ((decimal)row["C1"] * (decimal)row["C4"] / (decimal)row["C3"]);
                            // The rest of C1 after the share goes into C7: with the same numbers,
                            // 10800 − 3600 = 7200, then × 100 / 110 = 6545.45, stored as 6545.
                            work_C7 = Lambda.Utility.RoundDown(((decimal)row["C1"] - work_課税対価) * 100 / 110, 0);
                        }
                        row["C7"] = work_C7;
                        pm_C7 += work_C7;
                    }
                    else
                    {
                        pm_C7 += (decimal)row["C7"];
                    }
                    row.EndEdit();
                }
                D["M00381_T_1_1_1"].I = D["X_KAZEIKIKANFROMera"].I;
                D["M00381_T_1_1_2"].S = D["K01000_T_1_1_60"].S;
                D["M00381_T_1_1_3"].I = D["X_KAZEIKIKANFROMyy"].I;
                D["M00381_T_1_1_4"].I = D["X_KAZEIKIKANFROMmm"].I;
                D["M00381_T_1_1_5"].I = D["X_KAZEIKIKANFROMdd"].I;
                D["M00381_T_1_1_6"].I = D["X_KAZEIKIKANTOera"].I;
                D["M00381_T_1_1_7"].S = D["K01000_T_1_1_61"].S;
                D["M00381_T_1_1_8"].I = D["X_KAZEIKIKANTOyy"].I;
                D["M00381_T_1_1_9"].I = D["X_KAZEIKIKANTOmm"].I;
                D["M00381_T_1_1_10"].I = D["X_KAZEIKIKANTOdd"].I;
                D["M00381_T_1_1_11"].I = Lambda.Utility.GengoNo(D["M00381_T_1_1_12"].S);
                D["M00381_T_1_1_16"].I = Lambda.Utility.GengoNo(D["M00381_T_1_1_17"].S);
                D["M00381_T_2_1_6"].C = pm_C6;
                D["M00381_T_2_1_7"].C = pm_C7;
                // Cell 10 adds the C6 total to cell 8 and cell 11 adds the C7 total to cell 9, so
                // the totals must be stored first.
                D["M00381_T_2_1_10"].C = D["M00381_T_2_1_6"].C + D["M00381_T_2_1_8"].C;
                D["M00381_T_2_1_11"].C = D["M00381_T_2_1_7"].C + D["M00381_T_2_1_9"].C;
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
            // A field already marked Compute keeps that attribute when Hissu is requested; every
            // other request overwrites the A_ attribute.
            if ((Lambda.FieldAttribute)Row_["A_" + ItemID_] == Lambda.FieldAttribute.Compute && Value_ == Lambda.FieldAttribute.Hissu)
            {
                return;
            }
            Row_["A_" + ItemID_] = Value_;
        }

        #endregion
    }
}
