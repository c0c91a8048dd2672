/*
 * Start page dialog built on FormDataOpen: the constructor adds a New button that closes the
 * dialog with OK and sets up the data list, and the DataManager property reads and writes the
 * list's own DataManager.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
    /// <summary>
    /// スタートページ。データフォルダーのデータの一覧から開くか、新しく作るかを選ぶ(新規作成は FileName = "New")
    /// </summary>
    public class FormOpening : FormDataOpen
    {
        public FormOpening()
        {
            this.Text = "スタートページ";
            this.AddButton("buttonNew", "データの新規作成(&N)", "New", DialogResult.OK);
            UtilityShohi.DataListSetting(this.DataList, false);
        }

        /// <summary>データ</summary>
        public DataManager DataManager
        {
            get { return this.DataList.DataManager; }
            set { this.DataList.DataManager = value; }
        }
    }
}
