using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// メイン画面の基底(MDI の親)。入力画面は FormMDIBase.MdiParentForm でこの型を受け取る。
    /// 本体(メニュー・子画面の作成と管理)は別のファイル。
    /// </summary>
    public partial class FormMainBase : Form
    {
    }
}
