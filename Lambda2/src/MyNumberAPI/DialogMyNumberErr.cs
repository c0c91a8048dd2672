using System.Collections.Generic;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda.MyNumberAPI
{
    /// <summary>クラウドのマイナンバーが使えなかった人の一覧の種類</summary>
    public enum authorityType
    {
        /// <summary>権限がなく取り出せなかった(DataManager.ListAuthorityErr)</summary>
        ADs,
        /// <summary>マイナンバーがない(DataManager.ListNotExistMynumber)</summary>
        NotExist,
    }

    /// <summary>
    /// マイナンバーが使えなかった人を一覧にし、このまま続けるか(はい)やめるか(いいえ)を聞くダイアログ
    /// </summary>
    public class DialogMyNumberErr : Form
    {
        /// <summary>メッセージ</summary>
        public MessageManager MessageMan { get; set; }

        public DialogMyNumberErr(DataManager D, authorityType type_)
        {
            bool isAuthority = type_ == authorityType.ADs;
            List<string[]> rows = isAuthority ? D.ListAuthorityErr : D.ListNotExistMynumber;
            this.Text = "マイナンバー";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(480, 300);
            ListView list = new ListView { View = View.Details, Dock = DockStyle.Fill, FullRowSelect = true };
            foreach (string header in isAuthority ? new[] { "帳票", "氏名" } : new[] { "帳票", "氏名", "クラウドID" })
            {
                list.Columns.Add(header, 150);
            }
            foreach (string[] row in rows)
            {
                list.Items.Add(new ListViewItem(row));
            }
            Label label = new Label
            {
                Dock = DockStyle.Top,
                Height = 40,
                Text = (isAuthority ? "次の方のマイナンバーは、閲覧の権限がないため印刷できません。" : "次の方のマイナンバーは、登録されていないため印刷できません。") + "\r\nこのまま印刷しますか？",
            };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(new Button { Name = "buttonNo", Text = "いいえ", DialogResult = DialogResult.No });
            buttons.Controls.Add(new Button { Name = "buttonYes", Text = "はい", DialogResult = DialogResult.Yes });
            this.Controls.Add(list);
            this.Controls.Add(label);
            this.Controls.Add(buttons);
        }
    }
}
