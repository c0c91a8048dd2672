using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// ライセンスの判定。ライセンスのサーバーに製品IDと利用者を尋ね、その答えを持つ
    /// </summary>
    public class LicenseDataManager : LicenseDataManagerBase
    {
        /// <summary>サーバーの答えの説明</summary>
        public string Message { get; private set; } = "";

        public override void Hantei(string productId_)
        {
            Stubs.Licence.LicenceAnswer answer = Stubs.Licence.LicenceServer.Ask(productId_, Environment.UserName + "@" + Environment.MachineName);
            this.IsLicensed = answer.IsLicensed;
            this.Message = answer.Message;
            this.IsDownLoadHantei = true;
        }
    }
}
