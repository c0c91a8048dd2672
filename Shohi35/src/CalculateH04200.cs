/*
 * Fills in the H04200 worksheet inside the shared DataManager D, with three detail rows (1 to 3)
 * and a total row 4 for each numbered item. Calculate first picks the field attribute of each
 * row's item 2 from K01000_T_5_1_2, then copies source values from M03001 and H05222 and works
 * through items (1) to (9) and then 10 to 15. The order of the statements matters, because each
 * later item reads values that earlier lines wrote in the same call. SetFieldAttribute is the only
 * helper, and it keeps a field that is already Input from being switched to Protect.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 計算書(様式第2号の4関係) H04200 に関する計算処理を行います。
    /// </summary>
    class CalculateH04200 : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// 帳票の識別コード
        /// </summary>
        public string FormName
        {
            // Returns a fixed code and reads no state.
            get
            {
                return "H04200";
            }
        }

        /// <summary>
        /// 計算処理を行う関数
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            //'2 特別会計調査票
            if (D["K01000_T_5_1_2"].I == 0) //対象外事業_「2 特別会計調査票」
            {
                // A field that is already Input stays Input here, because SetFieldAttribute
                // ignores Input→Protect.
                SetFieldAttribute(D["H04200_T_1_1_2"], FieldAttribute.Protect); //'法適用企業収益的収支・当年度純利益又は資本剰余
                SetFieldAttribute(D["H04200_T_1_2_2"], FieldAttribute.Protect); //'法適用企業資本的収支・当年度純利益又は資本剰余
                SetFieldAttribute(D["H04200_T_1_3_2"], FieldAttribute.Protect); //'法非適用企業・当年度純利益又は資本剰余
            }
            else
            {
                // Calc is set even on a field that is currently Input, since the helper only
                // blocks the switch to Protect.
                SetFieldAttribute(D["H04200_T_1_1_2"], FieldAttribute.Calc); //'法適用企業収益的収支・当年度純利益又は資本剰余
                SetFieldAttribute(D["H04200_T_1_2_2"], FieldAttribute.Calc); //'法適用企業資本的収支・当年度純利益又は資本剰余
                SetFieldAttribute(D["H04200_T_1_3_2"], FieldAttribute.Calc); //'法非適用企業・当年度純利益又は資本剰余
            }
            // Item 10 of rows 1 to 3 comes straight from M03001 fields 31, 32 and 33, and feeds
            // the default for item 1 below.
            D["H04200_T_1_1_10"].C = D["M03001_T_2_1_31"].C;
            D["H04200_T_1_2_10"].C = D["M03001_T_2_1_32"].C;
            D["H04200_T_1_3_10"].C = D["M03001_T_2_1_33"].C;
            // Row 4 is the plain sum of rows 1 to 3. The same pattern is used for most later
            // items.
            D["H04200_T_1_4_10"].C = D["H04200_T_1_1_10"].C + D["H04200_T_1_2_10"].C + D["H04200_T_1_3_10"].C;
            //'(1) 前年度決算剰余金（剰余金計上見込額又は剰余金処分見込額）の繰入後の剰余金
            if (D["H04200_T_1_1_1"].A == FieldAttribute.Input)
            {
                // A value the user entered is kept, truncated with RoundDown(…, 3) and written
                // back through SS as text rather than through C.
                D["H04200_T_1_1_1"].SS = Convert.ToString(Utility.RoundDown(D["H04200_T_1_1_1"].C, 3));
            }
            else
            {
                // When the field is not Input, item 1 is derived from item 10 with the same
                // RoundDown(…, 3).
                D["H04200_T_1_1_1"].C = Utility.RoundDown(D["H04200_T_1_1_10"].C, 3); //[H35.01.30]四捨五入→切捨て
            }
            if (D["H04200_T_1_2_1"].A == FieldAttribute.Input)
            {
                // Same as row 1: user input is truncated and written back as text.
                D["H04200_T_1_2_1"].SS = Convert.ToString(Utility.RoundDown(D["H04200_T_1_2_1"].C, 3));
            }
            else
            {
                // Row 2 defaults to its item 10.
                D["H04200_T_1_2_1"].C = Utility.RoundDown(D["H04200_T_1_2_10"].C, 3); //[H35.01.30]四捨五入→切捨て
            }
            if (D["H04200_T_1_3_1"].A == FieldAttribute.Input)
            {
                // Same as row 1: user input is truncated and written back as text.
                D["H04200_T_1_3_1"].SS = Convert.ToString(Utility.RoundDown(D["H04200_T_1_3_1"].C, 3));
            }
            else
            {
                // Row 3 defaults to its item 10.
                D["H04200_T_1_3_1"].C = Utility.RoundDown(D["H04200_T_1_3_10"].C, 3); //[H35.01.30]四捨五入→切捨て
            }
            // This total runs after all three branches, so it uses either the entered values or
            // the derived ones.
            D["H04200_T_1_4_1"].C = D["H04200_T_1_1_1"].C + D["H04200_T_1_2_1"].C + D["H04200_T_1_3_1"].C;
            //'(2) 繰出基準額の推計額
            D["H04200_T_1_1_2"].C = D["H04200_T_1_1_1"].C * (decimal)0.03;
            // Item 2 is item 1 times a per-row rate: 0.03 for row 1, 0.04 for row 2 and 0.063 for
            // row 3. It is overwritten on every call, whatever the field's attribute.
            D["H04200_T_1_2_2"].C = D["H04200_T_1_2_1"].C * (decimal)0.04;
            D["H04200_T_1_3_2"].C = D["H04200_T_1_3_1"].C * (decimal)0.063;
            // Items 3 and 6 of rows 1 to 3 are never written here, so their totals below sum
            // whatever is already stored.
            D["H04200_T_1_4_2"].C = D["H04200_T_1_1_2"].C + D["H04200_T_1_2_2"].C + D["H04200_T_1_3_2"].C;
            //'(3) 漏出防止資金額の推計額
            D["H04200_T_1_4_3"].C = D["H04200_T_1_1_3"].C + D["H04200_T_1_2_3"].C + D["H04200_T_1_3_3"].C;
            //'(4) 一般会計付加金額の推計額
            D["H04200_T_1_1_4"].C = D["H05222_T_1_1_5"].C + D["H05222_T_1_1_37"].C;
            // Item 4 of each row adds H05222 fields 5 and 37 of the same row.
            D["H04200_T_1_2_4"].C = D["H05222_T_1_2_5"].C + D["H05222_T_1_2_37"].C;
            D["H04200_T_1_3_4"].C = D["H05222_T_1_3_5"].C + D["H05222_T_1_3_37"].C;
            // Row 4 takes H05222's own row-4 values instead of summing rows 1 to 3 of this form.
            D["H04200_T_1_4_4"].C = D["H05222_T_1_4_5"].C + D["H05222_T_1_4_37"].C;
            //'(5) 負担額の特別区負担見込額の推計額
            //'　　　特別区協定以外の付加金を計算する場合において…
            if (D["M03001_T_1_1_1"].I == 1)
            {
                //'…負担額の推計額は、特別区協定に定める負担率を乗じて算定する。
                D["H04200_T_1_1_5"].C = Utility.RoundDown(D["M03001_T_2_2_31"].C * (decimal)0.03, 0);
            }
            else
            {
                //'…負担額の推計額は、現年度における控除対象経費に特別区協定に定める負担率を乗じて算定する。
                D["H04200_T_1_1_5"].C = Utility.RoundDown((D["M03001_T_2_2_1"].C + D["M03001_T_2_2_6"].C + D["M03001_T_2_2_11"].C + D["M03001_T_2_2_16"].C + D["M03001_T_2_2_21"].C + D["M03001_T_2_2_26"].C) * Utility.RoundDown((decimal)0.03 / (decimal)(1 + 0.03), -11), 0);
            }
            //'　　　特別区協定以外の付加金を計算する場合において…
            if (D["M03001_T_1_1_1"].I == 1)
            {
                //'…負担額の推計額は、特別区協定に定める負担率を乗じて算定する。
                D["H04200_T_1_2_5"].C = Utility.RoundDown(D["M03001_T_2_2_32"].C * (decimal)0.04, 0);
            }
            else
            {
                //'…負担額の推計額は、現年度における控除対象経費に特別区協定に定める負担率を乗じて算定する。
                D["H04200_T_1_2_5"].C = Utility.RoundDown((D["M03001_T_2_2_2"].C + D["M03001_T_2_2_7"].C + D["M03001_T_2_2_12"].C + D["M03001_T_2_2_17"].C + D["M03001_T_2_2_22"].C + D["M03001_T_2_2_27"].C) * Utility.RoundDown((decimal)0.04 / (decimal)(1 + 0.05), -11), 0);
            }
            //'　　　特別区協定以外の付加金を計算する場合において…
            if (D["M03001_T_1_1_1"].I == 1)
            {
                //'…負担額の推計額は、特別区協定に定める負担率を乗じて算定する。
                D["H04200_T_1_3_5"].C = Utility.RoundDown(D["M03001_T_2_2_33"].C * (decimal)0.063, 0);
            }
            else
            {
                //'…負担額の推計額は、現年度における控除対象経費に特別区協定に定める負担率を乗じて算定する。
                D["H04200_T_1_3_5"].C = Utility.RoundDown((D["M03001_T_2_2_3"].C + D["M03001_T_2_2_8"].C + D["M03001_T_2_2_13"].C + D["M03001_T_2_2_18"].C + D["M03001_T_2_2_23"].C + D["M03001_T_2_2_28"].C) * Utility.RoundDown((decimal)0.063 / (decimal)(1 + 0.08), -11), 0);
            }
            // When M03001_T_1_1_1 is 1, each row's item 5 is rate × one M03001 field. Otherwise it
            // is the sum of six M03001 fields times rate/(1+x), where that ratio is truncated
            // before it is multiplied. This line runs after either branch.
            D["H04200_T_1_4_5"].C = D["H04200_T_1_1_5"].C + D["H04200_T_1_2_5"].C + D["H04200_T_1_3_5"].C;
            //'(6) 不納欠損見込額の推計額
            D["H04200_T_1_4_6"].C = D["H04200_T_1_1_6"].C + D["H04200_T_1_2_6"].C + D["H04200_T_1_3_6"].C;
            //'(7) 推計額小計
            D["H04200_T_1_1_7"].C = D["H04200_T_1_1_4"].C + D["H04200_T_1_1_5"].C + D["H04200_T_1_1_6"].C;
            // Item 7 = items 4 + 5 + 6 of the same row.
            D["H04200_T_1_2_7"].C = D["H04200_T_1_2_4"].C + D["H04200_T_1_2_5"].C + D["H04200_T_1_2_6"].C;
            D["H04200_T_1_3_7"].C = D["H04200_T_1_3_4"].C + D["H04200_T_1_3_5"].C + D["H04200_T_1_3_6"].C;
            D["H04200_T_1_4_7"].C = D["H04200_T_1_1_7"].C + D["H04200_T_1_2_7"].C + D["H04200_T_1_3_7"].C;
            //'(8) 控除額
            D["H04200_T_1_1_8"].C = Utility.NegativeToZero(D["H04200_T_1_1_7"].C - D["H04200_T_1_1_2"].C - D["H04200_T_1_1_3"].C);
            // Item 8 passes subtotal − items 2 − 3 to NegativeToZero. For example, a subtotal of
            // 100 with items 2 and 3 totalling 70 passes 30.
            D["H04200_T_1_2_8"].C = Utility.NegativeToZero(D["H04200_T_1_2_7"].C - D["H04200_T_1_2_2"].C - D["H04200_T_1_2_3"].C);
            D["H04200_T_1_3_8"].C = Utility.NegativeToZero(D["H04200_T_1_3_7"].C - D["H04200_T_1_3_2"].C - D["H04200_T_1_3_3"].C);
            // Item 8 total is summed after each row has gone through NegativeToZero.
            D["H04200_T_1_4_8"].C = D["H04200_T_1_1_8"].C + D["H04200_T_1_2_8"].C + D["H04200_T_1_3_8"].C;
            //'(9) 剰余金留保見込額の推計額
            D["H04200_T_1_1_9"].C = Utility.NegativeToZero(D["H04200_T_1_1_2"].C + D["H04200_T_1_1_3"].C - D["H04200_T_1_1_7"].C);
            D["H04200_T_1_2_9"].C = Utility.NegativeToZero(D["H04200_T_1_2_2"].C + D["H04200_T_1_2_3"].C - D["H04200_T_1_2_7"].C);
            D["H04200_T_1_3_9"].C = Utility.NegativeToZero(D["H04200_T_1_3_2"].C + D["H04200_T_1_3_3"].C - D["H04200_T_1_3_7"].C);
            // Item 9 total, summed from the rows as processed.
            D["H04200_T_1_4_9"].C = D["H04200_T_1_1_9"].C + D["H04200_T_1_2_9"].C + D["H04200_T_1_3_9"].C;
            //'3 特別区交付予定額調査票
            D["H04200_T_1_2_11"].C = D["H04200_T_1_2_8"].C;
            D["H04200_T_1_3_11"].C = D["H04200_T_1_3_8"].C;
            D["H04200_T_1_4_11"].C = D["H04200_T_1_2_11"].C + D["H04200_T_1_3_11"].C;
            // Item 12 copies item 9 for rows 2 and 3.
            D["H04200_T_1_2_12"].C = D["H04200_T_1_2_9"].C;
            D["H04200_T_1_3_12"].C = D["H04200_T_1_3_9"].C;
            D["H04200_T_1_4_12"].C = D["H04200_T_1_2_12"].C + D["H04200_T_1_3_12"].C;
            // Item 13 = item 12 − item 11 and can be negative, because it is not clamped.
            D["H04200_T_1_2_13"].C = D["H04200_T_1_2_12"].C - D["H04200_T_1_2_11"].C;
            D["H04200_T_1_3_13"].C = D["H04200_T_1_3_12"].C - D["H04200_T_1_3_11"].C;
            D["H04200_T_1_4_13"].C = D["H04200_T_1_2_13"].C + D["H04200_T_1_3_13"].C;
            // Row 2 takes 25/100 of item 11. For example, 1,234 × 25 / 100 = 308.5 before the
            // RoundDown(…, 0) call.
            D["H04200_T_1_2_14"].C = Utility.RoundDown((D["H04200_T_1_2_11"].C * 25) / 100, 0);
            // Row 3 multiplies by 1.7/6.3 in decimal, with the ratio itself passed through
            // RoundDown before it is applied.
            D["H04200_T_1_3_14"].C = Utility.RoundDown(D["H04200_T_1_3_11"].C * Utility.RoundDown((decimal)1.7 / (decimal)6.3, -11), 0);
            D["H04200_T_1_4_14"].C = D["H04200_T_1_2_14"].C + D["H04200_T_1_3_14"].C;

            // Item 15 repeats item 14's formulas on item 12 instead of item 11.
            D["H04200_T_1_2_15"].C = Utility.RoundDown((D["H04200_T_1_2_12"].C * 25) / 100, 0);
            D["H04200_T_1_3_15"].C = Utility.RoundDown(D["H04200_T_1_3_12"].C * Utility.RoundDown((decimal)1.7 / (decimal)6.3, -11), 0);
            D["H04200_T_1_4_15"].C = D["H04200_T_1_2_15"].C + D["H04200_T_1_3_15"].C;

        }

        #endregion

        /// <summary>
        /// 入力→保護で、入力された値を消すのを防ぐ
        /// </summary>
        /// <param name="Item_"></param>
        /// <param name="Value_"></param>
        private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_)
        {
            // Only the Input→Protect change is skipped. Every other combination overwrites the
            // attribute.
            if (Item_.A == FieldAttribute.Input && Value_ == FieldAttribute.Protect) { return; }
            Item_.A = Value_;
        }
    }
}
