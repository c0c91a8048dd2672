/*
 * Drives the main window through MainWindowTests to check the heirs list on the H06000_TODOKE
 * screen. Deleting a row that refers to a stored My Number asks for sign-in and is refused, while
 * a row without a number is deleted. The test creates the number file with DialogPasswordSetting,
 * adds a NUMBER1 row keyed to the first heir's C37 value, saves and logs out, and then answers the
 * dialogs with Modal.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Shohi35;
using Xunit;
using static Shohi35.Tests.MainWindowTests;

namespace Shohi35.Tests
{
    /// <summary>付表6の相続人の一覧: マイナンバーのある行は FormMain の行の削除で消えない</summary>
    [Collection("CalculateMain")]
    public class HeirsListTests : System.IDisposable
    {
        /// <summary>
        /// Each test gets its own MainWindowTests, with its temporary config folder and started
        /// forms, and Dispose releases them.
        /// </summary>
        private readonly MainWindowTests main = new MainWindowTests();

        public void Dispose() => main.Dispose();

        [Fact]
        public void RowWithMyNumberIsKept_RowWithoutIsDeleted()
        {
            FormMain f = main.Start();
            DataManager dm = D(f);
            Tool(f, "新規作成");
            Tool(f, "H06000_TODOKE");
            FormMDIBase screen = (FormMDIBase)f.ActiveMdiChild;
            DataTable heirs = dm.T.Tables["H060001"];
            DataRow[] rows = heirs.Select("", "VIEWIDX");
            rows[0]["C3"] = "山田花子";
            // C37 = "H1" links this heir to the mynumber_id of the NUMBER1 row added below. The
            // second heir has no link.
            rows[0]["C37"] = "H1";
            rows[1]["C3"] = "山田次郎";

            // マイナンバーのファイル(申告データの ID の名前)をパスワードの設定で作り、相続人の番号を書いてログアウト
            string data = ConfigManager.GetInstance().Setting.SelectDirectory;
            MynumberConfigManager.GetInstance().Setting.DataDirectory = data;
            Directory.CreateDirectory(data);
            dm["X_DataID"].SS = "D1";
            // The file name is the data ID "D1" plus the extension the cipher object gives for the
            // product, placed in the folder set as DataDirectory.
            string file = Path.Combine(data, "D1" + dm.CipherD.GetFileExtension(dm.Product));
            using (DialogPasswordSetting setting = new DialogPasswordSetting(dm.CipherD, file, false))
            {
                setting.Show();
                setting.Controls.Find("textBoxPassword0", true)[0].Text = "pw";
                setting.Controls.Find("textBoxPassword1", true)[0].Text = "pw";
                ((Button)setting.Controls.Find("buttonOK", true)[0]).PerformClick();
            }
            DataRow number = dm.CipherD.T.Tables["NUMBER1"].NewRow();
            number["mynumber_id"] = "H1";
            number["mynumber"] = "987654321093";
            dm.CipherD.T.Tables["NUMBER1"].Rows.Add(number);
            dm.CipherD.Save();
            // After the log-out, the next delete has to ask for the password again.
            Tool(f, "MPASSO_MYNUM");

            // サインインを求められ(SHOHI019)、パスワードを入れると、番号があるので削除を断る(SHOHI010)
            screen.MoveFieldNo("H06000_D_1_C3", 0);
            // Modal answers three dialogs in order: the sign-in message with SHOHIOK, the password
            // form by typing pw and clicking OK, and then the refusal with SHOHIOK. Only the two
            // messages add text to shown.
            List<string> shown = Modal(() => Tool(f, "行の削除"), "SHOHIOK", (System.Action<Form>)(p =>
            {
                p.Controls.Find("textBoxPassword0", true)[0].Text = "pw";
                ((Button)p.Controls.Find("buttonOK", true)[0]).PerformClick();
            }), "SHOHIOK");
            Assert.Contains("サインイン", shown[0]);
            Assert.Contains("削除はできません", shown[1]);
            // The protected row is still in the Added state, so it was not removed.
            Assert.Equal(DataRowState.Added, rows[0].RowState);
            Assert.Equal("pw", dm.CipherD.GetPassword());

            screen.MoveFieldNo("H06000_D_1_C3", 1);
            Modal(() => Tool(f, "行の削除"));
            // The row without a number is detached, and the first heir stays first in VIEWIDX
            // order.
            Assert.Equal(DataRowState.Detached, rows[1].RowState);
            Assert.Equal("山田花子", heirs.Select("", "VIEWIDX")[0]["C3"]);
            Assert.Empty(heirs.Select("C3 = '山田次郎'"));
        }
    }
}
