/*
 * Dialog for one form's print options. The constructor picks a single settings panel from the
 * prefix of the form ID and loads it from the DataManager. The OK click saves that panel and
 * closes with OK, while Cancel closes without saving.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// 帳票ごとの印字設定(プレビューの「印字設定」)。申告書(S31・S33)は申告書の設定、
    /// ほかは届出書・付表(事業所 S03 は事業所)の設定。OK で帳票の項目に保存する。
    /// </summary>
    public class FormPrintSettingKobetu : Form
    {
        private readonly InjiSetteiShinkoku shinkoku;
        private readonly InjiSetteiTodoke todoke;
        private readonly DataManager dataManager;

        public FormPrintSettingKobetu(string id_, DataManager dm_)
        {
            ID = id_;
            dataManager = dm_;
            Text = "印字設定";
            ClientSize = new System.Drawing.Size(520, 330);
            StartPosition = FormStartPosition.CenterParent;
            Button ok = new Button { Name = "buttonOK", Text = "OK", Dock = DockStyle.Bottom };
            ok.Click += (s, e) =>
            {
                if (shinkoku != null) shinkoku.SaveSettings(dataManager);
                if (todoke != null) todoke.SaveSettings(dataManager);
                DialogResult = DialogResult.OK;
            };
            Button cancel = new Button { Text = "キャンセル", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            if (id_.StartsWith("S31") || id_.StartsWith("S33"))
            {
                shinkoku = new InjiSetteiShinkoku { Dock = DockStyle.Fill };
                // Declaration settings are kept under the first-page ID, so an id_ of S31200 is
                // loaded as S31000.
                shinkoku.LoadSettings(dm_, id_.Substring(0, 3) + "000");
                Controls.Add(shinkoku);
            }
            else
            {
                todoke = new InjiSetteiTodoke { Dock = DockStyle.Fill };
                // Other IDs are passed unchanged, and InjiSetteiTodoke chooses office or
                // basic-info items from the S03 prefix.
                todoke.LoadSettings(dm_, id_);
                Controls.Add(todoke);
            }
            Controls.AddRange(new Control[] { ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>帳票ID</summary>
        public string ID { get; private set; }
    }
}
