namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>
    /// Win32 のエラーコード（使うものだけ）
    /// </summary>
    public enum Win32ErrorCode
    {
        ERROR_SUCCESS = 0,
    }
}
