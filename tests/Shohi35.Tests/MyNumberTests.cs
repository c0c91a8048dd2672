/*
 * Tests the my-number features: password dialogs over CipherDataManager, the input dialog that
 * saves numbers to an encrypted file, cloud upload and download through LinkDataManager, the main
 * window's my-number tools, and CheckDigit. The constructor points the process-wide
 * MynumberConfigManager setting at a fresh temp folder. Dispose restores UserKubun, closes any
 * main window a test started and deletes that folder. Dialogs are driven in two ways: directly, by
 * showing the dialog, filling textBoxPassword0, 1 and so on and clicking buttonOK, or through
 * Modal with Action<Form> handlers for the dialogs a main-window tool opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.MyNumberInput;
using Hand.Fendevio.MyNumberAPI;
using Hand.Fendevio.Shohi35;
using MyNumberCloud;
using Xunit;
using static Shohi35.Tests.MainWindowTests;

namespace Shohi35.Tests
{
    /// <summary>マイナンバー: パスワード、入力ダイアログ、暗号化ファイル、クラウド、検査用数字、メイン画面のマイナンバーのツール</summary>
    [Collection("CalculateMain")]
    public class MyNumberTests : IDisposable
    {
        /// <summary>
        /// The GUID gives each test instance its own folder. xUnit creates a new class instance for
        /// each test, so every test starts with an empty data directory and cloud folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "mynumber-" + Guid.NewGuid().ToString("N"));
        private MainWindowTests main;

        public MyNumberTests()
        {
            // The setting comes from a singleton and is shared by all product code that reads it.
            // For this reason Dispose resets UserKubun after the cloud test switches it.
            MynumberSetting setting = MynumberConfigManager.GetInstance().Setting;
            setting.DataDirectory = Path.Combine(dir, "data");
            setting.CloudAddress = Path.Combine(dir, "cloud");
            Directory.CreateDirectory(setting.DataDirectory);
        }

        public void Dispose()
        {
            MynumberConfigManager.GetInstance().Setting.UserKubun = EnvironConfig.UserKubun.USER_YOSHIKI;
            // Only tests that start the main window set main, so the ?. skips the others.
            main?.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Builds the path of a data ID's encrypted file: the data directory plus the data ID plus
        /// the extension CipherDataManager gives for Shohi35. The tests use it to reopen the file
        /// the product wrote.
        /// </summary>
        private string NumberFile(CipherDataManager cipher_, string dataId_)
        {
            return Path.Combine(MynumberConfigManager.GetInstance().Setting.DataDirectory, dataId_ + cipher_.GetFileExtension(ProductType.Shohi35));
        }

        /// <summary>ダイアログの欄に書いて OK を押し、閉じたか(OK)を返す</summary>
        private static bool Run(DialogPasswordBase dialog_, params string[] texts_)
        {
            // Show returns at once, so the fields can be filled and OK clicked from the same
            // thread. The texts go into textBoxPassword0, 1, 2 in the given order, and the result
            // is true only when the dialog ended with OK.
            using (dialog_)
            {
                dialog_.Show();
                for (int i = 0; i < texts_.Length; i++)
                    dialog_.Controls.Find("textBoxPassword" + i, true)[0].Text = texts_[i];
                ((Button)dialog_.Controls.Find("buttonOK", true)[0]).PerformClick();
                return dialog_.DialogResult == DialogResult.OK;
            }
        }

        [Fact]
        public void Password_SetLogInChangeLogOut_WrongPasswordRefused()
        {
            CipherDataManager cipher = new CipherDataManager();
            string file = NumberFile(cipher, "P1");
            List<bool> log = new List<bool>();
            DialogPasswordSetting setting = new DialogPasswordSetting(cipher, file, false);
            // Only this dialog and the first input dialog below subscribe, so the log holds just
            // their outcomes.
            setting.onEvent_PasswordLog += (name, path, ok) => log.Add(ok);
            Assert.False(Run(setting, "abc", "abd"));                                   // 確認が違う
            Assert.True(Run(new DialogPasswordSetting(cipher, file, false), "abc", "abc"));
            // Close clears the password held in memory, and GetPassword returns "", so the input
            // dialogs below must open the file again.
            cipher.Close();                                                             // ログアウト
            Assert.Equal("", cipher.GetPassword());

            DialogPasswordInput input = new DialogPasswordInput(cipher, file, false);
            input.onEvent_PasswordLog += (name, path, ok) => log.Add(ok);
            Assert.False(Run(input, "abx"));
            Assert.Equal("", cipher.GetPassword());
            Assert.True(Run(new DialogPasswordInput(cipher, file, false), "abc"));
            // The change dialog takes the current password first and then the new one twice. With
            // "abx" as the current password the change is refused.
            Assert.False(Run(new DialogPasswordChange(cipher, false), "abx", "new", "new"));
            Assert.True(Run(new DialogPasswordChange(cipher, false), "abc", "new", "new"));
            // Two entries, both false: the mismatched confirmation and the wrong password. The
            // successful runs used fresh dialogs with no handler.
            Assert.Equal(new[] { false, false }, log);

            cipher.Close();
            // After the change, the old password no longer opens the file, and Open throws a plain
            // Exception carrying PasswordErrorMessage.
            Assert.Equal(CipherDataManager.PasswordErrorMessage, Assert.Throws<Exception>(() => cipher.Open(file, "abc")).Message);
            cipher.Open(file, "new");
            Assert.Equal("new", cipher.GetPassword());
        }

        /// <summary>入力ダイアログで申告者と相続人のマイナンバーを入れて保存し、開き直す。クラウドに預けて別の申告データで取り出す。</summary>
        [Fact]
        public void MyNumbers_EnteredSavedEncryptedReopened_AndSyncedThroughCloud()
        {
            // The DataManager gets its own cipher and link managers. Its schema is read from the
            // product assembly's embedded XSD, so the K01000 fields and the H060001 table exist.
            DataManager d = new DataManager { CipherD = new CipherDataManager(), LinkD = new LinkDataManager(), Product = ProductType.Shohi35 };
            using (Stream xsd = typeof(MyNumberInputDialogShohi).Assembly.GetManifestResourceStream("Hand.Fendevio.Shohi35.Shohi2023.xsd"))
                d.T.ReadXmlSchema(xsd);
            d["X_DataID"].SS = "D1";
            d["K01000_T_1_1_12"].SS = "山田太郎";
            d["K01000_T_1_1_43"].SS = "K1";
            // This row gives the dialog a second person on the second grid. Its C37 value "H1"
            // becomes that person's mynumber_id in NUMBER1.
            DataRow heir = d.T.Tables["H060001"].NewRow();
            heir["VIEWIDX"] = 1;
            heir["C3"] = "山田花子";
            heir["C37"] = "H1";
            d.T.Tables["H060001"].Rows.Add(heir);
            string file = NumberFile(d.CipherD, "D1");
            // The encrypted file is created with "pw" before the dialog opens, and the dialog
            // saves into it.
            d.CipherD.Create(file, "pw");

            using (MyNumberInputDialogShohi dialog = new MyNumberInputDialogShohi(d, null, new List<string>()))
            {
                dialog.Show();
                MynumberGrid grid1 = (MynumberGrid)dialog.Controls.Find("mynumberGrid1", true)[0];
                MynumberGrid grid2 = (MynumberGrid)dialog.Controls.Find("mynumberGrid2", true)[0];
                Button save = (Button)dialog.Controls.Find("buttonSave", true)[0];
                Assert.False(save.Enabled);
                // EndEdit returns false when the check digit fails. CancelEdit drops the rejected
                // text so the next entry starts clean.
                Assert.False(Enter(grid1, "123456789012"));                           // 検査用数字が違う
                grid1.CancelEdit();
                Assert.True(Enter(grid1, "123456789018"));
                ((Infragistics.Win.UltraWinTabControl.UltraTabControl)dialog.Controls.Find("ultraTabControl1", true)[0]).Tabs[1].Selected = true;
                Assert.True(Enter(grid2, "987654321093"));
                Assert.True(save.Enabled);
                save.PerformClick();
                // Saving disables the button again until the next change.
                Assert.False(save.Enabled);
            }

            // The raw bytes are searched as ASCII text and as UTF-16 text. The entered number must
            // appear in neither form.
            byte[] bytes = File.ReadAllBytes(file);
            foreach (Encoding encoding in new[] { Encoding.ASCII, Encoding.Unicode })
                Assert.Equal(-1, encoding.GetString(bytes).IndexOf("123456789018", StringComparison.Ordinal));
            CipherDataManager reopened = new CipherDataManager();
            reopened.Open(file, "pw");
            DataTable numbers = reopened.T.Tables["NUMBER1"];
            // NUMBER1 rows are keyed by mynumber_id: K1 comes from K01000_T_1_1_43 and H1 from the
            // heir row's C37. The heir row also carries the table name and, in column 4, the
            // heir's number.
            Assert.Equal("123456789018", numbers.Select("mynumber_id = 'K1'")[0]["mynumber"]);
            Assert.Equal("付表７", numbers.Select("mynumber_id = 'H1'")[0]["tablename"]);
            Assert.Equal("987654321093", numbers.Select("mynumber_id = 'H1'")[0][4]);   // 相続人の行の削除を止める FormMain.RowEdit が見る列
            // mynumber.log in the data directory receives a tab-separated line for the
            // registration, holding the data ID, table, name and action.
            Assert.Contains("\tD1\t付表７\t山田花子\t登録", File.ReadAllText(Path.Combine(dir, "data", "mynumber.log")));

            // クラウドに預ける(MakeXMLDataSub(SET) が作る行)
            new MyNumberCloudServer(Path.Combine(dir, "cloud")).AddUser("user", "secret", "C1");
            // A wrong password is refused. A successful Login sets CustomerID, which becomes the
            // first column of every uploaded row.
            LinkDataManager link = new LinkDataManager();
            Assert.False(link.Login("user", "wrong"));
            Assert.True(link.Login("user", "secret"));
            foreach (DataRow row in numbers.Rows)
                link.mynumberT.mynumber.Rows.Add(link.CustomerID, row["mynumber_id"], "", row["name"], "", "", row["mynumber"]);
            // Upload maps each mynumber_id to an array whose first element is the cloud ID that
            // the second manager uses below.
            Dictionary<string, string[]> cloudIds = link.Upload();
            link.Logout();

            // 別の申告データが、クラウドID(K01000_T_1_1_47・H060001.C38)で取り出す
            LinkDataManager other = new LinkDataManager();
            Assert.True(other.Login("user", "secret"));
            // A download request row carries only the cloud ID, in the third column. The "unknown"
            // ID yields no entry, so the result holds exactly one array: number, empty string,
            // name.
            other.mynumberT.mynumber.Rows.Add(other.CustomerID, "", cloudIds["H1"][0]);
            other.mynumberT.mynumber.Rows.Add(other.CustomerID, "", "unknown");
            Dictionary<string, string[]> back = other.Download();
            Assert.Single(back);
            Assert.Equal(new[] { "987654321093", "", "山田花子" }, back[cloudIds["H1"][0]]);
        }

        /// <summary>出た画面の名前を names_ に記録し、欄に texts_ を書いて OK を押す(OK のない画面は閉じる)</summary>
        private static Action<Form> Answer(List<string> names_, params string[] texts_) => p =>
        {
            // Recording p.Name lets a test assert which dialogs appeared and in what order.
            names_.Add(p.Name);
            Control[] ok = p.Controls.Find("buttonOK", true);
            // Texts are written only when the form has buttonOK. A form without that button, such
            // as the input dialog, is closed instead, so Answer(names) with no texts just records
            // the form and closes it.
            for (int i = 0; i < texts_.Length && ok.Length > 0; i++)
                p.Controls.Find("textBoxPassword" + i, true)[0].Text = texts_[i];
            if (ok.Length > 0) ((Button)ok[0]).PerformClick();
            else p.Close();
        };

        /// <summary>入力ダイアログで申告者のマイナンバーを入れて保存し、閉じる</summary>
        private static readonly Action<Form> EnterFiler = p =>
        {
            // This number passes the check digit, as the first CheckNumber case shows.
            Enter((MynumberGrid)p.Controls.Find("mynumberGrid1", true)[0], "123456789018");
            ((Button)p.Controls.Find("buttonSave", true)[0]).PerformClick();
            p.Close();
        };

        /// <summary>保存先のない申告データで初めての入力: データID を付け、パスワードを決めて(確認が違えば断る)ファイルを作り、サインインする</summary>
        [Fact]
        public void FirstInput_CreatesEncryptedFileWithPassword()
        {
            // Assigning main lets Dispose close the window even when an assert fails.
            FormMain f = (main = new MainWindowTests()).Start();
            DataManager dm = D(f);
            Tool(f, "新規作成");
            dm["K01000_T_1_1_12"].S = "山田太郎";
            List<string> names = new List<string>();
            // The first setting dialog gets a mismatched confirmation, so a second setting dialog
            // follows. The input dialog then comes third, and EnterFiler does not record its name.
            Modal(() => Tool(f, "MNUMIN_MYNUM"), Answer(names, "pw", "px"), Answer(names, "pw", "pw"), EnterFiler);
            Assert.Equal(new[] { "DialogPasswordSetting", "DialogPasswordSetting" }, names);
            // After the password is set, the MPASSO_MYNUM tool is visible.
            Assert.True(f.Toolbars.Tools["MPASSO_MYNUM"].SharedProps.Visible);

            CipherDataManager reopened = new CipherDataManager();
            // A fresh CipherDataManager opens the file by the data ID that the first input
            // assigned. The filer's number is stored under the ID held in K01000_T_1_1_43.
            reopened.Open(NumberFile(reopened, dm["X_DataID"].S), "pw");
            Assert.Equal("123456789018", reopened.T.Tables["NUMBER1"].Select("mynumber_id = '" + dm["K01000_T_1_1_43"].S + "'")[0]["mynumber"]);
        }

        /// <summary>申告データを閉じるとサインアウトし、次の申告データの入力は自分の保存先を作る</summary>
        [Fact]
        public void ClosingReturn_SignsOutOfItsStore()
        {
            FormMain f = (main = new MainWindowTests()).Start();
            DataManager dm = D(f);
            List<string> names = new List<string>();
            Tool(f, "新規作成");
            Modal(() => Tool(f, "MNUMIN_MYNUM"), Answer(names, "pw", "pw"), Answer(names));
            string first = dm["X_DataID"].S;
            // "M01No" answers the close prompt. Closing the data clears the password held by
            // CipherDataManager.
            Modal(() => Tool(f, "データを閉じる"), "M01No");
            Assert.Equal("", dm.CipherD.GetPassword());

            Tool(f, "新規作成");
            Modal(() => Tool(f, "MNUMIN_MYNUM"), Answer(names, "pw2", "pw2"), Answer(names));
            Assert.Equal(new[] { "DialogPasswordSetting", "MyNumberInputDialogShohi", "DialogPasswordSetting", "MyNumberInputDialogShohi" }, names);
            // The second new return gets a different data ID, and CipherD now points at that
            // return's own file.
            Assert.NotEqual(first, dm["X_DataID"].S);
            Assert.Equal(NumberFile(dm.CipherD, dm["X_DataID"].S), dm.CipherD.FilePath);
        }

        /// <summary>クラウドの利用者: サインイン(違うパスワードは断る)、入力、保存でクラウドに預け、別のフォルダーの写しで照会する</summary>
        [Fact]
        public void CloudUser_NumbersSavedToCloud_FetchedForCopyInOtherFolder()
        {
            MynumberSetting setting = MynumberConfigManager.GetInstance().Setting;
            // With USER_TACHIUM, MPASSI_MYNUM shows DialogSignIn rather than a password setting
            // dialog. Dispose resets the value.
            setting.UserKubun = EnvironConfig.UserKubun.USER_TACHIUM;
            new MyNumberCloudServer(setting.CloudAddress).AddUser("user", "secret", "C1");
            FormMain f = (main = new MainWindowTests()).Start();
            DataManager dm = D(f);
            List<string> names = new List<string>();
            Tool(f, "新規作成");
            dm["K01000_T_1_1_12"].S = "山田太郎";
            // The wrong password makes the sign-in dialog appear again, and the second attempt
            // succeeds.
            Modal(() => Tool(f, "MPASSI_MYNUM"), Answer(names, "user", "wrong"), Answer(names, "user", "secret"));
            Assert.Equal(new[] { "DialogSignIn", "DialogSignIn" }, names);
            Assert.Equal(1, dm["X_Cloud"].I);
            Modal(() => Tool(f, "MNUMIN_MYNUM"), EnterFiler);
            Tool(f, "データの上書き保存");
            // Saving the return writes a cloud ID into K01000_T_1_1_47. No local encrypted file
            // named after the data ID is written.
            Assert.NotEqual("", dm["K01000_T_1_1_47"].S);
            Assert.Empty(Directory.GetFiles(setting.DataDirectory, dm["X_DataID"].S + "*"));
            // The return file is copied to a different folder, so it can be reopened later from
            // there.
            string copy = Path.Combine(dir, "other", Path.GetFileName(dm.FilePath));
            Directory.CreateDirectory(Path.GetDirectoryName(copy));
            File.Copy(dm.FilePath, copy);
            Tool(f, "データを閉じる");
            Assert.False(dm.LinkD.IsLogin);

            // The copy holds only the cloud ID. After signing in again, MNUMSE_MYNUM shows the
            // number fetched from the cloud.
            f.FileOpenProc(copy);
            Modal(() => Tool(f, "MPASSI_MYNUM"), Answer(names, "user", "secret"));
            string shown = null;
            Modal(() => Tool(f, "MNUMSE_MYNUM"), (Action<Form>)(p =>
            {
                shown = ((MynumberGrid)p.Controls.Find("mynumberGrid1", true)[0]).Uds.Rows[0].GetCellValue("Number").ToString();
                p.Close();
            }));
            Assert.Equal("123456789018", shown);
        }

        /// <summary>
        /// The grid needs focus before BeginEdit, and EndEdit reports whether the grid accepted the
        /// number.
        /// </summary>
        private static bool Enter(MynumberGrid grid_, string number_)
        {
            grid_.SetFocus();
            grid_.BeginEdit(true);
            grid_.EditingControl.Text = number_;
            return grid_.EndEdit();
        }

        /// <summary>
        /// The index points at the character being blamed. For a 12-digit personal number that is
        /// the last digit, 11. For a 13-digit corporate number, whose check digit comes first, it
        /// is 0. The letter O in the last case sits at position 11.
        /// </summary>
        [Theory]
        [InlineData("123456789018", false, CheckDigit.CheckNumResult.OK, 0)]
        [InlineData("123456789012", false, CheckDigit.CheckNumResult.チェックデジットエラー, 11)]
        [InlineData("000000000060", false, CheckDigit.CheckNumResult.OK, 0)]             // 余り 1 なら 0
        [InlineData("7000012050002", true, CheckDigit.CheckNumResult.OK, 0)]
        [InlineData("8000012050002", true, CheckDigit.CheckNumResult.チェックデジットエラー, 0)]
        [InlineData("12345678901", false, CheckDigit.CheckNumResult.桁数エラー, 11)]
        [InlineData("70000120500O2", true, CheckDigit.CheckNumResult.文字エラー, 11)]
        public void CheckNumber_AppliesCheckDigitRule(string number, bool isHojin, CheckDigit.CheckNumResult result, int errorIndex)
        {
            // The index starts at -1, and the OK cases expect 0, so the method sets it on success
            // too.
            int index = -1;
            Assert.Equal(result, CheckDigit.CheckNumber(number, isHojin, ref index));
            Assert.Equal(errorIndex, index);
        }
    }
}
