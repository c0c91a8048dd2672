/*
 * Chooses the printer for a print run and stores a saved printer and position offsets for each
 * paper kind. Printer wraps a PrinterSettings that it rebuilds on every name change, and an empty
 * name means output to a file. Default reads the PrinterConfig for the print mode, then falls back
 * to the system default printer and finally to file output. PrinterConfig loads its XML file in
 * its constructor and writes it back with Save.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Xml.Serialization;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 印刷に使うプリンタ。プリンタ名が空ならプリンタを使わずファイル(PDF)に出す(PrintToFile)。
    /// </summary>
    public class Printer
    {
        /// <summary>プリンタの一覧でファイルに出力するプリンタ(プリンタ名は空)の表示</summary>
        public const string FileLabel = "ファイルに出力（PDF）";

        private string printerName;

        public Printer(string printerName_)
        {
            PrinterName = printerName_;
        }

        /// <summary>プリンタ名(空はファイル。設定は選び直すたびに作り直す)</summary>
        public string PrinterName
        {
            get { return printerName; }
            set
            {
                // null becomes empty, so only the empty string selects file output.
                printerName = value ?? "";
                // A fresh settings object is made each time, so nothing from the previous printer
                // carries over.
                PrinterSettings = new PrinterSettings();
                if (printerName == "")
                {
                    PrinterSettings.PrintToFile = true;
                }
                else
                {
                    PrinterSettings.PrinterName = printerName;
                }
            }
        }

        public PrinterSettings PrinterSettings { get; private set; }

        /// <summary>印刷できる範囲[mm](ファイルは用紙全体)</summary>
        public RectangleF PrintableRect
        {
            get
            {
                // File output uses a fixed 210 by 297 mm area at the origin.
                if (PrinterSettings.PrintToFile) return new RectangleF(0, 0, 210, 297);
                RectangleF area = PrinterSettings.DefaultPageSettings.PrintableArea;
                // PrintableArea is in hundredths of an inch, and multiplying by 0.254 converts it
                // to millimetres; for example, 827 becomes about 210.06 mm.
                return new RectangleF(area.X * 0.254f, area.Y * 0.254f, area.Width * 0.254f, area.Height * 0.254f);
            }
        }

        /// <summary>使えるプリンタか</summary>
        public bool IsValid(string printerName_)
        {
            // Does not use this instance. The empty name is always accepted because it means file
            // output.
            return printerName_ == "" || Names().Contains(printerName_);
        }

        /// <summary>インストールされたプリンタの名前</summary>
        public static List<string> Names()
        {
            List<string> names = new List<string>();
            foreach (string name in PrinterSettings.InstalledPrinters) names.Add(name);
            return names;
        }

        /// <summary>印刷の種類ごとに保存したプリンタ、なければ既定のプリンタ(なければファイル)</summary>
        public static Printer Default(PrintMode mode_)
        {
            string name = PrinterConfig.ForPrint(mode_).PrinterName;
            // A saved name that is missing or no longer installed is replaced by the system
            // default printer, or by file output when there is no valid default. A saved empty
            // name is kept and means file output.
            if (name == null || !new Printer("").IsValid(name)) name = new PrinterSettings().IsValid ? new PrinterSettings().PrinterName : "";
            return new Printer(name);
        }
    }

    /// <summary>
    /// 用紙(PAPER_SHINKOKU 申告書の OCR 用紙、PAPER_SEIGAN そのほか)ごとのプリンタ設定。
    /// 設定のフォルダーの Printer_(用紙).xml に保存する。
    /// </summary>
    public class PrinterConfig
    {
        private readonly string path;

        /// <summary>XmlSerializer 用</summary>
        public PrinterConfig() { }

        public PrinterConfig(PrintMode mode_)
        {
            // The file sits beside the main configuration file and is named from the enum value,
            // such as Printer_PAPER_SHINKOKU.xml. Only this constructor sets path, so Save works
            // on instances made here.
            path = Path.Combine(Path.GetDirectoryName(ConfigManager.FilePath), "Printer_" + mode_ + ".xml");
            if (File.Exists(path))
            {
                using (FileStream stream = File.OpenRead(path))
                {
                    // Values are copied over from a deserialized instance. A file without
                    // OcrMinusSign keeps the default "-".
                    PrinterConfig saved = (PrinterConfig)new XmlSerializer(typeof(PrinterConfig)).Deserialize(stream);
                    PrinterName = saved.PrinterName;
                    OffsetX = saved.OffsetX;
                    OffsetY = saved.OffsetY;
                    OcrMinusSign = saved.OcrMinusSign;
                }
            }
        }

        /// <summary>印刷の種類の用紙の設定(OCR 印刷は申告書の用紙)</summary>
        public static PrinterConfig ForPrint(PrintMode mode_)
        {
            // Only OCRPrint uses the 申告書 paper settings. Every other mode, including
            // PAPER_SHINKOKU itself, maps to PAPER_SEIGAN.
            return new PrinterConfig(mode_ == PrintMode.OCRPrint ? PrintMode.PAPER_SHINKOKU : PrintMode.PAPER_SEIGAN);
        }

        public string PrinterName { get; set; }
        /// <summary>印字位置調整[mm](右・下が正)</summary>
        public float OffsetX { get; set; }
        public float OffsetY { get; set; }
        /// <summary>OCR 印刷のマイナス記号</summary>
        public string OcrMinusSign { get; set; } = "-";

        public void Save()
        {
            // Creates the folder if needed, then overwrites the whole file with the public
            // properties.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream stream = File.Create(path))
            {
                new XmlSerializer(typeof(PrinterConfig)).Serialize(stream, this);
            }
        }
    }
}
