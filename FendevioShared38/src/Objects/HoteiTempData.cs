/*
 * Tells whether a given category has any non-zero amount in three detail tables read from dm_.
 * Gokei_Check ORs the three table checks, and each check passes its own table name and amount
 * column numbers to one shared row scan. The scan stops at the first match.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Objects
{
    /// <summary>
    /// 法定調書の合計表(区分 "1" "2" "3" ごと)を出すかの判定。
    /// 各明細表(給与 HIKYJU1、不動産 HIFUDO1、配当 HAITOU1)の C1 を区分、金額列を支払金額として、
    /// その区分で支払金額のある行があれば出す。
    /// </summary>
    public static class HoteiTempData
    {
        /// <summary>合計表: いずれかの明細にその区分の支払がある</summary>
        public static bool Gokei_Check(string kubun_, DataManager dm_)
        {
            return Hikju_Check(kubun_, dm_) || Hifudo_Check(kubun_, dm_) || Haito_Check(kubun_, dm_);
        }

        /// <summary>給与(支払金額 C25、C35、C45、C55)</summary>
        public static bool Hikju_Check(string kubun_, DataManager dm_)
        {
            return HasKubunAmount(dm_, "HIKYJU1", kubun_, 25, 35, 45, 55);
        }

        /// <summary>不動産(支払金額 C26、C36、C46、C56、C66)</summary>
        public static bool Hifudo_Check(string kubun_, DataManager dm_)
        {
            return HasKubunAmount(dm_, "HIFUDO1", kubun_, 26, 36, 46, 56, 66);
        }

        /// <summary>配当(支払金額 C27)</summary>
        public static bool Haito_Check(string kubun_, DataManager dm_)
        {
            return HasKubunAmount(dm_, "HAITOU1", kubun_, 27);
        }

        private static bool HasKubunAmount(DataManager dm_, string tableName_, string kubun_, params int[] amountColumns_)
        {
            DataTable table = dm_.T.Tables[tableName_];
            // A missing table or a missing C1 column gives false instead of an exception.
            if (table == null || !table.Columns.Contains("C1")) return false;
            foreach (DataRow row in table.Rows)
            {
                // Deleted rows are skipped, since reading their fields would throw; the category
                // must match C1 as exact text.
                if (row.RowState == DataRowState.Deleted || Convert.ToString(row["C1"]) != kubun_) continue;
                foreach (int no in amountColumns_)
                {
                    // Column numbers become names, so 25 gives "C25"; absent columns and DBNull
                    // values are skipped.
                    string name = "C" + no;
                    // Convert.ToDecimal throws on non-numeric text, and negative amounts count as
                    // present.
                    if (table.Columns.Contains(name) && row[name] != DBNull.Value && Convert.ToDecimal(row[name]) != 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
