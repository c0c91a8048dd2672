/*
 * Opens the manual PDF stored next to the executable at a given page through the shell's file
 * association, and reports any failure in a warning box.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 操作説明書(PDF。プログラムと同じフォルダーの pdfName)を開く
    /// </summary>
    public static class ShowHelp
    {
        /// <summary>操作説明書のファイル名</summary>
        public static string pdfName = "";

        /// <summary>操作説明書を page_ 頁で開く(関連付けられたアプリケーションで開く)</summary>
        public static void ShowPDFHelp(int page_)
        {
            string path = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), pdfName);
            // Builds a file URI with a #page= fragment. Pages below 1 are raised to 1, so page 0
            // opens page 1.
            string uri = new Uri(path).AbsoluteUri + "#page=" + Math.Max(page_, 1);
            try
            {
                Process.Start(new ProcessStartInfo(uri) { UseShellExecute = true });
            }
            catch (Exception e)
            {
                MessageBox.Show("操作説明書を開けません。\n" + path + "\n" + e.Message, "ヘルプ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
