using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Shohi35;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static Shohi35.Tests.MainWindowTests;

namespace Shohi35.Tests
{
    /// <summary>データ管理の画面(バックアップ・リストア・ログ・削除・ステータス・検索・繰越・予定・修正)</summary>
    [Collection("CalculateMain")]
    public class DialogTests : TempDataFolder
    {
        /// <summary>データフォルダーに申告データを保存する(fields_ は 項目名, 値 …)</summary>
        private static string Save(DataManager dm, params string[] fields_)
        {
            dm.InvokeEvent = false;
            // The header goes first so fields_ can override it, e.g. X_Ban 34 below. fields_ must
            // come in pairs, or f[i + 1] runs past the end.
            string[] header = { "X_Ban", "35", "X_Version", "2.0", "X_SHINKOKUKBNkubunCD", "1" };
            foreach (string[] f in new[] { header, fields_ })
                for (int i = 0; i < f.Length; i += 2) dm[f[i]].SS = f[i + 1];
            dm.InvokeEvent = true;
            dm.StorageForSave = dm.StorageForLoad = new LambdaStorage();
            // Each call saves to a new file, so a and b in the tests are different files.
            string path = LambdaStorage.NewFilePath();
            dm.DataSave(path);
            return path;
        }

        private static DataManager Data()
        {
            DataManager dm = CalculationTests.NewData();
            dm.DataInitialize();
            return dm;
        }

        private static T Find<T>(Control c) where T : Control
        {
            // Depth-first, and the control itself counts as a match.
            return c as T ?? c.Controls.Cast<Control>().Select(Find<T>).FirstOrDefault(x => x != null);
        }

        private static void Select(UserControlDataList list, params string[] paths)
        {
            foreach (string path in paths) list.SelectIndex(list.Datas.FindIndex(d => d.FilePath == path));
        }

        private static void Tool(Form form, string key)
        {
            // First throws if the form has no tool item with that key.
            form.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Name == key).PerformClick();
        }

        private static void Click(Form form, string name)
        {
            ((Button)form.Controls.Find(name, true)[0]).PerformClick();
        }

        private static FormBackup Backup(DataManager dm, bool isBackup, string from, string to, out List<string> asked, params string[] answers)
        {
            FormBackup form = new FormBackup(dm, new MessageManager(), isBackup) { SourceDirectory = from, DestinationDirectory = to };
            form.Show();
            Select(form.GetDataListControl(), form.GetDataListControl().Datas.Select(d => d.FilePath).ToArray());
            // The first Next moves past the selection step. The second one runs the copy, and
            // Modal answers its dialogs in order and returns what they asked.
            Click(form, "buttonNext");
            asked = Modal(() => Click(form, "buttonNext"), answers);
            return form;
        }

        [Fact]
        public void BackupRestoreAndTheLog()
        {
            DataManager dm = Data();
            string a = Save(dm, "X_NOZEISHANM", "甲商事"), b = Save(dm, "X_NOZEISHANM", "乙工業");
            string backup = Directory.CreateDirectory(Path.Combine(dir, "backup")).FullName;
            List<string> asked;
            Backup(dm, true, LambdaStorage.DataDirectory, backup, out asked).Close();
            // The backup folder starts empty, so nothing is asked about overwriting.
            Assert.Empty(asked);
            Assert.True(File.Exists(Path.Combine(backup, Path.GetFileName(a))) && File.Exists(Path.Combine(backup, Path.GetFileName(b))));

            // データフォルダーのものを変えてからリストア: 1件目は上書き、2件目は上書きしない
            dm.DataOpen(a);
            string changed = Save(dm, "X_NOZEISHANM", "変更");
            File.Copy(changed, a, true);
            File.Copy(changed, b, true);
            // Deleted so the data folder again holds only a and b, both now with the "変更" content.
            File.Delete(changed);
            // Yes answers the first overwrite question and No the second. Which file is asked
            // about first is not fixed, so the lines below work it out from asked.
            FormBackup restore = Backup(dm, false, backup, LambdaStorage.DataDirectory, out asked, "LDLGYes", "LDLGNo");
            Assert.Single(restore.GetDataListControlStep3().Datas);
            string yes = asked[0].Contains(Path.GetFileName(a)) ? a : b, no = yes == a ? b : a;
            Assert.Contains(Path.GetFileName(no), asked[1]);
            Assert.Equal(yes == a ? "甲商事" : "乙工業", LambdaStorage.ReadIndex(yes).ItItems["X_NOZEISHANM"]);
            Assert.Equal("変更", LambdaStorage.ReadIndex(no).ItItems["X_NOZEISHANM"]);

            FormBackupLog log = new FormBackupLog();
            log.Show();
            List<string> kinds = Find<UltraGrid>(log).Rows.Select(r => r.Cells["SHUBETSU"].Text + r.Cells["RESULT"].Text).ToList();
            // Sorted because the order of the log rows is not fixed.
            Assert.Equal(new[] { "バックアップ正常終了", "バックアップ正常終了", "リストア上書きしませんでした", "リストア正常終了" }, kinds.OrderBy(k => k, StringComparer.Ordinal));
        }

        /// <summary>リストアの一覧はバックアップのフォルダーを指定するまで空。データを元と同じファイルには写さず、知らせてログに残す</summary>
        [Fact]
        public void RestoreListsTheBackupFolder_NeverCopiesAFileOntoItself()
        {
            DataManager dm = Data();
            string a = Save(dm);
            string backup = Directory.CreateDirectory(Path.Combine(dir, "backup")).FullName, b = Path.Combine(backup, Path.GetFileName(a));
            File.Copy(a, b);
            FormBackup restore = new FormBackup(dm, new MessageManager(), false);
            restore.Show();
            Assert.Empty(restore.GetDataListControl().Datas);
            restore.SourceDirectory = backup;
            Assert.Equal(new[] { b }, restore.GetDataListControl().Datas.Select(d => d.FilePath));

            long size = new FileInfo(a).Length;
            List<string> asked;
            // Source and destination are the same folder, so the one question is the notice that
            // the file is not copied onto itself. The unchanged size shows the file was not
            // written.
            Backup(dm, false, LambdaStorage.DataDirectory, LambdaStorage.DataDirectory, out asked, "LDLGOK");
            Assert.Contains(Path.GetFileName(a), asked.Single());
            Assert.Equal(size, new FileInfo(a).Length);
            Assert.Contains("元と同じファイルのため写しませんでした", File.ReadAllText(FormBackupLogBase.LogFilePath));
        }

        [Fact]
        public void DeleteAndStatusShowInTheDataList()
        {
            DataManager dm = Data();
            string a = Save(dm), b = Save(dm);
            FormStatusEdit status = new FormStatusEdit();
            status.Show();
            Select(Find<UserControlDataList>(status), a);
            status.Controls.Find("comboStatus", true)[0].Text = "完成";
            Tool(status, "Open");
            FormDelete delete = new FormDelete();
            delete.Show();
            Select(Find<UserControlDataList>(delete), b);
            Modal(() => Tool(delete, "Open"), "LDLGYes");
            Assert.False(File.Exists(b));

            // The delete form's list also shows the status set through the other form.
            UserControlDataList list = Find<UserControlDataList>(delete);
            Assert.Equal(new[] { a }, list.Datas.Select(d => d.FilePath));
            Assert.Equal("完成", list.Datas[0].ItItems["X_STATUS"]);
        }

        [Fact]
        public void SearchAndOptionsFilterTheList()
        {
            DataManager dm = Data();
            string a = Save(dm, "X_NOZEISHANM", "甲商事", "X_Nendo", "2023"), b = Save(dm, "X_NOZEISHANM", "乙工業", "X_Nendo", "2022");
            FormSyusei form = new FormSyusei();
            form.Show();
            UserControlDataList list = Find<UserControlDataList>(form);
            Assert.Equal(2, list.Datas.Count);
            Modal(() => Tool(form, "検索"), (Action<Form>)(f => { f.Controls.Find("textName", true)[0].Text = "商事"; Click(f, "buttonOK"); }));
            Assert.Equal(new[] { a }, list.Datas.Select(d => d.FilePath));
            Modal(() => Tool(form, "検索"), (Action<Form>)(f => { ((NumericUpDown)f.Controls.Find("textNendoTo", true)[0]).Value = 2022; Click(f, "buttonOK"); }));
            Assert.Equal(new[] { b }, list.Datas.Select(d => d.FilePath));

            string other = Directory.CreateDirectory(Path.Combine(dir, "other")).FullName;
            File.Move(a, Path.Combine(other, Path.GetFileName(a)));
            // After the folder changes, running a search with no conditions reloads the list from
            // the new folder.
            Modal(() => Tool(form, "オプション"), (Action<Form>)(f => { f.Controls.Find("textDirectory", true)[0].Text = other; Click(f, "buttonOK"); }));
            Assert.Equal(other, LambdaStorage.DataDirectory);
            Modal(() => Tool(form, "検索"), (Action<Form>)(f => Click(f, "buttonOK")));
            Assert.Equal(new[] { Path.Combine(other, Path.GetFileName(a)) }, list.Datas.Select(d => d.FilePath));
        }

        /// <summary>一覧から選んだデータを開き、変換して新しいデータとして保存する</summary>
        private static DataManager Convert(FormOpenBase form, LoadProc convert, DataManager dm, string path)
        {
            form.DataManager = dm;
            form.ConvertProc = convert;
            form.Show();
            Select(Find<UserControlDataList>(form), path);
            Tool(form, "Open");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.True(File.Exists(path));
            Assert.Equal(form.ResultFiles.Single(), dm.FilePath);
            dm.DataOpen(dm.FilePath);
            return dm;
        }

        [Fact]
        public void CarryOverInterimAndAmendedReturns()
        {
            DataManager dm = CalculationTests.GeneralReturn();
            dm.DataInitialize();
            // Saved as the previous year's data (Ban 34, 2022) over the header's Ban 35. The
            // carry-over brings it back to 35.
            string old = Save(dm, "X_Ban", "34", "X_Nendo", "2022");
            dm = Convert(new FormKurikoshi(), ConvertMain.Kurikoshi, dm, old);
            Assert.Equal("35", dm["X_Ban"].S);
            Assert.Equal(6, dm["X_KAZEIKIKANFROMyy"].I);
            Assert.Equal("令6.1.1～令6.12.31", LambdaStorage.ReadIndex(dm.FilePath).ItItems["X_KAZEIKIKAN"]);     // データ一覧の課税期間

            dm = CalculationTests.GeneralReturn();
            string yotei = Save(dm, "X_SHINKOKUKBNkubunCD", "27", "X_KAZEIKIKANTOKUREI", "1");
            dm = Convert(new FormYotei(), ConvertMain.Yotei, dm, yotei);
            Assert.Equal("要", dm["K01000_T_1_2_36"].S);
            Assert.Equal(27, dm["X_SHINKOKUKBNkubunCD"].I);

            dm = CalculationTests.GeneralReturn();
            string kakutei = Save(dm);
            dm = Convert(new FormSyusei(), ConvertMain.Syusei, dm, kakutei);
            Assert.Equal(2, dm["K01000_T_1_1_14"].I);
            Assert.Equal((int)ShinkokuKubunCD.修正確定, dm["X_SHINKOKUKBNkubunCD"].I);
            Assert.Equal(3, dm["NSHOHI_T_1_1_3"].I);
        }

        /// <summary>何も選ばずに実行すると知らせるだけで、何もしない</summary>
        [Fact]
        public void NothingChosenIsRefused()
        {
            // One file only, so the count below shows that no form added or removed a file.
            Save(Data());
            foreach (FormOpenBase form in new FormOpenBase[] { new FormKurikoshi(), new FormDelete(), new FormStatusEdit() })
            {
                form.Show();
                // The only message is the refusal, and OK closes it.
                Assert.Single(Modal(() => Tool(form, "Open"), "LDLGOK"));
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.Single(Directory.GetFiles(LambdaStorage.DataDirectory));
            }
            FormBackup backup = new FormBackup(Data(), new MessageManager(), true);
            backup.Show();
            Assert.Single(Modal(() => Click(backup, "buttonNext"), "LDLGOK"));
        }
    }
}
