/*
 * Version dialog that fills the base form with the product name, the fixed program version and the
 * current year. It then lists the ProductVersion of seven DLLs, read from the files in
 * Application.StartupPath, followed by two name/version pairs parsed from the schema file version
 * string. Each static property reads its file afresh on every access. If any read or parse step
 * throws, the rows added so far remain and a broken-installation message is shown instead of an
 * exception.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.SchemaCheck;

namespace Hand.Fendevio.Shohi35
{
    public class FormVersionInfo : Hand.Fendevio.Lambda.FormVersionInfoBase
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// A constant, not read from any assembly, so it must be edited by hand when the program
        /// version changes.
        /// </summary>
        public static string ProgramVersion
        {
            get
            {
                return "2.0";
            }
        }


        /// <summary>
        /// FileVersionInfo.GetVersionInfo throws FileNotFoundException when the DLL is absent; in
        /// Load that lands in the catch block.
        /// </summary>
        public static string LambdaDLLVersion
        {
            get
            {
                return FileVersionInfo.GetVersionInfo(Path.Combine(Application.StartupPath, "Lambda2.dll")).ProductVersion;
            }
        }

        public static string FendevioCommonDLLVersion
        {
            get
            {
                return FileVersionInfo.GetVersionInfo(Path.Combine(Application.StartupPath, "FendevioCommon2.dll")).ProductVersion;
            }
        }

        public static string FendevioSharedDLLVersion
        {
            get
            {
                return FileVersionInfo.GetVersionInfo(Path.Combine(Application.StartupPath, "FendevioShared38.dll")).ProductVersion;
            }
        }

        public static string PrintDLLVersion
        {
            get
            {
                return FileVersionInfo.GetVersionInfo(Path.Combine(Application.StartupPath, "ShohiPrn35.dll")).ProductVersion;
            }
        }

        public static string SchemaCheckDLLVersion
        {
            get
            {
                return FileVersionInfo.GetVersionInfo(Path.Combine(Application.StartupPath, "SchemaCheck.dll")).ProductVersion;
            }
        }

        public static string FendevioCipherDLLVersion
        {
            get
            {
                return FileVersionInfo.GetVersionInfo(Path.Combine(Application.StartupPath, "FendevioCipher.dll")).ProductVersion;
            }
        }

        public static string FendevioLogCSVDLLVersion
        {
            get
            {
                return FileVersionInfo.GetVersionInfo(Path.Combine(Application.StartupPath, "FendevioLogCSV.dll")).ProductVersion;
            }
        }


        public FormVersionInfo()
            : base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the DataManager, which Load passes to the schema version lookup; the
        /// parameterless constructor does not set it.
        /// </summary>
        public FormVersionInfo(DataManager DataManager_)
        {
            InitializeComponent();
            this.DM = DataManager_;
        }

        
        private void FormVersionInfo_Load(object sender, System.EventArgs e)
        {
            this.ProductName = Program.PRODUCTNAME;
            this.ProductVersion = ProgramVersion;
            // Taken from the local clock each time the dialog loads, e.g. 2030 gives "2030年".
            this.CopyRightYear = string.Format("{0}年", DateTime.Now.Year );

            try
            {
                // Rows appear in call order. If a later DLL lookup throws, the rows already added
                // stay and the remaining ones are skipped.
                this.ModuleVersionAdd("Lambda2.dll", LambdaDLLVersion);
                this.ModuleVersionAdd("FendevioCommon2.dll", FendevioCommonDLLVersion);
                this.ModuleVersionAdd("FendevioShared38.dll", FendevioSharedDLLVersion);
                this.ModuleVersionAdd("FendevioCipher.dll", FendevioCipherDLLVersion);
                this.ModuleVersionAdd("FendevioLogCSV.dll", FendevioLogCSVDLLVersion);
                this.ModuleVersionAdd("ShohiPrn35.dll", PrintDLLVersion);
                this.ModuleVersionAdd("SchemaCheck.dll", SchemaCheckDLLVersion);

                // The comma-separated result is split into up to four fields forming two
                // name/version pairs; "A,1.0,B,2.0" gives rows (A, 1.0) and (B, 2.0). Fields past
                // the fourth are ignored. A null result would throw here and reach the catch
                // block.
                string[] version = Hand.Fendevio.SchemaCheck.SchemaUtility.GetSchemaFileVersion(this.DM).Split(new char[] {','});
                // The length checks turn missing fields into empty strings, so "A,1.0" still adds
                // a second row ("", ""). An empty string splits into one empty field and gives two
                // empty rows.
                this.ModuleVersionAdd(version.Length > 0 ? version[0] : "", version.Length > 1 ? version[1] : "");
                this.ModuleVersionAdd(version.Length > 2 ? version[2] : "", version.Length > 3 ? version[3] : "");
            }
            catch (Exception)
            {
                MessageManager.SimpleMessageShow("エラー", "システムの一部が壊れています" + System.Environment.NewLine +  "魔法陣をアンインストールして、再度インストールしてください", 
                    "システムの一部が壊れています" + System.Environment.NewLine +  "魔法陣をアンインストールして、再度インストールしてください" + System.Environment.NewLine +  "このまま作業を続けないでください。", "FENDEVIO SYSTEM ERROR" );
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormVersionInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(724, 453);
            this.Margin = new System.Windows.Forms.Padding(36, 38, 36, 38);
            this.Name = "FormVersionInfo";
            this.Load += new System.EventHandler(this.FormVersionInfo_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
