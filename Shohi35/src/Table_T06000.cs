/*
 * Form that sets up its row, text box and combo box, optionally stores a DataManager in base D,
 * and opens PDF help when F1 is pressed.
 */
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi35 {
	/// <summary>
	/// Table_T06000 の概要の説明です。
	/// </summary>
	public partial class Table_T06000 : Hand.Fendevio.Lambda.FormMDIBase
	{				
		public Table_T06000()
		{
			InitializeComponent();
		}	
		public Table_T06000(Hand.Fendevio.Lambda.DataManager dataManager_)
		{		
			this.InitializeComponent();
			base.D = dataManager_;		
		}

private void Table_T06000_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
{
	if((System.Windows.Forms.Keys)e.KeyCode == System.Windows.Forms.Keys.F1)
	{
		// InitializeComponent subscribes this handler to the form's KeyDown, and the help page
		// number is looked up from this form instance.
		ShowHelp.ShowPDFHelp(ShohiHelp.GetTableHelpPageNo(this));
	}
}
	}
}
