/*
 * Defines the numeric codes for financial institution type, head or branch office type, and
 * deposit type. Each enum starts at 1, and the deposit "other" code jumps to 9.
 */
namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 金融機関の区分です。
    /// </summary>
    public enum KinyukikanCode
    {
        銀行 = 1,
        金庫 = 2,
        組合 = 3,
        農協 = 4,
        漁協 = 5
    }

    /// <summary>
    /// 本支店の区分です。
    /// </summary>
    public enum SitenKubunCode
    {
        本店 = 1,
        支店 = 2,
        本所 = 3,
        支所 = 4,
        出張所 = 5
    }
    /// <summary>
    /// 預金の区分です。
    /// </summary>
    public enum YokinCode
    {
        普通 = 1,
        当座 = 2,
        納税準備 = 3,
        通知 = 4,
        別段 = 5,
        貯蓄 = 6,
        その他 = 9
    }
}
