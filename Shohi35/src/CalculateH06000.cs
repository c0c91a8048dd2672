/*
 * Recomputes one form's derived values in the shared DataManager D. It converts three text fields
 * to numbers with Utility.GengoNo, stores two-place truncated display strings for two amounts,
 * sums pairs of amounts and turns a two-choice text field into a numeric code. It then walks every
 * row of table H060001, first switching one group of columns on and the other off depending on
 * whether C24 is zero, then writing that row's derived values. Every row write goes through
 * SetValue, which skips cells whose A_ attribute is Disabled or OutputMode, so the attribute pass
 * must come before the value writes.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
	public class CalculateH06000: ICalculate
	{
        public string FormName => "H06000";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                D[ "H06000_T_1_1_1"].C = Utility.GengoNo(D[ "H06000_T_1_1_9"].S);
                D[ "H06000_T_1_1_5"].C = Utility.GengoNo(D[ "H06000_T_1_1_10"].S);
                D[ "H06000_T_2_3_1"].C = Utility.GengoNo(D[ "H06000_T_2_3_7"].S);

                // Only the SS display string is truncated; C keeps its full value, so the sums
                // below use unrounded amounts.
                D[ "H06000_T_3_1_2"].SS = Utility.RoundDown(D[ "H06000_T_3_1_2"].C, 2).ToString();
                D[ "H06000_T_3_1_3"].SS = Utility.RoundDown(D[ "H06000_T_3_1_3"].C, 2).ToString();

                // "有" maps to 1, "無" to 2, and anything else, including an empty string, to 0.
                switch (D[ "H06000_T_4_1_1"].S)
                {
                    case "有": D[ "H06000_T_4_1_2"].C = 1; break;
                    case "無": D[ "H06000_T_4_1_2"].C = 2; break;
                    default:   D[ "H06000_T_4_1_2"].C = 0; break;
                }

                D[ "H06000_T_3_1_1"].C = D[ "H06000_T_3_1_2"].C + D[ "H06000_T_3_1_3"].C;
                D[ "H06000_T_3_2_1"].C = D[ "H06000_T_3_2_2"].C + D[ "H06000_T_3_2_3"].C;

                // Rows.Count is read on each pass, and the loop adds or removes no rows.
                for (int i = 0; i < D.T.Tables[ "H060001"].Rows.Count; i++)
                {
                    DataRow Row = D.T.Tables[ "H060001"].Rows[i];
                    Row.BeginEdit();
                    // A zero C24 enables C34 to C36 and disables C25, C26, C28, C29, C31 and C33.
                    // Any other value does the reverse, so the value writes below land in only one
                    // of the two groups.
                    if (Convert.ToDecimal(Row[ "C24"]) == 0)
                    {
                        SetFieldAttribute(Row, "C25", FieldAttribute.Disabled);
                        SetFieldAttribute(Row, "C26", FieldAttribute.Disabled);
                        SetFieldAttribute(Row, "C28", FieldAttribute.Disabled);
                        SetFieldAttribute(Row, "C29", FieldAttribute.Disabled);
                        SetFieldAttribute(Row, "C31", FieldAttribute.Disabled);
                        SetFieldAttribute(Row, "C33", FieldAttribute.Disabled);
                        SetFieldAttribute(Row, "C34", FieldAttribute.Normal);
                        SetFieldAttribute(Row, "C35", FieldAttribute.Normal);
                        SetFieldAttribute(Row, "C36", FieldAttribute.Normal);
                    }
                    else
                    {
                        SetFieldAttribute(Row, "C34", FieldAttribute.Disabled);
                        SetFieldAttribute(Row, "C35", FieldAttribute.Disabled);
                        SetFieldAttribute(Row, "C36", FieldAttribute.Disabled);
                        SetFieldAttribute(Row, "C25", FieldAttribute.Normal);
                        SetFieldAttribute(Row, "C26", FieldAttribute.Normal);
                        SetFieldAttribute(Row, "C28", FieldAttribute.Normal);
                        SetFieldAttribute(Row, "C29", FieldAttribute.Normal);
                        SetFieldAttribute(Row, "C31", FieldAttribute.Normal);
                        SetFieldAttribute(Row, "C33", FieldAttribute.Normal);
                    }

                    SetValue(Row, "C6", Utility.GengoNo(Convert.ToString(Row[ "C7"])));
                    // C16 of zero yields 0 instead of dividing by zero. For example, with T_3_1_2
                    // = 1000, C15 = 1 and C16 = 3, the quotient 333.33… is cut to 333.33.
                    SetValue(Row, "C18", Convert.ToDecimal(Row[ "C16"]) == 0 ? 0 : Utility.RoundDown(D[ "H06000_T_3_1_2"].C * Convert.ToDecimal(Row[ "C15"])/ Convert.ToDecimal(Row[ "C16"]), 2));
                    SetValue(Row, "C19", Convert.ToDecimal(Row[ "C16"]) == 0 ? 0 : Utility.RoundDown(D[ "H06000_T_3_1_3"].C * Convert.ToDecimal(Row[ "C15"])/ Convert.ToDecimal(Row[ "C16"]), 2));
                    // C20 reads C18 and C19 back from the row, so if either write was skipped, the
                    // value already stored is used.
                    SetValue(Row, "C20", Convert.ToDecimal(Row[ "C18"]) + Convert.ToDecimal(Row[ "C19"]));
                    SetValue(Row, "C23", Convert.ToDecimal(Row[ "C21"]) + Convert.ToDecimal(Row[ "C22"]));
                    // Rewrites the cell as a string, which turns DBNull into an empty string, but
                    // only while the column is writable.
                    SetValue(Row, "C25", Convert.ToString(Row[ "C25"]));
                    SetValue(Row, "C26", Convert.ToString(Row[ "C26"]));
                    // Text not listed here has no default case and leaves C27 unchanged.
                    switch (Convert.ToString(Row[ "C26"]))
                    {
                        case "":       SetValue(Row, "C27", 0);break;
                        case "銀行":   SetValue(Row, "C27", 1);break;
                        case "金庫":   SetValue(Row, "C27", 2);break;
                        case "組合":   SetValue(Row, "C27", 3);break;
                        case "農協":   SetValue(Row, "C27", 4);break;
                        case "漁協":   SetValue(Row, "C27", 5);break;
                    }
                    SetValue(Row, "C28", Convert.ToString(Row[ "C28"]));
                    SetValue(Row, "C29", Convert.ToString(Row[ "C29"]));
                    // Both an empty entry and "上記以外" map to 0.
                    switch (Convert.ToString(Row[ "C29"]))
                    {
                        case "":       SetValue(Row, "C30", 0);break;
                        case "上記以外": SetValue(Row, "C30", 0);break;
                        case "本店":   SetValue(Row, "C30", 1);break;
                        case "支店":   SetValue(Row, "C30", 2);break;
                        case "本所":   SetValue(Row, "C30", 3);break;
                        case "支所":   SetValue(Row, "C30", 4);break;
                        case "出張所":  SetValue(Row, "C30", 5);break;
                    }
                    SetValue(Row, "C31", Convert.ToString(Row[ "C31"]));
                    switch (Convert.ToString(Row[ "C31"]))
                    {
                        // "その他" maps to 9, not to the next number in sequence.
                        case "":       SetValue(Row, "C32", 0);break;
                        case "普通":   SetValue(Row, "C32", 1);break;
                        case "当座":   SetValue(Row, "C32", 2);break;
                        case "納税準備": SetValue(Row, "C32", 3);break;
                        case "通知":   SetValue(Row, "C32", 4);break;
                        case "別段":   SetValue(Row, "C32", 5);break;
                        case "貯蓄":   SetValue(Row, "C32", 6);break;
                        case "その他": SetValue(Row, "C32", 9);break;
                    }
                    SetValue(Row, "C33", Convert.ToString(Row[ "C33"]));
                    SetValue(Row, "C34", Convert.ToString(Row[ "C34"]));
                    SetValue(Row, "C35", Convert.ToString(Row[ "C35"]));
                    SetValue(Row, "C36", Convert.ToString(Row[ "C36"]));
                    Row.EndEdit();
                }
            }
            catch (Exception e)
            {
                throw (e);
            }
        }

        /// <summary>
        /// Writes only when the row's "A_" + ItemID_ column is neither Disabled nor OutputMode.
        /// That attribute column must exist and hold a FieldAttribute for the cast to succeed.
        /// </summary>
        private void SetValue(DataRow Row_, string ItemID_, decimal Value_)
        {
            if ((FieldAttribute)Row_[ "A_" + ItemID_] != FieldAttribute.Disabled && (FieldAttribute)Row_[ "A_" + ItemID_] != FieldAttribute.OutputMode)
            {
                Row_[ ItemID_] = Value_;
            }
        }

        private void SetValue(DataRow Row_, string ItemID_, string Value_)
        {
            if ((FieldAttribute)Row_[ "A_" + ItemID_] != FieldAttribute.Disabled && (FieldAttribute)Row_[ "A_" + ItemID_] != FieldAttribute.OutputMode)
            {
                Row_[ ItemID_] = Value_;
            }
        }

        /// <summary>
        /// An OutputMode cell is never switched to Enabled, and every other change is written.
        /// Callers in this class pass only Disabled and Normal, so here the guard never stops a
        /// write.
        /// </summary>
        private void SetFieldAttribute(DataRow Row_, string ItemID_, FieldAttribute Value_)
        {
            if ((FieldAttribute)Row_[ "A_" + ItemID_] == FieldAttribute.OutputMode && Value_ == FieldAttribute.Enabled)
            {
                return;
            }
            Row_[ "A_" + ItemID_] = Value_;
        }
	}
}
