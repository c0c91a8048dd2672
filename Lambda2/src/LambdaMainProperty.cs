using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 申告区分(X_SHINKOKUKBNkubunCD に入るコード)。画面・処理ごとに別名がある。
    /// </summary>
    public enum ShinkokuKubunCD
    {
        /// <summary>確定申告</summary>
        確定 = 1,
        確定申告 = 1, KAKUTEI = 1, Jitsugaku = 1, X0112 = 1, Zeimusho = 1, 修正申告 = 1,
        /// <summary>中間申告</summary>
        中間 = 2,
        中間申告 = 2,
        /// <summary>修正確定申告</summary>
        修正確定 = 3,
        税務署 = 3, KAKUTEI_SHUSEI = 3, Taisyo = 3, X0312 = 3, eLTax = 3,
        /// <summary>修正中間申告</summary>
        修正中間 = 4,
        国税局 = 4,
        /// <summary>予定申告</summary>
        予定申告 = 27,
        X0327 = 27,
        /// <summary>消費税では使わない区分</summary>
        Bunkatsu = 5, Additional = 6, eTax = 7,
    }

    /// <summary>
    /// 業務操作の種類
    /// </summary>
    public enum FendevioOperationType
    {
        OPE_NONE, Input, OpenCreate, OpenInput, Print,
    }

    /// <summary>
    /// 製品全体の設定
    /// </summary>
    public static partial class LambdaMainProperty
    {
        /// <summary>納税者名の項目名</summary>
        public static string NameField = "X_NOZEISHANM";

        /// <summary>製品</summary>
        public static ProductType ProductType { get; set; }

        /// <summary>コードから申告区分</summary>
        public static ShinkokuKubunCD ShinkokuKubun(int code_)
        {
            return (ShinkokuKubunCD)code_;
        }

        /// <summary>申告区分のコード</summary>
        public static int ShinkokuKubunNo(ShinkokuKubunCD shinkokuKubun_)
        {
            return (int)shinkokuKubun_;
        }
    }
}
