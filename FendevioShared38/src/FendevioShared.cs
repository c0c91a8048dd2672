/*
 * Decides, for each report form ID, whether that form should be printed, and supplies row helpers
 * for DataTable-backed report sections. IsSelect checks dm_ for null, reads dm_.Product and hands
 * the ID to one per-product selector. Each selector is a single switch over form IDs that reads
 * entry values through the DataManager indexer, queries tables with DataTable.Select or Compute,
 * and asks MenuUtility.IsFormSelected or IsSelectMenu about menu state. Nothing is kept between
 * calls: selectors that need a parameter dictionary or column list create them inside the call, so
 * calls can come in any order. RecordCount, GetKei, GetRowEmpty and IsEmptyRow treat only columns
 * whose name starts with 'C' as data, and RecordCount, GetKei and GetRowEmpty also read or set the
 * VIEWIDX column.
 */
using System;
using System.Collections.Generic;

using System.Data;

using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;

using Hand.Objects;


namespace Hand.Fendevio.FendevioShared38
{
  /// <summary>
  /// FendevioShared
  /// </summary>
  [System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public class FendevioShared
  {

    #region Public Constant Definition

    /// <summary>
    /// 一括ヘッダフォーマットNo.
    /// </summary>
    public const int IKKATSU = 10;

    /// <summary>
    /// 明細No.
    /// </summary>
    public const int MEISAI = 1;

    /// <summary>
    /// 空白No.
    /// </summary>
    public const int EMPTY = 0;

    /// <summary>
    /// 小計1No.
    /// </summary>
    public const int SYOKEI1 = -1;

    /// <summary>
    /// 小計2No.
    /// </summary>
    public const int SYOKEI2 = -2;

    /// <summary>
    /// 小計3No.
    /// </summary>
    public const int SYOKEI3 = -3;

    /// <summary>
    /// ページNo.
    /// </summary>
    public const int PAGEKEI = -10;

    /// <summary>
    /// 総計No.
    /// </summary>
    public const int SOKEI = -20;

    /// <summary>
    /// 空計No.
    /// </summary>
    public const int EMPTYKEI = -99;


    /// <summary>
    /// 20日固定を表現する固定値
    /// </summary>
    public const int FIX_20DAY = 20;

    /// <summary>
    /// 月末固定を表現する固定値(小規模改定版)
    /// </summary>
    public const int FIX_MONTHLY = 30;

    /// <summary>
    /// 月末固定を表現する固定値(大規模改定版)
    /// </summary>
    public const int FIX_MONTHLY2 = 32;

    /// <summary>
    /// 年末固定を表現する固定値
    /// </summary>
    public const int FIX_YEARLY = 40;

    /// <summary>
    /// EveryDayを表現する固定値
    /// </summary>
    public const int EVERYDAY = 99;

    /// <summary>
    /// 未選択を表現する固定値
    /// </summary>
    public const int DATE_NONE = 0;

    #endregion

    #region Public Method Definition

    /// <summary>
    /// 各表ごとの選別スキームを元に対象となる会社の表のみを処理対象とする選別メソッド
    /// </summary>
    /// <param name="dm_">DataManager</param>
    /// <param name="ID_">表ID</param>
    /// <returns>処理対象ならばTrue、そうでなければFalse</returns>
    public static bool IsSelect(DataManager dm_, string ID_)
    {
      // A null DataManager yields false before dm_.Product is read, so no selector ever receives a
      // null dm_ through this entry point.
      if (dm_ == null)
        return false;

      // Exactly one selector runs per call, picked by dm_.Product. ID_ is passed through
      // unchanged, so the same ID text, such as KZDAIA, is judged by different rules under the
      // Hojin and Shotoku selectors.
      switch (dm_.Product)
      {
        //法人税
        case ProductType.HojinKakushin:
          return IsSelectHojin(dm_, ID_);
        // 消費税
        case ProductType.SyouhizeiKakushin:
          return IsSelectShohi(dm_, ID_);
        //所得税
        case ProductType.ShotokuKakushin:
          return IsSelectShotoku(dm_, ID_);
        //法定調書
        case ProductType.Hotei:
          return IsSelectHotei(dm_, ID_);
        //原価
        case ProductType.Genka:
          return IsSelectGenka(dm_, ID_);
        //内訳
        case ProductType.UchiwakeKakushin:
          return IsSelectUchiwake(dm_, ID_);
        //相続税
        case ProductType.IryouShinkoku:
          // IryouShinkoku is routed to IsSelectSozoku, which returns false for every ID, so no
          // form is selected for this product.
          return IsSelectSozoku(dm_, ID_);
        // Products without a case select nothing. Genka also selects nothing, because
        // IsSelectGenka returns false for every ID.
        default:
          return false;
      }
    }

    /// <summary>
    /// Corporate-tax selector: each case reads the entry values or detail tables behind one form
    /// and returns true when the form has something to print. Many neighbouring cases test one flag
    /// against 1 and 0, for example KZKIHO_T_1_1_11 or K01000_T_2_1_7. For one data set, at most
    /// one form of such a pair is chosen.
    /// </summary>
    public static bool IsSelectHojin(DataManager dm_, string ID_)
    {
      // The catch only rethrows. A missing table, a failed unboxing cast or a Compute error still
      // reaches the caller unchanged; nothing here turns an error into false.
      try
      {
        // Both collections start empty on every call. Only some cases fill them, and several cases
        // pass them on while still empty.
        Dictionary<string, string> paramTable = new Dictionary<string, string>();
        List<string> hasDataColumns = new List<string>();

        // Evaluated once before the switch for every ID, including IDs whose case never reads it.
        // It checks ID_ against the "HOJIN" menu group. Cases that depend on the "HIREN" or
        // "TIHOU" groups, or on another form's ID, call MenuUtility.IsFormSelected again with
        // their own arguments.
        bool isFormSelected = MenuUtility.IsFormSelected(dm_, ID_, "HOJIN");

        switch (ID_)
        {
          // KZDAIM and KZDAIA query the same KZDAIR hash data with the same paramTable entry. They
          // require opposite values of KZKIHO_T_1_1_11 (1 here, 0 for KZDAIA), so the two are
          // never both selected. Each passes its own list of columns to IsExistHashData.
          case HojinConstant.KZDAIM:  // 同族会社判定表（空表控除適用あり）
            paramTable.Add("KZDAIR_T_5_2_1", "1");
            hasDataColumns.Add("KZDAIR_T_1_1_16");
            hasDataColumns.Add("KZDAIR_T_1_1_17");

            // The flag test sits on the left of &&, so IsExistHashData is not called at all when
            // the flag is not 1.
            return dm_[HojinConstant.KZKIHO_T_1_1_11].I == 1 && dm_.IsExistHashData("KZDAIR", paramTable, hasDataColumns);

          case HojinConstant.KZDAIA:  // 参考資料（控除不適用会社用）
            paramTable.Add("KZDAIR_T_5_2_1", "1");
            hasDataColumns.Add("KZDAIR_T_2_1_21");
            hasDataColumns.Add("KZDAIR_T_2_1_22");
            hasDataColumns.Add("KZDAIR_T_2_1_23");
            hasDataColumns.Add("KZDAIR_T_2_1_24");
            hasDataColumns.Add("KZDAIR_T_2_1_25");
            hasDataColumns.Add("KZDAIR_T_5_1_101");
            hasDataColumns.Add("KZDAIR_T_5_2_101");
            hasDataColumns.Add("KZDAIR_T_5_3_101");
            hasDataColumns.Add("KZDAIR_T_5_4_101");
            hasDataColumns.Add("KZDAIR_T_5_9_101");
            hasDataColumns.Add("KZDAIR_T_5_10_101");
            hasDataColumns.Add("KZDAIR_T_5_11_101");

            return dm_[HojinConstant.KZKIHO_T_1_1_11].I == 0 && dm_.IsExistHashData("KZDAIR", paramTable, hasDataColumns);

          // KZKSA3 and KZKSA1 use KZTMP1, and KZKSA4 and KZKSA2 use KZTMP2, with the same flag
          // split as the KZDAI pair. The four-column checks go with KZKIHO_T_1_1_11 = 1 and the
          // ten-column checks go with 0. paramTable stays empty in these four cases.
          case HojinConstant.KZKSA3:  // 中小法人所得確定計算明細表（租税特別措置法適用前）
            hasDataColumns.Add("KZTMP1_T_1_1_29");
            hasDataColumns.Add("KZTMP1_T_1_1_25");
            hasDataColumns.Add("KZTMP1_T_1_1_26");
            hasDataColumns.Add("KZTMP1_T_1_1_13");
            return dm_[HojinConstant.KZKIHO_T_1_1_11].I == 1 && dm_.IsExistHashData("KZTMP1", paramTable, hasDataColumns);

          case HojinConstant.KZKSA1:  // 法人の確定申告書別表２（第一表の最後に出力）
            hasDataColumns.Add("KZTMP1_T_1_1_29");
            hasDataColumns.Add("KZTMP1_T_1_1_110");
            hasDataColumns.Add("KZTMP1_T_1_1_111");
            hasDataColumns.Add("KZTMP1_T_1_1_112");
            hasDataColumns.Add("KZTMP1_T_1_1_113");
            hasDataColumns.Add("KZTMP1_T_1_1_40");
            hasDataColumns.Add("KZTMP1_T_1_1_41");
            hasDataColumns.Add("KZTMP1_T_1_1_42");
            hasDataColumns.Add("KZTMP1_T_1_1_43");
            hasDataColumns.Add("KZTMP1_T_1_1_44");
            return dm_[HojinConstant.KZKIHO_T_1_1_11].I == 0 && dm_.IsExistHashData("KZTMP1", paramTable, hasDataColumns);

          case HojinConstant.KZKSA4:  // 連結中小法人所得確定計算明細表（租税特別措置法適用前）
            hasDataColumns.Add("KZTMP2_T_1_1_29");
            hasDataColumns.Add("KZTMP2_T_1_1_25");
            hasDataColumns.Add("KZTMP2_T_1_1_26");
            hasDataColumns.Add("KZTMP2_T_1_1_13");
            return dm_[HojinConstant.KZKIHO_T_1_1_11].I == 1 && dm_.IsExistHashData("KZTMP2", paramTable, hasDataColumns);

          case HojinConstant.KZKSA2:  // 連結法人の確定申告書別表２（連結表の最後に出力）
            hasDataColumns.Add("KZTMP2_T_1_1_29");
            hasDataColumns.Add("KZTMP2_T_1_1_110");
            hasDataColumns.Add("KZTMP2_T_1_1_111");
            hasDataColumns.Add("KZTMP2_T_1_1_112");
            hasDataColumns.Add("KZTMP2_T_1_1_113");
            hasDataColumns.Add("KZTMP2_T_1_1_40");
            hasDataColumns.Add("KZTMP2_T_1_1_41");
            hasDataColumns.Add("KZTMP2_T_1_1_42");
            hasDataColumns.Add("KZTMP2_T_1_1_43");
            hasDataColumns.Add("KZTMP2_T_1_1_44");
            return dm_[HojinConstant.KZKIHO_T_1_1_11].I == 0 && dm_.IsExistHashData("KZTMP2", paramTable, hasDataColumns);

          // The three H0101x limit-calculation forms are chosen when H01010_T_6_1_9 is 0. The
          // three statements below are chosen when it is 1, so each of those two values selects
          // one group of three and any other value selects neither.
          case HojinConstant.H01014: // 消防団等の寄附金（税額控除限度額の計算）
          case HojinConstant.H01015: // 消防団等の寄附金（税額控除限度額の計算）（個別）
          case HojinConstant.H01016: // 消防団等の寄附金（税額控除限度額の計算）（連結個別）
            return dm_[HojinConstant.H01010_T_6_1_9].I == 0;
          case HojinConstant.H01011: // 消防団等の寄附金の明細書
          case HojinConstant.H01013: // 消防団等の寄附金の明細書（個別）
          case HojinConstant.H01012: // 消防団等の寄附金の明細書（連結個別）
            return dm_[HojinConstant.H01010_T_6_1_9].I == 1;
          // H02000 needs all three K01000 entries to be zero; a single nonzero amount in any of
          // them removes the form.
          case HojinConstant.H02000:
            return dm_["K01000_T_1_1_19"].C == 0
                && dm_["K01000_T_1_1_20"].C == 0
                && dm_["K01000_T_1_1_41"].C == 0;
          // Three conditions must all hold: H03010_T_3_1_1 is zero, the filing code is not 2, and
          // the trimmed H02000_T_1_2_8 text equals "特定同族会社". Trimming lets the match succeed when
          // the stored text carries surrounding spaces.
          case HojinConstant.H03013:
          case HojinConstant.H03011:
            return dm_[HojinConstant.H03010_T_3_1_1].C == 0
              && dm_[HojinConstant.X_SHINKOKUKBNkubunCD].C != 2
              && dm_[HojinConstant.H02000_T_1_2_8].S.Trim().Equals("特定同族会社");
          // These three forms are selected unconditionally, whatever the data holds.
          case HojinConstant.H04000: // 別表八（二）地方税の控除
          case HojinConstant.H05010: // 別表九（一）欠損金又は災害損失金の損金算入等に関する明細書（個別注記追加）
          case HojinConstant.H05020: // 別表九（一）（個）欠損金又は災害損失金の損金算入等に関する明細書
            return true;
          case HojinConstant.H06012:
            // H06012 is decided by an entry of H06010 rather than one named after its own ID.
            return dm_["H06010_T_1_3_13"].C != 0;

          case HojinConstant.H06020:
            return dm_["H06020_T_1_1_3"].C != 0
                || dm_["H06020_T_1_1_19"].C != 0
                || dm_["H06020_T_1_1_23"].C != 0;

          case HojinConstant.H06023:
            return dm_["H06023_T_2_1_1"].C != 0
                || dm_[HojinConstant.H06023_T_2_1_2].C != 0;

          case HojinConstant.H06024:
            // H06024 and H06025 share one test: any row of table H060231 whose C44 equals 1. An
            // empty table gives a zero-length array and so false.
            return dm_.T.Tables["H060231"].Select("C44 = 1").Length != 0;
          case HojinConstant.H06025:
            return dm_.T.Tables["H060231"].Select("C44 = 1").Length != 0;

          case HojinConstant.H06022:
            return dm_[HojinConstant.H06022_T_2_2_13].C != 0
                || dm_["H06022_T_2_2_14"].C != 0;

          case HojinConstant.H06032:  // 別表十六（十）少額の減価償却資産等の取得価額の損金算入額の明細書
            // The four H06030 entries are joined with ||, and evaluation stops at the first
            // nonzero one.
            return dm_[HojinConstant.H06030_T_1_2_4].C != 0
              || dm_[HojinConstant.H06030_T_1_2_5].C != 0
              || dm_[HojinConstant.H06030_T_2_2_22].C != 0
              || dm_[HojinConstant.H06030_T_2_5_7].C != 0;

          case HojinConstant.H06031:  //  一括償却資産の損金算入に関する明細書
            return dm_[HojinConstant.H06031_T_1_2_2].C != 0
              || dm_[HojinConstant.H06031_T_1_2_3].C != 0;

          case HojinConstant.H06040:
            return  dm_[HojinConstant.H06040_T_1_1_1].C != 0
              || dm_[HojinConstant.H06040_T_1_1_2].C != 0
              || dm_[HojinConstant.H06040_T_1_1_3].C != 0
              || dm_["H06040_T_1_1_4"].C != 0;

          case HojinConstant.H06043:
            return dm_[HojinConstant.H06043_T_1_1_1].C != 0
                || dm_["H06043_T_1_1_2"].C != 0;

          case HojinConstant.H06042:
            return dm_[HojinConstant.H06042_T_1_1_1].C != 0
                || dm_["H06042_T_1_1_2"].C != 0;

          case HojinConstant.H06052:  //「別表１６（十七）交際費等の損金算入に関する明細書」
            return dm_[HojinConstant.H06052_T_1_3_5].C != 0;

          case HojinConstant.H06580: // 別表十六（二十二）住宅借入金等を有する場合の所得税額の控除額の計算に関する明細書
            return isFormSelected && dm_[HojinConstant.H06580_T_1_1_1].C != 0;

          case HojinConstant.H06581: // 認定住宅等の新築等をした場合の所得税額の特別控除額の計算に関する明細書
            // Operator precedence makes this isFormSelected && (sum of nine entries != 0). The
            // entries are added before the comparison, so values can cancel. For example, 100 in
            // T_2_1_6 and -100 in T_2_1_31, with the rest zero, sum to 0 and leave the form
            // unselected.
            return isFormSelected && dm_[HojinConstant.H06581_T_2_1_6].C
              + dm_[HojinConstant.H06581_T_2_1_31].C + dm_[HojinConstant.H06581_T_2_1_11].C
              + dm_[HojinConstant.H06581_T_2_1_36].C + dm_[HojinConstant.H06581_T_2_1_17].C
              + dm_[HojinConstant.H06581_T_2_1_43].C + dm_[HojinConstant.H06581_T_2_1_27].C
              + dm_[HojinConstant.H06581_T_2_1_47].C + dm_[HojinConstant.H06581_T_2_1_99].C != 0;

          case HojinConstant.H06290: // 外国子会社合算税制（新明細）の会社情報欄が記入されているときのみ表示
            // Needs the HOJIN menu selection and at least one of five company-information entries
            // to be nonzero. The parentheses keep all five alternatives under the isFormSelected
            // test.
            return isFormSelected && (dm_[HojinConstant.H06290_T_1_1_1].C != 0
                       || dm_[HojinConstant.H06290_T_1_1_4].C != 0
                       || dm_[HojinConstant.H06290_T_1_1_25].C != 0
                       || dm_[HojinConstant.H06290_T_1_1_9].C != 0
                       || dm_[HojinConstant.H06290_T_1_1_27].C != 0);
          case HojinConstant.H06350: //税額計算書選択時に、「Ⅰ課税標準額」に適用額が記入されているときのみ表示
            // When both H06350 and H06370 are selected in the menu, H06350 also requires
            // H06310_T_5_1_1 to read "選択". When only H06350 is selected, either amount alone is
            // enough. When H06350 itself is not selected, the result is false.
            if (isFormSelected && MenuUtility.IsFormSelected(dm_, "H06370", "HOJIN"))
              return (dm_[HojinConstant.H06310_T_5_1_1].S == "選択")
                  && (dm_[HojinConstant.H06310_T_1_1_1].C != 0 || dm_[HojinConstant.H06310_T_1_1_17].C != 0);
            else if (isFormSelected)
              return (dm_[HojinConstant.H06310_T_1_1_1].C != 0) || (dm_[HojinConstant.H06310_T_1_1_17].C != 0);
            else
              return false;

          case HojinConstant.H06370: //税額計算書選択時に、「Ⅰ課税標準額」に適用額が記入されているときのみ表示
            // With both forms selected, the "選択" test covers only T_1_1_1 and T_1_1_9, while a
            // nonzero T_1_1_43 selects the form on its own. Example: with a blank marker and
            // T_1_1_43 = 5, the result is true.
            if (isFormSelected && MenuUtility.IsFormSelected(dm_, "H06350", "HOJIN"))
              return (dm_[HojinConstant.H06320_T_4_1_1].S == "選択"
                  && (dm_[HojinConstant.H06320_T_1_1_1].C != 0 || dm_[HojinConstant.H06320_T_1_1_9].C != 0))
                  || (dm_[HojinConstant.H06320_T_1_1_43].C != 0);
            else if (isFormSelected)
              return (dm_[HojinConstant.H06320_T_1_1_1].C != 0) || (dm_[HojinConstant.H06320_T_1_1_43].C != 0)
                    || (dm_[HojinConstant.H06320_T_1_1_9].C != 0);
            else
              return false;
          case HojinConstant.H06510: //給与支給額が増加した場合の所得税額の特別控除明細書
            // H06510 and H06511 both read H06510 entries and return false whenever the HOJIN menu
            // check fails.
            if (isFormSelected)
              return (dm_[HojinConstant.H06510_T_1_1_1].C != 0) || (dm_[HojinConstant.H06510_T_1_2_5].C != 0);
            else
              return false;

          case HojinConstant.H06511: //給与等の支給額が増加した場合の所得税額の特別控除明細書
            if (isFormSelected)
              return (dm_[HojinConstant.H06510_T_6_1_1].C != 0);
            else
              return false;

          case HojinConstant.H06340:
             return dm_[HojinConstant.H06340_T_1_4_8].C != 0
                 || dm_["H06340_T_2_4_7"].C != 0;


          case HojinConstant.H06390:
            // H06390 is judged on H06090 entries, not on entries named after its own ID.
            return isFormSelected
              && (dm_[HojinConstant.H06090_T_1_1_1].C != 0 || dm_["H06090_T_1_1_13"].C != 0);

          case HojinConstant.H06180: // 最低課税所得の所得金額の計算に関する明細書
            return isFormSelected && dm_[HojinConstant.H06180_T_1_1_1].C != 0;

          case HojinConstant.H06261:
            // When H06600 is also selected, the "選択" marker in H06260_T_3_1_1 is required together
            // with T_1_2_1. Otherwise T_1_2_1 or T_7_1_1 alone suffices. The H06600 case below
            // makes the mirror-image check on H06261.
            if (isFormSelected)
              return MenuUtility.IsFormSelected(dm_, "H06600", "HOJIN")
                ? dm_[HojinConstant.H06260_T_3_1_1].S == "選択" && dm_[HojinConstant.H06260_T_1_2_1].C != 0
                : dm_[HojinConstant.H06260_T_1_2_1].C != 0 || dm_["H06260_T_7_1_1"].C != 0;
            else
              return false;

          case HojinConstant.H06170: // 別表十六（四十二）前十年内事業年度等の調整国内所得金額に関する明細書

            return isFormSelected && ((dm_[HojinConstant.H06170_T_1_2_1].C != 0) || (dm_[HojinConstant.H06170_T_1_2_10].C != 0));
          case HojinConstant.H06520: //個人の外国税額の控除に関する明細書
            return isFormSelected && ((dm_[HojinConstant.H06520_T_1_1_1].C != 0) || (dm_[HojinConstant.H06520_T_1_1_10].C != 0));

          case HojinConstant.H06600:
          case HojinConstant.H06601:
            // In the first branch && binds tighter than ||. It reads as (marker is "選択" and
            // T_1_2_1 nonzero) or T_1_3_2 nonzero or T_1_3_28 nonzero, so either T_1_3 entry
            // selects the form even without the marker.
            if (isFormSelected)
              return MenuUtility.IsFormSelected(dm_, "H06261", "HOJIN")
                ? dm_[HojinConstant.H06600_T_6_1_1].S == "選択" && (dm_[HojinConstant.H06600_T_1_2_1].C != 0)
                    || dm_[HojinConstant.H06600_T_1_3_2].C != 0 || dm_[HojinConstant.H06600_T_1_3_28].C != 0
                : dm_[HojinConstant.H06600_T_1_2_1].C != 0 || dm_[HojinConstant.H06600_T_1_3_28].C != 0
                    || dm_["H06600_T_1_3_32"].C != 0;
            else
              return false;

          case HojinConstant.H06602:
            return isFormSelected
                                  && (dm_[HojinConstant.H06602_T_1_2_7].C != 0);

          case HojinConstant.H06271:
            return isFormSelected
                                  && (dm_[HojinConstant.H06271_T_2_1_1].C != 0
                                     || dm_[HojinConstant.H06271_T_2_1_10].C != 0);

          case HojinConstant.H07010: //別表七（一）　利子等の明細書
            // K01000_T_1_1_1 picks which entry joins T_1_2_99: T_2_1_2 when it is 1, and T_2_1_1
            // for any other value.
            return dm_[HojinConstant.K01000_T_1_1_1].I == 1
                ? dm_[HojinConstant.H07010_T_1_2_99].C != 0 || dm_[HojinConstant.H07010_T_2_1_2].C != 0
                : dm_[HojinConstant.H07010_T_1_2_99].C != 0 || dm_[HojinConstant.H07010_T_2_1_1].C != 0;

          case HojinConstant.H07015:
            // The date part is true when the start-date era field is 5 and the date is on or
            // before year 8, month 4, day 1. That means year below 8, or year 8 with month at most
            // 3, or year 8 month 4 day 1. Example: 8/4/1 passes and 8/4/2 fails. && binds tighter
            // than ||, so the three alternatives sit inside the era test's parentheses.
            return (dm_[HojinConstant.X_JIGYONENDOFROMera].I == 5 && (dm_[HojinConstant.X_JIGYONENDOFROMyy].I < 8
                || dm_[HojinConstant.X_JIGYONENDOFROMyy].I == 8 && dm_[HojinConstant.X_JIGYONENDOFROMmm].I <= 3
                || dm_[HojinConstant.X_JIGYONENDOFROMyy].I == 8 && dm_[HojinConstant.X_JIGYONENDOFROMmm].I == 4
                && dm_[HojinConstant.X_JIGYONENDOFROMdd].I == 1))
                && isFormSelected
                && dm_[HojinConstant.H07010_T_1_8_2].I != 100
                && dm_[HojinConstant.H07015_T_3_7_99].C != 0;

          case HojinConstant.H07020: //別表七（二）一定の内国法人の受取配当等の益金不算入に関する明細書
            return isFormSelected
                && (dm_[HojinConstant.H07020_T_1_2_6].C != 0 || dm_[HojinConstant.H07020_T_2_2_5].C != 0);

          case HojinConstant.H07030:  //別表七（二）付表一　内国法人の受取配当の益金不算入額の計算に関する明細書
            return isFormSelected
                && (dm_[HojinConstant.H07030_T_1_3_2].C != 0);
          case HojinConstant.H08000:// 別表八（一）　税額控除額等の計算に関する明細書
            return dm_[HojinConstant.H08000_T_1_1_12].C != 0;
          case HojinConstant.H08020: //別表八（二） 地方税の控除に関する所得税額の計算に関する明細書
            // Rows.Count is checked first, so Compute is reached only on a non-empty table. The
            // sum is then unboxed as decimal and compared with zero.
            return dm_.T.Tables["H080201"].Rows.Count > 0 && (decimal)(dm_.T.Tables["H080201"].Compute("Sum(C13)", "")) != 0;
          case HojinConstant.H10070: //準備金、特別勘定の設定に関する明細書


            // Any one of the nine listed amounts being nonzero selects the form, provided the
            // HOJIN menu check passed.
            return isFormSelected
                && (dm_[HojinConstant.H10070_T_1_1_2].C != 0 || // 取　崩　額
                    dm_[HojinConstant.H10070_T_2_2_3].C != 0 || // 計　　上　　額
                    dm_[HojinConstant.H10070_T_4_1_8].C != 0 || // 還　付　　額
                    dm_[HojinConstant.H10070_T_4_2_8].C != 0 || // 前　受　金　額
                    dm_[HojinConstant.H10070_T_4_3_8].C != 0 || // 発行保険証券
                    dm_[HojinConstant.H10070_T_4_4_8].C != 0 || //中途末経過部分
                    dm_[HojinConstant.H10070_T_4_5_8].C != 0 || // 保証債　　　務
                    dm_[HojinConstant.H10070_T_6_1_1].C != 0 || //価格変動対策
                    dm_[HojinConstant.H10070_T_5_1_2].C != 0);  //海外投資


          case HojinConstant.H11010: //青色申告書を提出した事業年度の欠損金の損金算入等に関する明細書
            // Builds keys H11010_T_1_1_1 through H11010_T_1_1_21 and returns on the first nonzero
            // entry. For example, a value only in H11010_T_1_1_12 returns true on the twelfth
            // pass. If all 21 are zero, the loop ends and false is returned.
            for (int i = 1; i <= 21; i++)
            {
              if (dm_["H11010_T_1_1_" + Convert.ToString(i)].C != 0)
              {
                return true;
              }
            }
            return false;

          case HojinConstant.H11012: //別表１１．１２　会社更生等による債務免除等があった場合の欠損金の損金算入に関する明細書
            return dm_[HojinConstant.H11012_T_1_1_1].C != 0;

          case HojinConstant.H11020: //別表１１．１２　会社更生等による債務免除等があった場合の欠損金の損金算入に関する明細書（確定３号様式）
            return dm_[HojinConstant.H11020_T_1_2_1].C != 0;
          case HojinConstant.H14010:
            return dm_[HojinConstant.H14010_T_1_1_11].C != 0;

          case HojinConstant.H14011:
            // Both tests must hold: T_1_1_14 equals 1 and T_4_1_1 equals zero. new Decimal(0) is a
            // zero value, the same as comparing with 0.
            return dm_[HojinConstant.H14010_T_1_1_14].C == 1
              && dm_[HojinConstant.H14010_T_4_1_1].C == new Decimal(0);

          case HojinConstant.H14020:  //別表１３二　完全子法人株式又は関連法人株式等がある場合の受取配当等の益金不算入に関する明細書
            return dm_[HojinConstant.H14020_T_1_1_7].C != 0
                || dm_[HojinConstant.H14020_T_1_1_22].C != 0
                || dm_[HojinConstant.H14020_T_1_2_5].C != 0
                || dm_[HojinConstant.H14020_T_1_2_17].C != 0;

          case HojinConstant.H14040:  //別表１４(４)
            // The same scan as H11010, over eight entries: H14040_T_1_1_1 to H14040_T_1_1_8.
            for (int i = 1; i <= 8; i++)
            {
              if (dm_["H14040_T_1_1_" + Convert.ToString(i)].C != 0)
                return true;
            }
            return false;

          case HojinConstant.H15000: //別表１５　法人設立異動（納税地等）届出書
            return dm_["H15000_T_2_1_1"].C != 0;

          case HojinConstant.H16010: //別表１６（五の二）　役員給与の損金不算入額の計算に関する明細書
          case HojinConstant.H16020: //別表１６（七）　寄附金の損金算入に関する明細書
          case HojinConstant.H16040: //別表１６（十四）　繰延資産の償却額の損金不算入額の計算に関する明細書
            // These three forms are selected when IsExistTableData reports data for the table
            // named by ID_ with "1" appended.
            return dm_.IsExistTableData(ID_ + "1");

          case HojinConstant.H16061: //別表１６（二十八）　特別償却不足額又は租税特別措置法上の準備金取崩額がある場合の税額控除限度額等の計算に関する明細書 
            // H16061 is judged on two other detail tables; either one having data is enough.
            return (dm_.IsExistTableData("H160601") || dm_.IsExistTableData("H160602"));

          case HojinConstant.H16070: //別表１６（二十九）　資産に係る控除対象外消費税額等又は控除対象外消費税額等がある場合の負担金等の損金算入 に関する明細書
            return dm_[HojinConstant.H16070_T_1_1_1].C != 0;

          case HojinConstant.H16080:  //別表１６（三十二）　特別外国法人に係る事業税又は特別法人事業税の損金算入に関する明細書
          case HojinConstant.H16100:  //別表１６（三十三）の二　組合等損失額又は組合等損失超過額の損金不算入額等の計算に関する明細書（十号様式） 
            // IsExistHashData is called here with the still-empty paramTable.
            return dm_.IsExistHashData(ID_, paramTable);

          case HojinConstant.H16090:  //別表１６（三十三）　組合等損失額又は組合等損失超過額の損金不算入額等の計算に関する明細書 
            // H16090 adds its ID_ + "1" detail table as a second source after the hash-data check.
            return dm_.IsExistHashData(ID_, paramTable) || dm_.IsExistTableData(ID_ + "1");

          case HojinConstant.HKANPU:  // 主要勘定科目（【欠損金の損金算入等に関する明細書】）
            return dm_[HojinConstant.HKANPU_T_2_1_15].C != 0;

          case HojinConstant.HSINS1:  // 主要勘定科目（【欠損金の損金算入等に関する明細書】）（個別）
          case HojinConstant.HSINS2:  // 主要勘定科目（【欠損金の損金算入等に関する明細書】）（連結個別）
            // The key is built from ID_, so HSINS1 and HSINS2 each read their own T_2_1_15 entry.
            return dm_[ID_ + "_T_2_1_15"].C != 0;

          case HojinConstant.HKURIM:  // 主要勘定科目（【繰越欠損金の使用及び残高に関する明細書（青色申告書を提出した事業年度の控除前所得金額及び中小法人等の欠損金控除額の計算）】）
            // HKURIM is selected when either of the two entries read by HSINS1 and HSINS2 is
            // nonzero.
            return dm_[HojinConstant.HSINS1_T_2_1_15].C != 0 ||
                   dm_[HojinConstant.HSINS2_T_2_1_15].C != 0;

          case HojinConstant.HSONSI:  // 主要勘定科目（【別表１６】付表類（寄附金の損金算入額、役員給与の損金不算入額等の計算に関する明細書（控除を受けられない場合の計算方法））
            return dm_[HojinConstant.HSONSI_T_1_1_8].C != 0;

          case HojinConstant.HSAIGA:  // 主要勘定科目（【損害保険会社等の異常危険準備金の経理状況の明細書】）
            return dm_[HojinConstant.HSAIGA_T_1_2_1].C != 0;

          case HojinConstant.HSAIEK:  // 主要勘定科目（【損害保険会社の保険契約の経理状況の明細書】）
            return dm_[HojinConstant.HSAIEK_T_1_2_1].C != 0 ||
                   dm_[HojinConstant.HSAIEK_T_1_2_2].C != 0;

          case HojinConstant.HTEKIG:  // 主要勘定科目（一般）
            // HTEKIG and HTEKIY both require H01010_T_5_2_2 to be "有" and split on HTEKIY_T_2_1_1.
            // A value of 0 gives HTEKIG, 1 gives HTEKIY, and any other value gives neither.
            return dm_[HojinConstant.HTEKIY_T_2_1_1].I == 0 &&
                   dm_[HojinConstant.H01010_T_5_2_2].S == "有";

          case HojinConstant.HTEKIY:  // 主要勘定科目（一般）
            return dm_[HojinConstant.HTEKIY_T_2_1_1].I == 1 &&
                   dm_[HojinConstant.H01010_T_5_2_2].S == "有";

          case HojinConstant.HT0007:  //先物取引の損益繰延計算書
          case HojinConstant.HT0009:  //割賦販売等に係る収益明細書
          case HojinConstant.HT0010:  //資産の評価損益計算書
          case HojinConstant.HT0049:  //短期売買商品等の評価損益計算書
          case HojinConstant.HT0015:  //有価証券売却損益調整計算書
          case HojinConstant.HT0016:  //資源開発投資損益明細書等
          case HojinConstant.HT0018:  //法定繰入率等の計算の基礎となった金額等の計算書
          case HojinConstant.HT0019:  //法定繰入率が異なる旨の届出を行う場合の計算書
          case HojinConstant.HT0031:  //固定資産の割賦販売損失額一覧表（又は計算書）
          case HojinConstant.HT0032:  //営業権消滅損出計算書
          case HojinConstant.HT0033:  //倉庫業用資産の圧縮額損出計算書
          case HojinConstant.HT0037:  //再投資固定資産譲渡損益計算書
          case HojinConstant.HT0038:  //特別勘定損益計算書
          case HojinConstant.HT0041:  //特別修繕引当金の損益計算書
          case HojinConstant.HT0002:  //移転価格税制に係る独立企業間価格の計算に関する明細書
          case HojinConstant.HT0006:  //日銀引受額計算書
          case HojinConstant.HT0024:  //投資簿価修正損益計算書
          case HojinConstant.HT0034:  //待合室修繕引当金の損益計算
          case HojinConstant.HT0043:  //売上割賦計算明細書
          case HojinConstant.HT0045:  //国外事業所等に帰せられる所得の計算明細書
          case HojinConstant.HT0046:  //国外事業所等に帰せられる所得の計算明細書（同業法人に係る調整計算書）
          case HojinConstant.HT0048:  //個別評価金銭債権に係る評価損益
          case HojinConstant.HT0051:  //資本取引と認められない100 %グループ内役員退職給与負担金等
          case HojinConstant.HT0052:  //国外所得金額又は国外純損失の額の合計額に係る控除限度額の計算明細書
          case HojinConstant.HT0053:  //納税柔軟性資産の圧縮額（適用額）の計算書
          case HojinConstant.HT0054:  //商品開発費の圧縮額（適用額）の計算書
          case HojinConstant.HT0055:  //収用等に係る資産等の推移
          case HojinConstant.HT0056:  //国外事業所等に帰せられる所得の計算明細書（別表１６．４９（４）添付書類）
          case HojinConstant.HT0058:  //グループ通算税効果明細書
          case HojinConstant.HT0059:  //グループ通算税効果合計額一覧表（12号の3の2様式付表２）
            // Every HT00xx attachment above uses one rule: hash data under its own ID with an
            // empty paramTable, or else data in its ID_ + "1" table.
            return dm_.IsExistHashData(ID_, paramTable) || dm_.IsExistTableData(ID_ + "1");

          case HojinConstant.H05011: // 別表九（一）（２）非適格合併等により引継ぎを受けた欠損金額の損金算入に関する明細書（別表法人用）
          case HojinConstant.H06590: // 別表十六（六）（別表２）再差替（六）（別表２）（１）～（３）について
          case HojinConstant.H06560: // 別表十六（六）（別表２）（１）再差替（六）（別表２）（１）～（３）について
          case HojinConstant.H06570: // 別表十六（六）（別表２）（２）再差替（六）（別表２）（１）～（３）について
          case HojinConstant.H07011: // 別表七（一）（付表一）・別表七（二）付表三(二)　利子及び配当金の額等の計算に関する明細書
          case HojinConstant.H08030: // 別表八（三）　特定同族会社の特別税額の計算に関する明細書
          case HojinConstant.H08031: // 別表八（三）（扶養親族２５人以上）　特定同族会社の特別税額の計算に関する明細書
          case HojinConstant.H09020: // 別表九（二）　会社更生等により債務免除等があった場合の欠損金の損金算入に関する明細書
          case HojinConstant.H10050: // 別表一〇（五）　退職年金等積立金に関する明細書
          case HojinConstant.H10060: // 別表一〇（六）　退職年金等に係る積立金の計算書
          case HojinConstant.H10061: // 別表一〇（六）付表四　積立金方式により計算する場合の運用状況に関する明細書
          case HojinConstant.H10110: // 別表一〇（十一）　保険会社等の保険特別勘定の損金算入等に関する明細書
          case HojinConstant.H10080: // 別表一〇（八）　超過利潤課税の期中申告書
          case HojinConstant.H12010: // 別表十二（一）　個別益金額又は個別損金額の損金又は益金算入に関する明細書
          case HojinConstant.H12020: // 別表十二（二）　各事業年度の課税標準の算定に関する明細書
          case HojinConstant.H12060: // 別表十二（六）　完全支配関係がある法人の間の取引の損益の繰延べ等に関する明細書
          case HojinConstant.H12100: // 別表十二（十）　時価評価資産等の時価評価損益の益金又は損金算入に関する明細書
          case HojinConstant.H12130: // 別表十二（十三）納税充当金から支出した事業税等の金額の損金算入に関する明細書【平成３１年４月１日以後終了事業年度】
          case HojinConstant.H13010: // 別表十三（一）　使用人等の退職給与積立金の積立金額等の計算に関する明細書（控室様式）
          case HojinConstant.H13020: // 別表十三（二）　退職給与積立金の計算書
          case HojinConstant.H13030: // 別表十三（三）　特定退職給与積立金の積立金額等の計算に関する明細書
          case HojinConstant.H13040: // 別表十三（四）　退職給与引当金の損金算入に関する明細書（控室様式）
          case HojinConstant.H13050: // 別表十三（五）　中小企業退職金共済制度等による掛金等の損金算入の特例の適用を受ける場合の明細書
          case HojinConstant.H14030: // 別表十四（一）　特別修繕準備金の損金算入に関する明細書
          case HojinConstant.H14050: // 別表十四（五）　法人税額のうち当期控除額の所得税額控除明細書
          case HojinConstant.H16110: // 別表４８　法人課税信託に係る特別税額の控除に関する明細書
          case HojinConstant.H17100: // 特定都市再生建築物の償却不足額の繰越控除に関する付表
          case HojinConstant.H17101: // 特定高潮対策防災街区に係る特定民間再開発事業により建築された特定都市再生建築物の償却不足額の繰越控除に関する付表
          case HojinConstant.H17200: // 別表一七（二）　沖縄の認定法人等が特定事業用資産を取得した場合等における課税の特例計算書
          case HojinConstant.H17201: // 別表１７（２）の２　国家戦略特別区域内における特定事業再構築のための事業適応設備等を取得した場合の法人税額の特別控除に関する計算明細書
          case HojinConstant.H17202: // 付表１７（２）の３　地方活力向上地域等における雇用者の数が増加した場合の法人税額の特別控除に関する付表
          case HojinConstant.H17203: // 付表１７（２）の３の２　地方活力向上地域等において雇用者が増加した場合の法人税額の特別控除に関する明細書
          case HojinConstant.H17205: // 付表１７(２)の５　国家戦略特別区域において雇用者の数が増加した場合の法人税額の特別控除に関する付表
          case HojinConstant.H17207: // 関係会社法人税額明細書
          case HojinConstant.H17208: // 付表１７(３)の２　所得拡大促進税制に関する明細書
          case HojinConstant.H17209: // 別表１７（３の４）　地方事業所基金に関する明細書
          case HojinConstant.H17305: // 別表１７（２４）　認定特定高度情報通信技術活用設備の特別償却等に関する付表
          case HojinConstant.H17308: // 別表１７（２４）　認定特定高度情報通信技術活用設備の特別償却等に関する付表（健康管理上の特に配慮が必要な者（機械装置））
          case HojinConstant.H17310: // 別表１７（２４）　認定特定高度情報通信技術活用設備の特別償却等に関する付表（震度６以上 機械装置）
          case HojinConstant.H17311: // 別表１７(２４)　認定特定高度情報通信技術活用設備の特別償却等に関する付表（密接不可分機械装置）
          case HojinConstant.H17312: // 別表１７（２５）　対内直接投資等に係る特別償却等に関する付表
          case HojinConstant.H17313: // 別表１７（２５）　対内直接投資等に係る特別償却等に関する付表（健康管理上の特に配慮が必要な者（機械装置））
          case HojinConstant.H17315: // 別表１７（２５）　対内直接投資等に係る特別償却等に関する付表（震度６以上 機械装置）
          case HojinConstant.H17316: // 別表１７（２５）　対内直接投資等に係る特別償却等に関する付表（密接不可分機械装置）
          case HojinConstant.H17317: // 別表17（２６）（特定油ガス又は石炭を改質する装置）
          case HojinConstant.H17318: // 別表17（２６）（特定油ガス又は石炭を改質する装置）（健康管理上の特に配慮が必要な者（機械装置））
          case HojinConstant.H17319: // 別表17（２６）（特定油ガス又は石炭を改質する装置）（震度６以上）
          case HojinConstant.H17320: // 別表17（２６）（特定油ガス又は石炭を改質する装置）（密接不可分機械装置）
          case HojinConstant.H17321: // 別表17（２６）（特定油ガス又は石炭を改質する装置）（経済社会の発展及び国民生活の安定上特に重要なもの（機械装置））
          case HojinConstant.H17322: // 別表17（２６）（特定油ガス又は石炭を改質する装置）（震度６以上）（経済社会の発展及び国民生活の安定上特に重要なもの（機械装置））
          case HojinConstant.HSOSHI: // 会社事業概況書
          case HojinConstant.HTKTEI: // 特定多国籍企業グループ等報告事項等に関する明細書
            // Every ID in this group depends only on its own selection in the "HIREN" menu group;
            // no entry values are read.
            return MenuUtility.IsFormSelected(dm_, ID_, "HIREN");

          case HojinConstant.H10051:
            // If the menu check fails, the loop is skipped and false is returned at the end of the
            // case.
            if (MenuUtility.IsFormSelected(dm_, ID_, "HIREN"))
            {
              foreach (DataRow r in dm_.T.Tables["H100501"].Rows)
              {
                // Seven columns of each H100501 row are unboxed with (decimal) and added, and a
                // row whose sum is nonzero ends the scan with true. Unlike H17306 below,
                // ConvertToDecimal is not used, so these cells must hold boxed decimals. Values
                // that cancel, such as 50 and -50, leave the row counted as empty.
                if ((decimal)r["C401"] + (decimal)r["C404"] + (decimal)r["C405"]
                  + (decimal)r["C407"] + (decimal)r["C502"] + (decimal)r["C503"] + (decimal)r["C505"] != 0)
                {
                  return true;
                }
              }
            }
            return false;

          case HojinConstant.H10081:
            // The four H10080 entries are summed before the comparison, so opposite amounts can
            // cancel to zero.
            return MenuUtility.IsFormSelected(dm_, ID_, "HIREN")
              && (dm_[HojinConstant.H10080_T_2_1_2].C + dm_[HojinConstant.H10080_T_4_1_3].C
              + dm_[HojinConstant.H10080_T_7_1_4].C + dm_[HojinConstant.H10080_T_8_1_7].C != 0);

          case HojinConstant.H17204:
            // Needs HIREN selection and either a nonzero H17201_T_6_1_1 or any H172014 row whose
            // C27 is not 0.
            return MenuUtility.IsFormSelected(dm_, ID_, "HIREN")
              && (dm_[HojinConstant.H17201_T_6_1_1].C != 0
              || dm_.T.Tables["H172014"].Select("C27 <> 0").Length != 0);

          case HojinConstant.H17206:
            return MenuUtility.IsFormSelected(dm_, ID_, "HIREN")
              && dm_.T.Tables["H172061"].Select("C799 <> 0").Length != 0;

          case HojinConstant.H17306:
            if (MenuUtility.IsFormSelected(dm_, ID_, "HIREN"))
            {
              foreach (DataRow r in dm_.T.Tables["H173061"].Rows)
              {
                // ConvertToDecimal maps null, DBNull (whose ToString is empty) and unparsable text
                // to 0. Such cells count as zero here instead of failing a cast.
                if (ConvertToDecimal(r["C162"]) != 0 || ConvertToDecimal(r["C352"]) != 0)
                  return true;
              }
            }
            return false;

          case HojinConstant.H17307:
            if (MenuUtility.IsFormSelected(dm_, ID_, "HIREN"))
            {
              foreach (DataRow r in dm_.T.Tables["H173071"].Rows)
              {
                if (ConvertToDecimal(r["C192"]) != 0)
                  return true;
              }
            }
            return false;

          case HojinConstant.H17041:  //別表１７ （２９）の４　地方活力向上地域等において雇用者の数が増加した場合の法人税額の特別控除に関する付表
            // H17041 follows the HIREN selection of H17040, not the selection of its own ID.
            return MenuUtility.IsFormSelected(dm_, "H17040", "HIREN");

          case HojinConstant.C06007: // 連結
            // The C060xx forms split on K01000_T_2_1_7 (1 or 0) and on the CKYOTU_T_14_1_3 and
            // CKYOTU_T_14_1_4 flags, and each also needs at least one row in C060001. Example:
            // values 1, 0, 0 select C06007, and values 0, 1, 0 select C06001.
            return dm_[HojinConstant.K01000_T_2_1_7].I == 1
                 && dm_[HojinConstant.CKYOTU_T_14_1_3].I == 0
                 && dm_[HojinConstant.CKYOTU_T_14_1_4].I == 0
                 && dm_.T.Tables["C060001"].Rows.Count > 0;

          case HojinConstant.C06000: // 単体
            return dm_[HojinConstant.K01000_T_2_1_7].I == 0
                 && dm_[HojinConstant.CKYOTU_T_14_1_3].I == 0
                 && dm_[HojinConstant.CKYOTU_T_14_1_4].I == 0
                 && dm_.T.Tables["C060001"].Rows.Count > 0;

          case HojinConstant.C06008: // 連結・特定
            return dm_[HojinConstant.K01000_T_2_1_7].I == 1
                 && dm_[HojinConstant.CKYOTU_T_14_1_3].I == 1
                 && dm_[HojinConstant.CKYOTU_T_14_1_4].I == 0
                 && dm_.T.Tables["C060001"].Rows.Count > 0;

          case HojinConstant.C06001: // 単体・特定
            return dm_[HojinConstant.K01000_T_2_1_7].I == 0
                 && dm_[HojinConstant.CKYOTU_T_14_1_3].I == 1
                 && dm_[HojinConstant.CKYOTU_T_14_1_4].I == 0
                 && dm_.T.Tables["C060001"].Rows.Count > 0;

          case HojinConstant.C06009: // 連結(小会社)
            // C06009 and C06011 test an identical condition, as do C06002 and C06010, so each of
            // these pairs is selected together.
            return dm_[HojinConstant.K01000_T_2_1_7].I == 1
                 && dm_[HojinConstant.CKYOTU_T_14_1_4].I == 1
                 && dm_.T.Tables["C060001"].Rows.Count > 0;

          case HojinConstant.C06002: // 単体(小会社)
            return dm_[HojinConstant.K01000_T_2_1_7].I == 0
                 && dm_[HojinConstant.CKYOTU_T_14_1_4].I == 1
                 && dm_.T.Tables["C060001"].Rows.Count > 0;

          case HojinConstant.C06011: // 連結(比較)
            return dm_[HojinConstant.K01000_T_2_1_7].I == 1
                 && dm_[HojinConstant.CKYOTU_T_14_1_4].I == 1
                 && dm_.T.Tables["C060001"].Rows.Count > 0;

          case HojinConstant.C06010:
            return dm_[HojinConstant.K01000_T_2_1_7].I == 0
                 && dm_[HojinConstant.CKYOTU_T_14_1_4].I == 1
                 && dm_.T.Tables["C060001"].Rows.Count > 0;

          //控除所得税額等の計算書（保険会社）
          case HojinConstant.C06230:
            return dm_["C06230_T_1_5_12"].C != 0;

          //勘定科目計算表
          case HojinConstant.C06430:
            bool kanjyouHyouFlg;    // 勘定科目計算表選択フラグ
            kanjyouHyouFlg = dm_[HojinConstant.CKKISO_T_5_1_1].S.Trim().Equals("有");
            // 修正申告 有 かつ 要印刷 の場合
            if (dm_[HojinConstant.X_SHINKOKUKBNkubunCD].I == 27)
            {
              // For filing code 27 the flag is recomputed so that CKYOTU_T_6_1_3 must also be "要".
              // For any other code, only the trimmed "有" test on CKKISO_T_5_1_1 applies.
              kanjyouHyouFlg = (dm_[HojinConstant.CKYOTU_T_6_1_3].S == "要") && (dm_[HojinConstant.CKKISO_T_5_1_1].S.Trim().Equals("有"));
            }
            return kanjyouHyouFlg;

          case HojinConstant.C06440:
            // Besides K01000_T_2_1_7 = 1, at least one of the three C06440 tables needs a row
            // whose C1 is not an empty string.
            return dm_[HojinConstant.K01000_T_2_1_7].I == 1
                 && (dm_.T.Tables["C064401"].Select("C1 <> ''").Length != 0
                    || dm_.T.Tables["C064402"].Select("C1 <> ''").Length != 0
                    || dm_.T.Tables["C064403"].Select("C1 <> ''").Length != 0);

          case HojinConstant.C06500: // 単体税効果申請
            // The C0650x forms each combine their own TIHOU menu selection with one CKYOTU_T_14
            // flag: T_14_1_1, T_14_1_3 or T_14_1_4.
            return MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") && dm_[HojinConstant.CKYOTU_T_14_1_1].I == 1;

          case HojinConstant.C06501: // 単体・特定税効果申請
            return MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") && dm_[HojinConstant.CKYOTU_T_14_1_3].I == 1;

          case HojinConstant.C06502: // 単体(小会社)税効果申請
            return MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") && dm_[HojinConstant.CKYOTU_T_14_1_4].I == 1;

          case HojinConstant.C06520: // 単体・外形標準課税
            // C06520 and C16520 differ only in K01000_T_2_1_7 (1 and 0), and so do C06521/C16521
            // and C06526/C16522. Each excludes C06520_T_3_1_1 = 2. Except for the small-company
            // pair, each also requires CKYOTU_T_6_1_1 to read "外形標準課税法人".
            return dm_[HojinConstant.K01000_T_2_1_7].I == 1
                && dm_[HojinConstant.C06520_T_3_1_1].C != 2
                && dm_[HojinConstant.CKYOTU_T_14_1_1].I == 1
                && dm_[HojinConstant.CKYOTU_T_6_1_1].S == "外形標準課税法人";

          case HojinConstant.C16520: // 連結・外形標準課税
            return dm_[HojinConstant.K01000_T_2_1_7].I == 0
                && dm_[HojinConstant.C06520_T_3_1_1].C != 2
                && dm_[HojinConstant.CKYOTU_T_14_1_1].I == 1
                && dm_[HojinConstant.CKYOTU_T_6_1_1].S == "外形標準課税法人";

          case HojinConstant.C06521: // 単体・特定・外形標準課税
            return dm_[HojinConstant.K01000_T_2_1_7].I == 1
                && dm_[HojinConstant.C06520_T_3_1_1].C != 2
                && dm_[HojinConstant.CKYOTU_T_14_1_3].I == 1
                && dm_[HojinConstant.CKYOTU_T_6_1_1].S == "外形標準課税法人";

          case HojinConstant.C16521: // 連結・特定・外形標準課税
            return dm_[HojinConstant.K01000_T_2_1_7].I == 0
                && dm_[HojinConstant.C06520_T_3_1_1].C != 2
                && dm_[HojinConstant.CKYOTU_T_14_1_3].I == 1
                && dm_[HojinConstant.CKYOTU_T_6_1_1].S == "外形標準課税法人";

          case HojinConstant.C06526: // 単体(小会社)・外形標準課税
            return dm_[HojinConstant.K01000_T_2_1_7].I == 1
                && dm_[HojinConstant.C06520_T_3_1_1].C != 2
                && dm_[HojinConstant.CKYOTU_T_14_1_4].I == 1;

          case HojinConstant.C16522: // 連結(小会社)・外形標準課税
            return dm_[HojinConstant.K01000_T_2_1_7].I == 0
                && dm_[HojinConstant.C06520_T_3_1_1].C != 2
                && dm_[HojinConstant.CKYOTU_T_14_1_4].I == 1;

          case HojinConstant.C06522: // 単体・付表6(1)
            // On top of the usual C06520_T_3_1_1 and company-type tests, one of three C06522
            // amounts must be nonzero. C06525 and C06527 below follow the same shape with their
            // own entries.
            return dm_[HojinConstant.C06520_T_3_1_1].C != 2
                && dm_[HojinConstant.CKYOTU_T_14_1_1].I == 1
                && dm_[HojinConstant.CKYOTU_T_6_1_1].S == "外形標準課税法人"
                && (dm_[HojinConstant.C06522_T_4_1_1].C != 0 || dm_[HojinConstant.C06522_T_4_1_2].C != 0
                    || dm_[HojinConstant.C06522_T_4_2_1].C != 0);

          case HojinConstant.C06525: // 単体・特定・付表6(1)
            return dm_[HojinConstant.C06520_T_3_1_1].C != 2
                && dm_[HojinConstant.CKYOTU_T_14_1_3].I == 1
                && dm_[HojinConstant.CKYOTU_T_6_1_1].S == "外形標準課税法人"
                && (dm_[HojinConstant.C06525_T_4_1_1].C != 0 || dm_[HojinConstant.C06525_T_4_1_2].C != 0
                    || dm_[HojinConstant.C06525_T_4_2_1].C != 0);

          case HojinConstant.C06527: // 単体(小会社)・付表6(1)
            return dm_[HojinConstant.C06520_T_3_1_1].C != 2
                && dm_[HojinConstant.CKYOTU_T_14_1_4].I == 1
                && (dm_[HojinConstant.C06527_T_4_1_1].C != 0 || dm_[HojinConstant.C06527_T_4_1_2].C != 0
                    || dm_[HojinConstant.C06527_T_4_2_1].C != 0);

          case HojinConstant.C16523: // 連結・付表６(二)
            // Unlike most neighbouring cases, this requires C06520_T_3_1_1 to be exactly 0 rather
            // than just not 2. It accepts either the "外形標準課税法人" text or the CKYOTU_T_14_1_4 flag.
            return dm_[HojinConstant.C06520_T_3_1_1].C == 0
                && (dm_[HojinConstant.CKYOTU_T_6_1_1].S == "外形標準課税法人" || dm_[HojinConstant.CKYOTU_T_14_1_4].I == 1)
                && (dm_[HojinConstant.C06523_T_4_1_2].C != 0 || dm_[HojinConstant.C06523_T_1_1_8].C != 0
                 || dm_[HojinConstant.C06523_T_2_1_2].C != 0 || dm_[HojinConstant.C06523_T_2_1_10].C != 0
                 || dm_[HojinConstant.C06523_T_2_2_6].C != 0 || dm_[HojinConstant.C06523_T_2_2_9].C != 0
                 || dm_[HojinConstant.C06523_T_3_1_5].C != 0);
          case HojinConstant.C06524: // 単体・付表６(二)
            return dm_[HojinConstant.C06520_T_3_1_1].C == 0
                && (dm_[HojinConstant.CKYOTU_T_6_1_1].S == "外形標準課税法人" || dm_[HojinConstant.CKYOTU_T_14_1_4].I == 1)
                && dm_[HojinConstant.C06524_T_1_2_14].C != 0;

          case HojinConstant.C06530: // 単体・特定・地方税等不足額
            // C06530, C06531, C06534 and the C0654x and C0655x statements read no amounts, only
            // the C06520_T_3_1_1, flag and company-type tests.
            return dm_[HojinConstant.C06520_T_3_1_1].C != 2
                && dm_[HojinConstant.CKYOTU_T_14_1_1].I == 1
                && dm_[HojinConstant.CKYOTU_T_6_1_1].S == "外形標準課税法人";

          case HojinConstant.C06531: // 単体・特定・特定地方税等不足額
            return dm_[HojinConstant.C06520_T_3_1_1].C != 2
                && dm_[HojinConstant.CKYOTU_T_14_1_3].I == 1
                && dm_[HojinConstant.CKYOTU_T_6_1_1].S == "外形標準課税法人";

          case HojinConstant.C06534: // 単体(小会社)・地方税等不足額
            return dm_[HojinConstant.C06520_T_3_1_1].C != 2
                && dm_[HojinConstant.CKYOTU_T_14_1_4].I == 1;

          case HojinConstant.C06532: // 単体・
            // C06532, C06533 and C06535 also need one of three of their own entries to be nonzero.
            return dm_[HojinConstant.C06520_T_3_1_1].C != 2
                && dm_[HojinConstant.CKYOTU_T_14_1_1].I == 1
                && dm_[HojinConstant.CKYOTU_T_6_1_1].S == "外形標準課税法人"
                && (dm_[HojinConstant.C06532_T_1_1_1].C != 0
                    || dm_[HojinConstant.C06532_T_2_1_1].C != 0 || dm_[HojinConstant.C06532_T_2_1_2].C != 0);

          case HojinConstant.C06533: // 単体・特定
            return dm_[HojinConstant.C06520_T_3_1_1].C != 2
                && dm_[HojinConstant.CKYOTU_T_6_1_1].S == "外形標準課税法人"
                && dm_[HojinConstant.CKYOTU_T_14_1_3].I == 1
                && (dm_[HojinConstant.C06533_T_1_1_1].C != 0
                    || dm_[HojinConstant.C06533_T_2_1_1].C != 0 || dm_[HojinConstant.C06533_T_2_1_2].C != 0);

          case HojinConstant.C06535: // 単体(小会社)
            return dm_[HojinConstant.C06520_T_3_1_1].C != 2
                && dm_[HojinConstant.CKYOTU_T_14_1_4].I == 1
                && (dm_[HojinConstant.C06535_T_1_1_1].C != 0
                    || dm_[HojinConstant.C06535_T_2_1_1].C != 0 || dm_[HojinConstant.C06535_T_2_1_2].C != 0);

          case HojinConstant.C06540: // 単体・過不足計算書
          case HojinConstant.C06550: // 単体・過不足計算書（分割）
            return dm_[HojinConstant.C06520_T_3_1_1].C != 2
                && dm_[HojinConstant.CKYOTU_T_14_1_1].I == 1
                && dm_[HojinConstant.CKYOTU_T_6_1_1].S == "外形標準課税法人";

          case HojinConstant.C06541: // 単体・特定・過不足計算書
          case HojinConstant.C06551: // 単体・特定・過不足計算書（分割）
            return dm_[HojinConstant.C06520_T_3_1_1].C != 2
                && dm_[HojinConstant.CKYOTU_T_14_1_3].I == 1
                && dm_[HojinConstant.CKYOTU_T_6_1_1].S == "外形標準課税法人";

          case HojinConstant.C06542: // 単体（小会社）・過不足計算書
          case HojinConstant.C06552: // 単体（小会社）・過不足計算書（分割）
            return dm_[HojinConstant.C06520_T_3_1_1].C != 2
                && dm_[HojinConstant.CKYOTU_T_14_1_4].I == 1;

          case HojinConstant.C06561: // 単体・租税特別措置法による控除所得税額等の計算書
            return dm_[HojinConstant.C06520_T_3_1_1].I == 0
                && dm_[HojinConstant.CKYOTU_T_14_1_1].I == 1
                && dm_[HojinConstant.CKYOTU_T_6_1_1].S == "外形標準課税法人"
                && (dm_[HojinConstant.C06565_T_2_1_1].C != 0 || dm_[HojinConstant.C06565_T_8_1_2].C != 0);

          case HojinConstant.C06562: // 単体・特定・租税特別措置法による控除所得税額等の計算書
            return dm_[HojinConstant.C06520_T_3_1_1].I == 0
                && dm_[HojinConstant.CKYOTU_T_14_1_3].I == 1
                && dm_[HojinConstant.CKYOTU_T_6_1_1].S == "外形標準課税法人"
                && (dm_[HojinConstant.C06565_T_2_1_1].C != 0 || dm_[HojinConstant.C06566_T_8_1_2].C != 0);

          case HojinConstant.C06563: // 単体（小会社）・租税特別措置法による控除所得税額等の計算書
            return dm_[HojinConstant.C06520_T_3_1_1].I == 0
                && dm_[HojinConstant.CKYOTU_T_14_1_4].I == 1
                && (dm_[HojinConstant.C06565_T_2_1_1].C != 0 || dm_[HojinConstant.C06567_T_8_1_2].C != 0);

          case HojinConstant.C06570: // 欠損金の繰戻明細書
            // Start-date window under era field 5: year 8 from month 4 on, any month of year 9, or
            // year 10 before month 4. Example: 9/12 passes and 10/4 fails. The remaining tests
            // need C06520_T_3_1_1 not 2, one of two CKYOTU flags, and a C060001 row whose C1819 is
            // not 0.
            return ((dm_[HojinConstant.X_JIGYONENDOFROMera].I == 5
                  && ((dm_[HojinConstant.X_JIGYONENDOFROMyy].I == 8 && dm_[HojinConstant.X_JIGYONENDOFROMmm].I >= 4)
                      || dm_[HojinConstant.X_JIGYONENDOFROMyy].I == 9 || (dm_[HojinConstant.X_JIGYONENDOFROMyy].I == 10 && dm_[HojinConstant.X_JIGYONENDOFROMmm].I < 4)))
                    && dm_[HojinConstant.C06520_T_3_1_1].I != 2
                    && (dm_[HojinConstant.CKYOTU_T_14_1_1].I == 1 || dm_[HojinConstant.CKYOTU_T_14_1_3].I == 1)
                    && dm_.T.Tables["C060001"].Select("C1819 <> 0").Length != 0);

          case HojinConstant.C06580: // 控除対象雇用者給与等支給増加額、雇用者比率調整対象給与増加額及び平均雇用者給与等支給額の計算書 
            // Five preconditions gate the amount check, and if any fails the case returns false.
            // Inside, K01000_T_1_1_1 = 1 uses T_1_2_14 and any other value uses T_1_2_13; the
            // other three entries are shared.
            if (dm_[HojinConstant.K01000_T_2_1_7].I == 1 && dm_[HojinConstant.K01000_T_1_1_2].I != 1
              && dm_[HojinConstant.C06520_T_3_1_1].I != 2 && dm_[HojinConstant.C06440_T_4_1_1].I == 1
              && dm_[HojinConstant.CKYOTU_T_14_1_3].I == 1)
            {
              return dm_[HojinConstant.K01000_T_1_1_1].I == 1
                ? (dm_[HojinConstant.C06580_T_1_2_12].C != 0 || dm_[HojinConstant.C06580_T_1_2_14].C != 0 ||
                  dm_[HojinConstant.C06580_T_1_4_13].C != 0 || dm_[HojinConstant.C06580_T_2_2_6].C != 0)
                : (dm_[HojinConstant.C06580_T_1_2_12].C != 0 || dm_[HojinConstant.C06580_T_1_2_13].C != 0 ||
                  dm_[HojinConstant.C06580_T_1_4_13].C != 0 || dm_[HojinConstant.C06580_T_2_2_6].C != 0);
            }
            return false;

          case HojinConstant.C06606: // 単体税効果明細書
            // Each of these six statements checks menu selection of a different C066xx ID than its
            // own. It then checks a CKYOTU_T_14 flag and two entries belonging to that other ID.
            return MenuUtility.IsFormSelected(dm_, "C06600", "TIHOU") && dm_[HojinConstant.CKYOTU_T_14_1_2].I == 1
                 && (dm_[HojinConstant.C06600_T_1_2_8].C != 0 || dm_[HojinConstant.C06600_T_1_2_21].C != 0);

          case HojinConstant.C06609: // 単体・特定税効果明細書
            return MenuUtility.IsFormSelected(dm_, "C06601", "TIHOU") && dm_[HojinConstant.CKYOTU_T_14_1_2].I == 1
                 && (dm_[HojinConstant.C06601_T_1_2_8].C != 0 || dm_[HojinConstant.C06601_T_1_2_21].C != 0);

          case HojinConstant.C06607: // 単体(小会社)税効果明細書
            return MenuUtility.IsFormSelected(dm_, "C06602", "TIHOU") && dm_[HojinConstant.CKYOTU_T_14_1_3].I == 1
                 && (dm_[HojinConstant.C06602_T_1_2_8].C != 0 || dm_[HojinConstant.C06602_T_1_2_21].C != 0);

          case HojinConstant.C06610: // 単体(税効果なし)税効果明細書
            return MenuUtility.IsFormSelected(dm_, "C06603", "TIHOU") && dm_[HojinConstant.CKYOTU_T_14_1_3].I == 1
                 && (dm_[HojinConstant.C06603_T_1_2_8].C != 0 || dm_[HojinConstant.C06603_T_1_2_21].C != 0);

          case HojinConstant.C06608: // 単体(税効果なし小会社)税効果明細書
            return MenuUtility.IsFormSelected(dm_, "C06604", "TIHOU") && dm_[HojinConstant.CKYOTU_T_14_1_4].I == 1
                 && (dm_[HojinConstant.C06604_T_1_2_8].C != 0 || dm_[HojinConstant.C06604_T_1_2_21].C != 0);

          case HojinConstant.C06611: // 単体(税効果なし小会社)税効果明細書
            return MenuUtility.IsFormSelected(dm_, "C06605", "TIHOU") && dm_[HojinConstant.CKYOTU_T_14_1_4].I == 1
                 && (dm_[HojinConstant.C06605_T_1_2_8].C != 0 || dm_[HojinConstant.C06605_T_1_2_21].C != 0);

          case HojinConstant.C06904: // 単体(特定)租税公課等の内訳書
            // The four C069xx cases form a grid: K01000_T_2_1_7 (1 or 0) against CKYOTU_T_14_1_1
            // or CKYOTU_T_14_1_3. C06904 and C06900 read C06900 entries, and C06905 and C06901
            // read C06901 entries. Each uses the same K01000_T_1_1_1 column switch as C06580.
            if (dm_[HojinConstant.K01000_T_2_1_7].I == 1
              && dm_[HojinConstant.CKYOTU_T_14_1_1].I == 1)
            {
              return dm_[HojinConstant.K01000_T_1_1_1].I == 1
                ? (dm_[HojinConstant.C06900_T_1_2_12].C != 0 || dm_[HojinConstant.C06900_T_1_2_14].C != 0 ||
                  dm_[HojinConstant.C06900_T_1_4_13].C != 0 || dm_[HojinConstant.C06900_T_2_2_6].C != 0)
                : (dm_[HojinConstant.C06900_T_1_2_12].C != 0 || dm_[HojinConstant.C06900_T_1_2_13].C != 0 ||
                  dm_[HojinConstant.C06900_T_1_4_13].C != 0 || dm_[HojinConstant.C06900_T_2_2_6].C != 0);
            }
            else
            {
              return false;
            }
          case HojinConstant.C06900: // 単体租税公課等の内訳書
            if (dm_[HojinConstant.K01000_T_2_1_7].I == 0
              && dm_[HojinConstant.CKYOTU_T_14_1_1].I == 1)
            {
              return dm_[HojinConstant.K01000_T_1_1_1].I == 1
                ? (dm_[HojinConstant.C06900_T_1_2_12].C != 0 || dm_[HojinConstant.C06900_T_1_2_14].C != 0 ||
                  dm_[HojinConstant.C06900_T_1_4_13].C != 0 || dm_[HojinConstant.C06900_T_2_2_6].C != 0)
                : (dm_[HojinConstant.C06900_T_1_2_12].C != 0 || dm_[HojinConstant.C06900_T_1_2_13].C != 0 ||
                  dm_[HojinConstant.C06900_T_1_4_13].C != 0 || dm_[HojinConstant.C06900_T_2_2_6].C != 0);
            }
            else
            {
              return false;
            }
          case HojinConstant.C06905: // 単体・特定租税公課等の内訳書
            if (dm_[HojinConstant.K01000_T_2_1_7].I == 1
              && dm_[HojinConstant.CKYOTU_T_14_1_3].I == 1)
            {
              return dm_[HojinConstant.K01000_T_1_1_1].I == 1
                ? (dm_[HojinConstant.C06901_T_1_2_12].C != 0 || dm_[HojinConstant.C06901_T_1_2_14].C != 0 ||
                  dm_[HojinConstant.C06901_T_1_4_13].C != 0 || dm_[HojinConstant.C06901_T_2_2_6].C != 0)
                : (dm_[HojinConstant.C06901_T_1_2_12].C != 0 || dm_[HojinConstant.C06901_T_1_2_13].C != 0 ||
                  dm_[HojinConstant.C06901_T_1_4_13].C != 0 || dm_[HojinConstant.C06901_T_2_2_6].C != 0);
            }
            else
            {
              return false;
            }
          case HojinConstant.C06901: // 単体租税公課等の内訳書
            if (dm_[HojinConstant.K01000_T_2_1_7].I == 0
              && dm_[HojinConstant.CKYOTU_T_14_1_3].I == 1)
            {
              return dm_[HojinConstant.K01000_T_1_1_1].I == 1
                ? (dm_[HojinConstant.C06901_T_1_2_12].C != 0 || dm_[HojinConstant.C06901_T_1_2_14].C != 0 ||
                  dm_[HojinConstant.C06901_T_1_4_13].C != 0 || dm_[HojinConstant.C06901_T_2_2_6].C != 0)
                : (dm_[HojinConstant.C06901_T_1_2_12].C != 0 || dm_[HojinConstant.C06901_T_1_2_13].C != 0 ||
                  dm_[HojinConstant.C06901_T_1_4_13].C != 0 || dm_[HojinConstant.C06901_T_2_2_6].C != 0);
            }
            else
            {
              return false;
            }

          case HojinConstant.C06902: // 単体・付表９
            // Same start-date bound as H07015: on or before year 8, month 4, day 1 under era field
            // 5. It adds C06902 TIHOU selection, C06900_T_1_8_2 not 100, the CKYOTU_T_14_1_1 flag
            // and a nonzero C06902_T_3_7_99.
            return (dm_[HojinConstant.X_JIGYONENDOFROMera].I == 5 && dm_[HojinConstant.X_JIGYONENDOFROMyy].I < 8
                    || dm_[HojinConstant.X_JIGYONENDOFROMera].I == 5 && dm_[HojinConstant.X_JIGYONENDOFROMyy].I == 8
                    && dm_[HojinConstant.X_JIGYONENDOFROMmm].I <= 3
                    || dm_[HojinConstant.X_JIGYONENDOFROMera].I == 5 && dm_[HojinConstant.X_JIGYONENDOFROMyy].I == 8
                    && dm_[HojinConstant.X_JIGYONENDOFROMmm].I == 4 && dm_[HojinConstant.X_JIGYONENDOFROMdd].I == 1)
                   && (MenuUtility.IsFormSelected(dm_, "C06902", "TIHOU") && dm_[HojinConstant.C06900_T_1_8_2].I != 100 && dm_[HojinConstant.CKYOTU_T_14_1_1].I == 1)
                   && dm_[HojinConstant.C06902_T_3_7_99].C != 0;

          case HojinConstant.C06903: // 単体(特定)・付表９
            // C06903 repeats the C06902 rule using C06901 and C06903 entries and the
            // CKYOTU_T_14_1_3 flag.
            return (dm_[HojinConstant.X_JIGYONENDOFROMera].I == 5 && dm_[HojinConstant.X_JIGYONENDOFROMyy].I < 8
                    || dm_[HojinConstant.X_JIGYONENDOFROMera].I == 5 && dm_[HojinConstant.X_JIGYONENDOFROMyy].I == 8
                    && dm_[HojinConstant.X_JIGYONENDOFROMmm].I <= 3
                    || dm_[HojinConstant.X_JIGYONENDOFROMera].I == 5 && dm_[HojinConstant.X_JIGYONENDOFROMyy].I == 8
                    && dm_[HojinConstant.X_JIGYONENDOFROMmm].I == 4 && dm_[HojinConstant.X_JIGYONENDOFROMdd].I == 1)
                   && (MenuUtility.IsFormSelected(dm_, "C06903", "TIHOU") && dm_[HojinConstant.C06901_T_1_8_2].I != 100 && dm_[HojinConstant.CKYOTU_T_14_1_3].I == 1)
                   && dm_[HojinConstant.C06903_T_3_7_99].C != 0;

          case HojinConstant.C06100:
            // C06100, C06101 and C06102 read entries of C06110, C06111 and C06112 respectively,
            // with flags T_14_1_1, T_14_1_3 and T_14_1_4.
            return MenuUtility.IsFormSelected(dm_, "C06100", "TIHOU")
                && dm_[HojinConstant.CKYOTU_T_14_1_1].I == 1
                && (dm_[HojinConstant.C06110_T_1_2_4].C != 0
                    || dm_[HojinConstant.C06110_T_2_2_5].C != 0);

          case HojinConstant.C06101:
            return MenuUtility.IsFormSelected(dm_, "C06101", "TIHOU")
                && dm_[HojinConstant.CKYOTU_T_14_1_3].I == 1
                && (dm_[HojinConstant.C06111_T_1_2_4].C != 0
                    || dm_[HojinConstant.C06111_T_2_2_5].C != 0);

          case HojinConstant.C06102:
            return MenuUtility.IsFormSelected(dm_, "C06102", "TIHOU")
                && dm_[HojinConstant.CKYOTU_T_14_1_4].I == 1
                && (dm_[HojinConstant.C06112_T_1_2_4].C != 0
                    || dm_[HojinConstant.C06112_T_2_2_5].C != 0);

          case HojinConstant.C06113: //単体
            // C06113/C06110, C06114/C06111 and C06115/C06112 are pairs split by K01000_T_2_1_7 = 1
            // or 0. Both forms of a pair share the same menu check and entries.
            return dm_[HojinConstant.K01000_T_2_1_7].I == 1
                && MenuUtility.IsFormSelected(dm_, "C06110", "TIHOU")
                && dm_[HojinConstant.CKYOTU_T_14_1_1].I == 1
                && (dm_[HojinConstant.C06110_T_3_3_7].C != 0 || dm_[HojinConstant.C06110_T_3_3_8].C != 0);

          case HojinConstant.C06110: //単体
            return dm_[HojinConstant.K01000_T_2_1_7].I == 0
                && MenuUtility.IsFormSelected(dm_, "C06110", "TIHOU")
                && dm_[HojinConstant.CKYOTU_T_14_1_1].I == 1
                && (dm_[HojinConstant.C06110_T_3_3_7].C != 0 || dm_[HojinConstant.C06110_T_3_3_8].C != 0);

          case HojinConstant.C06114: //単体・特定
            return dm_[HojinConstant.K01000_T_2_1_7].I == 1
                && MenuUtility.IsFormSelected(dm_, "C06111", "TIHOU")
                && dm_[HojinConstant.CKYOTU_T_14_1_3].I == 1
                && (dm_[HojinConstant.C06111_T_3_3_7].C != 0 || dm_[HojinConstant.C06111_T_3_3_8].C != 0);

          case HojinConstant.C06111: //単体・特定
            return dm_[HojinConstant.K01000_T_2_1_7].I == 0
                && MenuUtility.IsFormSelected(dm_, "C06111", "TIHOU")
                && dm_[HojinConstant.CKYOTU_T_14_1_3].I == 1
                && (dm_[HojinConstant.C06111_T_3_3_7].C != 0 || dm_[HojinConstant.C06111_T_3_3_8].C != 0);

          case HojinConstant.C06115: //単体・小会社
            return dm_[HojinConstant.K01000_T_2_1_7].I == 1
                && MenuUtility.IsFormSelected(dm_, "C06112", "TIHOU")
                && dm_[HojinConstant.CKYOTU_T_14_1_4].I == 1
                && (dm_[HojinConstant.C06112_T_3_3_7].C != 0 || dm_[HojinConstant.C06112_T_3_3_8].C != 0);

          case HojinConstant.C06112: //単体・小会社
            return dm_[HojinConstant.K01000_T_2_1_7].I == 0
                && MenuUtility.IsFormSelected(dm_, "C06112", "TIHOU")
                && dm_[HojinConstant.CKYOTU_T_14_1_4].I == 1
                && (dm_[HojinConstant.C06112_T_3_3_7].C != 0 || dm_[HojinConstant.C06112_T_3_3_8].C != 0);

          case HojinConstant.C06120: // 単体                           
            // Menu selection, a CKYOTU flag and data in the ID_ + "1" table must all hold.
            return MenuUtility.IsFormSelected(dm_, ID_, "TIHOU")
                && dm_[HojinConstant.CKYOTU_T_14_1_1].I == 1
                && (dm_.IsExistTableData(ID_ + "1"));

          case HojinConstant.C06121: // 単体・特定
            return MenuUtility.IsFormSelected(dm_, ID_, "TIHOU")
                && dm_[HojinConstant.CKYOTU_T_14_1_3].I == 1
                && (dm_.IsExistTableData(ID_ + "1"));

          case HojinConstant.C06140: //税効果申請 取引先明細書

            // True when any C060001 row has '1' in at least one of four columns. The "VIEWIDX"
            // sort argument does not change how many rows match.
            return dm_.T.Tables["C060001"].Select("(C150 = '1') OR (C808 = '1') OR (C1068 = '1') OR (C1553 = '1')", "VIEWIDX").Length != 0;

          case HojinConstant.C17100: // 連結・付表１
            // C17100 and C07100 require CKKISO_T_1_1_10 to equal "東京都なし", and C17101 and C07101
            // require it to differ. K01000_T_2_1_7 then picks the 1 or 0 variant, so at most one
            // of the four is chosen for one data set. All four read C07101_T_1_1_2.
            return dm_[HojinConstant.K01000_T_2_1_7].I == 1
                && MenuUtility.IsFormSelected(dm_, ID_, "TIHOU")
                && dm_[HojinConstant.CKKISO_T_1_1_10].S == "東京都なし"
                && dm_[HojinConstant.C07101_T_1_1_2].C != 0;

          case HojinConstant.C07100: // 単体・付表１
            return dm_[HojinConstant.K01000_T_2_1_7].I == 0
                && MenuUtility.IsFormSelected(dm_, ID_, "TIHOU")
                && dm_[HojinConstant.CKKISO_T_1_1_10].S == "東京都なし"
                && dm_[HojinConstant.C07101_T_1_1_2].C != 0;

          case HojinConstant.C17101: // 連結・付表１
            return dm_[HojinConstant.K01000_T_2_1_7].I == 1
                && MenuUtility.IsFormSelected(dm_, ID_, "TIHOU")
                && dm_[HojinConstant.CKKISO_T_1_1_10].S != "東京都なし"
                && dm_[HojinConstant.C07101_T_1_1_2].C != 0;

          case HojinConstant.C07101: // 単体・付表１
            return dm_[HojinConstant.K01000_T_2_1_7].I == 0
                && MenuUtility.IsFormSelected(dm_, ID_, "TIHOU")
                && dm_[HojinConstant.CKKISO_T_1_1_10].S != "東京都なし"
                && dm_[HojinConstant.C07101_T_1_1_2].C != 0;

          case HojinConstant.C17200: // 連結・付表２
            // C17200 checks the menu selection of "C07200", while C07200 below checks its own ID_.
            // Four C07200 amounts are ORed.
            return dm_[HojinConstant.K01000_T_2_1_7].I == 1
                && MenuUtility.IsFormSelected(dm_, "C07200", "TIHOU")
                && dm_[HojinConstant.CKKISO_T_1_1_10].S == "東京都なし"
                && (dm_[HojinConstant.C07200_T_1_1_8].C != 0 || dm_[HojinConstant.C07200_T_1_1_12].C != 0
                    || dm_[HojinConstant.C07200_T_2_2_8].C != 0 || dm_[HojinConstant.C07200_T_2_2_18].C != 0);

          case HojinConstant.C07200: // 単体・付表２
            return dm_[HojinConstant.K01000_T_2_1_7].I == 0
                && MenuUtility.IsFormSelected(dm_, ID_, "TIHOU")
                && dm_[HojinConstant.CKKISO_T_1_1_10].S == "東京都なし"
                && (dm_[HojinConstant.C07200_T_1_1_8].C != 0 || dm_[HojinConstant.C07200_T_1_1_12].C != 0
                    || dm_[HojinConstant.C07200_T_2_2_8].C != 0 || dm_[HojinConstant.C07200_T_2_2_18].C != 0);

          case HojinConstant.C17201: // 連結・付表２
            // Eight C07201 entries are ORed, and the first nonzero one selects the form.
            return dm_[HojinConstant.K01000_T_2_1_7].I == 1
                && MenuUtility.IsFormSelected(dm_, "C07201", "TIHOU")
                && dm_[HojinConstant.CKKISO_T_1_1_10].S != "東京都なし"
                && (dm_[HojinConstant.C07201_T_1_1_11].C != 0 || dm_[HojinConstant.C07201_T_1_1_12].C != 0 ||
                     dm_[HojinConstant.C07201_T_1_1_19].C != 0 || dm_[HojinConstant.C07201_T_1_1_20].C != 0 ||
                     dm_[HojinConstant.C07201_T_2_2_13].C != 0 || dm_[HojinConstant.C07201_T_2_2_14].C != 0 ||
                     dm_[HojinConstant.C07201_T_2_2_43].C != 0 || dm_[HojinConstant.C07201_T_2_2_44].C != 0);
            

          case HojinConstant.C07201: // 単体・付表２
            return dm_[HojinConstant.K01000_T_2_1_7].I == 0
                && MenuUtility.IsFormSelected(dm_, ID_, "TIHOU")
                && dm_[HojinConstant.CKKISO_T_1_1_10].S != "東京都なし"
                && 
                (dm_[HojinConstant.C07201_T_1_1_11].C != 0 || dm_[HojinConstant.C07201_T_1_1_12].C != 0 ||
                       dm_[HojinConstant.C07201_T_1_1_19].C != 0 || dm_[HojinConstant.C07201_T_1_1_20].C != 0 ||
                       dm_[HojinConstant.C07201_T_2_2_13].C != 0 || dm_[HojinConstant.C07201_T_2_2_14].C != 0 ||
                       dm_[HojinConstant.C07201_T_2_2_43].C != 0 || dm_[HojinConstant.C07201_T_2_2_44].C != 0);
            
          case HojinConstant.C07211: // 連結・付表３
            // The three T_2_2_19 to T_2_2_21 entries are summed and tested as one amount, so they
            // can cancel. T_1_2_4, T_1_2_5 and T_2_5_7 are tested one by one.
            return dm_[HojinConstant.K01000_T_2_1_7].I == 1
                  && MenuUtility.IsFormSelected(dm_, ID_, "TIHOU")
                  && (dm_[HojinConstant.C07210_T_1_2_4].C != 0 || dm_[HojinConstant.C07210_T_1_2_5].C != 0 ||
                    (dm_[HojinConstant.C07210_T_2_2_19].C + dm_[HojinConstant.C07210_T_2_2_20].C +
                     dm_[HojinConstant.C07210_T_2_2_21].C) != 0 || dm_[HojinConstant.C07210_T_2_5_7].C != 0);




          case HojinConstant.C07210: // 単体・付表３
            return dm_[HojinConstant.K01000_T_2_1_7].I == 0
                  && MenuUtility.IsFormSelected(dm_, ID_, "TIHOU")
                  && (dm_[HojinConstant.C07210_T_1_2_4].C != 0 || dm_[HojinConstant.C07210_T_1_2_5].C != 0 ||
                    (dm_[HojinConstant.C07210_T_2_2_19].C + dm_[HojinConstant.C07210_T_2_2_20].C +
                     dm_[HojinConstant.C07210_T_2_2_21].C) != 0 || dm_[HojinConstant.C07210_T_2_5_7].C != 0);

          case HojinConstant.C07220:
            // Needs CKYOTU_T_12_1_1 = 0, and either "該当" in CKKISO_T_1_1_4 or "都内分割法人" in
            // CKKISO_T_1_1_9.
            return MenuUtility.IsFormSelected(dm_, ID_, "TIHOU")
                && (dm_[HojinConstant.CKYOTU_T_12_1_1].I == 0)
                && (dm_[HojinConstant.CKKISO_T_1_1_4].S == "該当" || dm_[HojinConstant.CKKISO_T_1_1_9].S == "都内分割法人");

          case HojinConstant.C07301: // 付表６（連結）
            // C07301 checks the menu selection of "C07300", and C07300 checks its own ID.
            // K01000_T_2_1_7 decides between them.
            return dm_[HojinConstant.K01000_T_2_1_7].I == 1
                && MenuUtility.IsFormSelected(dm_, "C07300", "TIHOU")
                && dm_[HojinConstant.C07300_T_1_1_1].C != 0;

          case HojinConstant.C07300: // 同上（単体）
            return dm_[HojinConstant.K01000_T_2_1_7].I == 0
                && MenuUtility.IsFormSelected(dm_, ID_, "TIHOU")
                && dm_[HojinConstant.C07300_T_1_1_1].C != 0;

          //事業税　勘定科目計算表との連動対応
          //単体
          case HojinConstant.C10000:
          case HojinConstant.C10001:
          case HojinConstant.C10002:
            // The groups C10000-C10002, C10003-C10005 and C10006-C10008 share this test. If
            // K01000_T_1_1_40 is 1, or CKYOTU_T_3_1_2 is 0, 3 or 4, then "該当" in CKKISO_T_1_1_6
            // also counts; otherwise only T_1_1_4 or T_1_1_5 do. Example: T_1_1_40 = 0 and
            // CKYOTU_T_3_1_2 = 1, with only T_1_1_6 marked, gives false.
            if (dm_[HojinConstant.K01000_T_1_1_40].I == 1 || dm_[HojinConstant.CKYOTU_T_3_1_2].I == 0
              || dm_[HojinConstant.CKYOTU_T_3_1_2].I == 3 || dm_[HojinConstant.CKYOTU_T_3_1_2].I == 4)
            {
              // The single-entity group accepts either CKYOTU_T_14_1_1 or CKYOTU_T_14_1_2. The two
              // groups below each need CKYOTU_T_14_1_3 or CKYOTU_T_14_1_4 alone.
              return (dm_[HojinConstant.CKYOTU_T_14_1_1].I == 1 || dm_[HojinConstant.CKYOTU_T_14_1_2].I == 1)
                && (dm_[HojinConstant.CKKISO_T_1_1_4].S.Trim().Equals("該当") || dm_[HojinConstant.CKKISO_T_1_1_5].S.Trim().Equals("該当")
                  || dm_[HojinConstant.CKKISO_T_1_1_6].S.Trim().Equals("該当"));
            }
            else
            {
              return (dm_[HojinConstant.CKYOTU_T_14_1_1].I == 1 || dm_[HojinConstant.CKYOTU_T_14_1_2].I == 1)
                && (dm_[HojinConstant.CKKISO_T_1_1_4].S.Trim().Equals("該当") || dm_[HojinConstant.CKKISO_T_1_1_5].S.Trim().Equals("該当"));
            }

          //単体-特定
          case HojinConstant.C10003:
          case HojinConstant.C10004:
          case HojinConstant.C10005:
            if (dm_[HojinConstant.K01000_T_1_1_40].I == 1 || dm_[HojinConstant.CKYOTU_T_3_1_2].I == 0
              || dm_[HojinConstant.CKYOTU_T_3_1_2].I == 3 || dm_[HojinConstant.CKYOTU_T_3_1_2].I == 4)
            {
              return dm_[HojinConstant.CKYOTU_T_14_1_3].I == 1
                && (dm_[HojinConstant.CKKISO_T_1_1_4].S.Trim().Equals("該当") || dm_[HojinConstant.CKKISO_T_1_1_5].S.Trim().Equals("該当")
                  || dm_[HojinConstant.CKKISO_T_1_1_6].S.Trim().Equals("該当"));
            }
            else
            {
              return dm_[HojinConstant.CKYOTU_T_14_1_3].I == 1
                && (dm_[HojinConstant.CKKISO_T_1_1_4].S.Trim().Equals("該当") || dm_[HojinConstant.CKKISO_T_1_1_5].S.Trim().Equals("該当"));
            }

          //単体-小会社
          case HojinConstant.C10006:
          case HojinConstant.C10007:
          case HojinConstant.C10008:
            if (dm_[HojinConstant.K01000_T_1_1_40].I == 1 || dm_[HojinConstant.CKYOTU_T_3_1_2].I == 0
              || dm_[HojinConstant.CKYOTU_T_3_1_2].I == 3 || dm_[HojinConstant.CKYOTU_T_3_1_2].I == 4)
            {
              return dm_[HojinConstant.CKYOTU_T_14_1_4].I == 1
                && (dm_[HojinConstant.CKKISO_T_1_1_4].S.Trim().Equals("該当") || dm_[HojinConstant.CKKISO_T_1_1_5].S.Trim().Equals("該当")
                  || dm_[HojinConstant.CKKISO_T_1_1_6].S.Trim().Equals("該当"));
            }
            else
            {
              return dm_[HojinConstant.CKYOTU_T_14_1_4].I == 1
                && (dm_[HojinConstant.CKKISO_T_1_1_4].S.Trim().Equals("該当") || dm_[HojinConstant.CKKISO_T_1_1_5].S.Trim().Equals("該当"));
            }

          case HojinConstant.C20002: // 事業税勘定科目内訳書（単体）
            // Selected whenever C200001 has any row at all.
            return dm_.T.Tables["C200001"].Rows.Count > 0;

          case HojinConstant.C20230: // 事業税勘定科目内訳書（単体）付表10-8
            return dm_.T.Tables["C200001"].Rows.Count > 0
                && dm_[HojinConstant.C06230_T_1_5_12].C != 0;

          case HojinConstant.C20430: // 事業税勘定科目内訳書（単体）付表13

            // 修正申告
            if (dm_[HojinConstant.X_SHINKOKUKBNkubunCD].I == 27)
            {
              return (dm_[HojinConstant.CKYOTU_T_6_1_3].S == "要")
                  && dm_.T.Tables["C200001"].Select("C700 = 0").Length != 0;
            }
            else
            {
              // For filing code 27, the "要" marker in CKYOTU_T_6_1_3 is also required. Otherwise
              // only a C200001 row with C700 = 0 matters.
              return dm_.T.Tables["C200001"].Select("C700 = 0").Length != 0;
            }

          case HojinConstant.C20321: // 単体・付表１
            // C20321 and C20320 split on K01000_T_2_1_7. Both need C200001 rows, TIHOU selection,
            // CKKISO_T_1_1_9 not "東京都特別区のみ" and a nonzero C07101_T_1_1_2.
            return dm_[HojinConstant.K01000_T_2_1_7].I == 1
                && dm_.T.Tables["C200001"].Rows.Count > 0
                && MenuUtility.IsFormSelected(dm_, ID_, "TIHOU")
                && dm_[HojinConstant.CKKISO_T_1_1_9].S != "東京都特別区のみ"
                && dm_[HojinConstant.C07101_T_1_1_2].C != 0;

          case HojinConstant.C20320: // 連結・付表１
            return dm_[HojinConstant.K01000_T_2_1_7].I == 0
                && dm_.T.Tables["C200001"].Rows.Count > 0
                && MenuUtility.IsFormSelected(dm_, ID_, "TIHOU")
                && dm_[HojinConstant.CKKISO_T_1_1_9].S != "東京都特別区のみ"
                && dm_[HojinConstant.C07101_T_1_1_2].C != 0;

          case HojinConstant.C20401: //単体・付表２
            // The location test fails only when CKKISO_T_1_1_10 is "東京都特別区のみ" and CKKISO_T_1_1_11
            // is "なし" at the same time; if either differs, it passes. C20401 checks the menu
            // selection of "C20400".
            return dm_[HojinConstant.K01000_T_2_1_7].I == 1
                && dm_.T.Tables["C200001"].Rows.Count > 0
                && MenuUtility.IsFormSelected(dm_, "C20400", "TIHOU")
                && (dm_[HojinConstant.CKKISO_T_1_1_10].S != "東京都特別区のみ"
                    || dm_[HojinConstant.CKKISO_T_1_1_11].S != "なし")
                && (dm_[HojinConstant.C20400_T_1_1_9].C != 0 || dm_[HojinConstant.C20400_T_1_1_13].C != 0
                    || dm_[HojinConstant.C20400_T_2_2_8].C != 0
                    || dm_[HojinConstant.C20400_T_2_2_18].C != 0 || dm_[HojinConstant.C20400_T_2_4_8].C != 0
                    || dm_[HojinConstant.C20400_T_2_4_18].C != 0);

          case HojinConstant.C20400: //単体・付表２
            return dm_[HojinConstant.K01000_T_2_1_7].I == 0
                && dm_.T.Tables["C200001"].Rows.Count > 0
                && MenuUtility.IsFormSelected(dm_, ID_, "TIHOU")
                && (dm_[HojinConstant.CKKISO_T_1_1_10].S != "東京都特別区のみ"
                    || dm_[HojinConstant.CKKISO_T_1_1_11].S != "なし")
                && (dm_[HojinConstant.C20400_T_1_1_9].C != 0 || dm_[HojinConstant.C20400_T_1_1_13].C != 0
                    || dm_[HojinConstant.C20400_T_2_2_8].C != 0
                    || dm_[HojinConstant.C20400_T_2_2_18].C != 0 || dm_[HojinConstant.C20400_T_2_4_8].C != 0
                    || dm_[HojinConstant.C20400_T_2_4_18].C != 0);

          case HojinConstant.C20411: // 単体・付表３
            // C20411 and C20410 reuse the C07210 entries, with the same summed T_2_2_19 to
            // T_2_2_21 amount as C07211.
            return dm_[HojinConstant.K01000_T_2_1_7].I == 1
                && dm_.T.Tables["C200001"].Rows.Count > 0
                && MenuUtility.IsFormSelected(dm_, ID_, "TIHOU")
                && (dm_[HojinConstant.CKKISO_T_1_1_10].S != "東京都特別区のみ"
                    || dm_[HojinConstant.CKKISO_T_1_1_11].S != "なし")
                && (dm_[HojinConstant.C07210_T_1_2_4].C != 0 || dm_[HojinConstant.C07210_T_1_2_5].C != 0 ||
                    (dm_[HojinConstant.C07210_T_2_2_19].C + dm_[HojinConstant.C07210_T_2_2_20].C +
                     dm_[HojinConstant.C07210_T_2_2_21].C) != 0 || dm_[HojinConstant.C07210_T_2_5_7].C != 0);


          case HojinConstant.C20410: // 単体・付表３
            return dm_[HojinConstant.K01000_T_2_1_7].I == 0
                && dm_.T.Tables["C200001"].Rows.Count > 0
                && MenuUtility.IsFormSelected(dm_, ID_, "TIHOU")
                && (dm_[HojinConstant.CKKISO_T_1_1_10].S != "東京都特別区のみ"
                    || dm_[HojinConstant.CKKISO_T_1_1_11].S != "なし")
                && (dm_[HojinConstant.C07210_T_1_2_4].C != 0 || dm_[HojinConstant.C07210_T_1_2_5].C != 0 ||
                    (dm_[HojinConstant.C07210_T_2_2_19].C + dm_[HojinConstant.C07210_T_2_2_20].C +
                     dm_[HojinConstant.C07210_T_2_2_21].C) != 0 || dm_[HojinConstant.C07210_T_2_5_7].C != 0);

          case HojinConstant.C20420: // 単体・付表４
            // Needs menu selection, CKYOTU_T_12_1_2 = 0 and "該当" in CKKISO_T_1_1_7 compared
            // without trimming, unlike C22020 below.
            return MenuUtility.IsFormSelected(dm_, ID_, "TIHOU")
                && dm_[HojinConstant.CKYOTU_T_12_1_2].I == 0
                && dm_[HojinConstant.CKKISO_T_1_1_7].S == "該当";

          case HojinConstant.C20500: // 単体・付表６
            // Also needs a CJIGYO1 row whose C3 is not '48' and whose C5 is not empty.
            return dm_.T.Tables["C200001"].Rows.Count > 0
                && MenuUtility.IsFormSelected(dm_, ID_, "TIHOU")
                && dm_[HojinConstant.C07300_T_1_1_1].C != 0
                && dm_.T.Tables["CJIGYO1"].Select("(C3 <> '48') AND (C5 <> '')").Length != 0;

          case HojinConstant.C22020: // 外形・付表３
            // Trimmed comparison, so surrounding spaces around "該当" still match.
            return dm_[HojinConstant.CKKISO_T_1_1_7].S.Trim().Equals("該当");

          //会社事業概況書
          case HojinConstant.CIRYOU:
            // Only the TIHOU menu selection of its own ID is checked.
            return MenuUtility.IsFormSelected(dm_, ID_, "TIHOU");

          case HojinConstant.NHOJI1:
            // Each NHOJIx form depends on one NHOJIN entry being nonzero.
            return dm_[HojinConstant.NHOJIN_T_1_1_8].C != 0;

          case HojinConstant.NHOJI2:
            return dm_[HojinConstant.NHOJIN_T_1_1_15].C != 0;

          case HojinConstant.NHOJI5:
            return dm_[HojinConstant.NHOJIN_T_1_1_23].C != 0;

          case HojinConstant.NFUKE1:
            //修正申告附表一は常に表示し、記載を行う
            if (dm_[HojinConstant.X_SHINKOKUKBNkubunCD].C == 27)
            {
              return true;
            }
            else
            {
              // Outside filing code 27, the form follows whether C060001 has any rows.
              return (dm_.T.Tables["C060001"].Rows.Count > 0);
            }

          case HojinConstant.NSICHO:
            if (dm_[HojinConstant.X_SHINKOKUKBNkubunCD].C == 27)
            {
              // Under filing code 27, the trimmed CKYOTU_T_6_1_3 must be "要"; for other codes,
              // rows in C200001 decide.
              return dm_[HojinConstant.CKYOTU_T_6_1_3].S.Trim().Equals("要");
            }
            else
            {
              return (dm_.T.Tables["C200001"].Rows.Count > 0);
            }

          case HojinConstant.LITRAN: //定額法減価償却明細表
            // Always selected, whatever the data.
            return true;

          case HojinConstant.LFUKEN:
            //修正申告附表一は常に表示し、記載を行う
            if (dm_[HojinConstant.X_SHINKOKUKBNkubunCD].C == 27)
            {
              return true;
            }
            else
            {
              return (dm_.T.Tables["C060001"].Rows.Count > 0);
            }

          case HojinConstant.LSICHO:
            if (dm_[HojinConstant.X_SHINKOKUKBNkubunCD].C == 27)
            {
              return dm_[HojinConstant.CKYOTU_T_6_1_3].S.Trim().Equals("要");
            }
            else
            {
              return (dm_.T.Tables["C200001"].Rows.Count > 0);
            }

          case HojinConstant.LKURIC: //固定資産償却明細表
            // Checks LKURIC_T_1_1_i and LKURIC_T_1_2_i for i from 1 to 7, fourteen entries in all,
            // and returns at the first nonzero one.
            for (int i = 1; i <= 7; i++)
            {
              if (dm_["LKURIC_T_1_1_" + Convert.ToString(i)].C != 0)
              {
                return true;
              }
              if (dm_["LKURIC_T_1_2_" + Convert.ToString(i)].C != 0)
              {
                return true;
              }
            }
            return false;
          case HojinConstant.DSOUFU:  // 税務署提出用
            // Requires hash data for this ID with paramTable holding DSOUFU_T_1_1_5 = "税務署長".
            paramTable.Add("DSOUFU_T_1_1_5", "税務署長");
            hasDataColumns.Add("DSOUFU_T_1_1_10");
            hasDataColumns.Add("DSOUFU_T_1_1_11");
            return dm_.IsExistHashData(ID_, paramTable);

          case HojinConstant.DBSHYO:  // 計算書（B／S）
            // Each XBRL statement form is selected when its table has a row whose Value is not an
            // empty string.
            return dm_.T.Tables["XBRLBS"].Select("(Value <> '')", "VIEWIDX").Length != 0;
          case HojinConstant.DPLSYO:  // 計算書（P／L）
            return dm_.T.Tables["XBRLPL"].Select("(Value <> '')", "VIEWIDX").Length != 0;
          case HojinConstant.DCRSYO:  // 計算書（C／R）
            return dm_.T.Tables["XBRLSC"].Select("(Value <> '')", "VIEWIDX").Length != 0;
          case HojinConstant.DSIHON:  // 計算書（株主等資本）
            return dm_.T.Tables["XBRLSE"].Select("(Value <> '')", "VIEWIDX").Length != 0;
          case HojinConstant.DCHUKI:  // 注記
            return dm_.T.Tables["XBRLNT"].Select("(Value <> '')", "VIEWIDX").Length != 0; 

          case HojinConstant.H18001: // 市区町村
            // H18001 and H18000 share the H18000_T_1_1_5 amount and split on K01000_T_2_1_13 = 1
            // or 0.
            return dm_[HojinConstant.K01000_T_2_1_13].I == 1
                && dm_[HojinConstant.H18000_T_1_1_5].C != 0;

          case HojinConstant.H18000: // 都道府県
            return dm_[HojinConstant.K01000_T_2_1_13].I == 0
                && dm_[HojinConstant.H18000_T_1_1_5].C != 0;

          case HojinConstant.C07003: // 単体・### 外形標準課税申告書（付表１）・・・資本金１億円を超える法人 (国際税率に係る記載欄なし)　
            // The C070xx variants partition on two sums, A = K01000_T_1_1_56..59 and B =
            // K01000_T_1_1_68..70, plus K01000_T_2_1_7. If B is nonzero: C07006/C07007 (flag 1) or
            // C07009/C07010 (flag 0). If B is zero and A nonzero: C07004/C07005 or C07002/C07008.
            // If both are zero: C07003 or C07001. Every variant requires C060001 rows.
            return (dm_[HojinConstant.K01000_T_2_1_7].I == 1 && dm_.T.Tables["C060001"].Rows.Count > 0
              && dm_[HojinConstant.K01000_T_1_1_56].C + dm_[HojinConstant.K01000_T_1_1_57].C
                 + dm_[HojinConstant.K01000_T_1_1_58].C + dm_[HojinConstant.K01000_T_1_1_59].C == 0
              && dm_[HojinConstant.K01000_T_1_1_68].C + dm_[HojinConstant.K01000_T_1_1_69].C
                 + dm_[HojinConstant.K01000_T_1_1_70].C == 0);
          case HojinConstant.C07001: // 単体・### 外形標準課税申告書（付表１）・・・資本金１億円を超える法人 (国際税率に係る記載欄なし)　
            return (dm_[HojinConstant.K01000_T_2_1_7].I == 0 && dm_.T.Tables["C060001"].Rows.Count > 0
              && dm_[HojinConstant.K01000_T_1_1_56].C + dm_[HojinConstant.K01000_T_1_1_57].C
                 + dm_[HojinConstant.K01000_T_1_1_58].C + dm_[HojinConstant.K01000_T_1_1_59].C == 0
              && dm_[HojinConstant.K01000_T_1_1_68].C + dm_[HojinConstant.K01000_T_1_1_69].C
                 + dm_[HojinConstant.K01000_T_1_1_70].C == 0);

          case HojinConstant.C07004: // 連結・### 外形標準課税申告書（付表１）・・・資本金１億円を超える法人 (国際税率に係る記載複数欄あり)　
          case HojinConstant.C07005: // 単体・### 外形標準課税申告書（付表１）・・・資本金１億円を超える法人 (国際税率に係る記載複数欄あり)　
            return (dm_[HojinConstant.K01000_T_2_1_7].I == 1 && dm_.T.Tables["C060001"].Rows.Count > 0
              && (dm_[HojinConstant.K01000_T_1_1_56].C + dm_[HojinConstant.K01000_T_1_1_57].C
                 + dm_[HojinConstant.K01000_T_1_1_58].C + dm_[HojinConstant.K01000_T_1_1_59].C != 0
              && dm_[HojinConstant.K01000_T_1_1_68].C + dm_[HojinConstant.K01000_T_1_1_69].C
                 + dm_[HojinConstant.K01000_T_1_1_70].C == 0));
          case HojinConstant.C07002: // 連結・### 外形標準課税申告書（付表１）・・・資本金１億円を超える法人 (国際税率に係る記載複数欄あり)　
          case HojinConstant.C07008: // 単体・### 外形標準課税申告書（付表１）・・・資本金１億円を超える法人 (国際税率に係る記載複数欄あり)　
            return (dm_[HojinConstant.K01000_T_2_1_7].I == 0
              && dm_.T.Tables["C060001"].Rows.Count > 0
              && dm_[HojinConstant.K01000_T_1_1_56].C + dm_[HojinConstant.K01000_T_1_1_57].C
                 + dm_[HojinConstant.K01000_T_1_1_58].C + dm_[HojinConstant.K01000_T_1_1_59].C != 0
              && dm_[HojinConstant.K01000_T_1_1_68].C + dm_[HojinConstant.K01000_T_1_1_69].C
                 + dm_[HojinConstant.K01000_T_1_1_70].C == 0);
          case HojinConstant.C07006: // 連結・### 外形標準課税申告書（付表１）・・・資本金１億円を超える法人 (国際税率に係る記載複数欄あり)　
          case HojinConstant.C07007: // 単体・### 外形標準課税申告書（付表１）・・・資本金１億円を超える法人 (国際税率に係る記載複数欄あり)　
            return (dm_[HojinConstant.K01000_T_2_1_7].I == 1
              && dm_.T.Tables["C060001"].Rows.Count > 0
              && dm_[HojinConstant.K01000_T_1_1_68].C + dm_[HojinConstant.K01000_T_1_1_69].C
                 + dm_[HojinConstant.K01000_T_1_1_70].C != 0);
          case HojinConstant.C07009: // 連結・### 外形標準課税申告書（付表１）・・・資本金１億円を超える法人 (国際税率に係る記載複数欄あり)　
          case HojinConstant.C07010: // 単体・### 外形標準課税申告書（付表１）・・・資本金１億円を超える法人 (国際税率に係る記載複数欄あり)　
            return (dm_[HojinConstant.K01000_T_2_1_7].I == 0
              && dm_.T.Tables["C060001"].Rows.Count > 0
              && dm_[HojinConstant.K01000_T_1_1_68].C + dm_[HojinConstant.K01000_T_1_1_69].C
                 + dm_[HojinConstant.K01000_T_1_1_70].C != 0);
          case HojinConstant.C20300: // 修正申告書
            // Needs the trimmed "要" marker and at least one C200001 row.
            return dm_[HojinConstant.CKYOTU_T_6_1_3].S.Trim().Equals("要")
              && dm_.T.Tables["C200001"].Rows.Count > 0;

          default:  // 上記以外の帳表は出力対象としない
            return false;
        }
      }
      catch
      {
        throw;
      }
    }

    /// <summary>
    /// Converts a cell value to decimal without a cast. Null, values whose ToString is empty
    /// (including DBNull), and text that decimal.TryParse rejects all give 0. Example: "1200" gives
    /// 1200 and "abc" gives 0. Parsing follows the current culture.
    /// </summary>
    private static decimal ConvertToDecimal(Object obj)
    {
      if (obj == null)
        return 0;

      string conStr = obj.ToString();
      if (string.IsNullOrEmpty(conStr))
        return 0;

      decimal conDec = 0;
      if (decimal.TryParse(conStr, out conDec))
        return conDec;

      return 0;
    }

    /// <summary>
    /// Breakdown-statement selector. Most cases ask IsExistTableData about a detail table,
    /// sometimes with a two-column list and false, and some try a second or third table when the
    /// first shows nothing. The foreign-tax cases at the end are chosen only by KKIHON_T_1_1_13,
    /// _14, _16, _22 and _23 values.
    /// </summary>
    public static bool IsSelectUchiwake(DataManager dm_, string ID_)
    {
      List<string> list;

      switch (ID_)
      {
        // The cover sheet is always selected and KKIHON is never selected.
        case UchiwakeConstant.UHYOUS:      // 第１４号第２号様式　連結内訳　表紙
          return true;
        case UchiwakeConstant.KKIHON:      // 総括表　表紙
          return false; //出力しない

        case UchiwakeConstant.UYOKIN:  // 明細　預貯金等の内訳書
        case UchiwakeConstant.UTANAO:  // 明細　受取手形の内訳書
        case UchiwakeConstant.UYUUKA:  // 明細　売掛金（未収入金）の内訳書
        case UchiwakeConstant.UKARII:  // 明細　借入金の内訳書
        case UchiwakeConstant.UURIAG:  // 明細　売上（収入）金額の内訳書
        case UchiwakeConstant.UHOKA1:  // 明細　雑益、雑損失等の内訳書（１）
        case UchiwakeConstant.UHOKA2:  // 明細　雑益、雑損失等の内訳書（２）
        case UchiwakeConstant.UHOKA3:  // 明細　雑益、雑損失等の内訳書（３）
        case UchiwakeConstant.UHOKA4:  // 明細　雑益、雑損失等の内訳書（４）
        case UchiwakeConstant.UHOKA5:  // 明細　雑益、雑損失等の内訳書（５）
          // Each of these ten statements is selected when its ID_ + "1" table has data.
          return dm_.IsExistTableData(ID_ + "1");

        case UchiwakeConstant.UUKET2:  // 明細　受取手形の内訳書 (２)
          list = new List<string>();
          list.Add("C26");
          list.Add("C27");
          // The (2) statements each check one column pair of a main statement table; here it is
          // C26 and C27 of UUKETE1.
          return dm_.IsExistTableData("UUKETE1", list, false);

        case UchiwakeConstant.UURIK2:  // 売掛金（未収入金）の内訳書 (２)
          list = new List<string>();
          list.Add("C10");
          list.Add("C11");
          return dm_.IsExistTableData("UURIKA1", list, false);

        case UchiwakeConstant.UKABA2:  // 株式・出資等の価額又は株式若しくは出資の金額の明細書 (２)
        case UchiwakeConstant.UKASIT:
          list = new List<string>();
          list.Add("C11");
          list.Add("C12");
          // UKABA2 and UKASIT share this rule: C11/C12 of UKARIB1 first, then C13/C14 of UKASIT1.
          // The first table reporting data returns true.
          if (dm_.IsExistTableData("UKARIB1", list, false))
          {
            return true;
          }
          // A fresh List is created for each check, so no column names carry over from the
          // previous query.
          list = new List<string>();
          list.Add("C13");
          list.Add("C14");
          if (dm_.IsExistTableData("UKASIT1", list, false))
          {
            return true;
          }
          return false;

        case UchiwakeConstant.UKOTE2:  // 棚卸資産の内訳書 (２)
          list = new List<string>();
          list.Add("C26");
          list.Add("C27");
          return dm_.IsExistTableData("UKOTEI1", list, false);

        case UchiwakeConstant.USITE2:  // 支払手形の内訳書 (２)
          list = new List<string>();
          list.Add("C22");
          list.Add("C23");
          return dm_.IsExistTableData("USITEG1", list, false);

        case UchiwakeConstant.UKAIK2:  // 買掛金（未払金）の内訳書 (２)
          list = new List<string>();
          list.Add("C10");
          list.Add("C11");
          return dm_.IsExistTableData("UKAIKA1", list, false);

        case UchiwakeConstant.UKAUK2:  // 株式購入額合計表を作成する会社
        case UchiwakeConstant.UGENSE:  // 明細　債権譲渡一括記載
          list = new List<string>();
          list.Add("C11");
          list.Add("C12");
          if (dm_.IsExistTableData("UKARIU1", list, false))
          {
            return true;
          }
          // When UKARIU1's C11/C12 show nothing, UKAUK2 and UGENSE fall back to a plain data check
          // on UGENSE1.
          if (dm_.IsExistTableData("UGENSE1"))
          {
            return true;
          }
          return false;

        case UchiwakeConstant.UTOTI2:  // 土地等の内訳書 (２)
          list = new List<string>();
          list.Add("C24");
          list.Add("C25");
          return dm_.IsExistTableData("UTOTIU1", list, false);

        case UchiwakeConstant.UYATI2:  // 役員給与の内訳書 (２)
        case UchiwakeConstant.UKENRI:  // 明細　権利金収入等の内訳書
        case UchiwakeConstant.USIYOU:  // 明細　使用料収入等の内訳書
          list = new List<string>();
          list.Add("C24");
          list.Add("C25");
          // Three tables are tried in order: UYATIN1 C24/C25, then UKENRI1 C16/C17, then USIYOU1
          // C32/C33. The first with data selects all three IDs of this group.
          if (dm_.IsExistTableData("UYATIN1", list, false))
          {
            return true;
          }
          list = new List<string>();
          list.Add("C16");
          list.Add("C17");
          if (dm_.IsExistTableData("UKENRI1", list, false))
          {
            return true;
          }
          list = new List<string>();
          list.Add("C32");
          list.Add("C33");
          if (dm_.IsExistTableData("USIYOU1", list, false))
          {
            return true;
          }
          return false;

        case UchiwakeConstant.UZAEK2:  // 明細　「交際費等の損金不算入等に関する明細書」の作成が必要な会社
        case UchiwakeConstant.UZASON:  // 明細　「損害保険会社用の交際費等の損金不算入等に関する明細書」の作成が必要な会社
          list = new List<string>();
          list.Add("C10");
          list.Add("C11");
          // UZAEKI1 is tried first, then UZASON1, both with C10/C11.
          if (dm_.IsExistTableData("UZAEKI1", list, false))
          {
            return true;
          }
          list = new List<string>();
          list.Add("C10");
          list.Add("C11");
          if (dm_.IsExistTableData("UZASON1", list, false))
          {
            return true;
          }
          return false;

        case UchiwakeConstant.UHOUSY:  // 明細　修正申告書の場合の（１）～（３）の明細書
          Dictionary<string,string> paramTable = new Dictionary<string, string>();
          // The empty dictionary is local to this case. Either hash data or data in UHOUSY1
          // selects the form.
          return dm_.IsExistHashData("UHOUSY", paramTable) || dm_.IsExistTableData("UHOUSY1");

        case UchiwakeConstant.GGAIKY:  // 外国税額控除の計算書（外国税額／個別）
        case "GGKYUR":
          // Under KKIHON_T_1_1_13 = 0, KKIHON_T_1_1_22 values 1, 0 and 2 pick this group, the
          // GHOUJ1 group and the GHOUJ2 group respectively. GGAIKY and the literal "GGKYUR" share
          // this rule.
          return (dm_[UchiwakeConstant.KKIHON_T_1_1_13].I == 0) &&
                 (dm_[UchiwakeConstant.KKIHON_T_1_1_22].I == 1);

        case UchiwakeConstant.GHOUJ1:  // 外国税額控除の計算書（法人税　控除税計表）
        case UchiwakeConstant.GHOU1R:  // 外国税額控除の計算書（法人税　控除税計表－連結）
          return (dm_[UchiwakeConstant.KKIHON_T_1_1_13].I == 0) &&
                 (dm_[UchiwakeConstant.KKIHON_T_1_1_22].I == 0) ;       // 帳表種別（カッコ書きなし申告）

        case UchiwakeConstant.GHOUJ2:
        case UchiwakeConstant.GHOU2R:  // 外国税額控除の計算書（法人税・付表６－連結）
          return (dm_[UchiwakeConstant.KKIHON_T_1_1_13].I == 0) &&
                 (dm_[UchiwakeConstant.KKIHON_T_1_1_22].I == 2);   // 帳表種別（修正申告）

        case UchiwakeConstant.GSOKA3:   // 外国税額控除の計算書（混算計表）
        case UchiwakeConstant.GSOKA3_1: // 外国税額控除の計算書（混算計表）
        case UchiwakeConstant.GKOGA4:  // 外国税額控除の計算書（個外国別明細書）
          // With KKIHON_T_1_1_13 = 1 these three are chosen, and so is GKAIG5. GCOMP4 and GCOMP5
          // split further on KKIHON_T_1_1_23 = 1 or 0.
          return (dm_[UchiwakeConstant.KKIHON_T_1_1_13].I == 1);

        case UchiwakeConstant.GCOMP4: // 外国税額控除の計算書（混算外国税額控除限度額超過額の調整計算書）
          return (dm_[UchiwakeConstant.KKIHON_T_1_1_13].I == 1) &&
                 (dm_[UchiwakeConstant.KKIHON_T_1_1_23].I == 1);

        case UchiwakeConstant.GCOMP5: // 外国税額控除の計算書（混算外国税額控除限度額超過額の調整計算書）
          return (dm_[UchiwakeConstant.KKIHON_T_1_1_13].I == 1) &&
                 (dm_[UchiwakeConstant.KKIHON_T_1_1_23].I == 0);
        case UchiwakeConstant.GKAIG5:  // 外国税の基礎となった所得金額及び外国税の額の計算書
          return (dm_[UchiwakeConstant.KKIHON_T_1_1_13].I == 1);

        case UchiwakeConstant.GGAIK4:  // 外国子会社配倍所得金額等の益金算入に関する明細書
          // GGAIK4 and GRENK3 add KKIHON_T_1_1_14 = 1 and KKIHON_T_1_1_16 = 1 respectively.
          return (dm_[UchiwakeConstant.KKIHON_T_1_1_13].I == 1) &&
                 (dm_[UchiwakeConstant.KKIHON_T_1_1_14].I == 1);

        case UchiwakeConstant.GRENK3: // 超過利潤額の計算（再調整関連）
          return (dm_[UchiwakeConstant.KKIHON_T_1_1_13].I == 1) &&
                 (dm_[UchiwakeConstant.KKIHON_T_1_1_16].I == 1);

        default:
          return false;
      }
    }

    /// <summary>
    /// Income-tax selector. Most cases return whether IsSelectMenu finds a visible MainMenu row for
    /// a given ID. Some add an entry check or a choice on X_KKIHON_T_1_23_1. The if/else blocks
    /// that return true or false give the same result as returning their condition directly.
    /// </summary>
    public static bool IsSelectShotoku(DataManager dm_, string ID_)
    {
      Dictionary<string, string> paramTable = new Dictionary<string, string>();
      List<string> hasDataColumns = new List<string>();

      switch (ID_)
      {
        case ShotokuConstant.KZDAIA:  // 参考資料（控除不適用会社用）出力の有無
          hasDataColumns.Add("KZDAIR_T_5_1_1");
          // Only KZDAIR_T_5_1_1 is listed, with an empty paramTable.
          return dm_.IsExistHashData("KZDAIR", paramTable, hasDataColumns);

        case ShotokuConstant.KZDAZA:  // 代替資料 (４)　租税公課の内訳書（控室様式）
          hasDataColumns.Add("C201");
          // The table-backed variants pass a one-name column list with true to IsExistTableData.
          return dm_.IsExistTableData("KZDAIZ", hasDataColumns, true);

        case ShotokuConstant.KZKSA1:  // 中小法人所得確定計算明細表（租税特別措置法適用前出力の有無
          hasDataColumns.Add("KZTMP1_T_1_1_29");
          return dm_.IsExistHashData("KZTMP1", paramTable, hasDataColumns);

        case ShotokuConstant.KZKZA1:  // 連結中小法人所得確定計算明細表（租税特別措置法適用前／割賦販売用）出力の有無
          hasDataColumns.Add("C37");
          return dm_.IsExistTableData("KZTMZ1", hasDataColumns, true);

        case ShotokuConstant.KZKSA2:  // 連結中小法人所得確定計算明細表（租税特別措置法適用前出力の有無
          hasDataColumns.Add("KZTMP2_T_1_1_29");
          return dm_.IsExistHashData("KZTMP2", paramTable, hasDataColumns);

        case ShotokuConstant.KZKZA2:  // 連結中小法人所得確定計算明細表（租税特別措置法適用前／割賦販売用）出力の有無
          hasDataColumns.Add("C37");
          return dm_.IsExistTableData("KZTMZ2", hasDataColumns, true);
        case ShotokuConstant.KOP011:
        case ShotokuConstant.KOP012:
          // The KOP01x forms accept X_KKIHON_T_1_22_1 values 1 to 4. KOA026 needs 2, KOA027/KOA028
          // need 3 or 4, and the F variants need 4. Example: value 4 selects KOP011, KOP012,
          // KOA027, KOA028 and the three F forms, while value 0 selects none of them.
          return (dm_[ShotokuConstant.X_KKIHON_T_1_22_1].C == 1
               || dm_[ShotokuConstant.X_KKIHON_T_1_22_1].C == 2
               || dm_[ShotokuConstant.X_KKIHON_T_1_22_1].C == 3
               || dm_[ShotokuConstant.X_KKIHON_T_1_22_1].C == 4);
        case ShotokuConstant.KOA026:
          return (dm_[ShotokuConstant.X_KKIHON_T_1_22_1].C == 2);
        case ShotokuConstant.KOA027:
        case ShotokuConstant.KOA028:
          return (dm_[ShotokuConstant.X_KKIHON_T_1_22_1].C == 3
               || dm_[ShotokuConstant.X_KKIHON_T_1_22_1].C == 4);
        case ShotokuConstant.KOA027F:
        case ShotokuConstant.KOA028F:
        case ShotokuConstant.KOA029F:
          return (dm_[ShotokuConstant.X_KKIHON_T_1_22_1].C == 4);
        case ShotokuConstant.TEZ310:
          // TEZ310 matches either "準確" or "準確修正" exactly, without trimming.
          return dm_[ShotokuConstant.KKIHON_T_1_21_1].S == "準確"
              || dm_[ShotokuConstant.KKIHON_T_1_21_1].S == "準確修正";
        case ShotokuConstant.KOA080:
          // cnt counts how many of five KOA080 entries are negative.
          int cnt = 0;
          if(dm_[ShotokuConstant.KOA080_T_1_1_1].C < 0)
          {
            cnt += 1;
          }
          if (dm_[ShotokuConstant.KOA080_T_2_1_1].C < 0)
          {
            cnt += 1;
          }
          if (dm_[ShotokuConstant.KOA080_T_2_1_2].C < 0)
          {
            cnt += 1;
          }
          if (dm_[ShotokuConstant.KOA080_T_2_1_3].C < 0)
          {
            cnt += 1;
          }
          if (dm_[ShotokuConstant.KOA080_T_3_2_6].C < 0)
          {
            cnt += 1;
          }
          // The form is chosen only when at least two of the five are negative. Example: T_1_1_1 =
          // -10 and T_3_2_6 = -5 give cnt 2 and true, while a single negative gives false.
          if (1 < cnt)
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOB670:
          // KOA021_T_2_1_7 must be nonzero and at least one of the five KOB670 entries must be
          // negative.
          if ((dm_[ShotokuConstant.KOA021_T_2_1_7].C != 0) &&
            ((dm_[ShotokuConstant.KOB670_T_1_0_1].C < 0) ||
             (dm_[ShotokuConstant.KOB670_T_1_0_2].C < 0) ||
             (dm_[ShotokuConstant.KOB670_T_1_0_3].C < 0) ||
             (dm_[ShotokuConstant.KOB670_T_1_0_4].C < 0) ||
             (dm_[ShotokuConstant.KOB670_T_1_0_5].C < 0)))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOA211:
        case ShotokuConstant.KOA212:
        case ShotokuConstant.KOA213:
        case ShotokuConstant.KOA214:
          // KOA211-214, KOA241-244 and KOA221-224 need X_KKIHON_T_1_23_1 = 0 and a visible
          // MainMenu row for their parent ID (KOA210, KOA240, KOA220). KOA111/112, KOA121/122 and
          // KOA131/132 below need the value 1 instead.
          if (dm_[ShotokuConstant.X_KKIHON_T_1_23_1].C == 0 &&
              IsSelectMenu("ID = 'KOA210' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOA250:
        case ShotokuConstant.KOA250_1:
          // KOA250 also needs KOA211_T_2_6_1 = 1. KOA140 below pairs that same entry with the
          // value-1 group.
          if (dm_[ShotokuConstant.X_KKIHON_T_1_23_1].C == 0 &&
              dm_[ShotokuConstant.KOA211_T_2_6_1].I == 1 &&
              IsSelectMenu("ID = 'KOA210' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOA241:
        case ShotokuConstant.KOA242:
        case ShotokuConstant.KOA243:
        case ShotokuConstant.KOA244:
          if (dm_[ShotokuConstant.X_KKIHON_T_1_23_1].C == 0 &&
              IsSelectMenu("ID = 'KOA240' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOA221:
        case ShotokuConstant.KOA222:
        case ShotokuConstant.KOA223:
        case ShotokuConstant.KOA224:
          if (dm_[ShotokuConstant.X_KKIHON_T_1_23_1].C == 0 &&
              IsSelectMenu("ID = 'KOA220' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOA111:
        case ShotokuConstant.KOA112:
          if (dm_[ShotokuConstant.X_KKIHON_T_1_23_1].C == 1 &&
              IsSelectMenu("ID = 'KOA110' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOA140:
        case ShotokuConstant.KOA140_1:
          if (dm_[ShotokuConstant.X_KKIHON_T_1_23_1].C == 1 &&
              dm_[ShotokuConstant.KOA211_T_2_6_1].I == 1 &&
              IsSelectMenu("ID = 'KOA110' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOA121:
        case ShotokuConstant.KOA122:
          if (dm_[ShotokuConstant.X_KKIHON_T_1_23_1].C == 1 &&
              IsSelectMenu("ID = 'KOA120' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOA131:
        case ShotokuConstant.KOA132:
          if (dm_[ShotokuConstant.X_KKIHON_T_1_23_1].C == 1 &&
              IsSelectMenu("ID = 'KOA130' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOA151:
        case ShotokuConstant.KOA151_2:
        case ShotokuConstant.KOA152:
        case ShotokuConstant.KOA152_2:
          // KOA151, KOA152 and their _2 variants depend only on KOA150's visibility, with no
          // X_KKIHON_T_1_23_1 test.
          if (IsSelectMenu("ID = 'KOA150' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOA270:
        case ShotokuConstant.KOA270_1:
          // KOA270 has no menu check: it needs KOA223_T_1_7_1 = 1 and a nonzero KOA270_T_3_1_5.
          if (dm_[ShotokuConstant.KOA223_T_1_7_1].I == 1 &&
              dm_[ShotokuConstant.KOA270_T_3_1_5].C != 0)         // 課税退職所得金額
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOB060:
          // From here many cases return exactly whether the MainMenu filter for their own ID finds
          // a visible row. IsSelectMenu gives false both for no match and for any exception.
          if (IsSelectMenu("ID = 'KOB060' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOB560:
          // KOB560 and KOB570 split on KOA024_T_2_13_0 = 0 and 1 respectively, so at most one of
          // them is chosen.
          if (IsSelectMenu("ID = 'KOB560' AND VISIBLE = true", dm_) &&
            dm_[ShotokuConstant.KOA024_T_2_13_0].I == 0)
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOB570:
          if (IsSelectMenu("ID = 'KOB570' AND VISIBLE = true", dm_) &&
            dm_[ShotokuConstant.KOA024_T_2_13_0].I == 1)
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOB010:
          if (IsSelectMenu("ID = 'KOB010' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOB131:
        case ShotokuConstant.KOB133:
          // KOB131 and KOB133 follow KOB130's visibility. KOB132 below adds a nonzero
          // KOB132_T_2_1_4.
          if (IsSelectMenu("ID = 'KOB130' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOB132:
          if ((dm_[ShotokuConstant.KOB132_T_2_1_4].C != 0) &&
            IsSelectMenu("ID = 'KOB130' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOB240:
        case ShotokuConstant.KOB241:
          if (IsSelectMenu("ID = 'KOB240' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOB975:
          if (IsSelectMenu("ID = 'KOB975' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOB200:
          // KOB200, KOB920 and KOB930 each combine visibility with a nonzero value in their own
          // T_2_1_1.
          if (IsSelectMenu("ID = 'KOB200' AND VISIBLE = true", dm_) &&
            dm_[ShotokuConstant.KOB200_T_2_1_1].C != 0)
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOB920:
          if (IsSelectMenu("ID = 'KOB920' AND VISIBLE = true", dm_) &&
            dm_[ShotokuConstant.KOB920_T_2_1_1].C != 0)
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOB930:
          if (IsSelectMenu("ID = 'KOB930' AND VISIBLE = true", dm_) &&
            dm_[ShotokuConstant.KOB930_T_2_1_1].C != 0)
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOC081:
        case ShotokuConstant.KOC082:
          if (IsSelectMenu("ID = 'KOC080' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOA090:
        case ShotokuConstant.KOA091:
          if (IsSelectMenu("ID = 'KOA090' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOC111:
        case ShotokuConstant.KOC112:
          if (IsSelectMenu("ID = 'KOC110' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOA070:
        case ShotokuConstant.KOA071:
          if (IsSelectMenu("ID = 'KOA070' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOB550:
          if (IsSelectMenu("ID = 'KOB550' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOA050:
          if (IsSelectMenu("ID = 'KOA050' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOC050:
        case ShotokuConstant.KOC050_1:
        case ShotokuConstant.KOC050_2:
        case ShotokuConstant.KOC050_3:
          if ( IsSelectMenu("ID = 'KOC050' AND VISIBLE = true", dm_) )
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOC210:
          // Needs KOC210 visibility, plus either a KOC0501 row with C1061 = '1' or a non-empty
          // KOC210_T_1_1_2.
          if (IsSelectMenu("ID = 'KOC210' AND VISIBLE = true", dm_) &&
              (dm_.T.Tables["KOC0501"].Select("C1061 = '1'").Length != 0 ||
               dm_[ShotokuConstant.KOC210_T_1_1_2].S != ""))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOC211:
          // KOC211 reuses the KOC210 menu row together with its own T_1_1_4 amount.
          if (IsSelectMenu("ID = 'KOC210' AND VISIBLE = true", dm_) &&
            dm_[ShotokuConstant.KOC211_T_1_1_4].C != 0)
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOC240:
          if (IsSelectMenu("ID = 'KOC240' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOC038:
          if (IsSelectMenu("ID = 'KOC038' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOC070:
          if (IsSelectMenu("ID = 'KOC070' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOC130:
          if (IsSelectMenu("ID = 'KOC130' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOC150:
          if (IsSelectMenu("ID = 'KOC150' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOC160:
          if (IsSelectMenu("ID = 'KOC160' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOB790:
          if (IsSelectMenu("ID = 'KOB790' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOC100:
          if (IsSelectMenu("ID = 'KOC100' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOC101:
          // KOC101 also needs a KOC1011 row in which C16 or C84 is nonzero.
          if (IsSelectMenu("ID = 'KOC101' AND VISIBLE = true", dm_) &&
              dm_.T.Tables["KOC1011"].Select("C16 <> 0 OR C84 <> 0").Length != 0)
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOC090:
          if (IsSelectMenu("ID = 'KOC090' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOB090:
          if (IsSelectMenu("ID = 'KOB090' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOC999:
          if (IsSelectMenu("ID = 'KOC999' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOZ090:
          // Visibility alone is not enough; KOZ090_T_1_1_1 must also be nonzero.
          if (IsSelectMenu("ID = 'KOZ090' AND VISIBLE = true", dm_) &&
              dm_[ShotokuConstant.KOZ090_T_1_1_1].C != 0) // 源泉分離課税の利子所得等の額
          {
            return true;
          }
          else
          {
            return false;
          }

        case ShotokuConstant.KOS011:
          if (IsSelectMenu("ID = 'KOS011' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOS012:
          // KOS012 depends on KOS011's visibility and a nonzero KOS012_T_1_9_31.
          if (IsSelectMenu("ID = 'KOS011' AND VISIBLE = true", dm_) &&
              dm_[ShotokuConstant.KOS012_T_1_9_31].C != 0) // (30.減価償却資産の償却額(29の計)　金額)
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOS021:
        case ShotokuConstant.KOS022:
          // In each of the KOS02x, KOS03x and KOS04x pairs, both IDs need the first form's
          // visibility and a nonzero item 2 or 8 on the second form.
          if (IsSelectMenu("ID = 'KOS021' AND VISIBLE = true", dm_) &&
            (dm_[ShotokuConstant.KOS022_T_1_6_2].C != 0 || dm_[ShotokuConstant.KOS022_T_1_6_8].C != 0)) // 減価償却資産の償却額　1　総額　　項目コード　2　及び　8
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOS031:
        case ShotokuConstant.KOS032:
          if (IsSelectMenu("ID = 'KOS031' AND VISIBLE = true", dm_) &&
            (dm_[ShotokuConstant.KOS032_T_1_6_2].C != 0 || dm_[ShotokuConstant.KOS032_T_1_6_8].C != 0))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOS041:
        case ShotokuConstant.KOS042:
          if (IsSelectMenu("ID = 'KOS041' AND VISIBLE = true", dm_) &&
            (dm_[ShotokuConstant.KOS042_T_1_6_2].C != 0 || dm_[ShotokuConstant.KOS042_T_1_6_8].C != 0))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOB100:
          if (IsSelectMenu("ID = 'KOB100' AND VISIBLE = true", dm_))  // 建物の償却額の計算書
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOB979:
          if (IsSelectMenu("ID = 'KOB979' AND VISIBLE = true", dm_))  // 建物の償却額の計算書（期中開始用）
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOB978:
          if (IsSelectMenu("ID = 'KOB978' AND VISIBLE = true", dm_))  // 建物の償却額の計算書（期中終了用）
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOB071:
        case ShotokuConstant.KOB072:
        case ShotokuConstant.KOB073:
          // KOB071 to KOB073 follow KOB070's visibility only.
          if (IsSelectMenu("ID = 'KOB070' AND VISIBLE = true", dm_))
          {
            return true;
          }
          return false;
        case ShotokuConstant.KOB074:
          bool flag = false;
          // The loop starts at FIX_YEARLY (40) and ends at 78, scanning KOB072_T_2_9_40 through
          // KOB072_T_2_9_78, 39 entries in all. flag is set by the first nonzero entry, and the
          // scan runs even when the menu test below fails.
          for (int i = FIX_YEARLY; i <= 78; i++)
          {
            if (dm_[string.Format("KOB072_T_2_9_{0}", i)].C != 0)
            {
              flag = true;
              break;
            }
          }
          // Both KOB070's visibility and a nonzero entry in the scanned range are required.
          if (IsSelectMenu("ID = 'KOB070' AND VISIBLE = true", dm_) && flag == true)
          {
            return true;
          }
          return false;
        case ShotokuConstant.KOC020:
          if (IsSelectMenu("ID = 'KOC020' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }

        case ShotokuConstant.TEA060:
        case ShotokuConstant.TEA061:
          // TEA060 and TEA061 are always selected.
          return true;

        case ShotokuConstant.KOE040:
          if (IsSelectMenu("ID = 'KOE040' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOE050:
          if (IsSelectMenu("ID = 'KOE050' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOE060:
          if (IsSelectMenu("ID = 'KOE060' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOE070:
          if (IsSelectMenu("ID = 'KOE070' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOE080:
          if (IsSelectMenu("ID = 'KOE080' AND VISIBLE = true", dm_))
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOF020:
        case ShotokuConstant.KOF010:
          // KOF010 and KOF020 both depend only on KOF020_T_4_2_16.
          if (dm_[ShotokuConstant.KOF020_T_4_2_16].C != 0)
          {
            return true;
          }
          else
          {
            return false;
          }
        case ShotokuConstant.KOF031:
        case ShotokuConstant.KOF032:
          // noEntry starts as true, meaning no usable entry has been seen yet. Any hit clears it and
          // leaves both loops.
          bool noEntry = true;
          // The nested loops cover KOF030_T_1_i_j for i from 1 to 4 and j from 9 to 16, 32 entries
          // in all.
          for (int i = 1; i <= 4; i++)
          {
            for (int j = 9; j <= 16; j++)
            {
              if (dm_[string.Format("KOF030_T_1_{0}_{1}", i, j)].S != "")
              {
                // In row groups 1..3 a value of "0" is still treated as blank. In group 4 any
                // non-empty text counts. Example: KOF030_T_1_2_9 = "0" keeps noEntry true, while
                // KOF030_T_1_4_9 = "0" clears it.
                if (i == 4 || (dm_[string.Format("KOF030_T_1_{0}_{1}", i, j)].S != "0"))
                {
                  noEntry = false;
                  break;
                }
              }
            }
            if (!noEntry)
            { // 以降のループを抜ける
              break;
            }
          }
          // KOF031 gets noEntry and KOF032 its negation, so exactly one of the two is selected for
          // any data.
          if (ID_ == "KOF031")
          {
            return noEntry;
          }
          else
          {
            return noEntry != true;
          }

        case ShotokuConstant.HSZ900:    // 申請書（者用）
        case ShotokuConstant.HSZ901:
          // Needs a "確定" or "修正" filing and a positive sum of the two entries; a zero or negative
          // sum gives false. Example: 300 and -300 sum to 0, so the form is not selected.
          return
             (
               (dm_[ShotokuConstant.KKIHON_T_1_21_1].S == "確定" || dm_[ShotokuConstant.KKIHON_T_1_21_1].S == "修正")
             && (dm_[ShotokuConstant.HSZ900_T_1_3_11].C + dm_[ShotokuConstant.HSZ901_T_1_0_1].C) > 0
             );

        case ShotokuConstant.HSZ910:  // 申請書（副用）                      
        case ShotokuConstant.HSZ911:
          return
             (
               (dm_[ShotokuConstant.KKIHON_T_1_21_1].S == "確定" || dm_[ShotokuConstant.KKIHON_T_1_21_1].S == "修正")
               && (dm_[ShotokuConstant.HSZ910_T_1_3_11].C) > 0
             );

        default:
          return false;
      }
    }

    /// <summary>
    /// Consumption-tax selector. Several cases pick form variants from K01000 flags, and others
    /// check hash data, some with paramTable entries and a column list. M04001 and M05001 can leave
    /// the switch with break and reach the final return false.
    /// </summary>
    public static bool IsSelectShohi(DataManager dm_, string ID_)
    {
      try
      {
        Dictionary<string, string> paramTable = new Dictionary<string, string>();
        List<string> hasDataColumns = new List<string>();

        switch (ID_)
        {
          case ShohiConstant.KZKIHO:  // 記号欄消費税　参考資料又は代替資料用出力の有無
            // KZKIHO uses its own ID as the hash-data key with an empty paramTable.
            return dm_.IsExistHashData(ID_, paramTable);

          case ShohiConstant.KZDAIS:  // 代替資料 (８)　課税売上げ等の内訳書（簡易課税用）
          case ShohiConstant.KZDAIN:  // 代替資料 (８)　課税売上げ等の内訳書（原則課税用）
            // paramTable gets KZDAIR_T_5_3_1 = "1" and 38 columns are listed. KZDAIS and KZDAIN
            // need KZKIHO_T_1_1_11 = 0, while KZDAIA below needs 1.
            paramTable.Add("KZDAIR_T_5_3_1", "1");
            hasDataColumns.Add("KZDAIR_T_2_1_14");
            hasDataColumns.Add("KZDAIR_T_2_1_15");
            hasDataColumns.Add("KZDAIR_T_5_9_1");
            hasDataColumns.Add("KZDAIR_T_5_9_10");
            hasDataColumns.Add("KZDAIR_T_5_9_11");
            hasDataColumns.Add("KZDAIR_T_5_9_2");
            hasDataColumns.Add("KZDAIR_T_5_9_102");
            hasDataColumns.Add("KZDAIR_T_5_9_3");
            hasDataColumns.Add("KZDAIR_T_5_9_4");
            hasDataColumns.Add("KZDAIR_T_5_9_5");
            hasDataColumns.Add("KZDAIR_T_5_10_1");
            hasDataColumns.Add("KZDAIR_T_5_10_10");
            hasDataColumns.Add("KZDAIR_T_5_10_11");
            hasDataColumns.Add("KZDAIR_T_5_10_2");
            hasDataColumns.Add("KZDAIR_T_5_10_102");
            hasDataColumns.Add("KZDAIR_T_5_10_3");
            hasDataColumns.Add("KZDAIR_T_5_10_4");
            hasDataColumns.Add("KZDAIR_T_5_10_5");
            hasDataColumns.Add("KZDAIR_T_5_11_1");
            hasDataColumns.Add("KZDAIR_T_5_11_11");
            hasDataColumns.Add("KZDAIR_T_5_11_6");
            hasDataColumns.Add("KZDAIR_T_7_1_1");
            hasDataColumns.Add("KZDAIR_T_7_2_1");
            hasDataColumns.Add("KZDAIR_T_7_2_2");
            hasDataColumns.Add("KZDAIR_T_7_2_3");
            hasDataColumns.Add("KZDAIR_T_7_2_4");
            hasDataColumns.Add("KZDAIR_T_7_2_5");
            hasDataColumns.Add("KZDAIR_T_8_1_1");
            hasDataColumns.Add("KZDAIR_T_8_1_2");
            hasDataColumns.Add("KZDAIR_T_8_1_3");
            hasDataColumns.Add("KZDAIR_T_8_1_4");
            hasDataColumns.Add("KZDAIR_T_8_1_5");
            hasDataColumns.Add("KZDAIR_T_8_1_6");
            hasDataColumns.Add("KZDAIR_T_8_1_7");
            hasDataColumns.Add("KZDAIR_T_8_1_8");
            hasDataColumns.Add("KZDAIR_T_8_1_9");
            hasDataColumns.Add("KZDAIR_T_8_1_10");
            hasDataColumns.Add("KZDAIR_T_8_1_11");
            return dm_[ShohiConstant.KZKIHO_T_1_1_11].I == 0 && dm_.IsExistHashData("KZDAIR", paramTable, hasDataColumns);

          case ShohiConstant.KZDAIA:  // 代替資料 (９)　付表４の３　中小企業者の仕入税額控除の特例を受ける場合の計算表　及び　簡易課税制度選択不適用届出書
            paramTable.Add("KZDAIR_T_5_3_1", "1");
            hasDataColumns.Add("KZDAIR_T_1_1_12");
            hasDataColumns.Add("KZDAIR_T_1_1_13");
            hasDataColumns.Add("KZDAIR_T_1_1_14");
            hasDataColumns.Add("KZDAIR_T_1_1_15");
            hasDataColumns.Add("KZDAIR_T_5_5_1");
            hasDataColumns.Add("KZDAIR_T_5_5_2");
            hasDataColumns.Add("KZDAIR_T_5_5_3");
            hasDataColumns.Add("KZDAIR_T_5_6_1");
            hasDataColumns.Add("KZDAIR_T_5_6_2");
            hasDataColumns.Add("KZDAIR_T_5_6_3");
            hasDataColumns.Add("KZDAIR_T_5_7_1");
            hasDataColumns.Add("KZDAIR_T_5_7_2");
            hasDataColumns.Add("KZDAIR_T_5_7_3");
            hasDataColumns.Add("KZDAIR_T_5_8_1");
            hasDataColumns.Add("KZDAIR_T_5_8_2");
            hasDataColumns.Add("KZDAIR_T_5_8_3");
            return dm_[ShohiConstant.KZKIHO_T_1_1_11].I == 1 && dm_.IsExistHashData("KZDAIR", paramTable, hasDataColumns);


          case ShohiConstant.KZTMP1:  // 中小法人消費税計算明細表（租税特別措置法適用前）－消費税欄
            paramTable.Add("KZTMP1_T_1_1_29", "消　費　税");
            return dm_.IsExistHashData(ID_, paramTable);
          case ShohiConstant.KZKSA1:  // 中小法人消費税計算明細表の付表９　明細
            hasDataColumns.Add("KZTMP1_T_1_1_29");
            hasDataColumns.Add("KZTMP1_T_1_1_135");
            hasDataColumns.Add("KZTMP1_T_6_1_1");
            hasDataColumns.Add("KZTMP1_T_6_1_2");
            hasDataColumns.Add("KZTMP1_T_6_2_2");
            hasDataColumns.Add("KZTMP1_T_6_3_2");
            hasDataColumns.Add("KZTMP1_T_7_1_1");
            hasDataColumns.Add("KZTMP1_T_7_1_2");
            hasDataColumns.Add("KZTMP1_T_7_2_2");
            hasDataColumns.Add("KZTMP1_T_7_3_2");
            hasDataColumns.Add("KZTMP1_T_8_1_1");
            hasDataColumns.Add("KZTMP1_T_8_1_2");
            hasDataColumns.Add("KZTMP1_T_8_1_3");
            hasDataColumns.Add("KZTMP1_T_8_1_4");
            hasDataColumns.Add("KZTMP1_T_8_2_1");
            hasDataColumns.Add("KZTMP1_T_8_2_2");
            hasDataColumns.Add("KZTMP1_T_8_2_3");
            hasDataColumns.Add("KZTMP1_T_8_2_4");
            // KZKSA1 and KZKSA2 each list 18 columns and need KZKIHO_T_1_1_11 = 1.
            return dm_[ShohiConstant.KZKIHO_T_1_1_11].I == 1 && dm_.IsExistHashData("KZTMP1", paramTable, hasDataColumns);

          case ShohiConstant.KZTMP2:  // 連結中小法人消費税計算明細表（租税特別措置法適用後）－消費税欄
            paramTable.Add("KZTMP2_T_1_1_29", "消　費　税");
            return dm_.IsExistHashData(ID_, paramTable);

          case ShohiConstant.KZKSA2:  // 連結中小法人消費税計算明細表の付表９　明細
            hasDataColumns.Add("KZTMP2_T_1_1_29");
            hasDataColumns.Add("KZTMP2_T_1_1_135");
            hasDataColumns.Add("KZTMP2_T_6_1_1");
            hasDataColumns.Add("KZTMP2_T_6_1_2");
            hasDataColumns.Add("KZTMP2_T_6_2_2");
            hasDataColumns.Add("KZTMP2_T_6_3_2");
            hasDataColumns.Add("KZTMP2_T_7_1_1");
            hasDataColumns.Add("KZTMP2_T_7_1_2");
            hasDataColumns.Add("KZTMP2_T_7_2_2");
            hasDataColumns.Add("KZTMP2_T_7_3_2");
            hasDataColumns.Add("KZTMP2_T_8_1_1");
            hasDataColumns.Add("KZTMP2_T_8_1_2");
            hasDataColumns.Add("KZTMP2_T_8_1_3");
            hasDataColumns.Add("KZTMP2_T_8_1_4");
            hasDataColumns.Add("KZTMP2_T_8_2_1");
            hasDataColumns.Add("KZTMP2_T_8_2_2");
            hasDataColumns.Add("KZTMP2_T_8_2_3");
            hasDataColumns.Add("KZTMP2_T_8_2_4");
            return dm_[ShohiConstant.KZKIHO_T_1_1_11].I == 1 && dm_.IsExistHashData("KZTMP2", paramTable, hasDataColumns);

          case ShohiConstant.S31000:
            // S31000, S31001, S33000 and S33001 cover the four combinations of K01000_T_1_1_26 and
            // K01000_T_1_1_28 (0/0, 0/1, 1/0, 1/1). S32000/S32001 look at T_1_1_28 alone, and
            // S31002/S32002 and S33002/S32003 look at T_1_1_26 alone.
            return dm_[ShohiConstant.K01000_T_1_1_26].C == 0
                && dm_[ShohiConstant.K01000_T_1_1_28].C == 0;

          case ShohiConstant.S31001:
            return dm_[ShohiConstant.K01000_T_1_1_26].C == 0
                && dm_[ShohiConstant.K01000_T_1_1_28].C == 1;

          case ShohiConstant.S33000:
            return dm_[ShohiConstant.K01000_T_1_1_26].C == 1
                && dm_[ShohiConstant.K01000_T_1_1_28].C == 0;

          case ShohiConstant.S33001:
            return dm_[ShohiConstant.K01000_T_1_1_26].C == 1
                && dm_[ShohiConstant.K01000_T_1_1_28].C == 1;

          case ShohiConstant.S32000:
            return dm_[ShohiConstant.K01000_T_1_1_28].C == 0;

          case ShohiConstant.S32001:
            return dm_[ShohiConstant.K01000_T_1_1_28].C == 1;

          case ShohiConstant.S31002:
          case ShohiConstant.S32002:
            return dm_[ShohiConstant.K01000_T_1_1_26].C == 0;

          case ShohiConstant.S33002:
          case ShohiConstant.S32003:
            return dm_[ShohiConstant.K01000_T_1_1_26].C == 1;
          case ShohiConstant.H01100:
          case ShohiConstant.H01200:
          case ShohiConstant.H02100:
          case ShohiConstant.H02222:
            // Uses T_1_1_26, T_1_1_27 and K01000_T_5_1_1. Example: 0, 0, 0 selects this group, and
            // 0, 0, 1 selects the H04100 group instead. Likewise 0, 1, 0 selects H01300/H02300,
            // and 1, 1, 0 selects H04300/H05300.
            return (dm_[ShohiConstant.K01000_T_1_1_26].I == 0
                                  && dm_[ShohiConstant.K01000_T_1_1_27].I == 0
                                  && dm_[ShohiConstant.K01000_T_5_1_1].I == 0);
          case ShohiConstant.H01300:
          case ShohiConstant.H02300:
            return (dm_[ShohiConstant.K01000_T_1_1_26].I == 0
                                  && dm_[ShohiConstant.K01000_T_1_1_27].I == 1
                                  && dm_[ShohiConstant.K01000_T_5_1_1].I == 0);
          case ShohiConstant.H04300:
          case ShohiConstant.H05300:
            return (dm_[ShohiConstant.K01000_T_1_1_26].I == 1
                                  && dm_[ShohiConstant.K01000_T_1_1_27].I == 1
                                  && dm_[ShohiConstant.K01000_T_5_1_1].I == 0);
          case ShohiConstant.H04100:
          case ShohiConstant.H04200:
          case ShohiConstant.H05100:
          case ShohiConstant.H05222:
            // Also true for T_1_1_26 = 1 with T_1_1_27 = 0, whatever K01000_T_5_1_1 holds.
            return (dm_[ShohiConstant.K01000_T_1_1_26].I == 1
                                  && dm_[ShohiConstant.K01000_T_1_1_27].I == 0) ||
                   (dm_[ShohiConstant.K01000_T_1_1_26].I == 0
                                  && dm_[ShohiConstant.K01000_T_1_1_27].I == 0
                                  && dm_[ShohiConstant.K01000_T_5_1_1].I == 1);
          case ShohiConstant.H66666:
            // H66666 needs T_1_1_27 = 1 and T_5_1_1 = 1, whatever T_1_1_26 is.
            return  dm_[ShohiConstant.K01000_T_1_1_27].I == 1
                              &&  dm_[ShohiConstant.K01000_T_5_1_1].I == 1;

          case ShohiConstant.M00381:
            return dm_[ShohiConstant.K01000_T_6_1_1].I == 1;

          case ShohiConstant.M00382:
            return dm_[ShohiConstant.K01000_T_6_1_2].I == 1;

          case ShohiConstant.M04001:
            // M04001 applies when T_1_1_28 is 0 and M05001 when it is 1. For any other value,
            // break leaves the switch and the method returns false.
            if (dm_[ShohiConstant.K01000_T_1_1_28].I == 0)
            {
              return dm_[ShohiConstant.M04001_T_1_1_1].I == 1 || dm_[ShohiConstant.M04001_T_1_1_2].I == 1
                  || dm_[ShohiConstant.M04001_T_1_1_3].I == 1;
            }
            break;

          case ShohiConstant.M05001:
            if (dm_[ShohiConstant.K01000_T_1_1_28].I == 1)
            {
              return dm_[ShohiConstant.M05001_T_1_1_1].I == 1 || dm_[ShohiConstant.M05001_T_1_1_2].I == 1
                  || dm_[ShohiConstant.M05001_T_1_1_3].I == 1;
            }
            break;

          case ShohiConstant.M31000:
            // M31000 to M33000 need K01000_T_1_1_29 = 1 plus one of two of their own entries
            // nonzero; M34000 and M35000 need only the flag.
            return dm_[ShohiConstant.K01000_T_1_1_29].I == 1
                && (dm_[ShohiConstant.M31000_T_1_1_1].C != 0 || dm_[ShohiConstant.M31000_T_1_1_33].C != 0);

          case ShohiConstant.M32000:
            return dm_[ShohiConstant.K01000_T_1_1_29].I == 1
                && (dm_[ShohiConstant.M32000_T_1_1_4].C != 0 || dm_[ShohiConstant.M32000_T_1_1_15].C != 0);

          case ShohiConstant.M33000:
            return dm_[ShohiConstant.K01000_T_1_1_29].I == 1
                && (dm_[ShohiConstant.M33000_T_1_1_7].C != 0 || dm_[ShohiConstant.M33000_T_1_1_36].C != 0);

          case ShohiConstant.M34000:
          case ShohiConstant.M35000:
            return dm_[ShohiConstant.K01000_T_1_1_29].I == 1;

          // 申告区分が修正申告の場合は、修正申告書添付用を表示
          case ShohiConstant.S03001:
            return dm_[ShohiConstant.X_SHINKOKUKBNkubunCD].I == 27;

          case ShohiConstant.NSHOHI: // 消費税
            // Any nonzero NSHOHI_T_1_1_10, negative included, selects the form.
            return dm_[ShohiConstant.NSHOHI_T_1_1_10].I != 0;

          case ShohiConstant.SITRAN: //控除対象仕入レポート
            // Always selected, whatever the data.
            return true;

          case ShohiConstant.DSOUFU:  // 税務署提出用
            paramTable.Add("DSOUFU_T_1_1_5", "税務署長");
            paramTable.Add("DSOUFU_T_1_1_8", "1");
            // Needs either a non-empty DSOUFU_T_1_1_18 or hash data with two paramTable entries.
            // The string test comes first, so IsExistHashData is skipped when it passes.
            return dm_[ShohiConstant.DSOUFU_T_1_1_18].S != "" ||
                   dm_.IsExistHashData(ID_, paramTable);


          default:
            return false;
        }
        // Reached only through a break, that is M04001 or M05001 with a T_1_1_28 value outside its
        // case.
        return false;
      }
      catch
      {
        throw;
      }
    }

    /// <summary>
    /// Statutory-record selector. Most cases scan rows of a detail table and return true at the
    /// first row holding a nonzero amount, and several step column numbers by IKKATSU (10). The DG
    /// cases hand off to HoteiTempData checks with "1", "2" or "3".
    /// </summary>
    public static bool IsSelectHotei(DataManager dm_, string ID_)
    {
      Dictionary<string, string> paramTable = new Dictionary<string, string>();
      List<string> hasDataColumns = new List<string>();

      switch (ID_)
      {
        // 一般会社共通項目
        case HoteiConstant.KZDIRS:  // 常時給与の記載がある同族会社で、給与所得の**みの法人
          paramTable.Add("KZDAIR_T_5_9_1", "1");
          paramTable.Add("KZDAIR_T_5_9_101", "1");
          // Two paramTable entries are passed with the empty column list.
          return dm_.IsExistHashData("KZDAIR", paramTable, hasDataColumns);

        case HoteiConstant.KGENBO:   // 給与の内訳表（現役、非常勤の記載ある場合は出力しない）
        case HoteiConstant.SHUYOU:   // 所属の明細(給与あり)
        case HoteiConstant.SHOKEN:   // 所属の明細(給与なし)
        case HoteiConstant.SKISOH:   // 定款等で報告配分方法が定められている場合の報告配分の計算明細書
        case HoteiConstant.SKISOH_2: // 定款等で報告配分方法が定められている場合の報告配分の計算明細書
          // SHOKEN is dropped when KKIHON_T_1_1_4 is 1, and SKISOH when KKIHON_T_1_1_19 is 1. The
          // other three IDs, and these two when not dropped, go on to the KSYAIN1 check.
          if (ID_ == HoteiConstant.SHOKEN && dm_["KKIHON_T_1_1_4"].I == 1)
          {
            return false;
          }
          else if (ID_ == HoteiConstant.SKISOH && dm_[HoteiConstant.KKIHON_T_1_1_19].I == 1)
          {
            return false;
          }

          DataTable table = dm_.T.Tables["KSYAIN1"];
          // Rows are sorted by VIEWIDX and only the first one is examined below; an empty table
          // gives false.
          DataRow[] dataRows = table.Select("", "VIEWIDX");
          if (dataRows.Length == 0)
          {
            return false;
          }

          // NewRow returns a row filled with the table's column defaults and does not add it to
          // the table. Here it serves as the reference for untouched values.
          DataRow emptyRecord = table.NewRow();
          for (int i = 0; i < table.Columns.Count; i++)
          {
            string colName; // 項目名
            colName = table.Columns[i].ColumnName;
            if (colName[0] == 'C')
            {
              // Every 'C' column except C1 is compared as text with its default, and the first
              // difference selects the form. Example: if C5's default renders as "" and the first
              // row's C5 renders as "120", the result is true.
              if (!(colName == "C1"))
              {
                if (emptyRecord[colName].ToString() != dataRows[0][colName].ToString())
                {
                  return true;
                }
              }
            }
          }
          // Every compared column matched its default, so the first row counts as blank.
          return false;

        case HoteiConstant.GENHYO_20_C:  // 給与の明細（現役用）
        case HoteiConstant.GENHYO_20:  // 給与の明細（現役用）
          foreach (DataRow dataRow in dm_.T.Tables["KOBETU6"].Rows)
          {
            // GENHYO_20 and GENHYO_20_C scan all KOBETU6 rows for a nonzero C1066 or C1088,
            // unboxing both columns directly as decimal.
            if ((decimal)dataRow["C1066"] != 0 || (decimal)dataRow["C1088"] != 0)
            {
              return true;
            }
          }
          return false;

        case HoteiConstant.GENHYO_22:  // 給与の明細（非常勤用）
          foreach (DataRow dataRow in dm_.T.Tables["KOBETU6"].Rows)
          {
            // GENHYO_22 applies the same test, but only to rows whose C1062, unboxed as byte, is
            // 0.
            if ((byte)dataRow["C1062"] == 0)
            {
              if ((decimal)dataRow["C1066"] != 0 || (decimal)dataRow["C1088"] != 0)
              {
                return true; // 出力
              }
            }
          }
          return false;

        case HoteiConstant.SOKATU_0:
        case HoteiConstant.SOKATU_1:
        case HoteiConstant.SOKATU_C:
        case HoteiConstant.SOKATU_1_C:
        case HoteiConstant.SOKATU_1_M:
        case HoteiConstant.SOKATU_2:
        case HoteiConstant.SOKATU_3:
          table = dm_.T.Tables["KSITYO1"];
          bool exist = false;
          for (int i = 0; i < table.Rows.Count; i++)
          {
            // A KSITYO1 row with C48 not 0 and C18 rendering as empty text selects every SOKATU
            // variant. C48 is unboxed as int.
            if ((int)table.Rows[i]["C48"] != 0 && table.Rows[i]["C18"].ToString() == "")
            {
              exist = true;
              break;
            }
          }
          return exist;

        case HoteiConstant.HOUSYU_1:
          DataTable housyu1  = dm_.T.Tables["HOUSYU1"];
          foreach (DataRow dataRow in housyu1.Rows)
          {
            for (int i = 0; i <= 5; i++)
            {
              // Columns C115, C125, C135, C145, C155 and C165 (IKKATSU * i + 115 for i from 0 to
              // 5) are checked in every HOUSYU1 row.
              if ((decimal)dataRow[string.Format("C{0}", (IKKATSU * i + 115))] != 0)
              {
                return true;
              }
            }
          }
          return false;

        case HoteiConstant.TAISYK_7: // 失業
          foreach (DataRow dataRow in dm_.T.Tables["TAISYK1"].Rows)
          {
            // Only rows with C311 = 0 count, and then any nonzero C31, C41 or C51 selects the
            // form.
            if ((byte)dataRow["C311"] == 0)
            {
              if ((decimal)dataRow["C31"] != 0 || (decimal)dataRow["C41"] != 0 || (decimal)dataRow["C51"] != 0)
              {
                return true;
              }
            }
          }
          return false;

        case HoteiConstant.SIYORY_1: // 事務所家賃
          DataTable siyory = dm_.T.Tables["SIYORY1"];
          foreach (DataRow dataRow in siyory.Rows)
          {
            for (int i = 0; i <= 4; i++)
            {
              // i from 0 to 4 gives C25, C35, C45, C55 and C65 of each SIYORY1 row.
              if ((decimal)dataRow[string.Format("C{0}", (IKKATSU * i + 25))] != 0)
              {
                return true;
              }
            }
          }
          return false;
        case HoteiConstant.YZRIUK_1: // 役員
          foreach (DataRow dataRow in dm_.T.Tables["YZRIUK1"].Rows)
          {
            // Any YZRIUK1 row with a nonzero C30, C50 or C70 selects the form.
            if ((decimal)dataRow["C30"] != 0 || (decimal)dataRow["C50"] != 0 || (decimal)dataRow["C70"] != 0)
            {
              return true;
            }
          }
          return false;
        case HoteiConstant.ASSENN_1: // 役員
          foreach (DataRow dataRow in dm_.T.Tables["ASSENN1"].Rows)
          {
            // Any ASSENN1 row with a nonzero C26 or C36 selects the form.
            if ((decimal)dataRow["C26"] != 0 || (decimal)dataRow["C36"] != 0)
            {
              return true;
            }
          }
          return false;
        case HoteiConstant.HIKYJU_1: // 日給額表
        case HoteiConstant.GHKYJU:   // 給与
          foreach (DataRow dataRow in dm_.T.Tables["HIKYJU1"].Rows)
          {
            for (int i = 0; i <= 3; i++)
            {
              // i from 0 to 3 gives C25, C35, C45 and C55 of HIKYJU1; HIKYJU_1 and GHKYJU share
              // the rule.
              if ((decimal)dataRow[string.Format("C{0}", (IKKATSU * i + 25))] != 0)
              {
                return true;
              }
            }
          }
          return false;
        case HoteiConstant.HIFUDO_1: // 日給額表
        case HoteiConstant.GHFUDO:   // 給与
          foreach (DataRow dataRow in dm_.T.Tables["HIFUDO1"].Rows)
          {
            for (int i = 0; i <= 4; i++)
            {
              // i from 0 to 4 with offset 26 gives C26, C36, C46, C56 and C66 of HIFUDO1.
              if ((decimal)dataRow[string.Format("C{0}", (IKKATSU * i + 26))] != 0)
              {
                return true;
              }
            }
          }
          return false;
        case HoteiConstant.GHOTEI:  // 明細
          // Always selected, whatever the data.
          return true;

        case HoteiConstant.HAITOU_1:
        case HoteiConstant.GHAITO_1:
        case HoteiConstant.GHAITO_90:
          table = dm_.T.Tables["HAITOU1"];
          for (int i = 0; i < table.Rows.Count; i++)
          {
            // Any HAITOU1 row with a nonzero C27 selects all three IDs.
            if ((decimal)table.Rows[i]["C27"] != 0)
            {
              return true;
            }
          }
          return false;

        case "NHAITO":// 配当
          // The three NHAITO entries are summed before the test, so amounts that cancel leave the
          // form out.
          if (dm_["NHAITO_T_3_2_1"].C + dm_["NHAITO_T_3_3_1"].C + dm_["NHAITO_T_3_5_1"].C != 0)
          {
            return true;
          }
          return false;

        case HoteiConstant.DGHOTEI_TU:  // 総括表__同族会社外取締役等専従者片
          // The three HoteiTempData methods each receive "1", "2" or "3", following the TU, TE and
          // MU suffixes of the IDs.
          return HoteiTempData.Gokei_Check("1", dm_);
        case HoteiConstant.DGHOTEI_TE:  // 総括表__同族会社外取締役等専従者有
          return HoteiTempData.Gokei_Check("2", dm_);
        case HoteiConstant.DGHOTEI_MU:  // 総括表__非同族・使用片
          return HoteiTempData.Gokei_Check("3", dm_);
        case HoteiConstant.DGHKYJU_TU:  // 給与__給与所得者が同族会社外取締役等専従者片 
          return HoteiTempData.Hikju_Check("1", dm_);
        case HoteiConstant.DGHKYJU_TE:  // 給与__給与所得者が同族会社外取締役等専従者有 
          return HoteiTempData.Hikju_Check("2", dm_);
        case HoteiConstant.DGHKYJU_MU:  // 給与__給与所得者が非同族使用 
          return HoteiTempData.Hikju_Check("3", dm_);
        case HoteiConstant.DGHFUDO_TU:  // 不動産__同族会社外取締役等専従者片 
          return HoteiTempData.Hifudo_Check("1", dm_);
        case HoteiConstant.DGHFUDO_TE:  // 不動産__同族会社外取締役等専従者有 
          return HoteiTempData.Hifudo_Check("2", dm_);
        case HoteiConstant.DGHFUDO_MU:  // 不動産__片非同族使用
          return HoteiTempData.Hifudo_Check("3", dm_);
        case HoteiConstant.DGHAITO_TU:  // 配当__同族会社外取締役等専従者片
          return HoteiTempData.Haito_Check("1", dm_);
        case HoteiConstant.DGHAITO_TE:  // 配当__同族会社外取締役等専従者有
          return HoteiTempData.Haito_Check("2", dm_);
        case HoteiConstant.DGHAITO_MU:  // 配当__非同族使用
          return HoteiTempData.Haito_Check("3", dm_);

        case HoteiConstant.NIPPAN:     // 日給者の状況
        case HoteiConstant.NIPPAN_1:
        case HoteiConstant.NIPPAN_2:
        case HoteiConstant.NIPPAN_3:
        case HoteiConstant.NIPPAN_4:
        case HoteiConstant.NIPPAN_5:
        case HoteiConstant.NNOTOK:     // 日給者の状況（退職者）
        case HoteiConstant.NNOTOK_1:
        case HoteiConstant.NNOTOK_2:
        case HoteiConstant.NNOTOK_3:
        case HoteiConstant.NNOTOK_4:
        case HoteiConstant.NNOTOK_5:
          // All NIPPAN and NNOTOK variants are selected unconditionally.
          return true;

        case HoteiConstant.NHOSYU:     // 補足情報
        case HoteiConstant.NHOSYU_1:
        case HoteiConstant.NHOSYU_2:
        case HoteiConstant.NHOSYU_3:
        case HoteiConstant.NHOSYU_4:
        case HoteiConstant.NHOSYU_5:
          table = dm_.T.Tables["NHOSYU1"];
          for (int i = 0; i < table.Rows.Count; i++)
          {
            // For each NHOSYU1 row, j from 0 to 11 pairs a text column C(11+10j) with an amount
            // column C(13+10j). A pair counts only when its text is non-empty and its amount
            // nonzero. Example: j = 2 checks C31 and C33.
            for (int j = 0; j < 12; j++)
            {
              if (table.Rows[i]["C" + (11 + j * IKKATSU)].ToString() != "")
              { // 分類
                if ((decimal)table.Rows[i]["C" + (13 + j * IKKATSU)] != 0)
                { // 期中採用時期
                  return true;
                }
              }
            }
            // If none of the twelve pairs qualified, a nonzero C153 in the same row still selects
            // the form.
            if ((decimal)table.Rows[i]["C153"] != 0)
            { // 補助刊行物購入費
              return true;
            }
          }
          return false;

        default:
          return false;
      }
    }

    public static bool IsSelectGenka(DataManager dm_, string ID_)
    {
      // Returns false for every ID and does not read dm_.
      return false;
    }

    public static bool IsSelectSozoku(DataManager dm_, string ID_)
    {
      // Returns false for every ID; IsSelect routes IryouShinkoku here.
      return false;
    }


    /// <summary>
    /// 汎用ビューが印刷対象かどうかを判定する選別メソッド
    /// </summary>
    /// <param name="query_">印刷対象かどうかのクエリー</param>
    /// <param name="D_">DataManager</param>
    /// <returns>処理対象ならばTrue、そうでなければFalse</returns>
    public static bool IsSelectMenu(string query_, DataManager D_)
    {
      // result starts false. Any exception raised while running the query, for example from a
      // malformed query_, is caught and discarded, so a failed query reads as not selected.
      bool result = false;
      try
      {
        // True when at least one MainMenu row matches query_, for example "ID = 'KOB060' AND
        // VISIBLE = true".
        result = D_.T.Tables["MainMenu"].Select(query_).Length != 0;
      }
      catch
      {
      }

      return result;

    }

    /// <summary>
    /// Returns the 1-based position, in VIEWIDX order among rows matching filter_, of the last row
    /// holding data in any 'C' column. Empty rows at the end are not counted, but empty rows before
    /// it are. Example: five rows where only rows 1 and 3 have data give 3. If no row has data, the
    /// result is 0.
    /// </summary>
    public static int RecordCount(DataTable dataTable_, string filter_)
    {
      DataRow[] rows = dataTable_.Select(filter_, "VIEWIDX");

      // Walks from the last row backward, so the first row found with data is the answer.
      for (int i = rows.Length; 0 < i; i--)
      {
        bool Exists = false;

        foreach (DataColumn dataColumn in dataTable_.Columns)
        {
          if (dataColumn.ColumnName[0] == 'C')
          {
            if (dataColumn.DataType.Equals(typeof(Int16)) ||
                dataColumn.DataType.Equals(typeof(Int32)) ||
                dataColumn.DataType.Equals(typeof(Int64)))
            {
              // Boxed integers are compared with Equals against a zero of the column's own type. Each 'C' column
              // decides on its own, and the method returns as soon as one column reports data.
              Exists = (!rows[i - 1][dataColumn.ColumnName].Equals(Convert.ChangeType(0, dataColumn.DataType)));
            }
            else if (dataColumn.DataType.Equals(typeof(Decimal)))
            {
              // Equals on the boxed decimal compares by value, so 0.00m also matches 0m. A DBNull
              // cell is not equal to the zero, so it counts as data in the integer, decimal and
              // byte branches.
              Exists = (!rows[i - 1][dataColumn.ColumnName].Equals(0m));
            }
            else if (dataColumn.DataType.Equals(typeof(String)))
            {
              // DBNull in a string column renders as empty text through ToString and so counts as
              // no data.
              Exists = (!string.IsNullOrEmpty(rows[i - 1][dataColumn.ColumnName].ToString()));
            }
            else if (dataColumn.DataType.Equals(typeof(Byte)))
            {
              // Columns of other types leave Exists as it was. It is still false at that point,
              // because any true value has already returned.
              Exists = (!rows[i - 1][dataColumn.ColumnName].Equals((Byte)0));
            }

            if (Exists)
            {
              return i;
            }
          }
        }
      }

      return 0;
    }

    /// <summary>
    /// Same scan as the overload above, except that column names in excludeList_ are skipped.
    /// excludeList_ must not be null, since Contains is called on it for every 'C' column.
    /// </summary>
    public static int RecordCount(DataTable dataTable_, string filter_, List<string> excludeList_)
    {
      DataRow[] rows = dataTable_.Select(filter_, "VIEWIDX");

      for (int i = rows.Length; 0 < i; i--)
      {
        bool Exists = false;

        foreach (DataColumn dataColumn in dataTable_.Columns)
        {
          // The name test runs first, so an excluded column is never read.
          if (dataColumn.ColumnName[0] == 'C' &&
            !excludeList_.Contains(dataColumn.ColumnName) )
          {
            if (dataColumn.DataType.Equals(typeof(Int16)) ||
                dataColumn.DataType.Equals(typeof(Int32)) ||
                dataColumn.DataType.Equals(typeof(Int64)))
            {
              Exists = (!rows[i - 1][dataColumn.ColumnName].Equals(Convert.ChangeType(0, dataColumn.DataType)));
            }
            else if (dataColumn.DataType.Equals(typeof(Decimal)))
            {
              Exists = (!rows[i - 1][dataColumn.ColumnName].Equals(0m));
            }
            else if (dataColumn.DataType.Equals(typeof(String)))
            {
              Exists = (!string.IsNullOrEmpty(rows[i - 1][dataColumn.ColumnName].ToString()));
            }
            else if (dataColumn.DataType.Equals(typeof(Byte)))
            {
              Exists = (!rows[i - 1][dataColumn.ColumnName].Equals((Byte)0));
            }

            if (Exists)
            {
              return i;
            }
          }
        }
      }

      return 0;
    }

    /// <summary>
    /// 指定された表の小計を取得する。
    /// </summary>
    /// <param name="Table_">表データ</param>
    /// <param name="Filter_">抽出式</param>
    /// <param name="ViewIdx_">小計フラグ</param>
    /// <returns>該当する小計列のデータ</returns>
    public static DataRow GetKei(DataTable Table_, string Filter_, int ViewIdx_)
    {
      // Builds a totals row that is not added to Table_. VIEWIDX is set to ViewIdx_, and each
      // Int16, Int32, Int64 or Decimal 'C' column receives its Sum over the rows matching Filter_.
      DataRow Ret = Table_.NewRow();
      Ret["VIEWIDX"] = ViewIdx_;

      foreach (DataColumn dataColumn in Table_.Columns)
      {
        if (dataColumn.ColumnName[0] == 'C')
        {
          if (dataColumn.DataType.Equals(typeof(Int16)))
          {
            object obj = Table_.Compute(string.Format("Sum({0})", dataColumn.ColumnName), Filter_);
            // Compute returns DBNull when no row matches, and that becomes 0 of the column's type.
            // Example: with Filter_ "VIEWIDX > 0" over rows holding 100 and 250, the column
            // receives 350.
            Ret[dataColumn.ColumnName] = obj != System.DBNull.Value ? Convert.ToInt16(obj) : Convert.ToInt16(0);
          }
          else if (dataColumn.DataType.Equals(typeof(Int32)))
          {
            object obj = Table_.Compute(string.Format("Sum({0})", dataColumn.ColumnName), Filter_);
            Ret[dataColumn.ColumnName] = obj != System.DBNull.Value ? Convert.ToInt32(obj) : 0;
          }
          else if (dataColumn.DataType.Equals(typeof(Int64)))
          {
            object obj = Table_.Compute(string.Format("Sum({0})", dataColumn.ColumnName), Filter_);
            Ret[dataColumn.ColumnName] = obj != System.DBNull.Value ? Convert.ToInt64(obj) : (Int64)0;
          }
          else if (dataColumn.DataType.Equals(typeof(Decimal)))
          {
            object obj = Table_.Compute(string.Format("Sum({0})", dataColumn.ColumnName), Filter_);
            Ret[dataColumn.ColumnName] = obj != System.DBNull.Value ? Convert.ToDecimal(obj) : 0m;
          }
          else if (dataColumn.DataType.Equals(typeof(String)))
          {
            // String columns get empty text. Byte and other column types keep whatever NewRow
            // supplied.
            Ret[dataColumn.ColumnName] = string.Empty;
          }
        }
      }
      return Ret;
    }

    /// <summary>
    /// 空白行を作成します。
    /// </summary>
    /// <param name="Table_">設置したい表会社</param>
    /// <returns>作成された行</returns>
    public static DataRow GetRowEmpty(DataTable Table_)
    {
      // Builds a blank row that is not added to Table_: integer and decimal 'C' columns get zero
      // and string columns get empty text. Other types keep the NewRow defaults.
      DataRow Ret = Table_.NewRow();
      foreach (DataColumn dataColumn in Table_.Columns)
      {
        if (dataColumn.ColumnName[0] == 'C')
        {
          if (dataColumn.DataType.Equals(typeof(Int16)) ||
              dataColumn.DataType.Equals(typeof(Int32)) ||
              dataColumn.DataType.Equals(typeof(Int64)))
          {
            Ret[dataColumn.ColumnName] = 0;
          }
          else if (dataColumn.DataType.Equals(typeof(Decimal)))
          {
            Ret[dataColumn.ColumnName] = 0m;
          }
          else if (dataColumn.DataType.Equals(typeof(String)))
          {
            Ret[dataColumn.ColumnName] = string.Empty;
          }
        }
      }
      // VIEWIDX is the current row count plus one; with four rows in Table_, the blank row gets 5.
      Ret["VIEWIDX"] = Table_.Rows.Count + 1;
      return Ret;
    }

    /// <summary>
    /// Returns true when every integer, decimal and string 'C' column of Data_, read through
    /// Table_'s schema, holds zero or empty text. Byte and other column types are not checked in
    /// this overload. A DBNull in a checked column makes Convert.ToInt64 or the cast throw rather
    /// than count as empty.
    /// </summary>
    public static bool IsEmptyRow(DataRow Data_, DataTable Table_)
    {
      foreach (DataColumn dataColumn in Table_.Columns)
      {
        if (dataColumn.ColumnName[0] == 'C')
        {
          if (dataColumn.DataType.Equals(typeof(Int16)) ||
              dataColumn.DataType.Equals(typeof(Int32)) ||
              dataColumn.DataType.Equals(typeof(Int64)))
          {
            // The stored value is widened to Int64, so the Int16, Int32 and Int64 columns grouped
            // in this branch are all read the same way.
            if (Convert.ToInt64(Data_[dataColumn.ColumnName]) != 0)
            {
              return false;
            }
          }
          else if (dataColumn.DataType.Equals(typeof(Decimal)))
          {
            if ((decimal)Data_[dataColumn.ColumnName] != 0m)
            {
              return false;
            }
          }
          else if (dataColumn.DataType.Equals(typeof(String)))
          {
            // The comparison is with string.Empty, so whitespace-only text counts as content.
            if ((string)Data_[dataColumn.ColumnName] != string.Empty)
            {
              return false;
            }
          }
        }
      }
      return true;
    }

    /// <summary>
    /// Like the overload above, but this one also checks Byte columns and skips names in
    /// excludeList_. Example: excluding "C1" lets a row whose only nonzero value is in C1 count as
    /// empty.
    /// </summary>
    public static bool IsEmptyRow(DataRow Data_, DataTable Table_, List<string> excludeList_)
    {
      foreach (DataColumn dataColumn in Table_.Columns)
      {
        if (dataColumn.ColumnName[0] == 'C' && !excludeList_.Contains(dataColumn.ColumnName) )
        {
          if (dataColumn.DataType.Equals(typeof(Int16)) ||
              dataColumn.DataType.Equals(typeof(Int32)) ||
              dataColumn.DataType.Equals(typeof(Int64)))
          {
            if (Convert.ToInt64(Data_[dataColumn.ColumnName]) != 0)
            {
              return false;
            }
          }
          else if (dataColumn.DataType.Equals(typeof(Decimal)))
          {
            if ((decimal)Data_[dataColumn.ColumnName] != 0m)
            {
              return false;
            }
          }
          else if (dataColumn.DataType.Equals(typeof(String)))
          {
            if ((string)Data_[dataColumn.ColumnName] != string.Empty)
            {
              return false;
            }
          }
          else if (dataColumn.DataType.Equals(typeof(Byte)))
          {
            // Byte values are unboxed directly, so the cell must hold a boxed byte.
            if ((Byte)Data_[dataColumn.ColumnName] !=0)
            {
              return false;
            }
          }
        }
      }
      return true;
    }

    #endregion

  }
}
