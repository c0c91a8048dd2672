namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// ヘルプ(PDF)の項目のページ
    /// </summary>
    public enum HelpFileName
    {
        /// <summary>OCR 印刷</summary>
        shohi35_print = LambdaHelp.HP_SHOHI_PRINT_OCR,
    }
}
