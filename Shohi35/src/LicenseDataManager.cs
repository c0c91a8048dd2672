/*
 * Asks the licence server about the given product ID for the current user, sent as user@machine,
 * then stores whether the product is licensed and marks the check as done.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// ライセンスの判定。ライセンスのサーバーに製品IDと利用者を尋ね、その答えを持つ
    /// </summary>
    public class LicenseDataManager : LicenseDataManagerBase
    {
        public override void Hantei(string productId_)
        {
            Stubs.Licence.LicenceAnswer answer = Stubs.Licence.LicenceServer.Ask(productId_, Environment.UserName + "@" + Environment.MachineName);
            this.IsLicensed = answer.IsLicensed;
            this.IsDownLoadHantei = true;
        }
    }
}
