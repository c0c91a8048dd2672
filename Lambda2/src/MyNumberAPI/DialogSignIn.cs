using System;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.MyNumberAPI
{
    /// <summary>マイナンバーのクラウドにサインインする(利用者ID とパスワード)。違えば閉じずに知らせる</summary>
    public class DialogSignIn : DialogPasswordBase
    {
        private readonly LinkDataManager link;

        public DialogSignIn(LinkDataManager link_, bool showTooltip_)
            : base(null, MynumberConfigManager.GetInstance().Setting.CloudAddress, showTooltip_, "クラウドにサインイン", "利用者ID", "パスワード")
        {
            this.link = link_;
            this.textBoxes[0].UseSystemPasswordChar = false;
        }

        protected override void Execute()
        {
            if (!this.link.Login(this.textBoxes[0].Text, this.textBoxes[1].Text)) throw new Exception("利用者IDかパスワードが違います");
        }
    }
}
