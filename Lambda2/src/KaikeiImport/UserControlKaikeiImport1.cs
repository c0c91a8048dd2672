/*
 * Provides the folder chooser and file list of the first import page, and keeps the list's column
 * widths in a text file beside the config file. The folder box is read-only, so here only the
 * picker changes it. A confirmed pick raises FolderChanged so the owner can reload the list.
 * Widths are loaded in the constructor, saved by GridSettingSave and deleted by SettingFileReset.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.KaikeiImport
{
    /// <summary>会計データの読込の1ページ目(フォルダーと会計データの選択)。一覧の列の幅を設定ファイルに保存する</summary>
    public class UserControlKaikeiImport1 : UserControl
    {
        /// <summary>会計データの一覧</summary>
        public UserControlDataListKaikei userControlDataList1 = new UserControlDataListKaikei { Dock = DockStyle.Fill };
        /// <summary>フォルダー</summary>
        public TextBox textBoxFolder = new TextBox { Dock = DockStyle.Fill, ReadOnly = true };
        private readonly Button buttonFolder = new Button { Text = "参照...", Dock = DockStyle.Right, AutoSize = true };

        /// <summary>フォルダーを選び直した</summary>
        public event EventHandler FolderChanged;

        public UserControlKaikeiImport1()
        {
            Panel folder = new Panel { Dock = DockStyle.Top, Height = 26 };
            folder.Controls.Add(this.textBoxFolder);
            folder.Controls.Add(this.buttonFolder);
            // Inside the panel, the Fill text box was added first, so it takes the space between
            // the right-docked button and the left-docked label.
            folder.Controls.Add(new Label { Text = "会計データのフォルダー", Dock = DockStyle.Left, AutoSize = true });
            // The list is added before the folder bar, so the bar docks at the top and the list
            // fills the rest.
            this.Controls.Add(this.userControlDataList1);
            this.Controls.Add(folder);
            this.buttonFolder.Click += this.buttonFolder_Click;
            this.GridSettingLoad();
        }

        private void buttonFolder_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = this.textBoxFolder.Text })
            {
                // Cancelling the picker changes nothing and raises no event.
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                this.textBoxFolder.Text = dialog.SelectedPath;
                if (this.FolderChanged != null) this.FolderChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>一覧の列の幅の設定ファイル</summary>
        private static string SettingFile
        {
            get { return Path.Combine(Path.GetDirectoryName(ConfigManager.FilePath), "KaikeiDataList.txt"); }
        }

        private void GridSettingLoad()
        {
            if (!File.Exists(SettingFile)) return;
            // The file holds comma-separated widths in column order, for example
            // "120,90,90,60,200".
            string[] widths = File.ReadAllText(SettingFile).Split(',');
            DataGridViewColumnCollection columns = this.userControlDataList1.Grid.Columns;
            // Only as many widths as both the file and the grid provide are applied; extra entries
            // or extra columns are ignored.
            for (int i = 0; i < widths.Length && i < columns.Count; i++) columns[i].Width = int.Parse(widths[i]);
        }

        /// <summary>一覧の列の幅を保存する</summary>
        public void GridSettingSave()
        {
            string[] widths = new string[this.userControlDataList1.Grid.Columns.Count];
            for (int i = 0; i < widths.Length; i++) widths[i] = this.userControlDataList1.Grid.Columns[i].Width.ToString();
            Directory.CreateDirectory(Path.GetDirectoryName(SettingFile));
            // Written in the same order and format that GridSettingLoad reads back.
            File.WriteAllText(SettingFile, string.Join(",", widths));
        }

        /// <summary>保存した一覧の列の幅を消す(初期状態に戻す)</summary>
        public static void SettingFileReset()
        {
            // Once the file is gone, the next instance keeps the grid's default widths.
            if (File.Exists(SettingFile)) File.Delete(SettingFile);
        }
    }
}
