// Stands in for the maker's licence server (the licence download/check the program asks at start-up).
// There is no licence to be had here: every request is answered "not licensed".
namespace Stubs.Licence
{
    /// <summary>ライセンスのサーバーの答え</summary>
    public class LicenceAnswer
    {
        public LicenceAnswer(bool isLicensed_)
        {
            IsLicensed = isLicensed_;
        }

        public bool IsLicensed { get; }
    }

    /// <summary>ライセンスのサーバー(いつも断る)</summary>
    public static class LicenceServer
    {
        /// <summary>製品 productId_ をこの利用者 user_ が使えるか尋ねる</summary>
        public static LicenceAnswer Ask(string productId_, string user_)
        {
            return new LicenceAnswer(false);
        }
    }
}
