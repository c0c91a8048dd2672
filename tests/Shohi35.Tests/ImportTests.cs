/*
 * Covers reading accounting data through FormKaikeiImport, the tax-accountant master on the
 * Table_KZKIHO screen and its export, and data linkage from another product's file through the
 * DataIntegrationDll setting. Each test takes its temporary folder from an EfilingTests instance
 * and starts the main form with helpers imported from EfilingTests and MainWindowTests, and Modal
 * answers the dialogs that appear. The sample accounting files are read from a KaikeiData folder
 * two levels above the test assembly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Shohi35;
using Xunit;
using static Shohi35.Tests.MainWindowTests;
using static Shohi35.Tests.EfilingTests;

namespace Shohi35.Tests
{
    /// <summary>会計データの読込、税理士マスター、他の製品からのデータ連携</summary>
    [Collection("CalculateMain")]
    public class ImportTests : IDisposable
    {
        private readonly EfilingTests env = new EfilingTests();
        /// <summary>
        /// Resolved from the folder of the test assembly, so it depends on where the build output
        /// is placed.
        /// </summary>
        private static readonly string KaikeiData = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(ImportTests).Assembly.Location), "..", "..", "KaikeiData"));

        public void Dispose()
        {
            env.Dispose();
        }

        /// <summary>
        /// The accounting-data folder is set in ConfigManager first, and DataListRefresh then fills
        /// the form's list.
        /// </summary>
        private static FormKaikeiImport Import(FormMain f, DataManager dm)
        {
            ConfigManager.GetInstance().Setting.ShohiSetting.KaikeiDataDirectory = KaikeiData;
            FormKaikeiImport form = new FormKaikeiImport(f, dm, (MessageManager)Get(f, "messageManagerLambda"));
            form.DataListRefresh();
            return form;
        }

        [Fact]
        public void ImportsTheFiguresOfVersion20AndCalculates_RefusesOtherVersions()
        {
            DataManager dm;
            using (FormMain f = Main(out dm))
            using (FormKaikeiImport form = Import(f, dm))
            {
                // kaikei10 is a file of another version. It is refused with the message shown and
                // SelectFile returns false.
                string v20 = Path.Combine(KaikeiData, "kaikei20.mkshohi"), v10 = Path.Combine(KaikeiData, "kaikei10.mkshohi");
                // selected starts as true, so the assertion below can only pass if SelectFile
                // itself returned false inside Modal.
                bool selected = true;
                Assert.Equal("読込対象バージョンの会計データではありません。", Modal(() => selected = form.SelectFile(v10), "OK").Single());
                Assert.False(selected);

                Assert.True(form.SelectFile(v20));
                Assert.Equal("株式会社　東西商事", form.GetSelectedKaikeiData().ItItem("name"));
                Assert.True(form.ImportExecute());
                // The derived amount below is checked straight after ImportExecute, with no
                // separate recalculation step.
                Assert.Equal(1100000m, dm["M01001_T_2_2_5"].C);
                Assert.Equal(1000000m, dm["M01001_T_2_2_10"].C);     // 計算: 1100000 / 1.1
                Assert.Equal(1, dm["K01000_T_1_1_31"].I);
            }
        }

        /// <summary>基準期間の課税売上高が 5,000 万円を超えると簡易課税のデータは読まない。簡易課税の項目がないデータは読む</summary>
        [Theory]
        [InlineData("<K01000_T_1_1_26>1</K01000_T_1_1_26>", false)]
        [InlineData("", true)]
        public void SimplifiedDataOverTheLimitIsNotRead(string kani_, bool read_)
        {
            DataManager dm;
            // The copy is kaikei20 with its K01000_T_1_1_26 = 0 element replaced by kani_: either
            // "1" for simplified, or nothing at all.
            string file = Path.Combine(env.dir, "kani.mkshohi");
            Directory.CreateDirectory(env.dir);
            File.WriteAllText(file, File.ReadAllText(Path.Combine(KaikeiData, "kaikei20.mkshohi")).Replace("<K01000_T_1_1_26>0</K01000_T_1_1_26>", kani_));
            using (FormMain f = Main(out dm))
            using (FormKaikeiImport form = Import(f, dm))
            {
                // Both the configured folder and the form's FolderPath point at the temporary
                // folder, and the list is refreshed, so that SelectFile finds the copy.
                ConfigManager.GetInstance().Setting.ShohiSetting.KaikeiDataDirectory = env.dir;
                form.FolderPath = env.dir;
                form.DataListRefresh();
                // 50,000,001 is one over the 50,000,000 limit.
                Fill(dm, "K01000_T_1_1_25", "50000001");
                Assert.True(form.SelectFile(file));
                bool read = true;
                // When the data is refused, one SHOHIOK dialog must be answered. When it is read,
                // no dialog is expected, and Modal fails if an answer is left unused.
                Modal(() => read = form.ImportExecute(), read_ ? new object[0] : new object[] { "SHOHIOK" });
                Assert.Equal(read_, read);
                // K01000_T_1_1_26 stays 0 in both cases, so the file's simplified flag is never
                // taken. When the data is refused, the amount stays 0 as well.
                Assert.Equal(0, dm["K01000_T_1_1_26"].I);
                Assert.Equal(read_ ? 1100000m : 0m, dm["M01001_T_2_2_5"].C);
            }
        }

        [Fact]
        public void ZeirishiMaster_RegisterChooseExport()
        {
            DataManager dm;
            using (FormMain f = Main(out dm))
            {
                Fill(dm, "X_ZEIRISHINM", "税理士一郎", "X_ZEIRISHIJIMUSYONM", "一郎税理士事務所", "X_ZEIRISHIADR", "東京都港区");
                using (Table_KZKIHO kihon = new Table_KZKIHO(dm))
                {
                    // The private click handler is called by reflection, and it shows exactly one
                    // confirmation, answered with OK.
                    Assert.Equal("税理士マスターに登録しました。", Modal(() => Call(kihon, "ultraButton1_Click", null, EventArgs.Empty), "OK").Single());
                }

                dm.Modified = false;
                Call(f, "DataNewProc");
                Assert.Equal("税理士一郎", dm["X_ZEIRISHINM"].S);      // 既定の税理士が新しいデータに入る
                Fill(dm, "X_ZEIRISHINM", "", "X_ZEIRISHIJIMUSYONM", "", "X_ZEIRISHIADR", "");
                using (Table_KZKIHO kihon = new Table_KZKIHO(dm))
                {
                    // In the master dialog the first row is selected and OK is clicked, which
                    // copies that accountant's name, office and address back into the data.
                    Modal(() => Call(kihon, "buttonImportMaster_Click", null, EventArgs.Empty), (Action<Form>)(m =>
                    {
                        DataGridView grid = (DataGridView)m.Controls.Find("gridMaster", true)[0];
                        grid.CurrentCell = grid.Rows[0].Cells["X_ZEIRISHINM"];
                        ((Button)m.Controls.Find("buttonOK", true)[0]).PerformClick();
                    }));
                }
                Assert.Equal(new[] { "税理士一郎", "一郎税理士事務所", "東京都港区" }, new[] { "X_ZEIRISHINM", "X_ZEIRISHIJIMUSYONM", "X_ZEIRISHIADR" }.Select(x => dm[x].S));

                string folder = Path.Combine(env.dir, "zei");
                using (FormZeirishiDataExport export = new FormZeirishiDataExport { DataManager = dm, FolderPath = folder })
                {
                    XElement x = XDocument.Load(export.DataExport()).Root;
                    Assert.Equal("一郎税理士事務所", x.Element("HEADER").Element("X_ZEIRISHIJIMUSYONM").Value);
                }
                Assert.Equal(folder, ConfigManager.GetInstance().Setting.ShohiSetting.ZeirishiTyohyoDirectory);
            }
        }

        /// <summary>税理士マスターの削除: 選んだ税理士を消して転記は残りの税理士。削除は OK で残り、キャンセルでは残らない</summary>
        [Fact]
        public void ZeirishiMaster_DeleteKeptOnOKDroppedOnCancel()
        {
            DataManager dm;
            using (FormMain f = Main(out dm))
            {
                foreach (string name in new[] { "税理士一郎", "税理士次郎" })
                {
                    Fill(dm, "X_ZEIRISHINM", name);
                    using (Table_KZKIHO kihon = new Table_KZKIHO(dm))
                    {
                        Modal(() => Call(kihon, "ultraButton1_Click", null, EventArgs.Empty), "OK");
                    }
                }
                List<string> names = null;
                // Opens the same dialog three times. Each pass records the grid's names as the
                // dialog opens, selects the first row, clicks Delete and then OK or Cancel.
                foreach (string button in new[] { "buttonOK", "buttonCancel", "buttonCancel" })
                {
                    using (Table_KZKIHO kihon = new Table_KZKIHO(dm))
                    {
                        Modal(() => Call(kihon, "buttonImportMaster_Click", null, EventArgs.Empty), (Action<Form>)(m =>
                        {
                            DataGridView grid = (DataGridView)m.Controls.Find("gridMaster", true)[0];
                            names = grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["X_ZEIRISHINM"].Value).ToList();
                            grid.CurrentCell = grid.Rows[0].Cells["X_ZEIRISHINM"];
                            ((Button)m.Controls.Find("buttonDelete", true)[0]).PerformClick();
                            ((Button)m.Controls.Find(button, true)[0]).PerformClick();
                        }));
                    }
                    // After OK the first accountant is gone and the second one is copied in. Both
                    // Cancel passes open with only the second name, so the delete confirmed by OK
                    // stayed, and the delete cancelled in the second pass did not.
                    if (button == "buttonOK") Assert.Equal("税理士次郎", dm["X_ZEIRISHINM"].S);
                    else Assert.Equal(new[] { "税理士次郎" }, names);
                }
            }
        }

        [Theory]
        [InlineData(6, "0", null)]                    // 追加の申告区分は連携しない(SHOHI021)
        [InlineData(1, "0", "48000000")]              // 一般: 税額算定方式 TaxOnUses の値
        [InlineData(1, "1", "44000000")]              // 簡易: DifferenceUses の値
        public void DataLinkage_TakesBasicInformationFromTheOtherProduct(int kubun, string kani, string kijun)
        {
            // The file holds an address and two K01000_T_1_1_25 items that differ only in taxtype,
            // 0 and 1.
            string file = Path.Combine(env.dir, "shotoku.xml");
            Directory.CreateDirectory(env.dir);
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory)); // Mono のファイルの選択は、ないと断りを出す
            File.WriteAllText(file, "<data><item id=\"X_NOZEISHAADR\">横浜市中区</item><item id=\"K01000_T_1_1_25\" taxtype=\"0\">48000000</item>"
                + "<item id=\"K01000_T_1_1_25\" taxtype=\"1\">44000000</item></data>");
            // The DataIntegrationDll setting points at the assembly that contains
            // ShotokuDataIntegration.
            ConfigManager.GetInstance().Setting.ShohiSetting.DataIntegrationDll = typeof(Stubs.DataIntegration.ShotokuDataIntegration).Assembly.Location;
            DataManager dm;
            using (FormMain f = Main(out dm))
            {
                Fill(dm, "K01000_T_1_1_26", kani);
                dm["X_SHINKOKUKBNkubunCD"].SS = kubun.ToString();
                // ファイルのメニューのデータ連動: 他の製品のデータのファイルを選ぶと、取り込んだ項目か断りを知らせる
                Action<Form> pick = d =>
                {
                    // The file dialog is filled through its editable combo box and closed with the
                    // button labelled Open.
                    MainWindowTests.AllControls(d).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    MainWindowTests.AllControls(d).OfType<Button>().First(b => b.Text == "Open").PerformClick();
                };
                // For kubun 6 the refusal is answered with SHOHIOK, and otherwise the count
                // message with OK. Two items are reported because the address and one
                // K01000_T_1_1_25 are taken.
                string shown = Modal(() => MainWindowTests.Tool(f, "データ連動"), pick, kijun == null ? "SHOHIOK" : "OK").Single();
                Assert.Equal(kijun == null ? "中間申告のデータ連動には対応しておりません" : "2項目を取り込みました。", shown);
                Assert.Equal(kijun ?? "", dm["K01000_T_1_1_25"].S);
                // When the linkage is refused, the address keeps its earlier value, so nothing
                // from the file was written.
                Assert.Equal(kijun == null ? "東京都千代田区" : "横浜市中区", dm["X_NOZEISHAADR"].S);
            }
        }
    }
}
