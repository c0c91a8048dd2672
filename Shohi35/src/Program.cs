/*
 * Holds the program's fixed year, file-name, library-version and product-identity constants, and
 * starts the program. Some values are computed when the class is first initialized: the product
 * and display names come from the year "35" through CommonUtility.GetBanString, and
 * OLD_VER_FOR_FILTER parses "34" plus six zeros, giving 34000000. Main first asks
 * Lambda.Utility.IsDuplexExecution about the product name, and only when that returns false does
 * it launch the splash program and run the main form.
 */
namespace Hand.Fendevio.Shohi35
{
    using Hand.Fendevio.FendevioCommon2;
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// メインの名前空間を表すクラス
    /// </summary>
    internal static class Program
    {
        /// <summary>決算年度(2 桁の年数部)を表すフィールド</summary>
        public const string NENDO = "35";

        /// <summary>古いデータベース用の決算年度を表すフィールド</summary>
        public const string OLDNENDO = "34";

        /// <summary>実行ファイル名を表すフィールド</summary>
        public const string EXE = "Shohi35.exe";

        /// <summary>ヘルプファイル名を表すフィールド</summary>
        public const string HELP_FILENAME = "Shohi35.pdf";

        /// <summary>西暦年を表すフィールド(2023年からスタート)</summary>
        public const int CHRISTIAN_ERA = 2023;

        /// <summary>オプションパスワード情報の鍵に使う古い西暦年を表すフィールド</summary>
        public const string OLDCHRISTIAN_ERA = "2022";

        /// <summary>プロダクトバージョンを表すフィールド</summary>
        public const string VERSION = "2.0";

        /// <summary>クラウドバージョンを表すフィールド</summary>
        public const string VERSION_CLOUD = "1.0";

        /// <summary>参照ライブラリ(Lambda2.dll)のバージョンを表すフィールド</summary>
        public const string LAMBDADLLVERSION = "3.0.18.0";

        /// <summary>参照ライブラリ(FendevioCommon2.dll)のバージョンを表すフィールド</summary>
        public const string COMMONDLLVERSION = "3.0.14.0";

        /// <summary>参照ライブラリ(FendevioShared38.dll)のバージョンを表すフィールド</summary>
        public const string SHAREDDLLVERSION = "1.0.1.0";

        /// <summary>参照ライブラリ(DenshiMaster2).のバージョンを表すフィールド</summary>
        public const string DENSHI_VER = "4.0.5.0";

        /// <summary>コピーライトの年数を表すフィールド</summary>
        public const string COPYRIGHTYEAR = "2023-2026";

        /// <summary>FendevioShared38.dll</summary>
        public const string MAHOSHAREDDLL = "FendevioShared38.dll";

        /// <summary>ShohiPrn35.dll</summary>
        public const string PRINTDLL = "ShohiPrn35.dll";

        /// <summary>消費税用XSDスキーマファイル</summary>
        public const string XSDSCHEMA = "Hand.Fendevio.Shohi35.Shohi2023.xsd";

        /// <summary>
        /// プロダクトタイトルを表すフィールド(2025/04/24)
        /// </summary>
        public static readonly string PRODUCTNAME = "魔法陣 消費税 " + CommonUtility.GetBanString(NENDO, ProductType.Shohi) + "年改訂版";

        /// <summary>
        /// 表示名表すフィールド(2025/03/04)
        /// </summary>
        public static readonly string DISPLAYNAME = CommonUtility.GetBanString(NENDO, ProductType.Shohi) + "年改訂版";

        /// <summary>
        /// プロダクトIDを表すフィールド(2025/04/24)
        /// </summary>
        public const string PRODUCT_ID = "d4702f28-fb12-11e5-9bc9-fffb582d6a0d";

        /// <summary>
        /// フィルタ用の古いバージョン番号を表すフィールド
        /// </summary>
        public static readonly int OLD_VER_FOR_FILTER = int.Parse(OLDNENDO + "000000");

        /// <summary>
        /// プロセスにウインドウを表示させるのに用います
        /// </summary>
        /// <param name="hWnd">ウインドウのハンドル</param>
        /// <param name="lpVerb">“open”等</param>
        /// <param name="lpFile">ファイル名</param>
        /// <param name="lpParameters">パラメタ</param>
        /// <param name="lpDirectory">ディレクトリ</param>
        /// <param name="nShowCmd">ウインドウの表示状態等</param>
        /// <returns>ウインドウのハンドル</returns>
        [DllImport("shell32.dll")]
        private static extern IntPtr ShellExecute(IntPtr hWnd, string lpVerb, string lpFile, string lpParameters,string lpDirectory, int nShowCmd);

        /// <summary>
        /// メインメソッド
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // 重複実行の防止判定を追加(2024/04/10)
            if (!Lambda.Utility.IsDuplexExecution(PRODUCTNAME))
            {
                // Splash.exe is started as a separate process through the shell, and the call does
                // not wait for it, so the splash can show while FormMain loads. With a relative
                // path and a null directory, the file is looked up from the current working
                // directory. 5 is the Win32 SW_SHOW value. The returned handle is ignored, so a
                // missing splash program does not stop startup.
                ShellExecute(IntPtr.Zero, "open", @"Splash.exe", null, null, 5);
                // This must run before any control is created, which here means before FormMain is
                // constructed on the last line.
                Application.EnableVisualStyles();
                // WinForms only accepts this call before the first window is created. Passing
                // false makes controls draw text with GDI (TextRenderer) by default.
                Application.SetCompatibleTextRenderingDefault(false);
                // Run starts the message loop and blocks until the main form closes. Main then
                // returns, ending the program.
                Application.Run(new FormMain());
            }
        }
    }
}
