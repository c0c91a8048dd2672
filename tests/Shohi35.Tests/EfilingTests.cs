/*
 * Drives a real FormMain through e-filing: the data check, whose errors fill one grid per tab and
 * whose rows open the field on double-click, and the making of XML data for one return or several
 * saved ones. Main starts a new return through the form's private DataNewProc and fills the fields
 * e-filing needs; Get and Call reach private members by reflection. Modal, from MainWindowTests,
 * runs a call with the replies given for its messages and yields the messages shown. The output
 * folders sit under dir from TempDataFolder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.SchemaCheck;
using Hand.Fendevio.Shohi35;
using Xunit;
using static Shohi35.Tests.MainWindowTests;

namespace Shohi35.Tests
{
    /// <summary>電子申告: データチェック(エラー一覧と項目への移動)と電子申告データの作成</summary>
    [Collection("CalculateMain")]
    public class EfilingTests : TempDataFolder
    {
        /// <summary>
        /// Each type up the base chain is asked for its own declared field, because a private field
        /// of a base class isn't found through the derived type; MissingFieldException if none has
        /// it.
        /// </summary>
        internal static object Get(object obj, string name)
        {
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(obj);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// Same walk for methods; a type that declares overloads of the name makes GetMethod throw
        /// AmbiguousMatchException.
        /// </summary>
        internal static object Call(object obj, string name, params object[] args)
        {
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (m != null) return m.Invoke(obj, args);
            }
            throw new MissingMethodException(name);
        }

        /// <summary>メイン画面で新しい申告(法人・一般)を作り、電子申告に要る項目を入れる</summary>
        internal static FormMain Main(out DataManager dm)
        {
            CalculationTests.NewData();
            FormMain f = new FormMain();
            f.Show();
            Call(f, "DataNewProc");
            // The manager is read after DataNewProc, so it is the one the form holds for the new
            // return.
            dm = (DataManager)Get(f, "_dataManager");
            Fill(dm, "X_NOZEISHAADR", "東京都千代田区", "X_ZEIMUSHOzeimushoNM", "麹町", "K01000_T_1_1_9", "株式会社東西商事", "K01000_T_1_1_12", "東西太郎",
                "X_KAZEIKIKANFROMyy", "5", "X_KAZEIKIKANFROMmm", "4", "X_KAZEIKIKANFROMdd", "1", "X_KAZEIKIKANTOyy", "6", "X_KAZEIKIKANTOmm", "3", "X_KAZEIKIKANTOdd", "31");
            return f;
        }

        internal static void Fill(DataManager dm, params string[] values)
        {
            // Values come in key/value pairs, e.g. Fill(dm, "A", "1", "B", "2"); an odd count
            // fails on the missing value. Field events are held off while writing, then one full
            // calculation runs and events come back on.
            dm.InvokeEvent = false;
            for (int i = 0; i < values.Length; i += 2) dm[values[i]].SS = values[i + 1];
            dm.calculateAllExecute(dm, EventArgs.Empty);
            dm.InvokeEvent = true;
        }

        /// <summary>データチェック(メッセージに OK で答える)。エラーがなければ対象の帳票</summary>
        private static List<string> Check(FormMain f, out string message)
        {
            // ids stays null when errors are found and holds the form IDs when there are none; the
            // single message is the check's result text.
            List<string> ids = null;
            message = Modal(() => ids = f.SchemaCheckProc(), "M01OK").Single();
            return ids;
        }

        private static IEnumerable<DataGridView> Grids(FormMain f)
        {
            TabControl tabs = ((Control)Get(f, "ucSchemaError1")).Controls.OfType<TabControl>().Single();
            return tabs.TabPages.Cast<TabPage>().Select(t => (DataGridView)t.Controls[0]);
        }

        /// <summary>エラー一覧の行(帳票/項目/内容)</summary>
        private static List<string> Errors(FormMain f)
        {
            // Each row becomes its first three cells joined by "/", e.g. "基本情報/名称/…", giving form,
            // item and message.
            return Grids(f).SelectMany(g => g.Rows.Cast<DataGridViewRow>())
                .Select(r => string.Join("/", r.Cells.Cast<DataGridViewCell>().Take(3).Select(c => c.Value))).ToList();
        }

        [Fact]
        public void Check_ListsMissingAndUnusable_OpensTheField_PassesWhenMended()
        {
            DataManager dm;
            string message;
            using (FormMain f = Main(out dm))
            {
                Fill(dm, "X_ZEIMUSHOzeimushoNM", "", "K01000_T_1_1_9", "株式会社髙橋商事");
                Assert.Null(Check(f, out message));
                Assert.StartsWith("エラーがあります", message);
                List<string> errors = Errors(f);
                Assert.Contains("基本情報/提出先税務署/「提出先税務署」が入力されていません。", errors);
                Assert.Contains("基本情報/名称/「名称」に電子申告で使用できない文字があります。（髙）", errors);

                DataGridView grid = Grids(f).First(g => g.Rows.Cast<DataGridViewRow>().Any(r => "名称".Equals(r.Cells[1].Value)));
                int row = grid.Rows.Cast<DataGridViewRow>().First(r => "名称".Equals(r.Cells[1].Value)).Index;
                // Invoking the protected OnCellDoubleClick raises the grid's double-click for that
                // row without mouse input; the form must then open the 基本情報 sheet with the 名称
                // field active.
                Call(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, row));
                FormMDIBase child = (FormMDIBase)f.ActiveMdiChild;
                Assert.Equal("K01000_KIHON", child.Name);
                Assert.Equal("K01000_T_1_1_9", child.GetActiveFldNo());

                // Once both fields are mended, the check must pass, list K01000 and leave the grid
                // empty.
                Fill(dm, "X_ZEIMUSHOzeimushoNM", "麹町", "K01000_T_1_1_9", "株式会社高橋商事");
                Assert.Contains("K01000", Check(f, out message));
                Assert.Equal("エラーはありませんでした", message);
                Assert.Empty(Errors(f));
            }
        }

        [Theory]
        [InlineData("K01000_T_1_1_28", "1", "住所", true)]                            // 個人は住所が必須
        [InlineData("K01000_T_1_1_28", "0", "代表者住所", false)]                    // 法人の代表者住所は必須でない
        [InlineData("K01000_T_1_1_14", "1", "中間申告の計算期間（自）", true)]       // 中間申告のときだけ調べる
        [InlineData("K01000_T_1_1_12", "東西太郎東西太郎東西太郎東西太郎東西太郎東西太郎東西太郎東西太", "氏名又は代表者氏名", true)]  // 31文字
        [InlineData("X_NOZEISHAADR", "東京都千代田区①", "納税地", false)]            // 置き換えられる文字は置き換える
        public void CheckRules(string field, string value, string item, bool listed)
        {
            DataManager dm;
            string message;
            using (FormMain f = Main(out dm))
            {
                Fill(dm, field, value);
                Check(f, out message);
                // Index 1 of the split row is the item, so each case asks only whether its own
                // item is listed.
                Assert.Equal(listed, Errors(f).Any(e => e.Split('/')[1] == item));
                // The address case also expects ① to be replaced by （１） in the stored value rather
                // than reported.
                if (field == "X_NOZEISHAADR") Assert.Equal("東京都千代田区（１）", dm[field].S);
            }
        }

        [Fact]
        public void MakeXMLData_OneFilePerReturn_HoldsItsValues()
        {
            DataManager dm;
            using (FormMain f = Main(out dm))
            {
                string one = Directory.CreateDirectory(Path.Combine(dir, "one")).FullName;
                string path = null;
                // The XML must hold the payer name in HEADER and each form as a FORM element
                // carrying its id.
                Modal(() => path = f.MakeXMLData(one), "M01OK");
                XElement x = XDocument.Load(path).Root;
                Assert.Equal("株式会社東西商事", x.Element("HEADER").Element("X_NOZEISHANM").Value);
                Assert.Equal("東西太郎", x.Elements("FORM").Single(e => (string)e.Attribute("id") == "K01000").Element("K01000_T_1_1_12").Value);

                Call(f, "DataSaveProc");
                string a = dm.FilePath;
                Call(f, "DataNewProc");
                Fill(dm, "X_NOZEISHAADR", "大阪市北区", "X_ZEIMUSHOzeimushoNM", "北", "K01000_T_1_1_9", "南北物産株式会社", "K01000_T_1_1_12", "南北花子",
                    "X_KAZEIKIKANFROMyy", "5", "X_KAZEIKIKANFROMmm", "1", "X_KAZEIKIKANFROMdd", "1", "X_KAZEIKIKANTOyy", "5", "X_KAZEIKIKANTOmm", "12", "X_KAZEIKIKANTOdd", "31");
                Call(f, "DataSaveProc");
                string b = dm.FilePath;

                string several = Directory.CreateDirectory(Path.Combine(dir, "several")).FullName;
                List<string> made = null;
                // Two saved returns go through the batch, with one M01OK per message; one file per
                // input must come back, in order, named after its source with .xml.
                Modal(() => made = f.MakeXMLDataIkkatsu(new[] { a, b }, several), "M01OK", "M01OK");
                Assert.Equal(new[] { a, b }.Select(p => Path.GetFileNameWithoutExtension(p) + ".xml"), made.Select(Path.GetFileName));
                Assert.Equal(new[] { "株式会社東西商事", "南北物産株式会社" }, made.Select(p => XDocument.Load(p).Root.Element("HEADER").Element("X_NOZEISHANM").Value));
            }
        }
    }
}
