using System.Collections.Generic;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Shohi35
{
	public partial class Table_TS9999 : FormMDIBase
	{
		/// <summary>
		/// Symmetric partner map, so either field of a pair finds the other.
		/// </summary>
		private Dictionary<string, string> dic;
		/// <summary>
		/// Leaves dic null; only the DataManager constructor calls Init.
		/// </summary>
		public Table_TS9999()
		{
			InitializeComponent();
		}

		public Table_TS9999(DataManager dataManager_)
		{
			this.InitializeComponent();
			this.D = dataManager_;
			this.Init();
		}

		private void Init()
		{
			this.dic = new Dictionary<string, string>();
			this.dic.Add("TS9999_T_1_1_11", "TS9999_T_1_1_12");
			this.dic.Add("TS9999_T_1_1_12", "TS9999_T_1_1_11");
			this.dic.Add("TS9999_T_1_1_13", "TS9999_T_1_1_14");
			this.dic.Add("TS9999_T_1_1_14", "TS9999_T_1_1_13");
			this.dic.Add("TS9999_T_1_1_26", "TS9999_T_1_1_27");
			this.dic.Add("TS9999_T_1_1_27", "TS9999_T_1_1_26");
		}

		public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
		{
			string fNo;
			if (e.Value != "1" || !this.dic.TryGetValue(e.FNo, out fNo) || this.D[fNo].I != 1)
			{
				return;
			}
			this.D[fNo].SS = "0";
		}

		private void Table_TS9999_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (System.Windows.Forms.Keys.F1 == e.KeyCode)
			{
				ShowHelp.ShowPDFHelp(ShohiHelp.GetTableHelpPageNo(this));
			}
		}
	}
}
