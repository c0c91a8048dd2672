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

namespace Shohi35.Tests
{
    /// <summary>マイナンバー: パスワード、入力ダイアログ、暗号化ファイル、クラウド、検査用数字</summary>
    public class MyNumberTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "mynumber-" + Guid.NewGuid().ToString("N"));

        public MyNumberTests()
        {
            MynumberSetting setting = MynumberConfigManager.GetInstance().Setting;
            setting.DataDirectory = Path.Combine(dir, "data");
            setting.CloudAddress = Path.Combine(dir, "cloud");
            Directory.CreateDirectory(setting.DataDirectory);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private string NumberFile(CipherDataManager cipher_, string dataId_)
        {
            return Path.Combine(MynumberConfigManager.GetInstance().Setting.DataDirectory, dataId_ + cipher_.GetFileExtension(ProductType.Shohi35));
        }

        /// <summary>ダイアログの欄に書いて OK を押し、閉じたか(OK)を返す</summary>
        private static bool Run(DialogPasswordBase dialog_, params string[] texts_)
        {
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
            setting.onEvent_PasswordLog += (name, path, ok) => log.Add(ok);
            Assert.False(Run(setting, "abc", "abd"));                                   // 確認が違う
            Assert.True(Run(new DialogPasswordSetting(cipher, file, false), "abc", "abc"));
            cipher.Close();                                                             // ログアウト
            Assert.Equal("", cipher.GetPassword());

            DialogPasswordInput input = new DialogPasswordInput(cipher, file, false);
            input.onEvent_PasswordLog += (name, path, ok) => log.Add(ok);
            Assert.False(Run(input, "abx"));
            Assert.Equal("", cipher.GetPassword());
            Assert.True(Run(new DialogPasswordInput(cipher, file, false), "abc"));
            Assert.False(Run(new DialogPasswordChange(cipher, false), "abx", "new", "new"));
            Assert.True(Run(new DialogPasswordChange(cipher, false), "abc", "new", "new"));
            Assert.Equal(new[] { false, false }, log);

            cipher.Close();
            Assert.Equal(CipherDataManager.PasswordErrorMessage, Assert.Throws<Exception>(() => cipher.Open(file, "abc")).Message);
            cipher.Open(file, "new");
            Assert.Equal("new", cipher.GetPassword());
        }

        /// <summary>入力ダイアログで申告者と相続人のマイナンバーを入れて保存し、開き直す。クラウドに預けて別の申告データで取り出す。</summary>
        [Fact]
        public void MyNumbers_EnteredSavedEncryptedReopened_AndSyncedThroughCloud()
        {
            DataManager d = new DataManager { CipherD = new CipherDataManager(), LinkD = new LinkDataManager(), Product = ProductType.Shohi35 };
            using (Stream xsd = typeof(MyNumberInputDialogShohi).Assembly.GetManifestResourceStream("Hand.Fendevio.Shohi35.Shohi2023.xsd"))
                d.T.ReadXmlSchema(xsd);
            d["X_DataID"].SS = "D1";
            d["K01000_T_1_1_12"].SS = "山田太郎";
            d["K01000_T_1_1_43"].SS = "K1";
            DataRow heir = d.T.Tables["H060001"].NewRow();
            heir["VIEWIDX"] = 1;
            heir["C3"] = "山田花子";
            heir["C37"] = "H1";
            d.T.Tables["H060001"].Rows.Add(heir);
            string file = NumberFile(d.CipherD, "D1");
            d.CipherD.Create(file, "pw");

            using (MyNumberInputDialogShohi dialog = new MyNumberInputDialogShohi(d, null, new List<string>()))
            {
                dialog.Show();
                MynumberGrid grid1 = (MynumberGrid)dialog.Controls.Find("mynumberGrid1", true)[0];
                MynumberGrid grid2 = (MynumberGrid)dialog.Controls.Find("mynumberGrid2", true)[0];
                Button save = (Button)dialog.Controls.Find("buttonSave", true)[0];
                Assert.False(save.Enabled);
                Assert.False(Enter(grid1, "123456789012"));                           // 検査用数字が違う
                grid1.CancelEdit();
                Assert.True(Enter(grid1, "123456789018"));
                ((Infragistics.Win.UltraWinTabControl.UltraTabControl)dialog.Controls.Find("ultraTabControl1", true)[0]).Tabs[1].Selected = true;
                Assert.True(Enter(grid2, "987654321093"));
                Assert.True(save.Enabled);
                save.PerformClick();
                Assert.False(save.Enabled);
            }

            byte[] bytes = File.ReadAllBytes(file);
            foreach (Encoding encoding in new[] { Encoding.ASCII, Encoding.Unicode })
                Assert.Equal(-1, encoding.GetString(bytes).IndexOf("123456789018", StringComparison.Ordinal));
            CipherDataManager reopened = new CipherDataManager();
            reopened.Open(file, "pw");
            DataTable numbers = reopened.T.Tables["NUMBER1"];
            Assert.Equal("123456789018", numbers.Select("mynumber_id = 'K1'")[0]["mynumber"]);
            Assert.Equal("付表７", numbers.Select("mynumber_id = 'H1'")[0]["tablename"]);
            Assert.Equal("987654321093", numbers.Select("mynumber_id = 'H1'")[0][4]);   // 相続人の行の削除を止める FormMain.RowEdit が見る列
            Assert.Contains("\tD1\t付表７\t山田花子\t登録", File.ReadAllText(Path.Combine(dir, "data", "mynumber.log")));

            // クラウドに預ける(MakeXMLDataSub(SET) が作る行)
            new MyNumberCloudServer(Path.Combine(dir, "cloud")).AddUser("user", "secret", "C1");
            LinkDataManager link = new LinkDataManager();
            Assert.False(link.Login("user", "wrong"));
            Assert.True(link.Login("user", "secret"));
            foreach (DataRow row in numbers.Rows)
                link.mynumberT.mynumber.Rows.Add(link.CustomerID, row["mynumber_id"], "", row["name"], "", "", row["mynumber"]);
            Dictionary<string, string[]> cloudIds = link.Upload();
            link.Logout();

            // 別の申告データが、クラウドID(K01000_T_1_1_47・H060001.C38)で取り出す
            LinkDataManager other = new LinkDataManager();
            Assert.True(other.Login("user", "secret"));
            other.mynumberT.mynumber.Rows.Add(other.CustomerID, "", cloudIds["H1"][0]);
            other.mynumberT.mynumber.Rows.Add(other.CustomerID, "", "unknown");
            Dictionary<string, string[]> back = other.Download();
            Assert.Single(back);
            Assert.Equal(new[] { "987654321093", "", "山田花子" }, back[cloudIds["H1"][0]]);
        }

        private static bool Enter(MynumberGrid grid_, string number_)
        {
            grid_.SetFocus();
            grid_.BeginEdit(true);
            grid_.EditingControl.Text = number_;
            return grid_.EndEdit();
        }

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
            int index = -1;
            Assert.Equal(result, CheckDigit.CheckNumber(number, isHojin, ref index));
            Assert.Equal(errorIndex, index);
        }
    }
}
