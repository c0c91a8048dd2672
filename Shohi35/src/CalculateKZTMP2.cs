/*
 * Fills the cells of a form's second page from the data held in the DataManager. It turns era
 * names into indexes, builds the tax office title and copies tax accountant and taxpayer details
 * into the header cells. It also gives two selectable table sections their column captions and
 * layout numbers, chosen by the label picked in each section. Calculate reads keys starting with
 * X_ or KZTMP2_ plus the name from CalculateKZDAIR.GetIraishaSimei, and writes only KZTMP2_ cells.
 */
using System;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 修正申告書別紙２（２面）の標準算式クラスです。
    /// </summary>
    public class CalculateKZTMP2 : Lambda.ICalculate
    {
        #region プロパティ ----------------------------------------

        /// <summary>
        /// 書式ID
        /// </summary>
        public string FormName
        {
            get
            {
                // Form ID, matching the KZTMP2_ prefix of every cell key the calculation writes.
                return "KZTMP2";
            }
        }

        #endregion
        #region イベントハンドラ ----------------------------------

        /// <summary>
        /// 再計算ボタン及びF5キー押下時の算式を作成します。
        /// </summary>
        /// <param name="D">計算の元となるデータテーブル群</param>
        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                //元号リストからインデックスへの変換
                D["KZTMP2_T_1_1_3"].C = Lambda.Utility.GengoNo(D["KZTMP2_T_1_1_103"].S);
                // Each GengoNo call reads the era text cell numbered 100 higher and stores its
                // index in the lower cell, e.g. cell 105 feeds cell 5.
                D["KZTMP2_T_1_1_5"].C = Lambda.Utility.GengoNo(D["KZTMP2_T_1_1_105"].S);
                D["KZTMP2_T_1_1_9"].C = Lambda.Utility.GengoNo(D["KZTMP2_T_1_1_109"].S);

                //調印○
                D["KZTMP2_T_1_1_35"].C = D["KZTMP2_T_1_1_36"].C != 0 ? 5 : 0;

                //税務署長名
                D["KZTMP2_T_1_1_39"].S = D["X_ZEIMUSHOzeimushoNM"].S + "税務署長";

                //税理士署名
                D["KZTMP2_T_1_1_14"].S = D["X_ZEIRISHIKBN"].C == 0 ? D["X_ZEIRISHINM"].S : D["X_ZEIRISHIJIMUSYONM"].S;
                D["KZTMP2_T_1_1_15"].S = D["X_ZEIRISHIJIMUSYONM"].S;
                D["KZTMP2_T_1_1_16"].S = D["X_ZEIRISHIADR"].S;
                D["KZTMP2_T_1_1_17"].S = D["X_ZEIRISHITELtel1"].S;
                D["KZTMP2_T_1_1_18"].S = D["X_ZEIRISHITELtel2"].S;
                D["KZTMP2_T_1_1_19"].S = D["X_ZEIRISHITELtel3"].S;
                // Cells 20 to 24 repeat the name, address and three telephone parts in a second
                // block, so the same X_ fields feed two places.
                D["KZTMP2_T_1_1_20"].S = D["X_ZEIRISHINM"].S;
                D["KZTMP2_T_1_1_21"].S = D["X_ZEIRISHIADR"].S;
                D["KZTMP2_T_1_1_22"].S = D["X_ZEIRISHITELtel1"].S;
                D["KZTMP2_T_1_1_23"].S = D["X_ZEIRISHITELtel2"].S;
                D["KZTMP2_T_1_1_24"].S = D["X_ZEIRISHITELtel3"].S;
                D["KZTMP2_T_1_1_25"].S = D["X_ZEIRISHISYOZOKU"].S;
                D["KZTMP2_T_1_1_26"].S = D["X_ZEIRISHISHIBU"].S;
                D["KZTMP2_T_1_1_27"].S = D["X_ZEIRISHINumber"].S;

                // The requester name comes from CalculateKZDAIR.GetIraishaSimei, which is given
                // the whole DataManager.
                D["KZTMP2_T_1_1_30"].S = CalculateKZDAIR.GetIraishaSimei(D);    //依頼者名
                D["KZTMP2_T_1_1_31"].S = D["X_NOZEISHAADR"].S;      //納税者住所
                D["KZTMP2_T_1_1_32"].S = D["X_NOZEISHATELte11"].S;  //納税者ＴＥＬ番号１
                D["KZTMP2_T_1_1_33"].S = D["X_NOZEISHATELte12"].S;  //納税者ＴＥＬ番号２
                D["KZTMP2_T_1_1_34"].S = D["X_NOZEISHATELte13"].S;  //納税者ＴＥＬ番号３

                // Runs twice, once per table section. With i = 0 it reads KZTMP2_T_6_1_1 and
                // writes the T_6 captions and KZTMP2_T_8_1_1..4. With i = 1 it reads
                // KZTMP2_T_7_1_1 and writes the T_7 captions and KZTMP2_T_8_2_1..4.
                for (int i = 0; i <= 1; i++)
                {
                    // Three column captions and four layout numbers for the section; every switch
                    // branch assigns all seven.
                    string 相談事項, 相談の要旨, 備考;
                    int S11, S12, S13, S14;
                    相談事項 = string.Empty;
                    相談の要旨 = string.Empty;
                    備考 = string.Empty;
                    S11 = 0;
                    S12 = 0;
                    S13 = 0;
                    S14 = 0;
                    // The label must match one case text exactly, including full-width digits,
                    // spacing and brackets; anything else, an empty label too, falls to default.
                    switch (D["KZTMP2_T_" + System.Convert.ToString(6 + i) + "_1_1"].S)
                    {
                        case "１　相談を受けた事項":
                            相談事項 = "事項";
                            相談の要旨 = "相談の要旨";
                            備考 = "";
                            S11 = 1;
                            S12 = 1;
                            S13 = 1;
                            S14 = 0;
                            break;
                        case "２　審査に当たって提示を受けた帳簿書類":
                            相談事項 = "帳簿書類の名称";
                            相談の要旨 = "確認した内容";
                            備考 = "";
                            S11 = 2;
                            S12 = 2;
                            S13 = 2;
                            S14 = 0;
                            break;
                        case "３　審査した主な事項(1)":
                            相談事項 = "区分";
                            相談の要旨 = "事項";
                            備考 = "備考";
                            S11 = 3;
                            S12 = 3;
                            S13 = 3;
                            // Only this label sets S14 to 1 and gives a 備考 caption.
                            S14 = 1;
                            break;
                        case "３　審査した主な事項(2)":
                            // Environment.NewLine splits the long caption over two lines in its
                            // cell.
                            相談事項 = "(1)のうち顕著な増減事" + Environment.NewLine + "項";
                            相談の要旨 = "増減理由";
                            備考 = "";
                            S11 = 4;
                            S12 = 4;
                            S13 = 4;
                            S14 = 0;
                            break;
                        case "３　審査した主な事項(3)":
                            相談事項 = "(1)のうち会計処理方法" + Environment.NewLine + "に変更等があった事項";
                            相談の要旨 = "変更等の理由";
                            備考 = "";
                            S11 = 5;
                            S12 = 5;
                            S13 = 5;
                            S14 = 0;
                            break;
                        case "４　審査結果":
                            相談事項 = "";
                            相談の要旨 = "審査結果";
                            備考 = "";
                            S11 = 6;
                            // This choice and 5 その他 have no first caption, so S12 is 0 while S11
                            // and S13 take the choice number, 6 here.
                            S12 = 0;
                            S13 = 6;
                            S14 = 0;
                            break;
                        case "５　その他":
                            相談事項 = "";
                            相談の要旨 = "その他";
                            備考 = "";
                            S11 = 7;
                            S12 = 0;
                            S13 = 7;
                            S14 = 0;
                            break;
                        // An unmatched label clears all three captions and writes 0 to all four
                        // layout cells, blanking the section.
                        default:
                            相談事項 = "";
                            相談の要旨 = "";
                            備考 = "";
                            S11 = 0;
                            S12 = 0;
                            S13 = 0;
                            S14 = 0;
                            break;
                    }

                    D["KZTMP2_T_" + System.Convert.ToString(6 + i) + "_1_2"].S = 相談事項;
                    D["KZTMP2_T_" + System.Convert.ToString(6 + i) + "_2_2"].S = 相談の要旨;
                    D["KZTMP2_T_" + System.Convert.ToString(6 + i) + "_3_2"].S = 備考;
                    D["KZTMP2_T_8_" + System.Convert.ToString(1 + i) + "_1"].I = S11;
                    D["KZTMP2_T_8_" + System.Convert.ToString(1 + i) + "_2"].I = S12;
                    D["KZTMP2_T_8_" + System.Convert.ToString(1 + i) + "_3"].I = S13;
                    D["KZTMP2_T_8_" + System.Convert.ToString(1 + i) + "_4"].I = S14;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion
    }
}
