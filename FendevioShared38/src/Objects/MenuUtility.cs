/*
 * Scans the MainMenu table read from dm_ for a row that is not deleted and matches a form ID and a
 * menu category.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Objects
{
    /// <summary>
    /// メニュー(T の表 MainMenu)についての判定
    /// </summary>
    public static class MenuUtility
    {
        /// <summary>帳票が、メニュー区分 kubun_ で選ばれている(VISIBLE が true の行がある)か</summary>
        public static bool IsFormSelected(DataManager dm_, string formId_, string kubun_)
        {
            DataTable table = dm_.T.Tables["MainMenu"];
            if (table == null) return false;
            foreach (DataRow row in table.Rows)
            {
                // VISIBLE must hold a real bool true, so DBNull or the text "True" does not count;
                // a missing table gives false, but a missing ID, KUBUN or VISIBLE column throws.
                if (row.RowState != DataRowState.Deleted && Convert.ToString(row["ID"]) == formId_
                    && Convert.ToString(row["KUBUN"]) == kubun_ && row["VISIBLE"] is bool && (bool)row["VISIBLE"])
                {
                    return true;
                }
            }
            return false;
        }
    }
}
