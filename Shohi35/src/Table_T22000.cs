using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi35
{
	/// <summary>
	/// T2.2.2　資産の譲渡等を行った場合 ＝　F221100で名称変更
	/// </summary>
	public partial class Table_T22000 : FormMDIBase
	{
		/// <summary>
		/// 作る
		/// </summary>
		public Table_T22000()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 作る
		/// </summary>
		public Table_T22000(DataManager dataManager_)
		{
			InitializeComponent();
			// Set after InitializeComponent; the designer leaves row1 without a DataManager.
			this.D = dataManager_;
		}
		
		/// <summary>
		/// キー入力イベント
		/// </summary>
		private void Table_T22000_KeyDown(object sender, KeyEventArgs e)
		{
			if(Keys.F1 == e.KeyCode){
				// The manual page is looked up from this sheet; other keys are ignored here.
				ShowHelp.ShowPDFHelp(ShohiHelp.GetTableHelpPageNo(this));
			}
		}
	}
}
