/*
 * Connects the open declaration to its my-number store and moves numbers between the cloud and the
 * NUMBER1 table. The store is either the cloud, when X_Cloud equals 1, or an encrypted file named
 * after X_DataID. MynumberSignIn has to succeed first, because both the upload and the download
 * return early when LinkD is not logged in. Both transfers build their person rows through
 * CloudRows, which runs MakeXMLDataSub in SET mode, so a product override decides which people are
 * sent.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.MyNumberAPI;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// メインフォームのうち、マイナンバーの保存先(暗号化ファイルかクラウド)へのサインインと、クラウドとのやりとり
    /// </summary>
    public partial class FormMainBase
    {
        /// <summary>
        /// マイナンバーの保存先にサインインする(していれば true)。保存先がまだない申告データには、データID を付け
        /// (MakeXMLDataSub と同じ)、マイナンバーの設定の利用者区分を X_Cloud にして、クラウド(1)ならクラウドにサインイン、
        /// ほかはパスワードを決めて暗号化ファイルを作る
        /// </summary>
        protected bool MynumberSignIn()
        {
            MynumberSetting setting = MynumberConfigManager.GetInstance().Setting;
            // The ID is created before building the file name, so the encrypted file name never
            // lacks its ID part.
            if (this._dataManager["X_DataID"].S == "") this._dataManager["X_DataID"].SS = CipherUtility.UuidCreate();
            string file = Path.Combine(setting.DataDirectory, this._dataManager["X_DataID"].S + this._dataManager.CipherD.GetFileExtension(this._dataManager.Product));
            // Data counts as new only when it is not already cloud data and its encrypted file
            // does not exist. Only then is the kind taken from the user setting, so UserKubun cast
            // to 1 routes it to the cloud.
            bool isNew = this._dataManager["X_Cloud"].I != 1 && !File.Exists(file);
            if (isNew) this._dataManager["X_Cloud"].SS = ((int)setting.UserKubun).ToString();
            if (this._dataManager["X_Cloud"].I == 1)
            {
                // The result is read from IsLogin after the dialog, so a cancelled sign-in returns
                // false.
                if (!this._dataManager.LinkD.IsLogin) this.PasswordDialogShow(new DialogSignIn(this._dataManager.LinkD, this.configManager.Setting.IsTooltipShow));
                return this._dataManager.LinkD.IsLogin;
            }
            if (this._dataManager.CipherD.GetPassword() == "")
            {
                // New data gets the dialog that sets a password for the file, and existing data
                // gets the one that asks for it. Success is judged only by the password being
                // non-empty afterwards.
                this.PasswordDialogShow(isNew ? new DialogPasswordSetting(this._dataManager.CipherD, file, this.configManager.Setting.IsTooltipShow)
                    : (DialogPasswordBase)new DialogPasswordInput(this._dataManager.CipherD, file, this.configManager.Setting.IsTooltipShow));
            }
            return this._dataManager.CipherD.GetPassword() != "";
        }

        private void PasswordDialogShow(DialogPasswordBase dialog_)
        {
            using (dialog_)
            {
                // The log handler is attached before showing, and the using block disposes the
                // dialog once ShowDialog returns.
                dialog_.onEvent_PasswordLog += this.Complete_PasswordLog;
                dialog_.Icon = this.Icon;
                dialog_.ShowDialog(this);
            }
        }

        /// <summary>クラウドとやりとりする人(MakeXMLDataSub(SET)。暗号化データの番号はクラウドのもの(X_Cloud = 1)として作る)</summary>
        private DataTable CloudRows()
        {
            // X_Cloud is set on CipherD rather than on the declaration's own fields before the
            // rows are built.
            this._dataManager.CipherD["X_Cloud"].I = 1;
            this.MakeXMLDataSub(modeType.SET);
            return this._dataManager.LinkD.mynumberT.mynumber;
        }

        /// <summary>
        /// クラウドの申告データを保存するとき: 申告データの人を、入力したマイナンバー(NUMBER1)を付けてクラウドに預け、
        /// 返ってきたクラウドID を申告データに入れる(SetReturnCloudId)
        /// </summary>
        private void MynumberCloudUpload()
        {
            if (this._dataManager["X_Cloud"].I != 1 || !this._dataManager.LinkD.IsLogin) return;
            foreach (DataRow row in this.CloudRows().Rows)
            {
                // Rows are matched by object Equals on mynumber_id, so both columns must hold the
                // same type. Empty numbers are skipped, leaving the cloud row unchanged. If
                // several NUMBER1 rows match, the last one wins.
                foreach (DataRow number in this._dataManager.CipherD.T.Tables["NUMBER1"].Rows)
                {
                    if (number["mynumber_id"].Equals(row["mynumber_id"]) && number["mynumber"].ToString() != "")
                    {
                        row["mynumber"] = number["mynumber"];
                        row["deletedate"] = number["delete_date"];
                    }
                }
            }
            // The hash from the upload is kept before SetReturnCloudId writes the returned cloud
            // IDs into the declaration.
            this._dataManager.myHash = this._dataManager.LinkD.Upload();
            this.SetReturnCloudId();
        }

        /// <summary>マイナンバーの照会: 申告データの人のマイナンバーをクラウドから取り出し、NUMBER1 に入れる</summary>
        protected void MynumberCloudDownload()
        {
            if (!this._dataManager.LinkD.IsLogin) return;
            // The returned table is not used here; the call is made only for its effect on LinkD's
            // rows before Download.
            this.CloudRows();
            this._dataManager.myHash = this._dataManager.LinkD.Download();
            this.SetMyNumberFromCloudToMyNumberData();
            this.SetDataFromLambdaToMyNumberData();
        }
    }
}
