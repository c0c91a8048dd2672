/*
 * Shared helpers for calculation and conversion. They read the filing category from the data's
 * code field, and look up codes for bank-account names as enum member names, giving 0 when nothing
 * matches.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 消費税の共通処理(計算・変換で使うもの)
    /// </summary>
    public static partial class UtilityShohi
    {
        /// <summary>申告区分</summary>
        public static ShinkokuKubunCD GetShinkokuKubun(DataManager D)
        {
            return LambdaMainProperty.ShinkokuKubun(D["X_SHINKOKUKBNkubunCD"].I);
        }

        /// <summary>金融機関名の区分("銀行" など)のコード。不明は 0</summary>
        public static int GetKinyukikanCode(string name_)
        {
            return Code<KinyukikanCode>(name_);
        }

        /// <summary>本支店の区分("本店" など)のコード。不明は 0</summary>
        public static int GetSitenKubunCode(string name_)
        {
            return Code<SitenKubunCode>(name_);
        }

        /// <summary>預金の種類("普通" など)のコード。不明は 0</summary>
        public static int GetYokinCode(string name_)
        {
            return Code<YokinCode>(name_);
        }

        private static int Code<T>(string name_) where T : struct
        {
            T value;
            // IsDefined runs first to keep out numeric strings such as "1", which TryParse alone
            // would accept. The name is trimmed, so " 普通 " matches a member named 普通 if the enum
            // has one.
            return !string.IsNullOrEmpty(name_) && Enum.IsDefined(typeof(T), name_.Trim()) && Enum.TryParse(name_.Trim(), out value) ? Convert.ToInt32(value) : 0;
        }
    }
}
