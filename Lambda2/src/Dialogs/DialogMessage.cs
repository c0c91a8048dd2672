/*
 * Holds the message definitions and button labels used by the data management screens. Show
 * registers a message and the Yes/No/OK buttons in the caller's MessageManager the first time they
 * are needed, then displays the message. Callers compare the returned button ID with Yes to learn
 * whether the user agreed.
 */
using System.Collections.Generic;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// データ管理の画面(一覧・バックアップ・削除・ステータス変更)のメッセージ。
    /// 画面の MessageManager に無ければ加えてから表示する。
    /// </summary>
    internal static class DialogMessage
    {
        public const string NoSelect = "LDLG001";
        public const string Overwrite = "LDLG002";
        public const string Delete = "LDLG003";
        public const string Error = "LDLG004";
        public const string NoFolder = "LDLG005";
        public const string Yes = "LDLGYes";
        public const string No = "LDLGNo";
        public const string OK = "LDLGOK";

        /// <summary>
        /// Placeholders such as &lt;0&gt; and &lt;1&gt; are filled from the args passed to Show,
        /// for example the file name and the error text for Error.
        /// </summary>
        private static readonly MessageSetting[] settings =
        {
            Setting(NoSelect, "データ未選択", "データが選択されていません。", "一覧からデータを選んでください。", MessageIconType.WARNING, OK),
            Setting(Overwrite, "上書きの確認", "<0> は既にあります。上書きしますか？", "<1>", MessageIconType.QUESTION, Yes, No),
            Setting(Delete, "データの削除", "選択した <0> 件のデータを削除します。よろしいですか？", "削除したデータは元に戻せません。", MessageIconType.QUESTION, Yes, No),
            Setting(Error, "エラー", "<0> を処理できませんでした。", "<1>", MessageIconType.ERROR, OK),
            Setting(NoFolder, "フォルダー未指定", "フォルダーが指定されていないか、見つかりません。", "<0>", MessageIconType.WARNING, OK),
        };

        /// <summary>
        /// The first button becomes the accept button and the last becomes the cancel button. With
        /// OK alone, OK fills both roles.
        /// </summary>
        private static MessageSetting Setting(string id_, string title_, string main_, string detail_, MessageIconType icon_, params string[] buttons_)
        {
            return new MessageSetting { ID = id_, Title = title_, MessageMain = main_, MessageDetail = detail_, IconType = icon_, Button = new List<string>(buttons_), AcceptButton = buttons_[0], CancelButton = buttons_[buttons_.Length - 1] };
        }

        /// <summary>メッセージを表示し、押されたボタンのIDを返す</summary>
        public static string Show(MessageManager messageMan_, string id_, params string[] args_)
        {
            // Checks by ID before adding, so repeated calls on the same manager do not add
            // duplicate settings or buttons.
            if (!messageMan_.MessageSettings.Exists(s => s.ID == id_))
            {
                messageMan_.MessageSettings.Add(System.Array.Find(settings, s => s.ID == id_));
            }
            foreach (string[] button in new[] { new[] { Yes, "はい" }, new[] { No, "いいえ" }, new[] { OK, "OK" } })
            {
                if (!messageMan_.MessageButtons.Exists(b => b.ID == button[0]))
                {
                    messageMan_.MessageButtons.Add(new MessageButton { ID = button[0], Text = button[1] });
                }
            }
            return messageMan_.MessageShow(id_, args_);
        }
    }
}
