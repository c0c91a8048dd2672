/*
 * Starts FormMain directly and drives it as a user would. It calls the private toolbar handler
 * ultraToolbarsManager1_ToolClick by reflection with a tool key, reads the private _dataManager,
 * and answers modal dialogs from a timer. Each instance points XDG_CONFIG_HOME at its own
 * temporary folder, clears the ConfigManager singleton and sets the data folder under it. Dispose
 * disposes every form the instance started, clears the singleton again and deletes the folder. The
 * helpers Start, Tool, D, Modal and AllControls are internal and are also used by the other test
 * classes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Shohi35;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace Shohi35.Tests
{
    /// <summary>メイン画面(ライセンスの判定の後ろで、FormMain のツールの処理から)と起動</summary>
    [Collection("CalculateMain")]
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Covers both public and non-public instance members, because most members reached by
        /// reflection here are private.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "mainwin" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Every FormMain started is kept in this list so that Dispose can dispose it even after a
        /// failed assertion.
        /// </summary>
        private readonly List<Form> forms = new List<Form>();

        public MainWindowTests()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
            Restart();
            // Set after Restart so that the value goes into the newly loaded configuration.
            ConfigManager.GetInstance().Setting.SelectDirectory = Path.Combine(dir, "data");
        }

        public void Dispose()
        {
            foreach (Form f in forms) f.Dispose();
            Restart();
            // Restart runs before the folder is deleted, so the next test does not reuse a
            // configuration that points into it.
            Directory.Delete(dir, true);
        }

        /// <summary>プログラムの起動し直し(設定をファイルから読み直す)</summary>
        private static void Restart()
        {
            // Nulling the private static instance makes the next GetInstance load the settings
            // from file again. The field is looked up by name, so renaming it makes this line
            // throw a NullReferenceException.
            typeof(ConfigManager).GetField("instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        }

        internal FormMain Start()
        {
            FormMain f = new FormMain();
            forms.Add(f);
            f.Show();
            // DoEvents processes the messages queued by Show before the test continues.
            Application.DoEvents();
            return f;
        }

        internal static DataManager D(FormMain f) => (DataManager)typeof(FormMainBase).GetField("_dataManager", Any).GetValue(f);

        /// <summary>
        /// Calls the same handler that a toolbar click would, with f as the sender and the tool
        /// found by key.
        /// </summary>
        internal static void Tool(FormMain f, string key) =>
            typeof(FormMain).GetMethod("ultraToolbarsManager1_ToolClick", Any).Invoke(f, new object[] { f, new ToolClickEventArgs(f.Toolbars.Tools[key], null) });

        /// <summary>
        /// Searches all descendants and takes the first match. If nothing matches, the [0] index
        /// throws an IndexOutOfRangeException.
        /// </summary>
        private static T Find<T>(Control c, string name) where T : Control => (T)c.Controls.Find(name, true)[0];

        /// <summary>action_ の間に出る画面を順に answers_ で扱う(文字列はそのボタンを押す)。出たメッセージの ID の本文を返す</summary>
        internal static List<string> Modal(Action action_, params object[] answers_)
        {
            // action_ runs on the UI thread while a WinForms timer polls every 50 ms. A modal
            // dialog runs its own message loop, so the ticks still fire while action_ is blocked
            // in ShowDialog.
            List<string> shown = new List<string>();
            Queue<object> queue = new Queue<object>(answers_);
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Takes the last visible modal form in OpenForms. If there is none, or all
                    // answers are used, the tick does nothing and polling continues.
                    Form form = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal);
                    if (form == null || queue.Count == 0) return;
                    object answer = queue.Dequeue();
                    // A message dialog is recognised by a control named MessageMain, and its text
                    // is recorded before answering. Other dialogs add nothing to shown.
                    Control[] main = form.Controls.Find("MessageMain", true);
                    if (main.Length > 0) shown.Add(main[0].Text);
                    // An Action<Form> answer receives the form so it can fill and close it. A
                    // string is the name of the button to click.
                    if (answer is Action<Form>) ((Action<Form>)answer)(form);
                    else Find<Button>(form, (string)answer).PerformClick();
                };
                timer.Start();
                action_();
            }
            // The timer is disposed when action_ returns, so an answer still queued here means an
            // expected dialog never appeared.
            Assert.Empty(queue);
            return shown;
        }

        [Fact]
        public void NewSaveCloseAndOpenAgain()
        {
            FormMain f = Start();
            Assert.False(f.Toolbars.Visible);                       // ライセンスがないので、ツールバーもスタートページも出ない
            DataManager dm = D(f);
            Tool(f, "新規作成");
            Assert.True(dm.IsDataAlive);
            Assert.Contains(f.MdiChildren, c => c.Name == "K01000_KIHON");
            FormMDIBase kihon = (FormMDIBase)f.ActiveMdiChild;
            ScreenTests.Type(kihon, "K01000_T_1_1_9", "山田商店");     // 法人名(計算で納税者名に)
            ScreenTests.Type(kihon, "K01000_T_1_1_12", "山田太郎");
            Tool(f, "データの上書き保存");
            string path = dm.FilePath;
            Assert.True(File.Exists(path));
            // The saved file is placed under LambdaStorage.DataDirectory.
            Assert.StartsWith(LambdaStorage.DataDirectory, path);
            Assert.False(dm.Modified);

            dm["K01000_T_1_1_12"].S = "変更";
            // Cancel at the save prompt keeps the data open. The following No closes it without
            // saving, so reopening reads "山田太郎" and not "変更".
            Assert.Contains("保存しますか", Modal(() => Tool(f, "データを閉じる"), "M01Cancel")[0]);
            Assert.True(dm.IsDataAlive);
            Modal(() => Tool(f, "データを閉じる"), "M01No");
            Assert.False(dm.IsDataAlive);
            Assert.Empty(f.MdiChildren);

            Tool(f, "最近開いたデータを開く");
            // Index 0 of the recent list is the file that was just closed.
            f.UCDataListRecentOpen.SelectIndex(0);
            f.UCDataListRecentOpen.OpenSelected();
            Assert.Equal(path, dm.FilePath);
            Assert.Equal("山田太郎", dm["K01000_T_1_1_12"].S);
            Assert.Contains("山田商店", f.Text);

            // スタートページ(FormMain の OpeningPageShow)の一覧から
            Modal(() => Tool(f, "データを閉じる"));
            // OpeningPageShow is private and is invoked by reflection. The list entry is found by
            // the saved path, not by its position.
            Modal(() => typeof(FormMain).GetMethod("OpeningPageShow", Any).Invoke(f, null), (Action<Form>)(p =>
            {
                UserControlDataList list = Find<UserControlDataList>(p, "DataList");
                list.SelectIndex(list.Datas.FindIndex(d => d.FilePath == path));
                Find<Button>(p, "buttonOpen").PerformClick();
            }));
            // Confirms that the file opened from the start page is the one saved earlier.
            Assert.Equal("山田商店", dm["X_NOZEISHANM"].S);
        }

        [Fact]
        public void CurrentRateScheduleShowsAndPrintsTheRecalculatedFigures()
        {
            FormMain f = Start();
            DataManager dm = D(f);
            Tool(f, "新規作成");                                      // 一般課税、付表1-3
            dm["K01000_T_1_1_28"].SS = "1";                           // 個人で計算表を使う
            dm["K01000_T_1_1_29"].SS = "1";
            dm["M31000_T_1_6_1"].C = 11000000m;                       // 課税売上げ 標準税率(税込み)
            Tool(f, "再計算");
            Tool(f, "H01300_SINKOKU");
            Row row = ((FormMDIBase)f.ActiveMdiChild).RowList[0];
            // 11,000,000 including tax at the standard rate gives 10,000,000 excluding it, shown
            // on screen with separators.
            Assert.Equal("10,000,000", row.GetDisplayText(row.FindCell("H01100_T_1_3_1"), 0));
            Assert.Null(row.FindCell("H01100_T_1_1_1"));             // 旧税率の列は付表1-1 だけ
            List<OutRecClass> page = null;
            Modal(() => Tool(f, "印刷プレビュー"), (Action<Form>)(p =>
            {
                page = PrintTests.Pages(((Hand.Fendevio.Shohi35.PrintPreviewDialog)p).Document)[0];
                // The preview is closed inside the answer so that the print action can return and
                // Modal can finish.
                p.Close();
            }));
            // The printed page has the same figure without separators, and it has no old-rate
            // column either.
            Assert.Equal("10000000", PrintTests.Text(page, "H01100_T_1_3_1"));
            Assert.Null(PrintTests.Text(page, "H01100_T_1_1_1"));
        }

        [Fact]
        public void CarriedOverReturnOpensRecalculated()
        {
            FormMain f = Start();
            DataManager dm = D(f);
            Tool(f, "新規作成");
            dm["M31000_T_1_6_1"].C = 11000000m;
            Tool(f, "データの上書き保存");
            string last = dm.FilePath;
            // The source data has a non-zero tax amount, and the carried-over data must not keep
            // it.
            Assert.NotEqual(0m, dm["S31000_T_1_1_9"].C);
            Modal(() => Tool(f, "データ繰越B"), (Action<Form>)(k =>
            {
                // The open dialog's list is a private field of FormOpenBase, reached by
                // reflection.
                UserControlDataList list = (UserControlDataList)typeof(FormOpenBase).GetField("userControlDataList1", Any).GetValue(k);
                list.SelectIndex(list.Datas.FindIndex(d => d.FilePath == last));
                k.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Name == "Open").PerformClick();
            }));
            // The carried-over data is saved to a new path, not over the file it came from.
            Assert.NotEqual(last, dm.FilePath);
            Assert.Equal(0m, dm["M31000_T_1_6_1"].C);
            Assert.Equal(0m, dm["S31000_T_1_1_9"].C);                // 金額を繰り越さないので差引税額も 0
        }

        [Fact]
        public void InterimPeriodTypedOnTheBasicScreenMakesTheInterimReturn()
        {
            FormMain f = Start();
            DataManager dm = D(f);
            Tool(f, "新規作成");
            FormMDIBase kihon = (FormMDIBase)f.ActiveMdiChild;
            Find<RadioButton>(kihon, "laRadioButton12").Checked = true;  // 課税期間の特例 無
            Find<RadioButton>(kihon, "laRadioButton2").Checked = true;   // 中間
            foreach (string[] c in new[] { new[] { "X_TYUKANKIKANFROMyy", "5" }, new[] { "X_TYUKANKIKANFROMmm", "4" }, new[] { "X_TYUKANKIKANFROMdd", "1" },
                new[] { "X_TYUKANKIKANTOyy", "5" }, new[] { "X_TYUKANKIKANTOmm", "9" }, new[] { "X_TYUKANKIKANTOdd", "30" } })
            {
                ScreenTests.Type(kihon, c[0], c[1]);
            }
            Assert.Equal(6m, dm["K01000_T_1_1_35"].C);                // 中間申告の計算期間の月数
            dm["M31000_T_1_6_1"].C = 11000000m;                         // 売上 標準税率(税額 6か月で 24万円を超える)
            Tool(f, "データの上書き保存");
            string path = dm.FilePath;

            // The interim return is made from the saved file, which is picked in the dialog by its
            // path.
            Modal(() => Tool(f, "予定申告データ作成B"), (Action<Form>)(y =>
            {
                UserControlDataList list = AllControls(y).OfType<UserControlDataList>().Single();
                list.SelectIndex(list.Datas.FindIndex(x => x.FilePath == path));
                y.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Name == "Open").PerformClick();
            }));
            Assert.NotEqual(path, dm.FilePath);
            Assert.Equal(27, dm["X_SHINKOKUKBNkubunCD"].I);
            Assert.Equal("要", dm["K01000_T_1_2_36"].S);
        }

        [Fact]
        public void FormsOpenFromTreeAndMenusFollowBasicInformation()
        {
            FormMain f = Start();
            DataManager dm = D(f);
            Tool(f, "新規作成");
            // With the default method S31000 is visible and S33000 is not. After K01000_T_1_1_26
            // is changed and LoadMenuEx is called, the two swap.
            Assert.True(f.Toolbars.Tools["S31000_SINKOKU"].SharedProps.Visible);
            Assert.False(f.Toolbars.Tools["S33000_SINKOKU"].SharedProps.Visible);
            dm["K01000_T_1_1_26"].SS = "1";                           // 簡易課税
            f.LoadMenuEx(FormMainBase.TypeKubun.SINKOKU);
            Assert.False(f.Toolbars.Tools["S31000_SINKOKU"].SharedProps.Visible);
            Assert.True(f.Toolbars.Tools["S33000_SINKOKU"].SharedProps.Visible);

            var node = f.TreeTyohyo.Nodes["申告書"].Nodes["S32000_SINKOKU"];
            // OnAfterSelect is protected, so the tree selection is raised by reflection the way a
            // mouse selection would raise it.
            typeof(TreeView).GetMethod("OnAfterSelect", Any).Invoke(f.TreeTyohyo, new object[] { new TreeViewEventArgs(node, TreeViewAction.ByMouse) });
            // The form that opens is named after the node key and captioned with the node text.
            Assert.Equal("S32000_SINKOKU", f.ActiveMdiChild.Name);
            Assert.Equal(node.Text, f.ActiveMdiChild.Text);
            Tool(f, "S33000_SINKOKU");
            Assert.Equal("S33000_SINKOKU", f.ActiveMdiChild.Name);
            Assert.NotNull(f.TreeTyohyo.Nodes["基本情報"].Nodes["KZJOHO_KIHON"].Nodes["KZDAIS_KIHON"]);
            Tool(f, "KZKIHO_KIHON");                                  // FormMain.CreateForm が作る
            Assert.NotNull(((Table_KZKIHO)f.ActiveMdiChild).MessageManagerLambda);
        }

        [Fact]
        public void RecalculationCalculatesTheReturn()
        {
            FormMain f = Start();
            DataManager dm = D(f);
            Tool(f, "新規作成");
            // With events off, the amount is stored without triggering a calculation, so the
            // derived amount can only come from 再計算.
            dm.InvokeEvent = false;
            dm["M01001_T_2_2_5"].C = 1100000;                         // 計算されていない金額
            dm.InvokeEvent = true;
            Tool(f, "再計算");
            Assert.Equal(1000000m, dm["M01001_T_2_2_10"].C);          // 1100000 / 1.1
        }

        [Fact]
        public void RowCopyAndPaste_RowToolsOnlyInADetailRow()
        {
            FormMain f = Start();
            DataManager dm = D(f);
            Tool(f, "新規作成");
            Tool(f, "M00381_SINKOKU");
            FormMDIBase screen = (FormMDIBase)f.ActiveMdiChild;
            ScreenTests.Type(screen, "M00381_D_1_C2", "役務A");
            ScreenTests.Type(screen, "M00381_D_1_C1", "10800");
            screen.MoveFieldNo("M00381_D_1_C2", 0);
            // After two copies and a single paste, row 1 holds the same C2 and C1 as row 0.
            Tool(f, "行のコピー");
            Tool(f, "行のコピー");
            screen.MoveFieldNo("M00381_D_1_C2", 1);
            Tool(f, "行の貼付け");
            DataRow[] rows = dm.T.Tables["M003811"].Select("", "VIEWIDX");
            Assert.Equal(new object[] { "役務A", 10800m, "役務A", 10800m }, new[] { rows[0]["C2"], rows[0]["C1"], rows[1]["C2"], rows[1]["C1"] });
            Tool(f, "上へ移動");                                       // カーソルも移した行と上へ
            // After the row at index 1 moves up, the active row index is 0, so the cursor moved
            // with the row.
            Assert.Equal(0, screen.GetActiveRowIndex());
            Assert.True(f.Toolbars.Tools["行の挿入"].SharedProps.Enabled);
            screen.MoveFieldNo("M00381_T_2_1_8");                      // 明細の外
            Assert.False(f.Toolbars.Tools["行の挿入"].SharedProps.Enabled);
        }

        [Fact]
        public void VersionInformationShowsProgramAndLibraries()
        {
            FormMain f = Start();
            string text = null;
            // 部品のバージョンは Application.StartupPath(ここではテストの実行プログラムのフォルダー)から読むので、ここでは読めないと知らせる
            Modal(() => Tool(f, "バージョン情報画面を開く"), "OK", (Action<Form>)(v =>
            {
                // Collects the text of every control in the version dialog, then closes the dialog
                // by setting Cancel.
                text = string.Join("|", AllControls(v).Select(c => c.Text));
                v.DialogResult = DialogResult.Cancel;
            }));
            Assert.Contains("消費税 令和5年改訂版  Version 2.0", text);
            // On a normal FormMain DLLVersionCheck returns "". WrongVersionForm below overrides it
            // to return a DLL name.
            Assert.Equal("", typeof(FormMain).GetMethod("DLLVersionCheck", Any).Invoke(f, null));    // Lambda2 3.0.18.0 など
        }

        /// <summary>
        /// Yields every control under c recursively, each one before its own children, but not c
        /// itself.
        /// </summary>
        internal static IEnumerable<Control> AllControls(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(AllControls(x)));

        [Fact]
        public void SettingsResetAndTooltipsPersistAcrossRestart()
        {
            FormMain f = Start();
            string data = Path.Combine(dir, "other");
            Modal(() => Tool(f, "プログラムの各種設定"), (Action<Form>)(s =>
            {
                Find<TextBox>(s, "textDataDirectory").Text = data;
                Find<CheckBox>(s, "checkStartPage").Checked = false;
                Find<Button>(s, "buttonOK").PerformClick();
            }));
            // Toggling this tool turns tooltips off, as the checks after the restart show.
            Tool(f, "ツールチップの表示");
            // Closing the form and then calling Restart makes the next Start read the settings
            // that were written to file.
            f.Close();
            Restart();

            f = Start();
            ConfigSetting setting = ConfigManager.GetInstance().Setting;
            Assert.Equal(data, setting.SelectDirectory);
            Assert.False(setting.IsStartPageShow);
            Assert.False(setting.IsTooltipShow);
            Assert.Equal(DefaultableBoolean.False, f.Toolbars.ToolbarSettings.ShowToolTips);
            // The reset is confirmed with M01Yes. After the next restart, tooltips are on again
            // while IsStartPageShow is still false.
            Modal(() => Tool(f, "設定の初期化"), "M01Yes");
            f.Close();
            Restart();

            f = Start();
            Assert.True(ConfigManager.GetInstance().Setting.IsTooltipShow);
            Assert.False(ConfigManager.GetInstance().Setting.IsStartPageShow);
            Assert.Equal(DefaultableBoolean.True, f.Toolbars.ToolbarSettings.ShowToolTips);
        }

        private class WrongVersionForm : FormMain
        {
            /// <summary>
            /// Reports a DLL name from the version check, so the start-up check fails for this
            /// form.
            /// </summary>
            protected override string DLLVersionCheck() => "Lambda2.dll";
        }

        [Fact]
        public void StartUpChecksVersionsAndFirstStart()
        {
            // The folder is new to this instance, so no config file exists until the first start
            // creates one.
            Assert.False(File.Exists(ConfigManager.FilePath));
            FormMain f = Start();                                     // 初回起動: 設定を作る
            Assert.True(File.Exists(ConfigManager.FilePath));
            Assert.Equal("35", ConfigManager.GetInstance().Setting.Ban);
            Assert.Equal(D(f).Version, ConfigManager.GetInstance().Setting.ListVersion);

            WrongVersionForm w = new WrongVersionForm();
            forms.Add(w);
            // The mismatch message names the DLL and is answered with M01OK. Afterwards the
            // start-check flag is false and the form is disposed or hidden.
            Assert.Contains("Lambda2.dll", Modal(() => { w.Show(); Application.DoEvents(); }, "M01OK")[0]);
            Application.DoEvents();
            Assert.False((bool)typeof(FormMainBase).GetField("_isStartCheckOK", Any).GetValue(w));
            Assert.True(w.IsDisposed || !w.Visible);
        }

        [Fact]
        public void SecondStartEndsAtOnce()
        {
            string exe = typeof(FormMain).Assembly.Location;
            // Runs the built program under mono with the temporary folder as its working
            // directory, with the path quoted in case it contains spaces.
            Func<Process> start = () => Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, WorkingDirectory = dir });
            Directory.CreateDirectory(dir);
            using (Process first = start())
            {
                try
                {
                    // Waits five seconds so the first instance is up before the second one starts.
                    System.Threading.Thread.Sleep(5000);
                    using (Process second = start())
                    {
                        // The second instance must exit within 30 seconds with code 0 while the
                        // first one keeps running.
                        Assert.True(second.WaitForExit(30000));
                        Assert.Equal(0, second.ExitCode);
                    }
                    Assert.False(first.HasExited);
                }
                finally
                {
                    // The first process is killed in finally so that it does not outlive a failed
                    // assertion.
                    first.Kill();
                }
            }
        }
    }
}
