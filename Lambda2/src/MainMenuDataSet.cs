using System.Data;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// メニュー構造(MenuData.xml)。表 MainMenu: ID 帳票ID、KUBUN メニューの区分(KIHON、SINKOKU …)、
    /// NAME 表示名、VISIBLE 選択されているか
    /// </summary>
    public class MainMenuDataSet : DataSet
    {
        public MainMenuDataSet() : base("MainMenuDataSet")
        {
            DataTable table = this.Tables.Add("MainMenu");
            table.Columns.Add("ID", typeof(string));
            table.Columns.Add("KUBUN", typeof(string));
            table.Columns.Add("NAME", typeof(string));
            table.Columns.Add("VISIBLE", typeof(bool));
        }
    }
}
