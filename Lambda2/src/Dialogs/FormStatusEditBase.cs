/*
 * Rewrites the X_STATUS attribute inside each selected data file and then refreshes the list. The
 * base form supplies the list, the toolbar and the ExecuteProc hook, and this class relabels the
 * execute tool and adds a status combo box above the list. Each file is a gzip-compressed XML
 * document: SetHeaderItem loads all of it into memory, closes the read stream, sets the attribute
 * on the header element and rewrites the file in full.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using System.Xml;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 申告データのステータス(見出しの項目 X_STATUS)の変更画面の基本。選んだデータのファイルの
    /// X_STATUS を、上の欄で選んだ(入れた)ステータスに書き換える。
    /// </summary>
    public class FormStatusEditBase : FormOpenBase
    {
        /// <summary>ステータスの項目名</summary>
        public const string StatusField = "X_STATUS";

        /// <summary>
        /// The combo box keeps its default editable style, so Status can be text that is not in the
        /// four listed items.
        /// </summary>
        protected ComboBox comboStatus = new ComboBox { Name = "comboStatus", Left = 90, Top = 6, Width = 200 };

        public FormStatusEditBase()
        {
            this.Text = "データのステータス変更";
            this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "ステータス変更(&E)";
            this.comboStatus.Items.AddRange(new object[] { "作成中", "確認中", "完成", "申告済" });
            this.panelTop.Height = 34;
            this.panelTop.Controls.Add(new Label { Text = "ステータス", Left = 8, Top = 10, AutoSize = true });
            this.panelTop.Controls.Add(this.comboStatus);
        }

        /// <summary>新しいステータス</summary>
        public string Status
        {
            get { return this.comboStatus.Text; }
            set { this.comboStatus.Text = value; }
        }

        /// <summary>選んだデータのステータスを書き換え、一覧を読み直す</summary>
        protected override void ExecuteProc(List<FendevioData> datas_)
        {
            foreach (FendevioData data in datas_)
            {
                // Errors are caught per file, so one unreadable or locked file is reported and the
                // loop goes on; only files that were written go into ResultFiles.
                try
                {
                    SetHeaderItem(data.FilePath, StatusField, this.Status);
                    this.ResultFiles.Add(data.FilePath);
                }
                catch (Exception ex)
                {
                    DialogMessage.Show(this.MessageMan, DialogMessage.Error, data.FilePath, ex.Message);
                }
            }
            // The list is reloaded once after all files are processed, so it shows the new
            // statuses, including when some of the files failed.
            this.userControlDataList1.Reload();
        }

        /// <summary>データのファイル(LambdaStorage の形)の見出しの項目を書き換える</summary>
        private static void SetHeaderItem(string path_, string name_, string value_)
        {
            XmlDocument document = new XmlDocument();
            // The read stream is closed before File.Create opens the same path, because the file
            // is fully loaded into the XmlDocument first.
            using (FileStream file = File.OpenRead(path_))
            using (GZipStream zip = new GZipStream(file, CompressionMode.Decompress))
            {
                document.Load(zip);
            }
            // Looks for the header as a direct child of the root; if there is none, an empty
            // header element is appended, so the write still succeeds.
            XmlElement header = (XmlElement)document.DocumentElement.SelectSingleNode(DataManager.HeaderTableName);
            if (header == null)
            {
                header = (XmlElement)document.DocumentElement.AppendChild(document.CreateElement(DataManager.HeaderTableName));
            }
            // SetAttribute replaces any existing value, so writing the same status twice leaves
            // the file unchanged apart from being rewritten.
            header.SetAttribute(name_, value_);
            using (FileStream file = File.Create(path_))
            using (GZipStream zip = new GZipStream(file, CompressionMode.Compress))
            {
                document.Save(zip);
            }
        }
    }
}
