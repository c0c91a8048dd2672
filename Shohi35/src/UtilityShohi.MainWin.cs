/*
 * Settings for the main window's data list and the print-ID lists. DataListSetting replaces the
 * list's columns and can add and select a filter on the data version. SetKazeiKikan derives the
 * period text shown in one of those columns. Each Set…List method appends fixed IDs to the
 * caller's list without clearing it, so a second call adds the same IDs again.
 */
using System;
using System.Collections.Generic;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 消費税の共通処理(メイン画面・データ一覧の設定)
    /// </summary>
    public static partial class UtilityShohi
    {
        /// <summary>
        /// データ一覧の列を消費税の見出し項目にする。isVersionFilter_ なら、この版(35)以降のデータだけに
        /// 絞り込む絞り込みを SystemFilter.FilterItems[0](FilterDetails[0] が "VERSION" の範囲)に置いて選ぶ
        /// </summary>
        public static void DataListSetting(UserControlDataList list_, bool isVersionFilter_)
        {
            // Clearing first makes the six columns below the whole set, whatever columns were
            // there before.
            list_.ItemColumns.Clear();
            list_.ItemColumns.Add(new UserControlDataList.ItemColumn("X_Number", "番号"));
            list_.ItemColumns.Add(new UserControlDataList.ItemColumn("X_NOZEISHANM", "法人名・氏名"));
            list_.ItemColumns.Add(new UserControlDataList.ItemColumn("X_SHINKOKUKBNkubunCD", "申告区分"));
            list_.ItemColumns.Add(new UserControlDataList.ItemColumn("X_KAZEIKIKAN", "課税期間"));
            list_.ItemColumns.Add(new UserControlDataList.ItemColumn("X_STATUS", "状態"));
            list_.ItemColumns.Add(new UserControlDataList.ItemColumn("X_Ban", "版"));
            if (isVersionFilter_)
            {
                FilterItem item = new FilterItem { Name = "この版のデータ" };
                // Only IntMin is set, so data passes when its version number is at or above that
                // of 35 - 0.0; there is no upper bound.
                item.FilterDetails.Add(new FilterDetail { DataType = FilterDataType.INT, ITTagName = "VERSION", IntMin = Utility.VersionStringConvert("35 - 0.0") });
                list_.SystemFilter.FilterItems.Add(item);
                list_.SystemFilter.Select(item);
            }
        }

        /// <summary>データ一覧の課税期間(X_KAZEIKIKAN、"令5.1.1～令5.12.31")を課税期間の元号・年月日から書く(期間の年がなければ空)</summary>
        public static void SetKazeiKikan(DataManager D)
        {
            // For a given prefix, takes the first character of the era's short name and appends
            // the year, month and day as plain integers. The added space keeps Substring from
            // failing on an empty name. For example, short name 令和 with 5, 1, 1 gives 令5.1.1.
            Func<string, string> date = x => (Utility.GengoShortString(D[x + "era"].I) + " ").Substring(0, 1).Trim() + D[x + "yy"].I + "." + D[x + "mm"].I + "." + D[x + "dd"].I;
            // Only the start year decides. A zero start year leaves the text empty; otherwise both
            // dates are written, even if the end fields are zero.
            D["X_KAZEIKIKAN"].S = D["X_KAZEIKIKANFROMyy"].I == 0 ? "" : date("X_KAZEIKIKANFROM") + "～" + date("X_KAZEIKIKANTO");
        }

        /// <summary>マイナンバーを印字する帳票(印刷ID)</summary>
        public static void SetMynumberIDList(List<string> list_)
        {
            list_.AddRange(new[] { "S03000", "S03001", "S31000", "S31001", "S31002", "S33000", "S33001", "S33002", "H06000", "H06001", "TS0101", "TS0103", "TS0400" });
        }

        /// <summary>マイナンバーを含むことを印刷前に知らせる帳票(印刷ID)</summary>
        public static void SetCautionIDList(List<string> list_)
        {
            list_.AddRange(new[] { "S31001", "S33001", "S03001", "S31002", "S33002", "H06001", "TS0101", "TS0103", "TS0400" });
        }

        /// <summary>マイナンバーの管理番号を持つ帳票(ローカルのマイナンバーデータで確かめる)</summary>
        public static void SetMynumberIDListLocal(List<string> list_)
        {
            list_.AddRange(new[] { "K01000", "H06000" });
        }

        /// <summary>クラウドのマイナンバーで印字する帳票(印刷ID)</summary>
        public static void SetMynumberIDListCloud(List<string> list_)
        {
            // Uses the same IDs as SetMynumberIDList.
            SetMynumberIDList(list_);
        }

        /// <summary>基本情報で表示が決まる申告書の帳票(Table_K01000.Show_MenuList が判定する)</summary>
        public static void SetMenuList(List<string> list_)
        {
            list_.AddRange(new[] { "M01001", "M02001", "M03001", "H01100", "H01200", "H02100", "H02222", "H01300", "H02300", "H04100", "H04200", "H05100", "H05222", "H04300", "H05300", "H66666" });
        }
    }
}
