/*
 * Wraps Guid.NewGuid to make a new random identifier as a lowercase, hyphenated 36-character
 * string.
 */
using System;

namespace Hand.Fendevio.FendevioCipher
{
    /// <summary>
    /// マイナンバーの管理番号などに使う関数
    /// </summary>
    public static class CipherUtility
    {
        /// <summary>新しい UUID("xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx")</summary>
        public static string UuidCreate()
        {
            return Guid.NewGuid().ToString();
        }
    }
}
