/*
 * Copies the X_NOZEISHANM string into DKIHON_T_1_1_1 each time the DKIHON form is calculated.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;
namespace Hand.Fendevio.Shohi35 {
  public class CalculateDKIHON : ICalculate {
    public string FormName {
      get { return ("DKIHON"); }
    }
    public void Calculate(DataManager D, System.EventArgs eventArgs_) {
      D["DKIHON_T_1_1_1"].S = D["X_NOZEISHANM"].S;
    }
  }
}
