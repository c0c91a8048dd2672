/*
 * Lists product kinds; values are implicit from 0 in declaration order, so inserting or reordering
 * members changes the numbers of every later one.
 */
namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>
    /// 製品の種類
    /// </summary>
    public enum ProductType
    {
        Shohi35,
        Shohi,
        SUSEN,
        HojinKakushin,
        SyouhizeiKakushin,
        ShotokuKakushin,
        Hotei,
        Genka,
        UchiwakeKakushin,
        IryouShinkoku,
        HojinSoftware,
        SyouhiZeiSoftware,
        HoteiSoftware,
        GenkaSyoukyakuSoftware,
        ShotokuZeiSoftware,
        SoukyouSoftware,
        PickupSoftware,
    }
}
