namespace Hand.Fendevio.Lambda
{
    public static partial class ListManager
    {
        /// <summary>
        /// 項目の選択リスト([i, 0] 表示名、[i, 1] 値)。製品が DataManager に渡したリストの処理から得る(ない時は空)
        /// </summary>
        public static string[,] GetList(DataManager D, string fieldName_, string condition_)
        {
            string[,] list = D == null || D.getDenshiListProc == null ? null : D.getDenshiListProc(D, fieldName_, null);
            return list ?? new string[0, 2];
        }
    }
}
