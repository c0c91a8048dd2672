/*
 * Fills in the H05100 items of the DataManager passed to Calculate from values already held under
 * the K01000, H04100, H05222 and M03001 keys. One Calculate pass first sets the edit attribute of
 * twelve fields. It then copies or zeroes a first column of rows, derives a classification code
 * and a flag, and computes rows 1 to 37 in a fixed order in which each block reads items written
 * by the blocks above it. The private SetFieldAttribute helper performs the attribute changes and
 * keeps a SelectKey field from being turned into NonKey.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35 {
    /// <summary>
    /// Implements ICalculate through the FormName property and the Calculate method. The class
    /// declares no fields, so everything it reads and writes lives in the DataManager handed to
    /// Calculate.
    /// </summary>
    internal class CalculateH05100 : ICalculate {
        /// <summary>
        /// Returns a fixed key text, which is also the prefix of every item that Calculate writes.
        /// </summary>
        public string FormName {
            get {
                return "H05100";
            }
        }
        
        /// <summary>
        /// Runs one full recomputation. In these comments a key H05100_T_1_c_r is called column c,
        /// row r. Column 1 is either copied from H05222 or zeroed, depending on K01000_T_1_1_27.
        /// Columns 2 and 3 are derived from H04100 and M03001 values. Column 4 holds totals or
        /// figures recomputed from the combined inputs, and column 5 holds percentages for rows 7
        /// to 12. The blocks depend on one another in order, so moving a block earlier can make it
        /// read values not yet recomputed in this call.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_) {
            // When K01000_T_5_1_2 is 0, rows 14 to 19 of columns 2 and 3 (twelve fields) become
            // NonKey; any other value makes them Edit. Because the change goes through
            // SetFieldAttribute, a field marked SelectKey keeps that mark only in the NonKey
            // branch.
            if (D["K01000_T_5_1_2"].I == 0) {
                this.SetFieldAttribute(D["H05100_T_1_2_14"], FieldAttribute.NonKey);
                this.SetFieldAttribute(D["H05100_T_1_2_15"], FieldAttribute.NonKey);
                this.SetFieldAttribute(D["H05100_T_1_2_16"], FieldAttribute.NonKey);
                this.SetFieldAttribute(D["H05100_T_1_2_17"], FieldAttribute.NonKey);
                this.SetFieldAttribute(D["H05100_T_1_2_18"], FieldAttribute.NonKey);
                this.SetFieldAttribute(D["H05100_T_1_2_19"], FieldAttribute.NonKey);
                this.SetFieldAttribute(D["H05100_T_1_3_14"], FieldAttribute.NonKey);
                this.SetFieldAttribute(D["H05100_T_1_3_15"], FieldAttribute.NonKey);
                this.SetFieldAttribute(D["H05100_T_1_3_16"], FieldAttribute.NonKey);
                this.SetFieldAttribute(D["H05100_T_1_3_17"], FieldAttribute.NonKey);
                this.SetFieldAttribute(D["H05100_T_1_3_18"], FieldAttribute.NonKey);
                this.SetFieldAttribute(D["H05100_T_1_3_19"], FieldAttribute.NonKey);
            } else {
                this.SetFieldAttribute(D["H05100_T_1_2_14"], FieldAttribute.Edit);
                this.SetFieldAttribute(D["H05100_T_1_2_15"], FieldAttribute.Edit);
                this.SetFieldAttribute(D["H05100_T_1_2_16"], FieldAttribute.Edit);
                this.SetFieldAttribute(D["H05100_T_1_2_17"], FieldAttribute.Edit);
                this.SetFieldAttribute(D["H05100_T_1_2_18"], FieldAttribute.Edit);
                this.SetFieldAttribute(D["H05100_T_1_2_19"], FieldAttribute.Edit);
                this.SetFieldAttribute(D["H05100_T_1_3_14"], FieldAttribute.Edit);
                this.SetFieldAttribute(D["H05100_T_1_3_15"], FieldAttribute.Edit);
                this.SetFieldAttribute(D["H05100_T_1_3_16"], FieldAttribute.Edit);
                this.SetFieldAttribute(D["H05100_T_1_3_17"], FieldAttribute.Edit);
                this.SetFieldAttribute(D["H05100_T_1_3_18"], FieldAttribute.Edit);
                this.SetFieldAttribute(D["H05100_T_1_3_19"], FieldAttribute.Edit);
            }
            // Rows 1 to 4 of column 1 mirror H05222_T_1_4_1 to _4 when K01000_T_1_1_27 is 0 and
            // are zeroed otherwise. The same test is repeated before each later column 1 row, so
            // every column 1 row from 1 to 37 is either a copy of the matching H05222_T_1_4 value
            // or 0.
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_1"].C = D["H05222_T_1_4_1"].C;
            } else {
                // Zeroing here matters because column 1 values feed the row 5 total test, the flag
                // computed further down, and every flag-1 column sum from row 20 on.
                D["H05100_T_1_1_1"].C = 0M;
            }
            // Row 1 of columns 2 to 4 takes H04100 row 2 of the matching column. The H04100 row
            // index used below does not simply follow this row's index.
            D["H05100_T_1_2_1"].C = D["H04100_T_1_2_2"].C;
            D["H05100_T_1_3_1"].C = D["H04100_T_1_3_2"].C;
            D["H05100_T_1_4_1"].C = D["H04100_T_1_4_2"].C;
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_2"].C = D["H05222_T_1_4_2"].C;
            } else {
                D["H05100_T_1_1_2"].C = 0M;
            }
            // Row 2 takes H04100 row 3. Column 4 row 2 is read again later: a nonzero value there
            // forces column 4 row 5 onto the recompute path and also clears the H05100_T_2_1_3
            // flag.
            D["H05100_T_1_2_2"].C = D["H04100_T_1_2_3"].C;
            D["H05100_T_1_3_2"].C = D["H04100_T_1_3_3"].C;
            D["H05100_T_1_4_2"].C = D["H04100_T_1_4_3"].C;
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_3"].C = D["H05222_T_1_4_3"].C;
            } else {
                D["H05100_T_1_1_3"].C = 0M;
            }
            // Row 3 takes H04100 row 5 rather than row 4 for each of columns 2 to 4.
            D["H05100_T_1_2_3"].C = D["H04100_T_1_2_5"].C;
            D["H05100_T_1_3_3"].C = D["H04100_T_1_3_5"].C;
            D["H05100_T_1_4_3"].C = D["H04100_T_1_4_5"].C;
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_4"].C = D["H05222_T_1_4_4"].C;
            } else {
                D["H05100_T_1_1_4"].C = 0M;
            }
            // Row 4 of columns 2 to 4 is row 1 plus row 2 minus row 3, passed through
            // Utility.NegativeToZero. For example, 1000 + 200 - 300 gives 900. Column 1 row 4 is
            // copied, not computed this way, so the sum of columns 1 to 3 need not match column 4
            // row 4; the row 5 total checks for exactly this.
            D["H05100_T_1_2_4"].C = Utility.NegativeToZero(D["H05100_T_1_2_1"].C + D["H05100_T_1_2_2"].C - D["H05100_T_1_2_3"].C);
            D["H05100_T_1_3_4"].C = Utility.NegativeToZero(D["H05100_T_1_3_1"].C + D["H05100_T_1_3_2"].C - D["H05100_T_1_3_3"].C);
            D["H05100_T_1_4_4"].C = Utility.NegativeToZero(D["H05100_T_1_4_1"].C + D["H05100_T_1_4_2"].C - D["H05100_T_1_4_3"].C);

            //計算
            Decimal Num_ = D["M03001_T_2_3_1"].C;
            // The thirty values M03001_T_2_3_1 to _30 are read once into locals, with Num_ holding
            // n = 1 and Num_k holding n = k. These locals are used only to form the six block
            // totals below.
            Decimal Num_2 = D["M03001_T_2_3_2"].C;
            Decimal Num_3 = D["M03001_T_2_3_3"].C;
            Decimal Num_4 = D["M03001_T_2_3_4"].C;
            Decimal Num_5 = D["M03001_T_2_3_5"].C;
            Decimal Num_6 = D["M03001_T_2_3_6"].C;
            Decimal Num_7 = D["M03001_T_2_3_7"].C;
            Decimal Num_8 = D["M03001_T_2_3_8"].C;
            Decimal Num_9 = D["M03001_T_2_3_9"].C;
            Decimal Num_10 = D["M03001_T_2_3_10"].C;
            Decimal Num_11 = D["M03001_T_2_3_11"].C;
            Decimal Num_12 = D["M03001_T_2_3_12"].C;
            Decimal Num_13 = D["M03001_T_2_3_13"].C;
            Decimal Num_14 = D["M03001_T_2_3_14"].C;
            Decimal Num_15 = D["M03001_T_2_3_15"].C;
            Decimal Num_16 = D["M03001_T_2_3_16"].C;
            Decimal Num_17 = D["M03001_T_2_3_17"].C;
            Decimal Num_18 = D["M03001_T_2_3_18"].C;
            Decimal Num_19 = D["M03001_T_2_3_19"].C;
            Decimal Num_20 = D["M03001_T_2_3_20"].C;
            Decimal Num_21 = D["M03001_T_2_3_21"].C;
            Decimal Num_22 = D["M03001_T_2_3_22"].C;
            Decimal Num_23 = D["M03001_T_2_3_23"].C;
            Decimal Num_24 = D["M03001_T_2_3_24"].C;
            Decimal Num_25 = D["M03001_T_2_3_25"].C;
            Decimal Num_26 = D["M03001_T_2_3_26"].C;
            Decimal Num_27 = D["M03001_T_2_3_27"].C;
            Decimal Num_28 = D["M03001_T_2_3_28"].C;
            Decimal Num_29 = D["M03001_T_2_3_29"].C;
            Decimal Num_30 = D["M03001_T_2_3_30"].C;
            // The thirty values are summed in consecutive blocks of five: n = 1 to 5, 6 to 10, and
            // so on up to 26 to 30. The same block layout recurs later. The fourth value of each
            // block (n = 4, 9, ..., 29) feeds column 2, the fifth (n = 5, 10, ..., 30) feeds
            // column 3, and all five feed the rebuilt column 4 rows 14 to 19.
            Decimal business1Total = Num_ + Num_2 + Num_3 + Num_4 + Num_5;
            Decimal business2Total = Num_6 + Num_7 + Num_8 + Num_9 + Num_10;
            Decimal business3Total = Num_11 + Num_12 + Num_13 + Num_14 + Num_15;
            Decimal business4Total = Num_16 + Num_17 + Num_18 + Num_19 + Num_20;
            Decimal business5Total = Num_21 + Num_22 + Num_23 + Num_24 + Num_25;
            Decimal business6Total = Num_26 + Num_27 + Num_28 + Num_29 + Num_30;
            // H05100_T_2_1_1 receives a code from 0 to 7 in the chain below. It is reset first,
            // and each path through the chain then assigns it again.
            D["H05100_T_2_1_1"].I = 0;
            // H05100_T_2_1_2 is reset here. It is assigned again on every path after the column 5
            // percentages have been computed.
            D["H05100_T_2_1_2"].C = 0M;
            // The first block total, tested in order 1 to 6, that is greater than zero decides the
            // code. If every other total is exactly zero, the code is that block's number. If any
            // other total is nonzero, whether positive or negative, the code is 0. When no total
            // is positive the code is 7. Examples: (0, 500, 0, 0, 0, 0) gives 2; (300, 0, 0, 0, 0,
            // -50) gives 0; (0, 0, 0, 0, 0, 0) and (-10, 0, 0, 0, 0, 0) both give 7.
            if (business1Total > 0M) {
                if (business2Total == 0M && business3Total == 0M && business4Total == 0M && business5Total == 0M && business6Total == 0M) {
                    D["H05100_T_2_1_1"].I = 1;
                } else {
                    D["H05100_T_2_1_1"].I = 0;
                }
            } else {
                // This branch is reached only when the first total is zero or negative. A negative
                // first total fails the == 0 test here and yields code 0 even though block 2 alone
                // is positive. The deeper levels repeat this pattern for totals 3 to 6.
                if (business2Total > 0M) {
                    if (business1Total == 0M && business3Total == 0M && business4Total == 0M && business5Total == 0M && business6Total == 0M) {
                        D["H05100_T_2_1_1"].I = 2;
                    } else {
                        D["H05100_T_2_1_1"].I = 0;
                    }
                } else {
                    if (business3Total > 0M) {
                        if (business1Total == 0M && business2Total == 0M && business4Total == 0M && business5Total == 0M && business6Total == 0M) {
                            D["H05100_T_2_1_1"].I = 3;
                        } else {
                            D["H05100_T_2_1_1"].I = 0;
                        }
                    } else {
                        if (business4Total > 0M) {
                            if (business1Total == 0M && business2Total == 0M && business3Total == 0M && business5Total == 0M && business6Total == 0M) {
                                D["H05100_T_2_1_1"].I = 4;
                            } else {
                                D["H05100_T_2_1_1"].I = 0;
                            }
                        } else {
                            if (business5Total > 0M) {
                                if (business1Total == 0M && business2Total == 0M && business3Total == 0M && business4Total == 0M && business6Total == 0M) {
                                    D["H05100_T_2_1_1"].I = 5;
                                } else {
                                    D["H05100_T_2_1_1"].I = 0;
                                }
                            } else {
                                if (business6Total > 0M) {
                                    if (business1Total == 0M && business2Total == 0M && business3Total == 0M && business4Total == 0M && business5Total == 0M) {
                                        D["H05100_T_2_1_1"].I = 6;
                                    } else {
                                        D["H05100_T_2_1_1"].I = 0;
                                    }
                                } else {
                                    // No block total is positive. Code 7 falls into the zero
                                    // branch of the factor chains, which act on codes 1 to 6, and
                                    // also into the zero branch of the later blocks that act only
                                    // on code 0. So every row written by those blocks becomes 0
                                    // for code 7.
                                    D["H05100_T_2_1_1"].I = 7;
                                }
                            }
                        }
                    }
                }
            }
            // Column 1 row 5 is copied here, separately from rows 1 to 4. It must be set before
            // the column 4 row 5 sum below reads it.
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_5"].C = D["H05222_T_1_4_5"].C;
            } else {
                D["H05100_T_1_1_5"].C = 0M;
            }
            // Row 5 of column 2 scales row 4 by a factor tied to the code: 0.9 for code 1, 0.8 for
            // code 2, and so on down to 0.4 for code 6. Codes 0 and 7 give 0. The product goes to
            // RoundDown(0); for example, code 3 with row 4 = 900 passes 630, and code 1 with row 4
            // = 1005 passes 904.5.
            if (D["H05100_T_2_1_1"].I == 1) {
                D["H05100_T_1_2_5"].C = (D["H05100_T_1_2_4"].C * 0.9M).RoundDown(0);
            } else {
                if (D["H05100_T_2_1_1"].I == 2) {
                    D["H05100_T_1_2_5"].C = (D["H05100_T_1_2_4"].C * 0.8M).RoundDown(0);
                } else {
                    if (D["H05100_T_2_1_1"].I == 3) {
                        D["H05100_T_1_2_5"].C = (D["H05100_T_1_2_4"].C * 0.7M).RoundDown(0);
                    } else {
                        if (D["H05100_T_2_1_1"].I == 4) {
                            D["H05100_T_1_2_5"].C = (D["H05100_T_1_2_4"].C * 0.6M).RoundDown(0);
                        } else {
                            if (D["H05100_T_2_1_1"].I == 5) {
                                D["H05100_T_1_2_5"].C = (D["H05100_T_1_2_4"].C * 0.5M).RoundDown(0);
                            } else {
                                if (D["H05100_T_2_1_1"].I == 6) {
                                    D["H05100_T_1_2_5"].C = (D["H05100_T_1_2_4"].C * 0.4M).RoundDown(0);
                                } else {
                                    D["H05100_T_1_2_5"].C = 0M;
                                }
                            }
                        }
                    }
                }
            }
            // Column 3 row 5 applies the same factor table to column 3 row 4.
            if (D["H05100_T_2_1_1"].I == 1) {
                D["H05100_T_1_3_5"].C = (D["H05100_T_1_3_4"].C * 0.9M).RoundDown(0);
            } else {
                if (D["H05100_T_2_1_1"].I == 2) {
                    D["H05100_T_1_3_5"].C = (D["H05100_T_1_3_4"].C * 0.8M).RoundDown(0);
                } else {
                    if (D["H05100_T_2_1_1"].I == 3) {
                        D["H05100_T_1_3_5"].C = (D["H05100_T_1_3_4"].C * 0.7M).RoundDown(0);
                    } else {
                        if (D["H05100_T_2_1_1"].I == 4) {
                            D["H05100_T_1_3_5"].C = (D["H05100_T_1_3_4"].C * 0.6M).RoundDown(0);
                        } else {
                            if (D["H05100_T_2_1_1"].I == 5) {
                                D["H05100_T_1_3_5"].C = (D["H05100_T_1_3_4"].C * 0.5M).RoundDown(0);
                            } else {
                                if (D["H05100_T_2_1_1"].I == 6) {
                                    D["H05100_T_1_3_5"].C = (D["H05100_T_1_3_4"].C * 0.4M).RoundDown(0);
                                } else {
                                    D["H05100_T_1_3_5"].C = 0M;
                                }
                            }
                        }
                    }
                }
            }
            // Column 4 row 5 is chosen between two paths. The sum path is used when columns 1 to 3
            // of row 4 add up exactly to column 4 row 4 and column 4 row 2 is zero; it keeps the
            // total equal to the sum of the separately rounded parts. Otherwise the recompute path
            // is used. Example: row 4 values 0, 500 and 400 against a total of 900, with column 4
            // row 2 = 0 and code 1, take the sum path.
            if (D["H05100_T_1_1_4"].C + D["H05100_T_1_2_4"].C + D["H05100_T_1_3_4"].C == D["H05100_T_1_4_4"].C && D["H05100_T_1_4_2"].C == 0M) {
                // On the sum path, column 1 row 5 contributes its copied H05222 value, not a
                // factor result. In the example above it adds to 450 and 360.
                D["H05100_T_1_4_5"].C = D["H05100_T_1_1_5"].C + D["H05100_T_1_2_5"].C + D["H05100_T_1_3_5"].C;
            } else {
                if (D["H05100_T_2_1_1"].I == 1) {
                    // The recompute path is taken when the row 4 parts do not add up to the total
                    // or column 4 row 2 is nonzero. The code's factor is applied once to column 4
                    // row 4; for example, code 2 with 900 passes 720 to RoundDown(0).
                    D["H05100_T_1_4_5"].C = (D["H05100_T_1_4_4"].C * 0.9M).RoundDown(0);
                } else {
                    if (D["H05100_T_2_1_1"].I == 2) {
                        D["H05100_T_1_4_5"].C = (D["H05100_T_1_4_4"].C * 0.8M).RoundDown(0);
                    } else {
                        if (D["H05100_T_2_1_1"].I == 3) {
                            D["H05100_T_1_4_5"].C = (D["H05100_T_1_4_4"].C * 0.7M).RoundDown(0);
                        } else {
                            if (D["H05100_T_2_1_1"].I == 4) {
                                D["H05100_T_1_4_5"].C = (D["H05100_T_1_4_4"].C * 0.6M).RoundDown(0);
                            } else {
                                if (D["H05100_T_2_1_1"].I == 5) {
                                    D["H05100_T_1_4_5"].C = (D["H05100_T_1_4_4"].C * 0.5M).RoundDown(0);
                                } else {
                                    if (D["H05100_T_2_1_1"].I == 6) {
                                        D["H05100_T_1_4_5"].C = (D["H05100_T_1_4_4"].C * 0.4M).RoundDown(0);
                                    } else {
                                        D["H05100_T_1_4_5"].C = 0M;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Column 1 rows 7 to 12 and then row 6 follow the copy-or-zero rule. Row 6 is filled
            // last, but nothing reads it until all seven rows are set.
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_7"].C = D["H05222_T_1_4_7"].C;
            } else {
                D["H05100_T_1_1_7"].C = 0M;
            }
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_8"].C = D["H05222_T_1_4_8"].C;
            } else {
                D["H05100_T_1_1_8"].C = 0M;
            }
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_9"].C = D["H05222_T_1_4_9"].C;
            } else {
                D["H05100_T_1_1_9"].C = 0M;
            }
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_10"].C = D["H05222_T_1_4_10"].C;
            } else {
                D["H05100_T_1_1_10"].C = 0M;
            }
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_11"].C = D["H05222_T_1_4_11"].C;
            } else {
                D["H05100_T_1_1_11"].C = 0M;
            }
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_12"].C = D["H05222_T_1_4_12"].C;
            } else {
                D["H05100_T_1_1_12"].C = 0M;
            }
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_6"].C = D["H05222_T_1_4_6"].C;
            } else {
                D["H05100_T_1_1_6"].C = 0M;
            }
            // With code 0, column 2 rows 7 to 12 take the fourth value of each M03001_T_2_3 block
            // (n = 4, 9, 14, 19, 24, 29); any other code zeroes them. These copies are not passed
            // through Utility.NegativeToZero, so a negative source reaches the flag test below.
            // There, any negative value in rows 7 to 12 clears H05100_T_2_1_3.
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05100_T_1_2_7"].C = D["M03001_T_2_3_4"].C;
            } else {
                D["H05100_T_1_2_7"].C = 0M;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05100_T_1_2_8"].C = D["M03001_T_2_3_9"].C;
            } else {
                D["H05100_T_1_2_8"].C = 0M;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05100_T_1_2_9"].C = D["M03001_T_2_3_14"].C;
            } else {
                D["H05100_T_1_2_9"].C = 0M;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05100_T_1_2_10"].C = D["M03001_T_2_3_19"].C;
            } else {
                D["H05100_T_1_2_10"].C = 0M;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05100_T_1_2_11"].C = D["M03001_T_2_3_24"].C;
            } else {
                D["H05100_T_1_2_11"].C = 0M;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05100_T_1_2_12"].C = D["M03001_T_2_3_29"].C;
            } else {
                D["H05100_T_1_2_12"].C = 0M;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                // Row 6 of column 2 reads n = 34. That value lies outside the thirty values summed
                // for the classification, so it cannot change the code.
                D["H05100_T_1_2_6"].C = D["M03001_T_2_3_34"].C;
            } else {
                D["H05100_T_1_2_6"].C = 0M;
            }
            // Column 3 mirrors the column 2 block using the fifth value of each block (n = 5, 10,
            // 15, 20, 25, 30), again only for code 0.
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05100_T_1_3_7"].C = D["M03001_T_2_3_5"].C;
            } else {
                D["H05100_T_1_3_7"].C = 0M;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05100_T_1_3_8"].C = D["M03001_T_2_3_10"].C;
            } else {
                D["H05100_T_1_3_8"].C = 0M;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05100_T_1_3_9"].C = D["M03001_T_2_3_15"].C;
            } else {
                D["H05100_T_1_3_9"].C = 0M;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05100_T_1_3_10"].C = D["M03001_T_2_3_20"].C;
            } else {
                D["H05100_T_1_3_10"].C = 0M;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05100_T_1_3_11"].C = D["M03001_T_2_3_25"].C;
            } else {
                D["H05100_T_1_3_11"].C = 0M;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05100_T_1_3_12"].C = D["M03001_T_2_3_30"].C;
            } else {
                D["H05100_T_1_3_12"].C = 0M;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                // Row 6 of column 3 reads n = 35, which is likewise outside the classification
                // sums.
                D["H05100_T_1_3_6"].C = D["M03001_T_2_3_35"].C;
            } else {
                D["H05100_T_1_3_6"].C = 0M;
            }
            // Column 4 rows 6 to 12 add the three columns of the same row and pass the result
            // through Utility.NegativeToZero. These seven totals drive both the column 5
            // percentages and the pair tests for rows 22 to 36.
            D["H05100_T_1_4_7"].C = Utility.NegativeToZero(D["H05100_T_1_1_7"].C + D["H05100_T_1_2_7"].C + D["H05100_T_1_3_7"].C);
            D["H05100_T_1_4_8"].C = Utility.NegativeToZero(D["H05100_T_1_1_8"].C + D["H05100_T_1_2_8"].C + D["H05100_T_1_3_8"].C);
            D["H05100_T_1_4_9"].C = Utility.NegativeToZero(D["H05100_T_1_1_9"].C + D["H05100_T_1_2_9"].C + D["H05100_T_1_3_9"].C);
            D["H05100_T_1_4_10"].C = Utility.NegativeToZero(D["H05100_T_1_1_10"].C + D["H05100_T_1_2_10"].C + D["H05100_T_1_3_10"].C);
            D["H05100_T_1_4_11"].C = Utility.NegativeToZero(D["H05100_T_1_1_11"].C + D["H05100_T_1_2_11"].C + D["H05100_T_1_3_11"].C);
            D["H05100_T_1_4_12"].C = Utility.NegativeToZero(D["H05100_T_1_1_12"].C + D["H05100_T_1_2_12"].C + D["H05100_T_1_3_12"].C);
            D["H05100_T_1_4_6"].C = Utility.NegativeToZero(D["H05100_T_1_1_6"].C + D["H05100_T_1_2_6"].C + D["H05100_T_1_3_6"].C);
            // Column 5 row 7 expresses column 4 row 7 as a percentage of column 4 row 6 and passes
            // it to RoundDown(-1). It is 0 when row 6 is 0, so the division never runs with a zero
            // divisor. For example, 830 of 1000 gives 83 before rounding. The following if caps
            // the result at 100, since row 7 is computed independently of row 6 and can exceed it.
            D["H05100_T_1_5_7"].C = D["H05100_T_1_4_6"].C == 0M ? 0M : (D["H05100_T_1_4_7"].C / D["H05100_T_1_4_6"].C * 100M).RoundDown(-1);
            if (D["H05100_T_1_5_7"].C > 100M) {
                D["H05100_T_1_5_7"].C = 100M;
            }
            // Column 5 rows 8 to 12 repeat the same percentage, rounding and cap, all against the
            // shared divisor column 4 row 6.
            D["H05100_T_1_5_8"].C = D["H05100_T_1_4_6"].C == 0M ? 0M : (D["H05100_T_1_4_8"].C / D["H05100_T_1_4_6"].C * 100M).RoundDown(-1);
            if (D["H05100_T_1_5_8"].C > 100M) {
                D["H05100_T_1_5_8"].C = 100M;
            }
            D["H05100_T_1_5_9"].C = D["H05100_T_1_4_6"].C == 0M ? 0M : (D["H05100_T_1_4_9"].C / D["H05100_T_1_4_6"].C * 100M).RoundDown(-1);
            if (D["H05100_T_1_5_9"].C > 100M) {
                D["H05100_T_1_5_9"].C = 100M;
            }
            D["H05100_T_1_5_10"].C = D["H05100_T_1_4_6"].C == 0M ? 0M : (D["H05100_T_1_4_10"].C / D["H05100_T_1_4_6"].C * 100M).RoundDown(-1);
            if (D["H05100_T_1_5_10"].C > 100M) {
                D["H05100_T_1_5_10"].C = 100M;
            }
            D["H05100_T_1_5_11"].C = D["H05100_T_1_4_6"].C == 0M ? 0M : (D["H05100_T_1_4_11"].C / D["H05100_T_1_4_6"].C * 100M).RoundDown(-1);
            if (D["H05100_T_1_5_11"].C > 100M) {
                D["H05100_T_1_5_11"].C = 100M;
            }
            D["H05100_T_1_5_12"].C = D["H05100_T_1_4_6"].C == 0M ? 0M : (D["H05100_T_1_4_12"].C / D["H05100_T_1_4_6"].C * 100M).RoundDown(-1);
            if (D["H05100_T_1_5_12"].C > 100M) {
                D["H05100_T_1_5_12"].C = 100M;
            }
            // Column 1 rows 14 to 19, then row 13, follow the copy-or-zero rule. Column 1 row 13
            // is copied independently of rows 14 to 19, not summed from them.
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_14"].C = D["H05222_T_1_4_14"].C;
            } else {
                D["H05100_T_1_1_14"].C = 0M;
            }
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_15"].C = D["H05222_T_1_4_15"].C;
            } else {
                D["H05100_T_1_1_15"].C = 0M;
            }
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_16"].C = D["H05222_T_1_4_16"].C;
            } else {
                D["H05100_T_1_1_16"].C = 0M;
            }
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_17"].C = D["H05222_T_1_4_17"].C;
            } else {
                D["H05100_T_1_1_17"].C = 0M;
            }
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_18"].C = D["H05222_T_1_4_18"].C;
            } else {
                D["H05100_T_1_1_18"].C = 0M;
            }
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_19"].C = D["H05222_T_1_4_19"].C;
            } else {
                D["H05100_T_1_1_19"].C = 0M;
            }
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_13"].C = D["H05222_T_1_4_13"].C;
            } else {
                D["H05100_T_1_1_13"].C = 0M;
            }
            // Column 2 rows 14 to 19 are computed only for code 0. Each takes the fourth value of
            // its block from both M03001_T_2_1 and M03001_T_2_2, scales both, rounds each with
            // RoundDown(0) separately, subtracts, and passes the difference through
            // Utility.NegativeToZero. M03001_T_1_1_1 selects the scaling. When it is 0, the
            // scaling is × 6.24 / 108; for example, 10800 and 1080 pass 624 and 62.4 to their
            // roundings.
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0M) {
                    D["H05100_T_1_2_14"].C = Utility.NegativeToZero(((D["M03001_T_2_1_4"].C * 6.24M / 108).RoundDown(0) - (D["M03001_T_2_2_4"].C * 6.24M / 108).RoundDown(0)));
                } else {
                    // When M03001_T_1_1_1 is nonzero, the scaling is × 624 / 10000, and each term
                    // is still rounded before the subtraction. For example, 10050 and 50 pass
                    // 627.12 and 3.12 to RoundDown(0).
                    D["H05100_T_1_2_14"].C = Utility.NegativeToZero(((D["M03001_T_2_1_4"].C * 624M / 10000).RoundDown(0) - (D["M03001_T_2_2_4"].C * 624M / 10000).RoundDown(0)));
                }
            } else {
                D["H05100_T_1_2_14"].C = 0M;
            }
            // Row 15 uses n = 9. Rows 16 to 19 continue with n = 14, 19, 24 and 29, each the
            // fourth value of its block.
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0M) {
                    D["H05100_T_1_2_15"].C = Utility.NegativeToZero(((D["M03001_T_2_1_9"].C * 6.24M / 108).RoundDown(0) - (D["M03001_T_2_2_9"].C * 6.24M / 108).RoundDown(0)));
                } else {
                    D["H05100_T_1_2_15"].C = Utility.NegativeToZero(((D["M03001_T_2_1_9"].C * 624M / 10000).RoundDown(0) - (D["M03001_T_2_2_9"].C * 624M / 10000).RoundDown(0)));
                }
            } else {
                D["H05100_T_1_2_15"].C = 0M;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0M) {
                    D["H05100_T_1_2_16"].C = Utility.NegativeToZero(((D["M03001_T_2_1_14"].C * 6.24M / 108).RoundDown(0) - (D["M03001_T_2_2_14"].C * 6.24M / 108).RoundDown(0)));
                } else {
                    D["H05100_T_1_2_16"].C = Utility.NegativeToZero(((D["M03001_T_2_1_14"].C * 624M / 10000).RoundDown(0) - (D["M03001_T_2_2_14"].C * 624M / 10000).RoundDown(0)));
                }
            } else {
                D["H05100_T_1_2_16"].C = 0M;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0M) {
                    D["H05100_T_1_2_17"].C = Utility.NegativeToZero(((D["M03001_T_2_1_19"].C * 6.24M / 108).RoundDown(0) - (D["M03001_T_2_2_19"].C * 6.24M / 108).RoundDown(0)));
                } else {
                    D["H05100_T_1_2_17"].C = Utility.NegativeToZero(((D["M03001_T_2_1_19"].C * 624M / 10000).RoundDown(0) - (D["M03001_T_2_2_19"].C * 624M / 10000).RoundDown(0)));
                }
            } else {
                D["H05100_T_1_2_17"].C = 0M;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0M) {
                    D["H05100_T_1_2_18"].C = Utility.NegativeToZero(((D["M03001_T_2_1_24"].C * 6.24M / 108).RoundDown(0) - (D["M03001_T_2_2_24"].C * 6.24M / 108).RoundDown(0)));
                } else {
                    D["H05100_T_1_2_18"].C = Utility.NegativeToZero(((D["M03001_T_2_1_24"].C * 624M / 10000).RoundDown(0) - (D["M03001_T_2_2_24"].C * 624M / 10000).RoundDown(0)));
                }
            } else {
                D["H05100_T_1_2_18"].C = 0M;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0M) {
                    D["H05100_T_1_2_19"].C = Utility.NegativeToZero(((D["M03001_T_2_1_29"].C * 6.24M / 108).RoundDown(0) - (D["M03001_T_2_2_29"].C * 6.24M / 108).RoundDown(0)));
                } else {
                    D["H05100_T_1_2_19"].C = Utility.NegativeToZero(((D["M03001_T_2_1_29"].C * 624M / 10000).RoundDown(0) - (D["M03001_T_2_2_29"].C * 624M / 10000).RoundDown(0)));
                }
            } else {
                D["H05100_T_1_2_19"].C = 0M;
            }
            // Column 2 row 13 is the plain sum of rows 14 to 19. It becomes the divisor in the
            // weighted formulas from row 20 on, each of which returns 0 when it is 0.
            D["H05100_T_1_2_13"].C = D["H05100_T_1_2_14"].C + D["H05100_T_1_2_15"].C + D["H05100_T_1_2_16"].C + D["H05100_T_1_2_17"].C + D["H05100_T_1_2_18"].C + D["H05100_T_1_2_19"].C;
            // Column 3 rows 14 to 19 have the same shape, using the fifth value of each block (n =
            // 5, 10, ..., 30). The scaling is × 7.8 / 110 or × 78 / 1000: 11000 passes 780 in the
            // first form, and 10000 passes 780 in the second.
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0M) {
                    D["H05100_T_1_3_14"].C = Utility.NegativeToZero(((D["M03001_T_2_1_5"].C * 7.8M / 110).RoundDown(0) - (D["M03001_T_2_2_5"].C * 7.8M / 110).RoundDown(0)));
                } else {
                    D["H05100_T_1_3_14"].C = Utility.NegativeToZero(((D["M03001_T_2_1_5"].C * 78M / 1000).RoundDown(0) - (D["M03001_T_2_2_5"].C * 78M / 1000).RoundDown(0)));
                }
            } else {
                D["H05100_T_1_3_14"].C = 0M;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0M) {
                    D["H05100_T_1_3_15"].C = Utility.NegativeToZero(((D["M03001_T_2_1_10"].C * 7.8M / 110).RoundDown(0) - (D["M03001_T_2_2_10"].C * 7.8M / 110).RoundDown(0)));
                } else {
                    D["H05100_T_1_3_15"].C = Utility.NegativeToZero(((D["M03001_T_2_1_10"].C * 78M / 1000).RoundDown(0) - (D["M03001_T_2_2_10"].C * 78M / 1000).RoundDown(0)));
                }
            } else {
                D["H05100_T_1_3_15"].C = 0M;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0M) {
                    D["H05100_T_1_3_16"].C = Utility.NegativeToZero(((D["M03001_T_2_1_15"].C * 7.8M / 110).RoundDown(0) - (D["M03001_T_2_2_15"].C * 7.8M / 110).RoundDown(0)));
                } else {
                    D["H05100_T_1_3_16"].C = Utility.NegativeToZero(((D["M03001_T_2_1_15"].C * 78M / 1000).RoundDown(0) - (D["M03001_T_2_2_15"].C * 78M / 1000).RoundDown(0)));
                }
            } else {
                D["H05100_T_1_3_16"].C = 0M;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0M) {
                    D["H05100_T_1_3_17"].C = Utility.NegativeToZero(((D["M03001_T_2_1_20"].C * 7.8M / 110).RoundDown(0) - (D["M03001_T_2_2_20"].C * 7.8M / 110).RoundDown(0)));
                } else {
                    D["H05100_T_1_3_17"].C = Utility.NegativeToZero(((D["M03001_T_2_1_20"].C * 78M / 1000).RoundDown(0) - (D["M03001_T_2_2_20"].C * 78M / 1000).RoundDown(0)));
                }
            } else {
                D["H05100_T_1_3_17"].C = 0M;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0M) {
                    D["H05100_T_1_3_18"].C = Utility.NegativeToZero(((D["M03001_T_2_1_25"].C * 7.8M / 110).RoundDown(0) - (D["M03001_T_2_2_25"].C * 7.8M / 110).RoundDown(0)));
                } else {
                    D["H05100_T_1_3_18"].C = Utility.NegativeToZero(((D["M03001_T_2_1_25"].C * 78M / 1000).RoundDown(0) - (D["M03001_T_2_2_25"].C * 78M / 1000).RoundDown(0)));
                }
            } else {
                D["H05100_T_1_3_18"].C = 0M;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["M03001_T_1_1_1"].C == 0M) {
                    D["H05100_T_1_3_19"].C = Utility.NegativeToZero(((D["M03001_T_2_1_30"].C * 7.8M / 110).RoundDown(0) - (D["M03001_T_2_2_30"].C * 7.8M / 110).RoundDown(0)));
                } else {
                    D["H05100_T_1_3_19"].C = Utility.NegativeToZero(((D["M03001_T_2_1_30"].C * 78M / 1000).RoundDown(0) - (D["M03001_T_2_2_30"].C * 78M / 1000).RoundDown(0)));
                }
            } else {
                D["H05100_T_1_3_19"].C = 0M;
            }
            // Column 3 row 13 sums rows 14 to 19 and serves as the divisor for column 3's weighted
            // rows.
            D["H05100_T_1_3_13"].C = D["H05100_T_1_3_14"].C + D["H05100_T_1_3_15"].C + D["H05100_T_1_3_16"].C + D["H05100_T_1_3_17"].C + D["H05100_T_1_3_18"].C + D["H05100_T_1_3_19"].C;
            // H05100_T_2_1_3 becomes 1 only when all of the following hold: H05222_T_2_1_3 is
            // nonzero, no row 7 to 12 value in columns 1, 2 or 3 is negative, and column 4 row 2
            // is zero. Value 1 makes column 4 of rows 20 to 37 the sum of columns 1 to 3. Value 0
            // makes column 4 be recomputed from its own figures, and it also lets column 4 rows 14
            // to 19 be rebuilt from M03001.
            if (D["H05222_T_2_1_3"].C == 0M || D["H05100_T_1_1_7"].C < 0M || D["H05100_T_1_1_8"].C < 0M || D["H05100_T_1_1_9"].C < 0M || D["H05100_T_1_1_10"].C < 0M || D["H05100_T_1_1_11"].C < 0M || D["H05100_T_1_1_12"].C < 0M || D["H05100_T_1_2_7"].C < 0M || D["H05100_T_1_2_8"].C < 0M || D["H05100_T_1_2_9"].C < 0M || D["H05100_T_1_2_10"].C < 0M || D["H05100_T_1_2_11"].C < 0M || D["H05100_T_1_2_12"].C < 0M || D["H05100_T_1_3_7"].C < 0M || D["H05100_T_1_3_8"].C < 0M || D["H05100_T_1_3_9"].C < 0M || D["H05100_T_1_3_10"].C < 0M || D["H05100_T_1_3_11"].C < 0M || D["H05100_T_1_3_12"].C < 0M || D["H05100_T_1_4_2"].C != 0M) {
            // A single matching condition is enough for 0; the || chain stops evaluating at the
            // first condition that holds.
            D["H05100_T_2_1_3"].C = 0M;
            } else {
            D["H05100_T_2_1_3"].C = 1M;
            }
            // Column 4 rows 14 to 19 are 0 unless the code is 0. With code 0, each row is rebuilt
            // from all five values of its M03001 block when K01000_T_5_1_2 is 0 and the flag is 0.
            // If either of those is nonzero, the row is instead the sum of columns 1 to 3 of the
            // same row.
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["K01000_T_5_1_2"].I == 0 && D["H05100_T_2_1_3"].C == 0M) {
                    if (D["M03001_T_1_1_1"].C == 0M) {
                        // This is the first form for block 1 (n = 1 to 5). The five pairs are
                        // scaled × 3 / 103, × 4 / 105, × 63 / 108 / 10, × 6.24 / 108 and × 78 /
                        // 1100. Each T_2_1 and T_2_2 term is rounded on its own, and only the
                        // final combined result passes through Utility.NegativeToZero, so one pair
                        // can offset another. For example, 10300 in M03001_T_2_1_1 passes 300 to
                        // its rounding.
                        D["H05100_T_1_4_14"].C = Utility.NegativeToZero(((D["M03001_T_2_1_1"].C * 3M / 103).RoundDown(0) - (D["M03001_T_2_2_1"].C * 3M / 103).RoundDown(0) + (D["M03001_T_2_1_2"].C * 4M / 105).RoundDown(0) - (D["M03001_T_2_2_2"].C * 4M / 105).RoundDown(0) + (D["M03001_T_2_1_3"].C * 63M / 108M / 10).RoundDown(0) - (D["M03001_T_2_2_3"].C * 63M / 108M / 10).RoundDown(0) + (D["M03001_T_2_1_4"].C * 6.24M / 108).RoundDown(0) - (D["M03001_T_2_2_4"].C * 6.24M / 108).RoundDown(0) + (D["M03001_T_2_1_5"].C * 78M / 1100).RoundDown(0) - (D["M03001_T_2_2_5"].C * 78M / 1100).RoundDown(0)));
                    } else {
                        // This is the second form, used when M03001_T_1_1_1 is nonzero. The same
                        // ten terms are scaled by 30 / 1000, 40 / 1000, 63 / 1000, 624 / 10000 and
                        // 78 / 1000. For example, 1000 in M03001_T_2_1_1 passes 30 to its
                        // rounding.
                        D["H05100_T_1_4_14"].C = Utility.NegativeToZero(((D["M03001_T_2_1_1"].C * 30M / 1000).RoundDown(0) - (D["M03001_T_2_2_1"].C * 30M / 1000).RoundDown(0) + (D["M03001_T_2_1_2"].C * 40M / 1000).RoundDown(0) - (D["M03001_T_2_2_2"].C * 40M / 1000).RoundDown(0) + (D["M03001_T_2_1_3"].C * 63M / 1000).RoundDown(0) - (D["M03001_T_2_2_3"].C * 63M / 1000).RoundDown(0) + (D["M03001_T_2_1_4"].C * 624M / 10000).RoundDown(0) - (D["M03001_T_2_2_4"].C * 624M / 10000).RoundDown(0) + (D["M03001_T_2_1_5"].C * 78M / 1000).RoundDown(0) - (D["M03001_T_2_2_5"].C * 78M / 1000).RoundDown(0)));
                    }
                } else {
                    // On the sum branch, column 4 row 14 adds columns 1 to 3 of row 14. The sum
                    // itself is not passed through Utility.NegativeToZero.
                    D["H05100_T_1_4_14"].C = D["H05100_T_1_1_14"].C + D["H05100_T_1_2_14"].C + D["H05100_T_1_3_14"].C;
                }
            } else {
                // Any nonzero code clears column 4 row 14, whatever the flag and K01000_T_5_1_2
                // hold; rows 15 to 19 behave the same way.
                D["H05100_T_1_4_14"].C = 0M;
            }
            // Row 15 repeats this logic with block 2 (n = 6 to 10), and rows 16 to 19 continue
            // with blocks 3 to 6.
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["K01000_T_5_1_2"].I == 0 && D["H05100_T_2_1_3"].C == 0M) {
                    if (D["M03001_T_1_1_1"].C == 0M) {
                        D["H05100_T_1_4_15"].C = Utility.NegativeToZero(((D["M03001_T_2_1_6"].C * 3M / 103).RoundDown(0) - (D["M03001_T_2_2_6"].C * 3M / 103).RoundDown(0) + (D["M03001_T_2_1_7"].C * 4M / 105).RoundDown(0) - (D["M03001_T_2_2_7"].C * 4M / 105).RoundDown(0) + (D["M03001_T_2_1_8"].C * 63M / 108M / 10).RoundDown(0) - (D["M03001_T_2_2_8"].C * 63M / 108M / 10).RoundDown(0) + (D["M03001_T_2_1_9"].C * 6.24M / 108).RoundDown(0) - (D["M03001_T_2_2_9"].C * 6.24M / 108).RoundDown(0) + (D["M03001_T_2_1_10"].C * 78M / 1100).RoundDown(0) - (D["M03001_T_2_2_10"].C * 78M / 1100).RoundDown(0)));
                    } else {
                        D["H05100_T_1_4_15"].C = Utility.NegativeToZero(((D["M03001_T_2_1_6"].C * 30M / 1000).RoundDown(0) - (D["M03001_T_2_2_6"].C * 30M / 1000).RoundDown(0) + (D["M03001_T_2_1_7"].C * 40M / 1000).RoundDown(0) - (D["M03001_T_2_2_7"].C * 40M / 1000).RoundDown(0) + (D["M03001_T_2_1_8"].C * 63M / 1000).RoundDown(0) - (D["M03001_T_2_2_8"].C * 63M / 1000).RoundDown(0) + (D["M03001_T_2_1_9"].C * 624M / 10000).RoundDown(0) - (D["M03001_T_2_2_9"].C * 624M / 10000).RoundDown(0) + (D["M03001_T_2_1_10"].C * 78M / 1000).RoundDown(0) - (D["M03001_T_2_2_10"].C * 78M / 1000).RoundDown(0)));
                    }
                } else {
                    D["H05100_T_1_4_15"].C = D["H05100_T_1_1_15"].C + D["H05100_T_1_2_15"].C + D["H05100_T_1_3_15"].C;
                }
            } else {
                D["H05100_T_1_4_15"].C = 0M;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["K01000_T_5_1_2"].I == 0 && D["H05100_T_2_1_3"].C == 0M) {
                    if (D["M03001_T_1_1_1"].C == 0M) {
                        D["H05100_T_1_4_16"].C = Utility.NegativeToZero(((D["M03001_T_2_1_11"].C * 3M / 103).RoundDown(0) - (D["M03001_T_2_2_11"].C * 3M / 103).RoundDown(0) + (D["M03001_T_2_1_12"].C * 4M / 105).RoundDown(0) - (D["M03001_T_2_2_12"].C * 4M / 105).RoundDown(0) + (D["M03001_T_2_1_13"].C * 63M / 108M / 10).RoundDown(0) - (D["M03001_T_2_2_13"].C * 63M / 108M / 10).RoundDown(0) + (D["M03001_T_2_1_14"].C * 6.24M / 108).RoundDown(0) - (D["M03001_T_2_2_14"].C * 6.24M / 108).RoundDown(0) + (D["M03001_T_2_1_15"].C * 78M / 1100).RoundDown(0) - (D["M03001_T_2_2_15"].C * 78M / 1100).RoundDown(0)));
                    } else {
                        D["H05100_T_1_4_16"].C = Utility.NegativeToZero(((D["M03001_T_2_1_11"].C * 30M / 1000).RoundDown(0) - (D["M03001_T_2_2_11"].C * 30M / 1000).RoundDown(0) + (D["M03001_T_2_1_12"].C * 40M / 1000).RoundDown(0) - (D["M03001_T_2_2_12"].C * 40M / 1000).RoundDown(0) + (D["M03001_T_2_1_13"].C * 63M / 1000).RoundDown(0) - (D["M03001_T_2_2_13"].C * 63M / 1000).RoundDown(0) + (D["M03001_T_2_1_14"].C * 624M / 10000).RoundDown(0) - (D["M03001_T_2_2_14"].C * 624M / 10000).RoundDown(0) + (D["M03001_T_2_1_15"].C * 78M / 1000).RoundDown(0) - (D["M03001_T_2_2_15"].C * 78M / 1000).RoundDown(0)));
                    }
                } else {
                    D["H05100_T_1_4_16"].C = D["H05100_T_1_1_16"].C + D["H05100_T_1_2_16"].C + D["H05100_T_1_3_16"].C;
                }
            } else {
                D["H05100_T_1_4_16"].C = 0M;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["K01000_T_5_1_2"].I == 0 && D["H05100_T_2_1_3"].C == 0M) {
                    if (D["M03001_T_1_1_1"].C == 0M) {
                        D["H05100_T_1_4_17"].C = Utility.NegativeToZero(((D["M03001_T_2_1_16"].C * 3M / 103).RoundDown(0) - (D["M03001_T_2_2_16"].C * 3M / 103).RoundDown(0) + (D["M03001_T_2_1_17"].C * 4M / 105).RoundDown(0) - (D["M03001_T_2_2_17"].C * 4M / 105).RoundDown(0) + (D["M03001_T_2_1_18"].C * 63M / 108M / 10).RoundDown(0) - (D["M03001_T_2_2_18"].C * 63M / 108M / 10).RoundDown(0) + (D["M03001_T_2_1_19"].C * 6.24M / 108).RoundDown(0) - (D["M03001_T_2_2_19"].C * 6.24M / 108).RoundDown(0) + (D["M03001_T_2_1_20"].C * 78M / 1100).RoundDown(0) - (D["M03001_T_2_2_20"].C * 78M / 1100).RoundDown(0)));
                    } else {
                        D["H05100_T_1_4_17"].C = Utility.NegativeToZero(((D["M03001_T_2_1_16"].C * 30M / 1000).RoundDown(0) - (D["M03001_T_2_2_16"].C * 30M / 1000).RoundDown(0) + (D["M03001_T_2_1_17"].C * 40M / 1000).RoundDown(0) - (D["M03001_T_2_2_17"].C * 40M / 1000).RoundDown(0) + (D["M03001_T_2_1_18"].C * 63M / 1000).RoundDown(0) - (D["M03001_T_2_2_18"].C * 63M / 1000).RoundDown(0) + (D["M03001_T_2_1_19"].C * 624M / 10000).RoundDown(0) - (D["M03001_T_2_2_19"].C * 624M / 10000).RoundDown(0) + (D["M03001_T_2_1_20"].C * 78M / 1000).RoundDown(0) - (D["M03001_T_2_2_20"].C * 78M / 1000).RoundDown(0)));
                    }
                } else {
                    D["H05100_T_1_4_17"].C = D["H05100_T_1_1_17"].C + D["H05100_T_1_2_17"].C + D["H05100_T_1_3_17"].C;
                }
            } else {
                D["H05100_T_1_4_17"].C = 0M;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["K01000_T_5_1_2"].I == 0 && D["H05100_T_2_1_3"].C == 0M) {
                    if (D["M03001_T_1_1_1"].C == 0M) {
                        D["H05100_T_1_4_18"].C = Utility.NegativeToZero(((D["M03001_T_2_1_21"].C * 3M / 103).RoundDown(0) - (D["M03001_T_2_2_21"].C * 3M / 103).RoundDown(0) + (D["M03001_T_2_1_22"].C * 4M / 105).RoundDown(0) - (D["M03001_T_2_2_22"].C * 4M / 105).RoundDown(0) + (D["M03001_T_2_1_23"].C * 63M / 108M / 10).RoundDown(0) - (D["M03001_T_2_2_23"].C * 63M / 108M / 10).RoundDown(0) + (D["M03001_T_2_1_24"].C * 6.24M / 108).RoundDown(0) - (D["M03001_T_2_2_24"].C * 6.24M / 108).RoundDown(0) + (D["M03001_T_2_1_25"].C * 78M / 1100).RoundDown(0) - (D["M03001_T_2_2_25"].C * 78M / 1100).RoundDown(0)));
                    } else {
                        D["H05100_T_1_4_18"].C = Utility.NegativeToZero(((D["M03001_T_2_1_21"].C * 30M / 1000).RoundDown(0) - (D["M03001_T_2_2_21"].C * 30M / 1000).RoundDown(0) + (D["M03001_T_2_1_22"].C * 40M / 1000).RoundDown(0) - (D["M03001_T_2_2_22"].C * 40M / 1000).RoundDown(0) + (D["M03001_T_2_1_23"].C * 63M / 1000).RoundDown(0) - (D["M03001_T_2_2_23"].C * 63M / 1000).RoundDown(0) + (D["M03001_T_2_1_24"].C * 624M / 10000).RoundDown(0) - (D["M03001_T_2_2_24"].C * 624M / 10000).RoundDown(0) + (D["M03001_T_2_1_25"].C * 78M / 1000).RoundDown(0) - (D["M03001_T_2_2_25"].C * 78M / 1000).RoundDown(0)));
                    }
                } else {
                    D["H05100_T_1_4_18"].C = D["H05100_T_1_1_18"].C + D["H05100_T_1_2_18"].C + D["H05100_T_1_3_18"].C;
                }
            } else {
                D["H05100_T_1_4_18"].C = 0M;
            }
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["K01000_T_5_1_2"].I == 0 && D["H05100_T_2_1_3"].C == 0M) {
                    if (D["M03001_T_1_1_1"].C == 0M) {
                        D["H05100_T_1_4_19"].C = Utility.NegativeToZero(((D["M03001_T_2_1_26"].C * 3M / 103).RoundDown(0) - (D["M03001_T_2_2_26"].C * 3M / 103).RoundDown(0) + (D["M03001_T_2_1_27"].C * 4M / 105).RoundDown(0) - (D["M03001_T_2_2_27"].C * 4M / 105).RoundDown(0) + (D["M03001_T_2_1_28"].C * 63M / 108M / 10).RoundDown(0) - (D["M03001_T_2_2_28"].C * 63M / 108M / 10).RoundDown(0) + (D["M03001_T_2_1_29"].C * 6.24M / 108).RoundDown(0) - (D["M03001_T_2_2_29"].C * 6.24M / 108).RoundDown(0) + (D["M03001_T_2_1_30"].C * 78M / 1100).RoundDown(0) - (D["M03001_T_2_2_30"].C * 78M / 1100).RoundDown(0)));
                    } else {
                        D["H05100_T_1_4_19"].C = Utility.NegativeToZero(((D["M03001_T_2_1_26"].C * 30M / 1000).RoundDown(0) - (D["M03001_T_2_2_26"].C * 30M / 1000).RoundDown(0) + (D["M03001_T_2_1_27"].C * 40M / 1000).RoundDown(0) - (D["M03001_T_2_2_27"].C * 40M / 1000).RoundDown(0) + (D["M03001_T_2_1_28"].C * 63M / 1000).RoundDown(0) - (D["M03001_T_2_2_28"].C * 63M / 1000).RoundDown(0) + (D["M03001_T_2_1_29"].C * 624M / 10000).RoundDown(0) - (D["M03001_T_2_2_29"].C * 624M / 10000).RoundDown(0) + (D["M03001_T_2_1_30"].C * 78M / 1000).RoundDown(0) - (D["M03001_T_2_2_30"].C * 78M / 1000).RoundDown(0)));
                    }
                } else {
                    D["H05100_T_1_4_19"].C = D["H05100_T_1_1_19"].C + D["H05100_T_1_2_19"].C + D["H05100_T_1_3_19"].C;
                }
            } else {
                D["H05100_T_1_4_19"].C = 0M;
            }
            // Column 4 row 13 sums rows 14 to 19 and serves as the divisor for column 4's weighted
            // formulas.
            D["H05100_T_1_4_13"].C = D["H05100_T_1_4_14"].C + D["H05100_T_1_4_15"].C + D["H05100_T_1_4_16"].C + D["H05100_T_1_4_17"].C + D["H05100_T_1_4_18"].C + D["H05100_T_1_4_19"].C;
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_20"].C = D["H05222_T_1_4_20"].C;
            } else {
                D["H05100_T_1_1_20"].C = 0M;
            }
            // Column 2 row 20 is computed only for code 0. Rows 14 to 19 are scaled by 9, 8, 7, 6,
            // 5 and 4 tenths respectively, each result is rounded, and the six are added. Row 4 is
            // then multiplied by that weighted sum and divided by row 13 before
            // Utility.RoundDown(…, 0). If row 13 is 0, the ternary returns 0 before any division.
            if (D["H05100_T_2_1_1"].I == 0) {
                // Example: row 4 = 1000, row 14 = 600, row 15 = 400, other rows 0, row 13 = 1000.
                // The weights give 540 + 320 = 860, and 1000 × 860 / 1000 passes 860 to the
                // rounding.
                D["H05100_T_1_2_20"].C = D["H05100_T_1_2_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_2_4"].C * ((D["H05100_T_1_2_14"].C * 9 / 10).RoundDown(0) + (D["H05100_T_1_2_15"].C * 8 / 10).RoundDown(0) + (D["H05100_T_1_2_16"].C * 7 / 10).RoundDown(0) + (D["H05100_T_1_2_17"].C * 6 / 10).RoundDown(0) + (D["H05100_T_1_2_18"].C * 5 / 10).RoundDown(0) + (D["H05100_T_1_2_19"].C * 4 / 10).RoundDown(0)) / D["H05100_T_1_2_13"].C, 0);
            } else {
                D["H05100_T_1_2_20"].C = 0M;
            }
            // Column 3 row 20 applies the same weighting to column 3 rows 4 and 13 to 19.
            if (D["H05100_T_2_1_1"].I == 0) {
                D["H05100_T_1_3_20"].C = D["H05100_T_1_3_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_3_4"].C * ((D["H05100_T_1_3_14"].C * 9 / 10).RoundDown(0) + (D["H05100_T_1_3_15"].C * 8 / 10).RoundDown(0) + (D["H05100_T_1_3_16"].C * 7 / 10).RoundDown(0) + (D["H05100_T_1_3_17"].C * 6 / 10).RoundDown(0) + (D["H05100_T_1_3_18"].C * 5 / 10).RoundDown(0) + (D["H05100_T_1_3_19"].C * 4 / 10).RoundDown(0)) / D["H05100_T_1_3_13"].C, 0);
            } else {
                D["H05100_T_1_3_20"].C = 0M;
            }
            // For column 4 row 20, flag 1 adds columns 1 to 3 of row 20. Flag 0 applies the
            // weighting to column 4 when the code is 0 and gives 0 otherwise. The same flag split
            // decides column 4 for every row from 21 to 37.
            if (D["H05100_T_2_1_3"].C == 1M) {
                D["H05100_T_1_4_20"].C = D["H05100_T_1_1_20"].C + D["H05100_T_1_2_20"].C + D["H05100_T_1_3_20"].C;
            } else {
                if (D["H05100_T_2_1_1"].I == 0) {
                    // On this path, column 4 rows 14 to 19 may come from the M03001 rebuild, with
                    // row 13 as their sum, so the result can differ from the column sum.
                    D["H05100_T_1_4_20"].C = D["H05100_T_1_4_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_4_4"].C * ((D["H05100_T_1_4_14"].C * 9 / 10).RoundDown(0) + (D["H05100_T_1_4_15"].C * 8 / 10).RoundDown(0) + (D["H05100_T_1_4_16"].C * 7 / 10).RoundDown(0) + (D["H05100_T_1_4_17"].C * 6 / 10).RoundDown(0) + (D["H05100_T_1_4_18"].C * 5 / 10).RoundDown(0) + (D["H05100_T_1_4_19"].C * 4 / 10).RoundDown(0)) / D["H05100_T_1_4_13"].C, 0);
                } else {
                    D["H05100_T_1_4_20"].C = 0M;
                }
            }
            // With code 0, H05100_T_2_1_2 records the first of column 5 rows 7 to 12, checked in
            // that order, whose percentage is at least 75. The value is 1 for row 7 up to 6 for
            // row 12, or 0 if none qualifies. Any nonzero code sets it to 0.
            if (D["H05100_T_2_1_1"].I == 0) {
                // Earlier rows win: percentages 60, 80 and 90 in rows 7, 8 and 9 give 2, even
                // though row 9 is higher.
                if (D["H05100_T_1_5_7"].C >= 75M) {
                    D["H05100_T_2_1_2"].C = 1M;
                } else {
                    if (D["H05100_T_1_5_8"].C >= 75M) {
                        D["H05100_T_2_1_2"].C = 2M;
                    } else {
                        if (D["H05100_T_1_5_9"].C >= 75M) {
                            D["H05100_T_2_1_2"].C = 3M;
                        } else {
                            if (D["H05100_T_1_5_10"].C >= 75M) {
                                D["H05100_T_2_1_2"].C = 4M;
                            } else {
                                if (D["H05100_T_1_5_11"].C >= 75M) {
                                    D["H05100_T_2_1_2"].C = 5M;
                                } else {
                                    if (D["H05100_T_1_5_12"].C >= 75M) {
                                        D["H05100_T_2_1_2"].C = 6M;
                                    } else {
                                        D["H05100_T_2_1_2"].C = 0M;
                                    }
                                }
                            }
                        }
                    }
                }
            } else {
                D["H05100_T_2_1_2"].C = 0M;
            }
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_21"].C = D["H05222_T_1_4_21"].C;
            } else {
                D["H05100_T_1_1_21"].C = 0M;
            }
            // Column 2 row 21 uses the same first-at-least-75 search. It scales all of row 4 by a
            // single factor, 9/10 when row 7 qualifies down to 4/10 for row 12, then applies
            // RoundDown(0). It is 0 when no row qualifies or the code is not 0. For example, row 4
            // = 1000 with row 9 as the first qualifying row passes 700.
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["H05100_T_1_5_7"].C >= 75M) {
                    D["H05100_T_1_2_21"].C = (D["H05100_T_1_2_4"].C * 9 / 10).RoundDown(0);
                } else {
                    if (D["H05100_T_1_5_8"].C >= 75M) {
                        D["H05100_T_1_2_21"].C = (D["H05100_T_1_2_4"].C * 8 / 10).RoundDown(0);
                    } else {
                        if (D["H05100_T_1_5_9"].C >= 75M) {
                            D["H05100_T_1_2_21"].C = (D["H05100_T_1_2_4"].C * 7 / 10).RoundDown(0);
                        } else {
                            if (D["H05100_T_1_5_10"].C >= 75M) {
                                D["H05100_T_1_2_21"].C = (D["H05100_T_1_2_4"].C * 6 / 10).RoundDown(0);
                            } else {
                                if (D["H05100_T_1_5_11"].C >= 75M) {
                                    D["H05100_T_1_2_21"].C = (D["H05100_T_1_2_4"].C * 5 / 10).RoundDown(0);
                                } else {
                                    if (D["H05100_T_1_5_12"].C >= 75M) {
                                        D["H05100_T_1_2_21"].C = (D["H05100_T_1_2_4"].C * 4 / 10).RoundDown(0);
                                    } else {
                                        D["H05100_T_1_2_21"].C = 0M;
                                    }
                                }
                            }
                        }
                    }
                }
            } else {
                D["H05100_T_1_2_21"].C = 0M;
            }
            // Column 3 row 21 repeats the search and factor on column 3 row 4.
            if (D["H05100_T_2_1_1"].I == 0) {
                if (D["H05100_T_1_5_7"].C >= 75M) {
                    D["H05100_T_1_3_21"].C = (D["H05100_T_1_3_4"].C * 9 / 10).RoundDown(0);
                } else {
                    if (D["H05100_T_1_5_8"].C >= 75M) {
                        D["H05100_T_1_3_21"].C = (D["H05100_T_1_3_4"].C * 8 / 10).RoundDown(0);
                    } else {
                        if (D["H05100_T_1_5_9"].C >= 75M) {
                            D["H05100_T_1_3_21"].C = (D["H05100_T_1_3_4"].C * 7 / 10).RoundDown(0);
                        } else {
                            if (D["H05100_T_1_5_10"].C >= 75M) {
                                D["H05100_T_1_3_21"].C = (D["H05100_T_1_3_4"].C * 6 / 10).RoundDown(0);
                            } else {
                                if (D["H05100_T_1_5_11"].C >= 75M) {
                                    D["H05100_T_1_3_21"].C = (D["H05100_T_1_3_4"].C * 5 / 10).RoundDown(0);
                                } else {
                                    if (D["H05100_T_1_5_12"].C >= 75M) {
                                        D["H05100_T_1_3_21"].C = (D["H05100_T_1_3_4"].C * 4 / 10).RoundDown(0);
                                    } else {
                                        D["H05100_T_1_3_21"].C = 0M;
                                    }
                                }
                            }
                        }
                    }
                }
            } else {
                D["H05100_T_1_3_21"].C = 0M;
            }
            // For column 4 row 21, flag 1 sums columns 1 to 3. Otherwise the same factor search is
            // applied to column 4 row 4, gated by code 0.
            if (D["H05100_T_2_1_3"].C == 1M) {
                D["H05100_T_1_4_21"].C = D["H05100_T_1_1_21"].C + D["H05100_T_1_2_21"].C + D["H05100_T_1_3_21"].C;
            } else {
                if (D["H05100_T_2_1_1"].I == 0) {
                    if (D["H05100_T_1_5_7"].C >= 75M) {
                        D["H05100_T_1_4_21"].C = (D["H05100_T_1_4_4"].C * 9 / 10).RoundDown(0);
                    } else {
                        if (D["H05100_T_1_5_8"].C >= 75M) {
                            D["H05100_T_1_4_21"].C = (D["H05100_T_1_4_4"].C * 8 / 10).RoundDown(0);
                        } else {
                            if (D["H05100_T_1_5_9"].C >= 75M) {
                                D["H05100_T_1_4_21"].C = (D["H05100_T_1_4_4"].C * 7 / 10).RoundDown(0);
                            } else {
                                if (D["H05100_T_1_5_10"].C >= 75M) {
                                    D["H05100_T_1_4_21"].C = (D["H05100_T_1_4_4"].C * 6 / 10).RoundDown(0);
                                } else {
                                    if (D["H05100_T_1_5_11"].C >= 75M) {
                                        D["H05100_T_1_4_21"].C = (D["H05100_T_1_4_4"].C * 5 / 10).RoundDown(0);
                                    } else {
                                        if (D["H05100_T_1_5_12"].C >= 75M) {
                                            D["H05100_T_1_4_21"].C = (D["H05100_T_1_4_4"].C * 4 / 10).RoundDown(0);
                                        } else {
                                            D["H05100_T_1_4_21"].C = 0M;
                                        }
                                    }
                                }
                            }
                        }
                    }
                } else {
                    D["H05100_T_1_4_21"].C = 0M;
                }
            }
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_22"].C = D["H05222_T_1_4_22"].C;
            } else {
                D["H05100_T_1_1_22"].C = 0M;
            }
            // Rows 22 to 36 each test one pair of rows from 7 to 12, using the unrounded column 4
            // totals of rows 6 to 12 rather than the column 5 percentages. Row 22 pairs rows 7 and
            // 8. Both must be nonzero, row 6 must be nonzero, and their sum must be at least 0.75
            // of row 6. The && order checks row 6 before dividing by it.
            if (D["H05100_T_1_4_7"].C != 0M && D["H05100_T_1_4_8"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_8"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                // The inner test also requires at least one of rows 9 to 12 to be nonzero. When
                // rows 7 and 8 are the only nonzero rows, row 22 is 0.
                if (D["H05100_T_1_4_9"].C != 0M || D["H05100_T_1_4_10"].C != 0M || D["H05100_T_1_4_11"].C != 0M || D["H05100_T_1_4_12"].C != 0M) {
                    // The gate uses column 4, but the weighting uses column 2's own rows 4, 13 and
                    // 14. Row 14 is weighted 9/10 and the rest of row 13 (row 13 minus row 14)
                    // 8/10, each rounded. Example: column 4 rows 6 to 9 of 1000, 500, 300 and 200
                    // pass the gate (800 / 1000 = 0.8). Then column 2 row 4 = 2000, row 14 = 600
                    // and row 13 = 1000 give 540 + 320 = 860, and 2000 × 860 / 1000 passes 1720.
                    D["H05100_T_1_2_22"].C = D["H05100_T_1_2_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_2_4"].C * ((D["H05100_T_1_2_14"].C * 9 / 10).RoundDown(0) + ((D["H05100_T_1_2_13"].C - D["H05100_T_1_2_14"].C) * 8 / 10).RoundDown(0)) / D["H05100_T_1_2_13"].C, 0);
                } else {
                    // Rows 22 to 36 do not test the code directly. With a nonzero code, columns 2
                    // and 3 rows 13 to 19 are 0, so the row 13 check yields 0 anyway.
                    D["H05100_T_1_2_22"].C = 0;
                }
            } else {
                D["H05100_T_1_2_22"].C = 0;
            }
            if (D["H05100_T_1_4_7"].C != 0M && D["H05100_T_1_4_8"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_8"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                if (D["H05100_T_1_4_9"].C != 0M || D["H05100_T_1_4_10"].C != 0M || D["H05100_T_1_4_11"].C != 0M || D["H05100_T_1_4_12"].C != 0M) {
                    // Column 3 row 22 uses the identical column 4 gate, with its own rows 4, 13
                    // and 14 in the weighting.
                    D["H05100_T_1_3_22"].C = D["H05100_T_1_3_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_3_4"].C * ((D["H05100_T_1_3_14"].C * 9 / 10).RoundDown(0) + ((D["H05100_T_1_3_13"].C - D["H05100_T_1_3_14"].C) * 8 / 10).RoundDown(0)) / D["H05100_T_1_3_13"].C, 0);
                } else {
                    D["H05100_T_1_3_22"].C = 0;
                }
            } else {
                D["H05100_T_1_3_22"].C = 0;
            }
            // For column 4 row 22, flag 1 sums the three columns. Flag 0 repeats the gate and
            // applies the weighting to column 4 rows 4, 13 and 14.
            if (D["H05100_T_2_1_3"].C == 1M) {
                D["H05100_T_1_4_22"].C = D["H05100_T_1_1_22"].C + D["H05100_T_1_2_22"].C + D["H05100_T_1_3_22"].C;
            } else {
                if (D["H05100_T_1_4_7"].C != 0M && D["H05100_T_1_4_8"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_8"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                    if (D["H05100_T_1_4_9"].C != 0M || D["H05100_T_1_4_10"].C != 0M || D["H05100_T_1_4_11"].C != 0M || D["H05100_T_1_4_12"].C != 0M) {
                        D["H05100_T_1_4_22"].C = D["H05100_T_1_4_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_4_4"].C * ((D["H05100_T_1_4_14"].C * 9 / 10).RoundDown(0) + ((D["H05100_T_1_4_13"].C - D["H05100_T_1_4_14"].C) * 8 / 10).RoundDown(0)) / D["H05100_T_1_4_13"].C, 0);
                    } else {
                        D["H05100_T_1_4_22"].C = 0;
                    }
                } else {
                    D["H05100_T_1_4_22"].C = 0;
                }
            }
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_23"].C = D["H05222_T_1_4_23"].C;
            } else {
                D["H05100_T_1_1_23"].C = 0M;
            }
            // Row 23 pairs rows 7 and 9 and needs one of rows 8, 10, 11 or 12 to be nonzero. Row
            // 14 keeps its 9/10 weight, while the rest of row 13 drops to 7/10. For example, row
            // 14 = 600 and row 13 = 1000 give 540 + 280 = 820.
            if (D["H05100_T_1_4_7"].C != 0M && D["H05100_T_1_4_9"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_9"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                if (D["H05100_T_1_4_8"].C != 0M || D["H05100_T_1_4_10"].C != 0M || D["H05100_T_1_4_11"].C != 0M || D["H05100_T_1_4_12"].C != 0M) {
                    D["H05100_T_1_2_23"].C = D["H05100_T_1_2_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_2_4"].C * ((D["H05100_T_1_2_14"].C * 9 / 10).RoundDown(0) + ((D["H05100_T_1_2_13"].C - D["H05100_T_1_2_14"].C) * 7 / 10).RoundDown(0)) / D["H05100_T_1_2_13"].C, 0);
                } else {
                    D["H05100_T_1_2_23"].C = 0;
                }
            } else {
                D["H05100_T_1_2_23"].C = 0;
            }
            if (D["H05100_T_1_4_7"].C != 0M && D["H05100_T_1_4_9"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_9"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                if (D["H05100_T_1_4_8"].C != 0M || D["H05100_T_1_4_10"].C != 0M || D["H05100_T_1_4_11"].C != 0M || D["H05100_T_1_4_12"].C != 0M) {
                    D["H05100_T_1_3_23"].C = D["H05100_T_1_3_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_3_4"].C * ((D["H05100_T_1_3_14"].C * 9 / 10).RoundDown(0) + ((D["H05100_T_1_3_13"].C - D["H05100_T_1_3_14"].C) * 7 / 10).RoundDown(0)) / D["H05100_T_1_3_13"].C, 0);
                } else {
                    D["H05100_T_1_3_23"].C = 0;
                }
            } else {
                D["H05100_T_1_3_23"].C = 0;
            }
            if (D["H05100_T_2_1_3"].C == 1M) {
                D["H05100_T_1_4_23"].C = D["H05100_T_1_1_23"].C + D["H05100_T_1_2_23"].C + D["H05100_T_1_3_23"].C;
            } else {
                if (D["H05100_T_1_4_7"].C != 0M && D["H05100_T_1_4_9"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_9"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                    if (D["H05100_T_1_4_8"].C != 0M || D["H05100_T_1_4_10"].C != 0M || D["H05100_T_1_4_11"].C != 0M || D["H05100_T_1_4_12"].C != 0M) {
                        D["H05100_T_1_4_23"].C = D["H05100_T_1_4_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_4_4"].C * ((D["H05100_T_1_4_14"].C * 9 / 10).RoundDown(0) + ((D["H05100_T_1_4_13"].C - D["H05100_T_1_4_14"].C) * 7 / 10).RoundDown(0)) / D["H05100_T_1_4_13"].C, 0);
                    } else {
                        D["H05100_T_1_4_23"].C = 0;
                    }
                } else {
                    D["H05100_T_1_4_23"].C = 0;
                }
            }
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_24"].C = D["H05222_T_1_4_24"].C;
            } else {
                D["H05100_T_1_1_24"].C = 0M;
            }
            // Row 24 pairs rows 7 and 10 and needs one of rows 8, 9, 11 or 12 to be nonzero. It
            // weights row 14 at 9/10 and the rest of row 13 at 6/10.
            if (D["H05100_T_1_4_7"].C != 0M && D["H05100_T_1_4_10"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_10"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                if (D["H05100_T_1_4_8"].C != 0M || D["H05100_T_1_4_9"].C != 0M || D["H05100_T_1_4_11"].C != 0M || D["H05100_T_1_4_12"].C != 0M) {
                    D["H05100_T_1_2_24"].C = D["H05100_T_1_2_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_2_4"].C * ((D["H05100_T_1_2_14"].C * 9 / 10).RoundDown(0) + ((D["H05100_T_1_2_13"].C - D["H05100_T_1_2_14"].C) * 6 / 10).RoundDown(0)) / D["H05100_T_1_2_13"].C, 0);
                } else {
                    D["H05100_T_1_2_24"].C = 0;
                }
            } else {
                D["H05100_T_1_2_24"].C = 0;
            }
            if (D["H05100_T_1_4_7"].C != 0M && D["H05100_T_1_4_10"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_10"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                if (D["H05100_T_1_4_8"].C != 0M || D["H05100_T_1_4_9"].C != 0M || D["H05100_T_1_4_11"].C != 0M || D["H05100_T_1_4_12"].C != 0M) {
                    D["H05100_T_1_3_24"].C = D["H05100_T_1_3_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_3_4"].C * ((D["H05100_T_1_3_14"].C * 9 / 10).RoundDown(0) + ((D["H05100_T_1_3_13"].C - D["H05100_T_1_3_14"].C) * 6 / 10).RoundDown(0)) / D["H05100_T_1_3_13"].C, 0);
                } else {
                    D["H05100_T_1_3_24"].C = 0;
                }
            } else {
                D["H05100_T_1_3_24"].C = 0;
            }
            if (D["H05100_T_2_1_3"].C == 1M) {
                D["H05100_T_1_4_24"].C = D["H05100_T_1_1_24"].C + D["H05100_T_1_2_24"].C + D["H05100_T_1_3_24"].C;
            } else {
                if (D["H05100_T_1_4_7"].C != 0M && D["H05100_T_1_4_10"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_10"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                    // Comparing against integer 0 here behaves the same as comparing against 0M in
                    // the sibling rows.
                    if (D["H05100_T_1_4_8"].C != 0 || D["H05100_T_1_4_9"].C != 0 || D["H05100_T_1_4_11"].C != 0 || D["H05100_T_1_4_12"].C != 0) {
                        D["H05100_T_1_4_24"].C = D["H05100_T_1_4_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_4_4"].C * ((D["H05100_T_1_4_14"].C * 9 / 10).RoundDown(0) + ((D["H05100_T_1_4_13"].C - D["H05100_T_1_4_14"].C) * 6 / 10).RoundDown(0)) / D["H05100_T_1_4_13"].C, 0);
                    } else {
                        D["H05100_T_1_4_24"].C = 0;
                    }
                } else {
                    D["H05100_T_1_4_24"].C = 0;
                }
            }
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_25"].C = D["H05222_T_1_4_25"].C;
            } else {
                D["H05100_T_1_1_25"].C = 0M;
            }
            // Row 25 pairs rows 7 and 11 and needs one of rows 8, 9, 10 or 12 to be nonzero. It
            // weights row 14 at 9/10 and the rest at 5/10.
            if (D["H05100_T_1_4_7"].C != 0M && D["H05100_T_1_4_11"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_11"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                if (D["H05100_T_1_4_8"].C != 0M || D["H05100_T_1_4_9"].C != 0M || D["H05100_T_1_4_10"].C != 0M || D["H05100_T_1_4_12"].C != 0M) {
                    D["H05100_T_1_2_25"].C = D["H05100_T_1_2_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_2_4"].C * ((D["H05100_T_1_2_14"].C * 9 / 10).RoundDown(0) + ((D["H05100_T_1_2_13"].C - D["H05100_T_1_2_14"].C) * 5 / 10).RoundDown(0)) / D["H05100_T_1_2_13"].C, 0);
                } else {
                    D["H05100_T_1_2_25"].C = 0;
                }
            } else {
                D["H05100_T_1_2_25"].C = 0;
            }
            if (D["H05100_T_1_4_7"].C != 0M && D["H05100_T_1_4_11"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_11"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                if (D["H05100_T_1_4_8"].C != 0M || D["H05100_T_1_4_9"].C != 0M || D["H05100_T_1_4_10"].C != 0M || D["H05100_T_1_4_12"].C != 0M) {
                    D["H05100_T_1_3_25"].C = D["H05100_T_1_3_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_3_4"].C * ((D["H05100_T_1_3_14"].C * 9 / 10).RoundDown(0) + ((D["H05100_T_1_3_13"].C - D["H05100_T_1_3_14"].C) * 5 / 10).RoundDown(0)) / D["H05100_T_1_3_13"].C, 0);
                } else {
                    D["H05100_T_1_3_25"].C = 0;
                }
            } else {
                D["H05100_T_1_3_25"].C = 0;
            }
            if (D["H05100_T_2_1_3"].C == 1M) {
                D["H05100_T_1_4_25"].C = D["H05100_T_1_1_25"].C + D["H05100_T_1_2_25"].C + D["H05100_T_1_3_25"].C;
            } else {
                if (D["H05100_T_1_4_7"].C != 0M && D["H05100_T_1_4_11"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_11"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                    if (D["H05100_T_1_4_8"].C != 0M || D["H05100_T_1_4_9"].C != 0M || D["H05100_T_1_4_10"].C != 0M || D["H05100_T_1_4_12"].C != 0M) {
                        D["H05100_T_1_4_25"].C = D["H05100_T_1_4_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_4_4"].C * ((D["H05100_T_1_4_14"].C * 9 / 10).RoundDown(0) + ((D["H05100_T_1_4_13"].C - D["H05100_T_1_4_14"].C) * 5 / 10).RoundDown(0)) / D["H05100_T_1_4_13"].C, 0);
                    } else {
                        D["H05100_T_1_4_25"].C = 0;
                    }
                } else {
                    D["H05100_T_1_4_25"].C = 0;
                }
            }
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_26"].C = D["H05222_T_1_4_26"].C;
            } else {
                D["H05100_T_1_1_26"].C = 0M;
            }
            // Row 26 pairs rows 7 and 12 and needs one of rows 8 to 11 to be nonzero. It weights
            // row 14 at 9/10 and the rest at 4/10.
            if (D["H05100_T_1_4_7"].C != 0M && D["H05100_T_1_4_12"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                if (D["H05100_T_1_4_8"].C != 0M || D["H05100_T_1_4_9"].C != 0M || D["H05100_T_1_4_10"].C != 0M || D["H05100_T_1_4_11"].C != 0M) {
                    D["H05100_T_1_2_26"].C = D["H05100_T_1_2_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_2_4"].C * ((D["H05100_T_1_2_14"].C * 9 / 10).RoundDown(0) + ((D["H05100_T_1_2_13"].C - D["H05100_T_1_2_14"].C) * 4 / 10).RoundDown(0)) / D["H05100_T_1_2_13"].C, 0);
                } else {
                    D["H05100_T_1_2_26"].C = 0;
                }
            } else {
                D["H05100_T_1_2_26"].C = 0;
            }
            if (D["H05100_T_1_4_7"].C != 0M && D["H05100_T_1_4_12"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                if (D["H05100_T_1_4_8"].C != 0M || D["H05100_T_1_4_9"].C != 0M || D["H05100_T_1_4_10"].C != 0M || D["H05100_T_1_4_11"].C != 0M) {
                    D["H05100_T_1_3_26"].C = D["H05100_T_1_3_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_3_4"].C * ((D["H05100_T_1_3_14"].C * 9 / 10).RoundDown(0) + ((D["H05100_T_1_3_13"].C - D["H05100_T_1_3_14"].C) * 4 / 10).RoundDown(0)) / D["H05100_T_1_3_13"].C, 0);
                } else {
                    D["H05100_T_1_3_26"].C = 0;
                }
            } else {
                D["H05100_T_1_3_26"].C = 0;
            }
            if (D["H05100_T_2_1_3"].C == 1M) {
                D["H05100_T_1_4_26"].C = D["H05100_T_1_1_26"].C + D["H05100_T_1_2_26"].C + D["H05100_T_1_3_26"].C;
            } else {
                if (D["H05100_T_1_4_7"].C != 0M && D["H05100_T_1_4_12"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_7"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                    if (D["H05100_T_1_4_8"].C != 0M || D["H05100_T_1_4_9"].C != 0M || D["H05100_T_1_4_10"].C != 0M || D["H05100_T_1_4_11"].C != 0M) {
                        D["H05100_T_1_4_26"].C = D["H05100_T_1_4_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_4_4"].C * ((D["H05100_T_1_4_14"].C * 9 / 10).RoundDown(0) + ((D["H05100_T_1_4_13"].C - D["H05100_T_1_4_14"].C) * 4 / 10).RoundDown(0)) / D["H05100_T_1_4_13"].C, 0);
                    } else {
                        D["H05100_T_1_4_26"].C = 0;
                    }
                } else {
                    D["H05100_T_1_4_26"].C = 0;
                }
            }
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_27"].C = D["H05222_T_1_4_27"].C;
            } else {
                D["H05100_T_1_1_27"].C = 0M;
            }
            // From row 27 on, the first pair member is row 8, so the weighting singles out row 15
            // at 8/10 instead of row 14. Row 27 pairs rows 8 and 9, and the rest of row 13 gets
            // 7/10. For example, row 15 = 500 and row 13 = 1000 give 400 + 350 = 750.
            if (D["H05100_T_1_4_8"].C != 0M && D["H05100_T_1_4_9"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_8"].C + D["H05100_T_1_4_9"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_10"].C != 0M || D["H05100_T_1_4_11"].C != 0M || D["H05100_T_1_4_12"].C != 0M) {
                    D["H05100_T_1_2_27"].C = D["H05100_T_1_2_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_2_4"].C * ((D["H05100_T_1_2_15"].C * 8/10).RoundDown(0) + ((D["H05100_T_1_2_13"].C - D["H05100_T_1_2_15"].C) * 7 / 10).RoundDown(0)) / D["H05100_T_1_2_13"].C, 0);
                } else {
                    D["H05100_T_1_2_27"].C = 0;
                }
            } else {
                D["H05100_T_1_2_27"].C = 0;
            }
            if (D["H05100_T_1_4_8"].C != 0M && D["H05100_T_1_4_9"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_8"].C + D["H05100_T_1_4_9"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_10"].C != 0M || D["H05100_T_1_4_11"].C != 0M || D["H05100_T_1_4_12"].C != 0M) {
                    D["H05100_T_1_3_27"].C = D["H05100_T_1_3_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_3_4"].C * ((D["H05100_T_1_3_15"].C * 8 / 10).RoundDown(0) + ((D["H05100_T_1_3_13"].C - D["H05100_T_1_3_15"].C) * 7 / 10).RoundDown(0)) / D["H05100_T_1_3_13"].C, 0);
                } else {
                    D["H05100_T_1_3_27"].C = 0;
                }
            } else {
                D["H05100_T_1_3_27"].C = 0;
            }
            if (D["H05100_T_2_1_3"].C == 1M) {
                D["H05100_T_1_4_27"].C = D["H05100_T_1_1_27"].C + D["H05100_T_1_2_27"].C + D["H05100_T_1_3_27"].C;
            } else {
                if (D["H05100_T_1_4_8"].C != 0M && D["H05100_T_1_4_9"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_8"].C + D["H05100_T_1_4_9"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                    if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_10"].C != 0M || D["H05100_T_1_4_11"].C != 0M || D["H05100_T_1_4_12"].C != 0M) {
                        D["H05100_T_1_4_27"].C = D["H05100_T_1_4_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_4_4"].C * ((D["H05100_T_1_4_15"].C * 8 / 10).RoundDown(0) + ((D["H05100_T_1_4_13"].C - D["H05100_T_1_4_15"].C) * 7 / 10).RoundDown(0)) / D["H05100_T_1_4_13"].C, 0);
                    } else {
                        D["H05100_T_1_4_27"].C = 0;
                    }
                } else {
                    D["H05100_T_1_4_27"].C = 0;
                }
            }
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_28"].C = D["H05222_T_1_4_28"].C;
            } else {
                D["H05100_T_1_1_28"].C = 0M;
            }
            // Row 28 pairs rows 8 and 10 and needs one of rows 7, 9, 11 or 12 to be nonzero. It
            // weights row 15 at 8/10 and the rest at 6/10.
            if (D["H05100_T_1_4_8"].C != 0M && D["H05100_T_1_4_10"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_8"].C + D["H05100_T_1_4_10"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_9"].C != 0M || D["H05100_T_1_4_11"].C != 0M || D["H05100_T_1_4_12"].C != 0M) {
                    D["H05100_T_1_2_28"].C = D["H05100_T_1_2_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_2_4"].C * ((D["H05100_T_1_2_15"].C * 8 / 10).RoundDown(0) + ((D["H05100_T_1_2_13"].C - D["H05100_T_1_2_15"].C) * 6 / 10).RoundDown(0)) / D["H05100_T_1_2_13"].C, 0);
                } else {
                    D["H05100_T_1_2_28"].C = 0;
                }
            } else {
                D["H05100_T_1_2_28"].C = 0;
            }
            if (D["H05100_T_1_4_8"].C != 0M && D["H05100_T_1_4_10"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_8"].C + D["H05100_T_1_4_10"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_9"].C != 0M || D["H05100_T_1_4_11"].C != 0M || D["H05100_T_1_4_12"].C != 0M) {
                    D["H05100_T_1_3_28"].C = D["H05100_T_1_3_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_3_4"].C * ((D["H05100_T_1_3_15"].C * 8 / 10).RoundDown(0) + ((D["H05100_T_1_3_13"].C - D["H05100_T_1_3_15"].C) * 6 / 10).RoundDown(0)) / D["H05100_T_1_3_13"].C, 0);
                } else {
                    D["H05100_T_1_3_28"].C = 0;
                }
            } else {
                D["H05100_T_1_3_28"].C = 0;
            }
            if (D["H05100_T_2_1_3"].C == 1M) {
                D["H05100_T_1_4_28"].C = D["H05100_T_1_1_28"].C + D["H05100_T_1_2_28"].C + D["H05100_T_1_3_28"].C;
            } else {
                if (D["H05100_T_1_4_8"].C != 0M && D["H05100_T_1_4_10"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_8"].C + D["H05100_T_1_4_10"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                    if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_9"].C != 0M || D["H05100_T_1_4_11"].C != 0M || D["H05100_T_1_4_12"].C != 0M) {
                        D["H05100_T_1_4_28"].C = D["H05100_T_1_4_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_4_4"].C * ((D["H05100_T_1_4_15"].C * 8 / 10).RoundDown(0) + ((D["H05100_T_1_4_13"].C - D["H05100_T_1_4_15"].C) * 6 / 10).RoundDown(0)) / D["H05100_T_1_4_13"].C, 0);
                    } else {
                        D["H05100_T_1_4_28"].C = 0;
                    }
                } else {
                    D["H05100_T_1_4_28"].C = 0;
                }
            }
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_29"].C = D["H05222_T_1_4_29"].C;
            } else {
                D["H05100_T_1_1_29"].C = 0M;
            }
            // Row 29 pairs rows 8 and 11 and needs one of rows 7, 9, 10 or 12 to be nonzero. It
            // weights row 15 at 8/10 and the rest at 5/10.
            if (D["H05100_T_1_4_8"].C != 0M && D["H05100_T_1_4_11"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_8"].C + D["H05100_T_1_4_11"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_9"].C != 0M || D["H05100_T_1_4_10"].C != 0M || D["H05100_T_1_4_12"].C != 0M) {
                    D["H05100_T_1_2_29"].C = D["H05100_T_1_2_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_2_4"].C * ((D["H05100_T_1_2_15"].C * 8 / 10).RoundDown(0) + ((D["H05100_T_1_2_13"].C - D["H05100_T_1_2_15"].C) * 5 / 10).RoundDown(0)) / D["H05100_T_1_2_13"].C, 0);
                } else {
                    D["H05100_T_1_2_29"].C = 0;
                }
            } else {
                D["H05100_T_1_2_29"].C = 0;
            }
            if (D["H05100_T_1_4_8"].C != 0M && D["H05100_T_1_4_11"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_8"].C + D["H05100_T_1_4_11"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_9"].C != 0M || D["H05100_T_1_4_10"].C != 0M || D["H05100_T_1_4_12"].C != 0M) {
                    D["H05100_T_1_3_29"].C = D["H05100_T_1_3_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_3_4"].C * ((D["H05100_T_1_3_15"].C * 8 / 10).RoundDown(0) + ((D["H05100_T_1_3_13"].C - D["H05100_T_1_3_15"].C) * 5 / 10).RoundDown(0)) / D["H05100_T_1_3_13"].C, 0);
                } else {
                    D["H05100_T_1_3_29"].C = 0;
                }
            } else {
                D["H05100_T_1_3_29"].C = 0;
            }
            if (D["H05100_T_2_1_3"].C == 1M) {
                D["H05100_T_1_4_29"].C = D["H05100_T_1_1_29"].C + D["H05100_T_1_2_29"].C + D["H05100_T_1_3_29"].C;
            } else {
                if (D["H05100_T_1_4_8"].C != 0M && D["H05100_T_1_4_11"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_8"].C + D["H05100_T_1_4_11"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                    if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_9"].C != 0M || D["H05100_T_1_4_10"].C != 0M || D["H05100_T_1_4_12"].C != 0M) {
                        D["H05100_T_1_4_29"].C = D["H05100_T_1_4_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_4_4"].C * ((D["H05100_T_1_4_15"].C * 8 / 10).RoundDown(0) + ((D["H05100_T_1_4_13"].C - D["H05100_T_1_4_15"].C) * 5 / 10).RoundDown(0)) / D["H05100_T_1_4_13"].C, 0);
                    } else {
                        D["H05100_T_1_4_29"].C = 0;
                    }
                } else {
                    D["H05100_T_1_4_29"].C = 0;
                }
            }
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_30"].C = D["H05222_T_1_4_30"].C;
            } else {
                D["H05100_T_1_1_30"].C = 0M;
            }
            // Row 30 pairs rows 8 and 12 and needs one of rows 7, 9, 10 or 11 to be nonzero. It
            // weights row 15 at 8/10 and the rest at 4/10.
            if (D["H05100_T_1_4_8"].C != 0M && D["H05100_T_1_4_12"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_8"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_9"].C != 0M || D["H05100_T_1_4_10"].C != 0M || D["H05100_T_1_4_11"].C != 0M) {
                    D["H05100_T_1_2_30"].C = D["H05100_T_1_2_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_2_4"].C * ((D["H05100_T_1_2_15"].C * 8 / 10).RoundDown(0) + ((D["H05100_T_1_2_13"].C - D["H05100_T_1_2_15"].C) * 4 / 10).RoundDown(0)) / D["H05100_T_1_2_13"].C, 0);
                } else {
                    D["H05100_T_1_2_30"].C = 0;
                }
            } else {
                D["H05100_T_1_2_30"].C = 0;
            }
            if (D["H05100_T_1_4_8"].C != 0M && D["H05100_T_1_4_12"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_8"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_9"].C != 0M || D["H05100_T_1_4_10"].C != 0M || D["H05100_T_1_4_11"].C != 0M) {
                    D["H05100_T_1_3_30"].C = D["H05100_T_1_3_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_3_4"].C * ((D["H05100_T_1_3_15"].C * 8 / 10).RoundDown(0) + ((D["H05100_T_1_3_13"].C - D["H05100_T_1_3_15"].C) * 4 / 10).RoundDown(0)) / D["H05100_T_1_3_13"].C, 0);
                } else {
                    D["H05100_T_1_3_30"].C = 0;
                }
            } else {
                D["H05100_T_1_3_30"].C = 0;
            }
            if (D["H05100_T_2_1_3"].C == 1M) {
                D["H05100_T_1_4_30"].C = D["H05100_T_1_1_30"].C + D["H05100_T_1_2_30"].C + D["H05100_T_1_3_30"].C;
            } else {
                if (D["H05100_T_1_4_8"].C != 0M && D["H05100_T_1_4_12"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_8"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                    if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_9"].C != 0M || D["H05100_T_1_4_10"].C != 0M || D["H05100_T_1_4_11"].C != 0M) {
                        D["H05100_T_1_4_30"].C = D["H05100_T_1_4_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_4_4"].C * ((D["H05100_T_1_4_15"].C * 8 / 10).RoundDown(0) + ((D["H05100_T_1_4_13"].C - D["H05100_T_1_4_15"].C) * 4 / 10).RoundDown(0)) / D["H05100_T_1_4_13"].C, 0);
                    } else {
                        D["H05100_T_1_4_30"].C = 0;
                    }
                } else {
                    D["H05100_T_1_4_30"].C = 0;
                }
            }
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_31"].C = D["H05222_T_1_4_31"].C;
            } else {
                D["H05100_T_1_1_31"].C = 0M;
            }
            // Row 31 pairs rows 9 and 10, so row 16 is singled out at 7/10 and the rest of row 13
            // gets 6/10. At least one of rows 7, 8, 11 or 12 must be nonzero.
            if (D["H05100_T_1_4_9"].C != 0M && D["H05100_T_1_4_10"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_9"].C + D["H05100_T_1_4_10"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_8"].C != 0M || D["H05100_T_1_4_11"].C != 0M || D["H05100_T_1_4_12"].C != 0M) {
                    D["H05100_T_1_2_31"].C = D["H05100_T_1_2_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_2_4"].C * ((D["H05100_T_1_2_16"].C * 7 / 10).RoundDown(0) + ((D["H05100_T_1_2_13"].C - D["H05100_T_1_2_16"].C) * 6 / 10).RoundDown(0)) / D["H05100_T_1_2_13"].C, 0);
                } else {
                    D["H05100_T_1_2_31"].C = 0;
                }
            } else {
                D["H05100_T_1_2_31"].C = 0;
            }
            if (D["H05100_T_1_4_9"].C != 0M && D["H05100_T_1_4_10"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_9"].C + D["H05100_T_1_4_10"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_8"].C != 0M || D["H05100_T_1_4_11"].C != 0M || D["H05100_T_1_4_12"].C != 0M) {
                    D["H05100_T_1_3_31"].C = D["H05100_T_1_3_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_3_4"].C * ((D["H05100_T_1_3_16"].C * 7 / 10).RoundDown(0) + ((D["H05100_T_1_3_13"].C - D["H05100_T_1_3_16"].C) * 6 / 10).RoundDown(0)) / D["H05100_T_1_3_13"].C, 0);
                } else {
                    D["H05100_T_1_3_31"].C = 0;
                }
            } else {
                D["H05100_T_1_3_31"].C = 0;
            }
            if (D["H05100_T_2_1_3"].C == 1M) {
                D["H05100_T_1_4_31"].C = D["H05100_T_1_1_31"].C + D["H05100_T_1_2_31"].C + D["H05100_T_1_3_31"].C;
            } else {
                if (D["H05100_T_1_4_9"].C != 0M && D["H05100_T_1_4_10"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_9"].C + D["H05100_T_1_4_10"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                    if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_8"].C != 0M || D["H05100_T_1_4_11"].C != 0M || D["H05100_T_1_4_12"].C != 0M) {
                        D["H05100_T_1_4_31"].C = D["H05100_T_1_4_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_4_4"].C * ((D["H05100_T_1_4_16"].C * 7 / 10).RoundDown(0) + ((D["H05100_T_1_4_13"].C - D["H05100_T_1_4_16"].C) * 6 / 10).RoundDown(0)) / D["H05100_T_1_4_13"].C, 0);
                    } else {
                        D["H05100_T_1_4_31"].C = 0;
                    }
                } else {
                    D["H05100_T_1_4_31"].C = 0;
                }
            }
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_32"].C = D["H05222_T_1_4_32"].C;
            } else {
                D["H05100_T_1_1_32"].C = 0M;
            }
            // Row 32 pairs rows 9 and 11 and needs one of rows 7, 8, 10 or 12 to be nonzero. It
            // weights row 16 at 7/10 and the rest at 5/10.
            if (D["H05100_T_1_4_9"].C != 0M && D["H05100_T_1_4_11"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_9"].C + D["H05100_T_1_4_11"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_8"].C != 0M || D["H05100_T_1_4_10"].C != 0M || D["H05100_T_1_4_12"].C != 0M) {
                    D["H05100_T_1_2_32"].C = D["H05100_T_1_2_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_2_4"].C * ((D["H05100_T_1_2_16"].C * 7 / 10).RoundDown(0) + ((D["H05100_T_1_2_13"].C - D["H05100_T_1_2_16"].C) * 5 / 10).RoundDown(0)) / D["H05100_T_1_2_13"].C, 0);
                } else {
                    D["H05100_T_1_2_32"].C = 0;
                }
            } else {
                D["H05100_T_1_2_32"].C = 0;
            }
            if (D["H05100_T_1_4_9"].C != 0M && D["H05100_T_1_4_11"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_9"].C + D["H05100_T_1_4_11"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_8"].C != 0M || D["H05100_T_1_4_10"].C != 0M || D["H05100_T_1_4_12"].C != 0M) {
                    D["H05100_T_1_3_32"].C = D["H05100_T_1_3_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_3_4"].C * ((D["H05100_T_1_3_16"].C * 7 / 10).RoundDown(0) + ((D["H05100_T_1_3_13"].C - D["H05100_T_1_3_16"].C) * 5 / 10).RoundDown(0)) / D["H05100_T_1_3_13"].C, 0);
                } else {
                    D["H05100_T_1_3_32"].C = 0;
                }
            } else {
                D["H05100_T_1_3_32"].C = 0;
            }
            if (D["H05100_T_2_1_3"].C == 1M) {
                D["H05100_T_1_4_32"].C = D["H05100_T_1_1_32"].C + D["H05100_T_1_2_32"].C + D["H05100_T_1_3_32"].C;
            } else {
                if (D["H05100_T_1_4_9"].C != 0M && D["H05100_T_1_4_11"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_9"].C + D["H05100_T_1_4_11"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                    if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_8"].C != 0M || D["H05100_T_1_4_10"].C != 0M || D["H05100_T_1_4_12"].C != 0M) {
                        D["H05100_T_1_4_32"].C = D["H05100_T_1_4_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_4_4"].C * ((D["H05100_T_1_4_16"].C * 7 / 10).RoundDown(0) + ((D["H05100_T_1_4_13"].C - D["H05100_T_1_4_16"].C) * 5 / 10).RoundDown(0)) / D["H05100_T_1_4_13"].C, 0);
                    } else {
                        D["H05100_T_1_4_32"].C = 0;
                    }
                } else {
                    D["H05100_T_1_4_32"].C = 0;
                }
            }
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_33"].C = D["H05222_T_1_4_33"].C;
            } else {
                D["H05100_T_1_1_33"].C = 0M;
            }
            // Row 33 pairs rows 9 and 12 and needs one of rows 7, 8, 10 or 11 to be nonzero. It
            // weights row 16 at 7/10 and the rest at 4/10.
            if (D["H05100_T_1_4_9"].C != 0M && D["H05100_T_1_4_12"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_9"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_8"].C != 0M || D["H05100_T_1_4_10"].C != 0M || D["H05100_T_1_4_11"].C != 0M) {
                    D["H05100_T_1_2_33"].C = D["H05100_T_1_2_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_2_4"].C * ((D["H05100_T_1_2_16"].C * 7 / 10).RoundDown(0) + ((D["H05100_T_1_2_13"].C - D["H05100_T_1_2_16"].C) * 4 / 10).RoundDown(0)) / D["H05100_T_1_2_13"].C, 0);
                } else {
                    D["H05100_T_1_2_33"].C = 0;
                }
            } else {
                D["H05100_T_1_2_33"].C = 0;
            }
            if (D["H05100_T_1_4_9"].C != 0M && D["H05100_T_1_4_12"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_9"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_8"].C != 0M || D["H05100_T_1_4_10"].C != 0M || D["H05100_T_1_4_11"].C != 0M) {
                    D["H05100_T_1_3_33"].C = D["H05100_T_1_3_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_3_4"].C * ((D["H05100_T_1_3_16"].C * 7 / 10).RoundDown(0) + ((D["H05100_T_1_3_13"].C - D["H05100_T_1_3_16"].C) * 4 / 10).RoundDown(0)) / D["H05100_T_1_3_13"].C, 0);
                } else {
                    D["H05100_T_1_3_33"].C = 0;
                }
            } else {
                D["H05100_T_1_3_33"].C = 0;
            }
            if (D["H05100_T_2_1_3"].C == 1M) {
                D["H05100_T_1_4_33"].C = D["H05100_T_1_1_33"].C + D["H05100_T_1_2_33"].C + D["H05100_T_1_3_33"].C;
            } else {
                if (D["H05100_T_1_4_9"].C != 0M && D["H05100_T_1_4_12"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_9"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                    if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_8"].C != 0M || D["H05100_T_1_4_10"].C != 0M || D["H05100_T_1_4_11"].C != 0M) {
                        D["H05100_T_1_4_33"].C = D["H05100_T_1_4_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_4_4"].C * ((D["H05100_T_1_4_16"].C * 7 / 10).RoundDown(0) + ((D["H05100_T_1_4_13"].C - D["H05100_T_1_4_16"].C) * 4 / 10).RoundDown(0)) / D["H05100_T_1_4_13"].C, 0);
                    } else {
                        D["H05100_T_1_4_33"].C = 0;
                    }
                } else {
                    D["H05100_T_1_4_33"].C = 0;
                }
            }
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_34"].C = D["H05222_T_1_4_34"].C;
            } else {
                D["H05100_T_1_1_34"].C = 0M;
            }
            // Row 34 pairs rows 10 and 11, so row 17 is singled out at 6/10 and the rest gets
            // 5/10. At least one of rows 7, 8, 9 or 12 must be nonzero.
            if (D["H05100_T_1_4_10"].C != 0M && D["H05100_T_1_4_11"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_10"].C + D["H05100_T_1_4_11"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_8"].C != 0M || D["H05100_T_1_4_9"].C != 0M || D["H05100_T_1_4_12"].C != 0M) {
                    D["H05100_T_1_2_34"].C = D["H05100_T_1_2_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_2_4"].C * ((D["H05100_T_1_2_17"].C * 6 / 10).RoundDown(0) + ((D["H05100_T_1_2_13"].C - D["H05100_T_1_2_17"].C) * 5 / 10).RoundDown(0)) / D["H05100_T_1_2_13"].C, 0);
                } else {
                    D["H05100_T_1_2_34"].C = 0;
                }
            } else {
                D["H05100_T_1_2_34"].C = 0;
            }
            if (D["H05100_T_1_4_10"].C != 0M && D["H05100_T_1_4_11"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_10"].C + D["H05100_T_1_4_11"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_8"].C != 0M || D["H05100_T_1_4_9"].C != 0M || D["H05100_T_1_4_12"].C != 0M) {
                    D["H05100_T_1_3_34"].C = D["H05100_T_1_3_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_3_4"].C * ((D["H05100_T_1_3_17"].C * 6 / 10).RoundDown(0) + ((D["H05100_T_1_3_13"].C - D["H05100_T_1_3_17"].C) * 5 / 10).RoundDown(0)) / D["H05100_T_1_3_13"].C, 0);
                } else {
                    D["H05100_T_1_3_34"].C = 0;
                }
            } else {
                D["H05100_T_1_3_34"].C = 0;
            }
            if (D["H05100_T_2_1_3"].C == 1M) {
                D["H05100_T_1_4_34"].C = D["H05100_T_1_1_34"].C + D["H05100_T_1_2_34"].C + D["H05100_T_1_3_34"].C;
            } else {
                if (D["H05100_T_1_4_10"].C != 0M && D["H05100_T_1_4_11"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_10"].C + D["H05100_T_1_4_11"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                    if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_8"].C != 0M || D["H05100_T_1_4_9"].C != 0M || D["H05100_T_1_4_12"].C != 0M) {
                        D["H05100_T_1_4_34"].C = D["H05100_T_1_4_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_4_4"].C * ((D["H05100_T_1_4_17"].C * 6 / 10).RoundDown(0) + ((D["H05100_T_1_4_13"].C - D["H05100_T_1_4_17"].C) * 5 / 10).RoundDown(0)) / D["H05100_T_1_4_13"].C, 0);
                    } else {
                        D["H05100_T_1_4_34"].C = 0;
                    }
                } else {
                    D["H05100_T_1_4_34"].C = 0;
                }
            }
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_35"].C = D["H05222_T_1_4_35"].C;
            } else {
                D["H05100_T_1_1_35"].C = 0M;
            }
            // Row 35 pairs rows 10 and 12 and needs one of rows 7, 8, 9 or 11 to be nonzero. It
            // weights row 17 at 6/10 and the rest at 4/10.
            if (D["H05100_T_1_4_10"].C != 0M && D["H05100_T_1_4_12"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_10"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_8"].C != 0M || D["H05100_T_1_4_9"].C != 0M || D["H05100_T_1_4_11"].C != 0M) {
                    D["H05100_T_1_2_35"].C = D["H05100_T_1_2_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_2_4"].C * ((D["H05100_T_1_2_17"].C * 6 / 10).RoundDown(0) + ((D["H05100_T_1_2_13"].C - D["H05100_T_1_2_17"].C) * 4 / 10).RoundDown(0)) / D["H05100_T_1_2_13"].C, 0);
                } else {
                    D["H05100_T_1_2_35"].C = 0;
                }
            } else {
                D["H05100_T_1_2_35"].C = 0;
            }
            if (D["H05100_T_1_4_10"].C != 0M && D["H05100_T_1_4_12"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_10"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_8"].C != 0M || D["H05100_T_1_4_9"].C != 0M || D["H05100_T_1_4_11"].C != 0M) {
                    D["H05100_T_1_3_35"].C = D["H05100_T_1_3_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_3_4"].C * ((D["H05100_T_1_3_17"].C * 6 / 10).RoundDown(0) + ((D["H05100_T_1_3_13"].C - D["H05100_T_1_3_17"].C) * 4 / 10).RoundDown(0)) / D["H05100_T_1_3_13"].C, 0);
                } else {
                    D["H05100_T_1_3_35"].C = 0;
                }
            } else {
                D["H05100_T_1_3_35"].C = 0;
            }
            if (D["H05100_T_2_1_3"].C == 1M) {
                D["H05100_T_1_4_35"].C = D["H05100_T_1_1_35"].C + D["H05100_T_1_2_35"].C + D["H05100_T_1_3_35"].C;
            } else {
                if (D["H05100_T_1_4_10"].C != 0M && D["H05100_T_1_4_12"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_10"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                    if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_8"].C != 0M || D["H05100_T_1_4_9"].C != 0M || D["H05100_T_1_4_11"].C != 0M) {
                        D["H05100_T_1_4_35"].C = D["H05100_T_1_4_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_4_4"].C * ((D["H05100_T_1_4_17"].C * 6 / 10).RoundDown(0) + ((D["H05100_T_1_4_13"].C - D["H05100_T_1_4_17"].C) * 4 / 10).RoundDown(0)) / D["H05100_T_1_4_13"].C, 0);
                    } else {
                        D["H05100_T_1_4_35"].C = 0;
                    }
                } else {
                    D["H05100_T_1_4_35"].C = 0;
                }
            }
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_36"].C = D["H05222_T_1_4_36"].C;
            } else {
                D["H05100_T_1_1_36"].C = 0M;
            }
            // Row 36 pairs rows 11 and 12 and needs one of rows 7 to 10 to be nonzero. It weights
            // row 18 at 5/10 and the rest at 4/10. In rows 22 to 36 only rows 14 to 18 are ever
            // singled out; row 19 enters only through the remainder of row 13.
            if (D["H05100_T_1_4_11"].C != 0M && D["H05100_T_1_4_12"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_11"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_8"].C != 0M || D["H05100_T_1_4_9"].C != 0M || D["H05100_T_1_4_10"].C != 0M) {
                    D["H05100_T_1_2_36"].C = D["H05100_T_1_2_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_2_4"].C * ((D["H05100_T_1_2_18"].C * 5 / 10).RoundDown(0) + ((D["H05100_T_1_2_13"].C - D["H05100_T_1_2_18"].C) * 4 / 10).RoundDown(0)) / D["H05100_T_1_2_13"].C, 0);
                } else {
                    D["H05100_T_1_2_36"].C = 0;
                }
            } else {
                D["H05100_T_1_2_36"].C = 0;
            }
            if (D["H05100_T_1_4_11"].C != 0M && D["H05100_T_1_4_12"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_11"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_8"].C != 0M || D["H05100_T_1_4_9"].C != 0M || D["H05100_T_1_4_10"].C != 0M) {
                    D["H05100_T_1_3_36"].C = D["H05100_T_1_3_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_3_4"].C * ((D["H05100_T_1_3_18"].C * 5 / 10).RoundDown(0) + ((D["H05100_T_1_3_13"].C - D["H05100_T_1_3_18"].C) * 4 / 10).RoundDown(0)) / D["H05100_T_1_3_13"].C, 0);
                } else {
                    D["H05100_T_1_3_36"].C = 0;
                }
            } else {
                D["H05100_T_1_3_36"].C = 0;
            }
            if (D["H05100_T_2_1_3"].C == 1M) {
                D["H05100_T_1_4_36"].C = D["H05100_T_1_1_36"].C + D["H05100_T_1_2_36"].C + D["H05100_T_1_3_36"].C;
            } else {
                if (D["H05100_T_1_4_11"].C != 0M && D["H05100_T_1_4_12"].C != 0M && D["H05100_T_1_4_6"].C != 0M && (D["H05100_T_1_4_11"].C + D["H05100_T_1_4_12"].C) / D["H05100_T_1_4_6"].C >= 0.75M) {
                    if (D["H05100_T_1_4_7"].C != 0M || D["H05100_T_1_4_8"].C != 0M || D["H05100_T_1_4_9"].C != 0M || D["H05100_T_1_4_10"].C != 0M) {
                        D["H05100_T_1_4_36"].C = D["H05100_T_1_4_13"].C == 0M ? 0M : Utility.RoundDown(D["H05100_T_1_4_4"].C * ((D["H05100_T_1_4_18"].C * 5 / 10).RoundDown(0) + ((D["H05100_T_1_4_13"].C - D["H05100_T_1_4_18"].C) * 4 / 10).RoundDown(0)) / D["H05100_T_1_4_13"].C, 0);
                    } else {
                        D["H05100_T_1_4_36"].C = 0;
                    }
                } else {
                    D["H05100_T_1_4_36"].C = 0;
                }
            }
            if (D["K01000_T_1_1_27"].I == 0) {
                D["H05100_T_1_1_37"].C = D["H05222_T_1_4_37"].C;
            } else {
                D["H05100_T_1_1_37"].C = 0M;
            }
            // The largest of column 4 rows 20 to 36 becomes the row 37 candidate. maxN starts at
            // row 20, and the loop replaces it only on a strictly larger value, so ties keep the
            // lower row. For example, 500, 700 and 700 in rows 20, 21 and 27 leave maxIndex at 21.
            Decimal maxN = D["H05100_T_1_4_20"].C; int maxIndex = 20;
            // The loop builds each key by appending n to the column 4 prefix, covering the same
            // seventeen rows written above.
            for (int n = 21; n <= 36; n++) { if (maxN < D["H05100_T_1_4_" + n].C) { maxN = D["H05100_T_1_4_" + n].C; maxIndex = n; } }
            // Columns 2 and 3 of row 37 copy the row that won in column 4, so all three columns
            // refer to one row rather than to each column's own maximum. If no later row exceeds
            // row 20, row 20 is used.
            D["H05100_T_1_2_37"].C = D["H05100_T_1_2_" + maxIndex].C;
            D["H05100_T_1_3_37"].C = D["H05100_T_1_3_" + maxIndex].C;
            // Flag 1 makes column 4 row 37 the sum of its three columns. Flag 0 stores the maximum
            // found above.
            if (D["H05100_T_2_1_3"].C == 1M) {
                D["H05100_T_1_4_37"].C = D["H05100_T_1_1_37"].C + D["H05100_T_1_2_37"].C + D["H05100_T_1_3_37"].C;
            } else {
                D["H05100_T_1_4_37"].C = maxN;
            }
        }
        
        /// <summary>
        /// Assigns Value_ to A in every case but one: a request for NonKey on an item whose A is
        /// SelectKey returns without changing it. Every other combination is written, including
        /// SelectKey to Edit.
        /// </summary>
        void SetFieldAttribute(DataItem Item_, FieldAttribute Value_) {
            if (Item_.A == FieldAttribute.SelectKey && Value_ == FieldAttribute.NonKey) {
                return;
            } else {
                Item_.A = Value_;
            }
        }
    }
}
