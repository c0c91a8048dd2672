/*
 * For four form IDs (S31002, S33002, S32002, S32003), adds the declaration-specific draw class to
 * the base print class, passing the shared print data DLL name and the DataManager.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Microsoft.VisualBasic.CompilerServices;

namespace Hand.Fendevio.Shohi35.AIOCR
{
	/// <summary>
	/// 消費税のPrintClass。
	/// AIOCR印刷に対応したPRINTデータを使用する。
	/// マスクは申告書固有のクラスをつかう。
	/// </summary>
	internal class PrintClassAIOCR : Hand.Fendevio.Lambda.Print.PrintClass
	{
		public PrintClassAIOCR(string ID_, DataManager D)
			: base(ID_, D)
		{
			string ID = this.ID;
			if((ID == "S31002" || ID == "S33002" || ID == "S32002" || ID == "S32003"))
			{
				this.drawClasses.Add(new DrawClassShinkoku(this.ID, PrintShohi.PRINTDATADLL, D));
			}
		}
	}

}
