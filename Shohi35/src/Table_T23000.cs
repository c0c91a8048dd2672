using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35
{
	/// <summary>
	/// T2.3.2　資産の譲渡等を行った場合 ＝　F231100で名称変更
	/// </summary>
	public partial class Table_T23000 : FormMDIBase
	{
		/// <summary>
		/// 作る
		/// </summary>
		public Table_T23000()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 作る
		/// </summary>
		public Table_T23000(DataManager dataManager_)
		{
			InitializeComponent();
			// Assigned after InitializeComponent, which leaves row1's DataManager null.
			this.D = dataManager_;
		}
		
		/// <summary>
		/// キー入力イベント
		/// </summary>
		private void Table_T23000_KeyDown(object sender, KeyEventArgs e)
		{
			if(Keys.F1 == e.KeyCode){
				// F1 alone opens the manual page matched to this sheet.
				ShowHelp.ShowPDFHelp(ShohiHelp.GetTableHelpPageNo(this));
			}
		}
	}
}
