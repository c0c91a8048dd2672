/*
 * Fills the DSOUFU form from the shared DataManager. When X_SHINKOKUKBNkubunCD is not 27, it takes
 * the 令和 era name and the X_TEISYUTSUDAY year, month and day; for 27 it copies the matching S03000
 * items. DSOUFU_T_1_1_18 takes the S31000 or S33000 row-7 text, chosen by K01000_T_1_1_26, only
 * when that form's item 9 is zero and DSOUFU_T_1_1_8 is 1; otherwise it is cleared. DSOUFU_T_1_1_9
 * joins 18 with 6, so 18 must be set first.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;
namespace Hand.Fendevio.Shohi35 {
  public class CalculateDSOUFU : ICalculate {
    public string FormName {
      get { return ("DSOUFU"); }
    }
    public void Calculate(DataManager D, System.EventArgs eventArgs_) {
      D["DSOUFU_T_1_1_10"].S = (D["X_SHINKOKUKBNkubunCD"].I != 27 ? System.Enum.GetName(typeof(CommonUtility.GengoShort), CommonUtility.GengoShort.令和) : D["S03000_T_1_1_34"].S);
      // Reads 1_1_2 before the next line overwrites it, so this uses the value held before this call.
      D["DSOUFU_T_1_1_1"].I = (D["DSOUFU_T_1_1_2"].I != 0 ? 5 : 0);
      D["DSOUFU_T_1_1_2"].C = (D["X_SHINKOKUKBNkubunCD"].I != 27 ? D["X_TEISYUTSUDAYyy"].I : D["S03000_T_1_1_2"].I);
      D["DSOUFU_T_1_1_3"].C = (D["X_SHINKOKUKBNkubunCD"].I != 27 ? D["X_TEISYUTSUDAYmm"].I : D["S03000_T_1_1_3"].I);
      D["DSOUFU_T_1_1_4"].C = (D["X_SHINKOKUKBNkubunCD"].I != 27 ? D["X_TEISYUTSUDAYdd"].I : D["S03000_T_1_1_4"].I);
      D["DSOUFU_T_1_1_5"].S = D["X_ZEIMUSHOzeimushoNM"].S + "税務署長";
      if (D["X_SHINKOKUKBNkubunCD"].I != 27) {
        if (D["K01000_T_1_1_26"].I == 0) {
          if ((D["S31000_T_7_1_9"].C == 0) && (D["DSOUFU_T_1_1_8"].C == 1)) {
            D["DSOUFU_T_1_1_18"].S = D["S31000_T_7_1_8"].S;
          } else {
            D["DSOUFU_T_1_1_18"].S = "";
          }
        } else {
          if ((D["S33000_T_7_1_9"].C == 0) && (D["DSOUFU_T_1_1_8"].C == 1)) {
            D["DSOUFU_T_1_1_18"].S = D["S33000_T_7_1_8"].S;
          } else {
            D["DSOUFU_T_1_1_18"].S = "";
          }
        };
      } else {
        // For code 27 the item goes through SetFieldAttribute before it is cleared, so an item
        // already marked 署名 is still changed here, because the guard only blocks 提出対象外.
        SetFieldAttribute(D["DSOUFU_T_1_1_18"], FieldAttribute.表示のみ可);
        D["DSOUFU_T_1_1_18"].S = "";
      };
      D["DSOUFU_T_1_1_9"].S = (D["DSOUFU_T_1_1_18"].S + D["DSOUFU_T_1_1_6"].S);
    }
    /// <summary>
    /// Leaves an item alone only when it is 署名 and the request is 提出対象外; every other pairing
    /// overwrites A.
    /// </summary>
    void SetFieldAttribute(DataItem Item_, FieldAttribute Value_) {
      if ((Item_.A == FieldAttribute.署名) && (Value_ == FieldAttribute.提出対象外)) {
        return;
      }
      Item_.A = Value_;
    }
  }
}
