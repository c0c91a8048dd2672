/*
 * Shows a fixed-size dialog that edits three program settings held by a ConfigManager: the data
 * folder path and two show/hide switches. The constructor builds the layout and copies the current
 * ConfigSetting values into the controls. Nothing is written until OK, whose Click handler runs
 * Save to write the trimmed folder and both check states back and persist them through
 * ConfigManager.Save. Cancel, Esc or closing the window leaves the settings untouched.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// プログラムの各種設定(データフォルダー、スタートページ、ツールチップ)。OK で設定を保存する
    /// </summary>
    public class FormProgramSetting : Form
    {
        private readonly ConfigManager configManager;
        private readonly TextBox textDataDirectory = new TextBox { Name = "textDataDirectory", Width = 360 };
        private readonly CheckBox checkStartPage = new CheckBox { Name = "checkStartPage", Text = "起動時にスタートページを表示する", AutoSize = true };
        private readonly CheckBox checkTooltip = new CheckBox { Name = "checkTooltip", Text = "ツールチップを表示する", AutoSize = true };

        public FormProgramSetting(ConfigManager configManager_)
        {
            this.configManager = configManager_;
            this.Text = "プログラムの各種設定";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            // GrowAndShrink lets the form take its size from the flow panels, so no fixed Size is
            // needed.
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Button browse = new Button { Text = "参照...", AutoSize = true };
            browse.Click += (s, e) =>
            {
                // The picker opens at the folder currently in the box. The text is replaced only
                // when the user confirms, so cancelling keeps a hand-typed path.
                using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = this.textDataDirectory.Text })
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK) this.textDataDirectory.Text = dialog.SelectedPath;
                }
            };
            Button ok = new Button { Name = "buttonOK", Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Name = "buttonCancel", Text = "キャンセル", DialogResult = DialogResult.Cancel };
            // Save runs from the Click handler while the button's DialogResult ends the dialog, so
            // pressing Enter (AcceptButton) saves too.
            ok.Click += (s, e) => this.Save();
            FlowLayoutPanel folder = new FlowLayoutPanel { AutoSize = true };
            folder.Controls.AddRange(new Control[] { new Label { Text = "データフォルダー", AutoSize = true, Anchor = AnchorStyles.Left }, this.textDataDirectory, browse });
            FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true };
            buttons.Controls.AddRange(new Control[] { ok, cancel });
            FlowLayoutPanel all = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.TopDown, Padding = new Padding(8) };
            all.Controls.AddRange(new Control[] { folder, this.checkStartPage, this.checkTooltip, buttons });
            this.Controls.Add(all);
            this.AcceptButton = ok;
            this.CancelButton = cancel;

            ConfigSetting setting = this.configManager.Setting;
            this.textDataDirectory.Text = setting.SelectDirectory;
            this.checkStartPage.Checked = setting.IsStartPageShow;
            this.checkTooltip.Checked = setting.IsTooltipShow;
        }

        private void Save()
        {
            ConfigSetting setting = this.configManager.Setting;
            // Only surrounding blanks are removed; the path is stored without checking that the
            // folder exists.
            setting.SelectDirectory = this.textDataDirectory.Text.Trim();
            setting.IsStartPageShow = this.checkStartPage.Checked;
            setting.IsTooltipShow = this.checkTooltip.Checked;
            this.configManager.Save();
        }
    }
}
