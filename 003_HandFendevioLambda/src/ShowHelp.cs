using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>ヘルプ(PDF)を開く</summary>
    public static class ShowHelp
    {
        /// <summary>プログラムのフォルダにあるヘルプの PDF の名前</summary>
        public static string pdfName = string.Empty;

        /// <summary>ヘルプの PDF を、ページ page_ を指定して既定のアプリで開く(PDF がなければ何もしない)</summary>
        public static void ShowPDFHelp(int page_)
        {
            string path = Path.Combine(Application.StartupPath, pdfName ?? string.Empty);
            if (!File.Exists(path)) return;
            try
            {
                Process.Start(new ProcessStartInfo(new Uri(path).AbsoluteUri + "#page=" + page_) { UseShellExecute = true });
            }
            catch (Exception)
            {
                Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
            }
        }
    }
}
