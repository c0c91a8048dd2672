using System;

using Hand.Fendevio;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// CalculateM03001の計算クラスです。
    /// </summary>
    class CalculateM03001 : ICalculate
    {
        #region プロパティー

        #region FormName

        /// <summary>
        /// Always returns "M03001", the prefix shared by the M03001_ cell keys that Calculate reads
        /// and writes.
        /// </summary>
        public String FormName
        {
            get { return "M03001"; }
        }

        #endregion

        #endregion

        #region 計算プロシージャー

        #region Calculate

        /// <summary>
        /// Runs every step of the form on D in a fixed order; eventArgs_ is not read. The order
        /// matters: attributes are chosen before values change, and the 36 entry cells are zeroed
        /// before any total reads them. Rows T_2_1 and T_2_2 are totalled before row T_2_3
        /// subtracts them. The row 3 totals use the row 1 and row 2 totals rather than summing row
        /// 3. Each divided branch tests the C of M03001_T_1_1_1 again, but nothing writes that cell
        /// in between, so all branches follow the same choice within one call.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            #region 小規模事業者フラグの設定

            if (D["K01000_T_5_1_2"].I == 1) {
                D["M03001_T_1_1_1"].SS = "1";
            }

            #endregion

            // 入力欄の背景色を設定する。
            // 入力可能かつ帳票入力か？
            if (D["K01000_T_1_1_27"].I == 1)
            {
                //一覧で条件設定されていないので実行の可否に応じて設定を行う
                //課税取引金額計算表
                //売上(収入)
                SetFieldAttribute(D["M03001_T_2_1_1"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_1_6"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_1_11"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_1_16"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_1_21"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_1_26"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_1_31"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_2_1"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_2_6"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_2_11"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_2_16"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_2_21"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_2_26"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_2_31"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_3_1"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_3_6"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_3_11"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_3_16"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_3_21"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_3_26"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_3_31"], FieldAttribute.入力可能);
                //（注）（注）リバースチャージ
                SetFieldAttribute(D["M03001_T_2_1_2"], FieldAttribute.入力可能);
                // Place 2 of each block, columns 2, 7, 12, 17, 22, 27 and total column 32, in all
                // three rows: 21 calls, the same pattern as the group above.
                SetFieldAttribute(D["M03001_T_2_1_7"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_1_12"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_1_17"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_1_22"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_1_27"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_1_32"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_2_2"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_2_7"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_2_12"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_2_17"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_2_22"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_2_27"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_2_32"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_3_2"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_3_7"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_3_12"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_3_17"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_3_22"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_3_27"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_3_32"], FieldAttribute.入力可能);
                //輸出等の金額
                SetFieldAttribute(D["M03001_T_2_1_3"], FieldAttribute.入力可能);
                // Place 3 of each block, columns 3, 8, 13, 18, 23, 28 and total column 33, again
                // in all three rows, which completes the 63 cells.
                SetFieldAttribute(D["M03001_T_2_1_8"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_1_13"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_1_18"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_1_23"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_1_28"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_1_33"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_2_3"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_2_8"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_2_13"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_2_18"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_2_23"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_2_28"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_2_33"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_3_3"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_3_8"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_3_13"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_3_18"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_3_23"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_3_28"], FieldAttribute.入力可能);
                SetFieldAttribute(D["M03001_T_2_3_33"], FieldAttribute.入力可能);
            }
            else
            {
                //入力可能でない場合にも背景色を戻す。
                //一覧で条件設定されていないので実行の可否に応じて設定を行う
                //課税取引金額計算表
                //売上(収入)
                SetFieldAttribute(D["M03001_T_2_1_1"], FieldAttribute.入力不可);
                // With the call above, this branch first sets 入力不可 only on the 36 entry cells of
                // rows T_2_1 and T_2_2 at places 1 to 3. The total columns 31 to 33 and every row
                // T_2_3 cell are not given 入力不可; they are handled by the checks further down.
                SetFieldAttribute(D["M03001_T_2_1_6"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_1_11"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_1_16"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_1_21"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_1_26"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_2_1"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_2_6"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_2_11"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_2_16"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_2_21"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_2_26"], FieldAttribute.入力不可);
                //（注）（注）リバースチャージ
                SetFieldAttribute(D["M03001_T_2_1_2"], FieldAttribute.入力不可);
                // Place 2 entry cells, columns 2 to 27 of rows 1 and 2: twelve calls.
                SetFieldAttribute(D["M03001_T_2_1_7"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_1_12"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_1_17"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_1_22"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_1_27"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_2_2"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_2_7"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_2_12"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_2_17"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_2_22"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_2_27"], FieldAttribute.入力不可);
                //輸出等の金額
                SetFieldAttribute(D["M03001_T_2_1_3"], FieldAttribute.入力不可);
                // Place 3 entry cells, columns 3 to 28 of rows 1 and 2; after these, all 36 entry
                // cells hold 入力不可.
                SetFieldAttribute(D["M03001_T_2_1_8"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_1_13"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_1_18"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_1_23"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_1_28"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_2_3"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_2_8"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_2_13"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_2_18"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_2_23"], FieldAttribute.入力不可);
                SetFieldAttribute(D["M03001_T_2_2_28"], FieldAttribute.入力不可);

                // From here on, each of the 27 total and row T_2_3 cells at places 1 to 3 changes
                // only if its current attribute is 入力可能, and then it becomes 突合チェック変更不可色. A cell
                // holding any other attribute, such as 入力不可 or 突合チェック変更不可, keeps it, so these
                // cells never become 入力不可 in this branch.
                if (D["M03001_T_2_1_31"].A == FieldAttribute.入力可能)
                {
                    SetFieldAttribute(D["M03001_T_2_1_31"], FieldAttribute.突合チェック変更不可色);
                }

                if (D["M03001_T_2_2_31"].A == FieldAttribute.入力可能)
                {
                    SetFieldAttribute(D["M03001_T_2_2_31"], FieldAttribute.突合チェック変更不可色);
                }

                // Row T_2_3 checks for place 1 follow, columns 1 to 31 in steps of 5.
                if (D["M03001_T_2_3_1"].A == FieldAttribute.入力可能)
                {
                    SetFieldAttribute(D["M03001_T_2_3_1"], FieldAttribute.突合チェック変更不可色);
                }

                if (D["M03001_T_2_3_6"].A == FieldAttribute.入力可能)
                {
                    SetFieldAttribute(D["M03001_T_2_3_6"], FieldAttribute.突合チェック変更不可色);
                }

                if (D["M03001_T_2_3_11"].A == FieldAttribute.入力可能)
                {
                    SetFieldAttribute(D["M03001_T_2_3_11"], FieldAttribute.突合チェック変更不可色);
                }

                if (D["M03001_T_2_3_16"].A == FieldAttribute.入力可能)
                {
                    SetFieldAttribute(D["M03001_T_2_3_16"], FieldAttribute.突合チェック変更不可色);
                }

                if (D["M03001_T_2_3_21"].A == FieldAttribute.入力可能)
                {
                    SetFieldAttribute(D["M03001_T_2_3_21"], FieldAttribute.突合チェック変更不可色);
                }

                if (D["M03001_T_2_3_26"].A == FieldAttribute.入力可能)
                {
                    SetFieldAttribute(D["M03001_T_2_3_26"], FieldAttribute.突合チェック変更不可色);
                }

                if (D["M03001_T_2_3_31"].A == FieldAttribute.入力可能)
                {
                    SetFieldAttribute(D["M03001_T_2_3_31"], FieldAttribute.突合チェック変更不可色);
                }

                // Place 2: the total cells of rows 1 and 2, then row T_2_3 columns 2 to 32.
                if (D["M03001_T_2_1_32"].A == FieldAttribute.入力可能)
                {
                    SetFieldAttribute(D["M03001_T_2_1_32"], FieldAttribute.突合チェック変更不可色);
                }

                if (D["M03001_T_2_2_32"].A == FieldAttribute.入力可能)
                {
                    SetFieldAttribute(D["M03001_T_2_2_32"], FieldAttribute.突合チェック変更不可色);
                }

                if (D["M03001_T_2_3_2"].A == FieldAttribute.入力可能)
                {
                    SetFieldAttribute(D["M03001_T_2_3_2"], FieldAttribute.突合チェック変更不可色);
                }

                if (D["M03001_T_2_3_7"].A == FieldAttribute.入力可能)
                {
                    SetFieldAttribute(D["M03001_T_2_3_7"], FieldAttribute.突合チェック変更不可色);
                }

                if (D["M03001_T_2_3_12"].A == FieldAttribute.入力可能)
                {
                    SetFieldAttribute(D["M03001_T_2_3_12"], FieldAttribute.突合チェック変更不可色);
                }

                if (D["M03001_T_2_3_17"].A == FieldAttribute.入力可能)
                {
                    SetFieldAttribute(D["M03001_T_2_3_17"], FieldAttribute.突合チェック変更不可色);
                }

                if (D["M03001_T_2_3_22"].A == FieldAttribute.入力可能)
                {
                    SetFieldAttribute(D["M03001_T_2_3_22"], FieldAttribute.突合チェック変更不可色);
                }

                if (D["M03001_T_2_3_27"].A == FieldAttribute.入力可能)
                {
                    SetFieldAttribute(D["M03001_T_2_3_27"], FieldAttribute.突合チェック変更不可色);
                }

                if (D["M03001_T_2_3_32"].A == FieldAttribute.入力可能)
                {
                    SetFieldAttribute(D["M03001_T_2_3_32"], FieldAttribute.突合チェック変更不可色);
                }

                // Place 3: the total cells of rows 1 and 2, then row T_2_3 columns 3 to 33. Each
                // cell is tested on its own, so the order of these checks has no effect.
                if (D["M03001_T_2_1_33"].A == FieldAttribute.入力可能)
                {
                    SetFieldAttribute(D["M03001_T_2_1_33"], FieldAttribute.突合チェック変更不可色);
                }

                if (D["M03001_T_2_2_33"].A == FieldAttribute.入力可能)
                {
                    SetFieldAttribute(D["M03001_T_2_2_33"], FieldAttribute.突合チェック変更不可色);
                }

                if (D["M03001_T_2_3_3"].A == FieldAttribute.入力可能)
                {
                    SetFieldAttribute(D["M03001_T_2_3_3"], FieldAttribute.突合チェック変更不可色);
                }

                if (D["M03001_T_2_3_8"].A == FieldAttribute.入力可能)
                {
                    SetFieldAttribute(D["M03001_T_2_3_8"], FieldAttribute.突合チェック変更不可色);
                }

                if (D["M03001_T_2_3_13"].A == FieldAttribute.入力可能)
                {
                    SetFieldAttribute(D["M03001_T_2_3_13"], FieldAttribute.突合チェック変更不可色);
                }

                if (D["M03001_T_2_3_18"].A == FieldAttribute.入力可能)
                {
                    SetFieldAttribute(D["M03001_T_2_3_18"], FieldAttribute.突合チェック変更不可色);
                }

                if (D["M03001_T_2_3_23"].A == FieldAttribute.入力可能)
                {
                    SetFieldAttribute(D["M03001_T_2_3_23"], FieldAttribute.突合チェック変更不可色);
                }

                if (D["M03001_T_2_3_28"].A == FieldAttribute.入力可能)
                {
                    SetFieldAttribute(D["M03001_T_2_3_28"], FieldAttribute.突合チェック変更不可色);
                }

                if (D["M03001_T_2_3_33"].A == FieldAttribute.入力可能)
                {
                    SetFieldAttribute(D["M03001_T_2_3_33"], FieldAttribute.突合チェック変更不可色);
                }
            }

            #region 画面上で修正した項目の計算値を設定する

            // Sets the C of the 36 entry cells of rows T_2_1 and T_2_2 at places 1 to 3 to 0 after
            // either branch above. The totals and differences below read the C of these same
            // cells, so this reset must stay before them. The place 4 and 5 cells (columns 4, 5,
            // 9, 10 up to 29, 30) are not reset and feed the C-10 and C-11 sums with whatever C
            // they hold.
            D["M03001_T_2_1_1"].C = 0;
            D["M03001_T_2_1_6"].C = 0;
            D["M03001_T_2_1_11"].C = 0;
            D["M03001_T_2_1_16"].C = 0;
            D["M03001_T_2_1_21"].C = 0;
            D["M03001_T_2_1_26"].C = 0;
            D["M03001_T_2_2_1"].C = 0;
            D["M03001_T_2_2_6"].C = 0;
            D["M03001_T_2_2_11"].C = 0;
            D["M03001_T_2_2_16"].C = 0;
            D["M03001_T_2_2_21"].C = 0;
            D["M03001_T_2_2_26"].C = 0;
            // Place 2 entry cells, columns 2 to 27 of rows 1 and 2.
            D["M03001_T_2_1_2"].C = 0;
            D["M03001_T_2_1_7"].C = 0;
            D["M03001_T_2_1_12"].C = 0;
            D["M03001_T_2_1_17"].C = 0;
            D["M03001_T_2_1_22"].C = 0;
            D["M03001_T_2_1_27"].C = 0;
            D["M03001_T_2_2_2"].C = 0;
            D["M03001_T_2_2_7"].C = 0;
            D["M03001_T_2_2_12"].C = 0;
            D["M03001_T_2_2_17"].C = 0;
            D["M03001_T_2_2_22"].C = 0;
            D["M03001_T_2_2_27"].C = 0;
            // Place 3 entry cells, columns 3 to 28 of rows 1 and 2.
            D["M03001_T_2_1_3"].C = 0;
            D["M03001_T_2_1_8"].C = 0;
            D["M03001_T_2_1_13"].C = 0;
            D["M03001_T_2_1_18"].C = 0;
            D["M03001_T_2_1_23"].C = 0;
            D["M03001_T_2_1_28"].C = 0;
            D["M03001_T_2_2_3"].C = 0;
            D["M03001_T_2_2_8"].C = 0;
            D["M03001_T_2_2_13"].C = 0;
            D["M03001_T_2_2_18"].C = 0;
            D["M03001_T_2_2_23"].C = 0;
            D["M03001_T_2_2_28"].C = 0;

            #region 課税売上高(税抜き)

            // Fills the five row T_2_1 totals in columns 31 to 35, each summing the six cells at
            // one place across the six blocks. When the C of M03001_T_1_1_1 is 0, the sum is
            // divided by that place's divisor (1.03, 1.05, 1.08, 1.08, 1.1) and passed to
            // Utility.RoundDown with 0 places; otherwise the plain sum is stored. Example: columns
            // 5 and 10 holding 1000 and 2000 give 3000 for column 35, and 3000 / 1.1 = 2727.27…,
            // stored as 2727. The sum is divided once, not cell by cell, so a total can differ
            // from the sum of per-cell rounded values.
            if (D["M03001_T_1_1_1"].C == 0)
            {
                //売上(収入)金額の合計(C-7)を設定する
                D["M03001_T_2_1_31"].C = Utility.RoundDown(
                    (D["M03001_T_2_1_1"].C + D["M03001_T_2_1_6"].C + D["M03001_T_2_1_11"].C + D["M03001_T_2_1_16"].C + D["M03001_T_2_1_21"].C + D["M03001_T_2_1_26"].C) / (decimal)1.03,0);

                //（注）（注）リバースチャージの合計(C-8)を設定する
                D["M03001_T_2_1_32"].C = Utility.RoundDown(
                    (D["M03001_T_2_1_2"].C + D["M03001_T_2_1_7"].C + D["M03001_T_2_1_12"].C + D["M03001_T_2_1_17"].C + D["M03001_T_2_1_22"].C + D["M03001_T_2_1_27"].C) / (decimal)1.05,0);

                //輸出等の金額の合計(C-9)を設定する
                D["M03001_T_2_1_33"].C = Utility.RoundDown(
                    (D["M03001_T_2_1_3"].C + D["M03001_T_2_1_8"].C + D["M03001_T_2_1_13"].C + D["M03001_T_2_1_18"].C + D["M03001_T_2_1_23"].C + D["M03001_T_2_1_28"].C) / (decimal)1.08,0);

                //課税売上高割の合計(C-10)を設定する
                D["M03001_T_2_1_34"].C = Utility.RoundDown(
                    (D["M03001_T_2_1_4"].C + D["M03001_T_2_1_9"].C + D["M03001_T_2_1_14"].C + D["M03001_T_2_1_19"].C + D["M03001_T_2_1_24"].C + D["M03001_T_2_1_29"].C) / (decimal)1.08,0);

                //課税売上割合の合計(C-11)を設定する
                D["M03001_T_2_1_35"].C = Utility.RoundDown(
                    (D["M03001_T_2_1_5"].C + D["M03001_T_2_1_10"].C + D["M03001_T_2_1_15"].C + D["M03001_T_2_1_20"].C + D["M03001_T_2_1_25"].C + D["M03001_T_2_1_30"].C) / (decimal)1.1,0);
            }
            else
            {
                // 売上(収入)金額の合計(C-7)を設定する
                D["M03001_T_2_1_31"].C =
                    D["M03001_T_2_1_1"].C + D["M03001_T_2_1_6"].C + D["M03001_T_2_1_11"].C + D["M03001_T_2_1_16"].C + D["M03001_T_2_1_21"].C + D["M03001_T_2_1_26"].C;

                //（注）（注）リバースチャージの合計(C-8)を設定する
                D["M03001_T_2_1_32"].C =
                    D["M03001_T_2_1_2"].C + D["M03001_T_2_1_7"].C + D["M03001_T_2_1_12"].C + D["M03001_T_2_1_17"].C + D["M03001_T_2_1_22"].C + D["M03001_T_2_1_27"].C;

                //輸出等の金額の合計(C-9)を設定する
                D["M03001_T_2_1_33"].C =
                    D["M03001_T_2_1_3"].C + D["M03001_T_2_1_8"].C + D["M03001_T_2_1_13"].C + D["M03001_T_2_1_18"].C + D["M03001_T_2_1_23"].C + D["M03001_T_2_1_28"].C;

                //課税売上高割の合計(C-10)を設定する
                D["M03001_T_2_1_34"].C =
                    D["M03001_T_2_1_4"].C + D["M03001_T_2_1_9"].C + D["M03001_T_2_1_14"].C + D["M03001_T_2_1_19"].C + D["M03001_T_2_1_24"].C + D["M03001_T_2_1_29"].C;

                //課税売上割合の合計(C-11)を設定する
                D["M03001_T_2_1_35"].C =
                    D["M03001_T_2_1_5"].C + D["M03001_T_2_1_10"].C + D["M03001_T_2_1_15"].C + D["M03001_T_2_1_20"].C + D["M03001_T_2_1_25"].C + D["M03001_T_2_1_30"].C;
            }

            #region 課税標準額に対する消費税額

            // 売上(収入)金額の合計(C-7)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                // Row T_2_2 total for place 1, column 31: the same six-cell sum as in row 1,
                // divided by 1.03 and rounded down at 0 places when the C of M03001_T_1_1_1 is 0.
                // Each row 2 total repeats the flag test in its own if. The flag is not written
                // between these tests, so all five take the same branch.
                D["M03001_T_2_2_31"].C = Utility.RoundDown(
                    (D["M03001_T_2_2_1"].C + D["M03001_T_2_2_6"].C + D["M03001_T_2_2_11"].C + D["M03001_T_2_2_16"].C + D["M03001_T_2_2_21"].C + D["M03001_T_2_2_26"].C) / (decimal)1.03,0);
            }
            else
            {
                // Flag C not 0: the undivided sum, as in the row 1 else branch.
                D["M03001_T_2_2_31"].C =
                    D["M03001_T_2_2_1"].C + D["M03001_T_2_2_6"].C + D["M03001_T_2_2_11"].C + D["M03001_T_2_2_16"].C + D["M03001_T_2_2_21"].C + D["M03001_T_2_2_26"].C;
            }

            // （注）（注）リバースチャージの合計(C-8)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                // Place 2, column 32, divisor 1.05.
                D["M03001_T_2_2_32"].C = Utility.RoundDown(
                    (D["M03001_T_2_2_2"].C + D["M03001_T_2_2_7"].C + D["M03001_T_2_2_12"].C + D["M03001_T_2_2_17"].C + D["M03001_T_2_2_22"].C + D["M03001_T_2_2_27"].C) / (decimal)1.05,0);
            }
            else
            {
                D["M03001_T_2_2_32"].C =
                    D["M03001_T_2_2_2"].C + D["M03001_T_2_2_7"].C + D["M03001_T_2_2_12"].C + D["M03001_T_2_2_17"].C + D["M03001_T_2_2_22"].C + D["M03001_T_2_2_27"].C;
            }

            // 輸出等の金額の合計(C-9)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                // Place 3, column 33, divisor 1.08.
                D["M03001_T_2_2_33"].C = Utility.RoundDown(
                    (D["M03001_T_2_2_3"].C + D["M03001_T_2_2_8"].C + D["M03001_T_2_2_13"].C + D["M03001_T_2_2_18"].C + D["M03001_T_2_2_23"].C + D["M03001_T_2_2_28"].C) / (decimal)1.08,0);
            }
            else
            {
                D["M03001_T_2_2_33"].C =
                    D["M03001_T_2_2_3"].C + D["M03001_T_2_2_8"].C + D["M03001_T_2_2_13"].C + D["M03001_T_2_2_18"].C + D["M03001_T_2_2_23"].C + D["M03001_T_2_2_28"].C;
            }

            // 課税売上高割の合計(C-10)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                // Place 4, column 34, also divided by 1.08. Its six cells, columns 4 to 29, were
                // not reset above.
                D["M03001_T_2_2_34"].C = Utility.RoundDown(
                    (D["M03001_T_2_2_4"].C + D["M03001_T_2_2_9"].C + D["M03001_T_2_2_14"].C + D["M03001_T_2_2_19"].C + D["M03001_T_2_2_24"].C + D["M03001_T_2_2_29"].C) / (decimal)1.08,0);
            }
            else
            {
                D["M03001_T_2_2_34"].C =
                    D["M03001_T_2_2_4"].C + D["M03001_T_2_2_9"].C + D["M03001_T_2_2_14"].C + D["M03001_T_2_2_19"].C + D["M03001_T_2_2_24"].C + D["M03001_T_2_2_29"].C;
            }

            // 課税売上割合の合計(C-11)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                // Place 5, column 35, divisor 1.1. Its cells, columns 5 to 30, likewise keep their
                // C.
                D["M03001_T_2_2_35"].C = Utility.RoundDown(
                    (D["M03001_T_2_2_5"].C + D["M03001_T_2_2_10"].C + D["M03001_T_2_2_15"].C + D["M03001_T_2_2_20"].C + D["M03001_T_2_2_25"].C + D["M03001_T_2_2_30"].C) / (decimal)1.1,0);
            }
            else
            {
                D["M03001_T_2_2_35"].C =
                    D["M03001_T_2_2_5"].C + D["M03001_T_2_2_10"].C + D["M03001_T_2_2_15"].C + D["M03001_T_2_2_20"].C + D["M03001_T_2_2_25"].C + D["M03001_T_2_2_30"].C;
            }

            #endregion

            #region 返還等に係る消費税額

            // 売上(収入)金額の合計(C-7)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                // Row T_2_3 column c is row 1 column c minus row 2 column c, computed for each of
                // columns 1 to 30 in turn. When the flag C is 0, each side is divided by the place
                // divisor and rounded down separately before subtracting, so the result can differ
                // from rounding the difference. Example: at place 4, values 10 and 5 give 10 /
                // 1.08 = 9.25… to 9 and 5 / 1.08 = 4.62… to 4, so 5. Rounding (10 − 5) / 1.08 =
                // 4.62… would give 4.
                D["M03001_T_2_3_1"].C = Utility.RoundDown(D["M03001_T_2_1_1"].C / (decimal)1.03,0) - Utility.RoundDown(D["M03001_T_2_2_1"].C / (decimal)1.03,0);
            }
            else
            {
                // Flag C not 0: the plain difference, which is negative when row 2 exceeds row 1;
                // nothing here clamps it.
                D["M03001_T_2_3_1"].C = D["M03001_T_2_1_1"].C - D["M03001_T_2_2_1"].C;
            }

            // （注）（注）リバースチャージの合計(C-8)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                // Place 2 uses divisor 1.05, matching the column 32 totals.
                D["M03001_T_2_3_2"].C = Utility.RoundDown(D["M03001_T_2_1_2"].C / (decimal)1.05,0) - Utility.RoundDown(D["M03001_T_2_2_2"].C / (decimal)1.05,0);
            }
            else
            {
                D["M03001_T_2_3_2"].C = D["M03001_T_2_1_2"].C - D["M03001_T_2_2_2"].C;
            }

            // 輸出等の金額の合計(C-9)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                // Place 3 uses 1.08.
                D["M03001_T_2_3_3"].C = Utility.RoundDown(D["M03001_T_2_1_3"].C / (decimal)1.08,0) - Utility.RoundDown(D["M03001_T_2_2_3"].C / (decimal)1.08,0);
            }
            else
            {
                D["M03001_T_2_3_3"].C = D["M03001_T_2_1_3"].C - D["M03001_T_2_2_3"].C;
            }

            // 課税売上高割の合計(C-10)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                // Place 4 also uses 1.08, the same divisor as place 3.
                D["M03001_T_2_3_4"].C = Utility.RoundDown(D["M03001_T_2_1_4"].C / (decimal)1.08,0) - Utility.RoundDown(D["M03001_T_2_2_4"].C / (decimal)1.08,0);
            }
            else
            {
                D["M03001_T_2_3_4"].C = D["M03001_T_2_1_4"].C - D["M03001_T_2_2_4"].C;
            }

            // 課税売上割合の合計(C-11)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                // Place 5 uses 1.1; this ends block 1, and blocks 2 to 6 repeat the same five
                // divisors with column numbers shifted by 5.
                D["M03001_T_2_3_5"].C = Utility.RoundDown(D["M03001_T_2_1_5"].C / (decimal)1.1,0) - Utility.RoundDown(D["M03001_T_2_2_5"].C / (decimal)1.1,0);
            }
            else
            {
                D["M03001_T_2_3_5"].C = D["M03001_T_2_1_5"].C - D["M03001_T_2_2_5"].C;
            }

            // 売上(収入)金額の合計(C-7)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                // Block 2 starts at column 6 with divisor 1.03 again. The divisor depends only on
                // the place, ((c − 1) mod 5) + 1, so column 6 gives place 1 and column 14 gives
                // place 4, divisor 1.08.
                D["M03001_T_2_3_6"].C = Utility.RoundDown(D["M03001_T_2_1_6"].C / (decimal)1.03,0) - Utility.RoundDown(D["M03001_T_2_2_6"].C / (decimal)1.03,0);
            }
            else
            {
                D["M03001_T_2_3_6"].C = D["M03001_T_2_1_6"].C - D["M03001_T_2_2_6"].C;
            }

            // （注）（注）リバースチャージの合計(C-8)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                D["M03001_T_2_3_7"].C = Utility.RoundDown(D["M03001_T_2_1_7"].C / (decimal)1.05,0) - Utility.RoundDown(D["M03001_T_2_2_7"].C / (decimal)1.05,0);
            }
            else
            {
                D["M03001_T_2_3_7"].C = D["M03001_T_2_1_7"].C - D["M03001_T_2_2_7"].C;
            }

            // 輸出等の金額の合計(C-9)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                D["M03001_T_2_3_8"].C = Utility.RoundDown(D["M03001_T_2_1_8"].C / (decimal)1.08,0) - Utility.RoundDown(D["M03001_T_2_2_8"].C / (decimal)1.08,0);
            }
            else
            {
                D["M03001_T_2_3_8"].C = D["M03001_T_2_1_8"].C - D["M03001_T_2_2_8"].C;
            }

            // 課税売上高割の合計(C-10)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                D["M03001_T_2_3_9"].C = Utility.RoundDown(D["M03001_T_2_1_9"].C / (decimal)1.08,0) - Utility.RoundDown(D["M03001_T_2_2_9"].C / (decimal)1.08,0);
            }
            else
            {
                D["M03001_T_2_3_9"].C = D["M03001_T_2_1_9"].C - D["M03001_T_2_2_9"].C;
            }

            // 課税売上割合の合計(C-11)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                // Column 10 is place 5 of block 2, so it takes 1.1 like column 5.
                D["M03001_T_2_3_10"].C = Utility.RoundDown(D["M03001_T_2_1_10"].C / (decimal)1.1,0) - Utility.RoundDown(D["M03001_T_2_2_10"].C / (decimal)1.1,0);
            }
            else
            {
                D["M03001_T_2_3_10"].C = D["M03001_T_2_1_10"].C - D["M03001_T_2_2_10"].C;
            }

            // 売上(収入)金額の合計(C-7)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                // Block 3, columns 11 to 15, with the same five divisors in the same order.
                D["M03001_T_2_3_11"].C = Utility.RoundDown(D["M03001_T_2_1_11"].C / (decimal)1.03,0) - Utility.RoundDown(D["M03001_T_2_2_11"].C / (decimal)1.03,0);
            }
            else
            {
                D["M03001_T_2_3_11"].C = D["M03001_T_2_1_11"].C - D["M03001_T_2_2_11"].C;
            }

            // （注）（注）リバースチャージの合計(C-8)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                D["M03001_T_2_3_12"].C = Utility.RoundDown(D["M03001_T_2_1_12"].C / (decimal)1.05,0) - Utility.RoundDown(D["M03001_T_2_2_12"].C / (decimal)1.05,0);
            }
            else
            {
                D["M03001_T_2_3_12"].C = D["M03001_T_2_1_12"].C - D["M03001_T_2_2_12"].C;
            }

            // 輸出等の金額の合計(C-9)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                D["M03001_T_2_3_13"].C = Utility.RoundDown(D["M03001_T_2_1_13"].C / (decimal)1.08,0) - Utility.RoundDown(D["M03001_T_2_2_13"].C / (decimal)1.08,0);
            }
            else
            {
                D["M03001_T_2_3_13"].C = D["M03001_T_2_1_13"].C - D["M03001_T_2_2_13"].C;
            }

            // 課税売上高割の合計(C-10)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                D["M03001_T_2_3_14"].C = Utility.RoundDown(D["M03001_T_2_1_14"].C / (decimal)1.08,0) - Utility.RoundDown(D["M03001_T_2_2_14"].C / (decimal)1.08,0);
            }
            else
            {
                D["M03001_T_2_3_14"].C = D["M03001_T_2_1_14"].C - D["M03001_T_2_2_14"].C;
            }

            // 課税売上割合の合計(C-11)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                D["M03001_T_2_3_15"].C = Utility.RoundDown(D["M03001_T_2_1_15"].C / (decimal)1.1,0) - Utility.RoundDown(D["M03001_T_2_2_15"].C / (decimal)1.1,0);
            }
            else
            {
                D["M03001_T_2_3_15"].C = D["M03001_T_2_1_15"].C - D["M03001_T_2_2_15"].C;
            }

            // 売上(収入)金額の合計(C-7)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                // Block 4, columns 16 to 20.
                D["M03001_T_2_3_16"].C = Utility.RoundDown(D["M03001_T_2_1_16"].C / (decimal)1.03,0) - Utility.RoundDown(D["M03001_T_2_2_16"].C / (decimal)1.03,0);
            }
            else
            {
                D["M03001_T_2_3_16"].C = D["M03001_T_2_1_16"].C - D["M03001_T_2_2_16"].C;
            }

            // （注）（注）リバースチャージの合計(C-8)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                D["M03001_T_2_3_17"].C = Utility.RoundDown(D["M03001_T_2_1_17"].C / (decimal)1.05,0) - Utility.RoundDown(D["M03001_T_2_2_17"].C / (decimal)1.05,0);
            }
            else
            {
                D["M03001_T_2_3_17"].C = D["M03001_T_2_1_17"].C - D["M03001_T_2_2_17"].C;
            }

            // 輸出等の金額の合計(C-9)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                D["M03001_T_2_3_18"].C = Utility.RoundDown(D["M03001_T_2_1_18"].C / (decimal)1.08,0) - Utility.RoundDown(D["M03001_T_2_2_18"].C / (decimal)1.08,0);
            }
            else
            {
                D["M03001_T_2_3_18"].C = D["M03001_T_2_1_18"].C - D["M03001_T_2_2_18"].C;
            }

            // 課税売上高割の合計(C-10)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                D["M03001_T_2_3_19"].C = Utility.RoundDown(D["M03001_T_2_1_19"].C / (decimal)1.08,0) - Utility.RoundDown(D["M03001_T_2_2_19"].C / (decimal)1.08,0);
            }
            else
            {
                D["M03001_T_2_3_19"].C = D["M03001_T_2_1_19"].C - D["M03001_T_2_2_19"].C;
            }

            // 課税売上割合の合計(C-11)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                D["M03001_T_2_3_20"].C = Utility.RoundDown(D["M03001_T_2_1_20"].C / (decimal)1.1,0) - Utility.RoundDown(D["M03001_T_2_2_20"].C / (decimal)1.1,0);
            }
            else
            {
                D["M03001_T_2_3_20"].C = D["M03001_T_2_1_20"].C - D["M03001_T_2_2_20"].C;
            }

            // 売上(収入)金額の合計(C-7)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                // Block 5, columns 21 to 25.
                D["M03001_T_2_3_21"].C = Utility.RoundDown(D["M03001_T_2_1_21"].C / (decimal)1.03,0) - Utility.RoundDown(D["M03001_T_2_2_21"].C / (decimal)1.03,0);
            }
            else
            {
                D["M03001_T_2_3_21"].C = D["M03001_T_2_1_21"].C - D["M03001_T_2_2_21"].C;
            }

            // （注）（注）リバースチャージの合計(C-8)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                D["M03001_T_2_3_22"].C = Utility.RoundDown(D["M03001_T_2_1_22"].C / (decimal)1.05,0) - Utility.RoundDown(D["M03001_T_2_2_22"].C / (decimal)1.05,0);
            }
            else
            {
                D["M03001_T_2_3_22"].C = D["M03001_T_2_1_22"].C - D["M03001_T_2_2_22"].C;
            }

            // 輸出等の金額の合計(C-9)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                D["M03001_T_2_3_23"].C = Utility.RoundDown(D["M03001_T_2_1_23"].C / (decimal)1.08,0) - Utility.RoundDown(D["M03001_T_2_2_23"].C / (decimal)1.08,0);
            }
            else
            {
                D["M03001_T_2_3_23"].C = D["M03001_T_2_1_23"].C - D["M03001_T_2_2_23"].C;
            }

            // 課税売上高割の合計(C-10)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                D["M03001_T_2_3_24"].C = Utility.RoundDown(D["M03001_T_2_1_24"].C / (decimal)1.08,0) - Utility.RoundDown(D["M03001_T_2_2_24"].C / (decimal)1.08,0);
            }
            else
            {
                D["M03001_T_2_3_24"].C = D["M03001_T_2_1_24"].C - D["M03001_T_2_2_24"].C;
            }

            // 課税売上割合の合計(C-11)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                D["M03001_T_2_3_25"].C = Utility.RoundDown(D["M03001_T_2_1_25"].C / (decimal)1.1,0) - Utility.RoundDown(D["M03001_T_2_2_25"].C / (decimal)1.1,0);
            }
            else
            {
                D["M03001_T_2_3_25"].C = D["M03001_T_2_1_25"].C - D["M03001_T_2_2_25"].C;
            }

            // 売上(収入)金額の合計(C-7)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                // Block 6, columns 26 to 30, the last block.
                D["M03001_T_2_3_26"].C = Utility.RoundDown(D["M03001_T_2_1_26"].C / (decimal)1.03,0) - Utility.RoundDown(D["M03001_T_2_2_26"].C / (decimal)1.03,0);
            }
            else
            {
                D["M03001_T_2_3_26"].C = D["M03001_T_2_1_26"].C - D["M03001_T_2_2_26"].C;
            }

            // （注）（注）リバースチャージの合計(C-8)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                D["M03001_T_2_3_27"].C = Utility.RoundDown(D["M03001_T_2_1_27"].C / (decimal)1.05,0) - Utility.RoundDown(D["M03001_T_2_2_27"].C / (decimal)1.05,0);
            }
            else
            {
                D["M03001_T_2_3_27"].C = D["M03001_T_2_1_27"].C - D["M03001_T_2_2_27"].C;
            }

            // 輸出等の金額の合計(C-9)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                D["M03001_T_2_3_28"].C = Utility.RoundDown(D["M03001_T_2_1_28"].C / (decimal)1.08,0) - Utility.RoundDown(D["M03001_T_2_2_28"].C / (decimal)1.08,0);
            }
            else
            {
                D["M03001_T_2_3_28"].C = D["M03001_T_2_1_28"].C - D["M03001_T_2_2_28"].C;
            }

            // 課税売上高割の合計(C-10)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                D["M03001_T_2_3_29"].C = Utility.RoundDown(D["M03001_T_2_1_29"].C / (decimal)1.08,0) - Utility.RoundDown(D["M03001_T_2_2_29"].C / (decimal)1.08,0);
            }
            else
            {
                D["M03001_T_2_3_29"].C = D["M03001_T_2_1_29"].C - D["M03001_T_2_2_29"].C;
            }

            // 課税売上割合の合計(C-11)を設定する
            if (D["M03001_T_1_1_1"].C == 0)
            {
                D["M03001_T_2_3_30"].C = Utility.RoundDown(D["M03001_T_2_1_30"].C / (decimal)1.1,0) - Utility.RoundDown(D["M03001_T_2_2_30"].C / (decimal)1.1,0);
            }
            else
            {
                // This is the last per-cell difference. The row T_2_3 totals that follow, columns
                // 31 to 35, are the row 1 total minus the row 2 total with no flag test, since
                // both totals already took their divided or undivided form. They are not sums of
                // row 3 cells and can differ from them. Example: columns 4 and 9 holding 100 in
                // row 1 and 50 in row 2 at 1.08 give totals 185 − 92 = 93, while the per-cell
                // results are 92 − 46 = 46 twice, summing to 92.
                D["M03001_T_2_3_30"].C = D["M03001_T_2_1_30"].C - D["M03001_T_2_2_30"].C;
            }

            // 売上(収入)金額の合計(C-7)を設定する
            D["M03001_T_2_3_31"].C = D["M03001_T_2_1_31"].C - D["M03001_T_2_2_31"].C;

            // （注）（注）リバースチャージの合計(C-8)を設定する
            D["M03001_T_2_3_32"].C = D["M03001_T_2_1_32"].C - D["M03001_T_2_2_32"].C;

            // 輸出等の金額の合計(C-9)を設定する
            D["M03001_T_2_3_33"].C = D["M03001_T_2_1_33"].C - D["M03001_T_2_2_33"].C;

            // 課税売上高割の合計(C-10)を設定する
            D["M03001_T_2_3_34"].C = D["M03001_T_2_1_34"].C - D["M03001_T_2_2_34"].C;

            // 課税売上割合の合計(C-11)を設定する
            D["M03001_T_2_3_35"].C = D["M03001_T_2_1_35"].C - D["M03001_T_2_2_35"].C;

            #endregion

            #endregion

            #endregion
        }

        #endregion

        #region SetFieldAttribute

        /// <summary>
        /// Writes Value_ into the A of Item_, except when the cell holds 突合チェック変更不可 and the new
        /// value is 突合チェック変更不可色. In that case the cell keeps 突合チェック変更不可 and nothing is written.
        /// Every attribute change in Calculate goes through here, so this exception covers both
        /// branches.
        /// </summary>
        private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_)
        {
            // Both parts must hold. 突合チェック変更不可 is still overwritten by 入力可能 or 入力不可, and a cell
            // with any other current value accepts 突合チェック変更不可色.
            if (Item_.A == FieldAttribute.突合チェック変更不可
                && Value_ == FieldAttribute.突合チェック変更不可色)
            {
                return;
            }

            // Reached for every other pair, including writing the value a cell already holds.
            Item_.A = Value_;
        }

        #endregion

        #endregion
    }
}
