/*
 * Recomputes the eleven-row table of the M16000 form in the shared DataManager. Calculate first
 * sets fields 8 and 9 of each row to Editable or Disabled according to whether field 7 equals 1.
 * It then copies row values from the matching row of M15000 table 2, defaults disabled fields 8
 * and 9 from two S03000 values, and sets field 10 to their sum. Row 12 totals fields 8, 9 and 10.
 * The attribute pass must come first because the second pass reads those attributes.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35 {
  public class CalculateM16000 : ICalculate {
    public string FormName {
      get { return "M16000"; }
    }

    public void Calculate(DataManager D, EventArgs eventArgs_) {
      String J;


      for (Int32 I = 0; I <= 10; I++) {
        J = Convert.ToString(1 + I);
        if (D["M16000_T_1_" + J + "_7"].C == 1) {
          SetFieldAttribute(D["M16000_T_1_" + J + "_8"], FieldAttribute.Editable);
          SetFieldAttribute(D["M16000_T_1_" + J + "_9"], FieldAttribute.Editable);
        } else {
          SetFieldAttribute(D["M16000_T_1_" + J + "_8"], FieldAttribute.Disabled);
          SetFieldAttribute(D["M16000_T_1_" + J + "_9"], FieldAttribute.Disabled);
        }
      }
      for (Int32 I = 0; I <= 10; I++) {
        J = Convert.ToString(1 + I);
        D["M16000_T_1_" + J + "_11"].S = D["M15000_T_2_" + J + "_13"].S;
        D["M16000_T_1_" + J + "_1"].C = D["M15000_T_2_" + J + "_2"].C;
        D["M16000_T_1_" + J + "_2"].C = D["M15000_T_2_" + J + "_3"].C;
        D["M16000_T_1_" + J + "_3"].C = D["M15000_T_2_" + J + "_4"].C;

        D["M16000_T_1_" + J + "_12"].S = D["M15000_T_2_" + J + "_14"].S;
        D["M16000_T_1_" + J + "_4"].C = D["M15000_T_2_" + J + "_6"].C;
        D["M16000_T_1_" + J + "_5"].C = D["M15000_T_2_" + J + "_7"].C;
        D["M16000_T_1_" + J + "_6"].C = D["M15000_T_2_" + J + "_8"].C;
        // Only a Disabled field receives the default, so editable input is kept. Example: field 1
        // = 5 and S03000 field 20 = 300 gives 300; field 1 = 0 gives 0.
        if (D["M16000_T_1_" + J + "_8"].A == FieldAttribute.Disabled) {
          D["M16000_T_1_" + J + "_8"].C = D["M16000_T_1_" + J + "_1"].C != 0 ? D["S03000_T_1_1_20"].C : 0;
        }
        if (D["M16000_T_1_" + J + "_9"].A == FieldAttribute.Disabled) {
          D["M16000_T_1_" + J + "_9"].C = D["M16000_T_1_" + J + "_1"].C != 0 ? D["S03000_T_1_1_21"].C : 0;
        }
        D["M16000_T_1_" + J + "_10"].C = D["M16000_T_1_" + J + "_8"].C + D["M16000_T_1_" + J + "_9"].C;
      }
      D["M16000_T_1_12_8"].C = D["M16000_T_1_1_8"].C + D["M16000_T_1_2_8"].C + D["M16000_T_1_3_8"].C + D["M16000_T_1_4_8"].C + D["M16000_T_1_5_8"].C + D["M16000_T_1_6_8"].C + D["M16000_T_1_7_8"].C + D["M16000_T_1_8_8"].C + D["M16000_T_1_9_8"].C + D["M16000_T_1_10_8"].C + D["M16000_T_1_11_8"].C;
      D["M16000_T_1_12_9"].C = D["M16000_T_1_1_9"].C + D["M16000_T_1_2_9"].C + D["M16000_T_1_3_9"].C + D["M16000_T_1_4_9"].C + D["M16000_T_1_5_9"].C + D["M16000_T_1_6_9"].C + D["M16000_T_1_7_9"].C + D["M16000_T_1_8_9"].C + D["M16000_T_1_9_9"].C + D["M16000_T_1_10_9"].C + D["M16000_T_1_11_9"].C;
      D["M16000_T_1_12_10"].C = D["M16000_T_1_1_10"].C + D["M16000_T_1_2_10"].C + D["M16000_T_1_3_10"].C + D["M16000_T_1_4_10"].C + D["M16000_T_1_5_10"].C + D["M16000_T_1_6_10"].C + D["M16000_T_1_7_10"].C + D["M16000_T_1_8_10"].C + D["M16000_T_1_9_10"].C + D["M16000_T_1_10_10"].C + D["M16000_T_1_11_10"].C;
    }

    private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_) {
      // An UnEditable field is never switched to Disabled, so the Disabled test in the second loop
      // never overwrites it.
      if (Item_.A == FieldAttribute.UnEditable && Value_ == FieldAttribute.Disabled) { return; }
      Item_.A = Value_;
    }
  }
}
