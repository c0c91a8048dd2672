/*
 * Shows the data list with buttons along the bottom and returns the chosen file through FileName,
 * with DialogResult OK. Both the open button and the list's DataOpen event go through Choose,
 * which does nothing when nothing is selected. Derived forms can add buttons that return a fixed
 * file name rather than the list selection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// データを開く画面。データフォルダーのデータを並べ、選んだファイルを FileName に返す
    /// </summary>
    public class FormDataOpen : Form
    {
        /// <summary>データの一覧</summary>
        public readonly UserControlDataList DataList = new UserControlDataList { Name = "DataList", Dock = DockStyle.Fill };

        /// <summary>ボタンを置く所</summary>
        protected readonly FlowLayoutPanel Buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };

        public FormDataOpen()
        {
            this.Text = "データを開く";
            this.ClientSize = new Size(760, 480);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            // The list is added before the Bottom button bar, so the bar is docked first and the
            // list fills the space above it.
            this.Controls.Add(this.DataList);
            this.Controls.Add(this.Buttons);
            // The button bar flows right to left, so Cancel is at the far right and Open sits to
            // its left.
            this.AddButton("buttonCancel", "キャンセル", "", DialogResult.Cancel);
            this.AddButton("buttonOpen", "開く(&O)", null, DialogResult.OK);
            // Passing null makes Choose use the list's first selected file.
            this.DataList.DataOpen += (s, e) => this.Choose(null);
        }

        /// <summary>選んだファイル(選ばなければ "")</summary>
        public string FileName { get; protected set; } = "";

        /// <summary>ボタンを加える。fileName_ が null なら一覧で選んだファイルを返す</summary>
        protected Button AddButton(string name_, string text_, string fileName_, DialogResult result_)
        {
            Button button = new Button { Name = name_, Text = text_, AutoSize = true, MinimumSize = new Size(96, 28) };
            // Cancel closes without touching FileName. Any other result goes through Choose, so
            // the result_ given for a non-cancel button is not applied itself; the form always
            // closes with OK.
            button.Click += (s, e) => { if (result_ == DialogResult.Cancel) this.DialogResult = result_; else this.Choose(fileName_); };
            this.Buttons.Controls.Add(button);
            return button;
        }

        private void Choose(string fileName_)
        {
            string[] files = this.DataList.SelectedFiles;
            // Nothing happens when no file is given and none is selected, so the dialog stays
            // open.
            if (fileName_ == null && files.Length == 0) return;
            // A given file name wins over the selection; otherwise the first of the selected files
            // is used. For example, with three files selected, only the first is returned.
            this.FileName = fileName_ ?? files[0];
            this.DialogResult = DialogResult.OK;
        }
    }
}
